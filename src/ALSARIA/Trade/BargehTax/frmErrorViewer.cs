/*
 * Builds a read-only, left-to-right text box in code and fills it once, in the constructor, with
 * the error and warning text saved on a tax record; nothing reloads it while the form stays open.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Controls;

namespace ALSARIA.Trade.BargehTax
{
    /// <summary>Shows the errors and warnings the tax system gave the tax record of a serial.</summary>
    public class frmErrorViewer : frmBaseNew
    {
        public frmErrorViewer(string serial, bool isFinancial)
        {
            Text = "خطاها و هشدارهای سامانه مودیان";
            RightToLeft = RightToLeft.Yes;
            Font = new Font("Tahoma", 9F);
            ClientSize = new Size(560, 300);
            StartPosition = FormStartPosition.CenterParent;
            var txt = new TextBox { Name = "txtErrors", Dock = DockStyle.Fill, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, RightToLeft = RightToLeft.No };
            Controls.Add(txt);
            using (var db = GetDb())
            {
                // Several rows can share a serial; ordering by ID descending picks the one with
                // the highest ID, the newest.
                var tax = db.BargehTaxs.Where(a => a.Serial == serial).OrderByDescending(a => a.ID).FirstOrDefault();
                // No matching row gives an empty box; otherwise the error comes first and the
                // warning on the next line, and a missing part becomes empty text.
                txt.Text = tax == null ? "" : (tax.Error ?? "") + "\r\n" + (tax.Warning ?? "");
            }
        }
    }
}
