/*
 * Mutable property bag with no logic; the int Dom_ID_Day and nullable Dom_ID_DayString are set
 * independently, so nothing here keeps them consistent.
 */
namespace ALSARIA.EntityView
{
	public class CalendarDetailView
	{
		public int Cal_ID { get; set; }

		public int Cal_Code { get; set; }

		public int ID { get; set; }

		public int Tarikh { get; set; }

		public int Dom_ID_Day { get; set; }

		public string? Dom_ID_DayString { get; set; }

		public bool IsWeeklyHoliday { get; set; }

		public bool IsFormalHoliday { get; set; }

		public string? Description { get; set; }

		public int CodeKarbar { get; set; }
	}
}
