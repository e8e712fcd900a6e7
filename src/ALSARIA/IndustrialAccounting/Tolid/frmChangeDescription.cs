// Changes the description of one production; opened from the product cell button of FrmTolidView
// with the production's ID and the text of that cell; written from that caller.
using System;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.IndustrialAccounting_BLL;

namespace ALSARIA.IndustrialAccounting.Tolid
{
    public class frmChangeDescription : frmBaseNew
    {
        private readonly int _prodId;
        public Label lblProduct = new Label { Dock = DockStyle.Top, Height = 24 };
        public sTextBox txtSharh = new sTextBox { Dock = DockStyle.Fill, Multiline = true };
        public Button btnOk = new Button { Text = "تایید", Dock = DockStyle.Bottom };

        public frmChangeDescription(int prodId, string productText)
        {
            _prodId = prodId;
            RightToLeft = RightToLeft.Yes;
            Width = 420; Height = 200;
            lblProduct.Text = productText;
            // The fill box is added first so that, with docking applied in reverse order of
            // addition, the label and button claim their edges before the box takes the space
            // left.
            Controls.Add(txtSharh);
            Controls.Add(lblProduct);
            Controls.Add(btnOk);
            btnOk.Click += btnOk_Click;
            using (var db = GetDb())
                txtSharh.Text = new ProductFloatBll(CurrentUser).GetByID(prodId, db)?.Sharh;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            var bll = new ProductFloatBll(CurrentUser);
            using (var db = GetDb())
            {
                // The trimmed text is what gets stored; on failure the dialog stays open, so an OK
                // result tells the caller the description was saved.
                if (!bll.UpdateDescription(_prodId, txtSharh.Text.Trim(), db))
                {
                    OkErrorMessage.ShowMessage(bll.LastOperationResult);
                    return;
                }
            }
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
