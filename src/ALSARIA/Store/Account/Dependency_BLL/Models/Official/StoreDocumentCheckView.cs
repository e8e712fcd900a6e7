/*
 * Holds one store document found by the stock-row check: its code, its date as an integer and the
 * title of its document type. StoreAccountOfficialDal fills it and StoreAccountOfficialBll formats
 * it into an error line.
 */
using System.Diagnostics;

namespace ALSARIA.Store.Account.Dependency_BLL.Models.Official
{
    public class  StoreDocumentCheckView
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _code;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _date;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _pro_Title_DocType;

        public int Code
        {
            get { return _code; }

            set { _code = value; }
        }

        /// <summary>
        /// The date is kept as an int, and the BLL formats it with Types.DateFormat.
        /// </summary>
        public int Tarikh
        {
            get { return _date; }

            set { _date = value; }
        }

        public string Pro_Title_DocType
        {
            get { return _pro_Title_DocType; }

            set { _pro_Title_DocType = value; }
        }
    }
}
