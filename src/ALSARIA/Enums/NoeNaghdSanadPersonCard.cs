	/*
	 * Three kinds, 209–211, with Naghd_Sanad at 211.
	 */
	namespace ALSARIA.Enums
	{
	    public enum NoeNaghdSanadPersonCard
	    {
	        Naghd = 209,
	        Sanad = 210,
	        Naghd_Sanad = 211
	    }
	}
