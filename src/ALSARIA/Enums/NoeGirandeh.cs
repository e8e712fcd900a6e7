	/*
	 * Six consecutive kinds numbered 393 through 398.
	 */
	namespace ALSARIA.Enums
	{
	    public enum NoeGirandeh
	    {
	        Phonebook = 393,
	        Tafsili = 394,
	        Chek = 395,
	        Ghest = 396,
	        Tamirat = 397,
	        Shomareh = 398
	    }
	}
