/*
 * Maps an OnlineInvoice row tied to a Mat_ID, holding a gateway, status, row type and action, a
 * price, a mobile number and a serial, with its parameters kept as a child list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ALSARIA.Entity
{
    [Table("OnlineInvoice")]
    public class OnlineInvoice
    {
        public int? Bar_ID { get; set; }

        public int Pro_ID_Gateway { get; set; }

        public int Dom_ID_SendSms { get; set; }

        /// <summary>
        /// The property is virtual so Entity Framework can load the parameter rows lazily where
        /// proxies are enabled, and BrowserAudit marks it as a JArray detail table.
        /// </summary>
        [BrowserAudit(JsonType = BrowserJsonObject.JArray, DetailTableType = BrowserDetailTableType.OnlineInvoiceParameter)]
        [DisplayName("پارامترهای صورتحساب")]
        public virtual List<OnlineInvoiceParameter> OnlineInvoiceParameters { get; set; }

        public int ValidityDate { get; set; }

        /// <summary>
        /// Unlike the int ValidityDate, PaymentDate is a nullable DateTime, so a row can have no
        /// payment date.
        /// </summary>
        public DateTime? PaymentDate { get; set; }

        public string MobileNumber { get; set; }

        public int Dom_ID_Status { get; set; }

        public int Dom_ID_RowType { get; set; }

        public int Dom_ID_Action { get; set; }

        public string JsonItems { get; set; }

        public string Serial { get; set; }

        public string ReturnUrl { get; set; }

        public long Mat_ID { get; set; }

        public decimal? Price { get; set; }

        [Required]
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ID { get; set; }

        public string AllowedGateways { get; set; }

        public int? Pro_ID_Proxy { get; set; }

        public int? Pro_ID_SmsLine { get; set; }
    }
}
