/*
 * Wraps a text field with a side button that opens the frmNumbers pad, seeded with the field's
 * validation mode and trimmed text; on OK the pad's Value replaces the field's text.
 */
using ALSARIA.Resource;

namespace ALSARIA.UserControls
{
    public partial class ucTextBox : Controls.ucBase
    {
        public ucTextBox()
        {
            InitializeComponent();
            btnKeyboard.Image = Images.Png(ImageType.Keyboard);
        }

        public Controls.sTextBox Txt { get { return txt; } }

        void btnKeyboard_Click(object sender, System.EventArgs e)
        {
            var f = new ALSARIA.UserControls.Forms.frmNumbers();
            f.SetFrmAlign(f, this, Width);
            f.Init(txt.ValidationCheck, txt.Text.Trim());
            if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                txt.Text = f.Value;
                // After a value is accepted, a Tab keystroke moves focus on to the next control.
                System.Windows.Forms.SendKeys.Send("{tab}");
            }
        }
    }
}
