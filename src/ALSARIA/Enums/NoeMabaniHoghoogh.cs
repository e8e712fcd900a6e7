	/*
	 * Six consecutive kinds, TarifSemat 299 through Mamooriat 304.
	 */
	namespace ALSARIA.Enums
	{
	    public enum NoeMabaniHoghoogh
	    {
	        TarifSemat = 299,
	        JadvalMaliati = 300,
	        MahalKhedmat = 301,
	        Mazaya_ezafat = 302,
	        Kosoorat = 303,
	        Mamooriat = 304
	    }
	}
