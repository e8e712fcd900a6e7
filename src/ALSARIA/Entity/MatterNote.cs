/*
 * Maps one row of the MatterNote table onto BaseClass, holding a text Value, the Tarikh and Saat
 * fields stored as int, their TarikhSabt and SaatSabt pair, a long Mat_ID and the creating Kar_ID.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ALSARIA.Entity
{
    [Table("MatterNote")]
    public class MatterNote : BaseClass
    {
        [BrowserAudit(Format = BrowserMemberFormat.Tarikh)]
        [DisplayName("تاریخ")]
        public int Tarikh { get; set; }

        [DisplayName("شرح")]
        public string Value { get; set; }

        [DisplayName("ساعت")]
        [BrowserAudit(Format = BrowserMemberFormat.Saat)]
        public int Saat { get; set; }

        [BrowserAudit(Format = BrowserMemberFormat.Tarikh)]
        [DisplayName("تاریخ ثبت")]
        public int TarikhSabt { get; set; }

        [BrowserAudit(Table = BrowserMemberTableName.Matter)]
        [DisplayName("رهگیری")]
        public long Mat_ID { get; set; }

        [BrowserAudit(Table = BrowserMemberTableName.Karbar)]
        [DisplayName("کاربر ثبت کننده")]
        public int Kar_ID_Creator { get; set; }

        [BrowserAudit(Format = BrowserMemberFormat.Saat)]
        [DisplayName("ساعت ثبت")]
        public int SaatSabt { get; set; }

        /// <summary>
        /// With DatabaseGeneratedOption.None the database does not assign ID, so the value set on
        /// the object is inserted as is, and an unset ID goes in as 0.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Key]
        [Required]
        [DisplayName("شناسه ردیف")]
        public int ID { get; set; }
    }
}
