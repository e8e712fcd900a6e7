/*
 * A plain data holder with public settable properties and no behavior. It carries one follow-up
 * row's fields for display. Phone and mobile numbers sit in three separate string fields each, not
 * in a collection.
 */
using ALSARIA.Utility.CommonFunctions;

namespace ALSARIA.ManagmentJob_BLL.models
{
    public class FollowView
    {
        public int ID { get;  set; }
        public long Mat_ID { get;  set; }
        public int Code { get;  set; }
        /// <summary>
        /// Tarikh and TarikhSabt are plain ints, and nothing in this class converts or checks them.
        /// </summary>
        public int Tarikh { get;  set; }
        public string Pro_TitleRegion { get;  set; }
        public string Pro_TitleGuild { get;  set; }
        public string Pro_TitleIdentity { get;  set; }
        public string Taf_TitleIdentity { get;  set; }
        public string CompanyName { get; set; }
        public string Tel1 { get;  set; }
        public string Tel2 { get;  set; }
        public string Tel3 { get;  set; }
       
        public string Mobile1 { get;  set; }
        public string Mobile2 { get;  set; }
        public string Mobile3 { get;  set; }
        public int TarikhSabt { get;  set; }
        public string User_Creator { get;  set; }
    }
}
