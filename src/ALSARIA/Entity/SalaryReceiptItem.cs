/*
 * Maps one amount line of a salary receipt to the SalaryReceiptItem table, linked to its parent
 * SalaryReceipt through SR_ID and the SalaryReceipt navigation property.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ALSARIA.Entity
{
    [Table("SalaryReceiptItem")]
    public class SalaryReceiptItem
    {
        public SalaryReceiptItem()
        {
            // Guid starts as an empty string rather than null, and nothing in this class assigns
            // it a distinct value.
            Guid = "";
        }

        /// <summary>
        /// Unlike in SalaryReceipt, this key is an identity column, so the database assigns ID on
        /// insert.
        /// </summary>
        [Required, Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [DisplayName("شناسه ردیف")]
        public int ID { get; set; }

        [DisplayName("شناسه حقوق")]
        public int SR_ID { get; set; }

        [DisplayName("شناسه ردیف حکم")]
        public int? PD_ID { get; set; }

        [DisplayName("شناسه فرمول")]
        public int? PF_ID { get; set; }

        [BrowserAudit(Table = BrowserMemberTableName.Domain)]
        [DisplayName("نوع ردیف")]
        public int Dom_ID_RowType { get; set; }

        [BrowserAudit(Table = BrowserMemberTableName.Domain)]
        [DisplayName("نوع سند")]
        public int Dom_ID_DocType { get; set; }

        [DisplayName("مبلغ")]
        [BrowserAudit(Format = BrowserMemberFormat.Decimal)]
        public decimal Price { get; set; }

        [DisplayName("توضیحات")]
        public string Description { get; set; }

        [DisplayName("شناسه ردیف برگه حقوق")]
        public int? SS_ID { get; set; }


        [DisplayName("شناسه یکتای ردیف")]
        public string Guid { get; set; }

        /// <summary>
        /// SR_ID is the foreign key for this navigation, which pairs it with
        /// SalaryReceipt.SalaryReceiptItems as a one-to-many link.
        /// </summary>
        [ForeignKey("SR_ID")]
        public virtual SalaryReceipt SalaryReceipt { get; set; }
    }
}
