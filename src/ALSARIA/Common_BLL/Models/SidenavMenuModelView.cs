/*
 * Holds one top-level sidebar menu entry as a mutable set of values, each property reading and
 * writing its own private field with no checks, so null strings, zero ids and any text pass
 * through unchanged. Nested entries are kept as a list of SidenavMenuModelViewChild objects.
 * Nothing here ties a child's parent_id back to this entry's id, so callers that build the tree
 * must keep the two in step.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;

namespace ALSARIA.Common_BLL.Models
{
    public class SidenavMenuModelView
    {
        /// <summary>
        /// The attribute hides each backing field from the debugger's variable view, so only the
        /// public properties show when an instance is inspected.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _id;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _type;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _name;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _url;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _icon;

        /// <summary>
        /// Defaults to false, so an entry opens in the same window unless a caller sets it.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _isBlank;

        /// <summary>
        /// Starts as null rather than an empty list, so code that adds children must assign a list
        /// first, and code that reads it should treat null as no children.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<SidenavMenuModelViewChild> _children;

        /// <summary>
        /// شماره منحصربفرد منوی سایدبار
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
        /// نوع منو در سایدبار
        /// </summary>
        public string type
        {
            get
            {
                return this._type;
            }
            set
            {
                this._type = value;
            }
        }

        /// <summary>
        /// نام منو در سایدبار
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
        /// آدرس منو در سایدبار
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
        /// آیکن منو در سایدبار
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

        /// <summary>
        /// زیرمجموعه ها
        /// </summary>
        public List<SidenavMenuModelViewChild> children
        {
            get
            {
                // Returns the stored list itself, so adding or removing items through this getter
                // changes this entry's children directly.
                return this._children;
            }
            set
            {
                this._children = value;
            }
        }

    }
}
