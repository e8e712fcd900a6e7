/*
 * Drives the sale-invoice entry form: a loop of item dialogs adds rows to InvoiceItems, edit and
 * delete handlers change rows by grid index, and each change reruns the same refresh chain of
 * grid, totals, discount, service amount and payment summary. SaveFactor validates and saves the
 * invoice in a database transaction, then runs follow-up steps: reminders, printing, notices,
 * loyalty registration, a data-changed event, and either keeping, resetting or closing the form.
 * Stored user settings are read through SettingStatic and compared with their enum default, and
 * they switch most of these steps on or off. Form load sets up date, free code and optional
 * restaurant menus, and closing offers to save unsaved items.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Entity.Database.Extensions;
using ALSARIA.Entity;
using ALSARIA.Entity.Database;
using ALSARIA.Sale_BLL.Models;
using ALSARIA.Utility;
using ALSARIA.Static;
using ALSARIA.Enums;
using ALSARIA.Sale_BLL;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Base.Goods_BLL.Reports.Models;
using ALSARIA.Resource.Languages;
using ALSARIA.Base.Goods_BLL;
using ALSARIA.Trade.Base_BLL;
using ALSARIA.ReportGenerator.Forms;
using ALSARIA.Sale_BLL.Import;
using ALSARIA.Trade.Base.Forms;
using ALSARIA.Trade.BalanceDocument.ViewModels;
using ALSARIA.Trade.Base.DesktopSetting.Helper;
using ALSARIA.Trade.Base.DesktopSetting.Model;
using ALSARIA.Trade.Sale.Sale.Forms;
using Microsoft.EntityFrameworkCore;


namespace ALSARIA.Sale.FactorForoosh
{
    public partial class frmFactorForooshAdd : frmBaseNew
    {

        private void OnSaveFactorClicked(object a, EventArgs b)
        {
            // Keeps opening the item dialog so several goods can be entered in a row; cancelling
            // the dialog is the only way out of the loop other than refusing a duplicate.
            while (true)
            {
                // The customer's price level goes to the dialog, or 0 when no customer is selected
                // or it has no level; EditSelectedRow falls back to 1 instead.
                frmKalaItemAddForoosh itemForm = new frmKalaItemAddForoosh(false, AccountSelector.MyTafsili != null && AccountSelector.MyTafsili.SatheGheymatForoosh.HasValue ? AccountSelector.MyTafsili.SatheGheymatForoosh.Value : 0);
                itemForm.Taf_ID_Moshtari = AccountSelector.MyTafsili != null ? AccountSelector.MyTafsili.ID : 0;
                DialogResult result = itemForm.ShowDialog();
                if (result == DialogResult.OK)
                {
                    SettingStatic settingStatic = new SettingStatic();
                    using (HesabdariDBDataContext db = GetDb())
                    {
                        Setting setting = settingStatic.GetUserSetting(SettingKey.SaleEnableCheckCountForoosh, DefaultFormName, PageMode.AddNew, db);
                        // Duplicate checking runs only when this setting holds its default value;
                        // otherwise the same good can be added any number of times without a
                        // question.
                        if (setting != null && setting.Value == ((int)setting.EnumValue(SelectedValueType.Default)).ToString())
                        {
                            // A good counts as already present when any row has the same Kala_ID,
                            // whatever its quantity or row type.
                            BargehDetail existing = InvoiceItems.FirstOrDefault(detail => detail.Kala_ID == itemForm.MyObject.Kala_ID);
                            if (existing != null)
                            {
                                // Answering anything but Yes leaves the whole handler, so the loop
                                // ends and the grid focus below is skipped.
                                if (YesNoMessage.ShowMessage(MessageRes.KalaIsExistInForoosh + Environment.NewLine + MessageRes.AreYouSureBuyItemAgain, CaptionRes.Warning) != DialogResult.Yes)
                                    return;
                            }
                        }
                        // A clone is stored, so later changes to the dialog's object do not reach
                        // the stored row.
                        InvoiceItems.Add(itemForm.MyObject.Clone());
                    }
                    // Each accepted item runs the full refresh chain at once, so totals are
                    // current before the dialog opens again.
                    RefreshItemsGrid();
                    CalculateTotals();
                    if (CostSelector.MyTafsili != null)
                    {
                        UpdateDiscountText();
                    }
                    if (ServiceSelector.MyTafsili != null)
                    {
                        UpdateServiceTaxText();
                    }
                    UpdatePaymentSummary();
                }
                else
                {
                    break;
                }

            }
            ItemsGrid.Focus();
        }


        /// <summary>
        /// Sets the discount amount to a percentage of the subtotal, e.g. subtotal 2,000,000 with a
        /// 10 percent cost gives 200,000; a null percent gives 0. Runs only when the Moshtari_ID
        /// entry in settingValues is true, and does not recompute totals itself.
        /// </summary>
        private void UpdateDiscountText()
        {
            if (settingValues.ContainsKey("Moshtari_ID") && Types.IsTrue(settingValues[("Moshtari_ID")]))
            {
                if (CostSelector.MyTafsili != null)
                {
                    CostAmountBox.Text = Types.ToString(SubtotalBox.DecimalValue * (decimal)(CostSelector.MyCost.Percent ?? 0) / 100, true);
                }
            }
        }

        /// <summary>
        /// Sets the service amount the same way as a percentage of the subtotal, gated by the
        /// KalaService_Taf_ID entry, then recalculates totals so the new amount is counted.
        /// </summary>
        private void UpdateServiceTaxText()
        {
            if (settingValues.ContainsKey("KalaService_Taf_ID") && Types.IsTrue(settingValues[("KalaService_Taf_ID")]))
            {
                if (ServiceSelector.MyTafsili != null)
                {
                    ServiceAmountBox.Text = Types.ToString(SubtotalBox.DecimalValue * (decimal)(ServiceSelector.MyService.Percent ?? 0) / 100, true);
                }
                // Totals are recomputed even when no service account is selected, as long as the
                // setting entry is true.
                CalculateTotals();
            }
        }

        private void OnDiscountCheckChanged(object a, EventArgs b)
        {
            // The discount panel is shown and enabled together with the check box, and the payment
            // summary is refreshed so the discount is added or dropped.
            DiscountPanel.Enabled = DiscountPanel.Visible = DiscountCheckBox.Checked;
            if (DiscountCheckBox.Checked)
            {
                DiscountInput.Focus();
            }
            UpdatePaymentSummary();
        }

        private void CheckSelectedRow(object a, EventArgs b)
        {
        }

        /// <summary>
        /// Saves the invoice and runs every follow-up step on one database context. Order matters:
        /// the cash fill-in must come before Save, and all later steps rely on the committed
        /// invoice in MyObject and savedFactor.
        /// </summary>
        private void SaveFactor(object a, EventArgs b)
        {
            SettingStatic settingStatic = new SettingStatic();
            Setting setting;
            using (HesabdariDBDataContext db = GetDb())
            {
                setting = settingStatic.GetUserSetting(SettingKey.SaleOptionChargedCheckPayItem, DefaultFormName, PageMode.AddNew, db);
                // When this setting is on and no cash was entered, cash is filled with what is
                // still owed: total 1,000,000 minus received payments 300,000 minus deduction
                // 50,000 gives 650,000.
                if (setting != null && setting.Value == ((int)setting.EnumValue(SelectedValueType.Default)).ToString() && CashAmountBox.DecimalValue <= 0)
                {
                    CashInput.Text = CashAmountBox.Text = Types.ToString(TotalAmountBox.DecimalValue - ReceivedPayments.Sum(c => c.PriceValue) - DeductionBox.DecimalValue, true);
                }
                setting = settingStatic.GetUserSetting(SettingKey.ForooshFastTransferFactorToNextSerial, DefaultFormName, PageMode.AddNew, db);
                // With fast transfer on, the first click only moves the user to the cheque tab and
                // returns without saving; a later click from that tab saves.
                if (setting != null && Types.ToBool(setting.Value))
                {
                    if (((TabControl)PaymentTabs).SelectedTab != ChequeTab)
                    {
                        ResetStateUnused1();
                        SelectChequeTab();
                        return;
                    }
                }

                // Save and commit share one transaction; a false result rolls back and leaves the
                // form as it was, with no message here.
                var transaction = db.Database.BeginTransaction(transactionIsolationLevel);
                try
                {
                    if (Save(db))
                    {
                        transaction.Commit();
                        OkInfoMessage.ShowMessage();
                    }
                    else
                    {
                        transaction.Rollback();
                        return;
                    }
                }
                catch (Exception x)
                {
                    // Any exception during saving also rolls back, so nothing partial is kept, and
                    // the error is shown to the user.
                    transaction.Rollback();
                    OkErrorMessage.ShowMessage(x);
                    return;
                }

                // From here on the invoice is committed; failures below can no longer undo it.
                setting = settingStatic.GetUserSetting(SettingKey.ForooshAfterSaveOpenForm, DefaultFormName, SettingKey.ForooshAfterSaveOpenForm, db);
                if (setting != null && setting.Value == ((int)setting.EnumValue(SelectedValueType.Default)).ToString())
                {
                    string customerTitle = "";
                    if (AccountSelector.MyTafsili != null)
                    {
                        customerTitle = AccountSelector.MyTafsili.Title;
                    }
                    setting = settingStatic.GetUserSetting(SettingKey.ForooshAfterSaveActionNextForm, DefaultFormName, SettingKey.ForooshAfterSaveOpenForm, db);
                    // The next-form setting picks between a reminder dialog the user fills in and
                    // a reminder created without asking.
                    if (setting != null && setting.Value == ((int)setting.EnumValue(SelectedValueType.Reminder)).ToString())
                    {
                        setting = settingStatic.GetUserSetting(SettingKey.ReminderForSaleFactorList, DefaultFormName, SettingKey.ForooshAfterSaveOpenForm, db);
                        // The dialog's offset in days comes from the reminder setting, or 0 when
                        // it is missing.
                        int reminderDays = setting != null ? Types.ToInt(setting.Value) : 0;
                        ALSARIA.Common.YadAvariForms.frmReminderAdd reminderForm = new ALSARIA.Common.YadAvariForms.frmReminderAdd(NoeYadAvari.YadavariFactorForoosh, "فاکتور فروش " + MyObject.Code.ToString() + " ثبت گردید", " به مشتری " + customerTitle, MyObject.Tarikh, reminderDays, MyObject.ID, MyObject.Taf_ID_Moshtari ?? 0);
                        reminderForm.ShowDialog();
                    }
                    else if (setting != null && setting.Value == ((int)setting.EnumValue(SelectedValueType.Default)).ToString())
                    {
                        // The automatic reminder gets its own transaction on the same context,
                        // separate from the already committed invoice.
                        var reminderTransaction = db.Database.BeginTransaction(transactionIsolationLevel);
                        try
                        {
                            setting = settingStatic.GetUserSetting(SettingKey.ReminderForSaleFactorList, DefaultFormName, SettingKey.ForooshAfterSaveOpenForm, db);
                            YadAvari reminder = new YadAvari();
                            // Here the code is printed directly, as in the reminder dialog branch
                            // above.
                            reminder.Title = "فاکتور فروش " + MyObject.Code.ToString() + " ثبت گردید";
                            reminder.Sharh = " به مشتری " + customerTitle;
                            reminder.Tarikh = PersianNowDate.NowInt();
                            // Due date is today plus the setting's number of days, so with 0 it
                            // falls due today.
                            reminder.TarikhSarResid = PersianNowDate.AddToDateInt(PersianNowDate.NowInt(), setting != null ? Types.ToInt(setting.Value) : 0);
                            reminder.TarikhSabt = PersianNowDate.NowInt();
                            reminder.SaatSabt = (int)PersianNowDate.NowTimeInt();
                            reminder.Kar_ID = UserStatic.CurrentUser.ID;
                            reminder.Dom_ID_Vaziat = Types.ToShort(VaziatYadavari.Faal);
                            reminder.Dom_ID_Noe = Types.ToShort(NoeYadAvari.YadavariFactorForoosh);
                            reminder.Refrences_ID = MyObject.ID;
                            reminder.Taf_ID = MyObject.Taf_ID_Moshtari;
                            ALSARIA.Common_BLL.YadAvariBll reminderBll = new ALSARIA.Common_BLL.YadAvariBll(UserStatic.CurrentUser);
                            // Add reports success by its return value; its error text is read from
                            // LastOperationResult.
                            if (reminderBll.Add(reminder, db))
                            {
                                reminderTransaction.Commit();
                                OkInfoMessage.ShowMessage(MessageRes.ReminderAdd);
                                // Close does not end this method, so the print, notice, loyalty,
                                // event and reset steps below still run after it.
                                DialogResult = DialogResult.OK;
                                Close();
                            }
                            else
                            {
                                reminderTransaction.Rollback();
                                OkErrorMessage.ShowMessage(reminderBll.LastOperationResult);
                                // Returning on failure skips print, notices, loyalty points, the
                                // data event and the reset, even though the invoice itself is
                                // already saved; the form is kept in edit mode for that invoice.
                                ReceivedPayments = ReceivedPayments.Where(c => c.IsTransfer(DaryaftPardakhtType.ChargeCheck) == false).ToList();
                                ForEdit = true;
                                return;
                            }
                        }
                        catch (Exception x)
                        {
                            reminderTransaction.Rollback();
                            OkErrorMessage.ShowMessage(x.Message);
                            // The exception path leaves the form in the same state as the failed
                            // Add branch above.
                            ReceivedPayments = ReceivedPayments.Where(c => c.IsTransfer(DaryaftPardakhtType.ChargeCheck) == false).ToList();
                            ForEdit = true;
                            return;
                        }
                    }
                }

                bool printConfirmed = false;
                setting = settingStatic.GetUserSetting(SettingKey.ForooshConfirmPrint, DefaultFormName, SettingKey.EmptyValue, db);
                // With this setting on, the user is asked whether to print; a Yes forces printing
                // even if the default print setting is off.
                if (setting != null && setting.Value == ((int)setting.EnumValue(SelectedValueType.Default)).ToString())
                {
                    if (YesNoMessage.ShowMessage(MessageRes.IsPrintFactorWithTransferFormat) == DialogResult.Yes)
                    {
                        printConfirmed = true;
                    }
                }

                setting = settingStatic.GetUserSetting(SettingKey.ForooshDefaultPrintFactorWithPrintLabel, DefaultFormName, PageMode.AddNew, db);
                if (printConfirmed || (setting != null && setting.Value == ((int)setting.EnumValue(SelectedValueType.Default)).ToString()))
                {
                    Print(false);
                }

                // Notices are sent only when one of the two flags is set, and their failure only
                // shows a message since the invoice is saved.
                try
                {
                    if (notifyFlagOne || notifyFlagTwo)
                    {
                        SendNotifications();
                    }
                }
                catch (Exception x)
                {
                    OkErrorMessage.ShowMessage(x.Message);
                }

                setting = settingStatic.GetUserSetting(SettingKey.ForooshDefaultPrintFactorPosWithPrintLabel, SettingKey.ForooshDefaultPrintFactorWithPrintLabel, SettingKey.ForooshDefaultPrintFactorWithPrintLabel, db);
                if (setting != null && setting.Value == ((int)setting.EnumValue(SelectedValueType.Default)).ToString())
                {
                    // A failed POS receipt print is reported but does not stop the remaining
                    // steps.
                    try
                    {
                        PrintPosReceipt();
                    }
                    catch (Exception x)
                    {
                        OkErrorMessage.ShowMessage(x);
                    }
                }

                setting = settingStatic.GetUserSetting(SettingKey.ForooshConfirmGiftCustomerClub, SettingKey.ForooshDefaultPrintFactorWithPrintLabel, SettingKey.CustomerClubSection, db);
                if (setting != null && setting.Value == ((int)setting.EnumValue(SelectedValueType.Default)).ToString())
                {
                    // ForEdit still holds its value from before this save here, so the club
                    // registration is told whether the invoice was new or edited.
                    new ALSARIA.Trade.CustomerClub.SaleAnalyzer(CurrentUser).Register(MyObject.ID, ForEdit);
                }

                // The data event is chosen by ForEdit while the FactorSaved action type below is
                // chosen by isEditMode; the two flags are read separately.
                DataManager.RaiseDataEvent(DataManagerType.Foroosh, (ForEdit) ? DataManagerDetailType.Edit : DataManagerDetailType.Add, savedFactor.ID);
                FormActionType actionType = FormActionType.Add;
                if (isEditMode)
                {
                    actionType = FormActionType.Edit;
                }

                setting = settingStatic.GetUserSetting(SettingKey.ForooshRepeatInvoiceMode, DefaultFormName, PageMode.AddNew, db);
                // Repeat mode keeps the saved items on screen for the next invoice but drops
                // charged-cheque transfer payments, and sets ForEdit so a later save goes through
                // the edit path.
                if (setting != null && setting.Value == ((int)setting.EnumValue(SelectedValueType.Default)).ToString())
                {
                    ReceivedPayments = ReceivedPayments.Where(c => c.IsTransfer(DaryaftPardakhtType.ChargeCheck) == false).ToList();
                    ForEdit = true;
                    CheckMahdoodiat();
                }
                else
                {
                    // ForEdit is set first and only turned back off if the reset setting clears
                    // the form for a new invoice.
                    ForEdit = true;
                    setting = settingStatic.GetUserSetting(SettingKey.ForooshSaveResetFactor, DefaultFormName, PageMode.AddNew, db);
                    if (setting != null && setting.Value == ((int)setting.EnumValue(SelectedValueType.Default)).ToString())
                    {
                        ForEdit = false;
                        SubtotalBox.Clear();
                        CostAmountBox.Clear();
                        CheckMahdoodiat();
                        // The reset replaces the invoice object, rows and payments with new empty
                        // ones instead of clearing the old lists, then rebuilds grid, totals and
                        // payment controls.
                        MyObject = new Bargeh();
                        InvoiceItems = new List<BargehDetail>();
                        ReceivedPayments = new List<DaryaftPardakht>();
                        RefreshItemsGrid();
                        CalculateTotals();
                        ResetPaymentControls();
                        DatePicker.txtSaat.Text = PersianNowDate.nowTime();
                        SelectCashTab();
                        ResetStateUnused2();
                    }
                    else
                    {
                        // Without reset the form closes with OK and IsPrint set.
                        IsPrint = true;
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                }

                // FactorSaved is raised last, after any reset or close, with the ID of the saved
                // invoice.
                if (FactorSaved != null)
                {
                    FactorSaved(actionType, savedFactor.ID);
                }
            }
        }

        private void OpenSettingsDialog(object a, EventArgs b)
        {
            // The using statement covers the if below it, so the settings form is disposed after
            // the reload question.
            using (Base.SettingManagement.frmSettings settingsForm = new Base.SettingManagement.frmSettings(SubSystemType.Trade))
            if (settingsForm.ShowDialog() == DialogResult.OK)
            {
                if (YesNoMessage.ShowMessage(QuestionRes.SaaveSita, CaptionRes.Question) == DialogResult.Yes)
                {
                    // Settings are reapplied only when the user confirms after the dialog returns
                    // OK.
                    LoadFormAsync();
                }
            }
        }

        private void OnFormLoad(object a, EventArgs b)
        {
            // CheckMahdoodiat runs before any values are set, in both add and edit modes.
            CheckMahdoodiat();
            if (!ForEdit)
            {
                // A new invoice starts at the current date and time with the first free code for
                // the user's FC_ID and the selected serial.
                DatePicker.dtTarikh.SetIntegerDate(PersianNowDate.NowInt());
                DatePicker.txtSaat.Text = PersianNowDate.nowTime();
                FactorForooshBll factorBll = new FactorForooshBll(UserStatic.CurrentUser);
                int fcId = UserStatic.CurrentUser.Current.FC_ID;
                int serialId = Types.ToInt(SerialComboBox.SelectedValue);
                using (HesabdariDBDataContext db = GetDb())
                {
                    CodeHeader.txtCode.Text = factorBll.FindFreeCode(fcId, serialId, db).ToString();
                }
                // Totals are computed only when the new invoice already arrives with detail rows.
                if (MyObject != null && MyObject.BargehDetails != null && MyObject.BargehDetails.Any())
                {
                    CalculateTotals();
                }
            }
            else
            {
                // An existing invoice gets its totals computed and is marked printable.
                CalculateTotals();
                IsPrint = true;
            }

            LoadFormAsync();
            if (isEditMode)
            {
                IsPrint = true;
            }
            SettingStatic settingStatic = new SettingStatic();

            using (HesabdariDBDataContext db = GetDb())
            {
                Setting setting = settingStatic.GetUserSetting(SettingKey.SalePosEnableMenuFood, DefaultFormName, SettingKey.EmptyValue, db);
                // The restaurant goods and group lists are loaded only when the food-menu setting
                // is true.
                if (setting != null && Types.ToBool(setting.Value))
                {
                    LoadKalaList();
                    LoadGroupKalaList();
                }
            }
            // The cash tab is selected last, after all loading, for both new and edited invoices.
            SelectCashTab();
        }

        private void LoadKalaList()
        {
            FactorForooshRestooranBll restaurantBll = new FactorForooshRestooranBll(CurrentUser);
            using (HesabdariDBDataContext db = GetDb())
            {
                restaurantKalaList = restaurantBll.GetKalaList(db);
            }
            // A null result becomes an empty list, so the grid is always bound to a list.
            if (restaurantKalaList == null)
            {
                restaurantKalaList = new List<KalaRestooranView>();
            }
            KalaMenuGrid.DataSource = restaurantKalaList;
        }

        private void LoadGroupKalaList()
        {
            FactorForooshRestooranBll restaurantBll = new FactorForooshRestooranBll(CurrentUser);
            using (HesabdariDBDataContext db = GetDb())
            {
                var groups = restaurantBll.GetGroupKalaList(db);
                // The same group list object is bound to both the grid and the combo box.
                GroupKalaGrid.DataSource = groups;
                GroupKalaComboBox.DataSource = groups;
            }
        }

        private void OnFormClosing(object a, FormClosingEventArgs b)
        {
            // Closing asks about saving only for a new invoice that still has rows.
            if (!isEditMode)
            {
                if (InvoiceItems != null && InvoiceItems.Any())
                {
                    if (YesNoMessage.ShowMessage(MessageRes.IsSavePrimaryFactor, CaptionRes.Question) == DialogResult.Yes)
                    {
                        // PerformClick runs SaveFactor synchronously, so the state checked next
                        // already shows its result.
                        SaveButton.PerformClick();
                        // If rows remain and ForEdit is still false, the save failed or stopped at
                        // the cheque tab, so closing is cancelled to keep the data; a reset or
                        // repeat-mode save lets the close go on.
                        if (!ForEdit && InvoiceItems != null && InvoiceItems.Any())
                        {
                            b.Cancel = true;
                        }
                    }
                }
            }
        }

        private void EditSelectedRow(object a, EventArgs b)
        {
            // Does nothing when there are no rows or no current grid row.
            if (!(InvoiceItems != null && InvoiceItems.Any()) || ItemsGrid.CurrentRow() == null) return;
            int rowIndex = ItemsGrid.DG.CurrentRow.RowIndex;
            // The row is found and the edited object is written back by grid row index, so grid
            // order must match InvoiceItems.
            var Entity = InvoiceItems[rowIndex];
            if (Entity != null)
            {
                // Each row type opens its own dialog in edit mode; a row type not listed here is
                // left unchanged.
                switch ((BargehDetailRowType)Entity.Dom_ID_Noe)
                {
                    case BargehDetailRowType.Kala:
                        frmKalaItemAddForoosh kalaForm = new frmKalaItemAddForoosh(true, AccountSelector.MyTafsili != null && AccountSelector.MyTafsili.SatheGheymatForoosh.HasValue ? AccountSelector.MyTafsili.SatheGheymatForoosh.Value : 1)
                        {
                            MyObject = Entity,
                            Taf_ID_Moshtari = AccountSelector.MyTafsili != null ? AccountSelector.MyTafsili.ID : 0
                        };
                        kalaForm.EntityTax = EntityTax;
                        if (kalaForm.ShowDialog() == DialogResult.OK)
                        {
                            // The dialog's object replaces the row at the current grid index.
                            InvoiceItems[ItemsGrid.DG.CurrentRow.RowIndex] = kalaForm.MyObject;
                            RefreshItemsGrid();
                            CalculateTotals();
                            UpdateDiscountText();
                            UpdateServiceTaxText();
                            UpdatePaymentSummary();
                        }
                        break;
                    case BargehDetailRowType.Khadamat:
                        frmKhadamatItemAdd khadamatForm = new frmKhadamatItemAdd(true) { MyObject = Entity };
                        khadamatForm.EntityTax = EntityTax;
                        if (khadamatForm.ShowDialog() == DialogResult.OK)
                        {
                            InvoiceItems[ItemsGrid.DG.CurrentRow.RowIndex] = khadamatForm.MyObject;
                            RefreshItemsGrid();
                            CalculateTotals();
                            UpdateDiscountText();
                            UpdateServiceTaxText();
                            UpdatePaymentSummary();
                        }
                        break;
                    case BargehDetailRowType.Cost:
                        frmCostItemAdd costForm = new frmCostItemAdd(true) { MyObject = Entity };
                        if (costForm.ShowDialog() == DialogResult.OK)
                        {
                            InvoiceItems[ItemsGrid.DG.CurrentRow.RowIndex] = costForm.MyObject;
                            RefreshItemsGrid();
                            CalculateTotals();
                            UpdateDiscountText();
                            UpdateServiceTaxText();
                            UpdatePaymentSummary();
                        }
                        break;
                    case BargehDetailRowType.KalaShantyon:
                        frmKalaItemAddShantyon shantyonForm = new frmKalaItemAddShantyon(true, 0) { MyObject = Entity };
                        shantyonForm.EntityTax = EntityTax;
                        if (shantyonForm.ShowDialog() == DialogResult.OK)
                        {
                            // Goods rows of this kind refresh totals and payments but not the
                            // discount and service amounts.
                            InvoiceItems[ItemsGrid.DG.CurrentRow.RowIndex] = shantyonForm.MyObject;
                            RefreshItemsGrid();
                            CalculateTotals();
                            UpdatePaymentSummary();
                        }
                        break;
                    case BargehDetailRowType.Title:
                        frmTitleItemAddForoosh titleForm = new frmTitleItemAddForoosh(true) { MyObject = Entity, Taf_ID_Moshtari = AccountSelector.MyTafsili != null ? AccountSelector.MyTafsili.ID : 0 };
                        if (titleForm.ShowDialog() == DialogResult.OK)
                        {
                            InvoiceItems[ItemsGrid.DG.CurrentRow.RowIndex] = titleForm.MyObject;
                            RefreshItemsGrid();
                            CalculateTotals();
                            UpdateDiscountText();
                            UpdateServiceTaxText();
                            UpdatePaymentSummary();
                        }
                        break;
                }
                // The selection is moved back to the edited row, since refreshing the grid can
                // move it.
                ItemsGrid.DG.MoveToRowIndex(rowIndex);
            }
            ItemsGrid.Focus();
        }

        private void DeleteSelectedRow(object a, EventArgs b)
        {
            // Needs rows, a current row and a bound grid source before deleting anything.
            if (!(InvoiceItems != null && InvoiceItems.Any() && ItemsGrid.CurrentRow() != null) || ItemsGrid.DataSource == null)
                return;
            // When settingFlagThree is set, rows are deleted without a confirmation.
            if (!settingFlagThree)
            {
                if (YesNoMessage.ShowMessage(QuestionRes.AreYouSure, QuestionRes.DeleteRecordsQuestion) != DialogResult.Yes)
                {
                    return;
                }
            }
            // The row is taken by grid index, as in EditSelectedRow, and removed by reference from
            // InvoiceItems.
            var Entity = InvoiceItems[ItemsGrid.DG.CurrentRow.RowIndex];
            InvoiceItems.Remove(Entity);

            // The full refresh chain runs so discount and service percentages are applied to the
            // new subtotal.
            RefreshItemsGrid();
            CalculateTotals();
            UpdateDiscountText();
            UpdateServiceTaxText();
            ItemsGrid.Focus();
            UpdatePaymentSummary();
        }

        private void OpenDaryaftDialog(object a, EventArgs b)
        {
            // The cheque limit comes from settings, or 0 when the entry is missing.
            long maxChequeBalance = 0;
            if (settingValues.ContainsKey(("ChequeMahdoodiat_Taf_ID_Moshtari")))
            {
                maxChequeBalance = Types.ToLong(settingValues[("ChequeMahdoodiat_Taf_ID_Moshtari")]);
            }
            // The dialog gets the invoice date and the customer ID, or 0 when no customer is set.
            frmDaryaftAdd2 daryaftForm = new frmDaryaftAdd2(DatePicker.dtTarikh.GetIntegerDate(), Customer != null ? Customer.ID : 0, maxChequeBalance);
            if (ReceivedPayments != null)
            {
                // The dialog is given the form's own list of payments, so it starts from the
                // payments already entered.
                daryaftForm.lstDaryaft = ReceivedPayments;
            }
            // Payment changes come back through HandleDaryaftPardakhtChanged rather than through
            // the dialog result.
            daryaftForm.OnDaryaftPardakhtChanged += new frmDaryaftAdd2.DaryaftPardakhtChanged(HandleDaryaftPardakhtChanged);
            daryaftForm.ShowDialog();
        }



    }
}
