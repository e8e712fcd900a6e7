// Column names of a phone number row, as the phone number picker (102 frmPhonebookItemView) names its grid columns.
namespace ALSARIA.Entity
{
    public partial class PhoneNumber
    {
        public static class Columns
        {
            public const string ID = "ID";
            public const string Dom_ID_Noe = "Dom_ID_Noe";
            public const string Phone = "Phone";
        }
    }
}

namespace ALSARIA.EntityView
{
    public partial class PhoneNumberView
    {
        public static class Columns
        {
            public const string Phone = "Phone";
        }
    }
}
