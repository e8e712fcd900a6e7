/*
 * Maps the AccountHeader table to a class derived from BaseClass. Its ID is assigned by the caller
 * because the database does not generate it.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ALSARIA.Entity
{
    [Table("AccountHeader")]
    public class AccountHeader : BaseClass
    {
        [Key]
        [Required]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ID { get; set; }

        /// <summary>
        /// Mat_ID is a 64-bit long, unlike the int ID columns in these entities.
        /// </summary>
        public long Mat_ID { get; set; }

        public int Dom_ID_Type { get; set; }

        public int Pro_ID_Stage { get; set; }

        public int SerialNo { get; set; }

        public string Title { get; set; }

        public string Description { get; set; }
    }
}
