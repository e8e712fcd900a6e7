// The service-line dialog of an invoice, which no file held: written from its callers (007 frmFactorForooshAdd.btnEditRow_Click,
// frmBargashtAzForooshAdd; 034 frmFactorKharidAdd, frmBargashtAzKharidAdd: constructor with forEdit, MyObject, EntityTax):
// a service line's title, quantity and unit price.
using System;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Utility;

namespace ALSARIA.Trade.Base
{
    /// <summary>
    /// Edits one service line: title, quantity and amount. The constructor builds all controls by
    /// hand, and OK replaces the stored line with a rebuilt one.
    /// </summary>
    public class frmKhadamatItemAdd : frmBaseNew
    {
        private readonly sTextBox txtTitle = new sTextBox { Dock = DockStyle.Top };
        private readonly sTextBox txtTedad = new sTextBox { Dock = DockStyle.Top };
        private readonly sTextBox txtMablagh = new sTextBox { Dock = DockStyle.Top };
        private readonly sButton btnSave = new sButton { Text = "ثبت", Dock = DockStyle.Bottom };
        private BargehDetail _detail;

        public frmKhadamatItemAdd(bool forEdit)
        {
            // Only base state is set here; the caption is assigned on the next line.
            ForEdit = forEdit;
            Text = forEdit ? "ویرایش خدمات" : "افزودن خدمات";
            RightToLeft = RightToLeft.Yes;
            ClientSize = new System.Drawing.Size(360, 140);
            // Top-docked controls added later sit higher, so each label is added after its box to
            // appear above it, and the title pair ends up topmost.
            Controls.Add(txtMablagh);
            Controls.Add(new Label { Text = "مبلغ", Dock = DockStyle.Top });
            Controls.Add(txtTedad);
            Controls.Add(new Label { Text = "تعداد", Dock = DockStyle.Top });
            Controls.Add(txtTitle);
            Controls.Add(new Label { Text = "شرح خدمات", Dock = DockStyle.Top });
            Controls.Add(btnSave);
            btnSave.Click += btnSave_Click;
        }

        /// <summary>The invoice's tax record the line falls under.</summary>
        public ALSARIA.Entity.BargehTax EntityTax { get; set; }

        public BargehDetail MyObject
        {
            // Null until set. After OK it is the rebuilt line, not the object first assigned, so
            // callers must read it back.
            get { return _detail; }
            set
            {
                _detail = value;
                // A null line clears all three boxes.
                txtTitle.Text = value?.Title;
                txtTedad.Text = value != null ? value.Tedad.ToString() : string.Empty;
                txtMablagh.Text = value != null ? value.Mablagh.ToString(true) : string.Empty;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Quantity and amount must both be above zero; the title may be empty.
            if (txtTedad.Text.ToDouble() <= 0 || txtMablagh.DecimalValue <= 0)
            {
                OkErrorMessage.ShowMessage("تعداد و مبلغ باید بزرگتر از صفر باشد");
                return;
            }
            // Starts from Clones.Clone of the current line, or a new line when none was set, so
            // other fields of an edited line carry over.
            var detail = _detail != null ? Clones.Clone(_detail) : new BargehDetail();
            // The row type is always forced to Khadamat, whatever the incoming line held.
            detail.Dom_ID_Noe = (int)BargehDetailRowType.Khadamat;
            detail.Title = txtTitle.Text;
            detail.Tedad = txtTedad.Text.ToDouble();
            detail.Mablagh = txtMablagh.DecimalValue;
            // Only on OK is _detail replaced; closing any other way leaves it as it was set.
            _detail = detail;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
