	/*
	 * Phone kinds: 338–342, Internal at 1912, and 3980–3985. The last six are values of their own,
	 * not aliases of the first five.
	 */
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
	        Teldakheli = 3980,
	        Job = 3981,
	        Spouse = 3982,
	        Familiar = 3983,
	        Office = 3984,
	        WorkPhone = 3985,
	    }
	}
