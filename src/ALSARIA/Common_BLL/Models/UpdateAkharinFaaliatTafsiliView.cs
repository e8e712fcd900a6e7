/*
 * Carries a long ID and an int MaxDate as one unit. Both properties read and write private fields
 * without checks, and both default to 0 until set.
 */
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;

namespace ALSARIA.Common_BLL.Models
{
    /// <summary>
    /// برای آپدیت فیلد آخرین فعالیت
    /// </summary>
    public class UpdateAkharinFaaliatTafsiliView
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private long _id;

        /// <summary>
        /// MaxDate is held as an int rather than a DateTime, so any conversion to or from a
        /// calendar date happens outside this class.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _maxDate;

        /// <summary>
        /// ایدی تفصیلی
        /// </summary>
        public long ID
        {
            get
            {
                return this._id;
            }
            set
            {
                this._id = value;
            }
        }

        /// <summary>
        /// حداکثر تاریخ
        /// </summary>
        public int MaxDate
        {
            get
            {
                return this._maxDate;
            }
            set
            {
                this._maxDate = value;
            }
        }
    }
}
