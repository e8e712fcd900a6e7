/*
 * Carries one row's values in settable properties; the empty constructor lets a new instance be
 * created first and filled field by field.
 */
namespace ALSARIA.EntityView
{
    public class GroohKariPersenelView
    {
		
        public int  ID {get;set;}
        public int  Code {get;set;}
        public int  Tarikh {get;set;}
        public long  Taf_Code {get;set;}
        public string  Taf_Name {get;set;}
        public int  Tagh_Code {get;set;}
        public string  Tagh_Name {get;set;}
        public string  Sharh {get;set;}

        public GroohKariPersenelView() { }
    }
}
