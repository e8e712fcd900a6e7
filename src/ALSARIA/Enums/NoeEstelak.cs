	/*
	 * Two members, Mostaghim 409 and Nozooli 410.
	 */
	namespace ALSARIA.Enums
	{
	    public enum NoeEstelak
	    {
	        Mostaghim = 409,
	        Nozooli = 410
	    }
	}
