	/*
	 * Detail kinds: 259–262, KalaTolidi at 463, and 3741–3743.
	 */
	namespace ALSARIA.Enums
	{
	    public enum NoeFormulDetail
	    {
	        Zayeaat = 259,
	        KalaMasrafi = 260,
	        Hazineh = 261,
	        Dastmozd = 262,
	        KalaTolidi = 463,
	        MabnayTolid = 3741,
	        ConvertGood = 3742,
	        Konesh = 3743,
	    }
	}
