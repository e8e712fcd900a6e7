// Field names (FN) of the entities whose names the received-cheque list (082 frmChekDaryaftiView) passes
// to its grid and to the user-setting lookup, written from those callers.
namespace ALSARIA.Entity
{
    public partial class DaryaftPardakht
    {
        public static class FN
        {
            public const string ID = nameof(DaryaftPardakht.ID);
            public const string Dom_ID_VaziatChek = nameof(DaryaftPardakht.Dom_ID_VaziatChek);
        }
    }

    public partial class Setting
    {
        public static class FN
        {
            public const string Key = "Key";
            public const string Dom_ID_Type = "Dom_ID_Type";
        }
    }

    public partial class Sanad
    {
        public static class FN
        {
            public const string Dom_ID_Type = "Dom_ID_Type";
        }
    }
}
