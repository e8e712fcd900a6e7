/*
 * Property bag pairing a long CodeAmval, an int Tarikh and a decimal Mablagh.
 */
namespace ALSARIA.EntityView
{
	public class EstelakAmvalView
	{
		public long CodeAmval { get; set; }

		public int Tarikh { get; set; }

		public decimal Mablagh { get; set; }
	}
}
