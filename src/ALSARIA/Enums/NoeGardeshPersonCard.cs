	/*
	 * Four kinds: Kholaseh 206, Tafsili 207, then 3744 and 3745.
	 */
	namespace ALSARIA.Enums
	{
	    public enum NoeGardeshPersonCard
	    {
	        Kholaseh = 206,
	        Tafsili = 207,
	        Customer = 3744,
	        PersoneleMoein = 3745,
	    }
	}
