	namespace ALSARIA.Enums
	{
	    public enum NoeBargehKartex
	    {
	        MojoodyAvalDoreh = 213,
	        kharid = 214,
	        BargashtAzForoosh = 215,
	        AnbarGardaniDaramad = 216,
	        TolidKalaTolidi = 217,
	        TolidZayeaat = 218,
	        TabdilKalaTolidi = 219,
	        TabdilKalaZayeaat = 220,
	        EnteghalBeynAnbarVoroodi = 221,
	        Foroosh = 223,
	        BargashtAzKharid = 224,
	        AnbarGardaniHazineh = 225,
	        PishFactorForoosh = 226,
	        TolidKalaMasrafi = 227,
	        TabdilKalaMasrafi = 228,
	        EnteghalBeynAnbarKhorooji = 229,
	        Additions = 793,
	        Deductions = 794,
	        TrustedGoodsPurchase = 1166,
	        TrustedGoodsSale = 1167,
	        PlayStationFactor = 1196,
	        ProjectDeductionFactor = 1279,
	        ProjectAdditionProject = 1280,
	        ProductFixed = 1587,
	        ProductCombined = 1589,
	        ContractDeductionFactor = 2088,
	        GoodsIncreaseBalancing = 2395,
	        GoodsDecreaseBalancing = 2396,
	    }
	}
