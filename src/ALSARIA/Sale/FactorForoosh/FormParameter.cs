// Sets up a picker dialog (frmSelectSale, frmSelectPurchase) before its controls are made: a child window centred on its owner.
using System.Windows.Forms;
using ALSARIA.Enums;

namespace ALSARIA.Sale.FactorForoosh
{
    public static class FormParameter
    {
        public static void ChieldFormParameter(Form form, FormParameterType type)
        {
            form.StartPosition = FormStartPosition.CenterParent;
            form.ShowInTaskbar = false;
            if (type == FormParameterType.Normal)
                form.WindowState = FormWindowState.Normal;
        }
    }
}
