/*
 * Maps a TaxShippingGood row to an object for Entity Framework, recording one shipped item under a
 * tax header. It derives from BaseClass, and each property simply stores and returns a
 * debugger-hidden backing field.
 */
using System.Diagnostics;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ALSARIA.Entity
{
    [Table("TaxShippingGood")]
    public class TaxShippingGood : BaseClass
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _id;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _taxHeaderId;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _sgid;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _sgt;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private TaxHeader _taxHeader;

        /// <summary>
        /// Identity generation means the database assigns this on insert and Entity Framework reads
        /// it back after saving, so a new instance holds 0 until then.
        /// </summary>
        [Key]
        [Required]
        [DisplayName("شناسه جدول")]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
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
        /// Non-nullable foreign key bound by the TaxHeader navigation, so each shipped good must
        /// belong to a header.
        /// </summary>
        public int TaxHeader_ID
        {
            get
            {
                return _taxHeaderId;
            }
            set
            {
                _taxHeaderId = value;
            }
        }

        /// <summary>
        /// The lower-case property names map to same-named columns by convention. Both strings are
        /// nullable and have no length limit set here.
        /// </summary>
        [DisplayName("شناسه کالا حمل شده")]
        public string sgid
        {
            get
            {
                return _sgid;
            }
            set
            {
                _sgid = value;
            }
        }

        [DisplayName("شرح کالا حمل شده")]
        public string sgt
        {
            get
            {
                return _sgt;
            }
            set
            {
                _sgt = value;
            }
        }

        [ForeignKey("TaxHeader_ID")]
        public virtual TaxHeader TaxHeader
        {
            get
            {
                return _taxHeader;
            }
            set
            {
                _taxHeader = value;
            }
        }

    }
}
