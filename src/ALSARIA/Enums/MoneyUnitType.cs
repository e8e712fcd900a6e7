	/*
	 * Two distinct money units, Rial 2328 and Toman 2329.
	 */
	namespace ALSARIA.Enums
	{
	    public enum MoneyUnitType
	    {
	        Rial = 2328,
	        Toman = 2329,
	        /// <summary>
	        /// Same value as Toman, so a switch cannot list both as separate cases.
	        /// </summary>
	        Thoman = Toman,
	    }
	}
