	/*
	 * Two members, Takhfif 85 and Ezafe 86.
	 */
	namespace ALSARIA.Enums
	{
	    public enum NoeTakhfifEzafe
	    {
	        Takhfif = 85,
	        Ezafe = 86
	    }
	}
