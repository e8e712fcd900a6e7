/*
 * Opens the purchase-invoice form for the selected receipt line and checks whether a receipt
 * detail is missing from the loaded lines.
 */
using ALSARIA.Controls;
using ALSARIA.Entity;
using ALSARIA.Purchase.FactorKharid;
using ALSARIA.Utility;
using System;
using System.Linq;
using System.Windows.Forms;

namespace ALSARIA.Purchase.BargashtAzKharid
{
    public partial class frmBargashtAzKharidAdd : frmBaseNew
    {
        #region
        void btnAddFactorKharid_Click(object sender, EventArgs e)
        {

            if (ucGridItems.CurrentRow() == null) return;

            int Bd_ID = ucGridItems.GetCurrentCode("BD_ID").ToInt();

            using (frmFactorKharidAdd frm = new frmFactorKharidAdd(true, Bd_ID))
                frm.ShowDialog();
        }
        #endregion
        /// <summary>
        /// A null BD_ID counts as 0, so a detail whose ID is 0 matches it and yields false.
        /// </summary>
        private bool CheckTakhsisBarkashtIsReal(BargehDetail bd) => lstBargehDetails.Select(b => b.BD_ID.GetValueOrDefault()).Contains(bd.ID) ? false : true;
    }
}
