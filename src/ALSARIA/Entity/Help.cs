/*
 * Maps one row of the Help table to a plain class through data annotations. It carries text
 * fields, numeric references and creation stamps, with no behaviour of its own.
 */
using ALSARIA.Entity;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
namespace ALSARIA.Entity
{
    [Table("Help")]
    public class Help
    {
        #region Properties

        /// <summary>
        /// ID is a caller-assigned key rather than database-generated, so two rows with the same ID
        /// would collide.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Key]
        [Required]
        public int ID { get; set; }
        public int Place_ID { get; set; }
        public int Dom_ID { get; set; }
        public long Mat_ID { get; set; }
        public string Title { get; set; }
        public string Name { get; set; }
        public string Body { get; set; }
        public string Tag { get; set; }
        public string Style { get; set; }
        public string Url { get; set; }
        public int Dom_ID_Status { get; set; }
        public int Kar_ID_Creator { get; set; }
        public int TarikhSabt { get; set; }
        public int SaatSabt { get; set; }
        /// <summary>
        /// Duration is the only nullable number in the class, so a row may leave it empty, while
        /// the other int fields fall back to 0 when unset.
        /// </summary>
        public int? Duration { get; set; }
        public string Lead { get; set; }
        public string Thumbnail { get; set; } 

        #endregion 
    }
}
