/*
 * Runs the add/edit form for a sale return (BargashtAzForoosh). It loads defaults and the date,
 * lets the user pull lines from earlier sale documents, edit or delete them, record payments, and
 * save everything in one database transaction. The form's shared state is _returnLines,
 * _returnRows, _payments, _paidTotal, _scratchAmount and _isSaved. Every handler that changes
 * lines, payments or amount fields ends by calling CalculateTotals, and changes to lines call
 * FillGrid first. That order lets the displayed totals follow the current list.
 */
using ALSARIA.Authentication_BLL;
using ALSARIA.Base.SettingManagement;
using ALSARIA.Controls;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Sale_BLL;
using ALSARIA.Sale_BLL.Models;
using ALSARIA.Static;
using ALSARIA.Treasury;
using ALSARIA.Trade.Base;
using ALSARIA.Utility;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ALSARIA.Sale.BargashtAzForoosh
{
    public partial class frmBargashtAzForooshAdd : frmBaseNew
    {
        #region Methods
        /// <summary>
        /// Recomputes every total field from _payments, _returnRows and the amount inputs. Steps
        /// run in a fixed order because later steps read back the DecimalValue of fields written
        /// earlier. For example, the net reads txtTax and txtSumAmount, and the balance reads
        /// M7vFl06IL5 and txtFinalAmount.
        /// </summary>
        void CalculateTotals()
        {
            if (_payments != null)
            {
                // When the payment list is null, _paidTotal keeps its previous value and is not
                // reset to zero.
                _paidTotal = _payments.Sum(p => p.Mablagh ?? 0);
            }
            txtPaid.Text = string.Empty;

            // A zero paid total shows resource text 2046 instead of a formatted number.
            txtPaid.Text = _paidTotal != 0 ? Types.ToString(_paidTotal, true) : ResourceStrings.SaleStrings.Get(2046);

            // M7vFl06IL5 is WNIxuBIb6n plus the paid value just written, e.g. 1000 + 500 = 1500.
            // The balance step below reads it again.
            M7vFl06IL5.Text = WNIxuBIb6n.DecimalValue + txtPaid.DecimalValue != 0 ? Types.ToString(WNIxuBIb6n.DecimalValue + txtPaid.DecimalValue, true) : ResourceStrings.SaleStrings.Get(2046);

            // The check is on _returnLines but the sum is over _returnRows; with an empty or null
            // _returnLines the label shows text 2046 without summing.
            if (_returnLines != null && _returnLines.Count > 0)
            {
                // With a zero sum, the tax field shows text 2046 rather than "0".
                _scratchAmount = _returnRows.Sum(p => p.PPasKhaliZarb);
                txtTax.Text = _scratchAmount != 0 ? Types.ToString(_scratchAmount, true) : ResourceStrings.SaleStrings.Get(2046);
            }
            else
                txtTax.Text = ResourceStrings.SaleStrings.Get(2046);

            // _scratchAmount is reused as a scratch value: first the PPasKhaliZarb sum, then Mablagh,
            // then Takhfif, then the net, then the balance.
            _scratchAmount = _returnRows.Sum(p => p.Mablagh);
            // Line amounts are added on top of txtAddition, e.g. 300 + 4000 = 4300.
            txtSumAmount.Text = Types.ToString(txtAddition.DecimalValue + _scratchAmount, true);

            // The Takhfif sum replaces the Mablagh sum in _scratchAmount, which has already been
            // consumed by txtSumAmount.
            _scratchAmount = _returnRows.Sum(p => p.Takhfif);
            // Discounts are txtDiscount plus the line Takhfif sum, e.g. 50 + 150 = 200.
            txtSumDiscount.Text = Types.ToString(txtDiscount.DecimalValue + _scratchAmount, true);

            // Net = txtTax + txtSumAmount − txtSumDiscount, e.g. 100 + 4300 − 200 = 4200. It reads
            // the label texts just set, so those must be written first.
            _scratchAmount = txtTax.DecimalValue + txtSumAmount.DecimalValue - txtSumDiscount.DecimalValue;



            // A zero net shows text 2046, so txtFinalAmount.DecimalValue is then whatever that
            // control yields for that text.
            txtFinalAmount.Text = _scratchAmount != 0 ? Types.ToString(_scratchAmount, true) : ResourceStrings.SaleStrings.Get(2046);

            _scratchAmount = 0;
            // Case 7728: the difference M7vFl06IL5 − txtFinalAmount is set against VkUFjbBKWF. The
            // sign of the result chooses the status text in lblBalanceStatus (7728, 7766, or 7748 when
            // it is exactly zero).
            if (YYeFLkALjo.Text == ResourceStrings.SaleStrings.Get(7728))
            {
                // Example: M7vFl06IL5 1500 and txtFinalAmount 1200 give 300. That positive case
                // runs the branch below.
                _scratchAmount = M7vFl06IL5.DecimalValue - txtFinalAmount.DecimalValue;
                if (_scratchAmount > 0)
                {
                    // With VkUFjbBKWF 1000, 1000 − 300 = 700. The field shows 700 with status
                    // 7728; a negative result shows its absolute value with status 7766.
                    _scratchAmount = VkUFjbBKWF.DecimalValue - _scratchAmount;
                    txtBalance.Text = _scratchAmount != 0 ? Types.ToString(Math.Abs(_scratchAmount), true) : ResourceStrings.SaleStrings.Get(2046);
                    lblBalanceStatus.Text = _scratchAmount > 0 ? ResourceStrings.SaleStrings.Get(7728) :

                   _scratchAmount < 0 ? ResourceStrings.SaleStrings.Get(7766) :

                    ResourceStrings.SaleStrings.Get(7748);
                }
                else if (_scratchAmount < 0)
                {
                    // For a difference of −200 and VkUFjbBKWF 1000, the two are added: 1000 + 200
                    // = 1200. The status is always 7728 in this branch.
                    _scratchAmount = VkUFjbBKWF.DecimalValue + Math.Abs(_scratchAmount);
                    txtBalance.Text = _scratchAmount != 0 ? Types.ToString(Math.Abs(_scratchAmount), true) : ResourceStrings.SaleStrings.Get(2046);
                    lblBalanceStatus.Text = ResourceStrings.SaleStrings.Get(7728);
                }
                else
                {
                    // When the difference is exactly zero, the field shows VkUFjbBKWF's absolute
                    // value unchanged.
                    txtBalance.Text = Types.ToString(Math.Abs(VkUFjbBKWF.DecimalValue), true);
                    lblBalanceStatus.Text = ResourceStrings.SaleStrings.Get(7728);
                }
            }
            else if (YYeFLkALjo.Text == ResourceStrings.SaleStrings.Get(7766))
            {
                _scratchAmount = M7vFl06IL5.DecimalValue - txtFinalAmount.DecimalValue;

                if (_scratchAmount > 0)
                {
                    // Example: 1500 + 1000 − 1200 = 1300, shown as its absolute value. The status
                    // below compares M7vFl06IL5 + VkUFjbBKWF with txtFinalAmount: greater gives
                    // 7766, smaller gives 7728, equal gives 7748.
                    _scratchAmount = M7vFl06IL5.DecimalValue + VkUFjbBKWF.DecimalValue - txtFinalAmount.DecimalValue;
                    txtBalance.Text = Types.ToString(Math.Abs(_scratchAmount), true);
                    lblBalanceStatus.Text = M7vFl06IL5.DecimalValue + VkUFjbBKWF.DecimalValue >
                        txtFinalAmount.DecimalValue ? ResourceStrings.SaleStrings.Get(7766) :

                        M7vFl06IL5.DecimalValue + VkUFjbBKWF.DecimalValue < txtFinalAmount.DecimalValue ? ResourceStrings.SaleStrings.Get(7728) :

                        ResourceStrings.SaleStrings.Get(7748);
                }
                else if (_scratchAmount < 0)
                {
                    // Example: a difference of −200 with VkUFjbBKWF 1000 gives 1000 − 200 = 800.
                    // The status compares the gap of 200 with 1000; the smaller gap gives 7766.
                    _scratchAmount = VkUFjbBKWF.DecimalValue - Math.Abs(_scratchAmount);
                    txtBalance.Text = Types.ToString(Math.Abs(_scratchAmount), true);
                    lblBalanceStatus.Text = Math.Abs(txtFinalAmount.DecimalValue - M7vFl06IL5.DecimalValue) >
                        VkUFjbBKWF.DecimalValue ? ResourceStrings.SaleStrings.Get(7728) :

                        Math.Abs(txtFinalAmount.DecimalValue - M7vFl06IL5.DecimalValue) < VkUFjbBKWF.DecimalValue ? ResourceStrings.SaleStrings.Get(7766) :

                        ResourceStrings.SaleStrings.Get(7748);
                }
                else
                {
                    // Here the value is written with plain decimal ToString rather than
                    // Types.ToString, so it is not formatted like the other branches.
                    txtBalance.Text = VkUFjbBKWF.DecimalValue.ToString();
                    lblBalanceStatus.Text = ResourceStrings.SaleStrings.Get(7766);
                }
            }
            else
            {
                // In this fallback case VkUFjbBKWF is ignored. A positive difference gives status
                // 7766, a negative one gives 7728, and zero shows text 2046 with status 7748.
                _scratchAmount = M7vFl06IL5.DecimalValue - txtFinalAmount.DecimalValue;
                if (_scratchAmount > 0)
                {
                    txtBalance.Text = _scratchAmount != 0 ? Types.ToString(Math.Abs(_scratchAmount), true) : ResourceStrings.SaleStrings.Get(2046);
                    lblBalanceStatus.Text = ResourceStrings.SaleStrings.Get(7766);
                }
                else if (_scratchAmount < 0)
                {
                    txtBalance.Text = _scratchAmount != 0 ? Types.ToString(Math.Abs(_scratchAmount), true) : ResourceStrings.SaleStrings.Get(2046);
                    lblBalanceStatus.Text = ResourceStrings.SaleStrings.Get(7728);
                }
                else
                {
                    txtBalance.Text = ResourceStrings.SaleStrings.Get(2046);
                    lblBalanceStatus.Text = ResourceStrings.SaleStrings.Get(7748);
                }
            }
        }
        /// <summary>
        /// Fills defaults from user settings. When _isSaved is true, only a missing ucCustomer
        /// account is filled and ucOrganization is left alone.
        /// </summary>
        void LoadDefaultSettings()
        {
            SettingStatic settingStatic = new SettingStatic();
            Setting defSetting;
            using (var context = GetDb())
            {
                if (!_isSaved)
                {

                    // Reads the default customer setting for the current user through the open
                    // context.
                    defSetting = settingStatic.GetUserSetting(ResourceStrings.SaleStrings.Get(34850), ResourceStrings.SaleStrings.Get(34886), ResourceStrings.SaleStrings.Get(34850), context);
                    // A customer already chosen is never overwritten by the default.
                    if (defSetting != null && ucCustomer.MyTafsili == null)
                        ucCustomer.SetTafsili(Types.ToLong(defSetting.Value));


                    // The organization default is applied only while _isSaved is false.
                    defSetting = settingStatic.GetUserSetting(ResourceStrings.SaleStrings.Get(8622), ResourceStrings.SaleStrings.Get(34886), ResourceStrings.SaleStrings.Get(1822), context);
                    if (defSetting != null)
                        ucOrganization.drp.SelectedValue = Types.ToInt(defSetting.Value);
                }
                else
                {
                    if (ucCustomer.MyTafsili == null)
                    {
                        defSetting = settingStatic.GetUserSetting(ResourceStrings.SaleStrings.Get(34850), ResourceStrings.SaleStrings.Get(34886), ResourceStrings.SaleStrings.Get(34850), context);
                        if (defSetting != null && ucCustomer.MyTafsili == null)
                            ucCustomer.SetTafsili(Types.ToLong(defSetting.Value));
                    }
                }
            }
            // Focus goes to the customer code box after defaults are filled, whichever branch ran.
            ucCustomer.txtCode.Focus();
        }

        #endregion

        public override void CheckMahdoodiat()
        {
            MahdoodiatBll mb = new MahdoodiatBll(UserStatic.CurrentUser);
        }

        void frmBargashtAzForooshAdd_Load(
            object sender, EventArgs e)
        {
            // New returns get the current Persian date and time. Edit mode locks the customer,
            // fills the grid and computes totals before defaults load, so a customer already
            // loaded is kept by LoadDefaultSettings.
            if (!ForEdit)
            {
                ucDate.dtTarikh.SetIntegerDate(PersianNowDate.NowInt());
                ucDate.txtSaat.Text = PersianNowDate.nowTime();
            }
            else
            {
                ucCustomer.Enabled = false;
                FillGrid();
                CalculateTotals();
            }
            CheckMahdoodiat();
            LoadDefaultSettings();
        }

        void btnSelectItems_Click(
            object sender, EventArgs e)
        {
            // The picker is scoped by the customer's ID, so selection is refused with message
            // 34936 until a customer is set.
            if (ucCustomer.MyTafsili == null)
            {
                ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(ResourceStrings.SaleStrings.Get(34936));
                return;
            }
            frmSelectItemsForBack f = new frmSelectItemsForBack(ucCustomer.MyTafsili.ID, NoeBargeh.FactorForoosh);
            if (f.ShowDialog() == DialogResult.OK)
            {
                using (var context = GetDb())
                {
                    var l = new FactorBargashtAzForooshBll(base.CurrentUser).GetDetails(f.SelectedIds, context);
                    // Drops fetched lines whose ID already appears as a BD_ID in _returnLines.
                    // Selecting the same source line twice therefore adds it only once.
                    l = l.Where(p => !_returnLines.Select(p => p.BD_ID).Contains(p.ID)).ToList();

                    foreach (var item in l)
                    {
                        var BargehDetailPropertyList = new List<BargehDetailProperty>();


                        #region SetBargehDetailProperty
                        // Each property is cloned, so the return line holds its own property
                        // objects rather than the ones loaded for the source line.
                        if (item.BargehDetailProperties != null && item.BargehDetailProperties.Any())
                        {
                            foreach (var property in item.BargehDetailProperties)
                            {
                                BargehDetailPropertyList.Add(Clones.Clone(property));
                            }
                        }
                        #endregion
                        // The source line's ID moves into BD_ID, which the duplicate filter above
                        // checks, and ID is zeroed on the copy.
                        item.BD_ID = item.ID;
                        item.ID = 0;
                        item.BargehDetailProperties = new List<BargehDetailProperty>();
                        item.BargehDetailProperties.AddRange(BargehDetailPropertyList);
                        // A clone of the prepared item is stored, not the fetched instance itself.
                        _returnLines.Add(Clones.Clone(item));
                    }
                }
                // Grid is rebuilt before totals, matching the order used by every other
                // line-changing handler.
                FillGrid();
                CalculateTotals();
            }
        }

        void btnSettings_Click(
            object sender, EventArgs e)
        {
            // Defaults are reloaded only when the settings dialog returns OK and the user then
            // answers Yes to message 2484.
            using (frmSettings fr = new frmSettings(ResourceStrings.SaleStrings.Get(35012)))
            if (fr.ShowDialog() == DialogResult.OK)
            {
                if (ALSARIA.Controls.MessageForms.YesNoMessage.ShowMessage(ResourceStrings.SaleStrings.Get(2484), ResourceStrings.SaleStrings.Get(2572)) == DialogResult.Yes)
                {
                    LoadDefaultSettings();
                }
            }
        }

        void btnSave_Click(
            object sender, EventArgs e)
        {

            using (var context = GetDb())
            {
                // SaveReturn runs inside one transaction. A false result rolls back and shows
                // message 35066; an exception rolls back and shows the exception. In both cases
                // the form stays open.
                var transaction = context.Database.BeginTransaction();
                try
                {
                    if (SaveReturn(context))
                        transaction.Commit();
                    else
                    {
                        transaction.Rollback();
                        ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(ResourceStrings.SaleStrings.Get(35066));
                        return;
                    }
                }
                catch (Exception exx)
                {
                    transaction.Rollback();
                    ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(exx);
                    return;
                }
            }
            // Reached only after a commit. It notifies listeners with an Edit or New event chosen
            // by ForEdit, then closes with OK.
            ALSARIA.Controls.MessageForms.OkInfoMessage.ShowMessage();
            DataManager.RaiseDataEvent(DataManagerType.Bargeh, ForEdit ? DataManagerDetailType.Edit : DataManagerDetailType.New, _savedReturn.ID);

            DialogResult = DialogResult.OK;
            Close();
        }

        void grdItems_DoubleClick(
            object sender, EventArgs e)
        {
            if (_returnLines == null || !_returnLines.Any() || gridItems.CurrentRow() == null)
                return;


            // The grid's row index is used directly as an index into _returnLines, so rows must
            // follow the list's order. This check skips indexes past the list's end.
            if (_returnLines.Count > gridItems.DG.CurrentRow.RowIndex)
            {
                var item = _returnLines[gridItems.DG.CurrentRow.RowIndex];

                Form frm = null;
                if (item != null)
                {
                    // Dom_ID_Noe picks the edit dialog: 666, 668 and 667 each open a different
                    // form, and any other value does nothing. On OK the dialog's MyObject replaces
                    // the entry at the same index.
                    if (item.Dom_ID_Noe == 666)
                    {
                        // The customer's ID, or 0 when none is set, is passed along with the line.
                        frm = new frmKalaItemAddBargashAzForoosh(true, 1)
                        { MyObject = item, Taf_ID_Moshtari = ucCustomer.MyTafsili != null ? ucCustomer.MyTafsili.ID : 0 };
                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            _returnLines[gridItems.DG.CurrentRow.RowIndex] = ((frmKalaItemAddBargashAzForoosh)frm).MyObject;
                            FillGrid();
                            CalculateTotals();
                        }
                    }
                    else if (item.Dom_ID_Noe == 668)
                    {
                        frm = new frmCostItemAdd(true)
                        { MyObject = item };
                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            _returnLines[gridItems.DG.CurrentRow.RowIndex] = ((frmCostItemAdd)frm).MyObject;
                            FillGrid();
                            CalculateTotals();
                        }
                    }
                    else if (item.Dom_ID_Noe == 667)
                    {
                        frm = new frmKhadamatItemAdd(true)
                        { MyObject = item };
                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            _returnLines[gridItems.DG.CurrentRow.RowIndex] = ((frmKhadamatItemAdd)frm).MyObject;
                            FillGrid();
                            CalculateTotals();
                        }
                    }
                }
            }
        }


        void btnDelete_Click(
            object sender, EventArgs e)
        {
            if (_returnLines == null || !_returnLines.Any() || gridItems.CurrentRow() == null || gridItems.DataSource == null)
                return;
            if (ALSARIA.Controls.MessageForms.YesNoMessage.ShowMessage(ResourceStrings.SaleStrings.Get(9044), ResourceStrings.SaleStrings.Get(9104)) == DialogResult.Yes)
            {
                // Removes the list entry at the grid's current row index. This relies on the rows
                // following _returnLines order.
                _returnLines.Remove(_returnLines[gridItems.DG.CurrentRow.RowIndex]);
                FillGrid();
                CalculateTotals();
            }
        }

        void btnPardakht_Click(
            object sender, EventArgs e)
        {
            frmPardakhtAdd frm;
            // The first constructor argument is false for an unsaved return and true for a saved
            // one. Existing payments are handed in so the dialog edits them rather than starting
            // empty.
            if (!_isSaved)
            {
                frm = new frmPardakhtAdd(false, ucCustomer.MyTafsili != null ? ucCustomer.MyTafsili.ID : 0);
                if (_payments != null)
                    frm.LstPardakht = _payments;
            }
            else
            {
                // This branch needs a customer, unlike the other branch's 0 fallback.
                if (ucCustomer.MyTafsili == null)
                {
                    ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(ResourceStrings.SaleStrings.Get(34936));
                    return;
                }
                frm = new frmPardakhtAdd(true, ucCustomer.MyTafsili.ID);
                if (_payments != null)
                    frm.LstPardakht = _payments;
            }
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // The dialog's list replaces _payments; a null Mablagh counts as 0 in the sum,
                // e.g. 300 + null + 200 = 500. CalculateTotals then recomputes _paidTotal from the
                // same list.
                _payments = frm.LstPardakht;
                var mablagh = 0M;
                if (_payments != null)
                {
                    mablagh = _payments.Sum(p => p.Mablagh ?? 0);
                }
                txtPaid.Text = string.Empty;
                txtPaid.Text = Types.ToString(mablagh, true);
                CalculateTotals();
            }
        }

        void btnCancel_Click(
            object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        void frmBargashtAzForooshAdd_KeyDown(
            object sender, KeyEventArgs e)
        {
            // Shortcuts: F2 saves, F6 and F7 open the two searches, Esc cancels. Enter edits a row
            // only while the grid's inner control has focus, and Delete removes a row while the
            // grid has focus. F5 and F8 return with no action.
            if (e.KeyCode == Keys.F2)
            {
                btnSave.PerformClick();
            }
            else if (e.KeyCode == Keys.F5)
            {
                return;
            }
            else if (e.KeyCode == Keys.F6)
            {
                ucCustomer.btnSearch.PerformClick();
            }
            else if (e.KeyCode == Keys.F7)
            {
                ucTafsili1.btnSearch.PerformClick();
            }
            else if (e.KeyCode == Keys.F8)
            {
                return;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                btnCancel.PerformClick();
            }
            else if (e.KeyCode == Keys.Enter)
            {
                if (gridItems.DG.Focused)
                {
                    btnRowEdit.PerformClick();
                }
            }
            else if (e.KeyCode == Keys.Delete && gridItems.Focused)
            {
                btnRowDelete.PerformClick();
            }
        }


        /// <summary>
        /// The four value-changed handlers are identical and only recompute totals.
        /// </summary>
        void OnValueChanged1(
            object sender, EventArgs e)
        {
            CalculateTotals();
        }

        void OnValueChanged2(
            object sender, EventArgs e)
        {
            CalculateTotals();
        }

        void OnValueChanged3(
            object sender, EventArgs e)
        {
            CalculateTotals();
        }

        void OnValueChanged4(
            object sender, EventArgs e)
        {
            CalculateTotals();
        }

        void frmBargashtAzForooshAdd_FormClosing(
            object sender, FormClosingEventArgs e)
        {
            // When new lines exist and _isSaved is false, closing asks whether to save; a Yes
            // triggers a save click before the close continues.
            if (_returnLines != null && _returnLines.Any() && !_isSaved)
            {
                // A Yes answer to message 35098 runs the full save path, including its transaction
                // and error messages.
                if (ALSARIA.Controls.MessageForms.YesNoMessage.ShowMessage(ResourceStrings.SaleStrings.Get(35098), ResourceStrings.SaleStrings.Get(2572)) == DialogResult.Yes)
                {
                    btnSave.PerformClick();
                }
            }
        }

        void chkShowHm_CheckedChanged(
            object sender, EventArgs e)
        {
            // The invoice panel's Enabled and Visible both follow chkFromInvoice.Checked.
            tlpSaleInvoice.Enabled = tlpSaleInvoice.Visible = chkFromInvoice.Checked;
        }

        void btnPrintPreview_Click(
            object sender, EventArgs e)
        {
            // Preview and print differ only in the flag passed to Print.
            Print(true);
        }

        void btnPrint_Click(
            object sender, EventArgs e)
        {
            Print(false);
        }
    }
}
