/*
 * Plain data holder with settable properties and no logic, so nothing here checks ranges, nulls or
 * duplicate codes; strings start as null.
 */
namespace ALSARIA.EntityView;

public class BankTafsiliView
{
    public long   CodeHesab  { get; set; }
    public string Name  { get; set; }
    public string NameShobe  { get; set; }
    public string ShomareHesab  { get; set; }
    public string Tel  { get; set; }
    public decimal  MojoodiAvalDore  { get; set; }
    public int  TedadDasteChek  { get; set; }
    /// <summary>
    /// Staus holds a System.Drawing.Image rather than a code or text.
    /// </summary>
    public System.Drawing.Image   Staus  { get; set; }
    public bool   IsActive  { get; set; }
    public long   Code  { get; set; }
}
