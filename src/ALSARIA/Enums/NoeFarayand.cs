	/*
	 * Six kinds: 75–77 and a second run at 3738–3740.
	 */
	namespace ALSARIA.Enums
	{
	    public enum NoeFarayand
	    {
	        Anbar = 75,
	        Foroosh = 76,
	        KhazaneDari = 77,
	        Darramad = 3738,
	        Hazineh = 3739,
	        OtherAlat = 3740,
	    }
	}
