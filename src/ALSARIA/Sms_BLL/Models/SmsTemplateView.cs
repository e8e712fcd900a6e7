/*
 * Data holder describing one SMS template for display.
 */
namespace ALSARIA.Sms_BLL.Models;

public class SmsTemplateView
{
    public int ID { get; set; }
    public string Dom_Title_RefrenceType { get; set; }

    public string Title { get; set; }
    public string Params { get; set; }
    public bool IsActive { get; set; }
}
