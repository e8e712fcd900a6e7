/*
 * Plain data row for one cheque record with public get/set properties: bank details, amount, dates
 * held as int, debit and credit sides, status, creator and a Bar_ID link. It has no logic of its
 * own.
 */
namespace ALSARIA.Treasury_BLL.Models
{
public class CheckViewDaryafti
{
/// <summary>
/// Starts false on each new instance, as bool does by default.
/// </summary>
public bool Selected { get; set; }
public int ID { get; set; }
public int Code { get; set; }
public int TarikhDaryaft { get; set; }
public string ShebaCode { get; set; }
public string ShomarehChek { get; set; }
public string ShomarehHesab { get; set; }
public string NameBank { get; set; }
public string NameShobe { get; set; }
public int TarikhVosool { get; set; }
public decimal Mablagh { get; set; }
public string Dom_Title_VaziatChek { get; set; }
public int Dom_ID_VaziatChek { get; set; }
/// <summary>
/// The Taf_ID fields are strings here, while the matching Taf_Code fields are long.
/// </summary>
public string Taf_ID_Credit { get; set; }
public long Taf_Code_Credit { get; set; }
public string Taf_Title_Credit { get; set; }
public string Taf_ID_Debit { get; set; }
public long Taf_Code_Debit { get; set; }
public string Taf_Title_Debit { get; set; }
public string Sharh { get; set; }
public int Dom_ID_Vaziat { get; set; }
public string Dom_Title_Vaziat { get; set; }
public int Kar_ID_Creator { get; set; }
public string Kar_Title_Creator { get; set; }
public bool IsAvalDoreh { get; set; }
public string NamayeshBankGardesheChek { get; set; }
public int Bar_ID { get; set; }
public int TarikhSabt { get; set; }
/// <summary>Whether the cheque was already presented to the bank (frmChekDaryaftiView); no column holds it, so a loaded row reads false.</summary>
public bool IsRasGiri { get; set; }
} // public class CheckViewDaryafti
} // namespace HI.Treasury_BLL.Models
