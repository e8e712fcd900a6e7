/*
 * Carries one row with a Selected flag, an int Code and a double Amount.
 */
namespace ALSARIA.EntityView
{
    public class SearchView
    {
		
        public bool  Selected {get;set;}
        public int  ID {get;set;}
        public int  Code {get;set;}
        public string  Title {get;set;}
        public double  Amount {get;set;}

        public SearchView() { }
    }
}
