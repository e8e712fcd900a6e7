// Text classes, name constants and domain ids that the common-data forms (102) read and no file holds (their
// .resx files and constant classes are missing). Texts read the program's string resources by name (a missing
// entry reads as empty, as the images are blank); name constants are the permission/column names the forms
// compare with; ids are the Domain list ids of the seed.
namespace ALSARIA.Common
{
    /// <summary>Domain titles (FrmBranchAdd/View).</summary>
    public static class Domains
    {
        public static string Branch { get { return ALSARIA.Resource.ResourceText.Get("Branch"); } }
    }

    /// <summary>Toolbar and question texts (frmGroohAshkhasView).</summary>
    public static class FaLang
    {
        public static string ErsaleDaste { get { return ALSARIA.Resource.ResourceText.Get("ErsaleDaste"); } }
        public static string AddToroot { get { return ALSARIA.Resource.ResourceText.Get("AddToroot"); } }
        public static string Delete { get { return ALSARIA.Resource.ResourceText.Get("Delete"); } }
    }

    /// <summary>Titles and watermarks (frmGorooheHazinehaAdd).</summary>
    public static class TextMesseges
    {
        public static string EditMessage { get { return ALSARIA.Resource.ResourceText.Get("EditMessage"); } }
        public static string AddMessage { get { return ALSARIA.Resource.ResourceText.Get("AddMessage"); } }
        public static string BedonShomare { get { return ALSARIA.Resource.ResourceText.Get("BedonShomare"); } }
        public static string Shomare { get { return ALSARIA.Resource.ResourceText.Get("Shomare"); } }
    }

    /// <summary>The delete question (frmGorooheHazinehaView).</summary>
    public static class ConstMessage
    {
        public static string Delete { get { return ALSARIA.Resource.ResourceText.Get("Delete"); } }
    }

    /// <summary>Permission names of the expense-group form (AmaliateSystem.Name under OperationSystem.GorooheHazineha).</summary>
    public static class ConstMahdoodiat
    {
        public const string GorooheHazinehaAdd = "GorooheHazinehaAdd";
        public const string GorooheHazinehaEdit = "GorooheHazinehaEdit";
        public const string GorooheHazinehaDelete = "GorooheHazinehaDelete";
        public const string Refresh = "Refresh";
    }

    /// <summary>Permission names of the person-group form (AmaliateSystem.Name).</summary>
    public static class PermissionIDDB
    {
        public const string Common_EditGrouhAshkhas_1_1_2_1 = "Common_EditGrouhAshkhas_1_1_2_1";
        public const string Common_NewGrouhAshkhas_1_1_2_1 = "Common_NewGrouhAshkhas_1_1_2_1";
    }

    /// <summary>OtherProperty kinds (Dom_ID) of the person groups.</summary>
    public enum PublicDomains
    {
        GroohAshkhas_496 = 496
    }

    /// <summary>Column names the combo boxes bind to (FrmMenuAdd).</summary>
    public static class Fields
    {
        public const string ID = "ID";
        public const string Title = "Title";
    }

    /// <summary>Property names the combo boxes bind to (FrmRepairStructureDetailAdd).</summary>
    public static class CP
    {
        public const string ID = "ID";
        public const string Name = "Name";
    }

    /// <summary>The sample query the control-structure detail form starts its query editor with.</summary>
    public static class QueryHelp
    {
        public static string Query { get { return ALSARIA.Resource.ResourceText.Get("Query"); } }
    }

    public static class MyEnums
    {
        /// <summary>Domain list ids: the currency units list (1742) and the OtherProperty kind of currencies (883).</summary>
        public enum DomainNamesConstant
        {
            CurrencyUnit = 1742,
            CurrencyType = 883
        }
    }
}
