/*
 * Plain property bag; its two enum-typed properties accept any underlying value, since nothing
 * here validates them.
 */
using ALSARIA.Enums;

namespace ALSARIA.EntityView
{
	public class MohasebehEstelakAddView
	{
		public long CodeAmval { get; set; }

		public long CodeHesabAmval { get; set; }

		public string? Name { get; set; }

		public int CodeGrooh { get; set; }

		public string? NameGrooh { get; set; }

		public NoeEstelak NoeEstelak { get; set; }

		public NoeGroohAmval NoeAmval { get; set; }

		public int TarikhKharid { get; set; }

		public decimal MablaghKharid { get; set; }

		/// <summary>
		/// This is a double, unlike the decimal MablaghKharid, so C# needs an explicit cast to
		/// combine them in arithmetic.
		/// </summary>
		public double NerkhEstelak { get; set; }
	}
}
