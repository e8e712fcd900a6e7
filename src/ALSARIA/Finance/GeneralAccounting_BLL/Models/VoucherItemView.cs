using ALSARIA.Finance.Coding_BLL.Models;
using Microsoft.EntityFrameworkCore;

namespace ALSARIA.Finance.GeneralAccounting_BLL.Models
{
    // مشخصات ردیف سند حسابداری 
    public class VoucherItemView
    {
        public int RowNumber { get; set; } // شماره ردیف در نمایش گرید
        public int ID { get; set; } // شماره سطری
        public int SerialNo { get; set; } // شماره سریال 

        public int AI_ID_Kol { get; set; } // شماره حساب کل
        public int AI_ID_Moin { get; set; } // شماره حساب معین
        public int AI_ID_Taf1 { get; set; } // شماره حساب تفضیلی1
        public int AI_ID_Taf2 { get; set; } // شماره حساب تفضیلی2
        public int AI_ID_Taf3 { get; set; } // شماره حساب تفضیلی3
        public int AI_ID_Taf4 { get; set; } // شماره حساب تفضیلی4

        public string Acc_Code { get; set; } // سرفصل 
        public string Acc_Title { get; set; } // حساب 
        public string Title { get; set; } // شرح ردیف

        public decimal Debit { get; set; } // مانده بدهکار
        public decimal Credit { get; set; } // مانده بستانکار

        public int Dom_ID_Marja { get; set; } // شماره مرجع ردیف

        public long Refrence_ID { get; set; } // شماره سند مرجع

        public AccountControlView Account { get; set; } // سرفصل حساب
    }
}
