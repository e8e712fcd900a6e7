/*
 * Plain data holder with no logic: a row keyed by Code and CodeSanad, carrying CodeKol, CodeMoin,
 * up to three nullable tafsili codes, two decimal amounts and a Mandeh value.
 */
using System;

#nullable disable
namespace ALSARIA.Finance.CorporateAccounting_BLL.Models
{
  public class CloseFinance_CycleMovaghatView
  {
    public int Code { get; set; }

    public int CodeSanad { get; set; }

    public int CodeKol { get; set; }

    public int CodeMoin { get; set; }

    public long? codeTafsili { get; set; }

    public long? codeTafsili2 { get; set; }

    public long? codeTafsili3 { get; set; }

    public Decimal MablaghBedehkar { get; set; }

    public Decimal MablaghBestankar { get; set; }

    public Decimal Mandeh { get; set; }
  }
}
