/*
 * Maps a UserRole row to an object for Entity Framework, pairing Rol_ID with Kar_ID and storing
 * TarikhSabt and SaatSabt values. Each property passes straight through to a debugger-hidden
 * field.
 */
using System.Diagnostics;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ALSARIA.Entity
{
    [Table("UserRole")]
    public class UserRole
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _id;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _rolId;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _karId;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _tarikhSabt;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private short _saatSabt;

        /// <summary>
        /// Not generated by the database, so callers must assign a unique ID before insert.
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
        /// Nothing in this class stops two rows from having the same Rol_ID and Kar_ID pair.
        /// </summary>
        public int Rol_ID
        {
            get
            {
                return _rolId;
            }
            set
            {
                _rolId = value;
            }
        }

        public int Kar_ID
        {
            get
            {
                return _karId;
            }
            set
            {
                _karId = value;
            }
        }

        public int TarikhSabt
        {
            get
            {
                return _tarikhSabt;
            }
            set
            {
                _tarikhSabt = value;
            }
        }

        /// <summary>
        /// Declared short, unlike the int SaatSabt in TextMessage, so values must fit between
        /// -32768 and 32767, and an int source needs an explicit cast.
        /// </summary>
        public short SaatSabt
        {
            get
            {
                return _saatSabt;
            }
            set
            {
                _saatSabt = value;
            }
        }
    }
}
