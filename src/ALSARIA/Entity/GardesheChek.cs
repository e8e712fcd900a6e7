/*
 * Maps a GardesheChek row that links to one DaryaftPardakht record through DaryaftPardakht_ID.
 * Unlike the other entities here, its ID is an identity column that the database fills on insert.
 * DisplayName attributes give each column a Persian caption. BrowserAudit attributes mark how a
 * value is shown, either by a format such as Tarikh, Saat or Decimal or by naming a related table
 * such as Domain, Karbar, Tafsili or Finance.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ALSARIA.Entity
{
    [Table("GardesheChek")]
    public class GardesheChek
    {
        [Key()]
        [Required()]
        [DisplayName("شناسه ردیف")]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ID { get; set; }

        [DisplayName("شناسه دریافت|پرداخت")]
        public int DaryaftPardakht_ID { get; set; }

        [DisplayName("تاریخ")]
        [BrowserAudit(Format = BrowserMemberFormat.Tarikh)]
        public int Tarikh { get; set; }

        [BrowserAudit(Format = BrowserMemberFormat.Saat)]
        [DisplayName("ساعت")]
        public Int16 Saat { get; set; }

        [DisplayName("وضعیت")]
        [BrowserAudit(Table = BrowserMemberTableName.Domain)]
        public Int16 Dom_ID_Vaziat { get; set; }

        [DisplayName("ثبت کننده")]
        [BrowserAudit(Table = BrowserMemberTableName.Karbar)]
        public int Kar_ID { get; set; }

        /// <summary>
        /// The three Taf_ID columns are nullable Int64 values tagged with the Tafsili table, and
        /// any of them can be left empty.
        /// </summary>
        [BrowserAudit(Table = BrowserMemberTableName.Tafsili)]
        [DisplayName("بدهکار")]
        public Int64? Taf_ID_BedehKar { get; set; }

        [DisplayName("بستانکار")]
        [BrowserAudit(Table = BrowserMemberTableName.Tafsili)]
        public Int64? Taf_ID_BestanKar { get; set; }

        [DisplayName("کارمزد")]
        [BrowserAudit(Table = BrowserMemberTableName.Tafsili)]
        public Int64? Taf_ID_Hazineh { get; set; }

        /// <summary>
        /// Mablagh is nullable, so a missing amount stays distinct from zero.
        /// </summary>
        [DisplayName("مبلغ")]
        [BrowserAudit(Format = BrowserMemberFormat.Decimal)]
        public decimal? Mablagh { get; set; }

        [DisplayName("وضعیت سند")]
        [BrowserAudit(Table = BrowserMemberTableName.Domain)]
        public Int16? Dom_ID_VaziatSanad { get; set; }

        [DisplayName("توضیحات")]
        public string? Sharh { get; set; }

        [BrowserAudit(Table = BrowserMemberTableName.Finance)]
        [DisplayName("سال مالی")]
        public int FC_ID { get; set; }

        [BrowserAudit(Table = BrowserMemberTableName.Property)]
        [DisplayName("واحد مالی")]
        public int Pro_ID_VahedMali { get; set; }

        [DisplayName("تاریخ ثبت")]
        [BrowserAudit(Format = BrowserMemberFormat.Tarikh)]
        public int TarikhSabt { get; set; }

        [DisplayName("پروژه")]
        [BrowserAudit(Table = BrowserMemberTableName.PlanningProgram)]
        public int? PP_ID { get; set; }

        /// <summary>
        /// IsFirst, Mat_ID, Guid and the two AI_ID columns have a caption but no BrowserAudit
        /// attribute.
        /// </summary>
        [DisplayName("اولین گردش؟")]
        public bool IsFirst { get; set; }
        
        [DisplayName("رهگیری")]
        public Int64 Mat_ID { get; set; }

        [DisplayName("شناسه یکتای ردیف")]
        public string Guid { get; set; }

        [DisplayName("شناسه مالی بدهکار")]
        public int? AI_ID_Debit { get; set; }

        [DisplayName("شناسه مالی بستانکار")]
        public int? AI_ID_Credit { get; set; }

        /// <summary>
        /// The ForeignKey attribute binds this navigation property to DaryaftPardakht_ID; because
        /// it is virtual, Entity Framework can lazy-load it when proxies are enabled.
        /// </summary>
        [ForeignKey("DaryaftPardakht_ID")]
        public virtual DaryaftPardakht DaryaftPardakht { get; set; }


        public GardesheChek()
        {
            // Starts Guid as an empty string so a new instance never holds null there; no unique
            // value is produced here.
            Guid = "";
        }
    }
}
