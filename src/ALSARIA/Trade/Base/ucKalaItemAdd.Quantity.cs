/*
 * Writes a positive quantity into the ucTedad text box, or shows an error message when the
 * quantity is zero or negative.
 */
using System.Windows.Forms;
using ALSARIA.Controls.MessageForms;

namespace ALSARIA.Trade.Base
{
    public partial class ucKalaItemAdd : ALSARIA.Controls.ucBase
    {
        private void RefQty(double Qty)
        {
            if (Qty <= 0)
            {
                OkErrorMessage.ShowMessage("مقداری انتخاب نشده");
                return;
            }
            // N3 follows the current culture's separators and keeps three decimals; for example,
            // 1234.5 may appear as 1,234.500.
            ucTedad.txt.Text = Qty.ToString("N3");
        }
    }
}
