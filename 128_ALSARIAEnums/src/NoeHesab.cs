	namespace ALSARIA.Enums
	{
	    public enum NoeHesab
	    {
	        Hazine = 48,
	        Bank = 49,
	        Shakhs = 50,
	        Sandogh = 51,
	        Khadamat = 52,
	        Company = 53,
	        Amval = 54,
	        All = 55,
	        None = 446,
	        Currency = 884,
	        PlayService = 1189,
	        PossessionStage = 1967,
	        Goods = 1968,
	        GoodsGroup = 1969,
	        Contract = 1970,
	        Project = 1971,
	        ProjectItem = 1973,
	        FinanceCycle = 1974,
	        OrganizationUnit = 1975,
	        ServiceGroup = 1976,
	        Warehouse = 1977,
	        PurchaseDiscount = 2021,
	        SaleDiscount = 2022
	    }
	}
