/*
 * Carries one row's values; in a new instance SF_ID and Priority are zero and every string is
 * null.
 */
namespace ALSARIA.EntityView
{
    public class SanadFormatDetailView
    {
		
        public int  ID {get;set;}
        public int  SF_ID {get;set;}
        public int  Priority {get;set;}
        public string  Dom_Status_Title {get;set;}
        public string  Title {get;set;}
        public string  Body {get;set;}

        public SanadFormatDetailView() { }
    }
}
