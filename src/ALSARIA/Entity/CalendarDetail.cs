/*
 * Holds one dated entry of a calendar in the CalendarDetail table, linked to it by Cal_ID, with
 * weekly and formal holiday flags.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ALSARIA.Entity
{

    [Table("CalendarDetail")]
    public class CalendarDetail
	{
		/// <summary>
		/// ID is not database-generated, so each entry needs a key assigned before insert.
		/// </summary>
		[Key]
		[Required]
		[DatabaseGenerated(DatabaseGeneratedOption.None)]
		public int ID { get; set; }

		public int Cal_ID { get; set; }

		/// <summary>
		/// The same date is kept twice: as the integer Tarikh and as the DateTime GTarikh.
		/// </summary>
		public int Tarikh { get; set; }
		public DateTime GTarikh { get; set; }
		public bool IsWeeklyHoliday { get; set; }
		public bool IsFormalHoliday { get; set; }
		public int Dom_ID_Day { get; set; }
		public string Description { get; set; }
		public int CodeKarbar { get; set; }
		public int TarikhSabt { get; set; }
		public short SaatSabt { get; set; }

	}
}
