/*
 * Builds a result list in code and, once the form is shown, runs Inquiry. Inquiry hands the chosen
 * record IDs to BargehTaxBll.Inquiry and fills the list from the records it returns, showing each
 * one's saved state and error.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Trade.BargehTax_BLL;

namespace ALSARIA.Trade.BargehTax
{
    /// <summary>
    /// Asks the tax system the state of the chosen sent records (BargehTaxBll.Inquiry) when shown,
    /// saves it and lists each record's state and errors. Changed tells the caller that states were saved.
    /// </summary>
    public class frmInqueryTax : frmBaseNew
    {
        /// <summary>
        /// Never null, because the constructor swaps a null list for an empty one.
        /// </summary>
        readonly List<int> _ids;
        readonly ListView lstResult;

        public frmInqueryTax(List<int> ids, int orgId)
        {
            _ids = ids ?? new List<int>();
            Text = "استعلام صورتحساب از سامانه مودیان";
            RightToLeft = RightToLeft.Yes;
            RightToLeftLayout = true;
            Font = new Font("Tahoma", 9F);
            ClientSize = new Size(640, 300);
            StartPosition = FormStartPosition.CenterParent;
            lstResult = new ListView { Name = "lstResult", Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, RightToLeftLayout = true };
            lstResult.Columns.Add("شناسه", 60);
            lstResult.Columns.Add("شماره پیگیری", 250);
            lstResult.Columns.Add("وضعیت", 80);
            lstResult.Columns.Add("خطا", 230);
            Controls.Add(lstResult);
            // Running on Shown rather than in the constructor lets the window appear before the
            // tax system is called; the bool result is ignored here.
            Shown += (s, e) => Inquiry();
        }

        public bool Inquiry()
        {
            List<Entity.BargehTax> result;
            using (var db = GetDb())
            {
                try
                {
                    result = new BargehTaxBll(CurrentUser).Inquiry(_ids, db);
                }
                catch (Exception ex)
                {
                    OkErrorMessage.ShowMessage(ex);
                    // On failure the message is shown and the list keeps whatever rows it had
                    // before.
                    return false;
                }
            }
            // The BLL returns every chosen record that has a reference number, whether it was
            // answered or not, so Changed is true whenever at least one such record existed.
            Changed = result.Any();
            lstResult.Items.Clear();
            // Casting the stored status to the enum and calling ToString gives the member name, or
            // the bare number when the value matches no member.
            foreach (var item in result)
                lstResult.Items.Add(new ListViewItem(new[] { item.ID.ToString(), item.ReferenceNumber, ((Enums.BargehStatusTypeInTax)item.Dom_ID_TaxStatus).ToString(), item.Error ?? "" }));
            return true;
        }
    }
}
