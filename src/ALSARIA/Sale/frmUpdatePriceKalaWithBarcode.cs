// The price dialog of a scanned goods without a sale price (frmFactorForooshAdd.btnCode_Click), which no file held:
// written from its caller (constructor with the goods' id, Price after OK). The price entered becomes the goods'
// first sale price, so the next scan finds it.
using System;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;

namespace ALSARIA.Sale
{
    public class frmUpdatePriceKalaWithBarcode : frmBaseNew
    {
        private readonly int _kalId;
        private readonly Label lblKala = new Label { Dock = DockStyle.Top, AutoSize = false, Height = 24 };
        private readonly sTextBox txtPrice = new sTextBox { Dock = DockStyle.Top };
        private readonly sButton btnSave = new sButton { Text = "ثبت", Dock = DockStyle.Bottom };

        public frmUpdatePriceKalaWithBarcode(int kalId)
        {
            _kalId = kalId;
            Text = "قیمت فروش کالا";
            RightToLeft = RightToLeft.Yes;
            ClientSize = new System.Drawing.Size(320, 100);
            Controls.Add(txtPrice);
            Controls.Add(lblKala);
            Controls.Add(btnSave);
            btnSave.Click += btnSave_Click;
            Load += (s, e) =>
            {
                using (HesabdariDBDataContext db = GetDb())
                    lblKala.Text = db.kalas.Where(c => c.ID == _kalId).Select(c => c.Name).FirstOrDefault();
            };
        }

        /// <summary>The price entered.</summary>
        public decimal Price { get; private set; }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (txtPrice.DecimalValue <= 0)
            {
                OkErrorMessage.ShowMessage("قیمت محصول وارد نشده است");
                return;
            }
            Price = txtPrice.DecimalValue;
            using (HesabdariDBDataContext db = GetDb())
            {
                var kala = db.kalas.FirstOrDefault(c => c.ID == _kalId);
                if (kala != null)
                {
                    kala.GheymatForoosh1 = Price;
                    db.SaveChanges();
                }
            }
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
