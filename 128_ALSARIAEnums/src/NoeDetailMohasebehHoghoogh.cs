	namespace ALSARIA.Enums
	{
	    public enum NoeDetailMohasebehHoghoogh
	    {
	        PayehHoghoogh = 317,
	        Maliat = 318,
	        EzafehKariAadi = 319,
	        EzafehKariTatili = 320,
	        Takhir = 321,
	        Gheibat = 322,
	        MorekhasiBedoonHoghoogh = 323,
	        DailyMission = 324,
	        KosooratMoredi = 325,
	        EzafatMoredi = 326,
	        KosooratSabet = 327,
	        EzafatSabet = 328,
	        BimehSahmKarFarma = 329,
	        BimehSahmKargar = 330,
	        Mosaedeh = 331,
	        Vam = 332,
	        HazinehHoghoogh = 333,
	        HourlyMission = 1603,
	        BimehBikari = 1604,
	        BimehSakhtiKar = 1605,
	        PrescriptionItem = 1610,
	    }
	}
