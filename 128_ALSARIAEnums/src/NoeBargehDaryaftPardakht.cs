	namespace ALSARIA.Enums
	{
	    public enum NoeBargehDaryaftPardakht
	    {
	        Daryaft = 38,
	        Pardakht = 39,
	        Hazine = 40,
	        Havaleh = 41,
	        DarAmad = 42
	    }
	}
