/*
 * Maps one row of the Prescription table together with its PrescriptionDetail items. DisplayName
 * attributes give each column a label. BrowserAudit attributes tag columns with a lookup table
 * (Tafsili, Property, Karbar), a date or time format, or a JSON detail-list type for code that
 * reads these attributes. The detail list is virtual, so Entity Framework may load it lazily
 * through a proxy. The constructor runs the SetWebExOnCreation extension on every instance.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel;
using System.Web;

namespace ALSARIA.Entity
{
    [Table("Prescription")]
    public class Prescription
    {
        /// <summary>
        /// The database does not generate ID, so the caller must supply a unique value before
        /// insert.
        /// </summary>
        [Key]
        [DisplayName("شناسه ردیف")]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required]
        public int ID { get; set; }
        [DisplayName("کد")]
        public int Code { get; set; }
        [DisplayName("رهگیری")]
        public Int64 Mat_ID { get; set; }
        [DisplayName("شناسه پرنت")]
        public int? Pre_ID { get; set; }
        /// <summary>
        /// Taf_ID is Int64 while Kar_ID_Creator is int, even though both point into lookup tables
        /// named by their BrowserAudit tags.
        /// </summary>
        [BrowserAudit(Table = BrowserMemberTableName.Tafsili)]
        [DisplayName("کد پرسنل")]
        public Int64 Taf_ID { get; set; }
        [BrowserAudit(Table = BrowserMemberTableName.Property)]
        [DisplayName("نوع حکم")]
        public int Pro_ID_Type { get; set; }
        /// <summary>
        /// The issue, start and end dates are stored as plain ints; the Tarikh format tag only
        /// affects how attribute readers present them, and nothing here checks that StartDate comes
        /// before EndDate.
        /// </summary>
        [DisplayName("تاریخ صدور")]
        [BrowserAudit(Format = BrowserMemberFormat.Tarikh)]
        public int IssueDate { get; set; }
        [DisplayName("تاریخ شروع")]
        [BrowserAudit(Format = BrowserMemberFormat.Tarikh)]
        public int StartDate { get; set; }
        [DisplayName("تاریخ پایان")]
        [BrowserAudit(Format = BrowserMemberFormat.Tarikh)]
        public int EndDate { get; set; }
        [DisplayName("توضیحات")]
        public String Description { get; set; }
        [BrowserAudit(Table = BrowserMemberTableName.Karbar)]
        [DisplayName("ثبت کننده")]
        public int Kar_ID_Creator { get; set; }
        [DisplayName("تاریخ ثبت")]
        [BrowserAudit(Format = BrowserMemberFormat.Tarikh )]
        public int TarikhSabt { get; set; }
        [BrowserAudit(Format = BrowserMemberFormat.Saat )]
        [DisplayName("ساعت ثبت")]        
        public int SaatSabt { get; set; }
        /// <summary>
        /// The list stays null until it is assigned or loaded; its JArray and PrescriptionDetail
        /// tags describe how attribute readers should treat the items.
        /// </summary>
        [BrowserAudit(JsonType = BrowserJsonObject.JArray, DetailTableType = BrowserDetailTableType.PrescriptionDetail)]
        [DisplayName("اقلام حکم")]
        public virtual List<PrescriptionDetail> PrescriptionDetails { get; set; }
        public Prescription()
        {
            this.SetWebExOnCreation();
        }
    }
}
