/*
 * Mutable holder with no logic that carries five Vorood/Khorooj pairs as short values, each beside
 * a same-numbered nullable string property such as Vorood1String. The numeric and string
 * properties are set independently, so whatever fills this object must set both; nothing here
 * derives one from the other.
 */
namespace ALSARIA.EntityView
{
	public class TimeCardView
	{
		public int Code { get; set; }

		public int CodeTaghvim { get; set; }

		public int Tarikh { get; set; }

		public string? RoozHaftehString { get; set; }

		public long CodePersenel { get; set; }

		public long CodeHesabPersenel { get; set; }

		public string? NamePersenel { get; set; }

		/// <summary>
		/// The pairs are numbered 1 to 5 with no count field, so any pair left unset keeps the
		/// short default of 0.
		/// </summary>
		public short Vorood1 { get; set; }

		public short Khorooj1 { get; set; }

		public short Vorood2 { get; set; }

		public short Khorooj2 { get; set; }

		public short Vorood3 { get; set; }

		public short Khorooj3 { get; set; }

		public short Vorood4 { get; set; }

		public short Khorooj4 { get; set; }

		public short Vorood5 { get; set; }

		public short Khorooj5 { get; set; }

		public string? Vorood1String { get; set; }

		public string? Khorooj1String { get; set; }

		public string? Vorood2String { get; set; }

		public string? Khorooj2String { get; set; }

		public string? Vorood3String { get; set; }

		public string? Khorooj3String { get; set; }

		public string? Vorood4String { get; set; }

		public string? Khorooj4String { get; set; }

		public string? Vorood5String { get; set; }

		public string? Khorooj5String { get; set; }

		public short RoozHafteh { get; set; }

		public string? Sharh { get; set; }

		public short Vaziat { get; set; }

		public string? VaziatString { get; set; }

		public int CodeKarbar { get; set; }
	}
}
