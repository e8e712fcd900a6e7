// Stand-in for DevExpress.Utils (DefaultBoolean, AppearanceObject) and DevExpress.XtraEditors.Controls.BorderStyles.
using System.Drawing;

namespace DevExpress.Utils
{
    public enum DefaultBoolean
    {
        True = 0,
        False = 1,
        Default = 2
    }

    /// <summary>Appearance settings; DefaultFont is the font the stand-in containers take for their captions.</summary>
    public class AppearanceObject
    {
        private static Font defaultFont;

        public static Font DefaultFont
        {
            get { return defaultFont ?? (defaultFont = System.Windows.Forms.Control.DefaultFont); }
            set { defaultFont = value; }
        }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles
    {
        Default = 0,
        NoBorder = 1,
        Simple = 2,
        Flat = 3,
        HotFlat = 4,
        UltraFlat = 5,
        Style3D = 6,
        Office2003 = 7
    }
}
