/*
 * Carries one int Code and six string fields; a new instance has Code zero and every string null
 * until it is assigned.
 */
namespace ALSARIA.EntityView
{
    public class Header
    {
		
        public int  Code {get;set;}
        public string  Name {get;set;}
        public string  Tel {get;set;}
        public string  Adress {get;set;}
        public string  EconomicCode {get;set;}
        public string  NationalCode {get;set;}
        public string  PostalCode {get;set;}

        public Header() { }
    }
}
