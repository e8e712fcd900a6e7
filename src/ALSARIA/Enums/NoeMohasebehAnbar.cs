	/*
	 * Three methods, 355–357; Fifo and Lifo only alias 356 and 357.
	 */
	namespace ALSARIA.Enums
	{
	    public enum NoeMohasebehAnbar
	    {
	        MianginMozoon = 355,
	        AvalinKharid_FIFO = 356,
	        AkharinKharid_LIFO = 357,
	        Fifo = AvalinKharid_FIFO,
	        Lifo = AkharinKharid_LIFO,
	    }
	}
