	/*
	 * A single member, 421; any other number cast in is undefined.
	 */
	namespace ALSARIA.Enums
	{
	    public enum NoeRadifTakhsisAmvalBePersenel
	    {
	        TakhsisAmvalBePersenel = 421
	    }
	}
