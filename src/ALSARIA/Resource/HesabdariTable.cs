// Written for ALSARIA from its caller (102 frmPhonebookView): the table/column descriptor the phonebook screen
// names its grid columns, tree keys and SMS reference keys by. A column's _EnglishName (ColumnName) is the
// property the grid binds; its _Title is read from the program's string resources by "<Table>_<Column>"
// (a missing entry reads as an empty text, as in the Messages class).
namespace ALSARIA.Resource
{
    /// <summary>
    /// Pairs a table name with a column name; only the title depends on the table, and it is
    /// fetched again on every read.
    /// </summary>
    public class HesabdariColumn
    {
        private readonly string _table;

        public HesabdariColumn(string table, string name)
        {
            _table = table;
            _EnglishName = name;
        }

        /// <summary>
        /// The column name passed to the constructor; ColumnName returns this same string.
        /// </summary>
        public string _EnglishName { get; }

        public string ColumnName { get { return _EnglishName; } }

        /// <summary>
        /// The resource key joins table and column with an underscore, so PhoneBooks and Tel_Job
        /// give "PhoneBooks_Tel_Job". Nothing here caches the text, so each read calls
        /// ResourceText.Get again.
        /// </summary>
        public string _Title { get { return ResourceText.Get(_table + "_" + _EnglishName); } }
    }

    /// <summary>
    /// Each nested class holds the columns of one table, and every field passes that class's name
    /// as its table, so its title resolves under that name.
    /// </summary>
    public static class HesabdariTable
    {
        public static class PhoneBooks
        {
            /// <summary>
            /// Static readonly fields are built once, when the nested class is initialised, and
            /// every caller shares the same instances.
            /// </summary>
            public static readonly HesabdariColumn ID = new HesabdariColumn("PhoneBooks", "ID");
            public static readonly HesabdariColumn NoteCount = new HesabdariColumn("PhoneBooks", "NoteCount");
            public static readonly HesabdariColumn Name = new HesabdariColumn("PhoneBooks", "Name");
            public static readonly HesabdariColumn Taf_ID = new HesabdariColumn("PhoneBooks", "Taf_ID");
            public static readonly HesabdariColumn PhoneNumber = new HesabdariColumn("PhoneBooks", "PhoneNumber");
            public static readonly HesabdariColumn Tel_Job = new HesabdariColumn("PhoneBooks", "Tel_Job");
            public static readonly HesabdariColumn Tel_Home = new HesabdariColumn("PhoneBooks", "Tel_Home");
            public static readonly HesabdariColumn Mobile = new HesabdariColumn("PhoneBooks", "Mobile");
            public static readonly HesabdariColumn Email = new HesabdariColumn("PhoneBooks", "Email");
            public static readonly HesabdariColumn IsEmpty = new HesabdariColumn("PhoneBooks", "IsEmpty");
            public static readonly HesabdariColumn Special = new HesabdariColumn("PhoneBooks", "Special");
            public static readonly HesabdariColumn RAddress1 = new HesabdariColumn("PhoneBooks", "RAddress1");
            public static readonly HesabdariColumn RAddress2 = new HesabdariColumn("PhoneBooks", "RAddress2");
        }

        /// <summary>
        /// ID and Name repeat PhoneBooks' column names but carry a different table, so their titles
        /// come from "PhonebookGroups_ID" and "PhonebookGroups_Name", not the PhoneBooks keys.
        /// </summary>
        public static class PhonebookGroups
        {
            public static readonly HesabdariColumn ID = new HesabdariColumn("PhonebookGroups", "ID");
            public static readonly HesabdariColumn Name = new HesabdariColumn("PhonebookGroups", "Name");
            public static readonly HesabdariColumn Image = new HesabdariColumn("PhonebookGroups", "Image");
        }

        public static class PhonebookOtherNumbers
        {
            public static readonly HesabdariColumn Phone = new HesabdariColumn("PhonebookOtherNumbers", "Phone");
        }

        /// <summary>
        /// Has the same ColumnName as PhoneBooks.Tel_Job and binds the same property name, yet its
        /// title is read from "Personals_Tel_Job".
        /// </summary>
        public static class Personals
        {
            public static readonly HesabdariColumn Tel_Job = new HesabdariColumn("Personals", "Tel_Job");
        }

        public static class SmsLogs
        {
            public static readonly HesabdariColumn SmsReferenceType_ID = new HesabdariColumn("SmsLogs", "SmsReferenceType_ID");
            public static readonly HesabdariColumn SmsReferenceRow_ID = new HesabdariColumn("SmsLogs", "SmsReferenceRow_ID");
        }
    }
}
