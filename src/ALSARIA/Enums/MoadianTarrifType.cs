	/*
	 * Two tariff kinds, Count 2148 and Time 2149; zero names neither.
	 */
	namespace ALSARIA.Enums
	{
	    public enum MoadianTarrifType
	    {
	        Count = 2148,
	        Time = 2149,
	    }
	}
