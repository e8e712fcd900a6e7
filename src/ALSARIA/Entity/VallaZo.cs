/*
 * Maps rows of the VallaZo table onto an entity extending BaseClass, holding integer and long
 * columns and an optional Description.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ALSARIA.Entity
{
    [Table("VallaZo")]		
    public class VallaZo : BaseClass
    {
        /// <summary>
        /// ID is assigned by the caller, since DatabaseGeneratedOption.None stops the database
        /// generating it.
        /// </summary>
        [Required]
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ID { get; set; }
        public int TR_ID { get; set; }
        public long Mat_ID { get; set; }
        public long Taf_ID_Actioner { get; set; }
        public int Dom_ID_Status { get; set; }
        public int Tarikh { get; set; }
        public int Saat { get; set; }
        public string? Description { get; set; }

        public VallaZo()
        {

        }
    }

}
