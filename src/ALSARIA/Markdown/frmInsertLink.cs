// The insert-link and insert-image dialogs of the Markdown editor: written from ucMarkdowm's calls (SelectedUrl, SelectedTitle).
using System.Windows.Forms;
using ALSARIA.EntityView;

namespace ALSARIA.Markdown
{
    /// <summary>Asks for the address and the title of a link.</summary>
    public class frmInsertLink : Form
    {
        protected readonly TextBox txtUrl = new TextBox { Dock = DockStyle.Top };
        protected readonly TextBox txtTitle = new TextBox { Dock = DockStyle.Top };

        public frmInsertLink()
        {
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(360, 90);
            var btnOk = new Button { Text = "تایید", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            Controls.Add(btnOk);
            Controls.Add(txtUrl);
            Controls.Add(new Label { Text = "آدرس", Dock = DockStyle.Top });
            Controls.Add(txtTitle);
            Controls.Add(new Label { Text = "عنوان", Dock = DockStyle.Top });
            AcceptButton = btnOk;
        }

        public string SelectedUrl { get { return txtUrl.Text.Trim(); } set { txtUrl.Text = value; } }
        public string SelectedTitle { get { return txtTitle.Text.Trim(); } set { txtTitle.Text = value; } }
    }

    /// <summary>Asks for the address and the title of an image; the editor's settings come with it.</summary>
    public class frmInsertImage : frmInsertLink
    {
        private readonly MarkdownConfig config;

        public frmInsertImage(MarkdownConfig config)
        {
            this.config = config;
        }
    }
}
