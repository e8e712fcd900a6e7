/*
 * Plain data holder with only an empty constructor and auto-properties: an ID, a Code, an integer
 * Tarikh, three decimal amounts, Mahiat and Sharh text, Kol identifiers and an integer Vaziat.
 */
using System;

#nullable disable
namespace ALSARIA.Finance.CorporateAccounting_BLL.Models
{
  public class DaftarKol
  {
    public DaftarKol()
    {
    }

    public int ID { get; set; }

    public int Code { get; set; }

    public int Tarikh { get; set; }

    public Decimal BedehKar { get; set; }

    public Decimal Bestankar { get; set; }

    public Decimal Mandeh { get; set; }

    public string Mahiat { get; set; }

    public int Kol_ID { get; set; }

    public string Kol_Code { get; set; }

    public string Sharh { get; set; }

    public int Vaziat { get; set; }
  }
}
