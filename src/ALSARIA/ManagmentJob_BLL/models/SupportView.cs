/*
 * Holds one support request's header fields for display as settable properties with no logic;
 * Mat_ID is a long, while ID, Code, Tarikh and TarikhSabt are ints.
 */
using ALSARIA.Utility.CommonFunctions;

namespace ALSARIA.ManagmentJob_BLL.models
{
    public class SupportView
    {
        public int ID { get;  set; }
        public long Mat_ID { get;  set; }
        public string Pro_Title_VahedMali { get;  set; }
        public int Code { get;  set; }
        public int Tarikh { get;  set; }
        public string Dom_Title_Type { get;  set; }
        public string Contractor_Title { get;  set; }
        public string Description { get;  set; }
        public int TarikhSabt { get;  set; }
        public string Karbar_Creator { get;  set; }
    }
}
