/*
 * Confirmation dialog that turns the order's item list into a sales invoice and saves it. The
 * constructor receives the items, the net price, the warehouse, customer, cash box and bank ids,
 * and a print callback. The Ok handler validates the choices, then builds the invoice header, one
 * detail line per item with a positive count and an optional card receipt. It saves all of these
 * through FactorForooshBll in one transaction, and only after a commit does it call the print
 * callback (when printing was requested) and close with DialogResult true.
 */
using ALSARIA.Controls.Wpf;
using ALSARIA.Entity;
using ALSARIA.Sale_BLL;
using ALSARIA.Sale_BLL.Models;
using ALSARIA.Trade.Carwash_BLL.Models;
using ALSARIA.UserControls.Wpf.uc;
using ALSARIA.Utility;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using ALSARIA.Enums;

namespace ALSARIA.Trade.Sale.Wpf.Control
{
    /// <summary>
    /// Interaction logic for wConfirmFactor.xaml
    /// </summary>
    public partial class wConfirmFactor : BaseNewWindow
    {
        /// <summary>
        /// Invoice type code written to the header's Dom_ID_Noe.
        /// </summary>
        const int FactorForooshMahsoolatMasrafiDarRestoran = 28;
        /// <summary>
        /// Type code given to every detail line.
        /// </summary>
        const int FactorForooshKalaBarobari = 666;
        /// <summary>
        /// This and the next constant are the master and detail type codes of the card receipt row.
        /// </summary>
        const int DaryaftPardakhtMaster_DaryaftNaghd = 38;
        const int DaryaftPardakhtDetail_WithKartKhan = 45;

        /// <summary>
        /// Called with the saved invoice's ID, and only when withPrint is set.
        /// </summary>
        Func<int, bool> fnPrint;
        bool withPrint;
        int proIdAnbar;
        long tafIdSandoogh;
        long tafIdBank;
        List<KalaRestooranView> lstKala;
        /// <summary>
        /// Kept as a field so the print step can read its ID after the save.
        /// </summary>
        Bargeh result = null;

        public wConfirmFactor(List<KalaRestooranView> lstKala, decimal pricPure, int proIdAnbar, long tafIdMoshtari, long tafIdSandoogh, long tafIdBank, bool saveWithPrint, Func<int, bool> fnPrint)
        {
            InitializeComponent();

            // Limits the customer picker to the two account kinds listed.
            ucMoshtari.NoeHesabTafsiliList = new List<ALSARIA.Enums.NoeHesab>();
            ucMoshtari.NoeHesabTafsiliList.Add(ALSARIA.Enums.NoeHesab.ShakhsHaghighi);
            ucMoshtari.NoeHesabTafsiliList.Add(ALSARIA.Enums.NoeHesab.ShakhsHoghooghi);

            // The net price is shown formatted here and later parsed back from this text for the
            // cash and card amounts, so the amount saved is whatever the box holds when Ok is
            // pressed.
            this.txtPricePure.Text = Types.ToString(pricPure, true);

            this.lstKala = lstKala;
            this.proIdAnbar = proIdAnbar;
            this.tafIdSandoogh = tafIdSandoogh;
            this.tafIdBank = tafIdBank;
            this.withPrint = saveWithPrint;

            // A non-positive customer id leaves the picker empty, and Ok then refuses to save
            // until a customer is chosen.
            if (tafIdMoshtari > 0)
            {
                ucMoshtari.SetTafsili(tafIdMoshtari);
            }

            this.fnPrint = fnPrint;

            if (saveWithPrint)
            {
                this.btnOk.Content = "ثبت و چاپ";
            }
            else
            {
                this.btnOk.Content = "ثبت";
            }
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
            this.Close();
        }

        private void btnOk_Click(object sender, RoutedEventArgs e)
        {
            // The checks run in this order and stop at the first failure with a message, before
            // anything is built or saved. The warehouse id is required in every case because every
            // detail line uses it.
            if (this.ucMoshtari.MyTafsili == null)
            {
                MessageBox.Show("تفصیل مشتری انتخاب نشده است.");
                return;
            }

            if (this.rbNaghd.IsChecked.GetValueOrDefault() && tafIdSandoogh <= 0)
            {
                MessageBox.Show("برای پرداخت صندوقی، صندوق باید تعریف شده باشد.");
                return;
            }

            if (rbKartKhan.IsChecked.GetValueOrDefault() && tafIdBank <= 0)
            {
                MessageBox.Show("حساب بانکی جهت دریافت از کارتخوان، تعریف نشده است.");
                return;
            }

            if (proIdAnbar <= 0)
            {
                MessageBox.Show("انبار جهت کاهش موجودی تعریف نشده است.");
                return;
            }

            // Date and time come from PersianNowDate as integers, and the financial ids come from
            // the current user.
            result = new Bargeh()
            {
                FC_ID = CurrentUser.Current.FC_ID,
                Pro_ID_VahedMali = CurrentUser.Current.Pro_ID_VahedMali,
                Tarikh = PersianNowDate.NowInt(),
                Saat = (int)PersianNowDate.NowTimeInt(),
                Taf_ID_Moshtari = this.ucMoshtari.MyTafsili.ID,
                Dom_ID_Noe = (short)FactorForooshMahsoolatMasrafiDarRestoran,
                Sharh = this.txtDescription.Text.Trim()
            };

            // If none of the three radio buttons is checked, Tavasot is left unset.
            if (this.rbSalon.IsChecked.GetValueOrDefault())
                result.Tavasot = "سالن";
            else if (this.rbBiroon.IsChecked.GetValueOrDefault())
                result.Tavasot = "بیرون";
            else if (this.rbPeiyk.IsChecked.GetValueOrDefault())
                result.Tavasot = "پیک";

            // Cash payment puts the full net price on the cash box; any other choice sets both
            // cash fields to null.
            if (this.rbNaghd.IsChecked.GetValueOrDefault())
            {
                result.MablaghSandoogh = Types.ToDecimal(this.txtPricePure.Text);
                result.Taf_ID_Sandoogh = tafIdSandoogh;
            }
            else
            {
                result.MablaghSandoogh = null;
                result.Taf_ID_Sandoogh = null;
            }

            var lstBargehDetail = new List<BargehDetail>();
            var lstDaryaftPardakht = new List<DaryaftPardakht>();
            BargehDetail bargehDetail = null;

            // Items with a zero count are skipped. Each remaining item gives one line with its
            // first sale price and its count as the quantity; for example, an item with Count 3
            // gives Tedad 3.0.
            foreach (var item in this.lstKala.Where(x => x.Count > 0))
            {
                bargehDetail = new BargehDetail()
                {
                    Dom_ID_Noe = FactorForooshKalaBarobari,
                    Pro_ID_Anbar = this.proIdAnbar,
                    Kal_ID = item.ID,
                    Pro_ID_Unit = item.Pro_ID_Vahed,
                    Mablagh = item.GheymatForoosh1,
                    Tedad = (double)item.Count
                };

                lstBargehDetail.Add(bargehDetail);
            }

            // Card payment adds one receipt row for the whole net price, with the bank as debtor.
            // Otherwise the list is passed to the save empty.
            if (this.rbKartKhan.IsChecked.GetValueOrDefault())
            {
                lstDaryaftPardakht.Add(new DaryaftPardakht()
                {
                    Tarikh = PersianNowDate.NowInt(),
                    Saat = (int)PersianNowDate.NowTimeInt(),
                    Dom_ID_NoeMaster = (short)DaryaftPardakhtMaster_DaryaftNaghd,
                    Dom_ID_NoeDetail = (short)DaryaftPardakhtDetail_WithKartKhan,
                    Taf_ID_BedehKar = this.tafIdBank,
                    Mablagh = Types.ToDecimal(this.txtPricePure.Text),
                    Sharh = "با کارتخوان",
                    ShomarehSanad = "با کارتخوان"
                });
            }

            FactorForooshBll bll = new FactorForooshBll(CurrentUser);
            using (var db = GetDb())
            {
                var transaction = db.Database.BeginTransaction();
                try
                {
                    // Add returning false is handled like an exception: the transaction is rolled
                    // back, a message is shown and the window stays open.
                    if (bll.Add(result, lstBargehDetail, lstDaryaftPardakht, null, db))
                    {
                        transaction.Commit();
                    }
                    else
                    {
                        transaction.Rollback();
                        MessageBox.Show("خطا در ذخیره در مشخصات کلی فاکتور فروش.");
                        return;
                    }
                }
                catch (Exception ex)
                {
                    transaction.Rollback();
                    MessageBox.Show(ex.Message);
                    return;
                }
            }

            // Printing happens only after the commit, so a failed save never prints.
            if (withPrint)
            {
                this.fnPrint(this.result.ID);
            }

            this.DialogResult = true;
            this.Close();
        }

        private void BaseNewWindow_KeyDown(object sender, KeyEventArgs e)
        {
            // Raising Click runs the same handlers as a mouse click, including all of Ok's
            // validation.
            if (e.Key == Key.Escape)
            {
                this.btnCancel.RaiseEvent(new RoutedEventArgs(Button.ClickEvent));
                return;
            }
            else if(e.Key == Key.F2)
                this.btnOk.RaiseEvent(new RoutedEventArgs(Button.ClickEvent));
        }
    }
}
