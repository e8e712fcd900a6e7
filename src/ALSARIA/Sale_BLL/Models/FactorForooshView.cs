/*
 * A flat row model of settable properties, with no behaviour or validation.
 */
namespace ALSARIA.Sale_BLL.Models
{
	public class FactorForooshView
	{
		public int ID { get; set; }
		public long Mat_ID { get; set; }
		public int Code { get; set; }
		public int DailyNumber { get; set; }
		public int Tarikh { get; set; }
		public long Taf_ID_Moshtari { get; set; }
		public long Taf_Code_Moshtari { get; set; }
		public string Taf_Title_Moshtari { get; set; }
		public decimal MablaghKhales { get; set; }
		public string Sharh { get; set; }
		public int Dom_ID_Vaziat { get; set; }
		public string Dom_Title_Vaziat { get; set; }
		public string Kar_Title_Creator { get; set; }
		public int TarikhSabt { get; set; }
		public short SaatSabt { get; set; }
		/// <summary>
		/// NoteCount and the Vou_ fields are nullable, so null stays distinct from zero and readers
		/// must handle the missing case.
		/// </summary>
		public int? NoteCount { get; set; }
		public string Tavasot { get; set; }
		/// <summary>
		/// Selected is a plain bool, so it is false on construction.
		/// </summary>
		public bool Selected { get; set; }
		public int? Vou_ID { get; set; }
		public int? Vou_Code { get; set; }
		public int? Vou_Tarikh { get; set; }
	}
}
