/*
 * Plain auto-properties hold one record, and nothing here keeps Noe and NoeString consistent with
 * each other.
 */
namespace ALSARIA.Common_BLL.Models;

public class YadAvariView
{
	public int ID { get; set; }

	public long Reference_ID { get; set; }

	public int Tarikh { get; set; }

	public short Noe { get; set; }

	public string NoeString { get; set; }

	public string Sharh { get; set; }

	public string Title { get; set; }
}
