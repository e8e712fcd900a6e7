// The resource class Resource that 005 frmSortedDates reads (its .resx is missing): the column keys of its grid (the
// member names of the SortedDateView rows it binds) and the key names of its OK and exit buttons.
namespace ALSARIA.Resource
{
    public static partial class Resource
    {
        public const string DateCrm = "Tarikh";
        public const string TimeCrm = "Saat";
        public const string EnterKey = "Enter";
        public const string EscKey = "Esc";
    }
}
