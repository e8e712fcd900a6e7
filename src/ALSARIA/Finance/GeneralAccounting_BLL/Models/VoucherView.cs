/*
 * Behaviour-free view model for one voucher as listed in a grid: a selection flag, several
 * identifiers and codes, a description and subject, an optional debit total and three coded
 * fields, each with a matching display string.
 */
namespace ALSARIA.Finance.GeneralAccounting_BLL.Models
{
    public class VoucherView
    {
        public bool Selected { get; set; } // انتخاب شده یا نه

        public long Mat_ID { get; set; }
        public int ID { get; set; }
        public int Code { get; set; }
        public int FC_ID { get; set; }
        // شماره سال سند حسابداری
        public int FC_Code { get;  set; }

        //شماره سند نرم افزار مالی
        public string CodeSanadFinance { get; set; }

        public int Pro_ID { get; set; }
        public int Tarikh { get; set; }
        public int Saat { get; set; }
        public string Sharh { get; set; }
        public int Pro_ID_Subject { get; set; }
        public string Pro_Title_Subject { get; set; }
        /// <summary>
        /// Nullable, so a voucher with no computed total can hold null rather than zero.
        /// </summary>
        public decimal? SumDebit { get; set; }

        public string Dom_ID_NoeString { get; set; }
        public string Dom_ID_MarjaString { get; set; }
        public string Dom_ID_VaziatString { get; set; }

        /// <summary>
        /// Numeric counterparts of the three *String properties above; they are separate
        /// properties, so nothing here keeps the two sets in step.
        /// </summary>
        public int Dom_ID_Noe { get; set; }
        public int Dom_ID_Marja { get; set; }
        public int Dom_ID_Vaziat { get; set; }

        //شماره کاربر 
        public int CodeKarbar { get; set; }
        //نام و نام خانوادگی کاربر
        public string NameKarbar { get; set; } 

        public int? NoteCount { get; set; }
    }
}
