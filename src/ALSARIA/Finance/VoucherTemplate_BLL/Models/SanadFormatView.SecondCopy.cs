namespace ALSARIA.Finance.VoucherTemplate_BLL.Models;
public class SanadFormatView {
    public int ID { get; set; }
    public string Title { get; set; } // عنوان

    public string Dom_Title { get; set; } // توضیحات
    public int Dom_ID_Status { get; set; } // آی دی وضعیت 
    public string Dom_Status_Title { get; set; } // عنوان وضعیت
    public string Guid { get; set; }
    public int TarikhSabt { get; set; } // تاریخ ثبت قید
}
