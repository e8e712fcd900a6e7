	/*
	 * Three medal kinds numbered 1024 to 1026; default(MedalTypes) is 0, which names no member.
	 */
	namespace ALSARIA.Enums
	{
	    public enum MedalTypes
	    {
	        Gold = 1024,
	        Silver = 1025,
	        Bronze = 1026
	    }
	}
