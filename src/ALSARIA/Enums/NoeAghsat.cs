	/*
	 * Two members, Daryafti 292 and Pardakhti 293; 0 matches neither.
	 */
	namespace ALSARIA.Enums
	{
	    public enum NoeAghsat
	    {
	        Daryafti = 292,
	        Pardakhti = 293
	    }
	}
