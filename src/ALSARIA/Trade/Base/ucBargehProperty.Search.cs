// The search button of ucBargehProperty: the designer wires btnSearch.Click to this handler, which no file held.
using System;
using System.Windows.Forms;

namespace ALSARIA.Trade.Base
{
    public partial class ucBargehProperty
    {
        /// <summary>Opens the slip picker for this kind of slip and loads the slip chosen there.</summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            using (var frm = new frmSelectBargeh(KindBargeh))
            {
                if (frm.ShowDialog() == DialogResult.OK && frm.SelectedId > 0)
                    SetBargeh(frm.SelectedId);
            }
        }
    }
}
