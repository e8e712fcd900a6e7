/*
 * Holds one report row as a flat set of settable properties. It has no logic, validation or
 * derived values, so whatever code builds it must fill each field and keep related fields
 * consistent.
 */
namespace ALSARIA.Store.Report_BLL.Models;

#region KartexData
/// <summary>
/// Each non-nullable string property starts as null through default!, which only silences the
/// compiler's nullable warning, so readers must still expect null until a value is assigned.
/// </summary>
public class KartexAnbar
{
    public int ID { get; set; }
    public int Code { get; set; }
    public int SDA_ID { get; set; }
    public int SDA_Code { get; set; }
    public int ToDate { get; set; }
    public int Tarikh { get; set; }
    public int Dom_ID_PriceType { get; set; }
    public string Dom_Title_PriceType { get; set; } = default!;
    public int Radif { get; set; }
    public int Reference_ID { get; set; }
    public int Reference_Code { get; set; }
    public int Reference_Date { get; set; }
    public int Reference_Time { get; set; }
    public int Dom_ID_Marja { get; set; }
    public string Dom_Title_Marja { get; set; } = default!;
    /// <summary>
    /// Taf_ID, Taf_Code and Taf_ID_Projeh are the only long fields; every other numeric identifier
    /// in the class is int.
    /// </summary>
    public long Taf_ID { get; set; }
    public long Taf_Code { get; set; }
    public string Taf_Title { get; set; } = default!;
    public int Pro_ID_GroohAshkhas { get; set; }
    public string Sharh { get; set; } = default!;
    public int Kar_ID_Creator { get; set; }
    public int Pro_ID_Anbar { get; set; }
    public int Pro_Code_Anbar { get; set; }
    public string Pro_Title_Anbar { get; set; } = default!;
    public int Kal_ID { get; set; }
    public string Kal_Code { get; set; } = default!;
    public string Kal_TechnicalCode { get; set; } = default!;
    public string Kal_Title { get; set; } = default!;
    public int Pro_ID_Unit { get; set; }
    /// <summary>
    /// Pro_Title_Unit is the one string declared nullable, so it carries no default! and callers
    /// are warned to check it.
    /// </summary>
    public string? Pro_Title_Unit { get; set; }
    public int Pro_ID_GroohKala { get; set; }
    public bool IsEntry { get; set; }
    /// <summary>
    /// Quantity fields such as Meghdar are double, while Fee and the Mablagh fields are decimal, so
    /// arithmetic mixing them needs an explicit cast.
    /// </summary>
    public double Meghdar { get; set; }
    public decimal Fee { get; set; }
    public decimal Reference_Price { get; set; }
    public decimal FeeTedad { get; set; }
    public decimal SumMablaghTedadVaredeh { get; set; }
    public decimal SumMablaghTedadSadereh { get; set; }
    public decimal Mablagh { get; set; }
    public int SaatSabt { get; set; }
    public double MeghdarVaredeh { get; set; }
    public double MeghdarSadereh { get; set; }
    /// <summary>
    /// MeghdarPack is a string, unlike the other Meghdar fields, so it cannot be summed with them.
    /// </summary>
    public string MeghdarPack { get; set; } = default!;
    public double MeghdarMandeh { get; set; }
    public decimal MablaghVaredeh { get; set; }
    public decimal MablaghBargashtBeAnbar { get; set; }
    public decimal MablaghSadereh { get; set; }
    public decimal MablaghJam { get; set; }
    public decimal MablaghMiangin { get; set; }
    public decimal MablaghMandeh { get; set; }
    public decimal MablaghJamVaredeh { get; set; }
    public decimal MablaghJamSadereh { get; set; }
    public long Taf_ID_Projeh { get; set; }
    public int Dom_ID_Restoration { get; set; }
    public string Dom_Title_Restoration { get; set; } = default!;
    public int Pro_ID_Size { get; set; }
    public int Pro_ID_Color { get; set; }
    public string Pro_Title_Size { get; set; } = default!;
    public string Pro_Title_Color { get; set; } = default!;

    /// <summary>
    /// When these int fields are left unassigned they read as zero, which looks the same as a
    /// stored zero.
    /// </summary>
    public int BD_ID { get; set; }
    public int Con_ID { get; set; }

    public int PP_ID { get; set; }
    public int PPI_ID { get; set; }
    public int Booth_ID { get; set; }

}
#endregion
