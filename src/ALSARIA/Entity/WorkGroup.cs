using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace ALSARIA.Entity
{
	/// <summary>
	/// گروه کاری
	/// </summary>
	[Table("WorkGroup")]
	public class WorkGroup
	{

			/// <summary>
			/// شماره
			/// </summary>
			[Required]
			[Key]
			[DatabaseGenerated(DatabaseGeneratedOption.None)]
			public int ID { get; set; }
		
			/// <summary>
			/// کد
			/// </summary>
			public int Code { get; set; }
		
			/// <summary>
			/// عنوان
			/// </summary>
			public string Title { get; set; }
		
			/// <summary>
			/// دوره چرخشی روزانه
			/// </summary>
			public int PeriodCirculation { get; set; }
		
			/// <summary>
			/// تاریخ مبدا
			/// </summary>
			public int TarikhBase { get; set; }
		
			/// <summary>
			/// تاریخ مبدا
			/// </summary>
			public System.DateTime TarikhBaseG { get; set; }
		
			/// <summary>
			/// نوع تردد
			/// </summary>
			public int Dom_ID_EnterExitType { get; set; }
		
			/// <summary>
			/// شمارش تعطيلات رسمي
			/// </summary>
			public int Dom_ID_IsHolidayOfficialHoliday { get; set; }
		
			/// <summary>
			/// محاسبه مرخصی
			/// </summary>
			public int Dom_ID_CalcVacation { get; set; }
		
			/// <summary>
			/// تعداد روز مرخصی موظفی سالانه
			/// </summary>
			public double DayVacationCountInYear { get; set; }
		
			/// <summary>
			/// حداکثر ساعت مرخصی در روز
			/// </summary>
			public short HoursCountEqualOneDay { get; set; }
		
			/// <summary>
			/// حداکثر روز مرخصی باموافقت سالانه
			/// </summary>
			public int MaxDayVacationRequireInYear { get; set; }
		
			/// <summary>
			/// حداکثر روز مرخصی بدون موافقت سالانه
			/// </summary>
			public int MaxDayVacationNoRequireInYear { get; set; }
		
			/// <summary>
			/// حداکثر روز مرخصی استحقاقی سالانه
			/// </summary>
			public int MaxDayVacationSickInYear { get; set; }
		
			/// <summary>
			/// حداکثر مرخصی ماهیانه قابل کسر از حقوق پست سازمانی
			/// </summary>
			public double MaxWatchVacationInMonth { get; set; }
		
			/// <summary>
			/// حداکثر مرخصی ساعتی روزانه قابل کسر از حقوق پست سازمانی
			/// </summary>
			public double MaxWatchVacationInDay { get; set; }
		
			/// <summary>
			/// تعداد روز مرخصمی قابل انتقال به سال بعد
			/// </summary>
			public double DayVacationCountTransferToNextYear { get; set; }
		
			/// <summary>
			/// روش محاسبه اضافه کاري
			/// </summary>
			public int Dom_ID_CalcOvertime { get; set; }
		
			/// <summary>
			/// تقليل حداکثر اضافه کاري ماهيانه
			/// </summary>
			public int MaxOvertimeInMonth { get; set; }
		
			/// <summary>
			/// ضريب اضافه‌کاري روزهاي تعطيل
			/// </summary>
			public double CoefficientOvertimeInDayHoliday { get; set; }
		
			/// <summary>
			/// ضريب اضافه‌کاري در نوبت کاري تعطيل
			/// </summary>
			public double CoefficientOvertimeInShiftHoliday { get; set; }
		
			/// <summary>
			/// محاسبه اضافه کار قبل از ورود
			/// </summary>
			public int Dom_ID_CalcOvertimeBeforeEnter { get; set; }
		
			/// <summary>
			/// محاسبه اضافه کار بعد از خروج
			/// </summary>
			public int Dom_ID_CalcOvertimeAfterExit { get; set; }
		
			/// <summary>
			/// محاسبه اضافه کار در حين مرخصي
			/// </summary>
			public int Dom_ID_CalcOvertimeInPresenceOfVacation { get; set; }
		
			/// <summary>
			/// محاسبه اضافه کار در حين ماموريت
			/// </summary>
			public int Dom_ID_CalcOvertimeInPresenceOfMission { get; set; }
		
			/// <summary>
			/// محاسبه اضافه کار تعطيلات رسمي
			/// </summary>
			public int Dom_ID_CalcOvertimeInFormalHoliday { get; set; }
		
			/// <summary>
			/// محاسبه تغيير نوبت كاري
			/// </summary>
			public int Dom_ID_CalcShiftChange { get; set; }
		
			/// <summary>
			/// کد کاربر ثبت کننده
			/// </summary>
			public int CodeKarbar { get; set; }
		
			/// <summary>
			/// تاریخ ثبت
			/// </summary>
			public int TarikhSabt { get; set; }
		
			/// <summary>
			/// ساعت ثبت
			/// </summary>
			public short SaatSabt { get; set; }
		
		/// <summary>
		/// Every property keeps its type default here: Title stays null, counts, limits and
		/// overtime coefficients stay zero, and TarikhBaseG is DateTime.MinValue. Because ID is
		/// marked DatabaseGeneratedOption.None, the database never assigns it, so callers must set
		/// a unique ID before saving; two new groups left at zero collide on the key. Dom_ID fields
		/// are plain ints with no foreign key or navigation declared, so Entity Framework Core
		/// enforces no link or allowed range for them. TarikhBase as an int and TarikhBaseG as a
		/// DateTime hold the base date twice, and nothing in this class keeps the two in step.
		/// Non-nullable value columns are required by convention even without [Required], while
		/// Title as a string reference maps as nullable.
		/// </summary>
		public WorkGroup()
		{
		}


	}
}
