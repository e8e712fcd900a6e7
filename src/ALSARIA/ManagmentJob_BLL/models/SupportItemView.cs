/*
 * Holds one support item's display fields as settable properties with no logic.
 */
using ALSARIA.Utility.CommonFunctions;
namespace ALSARIA.ManagmentJob_BLL.models
{
    public  class SupportItemView
    {
        public int ID { get;  set; }
        public string Dom_Title_Type { get;  set; }
        public string Dom_Title_System { get;  set; }
        public int Tarikh { get;  set; }
        /// <summary>
        /// Each time comes in two forms, an int and a string. Nothing here keeps the two in step,
        /// so callers must set both.
        /// </summary>
        public int DoneTimeInt { get;  set; }
        public string DoneTimeString { get;  set; }
        public int EmployerTimeInt { get;  set; }
        public string EmployerTimeString { get;  set; }
        public string Response { get;  set; }
        public string ResponseTechnical { get;  set; }
        public int TarikhSabt { get;  set; }
        public string Karbar_Creator { get;  set; }
    }
}
