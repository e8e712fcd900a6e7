/*
 * Maps a booth row in the Booth table, with long Taf_ID and Mat_ID references and contact details.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
namespace ALSARIA.Entity
{

    [Table("Booth")]
    public class Booth
    {
		/// <summary>
		/// The database does not generate ID, so the caller must assign it before the row is
		/// inserted.
		/// </summary>
		[Required]
        [Key]
		[DatabaseGenerated(DatabaseGeneratedOption.None)]
		public int ID { get; set; }
		public int Code { get; set; }
		public long Taf_ID { get; set; }
		public long Mat_ID { get; set; }
		public string Title { get; set; }
		public string Name { get; set; }
		public string Bio { get; set; }
		public string Address { get; set; }
		public string Tel { get; set; }
		public string Mobile { get; set; }
    }
}
