	/*
	 * Three kinds: Code 458, Table 459 and Relation 4130.
	 */
	namespace ALSARIA.Enums
	{
	    public enum NoeRelation
	    {
	        Code = 458,
	        Table = 459,
	        Relation = 4130,
	    }
	}
