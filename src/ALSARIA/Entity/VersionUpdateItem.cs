/*
 * Maps rows of VersionUpdateItem, each tied through VU_ID to one VersionUpdate parent that is
 * reachable through the virtual navigation property.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ALSARIA.Entity
{
    [Table("VersionUpdateItem")]
    public class VersionUpdateItem
    {
        [Required]
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
            public int ID { get; set; }
            public int VU_ID { get; set; }
            /// <summary>
            /// Unlike VU_ID, VUI_ID may be null, and no relationship is declared on it here.
            /// </summary>
            public int? VUI_ID { get; set; }
            public int Dom_ID_Type { get; set; }  
            public string Name { get; set; }  
            public byte[] Img { get; set; }  
              
        [ForeignKey("VU_ID")]
        public virtual VersionUpdate VersionUpdate { get; set; }
}

}
