/*
 * Records a return of purchased goods to a supplier. The user picks the supplier in ucTafsiliSupplier,
 * pulls rows from its purchase invoices into the in-memory list lstBargehDetails, and edits or deletes
 * those rows through the grid ucGridItems. Every change to the list is followed by
 * FillBargehDetails and then CalculateTotalSum. Saving goes through btnSave_Click, which opens one
 * transaction and calls Save. Save runs CheckFormFields, rebuilds the Bargeh header in _BargehObj
 * from the controls, and hands the header, DetailsForSave and the payment list lstPayments to
 * FactorBargashtAzKharidBll.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Common_BLL;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Purchase_BLL;
using ALSARIA.Static;
using ALSARIA.Utility;
using ALSARIA.Trade.Base_BLL;
using ALSARIA.Trade.Base;
using ALSARIA.UserControls;
using ALSARIA.Base.SettingManagement;
using ALSARIA.Purchase.FactorKharid;
using ALSARIA.Treasury_BLL;

namespace ALSARIA.Purchase.BargashtAzKharid
{
    public partial class frmBargashtAzKharidAdd : frmBaseNew
    {
        /// <summary>
        /// Imports rows from earlier purchase invoices of the chosen supplier. Without a supplier
        /// nothing can be offered, so the click stops with a message.
        /// </summary>
        private void selectBargeh_Click(object sender, EventArgs e)
        {
            if (ucTafsiliSupplier.MyTafsili == null)
            {
                OkErrorMessage.ShowMessage(FarsiMessages.MoshtariNameTaeenNashodeh);
                return;
            }
            // The picker is limited to the supplier's ID and to FactorKharid documents, and it
            // returns the chosen IDs in SelectedIds.
            frmSelectItemsForBack frm = new frmSelectItemsForBack(
                ucTafsiliSupplier.MyTafsili.ID,
                NoeBargeh.FactorKharid
            );
            if (frm.ShowDialog() != DialogResult.OK)
                return;
            using (var dbContext = GetDb())
            {
                var lstDetails = new FactorBargashtAzKharidBll(CurrentUser).GetDetails(frm.SelectedIds, dbContext);
                // Only details that pass CheckTakhsisBarkashtIsReal are imported. Anything else is dropped
                // before it reaches the list.
                lstDetails = lstDetails.Where(CheckTakhsisBarkashtIsReal).ToList();
                foreach (var row in lstDetails)
                {
                    // The property rows are cloned first, so the imported row gets its own copies
                    // instead of the objects loaded with dbContext.
                    List<BargehDetailProperty> lstBdpList = new List<BargehDetailProperty>();
                    if ((row.BargehDetailProperties != null) && (row.BargehDetailProperties.Any()))
                    {
                        foreach (var p in row.BargehDetailProperties)
                        {
                            lstBdpList.Add(p.Clone());
                        }
                    }
                    // BD_ID keeps the ID of the source purchase row, and ID is reset to 0 so the
                    // copy counts as a new return row. This order matters: swapping the two lines
                    // would store 0 in BD_ID.
                    row.BD_ID = row.ID;
                    row.ID = 0;
                    row.BargehDetailProperties = new List<BargehDetailProperty>();
                    row.BargehDetailProperties.AddRange(lstBdpList);
                    // A clone is stored rather than the loaded entity, and the context is disposed
                    // right after this loop.
                    lstBargehDetails.Add(row.Clone());
                }
            }
            // FillBargehDetails redraws the grid before CalculateTotalSum runs, the same order
            // used after every change to the list.
            FillBargehDetails();
            CalculateTotalSum();
        }
        /// <summary>
        /// Edits the selected row in a dialog that matches its row type. The grid row index is used
        /// directly as the list index, so the grid must show lstBargehDetails in the same order.
        /// </summary>
        private void btnDtlEdit_Click(object sender, EventArgs e)
        {
            if ((lstBargehDetails == null) || (!lstBargehDetails.Any()) || (ucGridItems.CurrentRow() == null))
                return;
            BargehDetail mObject = lstBargehDetails[ucGridItems.DG.CurrentRow.RowIndex];
            Form frmForm = null;
            if (mObject != null)
            {
                // Only Kala, Khadamat and Hazine rows open a dialog. Any other Dom_ID_Noe value
                // leaves the row unchanged.
                switch ((BargehDetailRowType)mObject.Dom_ID_Noe)
                {
                    case BargehDetailRowType.Kala:
                        // The price level is taken from the supplier's SatheGheymatForoosh when it
                        // is set, and defaults to 1 when either the supplier or the level is
                        // missing.
                        frmForm = new ALSARIA.Sale.frmKalaItemAddBargashAzForoosh(true, ucTafsiliSupplier.MyTafsili != null ? ucTafsiliSupplier.MyTafsili.SatheGheymatForoosh != null ? (int)ucTafsiliSupplier.MyTafsili.SatheGheymatForoosh.Value : 1 : 1)
                        {
                            MyObject = mObject,
                            Taf_ID_Moshtari = ucTafsiliSupplier.MyTafsili != null ? ucTafsiliSupplier.MyTafsili.ID : 0
                        };

                        if (frmForm.ShowDialog() == DialogResult.OK)
                        {
                            // The edited object replaces the list entry at the same index, and
                            // then the grid and totals are rebuilt.
                            lstBargehDetails[ucGridItems.DG.CurrentRow.RowIndex] = ((ALSARIA.Sale.frmKalaItemAddBargashAzForoosh)frmForm).MyObject;
                            FillBargehDetails();
                            CalculateTotalSum();
                        }
                        break;

                    case BargehDetailRowType.Khadamat:
                        frmForm = new frmKhadamatItemAdd(true)
                        {
                            MyObject = mObject
                        };
                        if (frmForm.ShowDialog() == DialogResult.OK)
                        {
                            lstBargehDetails[ucGridItems.DG.CurrentRow.RowIndex] = ((frmKhadamatItemAdd)frmForm).MyObject;
                            FillBargehDetails();
                            CalculateTotalSum();
                        }
                        break;
                    case BargehDetailRowType.Hazine:
                        frmForm = new frmCostItemAdd(true)
                        {
                            MyObject = mObject
                        };
                        if (frmForm.ShowDialog() == DialogResult.OK)
                        {
                            lstBargehDetails[ucGridItems.DG.CurrentRow.RowIndex] = ((frmCostItemAdd)frmForm).MyObject;
                            FillBargehDetails();
                            CalculateTotalSum();
                        }
                        break;
                }
            }
            ucGridItems.Focus();
        }

        /// <summary>
        /// Deletes the selected row after a yes/no confirmation, using the same row-index-to-list
        /// mapping as the edit handler.
        /// </summary>
        private void btnDtlDelete_Click(object sender, EventArgs e)
        {
            if ((lstBargehDetails == null) || (!lstBargehDetails.Any()) || (ucGridItems.CurrentRow() == null))
                return;
            if (YesNoMessage.ShowMessage(FarsiMessages.ConfirmDelete, FarsiMessages.Delete) == DialogResult.Yes)
            {
                // The entry is fetched by grid index and then removed by reference. Remove drops
                // the first equal element, so this relies on that entry being the one at that
                // index.
                lstBargehDetails.Remove(lstBargehDetails[ucGridItems.DG.CurrentRow.RowIndex]);
                FillBargehDetails();
                CalculateTotalSum();
            }
        }

        /// <summary>
        /// With no current row the handler clicks btnSelectBargeh, and with a row it clicks btnDtlEdit.
        /// </summary>
        private void sjgrdDetails_SelectionChanged(object a, EventArgs b)
        {
            if (ucGridItems.CurrentRow() == null)
            {
                btnSelectBargeh.PerformClick();
            }
            else
            {
                btnDtlEdit.PerformClick();
            }
        }

        private void sjgrdDetails_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The '+' key in the grid triggers btnSelectBargeh, the same control that SelectionChanged
            // clicks when no row is selected.
            if (e.KeyChar == '+') btnSelectBargeh.PerformClick();
            ucGridItems.Focus();
        }

        /// <summary>
        /// Maps keys to buttons. F2 is tested on its own, while F5, F6 and F7 trigger the search
        /// buttons of ucTafsiliHazineVisitor, ucTafsiliSupplier and ucTafsiliVisitor.
        /// </summary>
        private void frmBack_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
                btnSave.PerformClick();
            if (e.KeyCode == Keys.F5)
                ucTafsiliHazineVisitor.btnSearch.PerformClick();
            else if (e.KeyCode == Keys.F6)
                ucTafsiliSupplier.btnSearch.PerformClick();
            else if (e.KeyCode == Keys.F7)
                ucTafsiliVisitor.btnSearch.PerformClick();
            if (e.KeyCode == Keys.Escape)
                btnCancel.PerformClick();
            else if (e.KeyCode == Keys.Enter)
            {
                // Enter acts only while the grid has focus, so pressing Enter in other fields does
                // not start a row action.
                if (ucGridItems.DG.Focused)
                    btnDtlEdit.PerformClick();
            }
            if (e.KeyCode == Keys.Delete)
            {
                // Delete likewise acts only while the grid has focus, so the key can still erase
                // text in the edit boxes.
                if (ucGridItems.DG.Focused)
                    btnDtlDelete.PerformClick();
            }
        }

        private void sbSettings_Click(object sender, EventArgs e)
        {
            // Opens the settings stored under the FactorKharidSettings path. They are reloaded
            // only after OK and a Yes on the follow-up prompt.
            var frm = new frmSettings(ResourceKeys.GetSettingPath("FactorKharidSettings"));
            if (frm.ShowDialog() == DialogResult.OK)
            {
                if (YesNoMessage.ShowMessage(FarsiMessages.ProgramRestart) == DialogResult.Yes)
                {
                    LoadSettings();
                }
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void txtTakhfifShenavar_TextChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Saves inside a single database transaction. A confirmed document cannot be saved again
        /// unless canEditGhatee is true.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (ForEdit)
            {
                if (((MyObject.Dom_ID_Vaziat.HasValue) && (MyObject.Dom_ID_Vaziat.Value == (int)VaziatBargeh.Ghatee)) && (!canEditGhatee))
                {
                    OkErrorMessage.ShowMessage(FarsiMessages.SanadGhateeShodeh);
                    return;
                }
            }
            bool wasForEdit = ForEdit;
            using (var dbContext = GetDb())
            {
                // The transaction covers everything Save writes. When Save returns false or
                // throws, the transaction is rolled back and the form stays open.
                var _dbContextTransaction = dbContext.Database.BeginTransaction();
                try
                {
                    if (Save(dbContext))
                        _dbContextTransaction.Commit();
                    else
                    {
                        _dbContextTransaction.Rollback();
                        OkErrorMessage.ShowMessage(FarsiMessages.Error);
                        return;
                    }
                }
                catch (Exception ex)
                {
                    _dbContextTransaction.Rollback();
                    OkErrorMessage.ShowMessage(ex);
                    return;
                }
            }
            // This line is reached only after a commit. Observers get the header ID, and then the
            // form closes with OK.
            DataManager.RaiseDataEvent(DataManagerType.Bargeh, wasForEdit ? DataManagerDetailType.BargehUpdate : DataManagerDetailType.BargehInsert, _BargehObj.ID);
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Checks the fields in a fixed order and stops at the first failure: date, supplier, at
        /// least one row, then the three accounts. The visitor accounts are checked later, in Save.
        /// </summary>
        public override bool CheckFormFields()
        {
            if (!ucTarikh.dtTarikh.IsValidDate())
            {
                OkErrorMessage.ShowMessage(FarsiMessages.TarikhEshtebahAst);
                return false;
            }
            if (ucTafsiliSupplier.MyTafsili == null)
            {
                OkErrorMessage.ShowMessage(FarsiMessages.MoshtariNameTaeenNashodeh);
                ucTafsiliSupplier.Focus();
                return false;
            }
            if (!lstBargehDetails.Any())
            {
                OkErrorMessage.ShowMessage(FarsiMessages.RowsNotNull);
                return false;
            }
            // An account is required only when its amount is positive. When one is missing, the
            // tab is switched to tabAccounts and the missing picker gets focus.
            if (txtSandoogh.DecimalValue > 0)
            {
                if (ucTafsiliSandoogh.MyTafsili == null)
                {
                    OkErrorMessage.ShowMessage(FarsiMessages.CodeTafsiliTaeenNashodeh + " (هزینه بسته بندی)");
                    tabMain.SelectedTab = tabAccounts;
                    ucTafsiliSandoogh.Focus();
                    return false;
                }
            }
            if (txtTakhfif.DecimalValue > 0)
            {
                if (ucTafsiliTakhfif.MyTafsili == null)
                {
                    OkErrorMessage.ShowMessage(FarsiMessages.CodeTafsiliTaeenNashodeh + " (حساب تخفیف)");
                    tabMain.SelectedTab = tabAccounts;
                    ucTafsiliTakhfif.Focus();
                    return false;
                }
            }
            if (txtEzafeh.DecimalValue > 0)
            {
                if (ucTafsiliEzafeh.MyTafsili == null)
                {
                    OkErrorMessage.ShowMessage(FarsiMessages.CodeTafsiliTaeenNashodeh + " (حساب عوارض)");
                    tabMain.SelectedTab = tabAccounts;
                    ucTafsiliEzafeh.Focus();
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Builds the header and sends it to Add or Update. It returns false on any check or BLL
        /// failure, which makes the caller roll back.
        /// </summary>
        private bool Save(HesabdariDBDataContext dbContext)
        {
            if (!CheckFormFields())
                return false;
            // The header is rebuilt from scratch, keeping only the existing ID and, when editing,
            // Mat_ID. Every other field comes from the controls below.
            _BargehObj =
                new Bargeh()
                {
                    ID = _BargehObj != null ? _BargehObj.ID : 0,
                    Mat_ID = ForEdit ? (_BargehObj != null ? _BargehObj.Mat_ID : 0) : 0,
                };

            // When automatic coding is on, Code is sent as 0. Otherwise it is the number typed in
            // txtCode.
            _BargehObj.Code = ucAutoCode.chkAutoCode.Checked ? 0 : (ucAutoCode.txtCode.Text.Trim() != null ? ucAutoCode.txtCode.Text.Trim().ToInt() : 0);
            _BargehObj.Tarikh = ucTarikh.dtTarikh.GetIntegerDate();
            _BargehObj.Saat = ucTarikh.txtSaat.GetIntTime();
            _BargehObj.Dom_ID_Noe = (short)NoeBargeh.BargashtAzKharid;
            _BargehObj.Taf_ID_Moshtari = ucTafsiliSupplier.MyTafsili.ID;
            _BargehObj.Sharh = txtSharh.Text.Trim();

            var bll = new FactorBargashtAzKharidBll(UserStatic.CurrentUser);

            // Unchecking chkVisitor clears the visitor selection. The visitor fields then go down
            // the null branch.
            if (!chkVisitor.Checked)
                ucTafsiliVisitor.MyTafsili = null;
            if (ucTafsiliVisitor.MyTafsili != null)
            {

                _BargehObj.DarsadeVisitor = txtDarsadVisitor.DoubleValue;
                _BargehObj.MablagheVisitor = txtMablaghVisitor.DecimalValue;
                _BargehObj.Taf_ID_Visitor = ucTafsiliVisitor.MyTafsili.ID;
                // When a visitor is set, ucTafsiliHazineVisitor must also be set. If it is not, Save returns
                // false and the transaction is rolled back.
                if (ucTafsiliHazineVisitor.MyTafsili != null)
                    _BargehObj.Taf_ID_HazineVisitor = ucTafsiliHazineVisitor.MyTafsili.ID;
                else
                {
                    OkErrorMessage.ShowMessage(FarsiMessages.CodeTafsiliTaeenNashodeh + " (هزینه ويزيتور)");
                    return false;
                }
            }
            else
            {
                _BargehObj.Taf_ID_Visitor = null;
                _BargehObj.Taf_ID_HazineVisitor = null;
            }

            // CheckFormFields has already ensured the picker is filled when this amount is
            // positive. The discount and extra-charge fields are assigned only in that case.
            if (txtTakhfif.DecimalValue > 0)
            {
                _BargehObj.Taf_ID_Takhfif = ucTafsiliTakhfif.MyTafsili.ID;
                _BargehObj.MablaghTakhfif = txtTakhfif.DecimalValue;
            }
            if (txtEzafeh.DecimalValue > 0)
            {
                _BargehObj.Taf_ID_Ezafeh = ucTafsiliEzafeh.MyTafsili.ID;
                _BargehObj.MablaghEzafeh = txtEzafeh.DecimalValue;
            }
            // The packing amount and account are set together, and both are cleared to null when
            // the amount is zero.
            if (txtSandoogh.DecimalValue > 0)
            {
                _BargehObj.Taf_ID_Sandoogh = ucTafsiliSandoogh.MyTafsili.ID;
                _BargehObj.MablaghSandoogh = txtSandoogh.DecimalValue;
            }
            else
            {
                _BargehObj.Taf_ID_Sandoogh = null;
                _BargehObj.MablaghSandoogh = null;
            }

            if (lstPayments == null)
            {
                lstPayments =
                    new List<DaryaftPardakht>();
            }

            // The finance cycle is looked up by the first four digits of the integer date. For
            // example, a yyyymmdd value passes its yyyy part as the cycle code.
            var fc_id = new Finance_CycleBll(UserStatic.CurrentUser).GetFC_IDByFC_Code(
                               ucTarikh.dtTarikh.GetIntegerDate().ToString().Substring(0, 4).ToInt(), dbContext);
            // pro_id stays -1 when the dropdown has no data source or no selection.
            var pro_id = -1;
            if (ucOrganization.drp.DataSource != null && ucOrganization.drp.SelectedValue != null)
            {
                pro_id = ucOrganization.drp.SelectedValue.ToInt();
            }
            _BargehObj.FC_ID = fc_id;
            _BargehObj.Pro_ID_VahedMali = pro_id;

            // Every payment row gets the same cycle and unit as the header.
            foreach (var p in lstPayments)
            {

                p.FC_ID = fc_id;
                p.Pro_ID_VahedMali = pro_id;
            }

            if (!ForEdit)
            {
                // For a new document, the IDs and codes on the payment rows are cleared before
                // they are passed to Add.
                foreach (var p in lstPayments)
                {
                    p.ID = 0;
                    p.Code = 0;
                }

                if (bll.Add(_BargehObj, DetailsForSave, lstPayments, dbContext))
                {
                    // ForEdit is set to true, so a second save from this form goes through Update
                    // with the ID now held in _BargehObj. The code box shows Code as it stands
                    // after Add.
                    _lstInsertedId.Add((int)_BargehObj.ID);
                    Changed = true;
                    ucAutoCode.txtCode.Text = _BargehObj.Code.ToString();
                    ForEdit = true;
                    OkInfoMessage.ShowMessage();
                }
                else
                {
                    OkErrorMessage.ShowMessage(bll.LastOperationResult);
                    return false;
                }
            }
            else
            {
                // The edit path works like the add path but calls Update, and txtCode is left
                // unchanged.
                if (bll.Update(_BargehObj, DetailsForSave, lstPayments, dbContext))
                {
                    _lstInsertedId.Add((int)_BargehObj.ID);
                    Changed = true;
                    ForEdit = true;
                    OkInfoMessage.ShowMessage();
                }
                else
                {
                    OkErrorMessage.ShowMessage(bll.LastOperationResult);
                    return false;
                }
            }
            return true;
        }

        private void chkVisitor_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// A new document starts with the current Persian date and time. An existing one shows its
        /// rows and totals, and the supplier is locked because those rows came from that supplier's
        /// invoices.
        /// </summary>
        private void frmBack_Shown(object sender, EventArgs e)
        {
            if (!ForEdit)
            {
                ucTarikh.dtTarikh.SetIntegerDate(PersianNowDate.NowInt());
                ucTarikh.txtSaat.Text = PersianNowDate.nowTime();
                FillBargehDetails();
                var bll = new FactorBargashtAzKharidBll(UserStatic.CurrentUser);
            }
            else
            {
                FillBargehDetails();
                CalculateTotalSum();
                ucTafsiliSupplier.Enabled = false;
            }
            // Both paths finish by applying CheckMahdoodiat and the saved settings.
            CheckMahdoodiat();
            LoadSettings();
        }

        /// <summary>
        /// Totals are recalculated whenever the chosen supplier changes.
        /// </summary>
        private void ucTafsiliMoshtari_TafsiliChanged(object sender, EventArgs e)
        {
            CalculateTotalSum();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            Print(false);
        }
    }
}
