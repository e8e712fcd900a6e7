	/*
	 * Two kinds, MohasebehHoghoogh 335 and Eidi 336.
	 */
	namespace ALSARIA.Enums
	{
	    public enum NoeMohasebehHoghoogh
	    {
	        MohasebehHoghoogh = 335,
	        Eidi = 336
	    }
	}
