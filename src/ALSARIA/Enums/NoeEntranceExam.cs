	/*
	 * Three exam kinds numbered 695 to 697.
	 */
	namespace ALSARIA.Enums
	{
	    public enum NoeEntranceExam
	    {
	        Global = 695,
	        Free = 696,
	        PayamNoor = 697
	    }
	}
