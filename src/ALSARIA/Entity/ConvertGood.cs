/*
 * Maps a ConvertGood record to its table and gives each column a display name. BrowserAudit
 * settings tag columns with a lookup table, a display format, or, for the item list, a JSON array
 * of ConvertGoodDetail rows.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ALSARIA.Entity
{

    [Table("ConvertGood")]
    public class ConvertGood
    {
        /// <summary>
        /// The database does not generate the key, so the caller assigns it.
        /// </summary>
        [DisplayName("شناسه ردیف")]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Key, Required]
        public int ID { get; set; }
        [DisplayName("سال مالی")]
        [BrowserAudit(Table = BrowserMemberTableName.Finance)]
        public int FC_ID { get; set; }

        [DisplayName("واحد مالی")]
        [BrowserAudit(Table = BrowserMemberTableName.Property)]
        public int Pro_ID_VahedMali { get; set; }


        /// <summary>
        /// Mat_ID is a long, unlike the int Code, so it can hold values beyond the int range.
        /// </summary>
        [DisplayName("کد رهگیری")]
        public long Mat_ID { get; set; }

        [DisplayName("کد برگه")]
        public int Code { get; set; }

        [DisplayName("تاریخ")]
        [BrowserAudit(Format = BrowserMemberFormat.Tarikh)]
        public int Tarikh { get; set; }

        [DisplayName("ساعت")]
        [BrowserAudit(Format = BrowserMemberFormat.Saat)]
        public int Saat { get; set; }

        [DisplayName("وضعیت")]
        [BrowserAudit(Table = BrowserMemberTableName.Domain)]
        public int Dom_ID_Vaziat { get; set; }

        [DisplayName("توضیحات")]
        public string? Description { get; set; }

        /// <summary>
        /// Taf_ID and Price are nullable, so a record may be saved without either.
        /// </summary>
        [DisplayName("کد هزینه جذب")]
        [BrowserAudit(Table = BrowserMemberTableName.Tafsili)]
        public long? Taf_ID { get; set; }

        [DisplayName("مبلغ")]
        [BrowserAudit(Format = BrowserMemberFormat.Decimal)]
        public decimal? Price { get; set; }

        [DisplayName("ثبت کننده")]
        [BrowserAudit(Table = BrowserMemberTableName.Karbar)]
        public int Kar_ID_Creator { get; set; }

        /// <summary>
        /// TarikhSabt and SaatSabt use the same Tarikh and Saat formats as the Tarikh and Saat
        /// columns above, though SaatSabt is a short rather than an int.
        /// </summary>
        [DisplayName("تاریخ ثبت")]
        [BrowserAudit(Format = BrowserMemberFormat.Tarikh)]
        public int TarikhSabt { get; set; }

        [DisplayName("ساعت ثبت")]
        [BrowserAudit(Format = BrowserMemberFormat.Saat)]
        public short SaatSabt { get; set; }

        [DisplayName("اقلام")]
        [BrowserAudit(JsonType = BrowserJsonObject.JArray, DetailTableType = BrowserDetailTableType.ConvertGoodDetail)]
        public virtual List<ConvertGoodDetail> ConvertGoodDetails { get; set; }

    }
}
