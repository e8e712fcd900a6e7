/*
 * Settable fields only; NoeString is a separate string beside the short Noe, and nothing keeps the
 * two in agreement.
 */
namespace ALSARIA.EntityView;

public class YadAvariView
{
  public int Code { get; set; }
  public int Radif { get; set; }
  public int Tarikh { get; set; }
  public short Noe { get; set; }
  public string NoeString { get; set; }
  public string Sharh { get; set; }
  public string Title { get; set; }
}
