/*
 * Invoice settings group of AppSetting; no caller reads a member of it.
 */
namespace ALSARIA.Core.Api.Models
{
    public class OnlineInvoiceSetting
    {
    }
}
