/*
 * Maps one salary receipt header row to the SalaryReceipt table. The row holds its period,
 * accounting and contract references together with its SalaryReceiptItem lines, and each line
 * points back to it through SR_ID. DisplayName attributes supply the labels, and BrowserAudit
 * attributes tag each reference with the kind of table it names.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ALSARIA.Entity
{
    [Table("SalaryReceipt")]
    public class SalaryReceipt
    {
        public SalaryReceipt()
        {
            
        }

        /// <summary>
        /// The database does not generate this key, so ID must be assigned before insert, and two
        /// new receipts given the same ID would clash on the key.
        /// </summary>
        [Required, Key, DatabaseGenerated(DatabaseGeneratedOption.None)]
        [DisplayName("شناسه ردیف")]
        public int ID { get; set; }

        [DisplayName("کد")]
        public int Code { get; set; }

        [DisplayName("سال مالی")]
        [BrowserAudit(Table = BrowserMemberTableName.Finance)]
        public int FC_ID { get; set; }


        [BrowserAudit(Table = BrowserMemberTableName.Property)]
        [DisplayName("واحد مالی")]
        public int Pro_ID_VahedMali { get; set; }

        /// <summary>
        /// Nullable references such as ST_ID, Con_ID, PP_ID and PPI_ID may be left empty, whereas
        /// non-nullable int and long columns always hold a value, which is zero if never set.
        /// </summary>
        [DisplayName("شناسه تایم کارت")]
        public int? ST_ID { get; set; }

        [DisplayName("ماه")]
        [BrowserAudit(Table = BrowserMemberTableName.Domain)]
        public int Dom_ID_Month { get; set; }

        [DisplayName("رهگیری")]
        public long Mat_ID { get; set; }

        [BrowserAudit(Table = BrowserMemberTableName.Tafsili)]
        [DisplayName("ک پرسنل")]
        public long Taf_ID { get; set; }

        [BrowserAudit(Table = BrowserMemberTableName.Tafsili)]
        [DisplayName("هزینه حقوق")]
        public long Taf_ID_SalaryCost { get; set; }

        [DisplayName("دارایی")]
        [BrowserAudit(Table = BrowserMemberTableName.Tafsili)]
        public long? Taf_ID_Tax { get; set; }

        [DisplayName("بیمه")]
        [BrowserAudit(Table = BrowserMemberTableName.Tafsili)]
        public long? Taf_ID_Insurance { get; set; }

        [BrowserAudit(Table = BrowserMemberTableName.Domain)]
        [DisplayName("نوع ثبت")]
        public int Dom_ID_RegisterType { get; set; }

        [DisplayName("شناسه قرارداد")]
        [BrowserAudit(Table = BrowserMemberTableName.Contract)]
        public int? Con_ID { get; set; }


        [BrowserAudit(Table = BrowserMemberTableName.PlanningProgram)]
        [DisplayName("شناسه پروژه")]
        public int? PP_ID { get; set; }

        [BrowserAudit(Table = BrowserMemberTableName.PlanningProgramItem)]
        [DisplayName("شناسه ردیف پروژه")]
        public int? PPI_ID { get; set; }

        /// <summary>
        /// The constructor leaves this list null, so code that adds items to a new receipt must
        /// create the list first.
        /// </summary>
        [DisplayName("اقلام حقوق")]
        [BrowserAudit(JsonType = BrowserJsonObject.JArray, DetailTableType = BrowserDetailTableType.SalaryReceiptItem)]
        public virtual List<SalaryReceiptItem> SalaryReceiptItems { get; set; }
    }
}
