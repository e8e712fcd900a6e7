/*
 * Builds a payment link for one online invoice by reading the invoice and a configured link prefix
 * through a single database context. It then appends the invoice's Mat_ID to that prefix, or to a
 * built-in default prefix when none is configured.
 */
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Static;

namespace ALSARIA.PaymentGateway
{
    public class OnlineInvoiceShared
    {
        /// <summary>
        /// لینک پرداخت را ایجاد میکند
        /// </summary>
        public string CreateLink(int id)
        {
            string ret = "";
            OnlineInvoice item = null;
            using (HesabdariDBDataContext db = Global.GetDB())
            {
                PaymentGateway_BLL.OnlineInvoiceBll bll = new PaymentGateway_BLL.OnlineInvoiceBll(UserStatic.CurrentUser);
                item = bll.GetByID(id,db);
                // A missing invoice, or one whose ID is zero or negative, returns an empty string
                // rather than a link.
                if(item == null || item.ID <=0)
                {
                    return "";
                }
                Configuration_BLL.ConfigurationBll Config = new Configuration_BLL.ConfigurationBll(UserStatic.CurrentUser);
                ret = Config.GetConfig(ConfigurationType.OnlineInvoiceLinkPrefix, db);
            }
            // A null or empty configured prefix falls back to the default; for example, Mat_ID 42
            // then yields the default prefix followed by "42".
            if (string.IsNullOrEmpty(ret))
            {
                ret = "pay.example/";
            }
            ret = ret + item.Mat_ID;
            return ret;
        }
    }
}
