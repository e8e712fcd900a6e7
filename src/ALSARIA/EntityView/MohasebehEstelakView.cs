/*
 * Property bag with no logic; the short Vaziat and string VaziatString, like CodeSanad and
 * CodeSanadNamayeshi, are separate values that nothing here keeps aligned.
 */
namespace ALSARIA.EntityView
{
	public class MohasebehEstelakView
	{
		public int Code { get; set; }

		public int CodeBargeh { get; set; }

		public int Tarikh { get; set; }

		public short Vaziat { get; set; }

		public string? VaziatString { get; set; }

		public string? Sharh { get; set; }

		public int CodeSanad { get; set; }

		public int CodeSanadNamayeshi { get; set; }

		public int CodeKarbar { get; set; }
	}
}
