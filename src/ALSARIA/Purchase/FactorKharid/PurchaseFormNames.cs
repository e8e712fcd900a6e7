// Written for ALSARIA from frmFactorKharidAdd (.2/.3), which names these setting keys, texts and the settings
// group and no file holds them: the names under which its Setting rows are stored (each the member's own name),
// the texts of its messages. Descriptions is a hidden-string table (obfuscated keys zseNNN): it decodes nothing
// and gives empty text, as its values go to message boxes.
namespace ALSARIA.Purchase.FactorKharid
{
    public static class MenuIds
    {
        public const string Goods = "Goods";
    }

    public static class ControlNames
    {
        public static class Common
        {
            public static class CheckBox
            {
                public const string IsGoodsTotalThreeDigitsSeperated = "IsGoodsTotalThreeDigitsSeperated";
                public const string chkUserMablaghPardakhtPrePayment = "chkUserMablaghPardakhtPrePayment";
            }

            public static class Form
            {
                public const string cbVisitor = "cbVisitor";
            }

            public static class Tafsili
            {
                public const string Visitor = "Visitor";
                public const string cmbTafsili1 = "cmbTafsili1";
            }

            public static class UserControlName
            {
                public const string Takhfif = "Takhfif";
            }
        }

        public static class Goods
        {
            public static class TabControlKala
            {
                public const string txtCodeBarcodePattern_Parse = "txtCodeBarcodePattern_Parse";
                public const string ucTafsiliCustomer = "ucTafsiliCustomer";
                public const string ucTafsiliFund = "ucTafsiliFund";
            }
        }

        public static class Purchase
        {
            public static class Bargeh
            {
                public const string FormName = "frmFactorKharidAdd";
                public const string GroupBoxTakhfifUjrat = "GroupBoxTakhfifUjrat";
                public const string cmbTafsili3 = "cmbTafsili3";
                public const string ucVahedMali = "ucVahedMali";
            }
        }
    }

    public static class Format
    {
        public static class Purchase
        {
            public static class FactorKharidAdd
            {
                /// <summary>The saved invoice's code ({0}) and tracking code ({1}).</summary>
                public const string MsgCode = "فاکتور با کد {0} و کد رهگیری {1} ثبت شد";
            }
        }
    }

    public static class Descriptions
    {
        public static string zse101 => string.Empty;
        public static string zse148 => string.Empty;
        public static string zse154 => string.Empty;
        public static string zse176 => string.Empty;
        public static string zse259 => string.Empty;
        public static string zse278 => string.Empty;
    }

    /// <summary>Kinds of basic data; the user-group kind names the group of a user's system settings.</summary>
    public enum BasicDataType
    {
        SystemicUserGroup = 1,
    }
}
