/*
 * Defines the Payam entity, mapped to the Payam table, as properties over debugger-hidden fields
 * with no behaviour of their own. Its key is assigned by the caller, its two strings may be null,
 * and its numeric properties are non-nullable int or short values that default to 0.
 */
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


namespace ALSARIA.Entity{
	#region Payam
	[Table("Payam")]
	public class Payam
{
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private int _id;
        /// <summary>
        /// DatabaseGeneratedOption.None means the caller must assign a unique ID before insert; a
        /// value left unset stays 0 and would clash with any other unset row.
        /// </summary>
        [Required()]
        [Key()]
        [DatabaseGenerated(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None)]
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
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _alrifen;
        /// <summary>
        /// Alrifen and Matn are unconstrained strings that start as null.
        /// </summary>
        public string Alrifen
        {
            get
            {
                return _alrifen;
            }
            set
            {
                _alrifen = value;
            }
        }
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _matn;
        public string Matn
        {
            get
            {
                return _matn;
            }
            set
            {
                _matn = value;
            }
        }
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private int _tarikh;
        /// <summary>
        /// Non-nullable here, unlike Page's Tarikh, so a Payam always carries a value, 0 when
        /// unset.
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
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private short _saat;
        /// <summary>
        /// A short holds values from -32768 to 32767, so an int needs an explicit cast to be
        /// assigned here; in an unchecked context, casting 40000 wraps it to -25536.
        /// </summary>
        public short Saat
        {
            get
            {
                return _saat;
            }
            set
            {
                _saat = value;
            }
        }
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private int _codeFerestande;
        /// <summary>
        /// CodeFerestande and CodeGirande are independent ints with no check between them, so both
        /// may hold the same value, or both stay 0 if never set.
        /// </summary>
        public int CodeFerestande
        {
            get
            {
                return _codeFerestande;
            }
            set
            {
                _codeFerestande = value;
            }
        }
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private int _codeGirande;
        public int CodeGirande
        {
            get
            {
                return _codeGirande;
            }
            set
            {
                _codeGirande = value;
            }
        }
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private short _domIdVaziat;
        /// <summary>
        /// A short here, while Page uses int? for Dom_ID_Status, so moving a value from one to the
        /// other needs a cast in one direction and a null check in the other.
        /// </summary>
        public short Dom_ID_Vaziat
        {
            get
            {
                return _domIdVaziat;
            }
            set
            {
                _domIdVaziat = value;
            }
        }

        /// <summary>
        /// The constructor has an empty body, so the strings start as null and every numeric
        /// property, including ID, starts at 0.
        /// </summary>
        public Payam()
        {
		} // end constructor

	}

  #endregion
}
