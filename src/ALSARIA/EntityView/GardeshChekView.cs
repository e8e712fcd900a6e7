/*
 * Mutable row that carries numeric codes next to display names and an icon, with no logic
 * connecting any of them.
 */
namespace ALSARIA.EntityView;

public class GardeshChekView
{
  public int        Code { get; set; }
  public int        CodeChek { get; set; }
  public short        Vaziat { get; set; }
  public int       CodeKarbar { get; set; }
  public long       CodeBedehKar { get; set; }
  public long       CodeBestanKar { get; set; }
  public short       VaziatSanad { get; set; }
  public int        Tarikh { get; set; }
  public int        Saat { get; set; }
  /// <summary>
  /// These name properties sit beside CodeBestanKar, CodeBedehKar and CodeKarbar, but nothing in
  /// this class fills them or checks them against those codes.
  /// </summary>
  public string     VaziatName { get; set; }
  public string     NameBestanKar { get; set; }
  public string     NameBedehKar { get; set; }
  public string     NameKarbar { get; set; }
  public System.Drawing.Image IconSanad { get; set; }
  public string     Sharh { get; set; }
  /// <summary>
  /// Selected is a plain settable flag that starts as false; this class never changes it.
  /// </summary>
  public bool       Selected { get; set; }
}
