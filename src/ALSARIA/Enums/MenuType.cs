	/*
	 * Menu kinds with fixed numbers in three runs: 1516–1519, 2351–2353 and 3406–3408.
	 */
	namespace ALSARIA.Enums
	{
	    public enum MenuType
	    {
	        Area = 1516,
	        System = 1517,
	        Folder = 1518,
	        Menu = 1519,
	        ExternalLink = 2351,
	        ExternalLinkWithBlank = 2352,
	        RouterLink = 2353,
	        NgRoute = 3406,
	        Link = 3407,
	        TargetBlankLink = 3408,
	    }
	}
