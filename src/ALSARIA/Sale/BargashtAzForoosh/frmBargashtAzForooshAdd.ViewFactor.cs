/*
 * Opens the invoice linked to the selected return line in a modal form, and marks a return line as
 * new when its ID is not among the saved detail IDs.
 */
using System;
using System.Linq;
using ALSARIA.Controls;
using ALSARIA.Entity;

namespace ALSARIA.Sale.BargashtAzForoosh
{
    public partial class frmBargashtAzForooshAdd : frmBaseNew
    {

        #region مشاهده فاکتور ها

        private void BargashtAddJGrdBargashtDetailShowFactor_Click(object sender, EventArgs e)
        {
            if (BargashtAddJGrdBargashtDetail.CurrentRow() != null)
            {
                var id = Utility.Types.ToInt(
                    BargashtAddJGrdBargashtDetail.GetCurrentCode(BargashtAddColFkFactorId.Caption.ToString()));

                using (var ffAdd = new Sale.FactorForoosh.frmFactorForooshAdd(true, id))
                {
                    ffAdd.ShowDialog();
                }
            }
            else
            {
                return;
            }
        }

        #endregion

        #region Additional SearchEvent

        private bool IsNewRowInBargashtDetail(BargehDetail obj)
        {
            // Saved lines with a null BD_ID count as 0, so an object whose ID is 0 is treated as
            // already saved.
            var allIds = BargehDetails.Select(a => a.BD_ID.GetValueOrDefault()).ToList();

            // With no saved lines, every row counts as new.
            return !allIds.Contains(obj.ID);
        }

        #endregion

    }
}
