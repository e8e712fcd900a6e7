/*
 * Carries one row of the tafsili settings list: the tafsili's ID, code and title, the ID of the
 * tafsili property that links it, the linked account item's ID and title, an Acc_ID and a Seletced
 * flag. GetTafsiliNoAccountItem fills every field except Acc_ID and Seletced.
 */
using ALSARIA.Entity;
using System.Diagnostics;

namespace ALSARIA.Finance.AccountSetting_BLL.Models
{
    public class TafsiliSettingModelView
    {
        /// <summary>
        /// Each backing field is hidden from the debugger, so a debugger view lists only the
        /// properties and not each value twice.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _Seletced;

        public bool Seletced
        {
            get { return _Seletced; }
            set { _Seletced = value; }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private long _Taf_ID;

        /// <summary>
        /// The tafsili's ID, which the Dal uses to match link rows to list rows.
        /// </summary>
        public long Taf_ID
        {
            get { return _Taf_ID; }
            set { _Taf_ID = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private long _Taf_Code;

        public long Taf_Code
        {
            get { return _Taf_Code; }
            set { _Taf_Code = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _TP_ID;

        /// <summary>
        /// TP_ID, AI_ID and AI_Title keep their defaults (0, 0, null) for a tafsili that has no
        /// coding-special link.
        /// </summary>
        public int TP_ID
        {
            get { return _TP_ID; }
            set { _TP_ID = value; }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Taf_Title;

        public string Taf_Title
        {
            get { return _Taf_Title; }
            set { _Taf_Title = value; }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _Acc_ID;

        public int Acc_ID
        {
            get { return _Acc_ID; }
            set { _Acc_ID = value; }
        }
        

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _AI_ID;

        public int AI_ID
        {
            get { return _AI_ID; }
            set { _AI_ID = value; }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _AI_Title;

        public string AI_Title
        {
            get { return _AI_Title; }
            set { _AI_Title = value; }
        }

    }
}
