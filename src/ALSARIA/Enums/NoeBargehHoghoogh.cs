	/*
	 * Six kinds: three at 1093–1095 and three more at 3639–3641.
	 */
	namespace ALSARIA.Enums
	{
	    public enum NoeBargehHoghoogh
	    {
	        Mosaedeh = 1093,
	        KosooratMoredi = 1094,
	        EzafatMoredi = 1095,
	        MOSAEDEH_BONYADGOZARI = 3639,
	        Pardakht = 3640,
	        AndookhtePasAnDaz = 3641,
	    }
	}
