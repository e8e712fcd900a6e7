/*
 * Maps a TimeCardShiftChange row to an object for Entity Framework, holding a shift ID, a date
 * value, several related IDs and a description. Properties pass straight through to
 * debugger-hidden fields. No navigations are declared, so related rows are never loaded through
 * this class.
 */
using System.Diagnostics;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ALSARIA.Entity
{
    [Table("TimeCardShiftChange")]
    public class TimeCardShiftChange
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _id;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _code;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _domId;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private long _matId;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private long? _tafId;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? _wgId;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _shiftId;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _tarikh;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _description;

        /// <summary>
        /// DatabaseGeneratedOption.None means the database never supplies this value. Callers must
        /// set a unique ID before insert; otherwise a second new row left at 0 collides with the
        /// first.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Key]
        [Required]
        public int ID
        {
            get
            {
                return _id;
            }
            set
            {
                _id = value;
            }
        }

        /// <summary>
        /// A separate number from ID, and nothing in this class makes it unique.
        /// </summary>
        public int Code
        {
            get
            {
                return _code;
            }
            set
            {
                _code = value;
            }
        }

        public int Dom_ID
        {
            get
            {
                return _domId;
            }
            set
            {
                _domId = value;
            }
        }

        public long Mat_ID
        {
            get
            {
                return _matId;
            }
            set
            {
                _matId = value;
            }
        }

        /// <summary>
        /// Taf_ID and WG_ID are nullable, so these two links are optional. Mat_ID, Dom_ID and
        /// Shift_ID always hold a value, which is 0 when unset.
        /// </summary>
        public long? Taf_ID
        {
            get
            {
                return _tafId;
            }
            set
            {
                _tafId = value;
            }
        }

        public int? WG_ID
        {
            get
            {
                return _wgId;
            }
            set
            {
                _wgId = value;
            }
        }

        public int Shift_ID
        {
            get
            {
                return _shiftId;
            }
            set
            {
                _shiftId = value;
            }
        }

        /// <summary>
        /// Stored as an int, not a DateTime, so any date encoding is up to callers and is not
        /// validated here.
        /// </summary>
        public int Tarikh
        {
            get
            {
                return _tarikh;
            }
            set
            {
                _tarikh = value;
            }
        }

        /// <summary>
        /// Nullable string with no length limit set in this class.
        /// </summary>
        public string Description
        {
            get
            {
                return _description;
            }
            set
            {
                _description = value;
            }
        }
    }
}
