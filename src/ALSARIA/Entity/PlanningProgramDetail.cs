/*
 * Holds one row of a planning program, mapped to the PlanningProgramDetail table and tied to its
 * parent PlanningProgram through PP_ID.
 */
using ALSARIA.Entity;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ALSARIA.Entity
{
    [Table("PlanningProgramDetail")]
    public class PlanningProgramDetail
    {
        /// <summary>
        /// LoadRelation runs first, then Guid is set to an empty string, so a new detail has a
        /// non-null Guid until one is assigned.
        /// </summary>
        public PlanningProgramDetail()
        {
            this.LoadRelation();
            Guid = "";
        }

        /// <summary>
        /// With DatabaseGeneratedOption.None the database does not produce this key, so code must
        /// assign a distinct ID before insert.
        /// </summary>
        [Required]
        [DisplayName("شناسه ردیف")]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Key]
        public int ID { get; set; }

        [DisplayName("کد رهگیری")]
        public long Mat_ID { get; set; }

        [BrowserAudit(Table = BrowserMemberTableName.PlanningProgram)]
        [DisplayName("شناسه پروژه")]
        public int PP_ID { get; set; }

        /// <summary>
        /// Nullable, so a detail may have no parent program item.
        /// </summary>
        [BrowserAudit(Table = BrowserMemberTableName.PlanningProgramItem)]
        [DisplayName("ردیف پروژه پرنت")]
        public int? PPI_ID { get; set; }

        [BrowserAudit(Table = BrowserMemberTableName.Domain)]
        [DisplayName("نوع ردیف")]
        public int Dom_ID_RowType { get; set; }

        [DisplayName("عنوان")]
        public string Title { get; set; }

        [DisplayName("فاز")]
        [BrowserAudit(Table = BrowserMemberTableName.Property)]
        public int Pro_ID_Phase { get; set; }

        /// <summary>
        /// Both StartDay and EndDay are nullable, so either may be left unset independently.
        /// </summary>
        [DisplayName("روز شروع")]
        public int? StartDay { get; set; }

        [DisplayName("روز پایان")]
        public int? EndDay { get; set; }

        [DisplayName("اولویت")]
        public int Order { get; set; }

        [DisplayName("توضیحات")]
        public string Description { get; set; }

        [DisplayName("شناسه یکتای ردیف")]
        public string Guid { get; set; }

        [ForeignKey("PP_ID")]
        public virtual PlanningProgram PlanningProgram { get; set; }
    }
}
