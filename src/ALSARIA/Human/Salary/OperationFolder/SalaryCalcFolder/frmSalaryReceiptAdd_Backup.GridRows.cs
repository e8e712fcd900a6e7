/*
 * Saves each row added to either salary receipt item grid right away, by clicking the save button
 * of the control paired with that grid.
 */
using ALSARIA.Common_BLL.Query;
using ALSARIA.Controls;
using ALSARIA.Entity;
using ALSARIA.ReportGenerator;
using ALSARIA.Static;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using ALSARIA.ViewEntity;
using Janus.Windows.GridEX;
using Microsoft.EntityFrameworkCore;
using System.Windows.Forms;

namespace ALSARIA.Human.Salary.OperationFolder.SalaryCalcFolder
{
    public partial class frmSalaryReceiptAdd_Backup : frmBaseNew
    {
        private void grdSalaryReceiptItemsExisting_RecordAdded(object sender, RowActionEventArgs e)
        {
            // PerformClick raises the button's Click event, so the new row goes through the same
            // save handler as a user click.
            hS8EhMK5fd.Button(ButtonType.btnSave).PerformClick();
        }

        private void grdSalaryReceiptItemsAdded_RecordAdded(object sender, RowActionEventArgs e)
        {
            DqvEMrv5p2.Button(ButtonType.btnSave).PerformClick();
        }
    }
}
