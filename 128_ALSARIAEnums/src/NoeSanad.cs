	namespace ALSARIA.Enums
	{
	    public enum NoeSanad
	    {
	        Eftetahiye = 158,
	        TeyDoreh = 159,
	        Ekhtetamiye = 160,
	        EkhtetamiyeMovaghat = 440,
	        SarShekan = 441,
	        Eslahieh = 442
	    }
	}
