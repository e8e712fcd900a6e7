/*
 * Maps one row of the PeopleProperty table: an assigned ID key, a Peo_ID, a RowType, an optional
 * Dom_ID and a string Value, plus TarikhSabt and SaatSabt integers. Fields are hidden from the
 * debugger and exposed through plain get/set properties. Unlike People, it has no base class and
 * no DisplayName or BrowserAudit metadata.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;
namespace ALSARIA.Entity
{
    [Table("PeopleProperty")]
    public class PeopleProperty
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _id;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _peoId;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _rowType;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? _domId;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _value;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _tarikhSabt;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private short _saatSabt;
        /// <summary>
        /// As in People, the key is not database-generated, so callers must assign ID before
        /// saving. Required cannot fail here, because an unset int is 0.
        /// </summary>
        [Required]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Key]
        public int ID
        {
            get => _id;
            set => _id = value;
        }
        /// <summary>
        /// Peo_ID is a non-nullable int with no navigation or ForeignKey attribute, so no
        /// relationship is declared in this class.
        /// </summary>
        public int Peo_ID
        {
            get => _peoId;
            set => _peoId = value;
        }
        public int RowType
        {
            get => _rowType;
            set => _rowType = value;
        }
        public int? Dom_ID
        {
            get => _domId;
            set => _domId = value;
        }
        public string Value
        {
            get => _value;
            set => _value = value;
        }
        public int TarikhSabt
        {
            get => _tarikhSabt;
            set => _tarikhSabt = value;
        }
        public short SaatSabt
        {
            get => _saatSabt;
            set => _saatSabt = value;
        }
    }
}
