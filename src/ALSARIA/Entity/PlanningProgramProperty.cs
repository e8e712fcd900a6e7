/*
 * Stores one value for a planning program, mapped to the PlanningProgramProperty table and linked
 * to PlanningProgram through PP_ID, along with its row type, optional AI_ID, creator and
 * registration date and time.
 */
using ALSARIA.Entity;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ALSARIA.Entity
{
    [Table("PlanningProgramProperty")]
    public class PlanningProgramProperty
    {
        public PlanningProgramProperty()
        {
            this.LoadRelation();
        }

        /// <summary>
        /// The key is not database generated, so each new row needs an ID set by the caller.
        /// </summary>
        [Required]
        [DisplayName("شناسه ردیف")]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Key]
        public int ID { get; set; }

        [DisplayName("شناسه پروژه")]
        [BrowserAudit(Table = BrowserMemberTableName.PlanningProgram)]
        public int PP_ID { get; set; }

        [BrowserAudit(Table = BrowserMemberTableName.Domain)]
        [DisplayName("نوع ردیف")]
        public int Dom_ID_RowType { get; set; }

        [DisplayName("مقدار")]
        public string Value { get; set; }

        /// <summary>
        /// Nullable, so a property need not reference an account item.
        /// </summary>
        [DisplayName("کد حساب")]
        [BrowserAudit(Table = BrowserMemberTableName.AccountItem)]
        public int? AI_ID { get; set; }

        [BrowserAudit(Table = BrowserMemberTableName.Karbar)]
        [DisplayName("کاربر ثبت کننده")]
        public int Kar_ID_Creator { get; set; }

        /// <summary>
        /// The date and time are plain integers rather than DateTime, so their encoding depends on
        /// the code that fills them.
        /// </summary>
        [DisplayName("تاریخ ثبت")]
        public int TarikhSabt { get; set; }

        [DisplayName("ساعت ثبت")]
        public int SaatSabt { get; set; }


        [ForeignKey("PP_ID")]
        public virtual PlanningProgram PlanningProgram { get; set; }
    }
}
