/*
 * Holds one row of goods data as plain settable values. Each value sits in a private backing field
 * behind a get/set property that stores whatever it is given without checks. Unset ints read as 0
 * and unset strings as null.
 */
using System.Diagnostics;

namespace ALSARIA.TafsiliPack_BLL.Models
{
	public class ManagementAccountGoodsView
	{
		/// <summary>
		/// Hiding each backing field from the debugger's variable windows means every value shows
		/// up once there, under its property, rather than twice.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool selected;
		/// <summary>
		/// Selected starts as false. It is the only flag on the row, and nothing in this class
		/// reads it.
		/// </summary>
		public bool Selected { get { return selected; } set { selected = value; } }

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int kalId;
		public int Kal_ID { get { return kalId; } set { kalId = value; } }

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int proIdUnit;
		public int Pro_ID_Unit { get { return proIdUnit; } set { proIdUnit = value; } }

		/// <summary>
		/// Kal_Code is a string, while Pro_Code_Anbar below is an int. Comparing or joining the two
		/// codes needs an explicit conversion.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string kalCode;
		public string Kal_Code { get { return kalCode; } set { kalCode = value; } }

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string kalTitle;
		public string Kal_Title { get { return kalTitle; } set { kalTitle = value; } }

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int proIdAnbar;
		public int Pro_ID_Anbar { get { return proIdAnbar; } set { proIdAnbar = value; } }

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int proCodeAnbar;
		public int Pro_Code_Anbar { get { return proCodeAnbar; } set { proCodeAnbar = value; } }

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string proTitleAnbar;
		public string Pro_Title_Anbar { get { return proTitleAnbar; } set { proTitleAnbar = value; } }

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int domIdRestoration;
		public int Dom_ID_Restoration { get { return domIdRestoration; } set { domIdRestoration = value; } }

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string domTitleRestoration;
		public string Dom_Title_Restoration { get { return domTitleRestoration; } set { domTitleRestoration = value; } }

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int proIdSize;
		public int Pro_ID_Size { get { return proIdSize; } set { proIdSize = value; } }

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string proTitleSize;
		public string Pro_Title_Size { get { return proTitleSize; } set { proTitleSize = value; } }

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int proIdColor;
		public int Pro_ID_Color { get { return proIdColor; } set { proIdColor = value; } }

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string proTitleColor;
		public string Pro_Title_Color { get { return proTitleColor; } set { proTitleColor = value; } }

		/// <summary>
		/// Quantity is a double and AvgPrice a decimal. Multiplying them for a total needs a cast
		/// first, because C# has no implicit conversion between double and decimal.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private double quantity;
		public double Quantity { get { return quantity; } set { quantity = value; } }

		/// <summary>
		/// AvgPrice is stored as given. No average is computed here, so whoever fills the row
		/// supplies the value.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal avgPrice;
		public decimal AvgPrice { get { return avgPrice; } set { avgPrice = value; } }
	}
}
