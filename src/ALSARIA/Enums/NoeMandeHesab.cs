	/*
	 * Five balance kinds, consecutive from 61 to 65.
	 */
	namespace ALSARIA.Enums
	{
	    public enum NoeMandeHesab
	    {
	        BedehkareMotlagh = 61,
	        Bedehkar = 62,
	        BestankreMotlagh = 63,
	        Bestankar = 64,
	        BedooneControl = 65
	    }
	}
