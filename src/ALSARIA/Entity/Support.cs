/*
 * Maps the Support table for Entity Framework, with SupportItems as a virtual navigation
 * collection of SupportItem rows.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ALSARIA.Entity
{
    [Table("Support")]
    public class Support
    {
        /// <summary>
        /// DatabaseGeneratedOption.None means the database does not create ID, so the caller must
        /// assign a unique value before inserting.
        /// </summary>
        [DatabaseGeneratedAttribute(DatabaseGeneratedOption.None), Key, Required]
        public int ID { get; set; }
        /// <summary>
        /// Declared long while the other ID columns in this class are int.
        /// </summary>
        public long Mat_ID { get; set; }//ماده مصرفی
        public int FC_ID { get; set; }
        public int Pro_ID_VahedMali { get; set; }
        public int Code { get; set; }
        public int Tarikh { get; set; }
        public int Dom_ID_Type { get; set; }
        public int Con_ID { get; set; } //نام تصفیه خانه
        public string Description { get; set; }
        public int Kar_ID_Creator { get; set; }
        public int TarikhSabt { get; set; }
        public int SaatSabt { get; set; }
        public virtual List<SupportItem> SupportItems { get; set; }
    }
}
