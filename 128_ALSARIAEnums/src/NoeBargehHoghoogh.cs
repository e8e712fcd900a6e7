	namespace ALSARIA.Enums
	{
	    public enum NoeBargehHoghoogh
	    {
	        Mosaedeh = 1093,
	        KosooratMoredi = 1094,
	        EzafatMoredi = 1095
	    }
	}
