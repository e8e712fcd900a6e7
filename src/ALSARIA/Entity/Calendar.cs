/*
 * Describes one calendar in the Calendar table, with a leap-year flag, a Dom_ID_BeginDay reference
 * and registration fields.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


namespace ALSARIA.Entity
{

    [Table("Calendar")]
    public class Calendar
	{
		/// <summary>
		/// The key is not database-generated and must be supplied by the caller.
		/// </summary>
		[Key]
		[Required]
		[DatabaseGenerated(DatabaseGeneratedOption.None)]
		public int ID { get; set; }
		public int Code { get; set; }
		public string Title { get; set; }
		public bool IsLeapYear { get; set; }
		public int Dom_ID_BeginDay { get; set; }
		public string Description { get; set; }
		public int CodeKarbar { get; set; }
		public int TarikhSabt { get; set; }
		/// <summary>
		/// SaatSabt is a short here, while BillingProperty stores it as an int.
		/// </summary>
		public short SaatSabt { get; set; }
		
	}
}
