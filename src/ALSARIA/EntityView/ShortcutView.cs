/*
 * Holds one shortcut entry as plain get/set properties over private fields hidden from the
 * debugger. It records an ID, a place reference, an icon name, a title and a key text. It performs
 * no validation or lookup.
 */
using System.Diagnostics;
namespace ALSARIA.EntityView
{
    public class ShortcutView
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _id;
        public int ID
        {
            get { return _id; }
            set { _id = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _placeId;
        /// <summary>
        /// Place_ID is a plain int; nothing here checks that it matches any existing place code.
        /// </summary>
        public int Place_ID
        {
            get { return _placeId; }
            set { _placeId = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _iconName;
        /// <summary>
        /// IconName is stored as a string name, not an image, so something else has to resolve it
        /// into a picture.
        /// </summary>
        public string IconName
        {
            get { return _iconName; }
            set { _iconName = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _title;
        public string Title
        {
            get { return _title; }
            set { _title = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _shortcutKey;
        /// <summary>
        /// ShortcutKey is kept as raw text and is not parsed into a key value here.
        /// </summary>
        public string ShortcutKey
        {
            get { return _shortcutKey; }
            set { _shortcutKey = value; }
        }
    }
}
