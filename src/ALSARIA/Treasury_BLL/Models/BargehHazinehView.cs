/*
 * Plain data row with public get/set properties for one record: amounts, debit and credit sides,
 * status, creator, entry time and nullable Vou_ fields that stay null when no value is set. Its
 * only logic is in AttachmentCount, which hides counts that are not positive.
 */
namespace ALSARIA.Treasury_BLL.Models
{
public class BargehHazinehView
{
/// <summary>
/// Backing field for AttachmentCount; it keeps the raw value as set, including zero or negatives.
/// </summary>
private int? attachmentCount;
public bool Selected { get; set; }
public int ID { get; set; }
public int Code { get; set; }
public long Mat_ID { get; set; }
public int? NoteCount { get; set; }
public int Tarikh { get; set; }
public decimal Price { get; set; }
public decimal PriceVat { get; set; }
public decimal PriceSum { get; set; }
public decimal PriceWage { get; set; }
public int Pro_ID_GroohHazineh { get; set; }
public string Pro_Title_GroohHazineh { get; set; }
public int Pro_ID_GroohKhadamat { get; set; }
public string Pro_Title_GroohKhadamat { get; set; }
public long Taf_ID_Debit { get; set; }
public long Taf_Code_Debit { get; set; }
public string Taf_Title_Debit { get; set; }
public long Taf_Code_Credit { get; set; }
public string Taf_Title_Credit { get; set; }
public long Taf_ID_Credit { get; set; }
public string Sharh { get; set; }
public int Dom_ID_Vaziat { get; set; }
public string Dom_Title_Vaziat { get; set; }
public int Kar_ID_Creator { get; set; }
public string Kar_Title_Creator { get; set; }
public int TarikhSabt { get; set; }
public short SaatSabt { get; set; }
public int? Vou_ID { get; set; }
public int? Vou_Code { get; set; }
public int? Vou_Tarikh { get; set; }
public string AI_Title_Credit { get; set; }
public string AI_Title_Debit { get; set; }
public int? AttachmentCount
{
// Comparing null with 0 gives false, so null stays null; 0 or -2 read back as null, while 3 reads
// back as 3.
get { return attachmentCount <= 0 ? null : attachmentCount; }
set { attachmentCount = value; }
}
} // public class BargehHazinehView
} // namespace HI.Treasury_BLL.Models
