/*
 * Carries one row's values together with a Selected flag.
 */
namespace ALSARIA.EntityView
{
    public class PersenelEnterExitView
    {
		
        public bool  Selected {get;set;}
        public int  ID {get;set;}
        public string  Code {get;set;}
        public long  Taf_Code {get;set;}
        public string  Taf_Name {get;set;}
        public int  Tarikh {get;set;}
        /// <summary>
        /// Saat and SaatString are separate fields, and so are Dom_ID and Dom_ID_String; nothing
        /// here keeps either pair in step.
        /// </summary>
        public short  Saat {get;set;}
        public string  SaatString {get;set;}
        public int  Dom_ID {get;set;}
        public string  Dom_ID_String {get;set;}

        public PersenelEnterExitView() { }
    }
}
