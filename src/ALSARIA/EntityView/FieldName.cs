// Written for ALSARIA from its callers (053 FrmSupportView, 081 FrmTaskView, 120 voucher forms): the names of
// the members a grid column binds to (IntializeGrid.NameEnglishCol, GetCurrentCode), each the member's own name.
namespace ALSARIA.EntityView
{
    public static class FieldName
    {
        public const string ID = "ID";
        public const string Title = "Title";
        public const string TitleTask = "TitleTask";
        public const string Description = "Description";
        public const string DateTimeMilady = "DateTimeMilady";
        public const string DateTimeShamsi = "DateTimeShamsi";
        public const string OrganizationTitle = "OrganizationTitle";
        public const string Selected = "Selected";
        public const string TypeTitle = "TypeTitle";
        public const string NOSanad = "NOSanad";
        public const string NoePardakht = "NoePardakht";
        public const string Shomare_Daftarche_Check = "Shomare_Daftarche_Check";
    }
}
