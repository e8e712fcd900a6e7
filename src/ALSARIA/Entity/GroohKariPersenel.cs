/*
 * Maps one row of the GroohKariPersenel table to a plain class through data annotations. It holds
 * only properties and no behaviour, and its ID is a key the caller must supply.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
namespace ALSARIA.Entity
{
    [Table("GroohKariPersenel")]
    public class GroohKariPersenel
    {
        #region Properties

        /// <summary>
        /// Because of DatabaseGeneratedOption.None, the database does not create ID, so each new
        /// row needs a unique ID assigned before it is saved.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Key]
        [Required]
        public int ID { get; set; }
        public int Code { get; set; }
        public long Taf_ID { get; set; }
        public int Tagh_ID { get; set; }
        public int Tarikh { get; set; }
        public string Sharh { get; set; }
        public int CodeKarbar { get; set; }
        public int TarikhSabt { get; set; }
        /// <summary>
        /// SaatSabt is a short here, so any value above 32767 cannot be stored.
        /// </summary>
        public short SaatSabt { get; set; } 

        #endregion 
    }
}
