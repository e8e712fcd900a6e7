	/*
	 * Reminder kinds: seventeen consecutive values 235–251, then eight more at 4158–4165.
	 */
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
	        AghsatDaryafti = 251,
	        /// <summary>
	        /// These later members have numbers of their own, so KarkardMoshtari 4163 is not equal
	        /// to KarkardMoshtarian 249 and each must be handled separately.
	        /// </summary>
	        YadavariFactorForoosh = 4158,
	        WarningMessage = 4159,
	        ChequeReceive = 4160,
	        ChequePay = 4161,
	        SarResideCheck = 4162,
	        KarkardMoshtari = 4163,
	        AghsatBadehkar = 4164,
	        AghsatBestankar = 4165,
	    }
	}
