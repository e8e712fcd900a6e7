	namespace ALSARIA.Enums
	{
	    public enum NoeAccountItem
	    {
	        Kol = 448,
	        Moin = 449,
	        Tafsili1 = 450,
	        Tafsili2 = 451,
	        Tafsili3 = 452,
	        Tafsili4 = 453
	    }
	}
