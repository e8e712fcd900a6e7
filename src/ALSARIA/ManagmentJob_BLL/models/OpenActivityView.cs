/*
 * Holds one activity row for display as settable properties with no logic; TarikhSabt is an int
 * while SaatSabt is a string.
 */
using ALSARIA.Utility.CommonFunctions;

namespace ALSARIA.ManagmentJob_BLL.models
{
    public class OpenActivityView
    {
        public long Mat_ID { get;  set; }
        public int ID { get;  set; }
        public string Subject {get;  set;}
        public string Description {get;  set;}
        public string User_Creator {get; set;}
        public int TarikhSabt { get; set; }
        public string SaatSabt { get; set; }
        
    }
}
