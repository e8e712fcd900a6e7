/*
 * Pure data holder with six settable properties and no logic: two ints, a long, a nullable long
 * and two strings.
 */
namespace ALSARIA.PaymentGateway_BLL.Models
{
    public class OnlineInvoiceParameterView
    {
        public int ID { get; set; }
        public long Mat_ID_Invoice { get; set; }
        public int Dom_ID_Type { get; set; }
        public string Dom_Title_Type { get; set; }
        public long? Mat_ID_KalaSerial { get; set; }
        public string Pro_Title { get; set; }

    }
}
