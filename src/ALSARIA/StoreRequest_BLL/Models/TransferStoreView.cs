/*
 * Holds one transfer header as plain settable properties without logic or validation.
 */
namespace ALSARIA.StoreRequest_BLL.Models
{
    public class TransferStoreView
    {
        public int ID { get; set; }
        public int Code { get; set; }
        /// <summary>
        /// Both dates are kept as int, not DateTime, and the registration time as short.
        /// </summary>
        public int Tarikh { get; set; }
        public string Sharh { get; set; }
        public string Dom_Title_Vaziat { get; set; }
        public string Kar_Title_Creator { get; set; }
        public int TarikhSabt { get; set; }
        public short SaatSabt { get; set; }
        public string Tavasot { get; set; }
    }
}
