using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace ALSARIA.Entity
{
	/// <summary>
	/// يادآوري
	/// </summary>
	[Table("YadAvari")]
	public class YadAvari
	{

			/// <summary>
			/// شماره
			/// </summary>
			[Key]
			[Required]
			[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
			public int ID { get; set; }
		
			/// <summary>
			/// شماره كاربر
			/// </summary>
			public int Kar_ID { get; set; }
		
			/// <summary>
			/// تاريخ
			/// </summary>
			public int Tarikh { get; set; }
		
			/// <summary>
			/// وضعيت
			/// </summary>
			public short Dom_ID_Vaziat { get; set; }
		
			/// <summary>
			/// شرح
			/// </summary>
			public string Sharh { get; set; }
		
			/// <summary>
			/// تاريخ ثبت
			/// </summary>
			public int TarikhSabt { get; set; }
		
			/// <summary>
			/// ساعت ثبت
			/// </summary>
			public int SaatSabt { get; set; }
		
			/// <summary>
			/// نوع
			/// </summary>
			public short? Dom_ID_Noe { get; set; }
		
			/// <summary>
			/// شماره مرجع
			/// </summary>
			public int? Refrences_ID { get; set; }
		
			/// <summary>
			/// Taf_ID is a long, unlike the int references around it, and is nullable, so a
			/// reminder may carry no value here.
			/// </summary>
			public long? Taf_ID { get; set; }
		
			/// <summary>
			/// TarikhSarResid is non-nullable, so a reminder without a due date is stored as zero,
			/// not null.
			/// </summary>
			public int TarikhSarResid { get; set; }
		
			/// <summary>
			/// عنوان
			/// </summary>
			public string Title { get; set; }
		
		/// <summary>
		/// ID is database generated as Identity, so a new reminder saves with ID left at zero and
		/// Entity Framework Core fills it in after insert.
		/// </summary>
		public YadAvari()
		{
		}


	}
}
