	/*
	 * Five Windows versions numbered 1339 to 1343 in ascending order.
	 */
	namespace ALSARIA.Enums
	{
	    public enum OperatingSystemType
	    {
	        Windows_XP = 1339,
	        Windows_7 = 1340,
	        Windows_8 = 1341,
	        Windows_10 = 1342,
	        Windows_11 = 1343
	    }
	}
