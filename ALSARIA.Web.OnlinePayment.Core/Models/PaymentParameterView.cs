/*
 * Carries the values of a payment request in five settable properties with no validation.
 */
using System.Text.Json.Serialization;

namespace ALSARIA.Web.OnlinePayment.Core.Models
{
    public class PaymentParameterView
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private long _matId;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _captcha;
        #region Public Properties
        public long Mat_ID { get => _matId; set => _matId = value; }
        public string Captcha { get => _captcha; set => _captcha = value; }
        /// <summary>
        /// These three are auto-properties with no named backing field; all five values default to
        /// zero or null.
        /// </summary>
        public string BackUrl { get; set; }
        public string InvoiceGUID { get; set; }
        public string Value { get; set; }
        #endregion
    }
}
