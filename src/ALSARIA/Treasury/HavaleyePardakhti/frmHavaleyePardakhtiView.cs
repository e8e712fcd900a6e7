/*
 * Form extending frmBaseView whose constructor only builds its designer-defined controls.
 */
namespace ALSARIA.Treasury.HavaleyePardakhti
{
    public partial class frmHavaleyePardakhtiView : ALSARIA.Controls.frmBaseView
    {
        public frmHavaleyePardakhtiView()
        {
            // Creates the toolbar, grid and status bar before any code uses them.
            InitializeComponent();
        }
    }
}
