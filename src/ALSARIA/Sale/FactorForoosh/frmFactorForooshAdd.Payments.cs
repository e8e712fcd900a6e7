/*
 * Handles barcode entry and payment capture on a sales invoice form. A scanned barcode is looked
 * up as goods, checked against several user settings, priced, discounted and taxed, then either
 * added to InvoiceItems or merged into a matching row; afterwards the grid, totals, service tax
 * and discount texts are refreshed. The discount boxes turn a percentage into an amount and back,
 * both based on the total minus DiscountAmountBox. Payments go through AddPayment, which appends a
 * record to ReceivedPayments and updates the received total. The payment-type radios set which
 * inputs are shown, and the save button fills in the cash or receipt amount before calling
 * SaveFactor.
 */
using ALSARIA.Base.Goods_BLL;
using ALSARIA.CommercialReport_BLL;
using ALSARIA.Common.Excel;
using ALSARIA.Common_BLL;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.ReportGenerator;
using ALSARIA.Resource;
using ALSARIA.Sale.ForooshForoosh;
using ALSARIA.Sale.Reports;
using ALSARIA.Sale.Reports.ShomarehForoosh;
using ALSARIA.Sale_BLL;
using ALSARIA.Static;
using ALSARIA.Store.Document;
using ALSARIA.Treasury;
using ALSARIA.Treasury_BLL;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using ALSARIA.ViewEntity;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Base.SettingManagement;
using ALSARIA.Sale.FactorForoosh;
using ALSARIA.Trade.Base;
using ALSARIA.Trade.Scales;
using ALSARIA.ViewEntity.Reports;
using ALSARIA.PcPos;
using static ALSARIA.Utility.Numbers;
using ALSARIA.Sale.Prices;
using ALSARIA.Store.Report_BLL;
using ALSARIA.Trade.Control;
using ALSARIA.PcPos_BLL;
using ALSARIA.ViewEntity.Store_V;

namespace ALSARIA.Sale.FactorForoosh
{
    public partial class frmFactorForooshAdd : ALSARIA.Controls.frmBaseNew
    {
        private void OnUnusedEventHandler(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Runs the whole barcode-to-row path inside one database context. Any failed lookup or
        /// missing setting shows a message and returns before the list is touched, so the grid
        /// refresh at the end runs only when a row was added or changed, or when the goods dialog
        /// returns OK.
        /// </summary>
        private void sTextBoxBarcode_KeyPress(object sender, EventArgs e)
        {
            // An empty box does nothing, so an Enter press with no scan never opens the database.
            if (BarcodeTextBox.Text.Length < 1)
                return;
            KalaBll kalaBll = new KalaBll(UserStatic.CurrentUser);
            using (var db = base.GetDb())
            {
                var kala = kalaBll.GetKalaByBarCode(BarcodeTextBox.Text.Trim(), 0, db);
                if (kala == null)
                {
                    OkErrorMessage.ShowMessage(SaleResources.BarcodeEjtebarIsNotCorrect);
                    BarcodeTextBox.Clear();
                    BarcodeTextBox.Focus();
                    return;
                }
                // submitID comes from the DefaultSubmit setting. It becomes the row's Pro_ID_Anbar
                // and is also the store used in the stock query below.
                int submitID = 0;
                long escapeTafsiliID = 0;

                SettingStatic settingStatic = new SettingStatic();
                var sName = settingStatic.GetUserSetting(SettingNames.DefaultSubmit, RelatedApp.SaleDefaultSettings, SettingGroups.DefaultSettings, db);
                if (sName != null && sName.Value != "")
                {
                    submitID = Types.ToInt(sName.Value);
                }
                else
                {
                    OkErrorMessage.ShowMessage(SaleResources.SubmitIsNotSelectedInSetting);
                    BarcodeTextBox.Clear();
                    BarcodeTextBox.Focus();
                    return;
                }
                // The tax account is needed only when ApplyVat is set. If it is missing the method
                // returns but leaves the barcode text in the box, unlike the other failure paths.
                if (ApplyVat)
                {
                    sName = settingStatic.GetUserSetting(SettingNames.EscapedGoodsTafsiliID, RelatedApp.SaleDefaultSettings, SettingGroups.DefaultSettings, db);
                    if (sName != null && sName.Value != "")
                    {
                        escapeTafsiliID = Types.ToLong(sName.Value);
                    }
                    else
                    {
                        OkErrorMessage.ShowMessage(SaleResources.EscapedGoodsTafsiliIsNotSelectedInSetting);
                        return;
                    }
                }
                // The stock check only warns. A zero or negative quantity shows a message, but the
                // goods are still added.
                sName = new SettingStatic().GetUserSetting(SettingNames.CalcMojoodiInForoosh, RelatedApp.SaleDefaultSettings, SettingGroups.DefaultSettings, db);
                if (sName != null && sName.Value == Values.True)
                {
                    ALSARIA.Common_BLL.Finance_CycleBll finBll = new ALSARIA.Common_BLL.Finance_CycleBll(this.CurrentUser);
                    // The fiscal cycle is found from the year of the invoice date, so stock is
                    // measured in the cycle that the invoice date falls in.
                    var fc_id = finBll.GetFC_IDByFC_Code(PersianNowDate.getYear(DatePicker.dtTarikh.GetIntegerDate()), db);
                    var mojoodi = this.GoodsBll.GetMojoodiKala(fc_id, kala.ID, submitID, DatePicker.dtTarikh.GetIntegerDate(), db);
                    if (mojoodi == 0)
                    {
                        OkErrorMessage.ShowMessage(SaleResources.MojoodiKalaIsSefr);
                    }
                    else if (mojoodi < 0)
                    {
                        OkErrorMessage.ShowMessage(SaleResources.MojoodiKalaIsManfi);
                    }
                }
                bool isValidTakhfif = false;
                Tafsili TafsiliEkhtesasi = null;

                // A discount is applied only when the goods carry one and the UseGradualSales
                // setting (read under this form's DefaultFormName) is true. The SpecialExpenses
                // setting value is then parsed as a tafsili ID, which must resolve to an account.
                if (kala.TakhfifDarsad > 0 || kala.TakhfifMablagh > 0)
                {
                    sName = settingStatic.GetUserSetting(SettingNames.UseGradualSales, DefaultFormName, SettingGroups.DefaultSettings, db);
                    if (sName != null && sName.Value == Values.True)
                    {
                        sName = settingStatic.GetUserSetting(SettingNames.SpecialExpenses, RelatedApp.SaleDefaultSettings, SettingGroups.DefaultSettings, db);
                        if (sName == null || sName.Value == Values.False)
                        {

                            OkErrorMessage.ShowMessage(SaleResources.SpecialExpensesTafsiliIsNotSelectedInSetting);
                            BarcodeTextBox.Clear();
                            BarcodeTextBox.Focus();
                            return;
                        }
                        TafsiliEkhtesasi = (new Common_BLL.HesabhayeTafsiliBll(this.CurrentUser)).GetByID(Types.ToLong(sName.Value), db);
                        if (TafsiliEkhtesasi == null)
                        {
                            OkErrorMessage.ShowMessage(SaleResources.SpecialExpensesTafsiliIsNotSelectedInSetting);
                            BarcodeTextBox.Clear();
                            BarcodeTextBox.Focus();
                            return;
                        }
                        isValidTakhfif = true;
                    }
                }
                if (InvoiceItems == null)
                {

                    InvoiceItems = new List<BargehDetail>();
                }
                decimal GheymatVahed = 0;
                decimal MablaghTakhfif = 0;
                double DarsadeTakhfif = 0;
                // Price level comes from the selected account: 0 selects GheymatForoosh1, 1
                // selects GheymatForoosh2 and any other value selects GheymatForoosh3. With no
                // account selected the price stays 0, which forces the price dialog below.
                if (AccountSelector.MyTafsili != null)
                {
                    if (AccountSelector.MyTafsili.SatheGheymatForoosh == 0)
                        GheymatVahed = kala.GheymatForoosh1 ?? 0;
                    else if (AccountSelector.MyTafsili.SatheGheymatForoosh == 1)
                        GheymatVahed = kala.GheymatForoosh2 ?? 0;
                    else
                        GheymatVahed = kala.GheymatForoosh3 ?? 0;
                }
                // A missing or zero price opens a price entry dialog for this goods ID. Cancelling
                // it aborts the scan, so no row is ever added at price zero.
                if (GheymatVahed <= 0)
                {
                    var frmUpdate = new frmUpdatePriceKalaWithBarcode(kala.ID);
                    if (frmUpdate.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                    {
                        OkErrorMessage.ShowMessage(SaleResources.ErrorInGettingPriceKala);
                        BarcodeTextBox.Clear();
                        BarcodeTextBox.Focus();
                        return;
                    }
                    GheymatVahed = frmUpdate.Price;
                }
                // When the goods carry both values, they are used as stored. With only an amount,
                // the percent is derived: 5000 off a 50000 price gives 10. With only a percent,
                // the amount is derived: 10 percent of 50000 gives 5000. The amount branch divides
                // by GheymatVahed, which the dialog step above has already forced to a nonzero
                // value unless the dialog returned zero.
                if (isValidTakhfif)
                {
                    if (kala.TakhfifMablagh > 0 && kala.TakhfifDarsad > 0)
                    {
                        MablaghTakhfif = kala.TakhfifMablagh.Value;
                        DarsadeTakhfif = kala.TakhfifDarsad.Value;
                    }
                    else if (kala.TakhfifMablagh > 0)
                    {
                        MablaghTakhfif = kala.TakhfifMablagh.Value;
                        DarsadeTakhfif = (double)(kala.TakhfifMablagh.Value * 100 / GheymatVahed);
                    }
                    else
                    {
                        MablaghTakhfif = (GheymatVahed * (decimal)kala.TakhfifDarsad.Value / 100);
                        DarsadeTakhfif = kala.TakhfifDarsad.Value;
                    }
                }
                else
                {
                    MablaghTakhfif = 0;
                    DarsadeTakhfif = 0;
                }
                // Every new row starts with a quantity of one and no discount. Mablagh is first
                // set to GheymatForoosh1 and is replaced by the price chosen above a few lines
                // later.
                BargehDetail bargehDetail = new BargehDetail
                {
                    ID = 0,
                    Pro_ID_Anbar = submitID,
                    Kal_ID = kala.ID,
                    Dom_ID_Noe = 666,
                    Tedad = 1,
                    Mablagh = kala.GheymatForoosh1 ?? 0,
                    Meghdar1 = 1,
                    Meghdar2 = 1,
                    Taf_ID_Takhfif = null,
                    MablagheTakhfif = 0,
                    Dom_ID_Restoration = 788,
                    Pro_ID_Unit = kala.Pro_ID_Vahed
                };

                if (isValidTakhfif)
                {
                    bargehDetail.Taf_ID_Takhfif = TafsiliEkhtesasi.ID;
                    bargehDetail.MablagheTakhfif = MablaghTakhfif;
                    bargehDetail.DarsadeTakhfif = DarsadeTakhfif;
                }

                bargehDetail.Mablagh = GheymatVahed;

                // Goods with colour or size go through an item dialog that edits the row.
                // Cancelling drops the scan without refreshing the grid. The list receives a clone
                // of the dialog's object, not the original reference.
                if (kala.Dom_ID_HasColor == 507 || kala.Dom_ID_HasSize == 507)
                {
                    var sForm = new frmKalaItemAddForoosh(false, 0);

                    sForm.MyObject = bargehDetail;
                    if (sForm.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                        return;
                    if (ApplyVat)
                    {
                        if (kala.DarsadMaliatArzeshAfzoodehF > 0)
                        {
                            bargehDetail.Taf_ID_ArzeshAfzoodeh = escapeTafsiliID;
                            bargehDetail.DarsadeArzeshAfzoodeh = kala.DarsadMaliatArzeshAfzoodehF;
                            // Tax is the quantity times the price, minus the discount once, times
                            // the rate. With 1 × 50000 − 5000 at 9 percent, the tax is 4050.
                            bargehDetail.MablaghArzeshAfzoodeh = ((decimal)bargehDetail.Tedad * bargehDetail.Mablagh-MablaghTakhfif) * (decimal)(kala.DarsadMaliatArzeshAfzoodehF ?? 0) / 100;
                        }
                    }
                    InvoiceItems.Add(ALSARIA.Utility.Clones.Clone(sForm.MyObject));
                }
                else
                {
                    // Goods without variants are matched by Kal_ID in GridItems. A repeat scan
                    // raises the existing row's quantity by one instead of adding a second row.
                    var srd = GridItems.FirstOrDefault(x => x.Kal_ID == kala.ID);
                    if (srd == null)
                    {
                        if (ApplyVat)
                        {
                            if (kala.DarsadMaliatArzeshAfzoodehF > 0)
                            {
                                bargehDetail.Taf_ID_ArzeshAfzoodeh = escapeTafsiliID;
                                bargehDetail.DarsadeArzeshAfzoodeh = kala.DarsadMaliatArzeshAfzoodehF;
                                bargehDetail.MablaghArzeshAfzoodeh = ((decimal)bargehDetail.Tedad * bargehDetail.Mablagh-MablaghTakhfif) * (decimal)(kala.DarsadMaliatArzeshAfzoodehF ?? 0) / 100;
                            }
                        }
                        InvoiceItems.Add(bargehDetail);
                    }
                    else
                    {
                        srd.Tedad = srd.Tedad + 1;
                        if (isValidTakhfif)
                        {
                            srd.Taf_ID_Takhfif = TafsiliEkhtesasi.ID;
                            // The discount is rebuilt as the per-unit amount from this scan times
                            // the new quantity. With 5000 per unit, a quantity of 3 gives 15000.
                            // The stored percent is left as it was.
                            srd.MablagheTakhfif = MablaghTakhfif * (decimal)srd.Tedad;
                        }
                        if (ApplyVat)
                        {
                            // Tax is recomputed only if the existing row already has a rate. It
                            // uses the existing row's price less this scan's unit discount: 3 ×
                            // (50000 − 5000) at 9 percent gives 12150.
                            if ((srd.DarsadeArzeshAfzoodeh ?? 0) > 0)
                            {
                                srd.MablaghArzeshAfzoodeh = ((decimal)srd.Tedad * (srd.Mablagh - MablaghTakhfif)) * (decimal)(srd.DarsadeArzeshAfzoodeh ?? 0) / 100;
                            }
                        }
                    }
                }
            }
            // The grid is filled before Calculation so that totals and the service tax and
            // discount texts reflect the changed list. The box is then cleared and focused for the
            // next scan.
            FillDataGrid();
            Calculation();
            BarcodeTextBox.Clear(); BarcodeTextBox.Focus();
            UpdateServiceTaxText();
            UpdateDiscountText();

        }
        /// <summary>
        /// Fills the discount amount only while DiscountValueBox is zero or empty, so an amount the
        /// user typed is not overwritten. The base is the total minus DiscountAmountBox: with a
        /// total of 200000, an existing discount of 20000 and 5 percent, the amount is 180000 × 5 /
        /// 100 = 9000.
        /// </summary>
        private void UpdateDiscountValue(object sender, EventArgs e)
        {
            if (DiscountValueBox.DecimalValue != 0)
                return;
            if (TotalAmountBox.DecimalValue == 0)
                DiscountValueBox.Text = "0";
            else if (DiscountPercentBox.DoubleValue > 0)
            {
                decimal mablaghTakhfif = TotalAmountBox.DecimalValue - DiscountAmountBox.DecimalValue;
                mablaghTakhfif = mablaghTakhfif * (decimal)DiscountPercentBox.DoubleValue / 100;
                DiscountValueBox.Text = mablaghTakhfif != 0 ? Types.ToString(mablaghTakhfif, true) : "0";
            }
            else
            {
                DiscountValueBox.Text = string.Empty;
            }
        }
        /// <summary>
        /// The reverse of the amount calculation, on the same base: 9000 × 100 / 180000 gives 5.
        /// The result is rounded to three decimals, and a zero base yields 0 rather than a
        /// division.
        /// </summary>
        private void UpdateDiscountPercent(object sender, EventArgs e)
        {
            if (TotalAmountBox.DecimalValue == 0)
                DiscountPercentBox.Text = "0";
            else if (DiscountValueBox.DecimalValue > 0)
            {
                decimal v = DiscountValueBox.DecimalValue;
                v = (TotalAmountBox.DecimalValue - DiscountAmountBox.DecimalValue) != 0 ? v * 100 / (TotalAmountBox.DecimalValue - DiscountAmountBox.DecimalValue) : 0;
                DiscountPercentBox.Text = v != 0 ? System.Math.Round(v, 3).ToString() : "0";
            }
            else
            {
                DiscountPercentBox.Text = string.Empty;
            }
        }



       
        /// <summary>
        /// Any key press clears the search box when it holds text.
        /// </summary>
        private void ClearSearchOnKeyDown(object sender, KeyEventArgs e)
        {
            if (Types.IsNotNull(SearchBox.Text))
            {
                SearchBox.Clear();
            }

        }
        /// <summary>
        /// Returns false and focuses the offending control on the first failed check, in this
        /// order: account, a positive amount, then the date. The customer is checked only after the
        /// database context is opened. An empty voucher number is replaced with
        /// SumCommands.CardDesc rather than rejected.
        /// </summary>
        bool AddPayment()
        {
            if (AccountSelector.MyTafsili == null)
            {
                OkErrorMessage.ShowMessage(SaleResources.FactorFrosh_Error_PleaseSelectTafsili);
                AccountSelector.Focus();
                return false;
            }
            if (PaymentAmountBox.DecimalValue <= 0)
            {
                OkErrorMessage.ShowMessage(SaleResources.FactorFrosh_Error_MablaghMojoodHastKamtarAzOne);
                PaymentAmountBox.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(VoucherNumberBox.Text.Trim()))
            {
                VoucherNumberBox.Text = ViewEntity.SumCommands.CardDesc;
            }
            if (DatePicker.dtTarikh.IsValidDate() == false)
            {
                OkErrorMessage.ShowMessage(SaleResources.PleaseEnterCorrectDate);
                DatePicker.Focus();
                return false;
            }

            SettingStatic settingStatic = new SettingStatic();


            using (var db = base.GetDb())
            {
                if (Customer == null)
                {
                    OkErrorMessage.ShowMessage(SaleResources.PleaseSelectTafsiliEzafeKharidar);
                    return false;
                }
                // Only a tafsili whose Dom_ID_Noe is the Moshtari type can be the paying customer.
                if (Customer.Dom_ID_Noe != (int)TafsiliType.Moshtari)
                {
                    OkErrorMessage.ShowMessage(SaleResources.SelectedTafsiliIsNotMoshtari);
                    return false;

                }
                // The customer is recorded as the debtor and the account chosen in AccountSelector
                // as the creditor. The record is tagged as a received cheque on an invoice, and
                // zero ID and Code mark it as not yet stored.
                DaryaftPardakht pardakhtChequeBl = new DaryaftPardakht
                {
                    ID = 0,
                    Code = 0,
                    Taf_ID_BedehKar = Customer.ID,
                    Mablagh = PaymentAmountBox.DecimalValue,
                    Dom_ID_NoeMaster = (short)DaryaftPardakhtMaster.Factor,
                    Dom_ID_NoeDetail = (short)FinalStatus.ChequeDaryafti,
                    ShomarehSanad = VoucherNumberBox.Text.Trim(),
                    Tarikh = DatePicker.dtTarikh.GetIntegerDate()
                };
                pardakhtChequeBl.Taf_ID_BestanKar = AccountSelector.MyTafsili.ID;
                ReceivedPayments.Add(pardakhtChequeBl);
            }
            // The received total is re-summed over all payments, with a null amount counting as
            // zero. Calculation then runs before the list view and input boxes are reset, and
            // CalcMablagh runs last.
            var mi_mablagh = ReceivedPayments.Sum(x => x.Mablagh ?? 0);
            ReceivedTotalBox.Text = Types.ToString(mi_mablagh, true);
            Calculation();
            PaymentList.UpdateData(ReceivedPayments);
            PaymentAmountBox.Text = CardAmountBox.Text = string.Empty;
            VoucherNumberBox.Text = string.Empty;
            CalcMablagh();
            return true;
        }

        void OnEmptyClick(object sender, EventArgs e)
        {

        }
        private void OnAddPaymentClick(object sender, EventArgs e)
        {
            AddPayment();
        }

        /// <summary>
        /// Redraws the layout and description box after the splitter moves.
        /// </summary>
        private void OnSplitterMoved(object sender, SplitterEventArgs e)
        {
            MainLayout.Refresh();
            DescriptionBox.Refresh();
        }



        private void OnLoadEmpty(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// All three radios are first reset to a transparent background with no image, then only
        /// the checked one is highlighted. The card amount and cash inputs are shown and enabled
        /// only while the cheque option is checked, and choosing it moves focus to the cash input.
        /// </summary>
        private void RefreshPaymentOptions()
        {
            CashRadio.BackColor = ReceiptRadio.BackColor = ChequeRadio.BackColor = System.Drawing.Color.Transparent;
            CashRadio.Image = ReceiptRadio.Image = ChequeRadio.Image = null;

            CardAmountBox.Visible = CardAmountBox.Enabled = ChequeRadio.Checked;
            CashInput.Visible = CashInput.Enabled = ChequeRadio.Checked;

            var backGroundColor = System.Drawing.ColorTranslator.FromHtml("#b4ffb4");
            if (CashRadio.Checked)
            {
                CashRadio.BackColor = backGroundColor;
                CashRadio.Image = ALSARIA.Resource.Images.Png(ALSARIA.Resource.ImageType.Icon_CheckBox_checked);
            }
            else if (ReceiptRadio.Checked)
            {
                ReceiptRadio.BackColor = backGroundColor;
                ReceiptRadio.Image = ALSARIA.Resource.Images.Png(ALSARIA.Resource.ImageType.Icon_CheckBox_checked);
            }
            else if (ChequeRadio.Checked)
            {
                ChequeRadio.BackColor = backGroundColor;
                ChequeRadio.Image = ALSARIA.Resource.Images.Png(ALSARIA.Resource.ImageType.Icon_CheckBox_checked);
                CashInput.Focus();
            }

        }

        /// <summary>
        /// Mirrors the cheque number into lmnpA9IXYS and recomputes totals.
        /// </summary>
        private void OnChequeNumberChanged(object sender, EventArgs e)
        {
            lmnpA9IXYS.Text = ChequeNumber.Text;
            Calculation();
        }

        private void OnPaymentTypeChanged(object sender, EventArgs e)
        {
            RefreshPaymentOptions();
        }

        void SelectChequeTab()
        {
            this.PaymentTabs.SelectedTab = this.ChequeTab;
        }
        void ResetStateUnused1()
        {
        }
        void ResetStateUnused2()
        {
        }
        void SelectCashTab()
        {
            this.PaymentTabs.SelectedTab = CashTab;
        }

        private void OnCashRadioChanged(object sender, EventArgs e)
        {
            RefreshPaymentOptions();
        }

        /// <summary>
        /// Leaving the cheque option clears the cash, card and payment amounts, then recalculates,
        /// so hidden inputs no longer feed the totals.
        /// </summary>
        private void OnPaymentCheckedChanged(object sender, EventArgs e)
        {
            RefreshPaymentOptions();
            if (!ChequeRadio.Checked)
            {
                CashInput.Text = CashAmountBox.Text = string.Empty;
                CardAmountBox.Text = PaymentAmountBox.Text = string.Empty;
                Calculation();

            }
        }
        /// <summary>
        /// For cash or receipt, the invoice amount must be positive and PartialAmountBox must not
        /// be negative. A cheque payment skips these checks and goes straight to SaveFactor.
        /// </summary>
        private void OnSavePaymentClick(object sender, EventArgs e)
        {
            if (CashRadio.Checked || ReceiptRadio.Checked)
            {

                if (Types.ToDecimal(AmountLabel.Text) <= 0)
                {
                    OkErrorMessage.ShowMessage(SaleResources.MablaghFactorKamtarAzSefr);
                    return;
                }
                if (PartialAmountBox.DecimalValue < 0)
                {
                    OkErrorMessage.ShowMessage(SaleResources.BediFactorManfiAst);
                    return;
                }
            }
            if (CashRadio.Checked)
            {
                // Cash covers what is still owed: the total less all received payments. A total of
                // 500000 with 200000 received puts 300000 in CashAmountBox. A zero or negative
                // remainder stops the save.
                var besMablagh = TotalAmountBox.DecimalValue - ReceivedPayments.Sum(x => x.Mablagh ?? 0);
                if (besMablagh > 0)
                {
                    CashAmountBox.Text = Types.ToString(besMablagh, true);
                }
                else
                {
                    OkErrorMessage.ShowMessage(SaleResources.ErrorInBesMablagh);
                    return;
                }
            }
            else if (ReceiptRadio.Checked)
            {
                // A receipt reuses AddPayment by copying the partial amount into PaymentAmountBox
                // first. A failed check in AddPayment cancels the save.
                PaymentAmountBox.Text = PartialAmountBox.Text;
                if (AddPayment() == false)
                {
                    return;
                }
            }
            SaveFactor(null, null);
        }
        /// <summary>
        /// Copies the cash input into CashAmountBox and recalculates.
        /// </summary>
        private void OnCashInputChanged(object sender, EventArgs e)
        {
            CashAmountBox.Text = CashInput.Text;
            Calculation();
        }
        private void OnEmptyTextChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Enter copies the card amount into PaymentAmountBox even when it is zero, but adds a
        /// payment only when it is positive.
        /// </summary>
        private void OnCardAmountKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                PaymentAmountBox.Text = CardAmountBox.Text;
                if (CardAmountBox.DecimalValue <= 0)
                {
                    return;
                }
                OnAddPaymentClick(null, null);
            }
        }
        /// <summary>
        /// Resets the payment tabs to the cash tab.
        /// </summary>
        private void OnTabsReset(object sender, EventArgs e)
        {
            SelectCashTab();
            ResetStateUnused2();
        }
    }
}
