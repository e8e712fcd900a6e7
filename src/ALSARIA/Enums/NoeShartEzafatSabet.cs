	/*
	 * Two conditions, BedoonShart 436 and BarAsasTedadRoozHozoor 437.
	 */
	namespace ALSARIA.Enums
	{
	    public enum NoeShartEzafatSabet
	    {
	        BedoonShart = 436,
	        BarAsasTedadRoozHozoor = 437
	    }
	}
