/*
 * Maps Phonebook table rows, each a named contact with phone, mobile, fax, email, website and two
 * address strings, to objects via data-annotation attributes.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ALSARIA.Entity
{
    [Table("Phonebook")]
    public class Phonebook
    {
        [Key]
        [Required]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ID { get; set; }
        public int? Gro_ID { get; set; }
        public string Name { get; set; }
        public string Phone1 { get; set; }
        public string Phone2 { get; set; }
        public string Mobile { get; set; }
        public string Fax { get; set; }
        public string Email { get; set; }
        public string Website { get; set; }
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        /// <summary>
        /// Taf_ID is nullable but Mat_ID is not, so Mat_ID always holds a value and reads zero when
        /// never set.
        /// </summary>
        public long? Taf_ID { get; set; }
        public long Mat_ID { get; set; }
        public int? Pro_ID_City { get; set; }
        public string Description { get; set; }
    }
}
