	/*
	 * States in three runs: 455–456, 503–509 and 4155–4157. The values are not powers of two, so
	 * OR-ing them gives no usable set.
	 */
	namespace ALSARIA.Enums
	{
	    public enum NoeVaziat
	    {
	        Active = 455,
	        DeActive = 456,
	        Visible = 503,
	        UnVisible = 504,
	        AllItems = 505,
	        None = 506,
	        Yes = 507,
	        No = 508,
	        Cancel = 509,
	        Ghati = 4155,
	        GhayrGhabelEtemad = 4156,
	        Movaghat = 4157,
	    }
	}
