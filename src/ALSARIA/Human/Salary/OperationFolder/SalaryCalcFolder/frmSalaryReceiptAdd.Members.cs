// Members of the payslip form (frmSalaryReceiptAdd) that its pieces call and no file holds: the one-bool constructor
// frmSalaryReceiptView calls (new frmSalaryReceiptAdd(false)) and the menu row gives, the Refresh button of the main
// toolbar, the double-click of the benefit and deduction grids (edit the row) and the Load hook of the insurance
// account picker (nothing to do there).
using System;
using ALSARIA.Enums;
using Janus.Windows.GridEX;

namespace ALSARIA.Human.Salary.OperationFolder.SalaryCalcFolder
{
    public partial class frmSalaryReceiptAdd
    {
        public frmSalaryReceiptAdd(bool forEdit)
            : this(forEdit ? FormActionType.Edit : FormActionType.Add, 0)
        {
        }

        /// <summary>Reloads the person's benefit and deduction sheets and the net payment.</summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            LoadMazayaMoredi();
            LoadKosooratMoredi();
            RefreshNetPayment();
        }

        private void gridMazayaMoredi_RowDoubleClick(object sender, RowActionEventArgs e)
        {
            editMazayaMoredi_Click(sender, e);
        }

        private void gridKosooratMoredi_RowDoubleClick(object sender, RowActionEventArgs e)
        {
            editKosooratMoredi_Click(sender, e);
        }

        private void ucGrossAmount_Load(object sender, EventArgs e)
        {
        }
    }
}
