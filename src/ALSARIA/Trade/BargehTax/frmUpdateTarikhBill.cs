/*
 * Builds a small date dialog in code that shows a tax record's bill date and saves the chosen date
 * through BargehTaxBll.UpdateTarikhBill. The dialog closes with OK only when the save raised no
 * exception.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Trade.BargehTax_BLL;
using ALSARIA.UserControls;

namespace ALSARIA.Trade.BargehTax
{
    /// <summary>Changes the bill date of a tax record (BargehTaxBll.UpdateTarikhBill).</summary>
    public class frmUpdateTarikhBill : frmBaseNew
    {
        readonly int _id;
        readonly ucDate dtTarikh;

        public frmUpdateTarikhBill(int id, int tarikhBill)
        {
            _id = id;
            Text = "بروز رسانی تاریخ صورتحساب";
            RightToLeft = RightToLeft.Yes;
            Font = new Font("Tahoma", 9F);
            ClientSize = new Size(300, 110);
            StartPosition = FormStartPosition.CenterParent;
            dtTarikh = new ucDate { Name = "dtTarikh", Dock = DockStyle.Top };
            var btnOk = new Button { Name = "btnOk", Text = "ثبت", Dock = DockStyle.Bottom };
            btnOk.Click += btnOk_Click;
            Controls.Add(dtTarikh);
            Controls.Add(btnOk);
            // Zero or less means no bill date is set, so the control keeps its own default date.
            if (tarikhBill > 0) dtTarikh.SetIntegerDate(tarikhBill);
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            using (var db = GetDb())
            {
                try
                {
                    // BuildTaxHeader later uses the saved date instead of the invoice date when it
                    // makes the header for sending; the bool result is ignored.
                    new BargehTaxBll(CurrentUser).UpdateTarikhBill(_id, dtTarikh.GetIntegerDate(), db);
                }
                catch (Exception ex)
                {
                    OkErrorMessage.ShowMessage(ex);
                    // On error the dialog stays open so that another date can be tried.
                    return;
                }
            }
            DialogResult = DialogResult.OK;
        }
    }
}
