/*
 * Holds one row of tafsili remind data as settable properties over private backing fields. No
 * value is checked or derived, so consumers see exactly what was assigned. Unset strings read as
 * null and numbers as 0.
 */
using System.Diagnostics;

namespace ALSARIA.TafsiliPack_BLL.Models
{
	public class TafsiliRemindView
	{
		/// <summary>
		/// The same attribute pattern keeps each backing field out of the debugger's variable
		/// windows, so only the property is listed.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int id;
		public int ID { get { return id; } set { id = value; } }

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string fcCode;
		public string Fc_Code { get { return fcCode; } set { fcCode = value; } }

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string proIdVahehMaliTitle;
		public string Pro_ID_VahehMali_Title { get { return proIdVahehMaliTitle; } set { proIdVahehMaliTitle = value; } }

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string tafCode;
		public string Taf_Code { get { return tafCode; } set { tafCode = value; } }

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string tafTitle;
		public string Taf_Title { get { return tafTitle; } set { tafTitle = value; } }

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string tafTypeTitle;
		public string Taf_Type_Title { get { return tafTypeTitle; } set { tafTypeTitle = value; } }

		/// <summary>
		/// Tarikh is kept as a plain int. Any formatting or conversion has to happen in the code
		/// that reads it.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int tarikh;
		public int Tarikh { get { return tarikh; } set { tarikh = value; } }

		/// <summary>
		/// Price is a decimal, so sums over many rows avoid binary floating-point rounding.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal price;
		public decimal Price { get { return price; } set { price = value; } }

		/// <summary>
		/// NatureString and RowTypeString hold already formatted text, which is stored and returned
		/// unchanged.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string natureString;
		public string NatureString { get { return natureString; } set { natureString = value; } }

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string rowTypeString;
		public string RowTypeString { get { return rowTypeString; } set { rowTypeString = value; } }

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string domTitleNatureRemind;
		public string Dom_Title_NatureRemind { get { return domTitleNatureRemind; } set { domTitleNatureRemind = value; } }

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string domTitleVaziat;
		public string Dom_Title_Vaziat { get { return domTitleVaziat; } set { domTitleVaziat = value; } }
	}
}
