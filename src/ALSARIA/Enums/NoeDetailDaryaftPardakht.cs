	/*
	 * Detail kinds: Chek, Havale and Vajh at 44–46, BankingPortal at 2177, then a run from 3699 to
	 * 3717.
	 */
	namespace ALSARIA.Enums
	{
	    public enum NoeDetailDaryaftPardakht
	    {
	        Chek = 44,
	        Havale = 45,
	        Vajh = 46,
	        BankingPortal = 2177,
	        /// <summary>
	        /// Cheque and Havaleh alias Chek and Havale, so ToString on 44 or 45 may give either
	        /// name.
	        /// </summary>
	        Cheque = Chek,
	        Havaleh = Havale,
	        HavalehHesabdari = 3699,
	        ChekPardakhtiBank = 3700,
	        Hesabdari = 3701,
	        ChekDaryafti = 3702,
	        NaghdDaryaftShodeh = 3703,
	        PrintSanad = 3704,
	        Gardesh_Hesab = 3705,
	        Cheque_Daryaft = 3706,
	        ChequeElectronic = 3707,
	        Kala = 3708,
	        NaghdSanad = 3709,
	        VajheNaqd = 3710,
	        Vajheh_Naghd = 3711,
	        AutomaticFromSaleGold = 3712,
	        Direct = 3713,
	        BargeHazineh = 3714,
	        Cheki_Sadereh = 3715,
	        Naqd = 3716,
	        Barg = 3717,
	    }
	}
