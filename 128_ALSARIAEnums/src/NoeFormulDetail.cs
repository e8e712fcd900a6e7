	namespace ALSARIA.Enums
	{
	    public enum NoeFormulDetail
	    {
	        Zayeaat = 259,
	        KalaMasrafi = 260,
	        Hazineh = 261,
	        Dastmozd = 262,
	        KalaTolidi = 463
	    }
	}
