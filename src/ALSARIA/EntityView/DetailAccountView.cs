/*
 * Holds flat data shapes for items, packs, item groups, account groups and account levels, with no
 * behavior beyond storing properties. A few read-only properties turn a stored numeric code into a
 * localized label from the XkvAuth resource class on every read, so only the numeric field needs
 * setting. The code-to-label mappings are fixed inside the getters. Codes outside a mapping fall
 * back to a default label or to an empty string, depending on the class.
 */
namespace ALSARIA.EntityView;

public class EtelaateTakmiliView
{
    public int Code { get; set; }

    public string Name { get; set; }
    public string NoeBargeh { get; set; }
    public string Sath { get; set; }
}
public class PackView
{
    public int Code { get; set; }

    public string Name { get; set; }

    public string NameVahed { get; set; }

    public double Meghdar { get; set; }
    public int CodeVahed { get; set; }
}
public class Pack2View
{
    public int Code { get; set; }

    public string Name { get; set; }

    public string NameVahed { get; set; }

    public string NamePack { get; set; }

    public double Meghdar { get; set; }
    public int CodeVahed { get; set; }
    public int CodePack { get; set; }
}
public class GrooheKalaView
{
    public int Code { get; set; }

    public string Name { get; set; }
    public string NameGrooh1 { get; set; }
    public string NameGrooh2 { get; set; }
    public string NameGrooh3 { get; set; }
    public string NameGrooh4 { get; set; }
    public int CodeGrooh1 { get; set; }
    public int CodeGrooh2 { get; set; }
    public int CodeGrooh3 { get; set; }
    public int CodeGrooh4 { get; set; }
}
public class GrooheKalaViewList
{
    public int Code { get; set; }
    public string Name { get; set; }
}
public class GrooheHesabView
{
    public int ID { get; set; }
    public int Code { get; set; }

    public string Name { get; set; }
    /// <summary>
    /// Label derived from Noe: 57 gives the DEBTOR text, 58 the CREDITOR text, and any other value,
    /// including an unset 0, the None text.
    /// </summary>
    public string NoeHesab
    {
        get
        {
            return Noe == 57 ? XkvAuth.Resources.Locale.Resources.DEBTOR : Noe == 58 ? XkvAuth.Resources.Locale.Resources.CREDITOR : XkvAuth.Resources.Locale.Resources.None;
        }
    }
    public int Noe { get; set; }
}

/// <summary>
/// Unlike GrooheHesabView, Code here is a string and the label is a settable NoeString rather than
/// being computed from Noe, so the two can disagree.
/// </summary>
public class GrooheHesabNewView
{
    public int ID { get; set; }
    public string Code { get; set; }
    public string Title { get; set; }
    public int Noe { get; set; }
    public string NoeString { get; set; }
}
public class KolView
{
    public long Code { get; set; }
    public long CodeHesab { get; set; }
    public string Name { get; set; }
    public string NameGrooh { get; set; }
    /// <summary>
    /// Read-only label from NoeMandeInt: 61 through 65 map in order to DEBTOR, CREDITOR,
    /// DEBTOR_OTHER, CREDITOR_OTHER and IRRELEVANT, while any other value, such as an unset 0,
    /// yields an empty string.
    /// </summary>
    public string NoeMande
    { 
        get {
            return NoeMandeInt == 61 ? XkvAuth.Resources.Locale.Resources.DEBTOR : NoeMandeInt == 62 ? XkvAuth.Resources.Locale.Resources.CREDITOR :NoeMandeInt == 63 ? XkvAuth.Resources.Locale.Resources.DEBTOR_OTHER: NoeMandeInt == 64 ? XkvAuth.Resources.Locale.Resources.CREDITOR_OTHER: NoeMandeInt == 65 ? XkvAuth.Resources.Locale.Resources.IRRELEVANT : string.Empty; 
        }
    }
    /// <summary>
    /// There is no empty fallback here: 67 through 73 each pick a label, and every other value, for
    /// example 0 or 66, gets the BUDGET_ITEMS_INCOME text.
    /// </summary>
    public string MahiatHesab
    {
        get
        {
            return MahiatHesabInt == 67 ? XkvAuth.Resources.Locale.Resources.GENERAL_ASSETS :
                MahiatHesabInt == 68 ? XkvAuth.Resources.Locale.Resources.NONASSETS_GENERAL :
                MahiatHesabInt == 69 ? XkvAuth.Resources.Locale.Resources.ONGOING_OPERATIONS :
                MahiatHesabInt == 70 ? XkvAuth.Resources.Locale.Resources.CLOSING_ACCOUNTS :
                MahiatHesabInt == 71 ? XkvAuth.Resources.Locale.Resources.ADJUSTED_ARTICLES :
                MahiatHesabInt == 72 ? XkvAuth.Resources.Locale.Resources.CONSOLIDATION_ITEMS:
                MahiatHesabInt == 73 ? XkvAuth.Resources.Locale.Resources.BUDGET_ITEMS_EXPENDITURE: XkvAuth.Resources.Locale.Resources.BUDGET_ITEMS_INCOME;
        }
    }
    /// <summary>
    /// These fields are short, so stored codes must fit that range; the NoeMande and MahiatHesab
    /// labels above are read from them.
    /// </summary>
    public short NoeMandeInt { get; set; }
    public short MahiatHesabInt { get; set; }
    public int CodeGrooh { get; set; }
}
public class MoinView
{
    public long Code { get; set; }
    public long CodeHesab { get; set; }
    public string Name { get; set; }
    public string NameGrooh { get; set; }
    public string NameKol { get; set; }
    /// <summary>
    /// Repeats the 61 to 65 mapping from KolView.NoeMande, with an empty string for anything else;
    /// changing one copy does not change the other.
    /// </summary>
    public string NoeMande
    {
        get
        {
            return NoeMandeInt == 61 ? XkvAuth.Resources.Locale.Resources.DEBTOR : NoeMandeInt == 62 ? XkvAuth.Resources.Locale.Resources.CREDITOR : NoeMandeInt == 63 ? XkvAuth.Resources.Locale.Resources.DEBTOR_OTHER : NoeMandeInt == 64 ? XkvAuth.Resources.Locale.Resources.CREDITOR_OTHER : NoeMandeInt == 65 ? XkvAuth.Resources.Locale.Resources.IRRELEVANT : string.Empty;
        }
    }
    public int CodeGrooh { get; set; }
    public long CodeKol { get; set; }
    public long CodeHesabKol { get; set; }
    public short NoeMandeInt { get; set; }
}
