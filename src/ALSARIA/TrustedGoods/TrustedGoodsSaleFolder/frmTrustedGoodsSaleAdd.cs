/*
 * Turns a sale's raw line items (lstBargehDetails) into grid rows and derives the form's totals
 * and final balance from those rows. Add, edit and delete handlers each change lstBargehDetails,
 * then call _PrepareDataGridView before _PrepareCalculation, because the totals read lstGridRows,
 * which only the first call rebuilds. Keyboard shortcuts map onto toolbar, party-search and detail
 * buttons. Saving runs _Save inside one database transaction, which is committed, and the form
 * closed, only when _Save returns true.
 */
using ALSARIA.Common_BLL;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.EntityView;
using ALSARIA.Base.Goods_BLL;
using ALSARIA.Static;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Base.SettingManagement;
using ALSARIA.TrustedGoods_BLL;
using ALSARIA.TrustedGoods_BLL.Models;
using Microsoft.EntityFrameworkCore.Storage;
using ALSARIA.Purchase.FactorKharid;

namespace ALSARIA.TrustedGoods.TrustedGoodsSaleFolder
{
    public partial class frmTrustedGoodsSaleAdd : frmBaseNew
    {
        /// <summary>
        /// Rebuilds the grid's view list from the raw line items (lstBargehDetails) in the same order, so
        /// grid row N always maps to raw item N; edit and delete rely on that index match.
        /// </summary>
        void _PrepareDataGridView()
        {
            AnbarBll _Anbar_BLL = new AnbarBll(ALSARIA.Static.UserStatic.CurrentUser);
            KalaBll _Kala_BLL = new KalaBll(ALSARIA.Static.UserStatic.CurrentUser);
            HesabhayeTafsiliBll _HesabhayeTafsili_BLL = new HesabhayeTafsiliBll(ALSARIA.Static.UserStatic.CurrentUser);
            VahedBll _Vahed_BLL = new VahedBll(CurrentUser);
            lstGridRows = new List<TrustedGoodsSaleDetailView>();
            int Counter = 1;
            var ColorLists = new List<IDCodeTitleView>();
            // Colour and size lists are loaded only when at least one row is a goods row, each
            // through its own short-lived context; with only service rows both lists stay empty
            // and no lookup runs.
            if (lstBargehDetails.Where(l => l.Dom_ID_Noe == (int)BargehDetailRowType.Goods).Any())
            {
                using (var db = GetDb())
                {
                    ColorLists = new OtherPropertyBll(CurrentUser, NoeRadifProperties.RangeKala).GetCodeTitleView(db);
                }
            }
            var SizeLists = new List<IDCodeTitleView>();
            if (lstBargehDetails.Where(l => l.Dom_ID_Noe == (int)BargehDetailRowType.Goods).Any())
            {
                using (var db = GetDb())
                {
                    SizeLists = new OtherPropertyBll(CurrentUser, NoeRadifProperties.SizeKala).GetCodeTitleView(db);
                }
            }
            // One context serves every per-row name, code and unit lookup in the loop below.
            using (var db = GetDb())
            {
                foreach (var item in lstBargehDetails)
                {
                    // Service rows take their name and display code from the detail account in
                    // Taf_ID_Khadamat, goods rows from the product in Kal_ID. Large and medium
                    // unit names are filled only for goods rows with a positive count of that
                    // unit. Jam is price × Tedad × Meghdar1 × Meghdar2 − discount + added value,
                    // e.g. 1000 × 2 × 1.5 × 1 − 200 + 90 = 2890.
                    var x = new TrustedGoodsSaleDetailView()
                    {
                        CodeKhadamat = item.Taf_ID_Khadamat.GetValueOrDefault(),
                        CodeKala = item.Kal_ID.GetValueOrDefault(),
                        Dom_ID_Noe = item.Dom_ID_Noe,
                        Radif = Counter++,
                        Arz = item.Meghdar2,
                        NameVisitor = _HesabhayeTafsili_BLL.GetNameByID(item.Taf_ID_Visitor.GetValueOrDefault(), db),
                        DarsadTakhfif = item.DarsadeTakhfif.GetValueOrDefault(),
                        DarsadVisitor = item.DarsadeVisitor.GetValueOrDefault(),
                        Mablagh = item.Mablagh,
                        MablaghTakhfif = item.MablagheTakhfif.GetValueOrDefault(),
                        MablaghVisitor = item.MablagheVisitor.GetValueOrDefault(),
                        MeghdarVahedMotevaset = item.TedadVahedMotevaset.GetValueOrDefault(),
                        MeghdarVahedBozorg = item.TedadVahedBozorg.GetValueOrDefault(),
                        NameAnbar = item.Pro_ID_Anbar == null ? string.Empty : _Anbar_BLL.GetNameByID(item.Pro_ID_Anbar.Value, db) + " (" + item.Pro_ID_Anbar.Value.ToString() + ")",
                        NameKalaKhadamat = item.Dom_ID_Noe != (int)BargehDetailRowType.Goods ? _HesabhayeTafsili_BLL.GetNameByID(item.Taf_ID_Khadamat.GetValueOrDefault(), db) : kalaBll.GetNameByID(item.Kal_ID.GetValueOrDefault(), db),
                        NameVahedBozorg = item.TedadVahedBozorg.HasValue && item.Dom_ID_Noe == (int)BargehDetailRowType.Goods && item.TedadVahedBozorg.Value > 0 ? _Vahed_BLL.GetByID(kalaBll.GetByID((int)item.Kal_ID, db).Pro_ID_VahedBozorg.Value, db).Name : string.Empty,
                        NameVahedMotevaset = item.TedadVahedMotevaset.HasValue && item.Dom_ID_Noe == (int)BargehDetailRowType.Goods && item.TedadVahedMotevaset.Value > 0 ? _Vahed_BLL.GetByID(kalaBll.GetByID((int)item.Kal_ID, db).Pro_ID_VahedMotevaset.Value, db).Name : string.Empty,
                        Sharh = item.SharheRadif,
                        Tedad = item.Tedad,
                        Pro_Title_Unit = _Vahed_BLL.GetName(_Vahed_BLL.GetByID(item.Pro_ID_Unit, db)),
                        Tool = item.Meghdar1,
                        MablaghArzeshAfzoodeh = item.MablaghArzeshAfzoodeh.HasValue ? item.MablaghArzeshAfzoodeh.Value : 0m,
                        DarsadArzeshAfzoodeh = item.DarsadeArzeshAfzoodeh.HasValue ? item.DarsadeArzeshAfzoodeh.Value : 0d,
                        Jam = item.Mablagh * (decimal)item.Tedad * (decimal)item.Meghdar1 * (decimal)item.Meghdar2
                        - item.MablagheTakhfif.GetValueOrDefault()
                        + item.MablaghArzeshAfzoodeh.GetValueOrDefault(),
                        CodeKalaNamayeshi = item.Dom_ID_Noe != (int)BargehDetailRowType.Goods ? _HesabhayeTafsili_BLL.GetCodeByID(item.Taf_ID_Khadamat.GetValueOrDefault(), db).ToString() : kalaBll.GetCodeByID(item.Kal_ID.GetValueOrDefault(), db).ToString(),
                        Pro_Title_Color = item.Pro_ID_Color > 0 ? ColorLists.FirstOrDefault(l => l.ID == (long)item.Pro_ID_Color).Title : "",
                        Pro_Title_Size = item.Pro_ID_Size > 0 ? SizeLists.FirstOrDefault(l => l.ID == (long)item.Pro_ID_Size).Title : "",

                    };
                    // Radif numbers rows from 1 in list order, matching the raw item positions.
                    lstGridRows.Add(x);
                }
            }
            {
                if (lstGridRows == null)
                {
                    lstGridRows = new List<TrustedGoodsSaleDetailView>();
                }
                // Assigning the new list replaces the grid's data source, so the grid shows the
                // rebuilt rows rather than the previous list.
                ucGridItems.DataSource = lstGridRows;
            }
        }
        /// <summary>
        /// Recomputes every total and the final balance from lstGridRows, lstDaryaft and the form's
        /// amount boxes; it assumes _PrepareDataGridView has already run for the current items.
        /// </summary>
        void _PrepareCalculation()
        {
            var TempDPMablagh = 0m;
            if (lstDaryaft != null)
            {
                // Null payment amounts are skipped by the nullable Sum, and an empty list sums to
                // zero.
                TempDPMablagh = lstDaryaft.Sum(l => l.Mablagh).GetValueOrDefault();
            }
            txtJamDaryaftha.Text = TempDPMablagh == 0 ? "0" : Types.ToString(TempDPMablagh, true);
            // Total received is the cash box plus the payments total just shown.
            txtJamDaryafti.Text = txtNaghd.DecimalValue + txtJamDaryaftha.DecimalValue == 0 ? "0" : Types.ToString((txtNaghd.DecimalValue + txtJamDaryaftha.DecimalValue), true);
            if (lstBargehDetails != null && lstBargehDetails.Count > 0)
            {
                // The items total is summed only when there is at least one line; with no lines
                // the box shows zero.
                txtJamAghlam.Text = lstGridRows.Sum(l => l.Jam) == 0 ? "0" : Types.ToString(lstGridRows.Sum(l => l.Jam), true);
            }
            else
            {
                txtJamAghlam.Text = "0";
            }
            // Form-level extra charges (txtEzafeh) and discount (txtTakhfif) are added on top of
            // the per-row amounts.
            txtJamArzeshAfzoodeh.Text = Types.ToString(lstGridRows.Sum(l => l.MablaghArzeshAfzoodeh) + txtEzafeh.DecimalValue, true);
            txtJamTakhfif.Text = Types.ToString(lstGridRows.Sum(l => l.MablaghTakhfif) + txtTakhfif.DecimalValue, true);
            // Net amount = sum of row visitor amounts − added-value total + discount total; e.g.
            // 5000 − 90 + 200 = 5110.
            mablaghKhales = lstGridRows.Sum(l => l.MablaghVisitor) - txtJamArzeshAfzoodeh.DecimalValue + txtJamTakhfif.DecimalValue; ;
            txtKhales.Text = mablaghKhales == 0 ? "0" : Types.ToString(mablaghKhales, true);
            dynamic Mandeh;
            Mandeh = 0m;
            // The branch depends on the status text of the existing balance; each branch combines
            // the prior balance, the net amount and the total received in a different direction.
            if (lblVaziatMandeh.Text == "بستانکار")
            {
                if (txtJamDaryafti.DecimalValue > 0)
                {
                    // E.g. balance 500, received 200, net 300 gives 400, which is positive and
                    // keeps the same status text.
                    Mandeh = txtMandeh.DecimalValue + txtJamDaryafti.DecimalValue - this.txtKhales.DecimalValue;
                }
                else
                {
                    Mandeh = txtMandeh.DecimalValue - this.txtKhales.DecimalValue;
                }
                // The box always shows the absolute value; the sign is carried only by the status
                // label set next.
                txtMandehNahaei.Text = Types.ToString(Math.Abs(Mandeh), true);
                lblVaziatMandehNahaei.Text = Mandeh > 0 ? "بستانکار" : (Mandeh < 0 ? "بدهکار" : "تسویه");
            }
            else if (lblVaziatMandeh.Text == "بدهکار")
            {
                // Here the net amount adds to the balance and receipts reduce it: balance 500, net
                // 300, received 200 gives 600.
                Mandeh = txtMandeh.DecimalValue + this.txtKhales.DecimalValue - txtJamDaryafti.DecimalValue;
                txtMandehNahaei.Text = Mandeh == 0 ? "0" : Types.ToString(Math.Abs(Mandeh), true);
                lblVaziatMandehNahaei.Text = Mandeh > 0 ? "بدهکار" : (Mandeh < 0 ? "بستانکار" : "تسویه");
            }
            else
            {
                // With neither status on the prior balance, only receipts minus net count:
                // received 200, net 300 gives −100.
                Mandeh = txtJamDaryafti.DecimalValue - this.txtKhales.DecimalValue;
                txtMandehNahaei.Text = Mandeh == 0 ? "0" : Types.ToString(Math.Abs(Mandeh), true);
                lblVaziatMandehNahaei.Text = Mandeh > 0 ? "بستانکار" : (Mandeh < 0 ? "بدهکار" : "تسویه");
            }

        }

    
        #region Events


        private void cms_tenminUseKhadamat_Opening(object sender, EventArgs e)
        {

        }


        private void txtKhadamatDeliveryCost_DecimalValueChanged(object sender, EventArgs e)
        {

        }

        private void mnuBtn_BtnIrsal_Click(object sender, EventArgs e)
        {
            var Baz = false;
            // Price level 1 is used when no party is chosen or the party has no sale price level.
            var ID = ucTafsiliMoshtari.MyTafsili == null || !ucTafsiliMoshtari.MyTafsili.SatheGheymatForoosh.HasValue ? 1 : ucTafsiliMoshtari.MyTafsili.SatheGheymatForoosh.Value;
            // Baz false opens the item dialog for a new item; on OK the item is appended, so it
            // becomes the last grid row.
            var c = new frmKalaItemAddTrustedGoodsSale(Baz, ID);
            var v = c.ShowDialog();
            if (v == DialogResult.OK)
            {
                lstBargehDetails.Add(c.MyObject);
                _PrepareDataGridView();
                _PrepareCalculation();
            }
        }

        private void mnuBtn_Edit_Click(object sender, EventArgs e)
        {
            // Does nothing when there are no items or no grid row is selected.
            if (lstBargehDetails == null || !lstBargehDetails.Any() || ucGridItems.CurrentRow() == null) return;
            // Grid row index is used directly as the raw list index, relying on the order kept by
            // _PrepareDataGridView.
            var b = lstBargehDetails[ucGridItems.DG.CurrentRow.RowIndex];
            Form f = null;
            if (b != null)
            {
                // Only goods rows open an editor; rows of any other type are left as they are and
                // focus simply returns to the grid.
                switch ((BargehDetailRowType)b.Dom_ID_Noe)
                {
                    case BargehDetailRowType.Goods:
                        {
                            var BazControl = true;
                            // As when adding, price level 1 is used when no party is chosen or
                            // the party has no price level set.
                            var ID = ucTafsiliMoshtari.MyTafsili == null || !ucTafsiliMoshtari.MyTafsili.SatheGheymatForoosh.HasValue ? 1 : ucTafsiliMoshtari.MyTafsili.SatheGheymatForoosh.Value;
                            f = new frmKalaItemAddTrustedGoodsSale(BazControl, ID)
                            {
                                MyObject = b,
                            };
                            if (f.ShowDialog() == DialogResult.OK)
                            {
                                // The edited item replaces the original at the same position, then
                                // grid and totals are rebuilt.
                                lstBargehDetails[ucGridItems.DG.CurrentRow.RowIndex] = ((frmKalaItemAddTrustedGoodsSale)f).MyObject;
                                _PrepareDataGridView();
                                _PrepareCalculation();
                            }
                            break;
                        }
                }
            }
            ucGridItems.Focus();
        }
        private void mnuBin_btnRoeyeKharid_Click(object sender, EventArgs e)
        {
            if (lstBargehDetails == null || !lstBargehDetails.Any() || ucGridItems.CurrentRow() == null) return;
            // After the user confirms, the selected row's raw item is removed by the same
            // row-to-index mapping, and grid and totals are rebuilt.
            if (YesNoMessage.ShowMessage(ALSARIA.Entity.FarsiMessages.Pyam77, "ديدن ساير فروشندگان") == DialogResult.Yes)
            {
                lstBargehDetails.Remove(lstBargehDetails[ucGridItems.DG.CurrentRow.RowIndex]);
                _PrepareDataGridView();
                _PrepareCalculation();
            }
        }
        private void ItemAdd_Click(object sender, EventArgs e)
        {
            // With no selected row this adds an item; otherwise it edits the selected one.
            if (ucGridItems.CurrentRow() == null)
            {
                btnDtlAdd.PerformClick();
            }
            else
            {
                btnDtlEdit.PerformClick();
            }
        }
        private void dgvJam_KeyPress(object sender, KeyPressEventArgs e)
        {
            // '+' adds an item; focus goes back to the grid after any key.
            if (e.KeyChar == '+')
            {
                btnDtlAdd.PerformClick();
            }
            ucGridItems.Focus();
        }

        private void frmTrustedGoodsSaleAdd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                ucToolbar.Button(ButtonType.Ok).PerformClick();
            }
            #region کلیدینگ tabpage1
            // F5, F6 and F7 open the search of the discount, customer and extra-charge account
            // pickers.
            if (e.KeyCode == Keys.F5)
            {
                ucTafsiliTakhfif.btnSearch.PerformClick();
            }
            else if (e.KeyCode == Keys.F6)
            {
                ucTafsiliMoshtari.btnSearch.PerformClick();
            }
            else if (e.KeyCode == Keys.F7)
            {
                ucTafsiliEzafeh.btnSearch.PerformClick();
            }
            #endregion
            if (e.KeyCode == Keys.Escape)
            {
                ucToolbar.Button(ButtonType.Cancel).PerformClick();
            }
            else if (e.KeyCode == Keys.Enter)
            {
                // Enter and Delete act on items only while the grid itself has focus.
                if (ucGridItems.DG.Focused)
                {
                    btnDtlEdit.PerformClick();
                }
            }
            if (e.KeyCode == Keys.Delete)
            {
                if (ucGridItems.DG.Focused)
                {
                    this.btnDtlDelete.PerformClick();
                }
            }
            // F5 also matches here, so one press triggers both the discount-account search and the
            // detail settings button.
            if (e.KeyCode == Keys.F5)
            {
                btnDtlSettings.PerformClick();
            }
            else if (e.Control)
            {
                if (e.KeyCode == Keys.P)
                {
                    ucToolbar.Button(ButtonType.Print).PerformClick();
                }
            }
        }

        private void btnSetting_Click(object sender, EventArgs e)
        {
            // Settings are opened under the "TrustedGoodsSale" key; after OK, the user is asked
            // whether to rerun print preparation.
            var frm = new frmSettings("TrustedGoodsSale");
            if (frm.ShowDialog() == DialogResult.OK)
            {
                if (YesNoMessage.ShowMessage(FarsiMessages.SetPrintReport, FarsiMessages.PyammNoeGozaresh) == DialogResult.Yes)
                {
                    _PrepareForPrint();
                }
            }
        }
        private void Exit_Click(object sender, EventArgs e)
        {
            // Closing through this handler reports Cancel to the caller.
            DialogResult = DialogResult.Cancel;
            Close();
        }
        private void Print_Click(object sender, EventArgs e)
        {

        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (ForEdit)
            {
                // An edit of a document in the Ghatee state is refused unless canEditGhatee is
                // set.
                if (MyObject.Dom_ID_Vaziat.HasValue && MyObject.Dom_ID_Vaziat.Value == (int)VaziatBargeh.Ghatee && !canEditGhatee)
                {
                    OkErrorMessage.ShowMessage(FarsiMessages.SanadGhateeShodeh);
                    return;
                }
            }
            using (var db = GetDb())
            {
                // All writes made by _Save share this one transaction, so a false result or an
                // exception undoes them together.
                var transaction = db.Database.BeginTransaction();
                try
                {
                    if (_Save(db))
                    {
                        transaction.Commit();
                        DialogResult = DialogResult.OK;
                        Close();

                    }
                    else
                    {
                        transaction.Rollback();
                        OkErrorMessage.ShowMessage("خطا در ثبت فاکتور");
                    }
                }
                catch (Exception ex)
                {
                    // On any exception the transaction is rolled back, the error is shown and the
                    // form stays open with its data.
                    transaction.Rollback();
                    OkErrorMessage.ShowMessage(ex);
                }
            }

        }

        #endregion
    }
}
