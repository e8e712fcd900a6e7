	/*
	 * Ten consecutive activity kinds, 306 to 315. KosooratMoredi, EzafatMoredi and Mosaedeh share
	 * names with NoeBargehHoghoogh members but carry different numbers.
	 */
	namespace ALSARIA.Enums
	{
	    public enum NoeTimeCardActivity
	    {
	        KosooratMoredi = 306,
	        EzafatMoredi = 307,
	        MamooriatRoozaneh = 308,
	        MamooriatSaati = 309,
	        MorekhasiEstelagi = 310,
	        MorekhasiRoozaneh = 311,
	        MorekhasiSaati = 312,
	        MorekhasiRoozanehBedoonHoghoogh = 313,
	        MorekhasiSaatiBedoonHoghoogh = 314,
	        Mosaedeh = 315
	    }
	}
