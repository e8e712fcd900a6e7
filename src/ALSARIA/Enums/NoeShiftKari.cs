	/*
	 * Six shift kinds: 432–434, then 671, 1965 and 2298.
	 */
	namespace ALSARIA.Enums
	{
	    public enum NoeShiftKari
	    {
	        RoozKari = 432,
	        AsrKari = 433,
	        ShabKari = 434,
	        Holiday = 671,
	        Free = 1965,
	        HolidayShift = 2298
	    }
	}
