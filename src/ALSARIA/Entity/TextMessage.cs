/*
 * Maps a TextMessage row to an object for Entity Framework, holding one text with its sender,
 * receiver and body plus several integer reference and timestamp values. Every property passes
 * straight through to a debugger-hidden field. None of the ID columns carries a navigation or
 * ForeignKey attribute, so Entity Framework builds no relationships from this class.
 */
using System.Diagnostics;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ALSARIA.Entity
{
    [Table("TextMessage")]
    public class TextMessage
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _id;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _senderProfileId;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _receiver;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _body;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _karId;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _tarikhSabt;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _saatSabt;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _marjaId;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private long _referenceId;

        /// <summary>
        /// Assigned by the database on insert, so a new instance reads 0 until the save completes.
        /// </summary>
        [Required]
        [Key]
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

        public int Pro_ID_Sender
        {
            get
            {
                return _senderProfileId;
            }
            set
            {
                _senderProfileId = value;
            }
        }

        /// <summary>
        /// Receiver and Body are nullable strings with no length or format check in this class.
        /// </summary>
        public string Receiver
        {
            get
            {
                return _receiver;
            }
            set
            {
                _receiver = value;
            }
        }

        public string Body
        {
            get
            {
                return _body;
            }
            set
            {
                _body = value;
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

        /// <summary>
        /// TarikhSabt and SaatSabt are kept as plain int, not DateTime, so no conversion or range
        /// check happens in this class.
        /// </summary>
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

        public int SaatSabt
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

        /// <summary>
        /// Non-nullable, so a message with no referenced record stores 0 in Dom_ID_Marja and
        /// Reference_ID rather than null.
        /// </summary>
        public int Dom_ID_Marja
        {
            get
            {
                return _marjaId;
            }
            set
            {
                _marjaId = value;
            }
        }

        /// <summary>
        /// Declared long while the other IDs here are int, so values copied from int columns widen
        /// without loss.
        /// </summary>
        public long Reference_ID
        {
            get
            {
                return _referenceId;
            }
            set
            {
                _referenceId = value;
            }
        }

    }
}
