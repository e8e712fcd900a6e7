	namespace ALSARIA.Enums
	{
	    public enum NoeFarayand
	    {
	        Anbar = 75,
	        Foroosh = 76,
	        KhazaneDari = 77
	    }
	}
