// Written for ALSARIA from its callers (067 frmSplashScreen, 088 FrmSoodZian_Old): a progress bar that
// sits on a picture (transparent back colour) and moves one step at a time (Increment()).
using System.Windows.Forms;

namespace ALSARIA.Controls
{
    public class MProgressBar : ProgressBar
    {
        public MProgressBar()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }

        /// <summary>Moves the bar on by its Step; callers hand it to Invoke as a frmBase.delVoid.</summary>
        public void Increment()
        {
            PerformStep();
        }
    }
}
