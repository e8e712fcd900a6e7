	/*
	 * Three kinds numbered 412 to 414.
	 */
	namespace ALSARIA.Enums
	{
	    public enum NoeGroohAmval
	    {
	        Amvali = 412,
	        Abzari = 413,
	        HokmMasrafi = 414
	    }
	}
