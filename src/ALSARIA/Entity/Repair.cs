/*
 * Maps a row of the Repair table. It is a header record with two child collections, RepairDetails
 * and RepairProperties, and the child rows point back to it through their Rep_ID column.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace ALSARIA.Entity
{
    [Table("Repair")]
    public class Repair
    {
        /// <summary>
        /// The database does not assign this key, so it must be set before saving. Two Repair rows
        /// with the same value clash on the key.
        /// </summary>
        [Key]
        [Required]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ID { get; set; }

        public int CS_ID{ get; set; }           

        public int FC_ID { get; set; }
            
        public int Org_ID { get; set; }
       
         public long Mat_ID { get; set; }        
       
        public int Dom_ID_Progress { get; set; }      
         
        public int Code { get; set; }
        
        public int Tarikh { get; set; }           
        
        public long Taf_ID { get; set; }
              
        public string Sharh { get; set; }
       
        public string TechnicianDescription { get; set; }
       
        public string CustomerDescription { get; set; }
        
        public int TarikhSabt { get; set; }            
       
        public short SaatSabt { get; set; }         
      
        public int CodeKarbar { get; set; }
      
        public int Pro_ID_Status { get; set; }

        /// <summary>
        /// Holds the RepairDetail rows whose Rep_ID equals this ID. Both collections are virtual,
        /// so the mapping layer can override them.
        /// </summary>
        public virtual List<RepairDetail> RepairDetails { get; set; }

        public virtual List<RepairProperty> RepairProperties { get; set; }
    }
}
