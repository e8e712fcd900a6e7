	namespace ALSARIA.Enums
	{
	    public enum NoePhoneNumber
	    {
	        Home = 338,
	        Work = 339,
	        Fax = 340,
	        Mobile = 341,
	        Other = 342,
	        Internal = 1912,
	    }
	}
