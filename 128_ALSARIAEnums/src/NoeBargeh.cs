	namespace ALSARIA.Enums
	{
	    public enum NoeBargeh
	    {
	        FactorForoosh = 28,
	        FactorBargashtAzForoosh = 29,
	        PishFactorForoosh = 30,
	        FactorKharid = 31,
	        FactorBargashtAzKharid = 32,
	        PishFactorKharid = 33,
	        HavalehAnbar = 34,
	        ResidAnbar = 35,
	        EnteghalBeynAnbar = 36,
	        Addition = 791,
	        Deduction = 792,
	        TrustedGoodsDaryafti = 1158,
	        TrustedGoodsPardakhti = 1159,
	        TrustedGoodsPurchase = 1162,
	        TrustedGoodsSale = 1163,
	        StationFactor = 1190,
	        ProjectDeductionFactor = 1275,
	        ProjectAdditionProject = 1276,
	        CarwashFactor = 1325,
	        EstateFactor = 1889,
	        CostBill = 2053,
	        ContractDeductionFactor = 2071,
	        ProjectCost = 2079,
	        GoldFactor = 2233,
	        GoldenCompoundRemittance = 2273,
	        GoodsIncreaseBalancing = 2391,
	        GoodsDecreaseBalancing = 2392,
	    }
	}
