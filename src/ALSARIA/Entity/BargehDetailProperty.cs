/*
 * Entity Framework entity for the BargehDetailProperty table, where each row hangs off one
 * BargehDetail through BD_ID. Its values are nullable ids, a percentage, an amount and free text.
 * Some properties carry BrowserAudit attributes that name a table or format for them.
 */
using Microsoft.EntityFrameworkCore;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ALSARIA.Entity
{


    [Table("BargehDetailProperty")]

    public class BargehDetailProperty : BaseClass
    {

        #region Column Properties
        /// <summary>
        /// The database generates this identity key, so new rows leave it unset and receive a value
        /// when saved.
        /// </summary>
        [Required()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Key()]
        [DisplayName("شناسه ردیف")]
        public int ID
        {
            get;
            set;
        }

        [DisplayName("شناسه فاکتور")]
        public int BD_ID
        {
            get;
            set;
        }

        /// <summary>
        /// BrowserAudit tags this id with the Domain table; the Tafsili ids below are tagged the
        /// same way.
        /// </summary>
        [BrowserAudit(Table = BrowserMemberTableName.Domain)]
        [DisplayName("نوع ردیف")]
        public int Dom_ID_Type
        {
            get;
            set;
        }

        [BrowserAudit(Table = BrowserMemberTableName.Tafsili)]
        [DisplayName("شناسه تفصیلی")]
        public long? Taf_ID
        {
            get;
            set;
        }

        [BrowserAudit(Table = BrowserMemberTableName.Tafsili)]
        [DisplayName("شناسه تفصیلی 2")]
        public long? Taf_ID_Atf
        {
            get;
            set;
        }

        [DisplayName("درصد")]
        public decimal? Darsad
        {
            get;
            set;
        }

        /// <summary>
        /// Tagged with the Decimal BrowserAudit format, unlike Darsad, which has no tag.
        /// </summary>
        [BrowserAudit(Format = BrowserMemberFormat.Decimal)]
        [DisplayName("مبلغ")]
        public decimal? Mablagh
        {
            get;
            set;
        }

        [DisplayName("مقدار")]
        public string Value
        {
            get;
            set;
        }

        [DisplayName("شناسه سریال کالا")]
        public int? KS_ID
        {
            get;
            set;
        }

        [DisplayName("شناسه یکتای ردیف")]
        public string Guid
        {
            get;
            set;
        }

        [DisplayName("شناسه خودرو")]
        public int? Car_ID
        {
            get;
            set;
        }

        #endregion
        #region Parent Properties

        /// <summary>
        /// ForeignKey binds this navigation to BD_ID. Being virtual, it permits Entity Framework
        /// lazy-loading proxies if they are enabled.
        /// </summary>
        [ForeignKey("BD_ID")]
        public virtual BargehDetail BargehDetail
        {
            get;
            set;
        }

        #endregion
        #region Ctor
        /// <summary>
        /// The base constructor runs first. Guid is then set to an empty string, so new instances
        /// never start with a null Guid.
        /// </summary>
        public BargehDetailProperty() : base()
        {
            Guid = "";
        }
        #endregion
    }
}
