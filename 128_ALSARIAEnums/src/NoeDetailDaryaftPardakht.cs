	namespace ALSARIA.Enums
	{
	    public enum NoeDetailDaryaftPardakht
	    {
	        Chek = 44,
	        Havale = 45,
	        Vajh = 46,
	        BankingPortal = 2177,
	    }
	}
