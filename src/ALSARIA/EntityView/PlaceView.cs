/*
 * Carries a name, a form name, an integer code and an image for one entry. The first three
 * properties use private fields hidden from the debugger, and Icon is an auto-implemented
 * property.
 */
using System.Diagnostics;
namespace ALSARIA.EntityView
{
    public class PlaceView
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _name;
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _formName;
        public string FormName
        {
            get { return _formName; }
            set { _formName = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _code;
        /// <summary>
        /// Code starts at 0, so a new instance and an entry with code 0 look the same.
        /// </summary>
        public int Code
        {
            get { return _code; }
            set { _code = value; }
        }

        /// <summary>The menu icon (frmPlacesAdd's list shows it).</summary>
        public System.Drawing.Image Icon { get; set; }
    }
}
