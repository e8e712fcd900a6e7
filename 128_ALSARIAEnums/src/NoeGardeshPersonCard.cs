	namespace ALSARIA.Enums
	{
	    public enum NoeGardeshPersonCard
	    {
	        Kholaseh = 206,
	        Tafsili = 207
	    }
	}
