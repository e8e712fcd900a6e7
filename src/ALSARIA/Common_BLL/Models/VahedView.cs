/*
 * Holds one record with an int ID, an int Code, a title, a value kept as text, an active flag and
 * a type title. Every property reads and writes its own private field without validation, so the
 * defaults are 0, null and false until a caller sets them. Because Value is a string it can hold
 * any text, so callers that need a number must parse it and handle failure themselves.
 */
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;

namespace ALSARIA.Common_BLL.Models
{
    public class VahedView
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _id;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _code;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _title;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _value;

        /// <summary>
        /// Defaults to false, so a newly created instance counts as inactive until IsActive is set
        /// to true.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _isActive;

        /// <summary>
        /// Exposed through Dom_Title_Type, whose underscored name differs from the other
        /// properties, so callers must use that exact spelling.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _domTitleType;

        /// <summary>
        /// شماره منحصربفرد
        /// </summary>
        public int ID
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
        /// کد واحد
        /// </summary>
        public int Code
        {
            get
            {
                return this._code;
            }
            set
            {
                this._code = value;
            }
        }

        /// <summary>
        /// عنوان واحد
        /// </summary>
        public string Title
        {
            get
            {
                return this._title;
            }
            set
            {
                this._title = value;
            }
        }

        /// <summary>
        /// اندازه واحد
        /// </summary>
        public string Value
        {
            get
            {
                return this._value;
            }
            set
            {
                this._value = value;
            }
        }

        /// <summary>
        /// آیا واحد قابل استفاده می باشد
        /// </summary>
        public bool IsActive
        {
            get
            {
                return this._isActive;
            }
            set
            {
                this._isActive = value;
            }
        }

        /// <summary>
        /// نوع مقدار صنعتی
        /// </summary>
        public string Dom_Title_Type
        {
            get
            {
                return this._domTitleType;
            }
            set
            {
                this._domTitleType = value;
            }
        }

    }
}
