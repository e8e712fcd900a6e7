/*
 * Holds one nested sidebar menu entry with a parent id, and without the type and children of the
 * top-level entry. Every property directly reads and writes a private field with no validation.
 * This class has no list of its own, so these two types describe a menu at most two levels deep.
 */
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;

namespace ALSARIA.Common_BLL.Models
{
    public class SidenavMenuModelViewChild
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _id;

        /// <summary>
        /// Stores the parent entry's id as a plain int, so 0 cannot be told apart from unset, and
        /// nothing checks that a matching parent exists.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _parentId;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _name;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _url;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _icon;

        /// <summary>
        /// Defaults to false, so the child opens in the same window unless set.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _isBlank;

        /// <summary>
        /// شماره منحصربفرد زیرمنو در سایدبار
        /// </summary>
        public int id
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
        /// شماره منحصربفرد والد
        /// </summary>
        public int parent_id
        {
            get
            {
                // The property is named parent_id while its field is _parentId, so callers and any
                // name-based mapping must use the underscored public name.
                return this._parentId;
            }
            set
            {
                this._parentId = value;
            }
        }

        /// <summary>
        /// نام زیرمنو در سایدبار
        /// </summary>
        public string name
        {
            get
            {
                return this._name;
            }
            set
            {
                this._name = value;
            }
        }

        /// <summary>
        /// آدرس زیرمنو در سایدبار
        /// </summary>
        public string url
        {
            get
            {
                return this._url;
            }
            set
            {
                this._url = value;
            }
        }

        /// <summary>
        /// آیکن زیرمنو در سایدبار
        /// </summary>
        public string icon
        {
            get
            {
                return this._icon;
            }
            set
            {
                this._icon = value;
            }
        }

        /// <summary>
        /// در پنجره جدید باز شود؟
        /// </summary>
        public bool isBlank
        {
            get
            {
                return this._isBlank;
            }
            set
            {
                this._isBlank = value;
            }
        }
    }
}
