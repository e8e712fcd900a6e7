using ALSARIA.Entity;
using ALSARIA.Enums;

namespace ALSARIA.Trade.BargehTax_BLL.Models
{
    /// <summary>
    /// مدل نمایش اطلاعات ردیف فاکتور برای چاپ فرم دوم بژوهشی
    /// </summary>
    public class TaxDetailPrint:TaxDetail
    {
    }
}
