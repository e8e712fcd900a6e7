/*
 * Runs a sales-invoice entry form. Line items live in the BargehDetails list, and every add, edit
 * or delete is followed by the same refresh sequence: nudRadifDetail_Value, CalculateFooter, then
 * commission and service amounts computed as percentages of txtJameKol, then RefreshControls.
 * DoPayAndPrint is the save path. It first applies optional cash and carry pre-steps, then saves
 * inside one database transaction, and only after a commit does it run reminders, printing, CSV
 * export, customer-club analysis and the data-changed event. Each of those follow-up steps is
 * switched on by a user setting that SettingStatic.GetUserSetting reads from the same context. The
 * form then either stays in edit mode, resets for a new invoice, or closes with OK. Changing the
 * sale type reloads the free code, the settings and, when enabled, the restaurant item and group
 * lists.
 */
using ALSARIA.Base.SettingManagement;
using ALSARIA.Common.YadAvariForms;
using YadAvariForms = ALSARIA.Common.YadAvariForms;
using MessageForms = ALSARIA.Controls.MessageForms;
using ALSARIA.Trade.Carwash_BLL.Models;
using ALSARIA.Common_BLL;
using ALSARIA.Controls;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Sale.Forms;
using ALSARIA.Sale_BLL;
using ALSARIA.Sale_BLL.Models;
using ALSARIA.Static;
using ALSARIA.Trade.CustomerClub;
using ALSARIA.Utility;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Storage;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Trade.Base;

namespace ALSARIA.Sale.FactorForoosh
{
    public partial class frmFactorForooshAdd : frmBaseNew
    {
        #region Methods

        /// <summary>
        /// Opens the item dialog again and again, so several rows can be entered in one go.
        /// Cancelling the dialog ends the loop. The customer's sale price level is passed in and
        /// falls back to 0 when no customer is selected.
        /// </summary>
        private void btnAddRow_Click(object sender, EventArgs e)
        {
            while (true)
            {
                var Frm = new frmKalaItemAddForoosh(false, this.nsTanzimatFactor_Taf_ID_Moshtari.MyTafsili?.SatheGheymatForoosh ?? 0);
                Frm.Taf_ID_Moshtari = this.nsTanzimatFactor_Taf_ID_Moshtari.MyTafsili?.ID ?? 0;
                var dResult = Frm.ShowDialog();
                if (dResult == DialogResult.OK)
                {
                    #region CheckTakhfif

                    // The context is declared inside the OK branch, so a new one is opened and
                    // disposed on every pass of the loop.
                    SettingStatic ss = new SettingStatic();
                    using HesabdariDBDataContext db = GetDb();
                    var setting = ss.GetUserSetting("CheckTakhfif", BargehType_Value, "2", db);
                    // The duplicate check runs only when the CheckTakhfif setting is exactly "1".
                    // A missing setting counts as off.
                    if (setting != null && setting.Value == "1")
                    {
                        // Looks for an existing row with the same Kal_ID. If one is found,
                        // the user gets a yes/no prompt, and any answer other than Yes leaves the
                        // method at once. The new row is not added and the entry loop ends.
                        var firstOrDefault = BargehDetails.FirstOrDefault(o => o.Kal_ID == Frm.MyObject.Kal_ID);
                        if (firstOrDefault != null)
                        {
                            if (MessageForms.YesNoMessage.ShowMessage("این پریس محصولد قبلا از این کالا در این تاریخ برای این مشتری دیده شده است." + Environment.NewLine + "آیا تخفیف را محاسبه کنم؟",
                                    "تخفیف محاسبه شود") != DialogResult.Yes)
                                return;
                        }
                    }

                    #endregion CheckTakhfif

                    // The whole refresh sequence runs after each accepted row. Commission and
                    // service are recalculated only when their party is selected, and each method
                    // also checks its own setting.
                    BargehDetails.Add(Utility.Clones.Clone(Frm.MyObject));
                    nudRadifDetail_Value();
                    CalculateFooter();
                    if (this.nsTanzimatFactor_Taf_ID_Kamission.MyTafsili != null)
                    {
                        CalculateCommission();
                    }

                    if (this.nsTanzimatFactor_Taf_ID_Sarparast.MyTafsili != null)
                    {
                        CalculateService();
                    }

                    RefreshControls();
                }
                else
                {
                    break;
                }
            }

            this.dgBargehDetails.Focus();
        }

        /// <summary>
        /// Sets txtMablaghKamission to txtJameKol times the commission party's Percent divided by
        /// 100. This happens only when the CanEditMablaghKamission general parameter exists and is
        /// true. For example, a total of 1,000,000 at 5 percent gives 50,000. A null Percent counts
        /// as 0, so the amount becomes 0.
        /// </summary>
        private void CalculateCommission()
        {
            if (_MyGeneralParam.ContainsKey("CanEditMablaghKamission") &&
                _MyGeneralParam["CanEditMablaghKamission"].IsTrue())
            {
                if (this.nsTanzimatFactor_Taf_ID_Kamission.MyTafsili != null)
                {
                    this.txtMablaghKamission.Text =
                        (txtJameKol.DecimalValue * (decimal)this.nsTanzimatFactor_Taf_ID_Kamission.MyCost.Percent.GetValueOrDefault() /
                         100).ToString(true);
                }
            }
        }

        /// <summary>
        /// Works the same way as CalculateCommission, using the supervisor party's service Percent
        /// and txtMablaghService. Unlike CalculateCommission, it also calls CalculateFooter again
        /// whenever the CanEditServiceWage parameter is on, even if no supervisor is selected.
        /// </summary>
        private void CalculateService()
        {
            if (_MyGeneralParam.ContainsKey("CanEditServiceWage") && _MyGeneralParam["CanEditServiceWage"].IsTrue())
            {
                if (this.nsTanzimatFactor_Taf_ID_Sarparast.MyTafsili != null)
                {
                    this.txtMablaghService.Text =
                        (txtJameKol.DecimalValue * (decimal)this.nsTanzimatFactor_Taf_ID_Sarparast.MyService.Percent.GetValueOrDefault() /
                         100).ToString(true);
                }
                CalculateFooter();
            }
        }

        private void ChkFee_CheckedChanged(object sender, EventArgs e)
        {
            // The fee group is shown and enabled together, so its fields can't be edited while
            // they are hidden.
            this.GpBoxFee.Enabled = this.GpBoxFee.Visible = this.chkFee.Checked;
            if (this.chkFee.Checked)
            {
                this.txtMablaghFee.Focus();
            }

            RefreshControls();
        }

        private void dgBargehDetails_CurrentRowChanged(object sender, EventArgs e)
        {
        }

        private void DoPayAndPrint(object sender, EventArgs e)
        {
            SettingStatic ss = new SettingStatic();
            using HesabdariDBDataContext db = GetDb();

            #region CheckCashSettingBeforePayment

            // With AutoSetValues on and no positive cash amount entered, the cash amount is set to
            // whatever is still owed. It is the grand total minus the NakAmountData sum of
            // existing payments minus the cash discount. For example, 500,000 - 200,000 - 50,000
            // gives 250,000, written to both txtNaghad and txtNaghadPardakht.
            var setMaghadirPishfarz = ss.GetUserSetting("AutoSetValues", BargehType_Value, "2", db);
            if (setMaghadirPishfarz != null && setMaghadirPishfarz.Value == "1" &&
                txtNaghad.DecimalValue <= decimal.Zero)
            {
                var newAmount = this.txtMablaghKol.DecimalValue - this.DaryaftPardakhts.Sum(o => o.Mablagh ?? 0) - this.txtMablaghTakhfifNaghd.DecimalValue;
                this.txtNaghadPardakht.Text = this.txtNaghad.Text = newAmount.ToString(true);
            }

            #endregion CheckCashSettingBeforePayment

            #region CheckCarrySettingBeforePayment

            // With EnnCalculateCarry on, a click made from any tab other than the payment tab only
            // calculates carry, runs SearchService and returns without saving. Saving therefore
            // needs a second click from the payment tab.
            var setting7 = ss.GetUserSetting("EnnCalculateCarry", BargehType_Value, "2", db);
            if (setting7 != null && setting7.Value.ToBool())
            {
                if (this.JtabControl1.SelectedTab != this.tabPagePayment)
                {
                    CalculateCarry();
                    SearchService();
                    return;
                }
            }

            #endregion CheckCarrySettingBeforePayment

            #region ثبت در بانک

            // save(db) runs inside this transaction. A false result rolls back and stops silently,
            // which assumes save has already told the user why. An exception rolls back and shows
            // the error. Every step below runs only after a successful commit.
            IDbContextTransaction tran = db.Database.BeginTransaction(_isolationLevel);
            try
            {
                if (save(db))
                {
                    tran.Commit();
                    MessageForms.OkInfoMessage.ShowMessage();
                }
                else
                {
                    tran.Rollback();
                    return;
                }
            }
            catch (Exception ex)
            {
                tran.Rollback();
                MessageForms.OkErrorMessage.ShowMessage(ex);
                return;
            }

            #endregion

            #region يادآوري

            // Reminders need HasReminderAfterFactorForoosh set to "1".
            // ReminderTypeAfterFactorForoosh then picks the mode: "SaveTime_Value" opens the
            // reminder dialog for the user to confirm, and "1" creates the reminder directly.
            var reminderSetting = ss.GetUserSetting("HasReminderAfterFactorForoosh", BargehType_Value, "HasReminderAfterFactorForoosh", db);
            if (reminderSetting != null && reminderSetting.Value == "1")
            {
                string factorParticularity = "";
                if (this.nsTanzimatFactor_Taf_ID_Moshtari.MyTafsili != null)
                {
                    factorParticularity = nsTanzimatFactor_Taf_ID_Moshtari.MyTafsili.Title;
                }
                var setting8 = ss.GetUserSetting("ReminderTypeAfterFactorForoosh", BargehType_Value, "HasReminderAfterFactorForoosh", db);

                if (setting8 != null && setting8.Value == "SaveTime_Value")
                {
                    var daysSetting = ss.GetUserSetting("DaysForReminderAfterFactorForoosh", BargehType_Value, "HasReminderAfterFactorForoosh", db);
                    // A missing DaysForReminderAfterFactorForoosh setting gives 0 days, which puts
                    // the due date on the invoice date.
                    int days = daysSetting != null ? daysSetting.Value.ToInt() : 0;
                    YadAvariForms.frmReminderAdd Frm = new YadAvariForms.frmReminderAdd(ALSARIA.Enums.NoeYadAvari.FactorForoosh,
                     "فاکتور فروش پردازش " + MyObject.Code.ToString() + "  ثبت گردید",
                        " برای مشتری " + factorParticularity,
                        MyObject.Tarikh, days, MyObject.ID, MyObject.Taf_ID_Moshtari.GetValueOrDefault());
                    Frm.ShowDialog();
                }
                else if (setting8 != null && setting8.Value == "1")
                {
                    // The reminder is saved in a second transaction of its own on the same
                    // context, so a failure here can't undo the invoice that was already
                    // committed.
                    IDbContextTransaction tran1 = db.Database.BeginTransaction(_isolationLevel);
                    try
                    {
                        var daysSetting = ss.GetUserSetting("DaysForReminderAfterFactorForoosh", BargehType_Value, "HasReminderAfterFactorForoosh", db);
                        YadAvari newYadAvari = new YadAvari();
                        newYadAvari.Title = "فاکتور فروش پردازش " + MyObject.Code.ToString() + "  ثبت گردید";
                        newYadAvari.Sharh = " برای مشتری " + factorParticularity;
                        newYadAvari.Tarikh = PersianNowDate.NowInt();
                        // The due date is today plus the configured number of days, counted from
                        // the current date rather than the invoice date used in the dialog mode.
                        newYadAvari.TarikhSarResid = PersianNowDate.AddToDateInt(PersianNowDate.NowInt(), daysSetting != null ? daysSetting.Value.ToInt() : 0);
                        newYadAvari.TarikhSabt = PersianNowDate.NowInt();
                        newYadAvari.SaatSabt = (int)PersianNowDate.NowTimeInt();
                        newYadAvari.Kar_ID = UserStatic.CurrentUser.ID;
                        newYadAvari.Dom_ID_Vaziat = VaziatYadavari.Woroud.ToShort();

                        newYadAvari.Dom_ID_Noe = NoeYadAvari.FactorForoosh.ToShort();
                        newYadAvari.Refrences_ID = this.MyObject.ID;
                        newYadAvari.Taf_ID = this.MyObject.Taf_ID_Moshtari;

                        var bll = new YadAvariBll(UserStatic.CurrentUser);

                        if (bll.Add(newYadAvari, db))
                        {
                            tran1.Commit();
                            MessageForms.OkInfoMessage.ShowMessage("با موفقیت به یاداوری های شما اضافه گردید");
                            // A successful direct reminder marks the form as OK and closes it. A
                            // failed one rolls back and returns, so printing, export, analysis and
                            // the data event are skipped; the form stays on the saved invoice in
                            // edit mode, as with remainAfterSave.
                            base.DialogResult = DialogResult.OK;
                            base.Close();
                        }
                        else
                        {
                            tran1.Rollback();
                            MessageForms.OkErrorMessage.ShowMessage(bll.LastOperationResult);
                            DaryaftPardakhts = DaryaftPardakhts.Where(o => o.Dom_ID_NoeDetail == (short)ALSARIA.Enums.NoeDetailDaryaftPardakht.Vajh).ToList();
                            this.ForEdit = true;
                            return;
                        }
                    }
                    catch (Exception ex)
                    {
                        tran1.Rollback();
                        MessageForms.OkErrorMessage.ShowMessage(ex.Message);
                        DaryaftPardakhts = DaryaftPardakhts.Where(o => o.Dom_ID_NoeDetail == (short)ALSARIA.Enums.NoeDetailDaryaftPardakht.Vajh).ToList();
                        this.ForEdit = true;
                        return;
                    }
                }
            }
            #endregion

            #region چاپ
            bool confirmPrint = false;
            // The print preview runs if the user answers Yes to the confirm prompt, or if the
            // Printing setting is "1". The confirm prompt only appears when
            // FactorForooshConfirmPrint is "1".
            var PrintingConfirm = ss.GetUserSetting("FactorForooshConfirmPrint", BargehType_Value, Printing_PrintingType_ValueCheck, db);
            if (PrintingConfirm != null && PrintingConfirm.Value == "1")
            {
                if (MessageForms.YesNoMessage.ShowMessage("آیا مایل به چاپ پیش نمایش هستید؟") == DialogResult.Yes)
                {
                    confirmPrint = true;
                }
            }
            var Printing = ss.GetUserSetting("Printing", BargehType_Value, "2", db);
            if (confirmPrint || (Printing != null && Printing.Value == "1"))
            {
                this.Print(false);
            }
            // Errors from the summary reprint are shown but do not stop the steps that follow.
            try
            {
                if (this.PrintFinalSummary || this.PrintSecondSummary)
                {
                    this.RePrintBySetting();
                }
            }
            catch (Exception ex)
            {
                MessageForms.OkErrorMessage.ShowMessage(ex.Message);
            }
            #endregion

            #region FactorForoosh_ExportCsv
            var _setting = ss.GetUserSetting("FactorForoosh_ExportCsv", "0", Printing_PrintingType_Value, db);
            if (_setting != null && _setting.Value == "1")
            {
                // CSV export errors are reported without aborting, because the invoice is already
                // committed.
                try
                {
                    ExportCsvForoosh();
                }
                catch (Exception ex)
                {
                    MessageForms.OkErrorMessage.ShowMessage(ex);
                }
            }
            #endregion

            #region Analysis
            var setting5 = ss.GetUserSetting("OindAnalysis", "0", Msg_Value, db);
            if (setting5 != null && setting5.Value == "1")
            {
                // Registers the saved invoice for customer-club analysis, passing ForEdit so a
                // re-saved invoice can be told apart from a new one.
                new ALSARIA.Trade.CustomerClub.SaleAnalyzer(base.CurrentUser).Register(MyObject.ID, this.ForEdit);
            }
            #endregion

            // Notifies listeners of the SaleBargeh change, as an Update when editing and an Insert
            // otherwise, keyed by _bargeh.ID.
            DataManager.RaiseDataEvent(DataManagerType.SaleBargeh,
                this.ForEdit
                    ? DataManagerDetailType.Update
                    : DataManagerDetailType.Insert, this._bargeh.ID);

            // The action type is fixed here, before the branches below change ForEdit and the
            // form's objects, and is then passed to _FactorPayambak at the end.
            FormActionType formActionType = FormActionType.FactorForooshAdd;
            if (this.IsInModifyMode)
            {
                formActionType = FormActionType.FactorForooshEdit;
            }
            // With remainAfterSave on, the form stays open on the saved invoice in edit mode. Only
            // cash-payment (PardakhtNaqd) entries are kept in DaryaftPardakhts.
            var setting83 = ss.GetUserSetting("remainAfterSave", BargehType_Value, "2", db);
            if (setting83 != null && setting83.Value == "1")
            {
                DaryaftPardakhts =
                    DaryaftPardakhts
                        .Where(o => o.Dom_ID_NoeDetail == (short)ALSARIA.Enums.NoeDetailDaryaftPardakht.Vajh)
                        .ToList();
                this.ForEdit = true;
                this.CheckMahdoodiat();
            }
            else
            {
                ForEdit = true;
                // With ResetAfterSave on, the form is cleared for a new invoice. The new empty
                // Bargeh and lists are in place before the footer is recalculated, so the totals
                // come out empty. Otherwise IsPrint is set and the form closes with OK.
                var setting7864 = ss.GetUserSetting("ResetAfterSave", BargehType_Value, "2", db);
                if (setting7864 != null && setting7864.Value == "1")
                {
                    this.ForEdit = false;
                    this.txtJameKol.Clear();
                    this.txtMablaghKamission.Clear();
                    this.CheckMahdoodiat();
                    this.MyObject = new Bargeh();
                    this.BargehDetails = new List<BargehDetail>();
                    this.DaryaftPardakhts = new List<DaryaftPardakht>();
                    nudRadifDetail_Value();
                    CalculateFooter();
                    resetForm();
                    this.ucDateTime.txtSaat.Text = ALSARIA.Utility.PersianNowDate.nowTime();
                    cboBargashayad_Value();
                    DgSerachAllFactory();
                }
                else
                {
                    this.IsPrint = true;
                    base.DialogResult = DialogResult.OK;
                    base.Close();
                }
            }

            // The callback is optional and is invoked only when a subscriber has been assigned.
            if (_FactorPayambak != null)
            {
                _FactorPayambak(formActionType, this._bargeh.ID);
            }
        }

        private void btnSettings_Click(object sender, EventArgs e)
        {
            using (var frm = new frmSettings("frmFactorForooshAdd"))
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // New settings are applied only if the user confirms. Declining keeps the values
                // loaded earlier.
                if (MessageForms.YesNoMessage.ShowMessage("تنظیمات تغییر کرد. آیا مایل به اعمال تنظیمات جدید هستید؟", "اخطار") == DialogResult.Yes)
                {
                    LoadSetting();
                }
            }
        }

        private void frmFactorForooshAdd_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only new invoices with at least one row get the prompt. A Yes triggers btnSaveOnly's
            // click; when that saved nothing (the rows are still new), the close is cancelled. A No
            // discards the rows.
            if (!this.IsInModifyMode)
            {
                if (BargehDetails != null && BargehDetails.Any())
                {
                    if (MessageForms.YesNoMessage.ShowMessage("مبالغ درج شده ثبت نشده اند؟ آیا مایل به ادامه عملیات بستن فرم جاری هستید؟", "اخطار") ==
                        DialogResult.Yes)
                    {
                        this.btnSaveOnly.PerformClick();
                        e.Cancel = !this.IsInModifyMode && BargehDetails != null && BargehDetails.Any();
                    }
                }
            }
        }

        private void btnEditRow_Click(object sender, EventArgs e)
        {
            if (BargehDetails == null || !BargehDetails.Any() || this.dgBargehDetails.CurrentRow() == null)
            {
                return;
            }

            // The grid position is remembered so the cursor can be put back on the same row after
            // the dialog has replaced it and the controls have refreshed.
            int rowIndex = this.dgBargehDetails.DG.CurrentRow.RowIndex;
            var detail = BargehDetails.FirstOrDefault(IsDetailSelected);
            if (detail != null)
            {
                long tafIdMoshtari = this.nsTanzimatFactor_Taf_ID_Moshtari.MyTafsili?.ID ?? 0;
                // The row type picks the editor dialog. Any other type does nothing. Chantyon item
                // rows are replaced without recalculating commission and service.
                switch ((BargehDetailRowType)detail.Dom_ID_Noe)
                {
                    case BargehDetailRowType.Kala:
                        // In edit mode the price level falls back to 1 when no customer is
                        // selected, not to 0 as it does when adding rows.
                        var kalaForm = new frmKalaItemAddForoosh(true, this.nsTanzimatFactor_Taf_ID_Moshtari.MyTafsili?.SatheGheymatForoosh ?? 1)
                        {
                            MyObject = detail,
                            Taf_ID_Moshtari = tafIdMoshtari
                        };
                        kalaForm.EntityTax = EntityTax;
                        if (kalaForm.ShowDialog() == DialogResult.OK)
                        {
                            ReplaceCurrentDetail(kalaForm.MyObject, true);
                        }
                        break;
                    case BargehDetailRowType.Khadamat:
                        var khadamatForm = new frmKhadamatItemAdd(true) { MyObject = detail };
                        khadamatForm.EntityTax = EntityTax;
                        if (khadamatForm.ShowDialog() == DialogResult.OK)
                        {
                            ReplaceCurrentDetail(khadamatForm.MyObject, true);
                        }
                        break;
                    case BargehDetailRowType.Hazineh:
                        var costForm = new frmCostItemAdd(true) { MyObject = detail };
                        if (costForm.ShowDialog() == DialogResult.OK)
                        {
                            ReplaceCurrentDetail(costForm.MyObject, true);
                        }
                        break;
                    case BargehDetailRowType.KalaShantyon:
                        var shantyonForm = new frmKalaItemAddShantyon(true, 0) { MyObject = detail };
                        shantyonForm.EntityTax = EntityTax;
                        if (shantyonForm.ShowDialog() == DialogResult.OK)
                        {
                            ReplaceCurrentDetail(shantyonForm.MyObject, false);
                        }
                        break;
                    case BargehDetailRowType.Alrifen:
                        var titleForm = new frmTitleItemAddForoosh(true)
                        {
                            MyObject = detail,
                            Taf_ID_Moshtari = tafIdMoshtari
                        };
                        if (titleForm.ShowDialog() == DialogResult.OK)
                        {
                            ReplaceCurrentDetail(titleForm.MyObject, true);
                        }
                        break;
                }

                this.dgBargehDetails.DG.MoveToRowIndex(rowIndex);
            }

            this.dgBargehDetails.Focus();
        }

        /// <summary>
        /// Puts the edited row into the list at the grid's current row index, which assumes the
        /// grid shows BargehDetails in the same order. The footer is recalculated before the wages,
        /// and both wage methods read txtJameKol.
        /// </summary>
        private void ReplaceCurrentDetail(BargehDetail detail, bool recalculateWages)
        {
            BargehDetails[this.dgBargehDetails.DG.CurrentRow.RowIndex] = detail;
            nudRadifDetail_Value();
            CalculateFooter();
            if (recalculateWages)
            {
                CalculateCommission();
                CalculateService();
            }
            RefreshControls();
        }

        private void btnDeleteRow_Click(object sender, EventArgs e)
        {
            // The check includes DataSource, because the row index below is only meaningful once
            // the grid is bound.
            if (BargehDetails == null || !BargehDetails.Any() || this.dgBargehDetails.CurrentRow() == null
                || this.dgBargehDetails.DataSource == null)
            {
                return;
            }

            // DeleteWithoutConfirm skips the confirmation prompt.
            if (!DeleteWithoutConfirm)
            {
                if (MessageForms.YesNoMessage.ShowMessage("آیا از حذف ردیف جاری اطمینان دارید؟", "حذف") != DialogResult.Yes)
                {
                    return;
                }
            }

            var detail = BargehDetails[this.dgBargehDetails.DG.CurrentRow.RowIndex];
            BargehDetails.Remove(detail);
            nudRadifDetail_Value();
            CalculateFooter();
            // Commission and service are always recalculated after a delete. Each method checks
            // its own setting and party before writing anything.
            CalculateCommission();
            CalculateService();
            this.dgBargehDetails.Focus();
            RefreshControls();
        }

        private void cboNoeForosh_SelectedIndexChanged(object sender, EventArgs e)
        {
            CheckMahdoodiat();
            // For a new invoice, changing the sale type resets the date and time to now. It then
            // fetches the next free code for the current FC_ID and the selected sale-type value,
            // using a short-lived context.
            if (!ForEdit)
            {
                this.ucDateTime.dtTarikh.SetIntegerDate(PersianNowDate.NowInt());
                this.ucDateTime.txtSaat.Text = PersianNowDate.nowTime();

                var bargashayad_Value = new FactorForooshBll(UserStatic.CurrentUser);

                var fc_Id_Value = UserStatic.CurrentUser.Current.FC_ID;
                var dom_Id = cboNoeForosh.SelectedValue.ToInt();
                using (var db = GetDb())
                {
                    this.ucCode.txtCode.Text = bargashayad_Value.FindFreeCode(fc_Id_Value, dom_Id, db).ToString();
                }

                // The footer is recalculated only when MyObject already has detail rows. In edit
                // mode it is always recalculated and the form is marked printable.
                if (this.MyObject != null
                    && this.MyObject.BargehDetails != null
                    && this.MyObject.BargehDetails.Any())
                {
                    CalculateFooter();
                }
            }
            else
            {
                CalculateFooter();
                IsPrint = true;
            }
            // Settings are reloaded on every sale-type change, because they are read per
            // BargehType_Value.
            LoadSetting();
            if (this.IsInModifyMode)
            {
                IsPrint = true;
            }
            var ss = new SettingStatic();
            using (var _db = GetDb())
            {
                // The restaurant item and group lists are loaded only when EnableResturan is on
                // for this sale type.
                var setting = ss.GetUserSetting("EnableResturan", BargehType_Value, Printing_PrintingType_ValueCheck, _db);
                if (setting != null && setting.Value.ToBool())
                {
                    LoadSaleKalaRestooran();
                    LoadGroupKalaRestooran();
                }
            }
            cboBargashayad_Value();
        }

        private void LoadSaleKalaRestooran()
        {
            var model = new FactorForooshRestooranBll(base.CurrentUser);

            using var db = GetDb();
            SaleKalaRestooranList = model.GetKalaList(db);
            // A null result is replaced with an empty list, so the grid is always bound to a list.
            if (SaleKalaRestooranList == null)
            {
                this.SaleKalaRestooranList = new List<KalaRestooranView>();
            }

            dgvSaleKalaRestooran.DataSource = SaleKalaRestooranList;
        }

        private void LoadGroupKalaRestooran()
        {
            var model = new FactorForooshRestooranBll(base.CurrentUser);

            using var db = GetDb();
            var list = model.GetGroupKalaList(db);
            // The same group list instance is bound to both combo boxes.
            cboKalaGroup.DataSource = list;
            cboGroupKalaRestooran.BindingContext = new BindingContext();
            cboGroupKalaRestooran.DataSource = list;
        }

        #endregion 
    }
}
