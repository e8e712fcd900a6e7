	/*
	 * Four consecutive members, 267–270, alternating Formul and plain forms.
	 */
	namespace ALSARIA.Enums
	{
	    public enum NoeFormFormul
	    {
	        FormulTolid = 267,
	        Tolid = 268,
	        FormulTabdil = 269,
	        Tabdil = 270
	    }
	}
