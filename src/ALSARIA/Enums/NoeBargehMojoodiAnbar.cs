	/*
	 * Five consecutive kinds, 400–404; the two Enteghal members sit at 402 and 404.
	 */
	namespace ALSARIA.Enums
	{
	    public enum NoeBargehMojoodiAnbar
	    {
	        MojoodyAvalDoreh = 400,
	        ResidAnbar = 401,
	        EnteghalBeynAnbarVoroodi = 402,
	        HavalehAnbar = 403,
	        EnteghalBeynAnbarKhorooji = 404
	    }
	}
