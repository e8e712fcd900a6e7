// Texts and column names of the 163 screens (written from those screens): the texts are read from the
// shared message resources by their names (a missing entry reads as null; HTranslate.Translate gives
// the entry of its key, else the key itself); the column names are those of the rows' properties.
using ALSARIA.Entity;

namespace ALSARIA.Finance.TreasuryVoucher
{
    /// <summary>
    /// Translate never returns null: when GetLocalizedString gives null, the `?? key` returns the
    /// key itself, so a key with no entry comes back unchanged and can still be shown as text.
    /// </summary>
    internal static class HTranslate
    {
        internal static string Translate(string key) => FarsiMessages.GetLocalizedString(key) ?? key;
    }

    internal static class TranslateConstants
    {
        /// <summary>
        /// SelectFC holds a literal that differs from its own name, while SelectOrganization and
        /// Windows430 use nameof, so their values equal the member names; renaming either of those
        /// two members changes the key it holds.
        /// </summary>
        internal const string SelectFC = "SelectFinance_Cycle", SelectOrganization = nameof(SelectOrganization), Windows430 = nameof(Windows430);
    }

    /// <summary>frmFirstPeriodNoVoucher's column names (also its text keys).</summary>
    internal static class Columns
    {
        /// <summary>
        /// The three literals match property names of FirstPeriodNoVoucherModelView: HaveVoucher is
        /// "Selected", StringTarikh is "Tarikh" and Tafsili9Name is "Taf_Title". Price matches that
        /// model by nameof, so renaming a model property breaks the column lookup unless these
        /// values change with it.
        /// </summary>
        internal const string HaveVoucher = "Selected", Price = nameof(Price), StringTarikh = "Tarikh", Tafsili9Name = "Taf_Title",
            ShomareHesabVam = nameof(ShomareHesabVam), ShomareHesabAvalVamieNaghdi = nameof(ShomareHesabAvalVamieNaghdi),
            ShomareMoshtari = nameof(ShomareMoshtari), ShomareNamayandegi = nameof(ShomareNamayandegi),
            CorporateOrganization = nameof(CorporateOrganization), Branch = nameof(Branch);
        /// <summary>
        /// These are looked up again on every read and are not cached. Unlike HTranslate.Translate,
        /// they have no fallback to the key.
        /// </summary>
        internal static string DataIsEmpty => FarsiMessages.GetLocalizedString("ListIsEmpty");
        internal static string NoRowIsSelected => FarsiMessages.GetLocalizedString("NoSelectedRecord");
    }

    /// <summary>frmVojoohDaryaftiNoVoucher's column names.</summary>
    internal static class PRDefaultName
    {
        /// <summary>
        /// Each value equals its member name, and each of the nine matches a
        /// VojoohNoVoucherModelView property of the same name. Renaming a member here or there
        /// changes the column it names.
        /// </summary>
        internal const string Selected = nameof(Selected), ID = nameof(ID), NoePardakht_Text = nameof(NoePardakht_Text), Tarikh = nameof(Tarikh),
            NoeHesabText = nameof(NoeHesabText), FC_Title = nameof(FC_Title), CheckNo = nameof(CheckNo), BankShobeh_Title = nameof(BankShobeh_Title), Mablagh = nameof(Mablagh);
    }

    internal static class PRDefaultMessage
    {
        /// <summary>
        /// nameof yields the member's own name, so this reads the same "SelectFinance_Cycle" key as
        /// TranslateConstants.SelectFC and Terms.PleaseSelectYear.
        /// </summary>
        internal static string SelectFinance_Cycle => FarsiMessages.GetLocalizedString(nameof(SelectFinance_Cycle));
        internal static string SelectOrganization => FarsiMessages.GetLocalizedString(nameof(SelectOrganization));
    }

    internal static class Terms
    {
        /// <summary>
        /// Corporative, PleaseSelectYear, ChooseOrgFirstPlease, PleaseEnterData and
        /// Please_SelectDataRow use literal keys that other classes here share. Changing one
        /// literal moves only that member to a new key.
        /// </summary>
        internal static string NoSanadHazineh => FarsiMessages.GetLocalizedString(nameof(NoSanadHazineh));
        internal static string Corporative => FarsiMessages.GetLocalizedString("CorporateOrganization");
        internal static string Personal => FarsiMessages.GetLocalizedString(nameof(Personal));
        internal static string PleaseSelectYear => FarsiMessages.GetLocalizedString("SelectFinance_Cycle");
        internal static string ChooseOrgFirstPlease => FarsiMessages.GetLocalizedString("SelectOrganization");
        internal static string PleaseEnterData => FarsiMessages.GetLocalizedString("ListIsEmpty");
        internal static string Please_SelectDataRow => FarsiMessages.GetLocalizedString("NoSelectedRecord");
    }

    /// <summary>
    /// Members that use nameof look up a key equal to their own name. The ones with literals reuse
    /// keys that other classes read.
    /// </summary>
    internal static class MyResources
    {
        internal static string GardeshChequePardakhtiNoVoucher_frmGardeshChequePardakhtiNoVoucher => FarsiMessages.GetLocalizedString(nameof(GardeshChequePardakhtiNoVoucher_frmGardeshChequePardakhtiNoVoucher));
        internal static string ShSazman => FarsiMessages.GetLocalizedString("CorporateOrganization");
        internal static string ShGhayreSazman => FarsiMessages.GetLocalizedString(nameof(ShGhayreSazman));
        internal static string Entekhab => FarsiMessages.GetLocalizedString(nameof(Entekhab));
        internal static string Bank => FarsiMessages.GetLocalizedString(nameof(Bank));
        internal static string ShomareCheck => FarsiMessages.GetLocalizedString(nameof(ShomareCheck));
        internal static string Tarikh => FarsiMessages.GetLocalizedString(nameof(Tarikh));
        internal static string Bargash_ => FarsiMessages.GetLocalizedString(nameof(Bargash_));
        internal static string Takhir => FarsiMessages.GetLocalizedString(nameof(Takhir));
        internal static string XMarkaz => FarsiMessages.GetLocalizedString(nameof(XMarkaz));
        internal static string ProjectX => FarsiMessages.GetLocalizedString(nameof(ProjectX));
        /// <summary>
        /// This reads the "Price" entry, the same key that Columns.Price holds as a column name.
        /// </summary>
        internal static string Mablagh => FarsiMessages.GetLocalizedString("Price");
        internal static string ShGardeshChequePardakhti => FarsiMessages.GetLocalizedString(nameof(ShGardeshChequePardakhti));
        internal static string HichsanadiDKhrdidkardeidExist => FarsiMessages.GetLocalizedString(nameof(HichsanadiDKhrdidkardeidExist));
        /// <summary>
        /// These three long-named members resolve to the same keys as Terms.ChooseOrgFirstPlease,
        /// PleaseSelectYear and PleaseEnterData, so they show the same texts.
        /// </summary>
        internal static string LtfanSazmanraEntekhabKonidaLtfanDobareSeyError => FarsiMessages.GetLocalizedString("SelectOrganization");
        internal static string LtfanYekBazeMaliiraEntekhabKon => FarsiMessages.GetLocalizedString("SelectFinance_Cycle");
        internal static string Sanadhaxaliast => FarsiMessages.GetLocalizedString("ListIsEmpty");
    }
}
