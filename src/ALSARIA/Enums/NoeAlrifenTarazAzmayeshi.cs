	/*
	 * Five consecutive levels, Kol 272 through Tafsili3 276, so ordering comparisons follow the
	 * declared sequence.
	 */
	namespace ALSARIA.Enums
	{
	    public enum NoeAlrifenTarazAzmayeshi
	    {
	        Kol = 272,
	        Moin = 273,
	        Tafsili1 = 274,
	        Tafsili2 = 275,
	        Tafsili3 = 276
	    }
	}
