/*
 * Defines the Partner entity, mapped to the Partner table, as private debugger-hidden fields
 * exposed through properties that only pass values through, with no logic or validation. Unlike
 * Page, its key is generated by the database, and most of its properties are non-nullable value
 * types, so a new instance holds 0 in them rather than null. Only ProfitRate, Description and Guid
 * can hold null.
 */
using System;
using System.Diagnostics;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


namespace ALSARIA.Entity{
	#region Partner
	/// <summary>
	/// Derives from no class other than object, so nothing declared in BaseClass applies to
	/// Partner.
	/// </summary>
	[Table("Partner")]
	public class Partner
{
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private int _id;
        /// <summary>
        /// DatabaseGeneratedOption.Identity marks the key as produced by the database on insert, so
        /// a new Partner normally leaves ID at 0 and the database supplies the value.
        /// </summary>
        [Required()]
        [Key()]
        [DatabaseGenerated(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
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
        private long _matId;
        /// <summary>
        /// A non-nullable long here, whereas Page declares Mat_ID as long?, so a value read from a
        /// Page needs a null check before it is assigned to this property.
        /// </summary>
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
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private int _fcId;
        /// <summary>
        /// FC_ID, Pro_ID_VahedMali, Dom_ID_RowType and Code are non-nullable ints, so each one
        /// reads 0 until it is set.
        /// </summary>
        public int FC_ID
        {
            get
            {
                return _fcId;
            }
            set
            {
                _fcId = value;
            }
        }
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private int _proIdVahedMali;
        public int Pro_ID_VahedMali
        {
            get
            {
                return _proIdVahedMali;
            }
            set
            {
                _proIdVahedMali = value;
            }
        }
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private int _domIdRowType;
        public int Dom_ID_RowType
        {
            get
            {
                return _domIdRowType;
            }
            set
            {
                _domIdRowType = value;
            }
        }
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private long _tafId;
        /// <summary>
        /// A long rather than an int, so it can hold values above 2,147,483,647.
        /// </summary>
        public long Taf_ID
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
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private int _code;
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
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal _quantity;
        /// <summary>
        /// Quantity and Price are decimals, so products of them stay exact in base 10: 3 × 19.99
        /// gives exactly 59.97.
        /// </summary>
        public decimal Quantity
        {
            get
            {
                return _quantity;
            }
            set
            {
                _quantity = value;
            }
        }
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal _price;
        public decimal Price
        {
            get
            {
                return _price;
            }
            set
            {
                _price = value;
            }
        }
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal? _profitRate;
        /// <summary>
        /// The only nullable number in Partner, so here null (not set) and 0 are different states.
        /// </summary>
        public decimal? ProfitRate
        {
            get
            {
                return _profitRate;
            }
            set
            {
                _profitRate = value;
            }
        }
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _description;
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
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _guid;
        /// <summary>
        /// The property is named Guid and typed string, so inside Partner a bare Guid refers to
        /// this property and the System.Guid type has to be fully qualified there. No format check
        /// is done, so any string or null is accepted.
        /// </summary>
        public string Guid
        {
            get
            {
                return _guid;
            }
            set
            {
                _guid = value;
            }
        }

        /// <summary>
        /// The constructor has an empty body, so the strings and ProfitRate start as null and all
        /// other properties start at 0.
        /// </summary>
        public Partner()
        {
		} // end constructor

	}

  #endregion
}
