	namespace ALSARIA.Enums
	{
	    public enum NoeYadAvari
	    {
	        FactorForoosh = 235,
	        FactorBargashtAzForoosh = 236,
	        FactorKharid = 237,
	        FactorBargashAzKharid = 238,
	        DaryaftNaghd = 239,
	        DaryaftHavaleh = 240,
	        DarYaftChek = 241,
	        AkharinChekBySarResid = 242,
	        PardakhtNaghd = 243,
	        PardakhtHavaleh = 244,
	        PardakhtChek = 245,
	        Hazineh = 246,
	        HavalehHesabDari = 247,
	        Sayer = 248,
	        KarkardMoshtarian = 249,
	        AghsatPardakhti = 250,
	        AghsatDaryafti = 251
	    }
	}
