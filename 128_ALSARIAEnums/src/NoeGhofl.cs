	namespace ALSARIA.Enums
	{
	    public enum NoeGhofl
	    {
	        SakhtAfzari = 466,
	        NarmAfzriDasti = 467,
	        NarmAfzriSystemi = 468,
	        Azmayeshi = 469,
	        CreditOneYear = 1306,
	        Educational = 2100
	    }
	}
