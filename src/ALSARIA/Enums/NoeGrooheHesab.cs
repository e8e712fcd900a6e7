	/*
	 * Three group kinds numbered 57 to 59.
	 */
	namespace ALSARIA.Enums
	{
	    public enum NoeGrooheHesab
	    {
	        SoodoZiani = 57,
	        Taraznamei = 58,
	        Controli = 59
	    }
	}
