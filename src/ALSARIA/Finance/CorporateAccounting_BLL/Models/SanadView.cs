/*
 * Plain data holder with settable properties and no behaviour. Dom_ID_Noe, Dom_ID_Marja and
 * Dom_ID_Vaziat each come as an int and a matching String property. Nothing here keeps each pair
 * in step, so whoever fills the object sets both.
 */
using ALSARIA.Common_BLL;
using ALSARIA.Users_BLL;

namespace ALSARIA.Finance.CorporateAccounting_BLL.Models
{
    public class SanadView
    {
        public int ID { get; set; }
        public long Mat_ID { get; set; }
        public int Code { get; set; }
        public int FC_ID { get; set; }
        public int FC_Code { get; set; }
        public string CodeSanadFinance { get; set; }
        public int Pro_ID { get; set; }
        /// <summary>
        /// Tarikh and Saat are plain ints, not DateTime values, so any formatting or comparison is
        /// left to callers.
        /// </summary>
        public int Tarikh { get; set; }
        public int Saat { get; set; }
        public string Sharh { get; set; }
        public decimal JameBedehkar { get; set; }
        public decimal JameBestankar { get; set; }
        public string Dom_ID_NoeString { get; set; }
        public string Dom_ID_MarjaString { get; set; }
        public string Dom_ID_VaziatString { get; set; }
        public int Dom_ID_Noe { get; set; }
        public int Dom_ID_Marja { get; set; }
        public int Dom_ID_Vaziat { get; set; }
        public int CodeKarbar { get; set; }
        public string NameKarbar { get; set; }
    }
}
