	/*
	 * Six statuses at 748–753; Undefined is 752, not the default 0.
	 */
	namespace ALSARIA.Enums
	{
	    public enum MilitaryStatus
	    {
	        FinishMilitary = 748,
	        BuyMilitary = 749,
	        CureByPassed = 750,
	        UndertakenMilitary = 751,
	        Undefined = 752,
	        Other = 753
	    }
	}
