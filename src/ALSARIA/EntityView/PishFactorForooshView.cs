/*
 * Settable properties only, with no validation; JamFactor is a stored decimal and is not computed
 * from any other field here.
 */
namespace ALSARIA.EntityView;

public class PishFactorForooshView
{
  public int        Code { get; set; }
  public int        CodeBargeh { get; set; }
  public int        Tarikh { get; set; }
  public long       CodeMoshtari { get; set; }
  public string     NameMoshtari { get; set; }
  public decimal    JamFactor { get; set; }
  public System.Drawing.Image     VaziatIcon { get; set; }
  public string     Sharh { get; set; }
  /// <summary>
  /// CodeHesabVisitor and CodeVisitor are two separate long values, and NameVisitor is not derived
  /// from either.
  /// </summary>
  public long CodeHesabVisitor { get; set; }
  public string NameVisitor { get; set; }
  public short Vaziat { get; set; }
  public int CodeSanadHesabdari { get; set; }
  public int CodeKarbar { get; set; }
  public int TarikhSabt { get; set; }
  /// <summary>
  /// SaatSabt is a short while TarikhSabt is an int, so the two values are stored at different
  /// widths.
  /// </summary>
  public short SaatSabt { get; set; }
  public long CodeVisitor { get; set; }
}
