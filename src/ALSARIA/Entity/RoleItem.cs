/*
 * Maps a RoleItem row that pairs the integers Rol_ID, AmaliateSystem_ID and Kar_ID with TarikhSabt
 * and SaatSabt. It has no navigation properties, so these links exist only as raw IDs.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations; 

namespace ALSARIA.Entity
{
    [Table("RoleItem")]
    public class RoleItem
    {
        /// <summary>
        /// The database does not generate this key, so callers must assign a unique value.
        /// </summary>
        [Required]
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ID { get; set; }
      
        public int Rol_ID { get; set; }
      
        public int AmaliateSystem_ID { get; set; }
      
        public int Kar_ID { get; set; }
  
        public int TarikhSabt { get; set; }
    
        public short SaatSabt { get; set; }
    }
}
