/*
 * Drives a Windows Forms sales-return entry form: lines picked from earlier invoices go into the
 * YCemWMaAA0 list, payments go into Os0mpD9H03, and every change is followed by FillDetailGrid and
 * RefreshFactor so the grid and the total text boxes match both lists. Grid row indexes are used
 * directly as indexes into YCemWMaAA0, so edit and delete depend on the grid showing that list in
 * the same order. Saving runs the unshown Save(db) inside one EF Core transaction, then raises a
 * DataManager event and closes with DialogResult.OK. The zuLmMaUQLc flag changes which user
 * settings load, how the payment dialog is built and whether closing asks to save.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Entity;
using ALSARIA.Sale_BLL;
using System.Data.SqlTypes;
using ALSARIA.Treasury;
using ALSARIA.Utility;
using ALSARIA.Treasury_BLL;
using ALSARIA.Sms;
using ALSARIA.Entity;
using ALSARIA.SMS_BLL;
using ALSARIA.Base.SettingManagement;
using ALSARIA.Authentication_BLL;
using ALSARIA.EntityView;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Enums;
using ALSARIA.Static;
using ALSARIA.Sale.SMS;
using ALSARIA.Base.Goods_BLL;
using ALSARIA.Base.Goods_BLL.Models;
using ALSARIA.Controls;
using Microsoft.EntityFrameworkCore;
using ALSARIA.Common_BLL;
using ALSARIA.Trade.Base_BLL;
using ALSARIA.Sale_BLL.Models;
using ALSARIA.Common;
using ALSARIA.Sale;
using ALSARIA.Trade.Base;

namespace ALSARIA.Sale.BargashtAzForoosh
{
    public partial class frmBargashtAzForooshAdd : frmBaseNew
    {
        #region refresh factor
        /// <summary>
        /// مقادیر فاکتور را بارم فاکتور
        /// </summary>
        void RefreshFactor()
        {

            // Os0mpD9H03 may be null before any payment has been entered, so the previous
            // Y5emON1p9i total is kept in that case; null Mablagh values count as 0.
            if (Os0mpD9H03 != null)
            {
                Y5emON1p9i = Os0mpD9H03.Sum(c => c.Mablagh ?? 0);
            }
            zAlOJ9ajO4.Text = string.Empty;
            // A zero total is shown as a plain "0" and any other total goes through the
            // ToString(true) extension; the same pattern is used for the other totals below.
            zAlOJ9ajO4.Text = (Y5emON1p9i != 0) ? Y5emON1p9i.ToString(true) : (0).ToString();
            // FNimGNxrB3 is the sum of kiiOPWaaCD and the payment total just written to
            // zAlOJ9ajO4, so it must be computed after that box is set.
            FNimGNxrB3.Text = (kiiOPWaaCD.DecimalValue + zAlOJ9ajO4.DecimalValue != 0) ? (kiiOPWaaCD.DecimalValue + zAlOJ9ajO4.DecimalValue).ToString(true) : (0).ToString();


            if (YCemWMaAA0 != null && YCemWMaAA0.Count > 0)
            {
                // Each line's Meghdar is multiplied by MeghdarTabdil11 before summing; LMhm7sB9G9
                // is reused as scratch for every sum that follows.
                LMhm7sB9G9 = gKSmvAuVGo.Sum(c => c.Meghdar * c.MeghdarTabdil11);
                Gkymf90QN5.Text = (LMhm7sB9G9 != 0) ? LMhm7sB9G9.ToString(true) : (0).ToString();
            }
            else
            {
                Gkymf90QN5.Text = (0).ToString();
            }
            // saEm5jgEjP adds the line sum of PrKala × MeghdarTabdil11 to the value already in
            // Xe0OAbPH3H.
            LMhm7sB9G9 = gKSmvAuVGo.Sum(c => c.PrKala * c.MeghdarTabdil11);
            saEm5jgEjP.Text = (Xe0OAbPH3H.DecimalValue + LMhm7sB9G9).ToString(true);

            // DVQm4aMeMx is the line PrFaktor sum plus the value in WVSmjncvDU.
            LMhm7sB9G9 = gKSmvAuVGo.Sum(c => c.PrFaktor);
            DVQm4aMeMx.Text = (WVSmjncvDU.DecimalValue + LMhm7sB9G9).ToString(true);

            // Net amount of the return: e.g. Gkymf90QN5 1000, saEm5jgEjP 200 and DVQm4aMeMx 50
            // give sxJmzPn1FZ = 1150.
            LMhm7sB9G9 = Gkymf90QN5.DecimalValue + saEm5jgEjP.DecimalValue - DVQm4aMeMx.DecimalValue;
            sxJmzPn1FZ.Text = (LMhm7sB9G9 != 0) ? LMhm7sB9G9.ToString(true) : (0).ToString();
            // The scratch value is cleared before the balance logic, which picks one of three
            // branches from the current text of hjim9Kqtqj.
            LMhm7sB9G9 = 0;
            // hjim9Kqtqj is matched against the same prefix joined with the lblBedehkar text; when
            // it matches neither label form, the final else branch handles it.
            if (hjim9Kqtqj.Text == " خریدار به" + lblBedehkar.Text)
            {
                LMhm7sB9G9 = FNimGNxrB3.DecimalValue - sxJmzPn1FZ.DecimalValue;
                if (LMhm7sB9G9 > 0)
                {
                    // Trace: FNimGNxrB3 1500 and sxJmzPn1FZ 1150 give 350; with MPImoMSTGC at 500
                    // the result is 150, shown as 150 with the lblBedehkar wording. A negative
                    // result shows its absolute value with the lblBestankar wording.
                    LMhm7sB9G9 = MPImoMSTGC.DecimalValue - LMhm7sB9G9;
                    IXfm0KRKXQ.Text = (LMhm7sB9G9 != 0) ? Math.Abs(LMhm7sB9G9).ToString(true) : (0).ToString();
                    // An exact zero shows the settled message instead of either label.
                    Tp4OYviBdZ.Text = (LMhm7sB9G9 > 0) ? " خریدار به" + lblBedehkar.Text : (LMhm7sB9G9 < 0) ? " خریدار به" + lblBestankar.Text : "حساب فروشنده با خریدار تصفیه شده است";

                }
                else if (LMhm7sB9G9 < 0)
                {
                    // When the net return exceeds FNimGNxrB3, the shortfall is added to MPImoMSTGC
                    // and the lblBedehkar wording is always kept.
                    LMhm7sB9G9 = MPImoMSTGC.DecimalValue + Math.Abs(LMhm7sB9G9);
                    IXfm0KRKXQ.Text = (LMhm7sB9G9 != 0) ? Math.Abs(LMhm7sB9G9).ToString(true) : (0).ToString();
                    Tp4OYviBdZ.Text = " خریدار به" + lblBedehkar.Text;
                }
                else
                {
                    IXfm0KRKXQ.Text = Math.Abs(MPImoMSTGC.DecimalValue).ToString(true);
                    Tp4OYviBdZ.Text = " خریدار به" + lblBedehkar.Text;
                }
            }
            else if (hjim9Kqtqj.Text == " خریدار به" + lblBestankar.Text)
            {
                // In the lblBestankar case the same difference is taken, but MPImoMSTGC is
                // combined with the opposite sign.
                LMhm7sB9G9 = FNimGNxrB3.DecimalValue - sxJmzPn1FZ.DecimalValue;
                if (LMhm7sB9G9 > 0)
                {
                    // Example: FNimGNxrB3 1500, MPImoMSTGC 200 and sxJmzPn1FZ 1150 give 550.
                    // Because 1700 exceeds 1150, the lblBestankar wording is shown.
                    LMhm7sB9G9 = FNimGNxrB3.DecimalValue + MPImoMSTGC.DecimalValue - sxJmzPn1FZ.DecimalValue;
                    IXfm0KRKXQ.Text = Math.Abs(LMhm7sB9G9).ToString(true);
                    Tp4OYviBdZ.Text = (FNimGNxrB3.DecimalValue + MPImoMSTGC.DecimalValue > sxJmzPn1FZ.DecimalValue) ? " خریدار به" + lblBestankar.Text : (FNimGNxrB3.DecimalValue + MPImoMSTGC.DecimalValue < sxJmzPn1FZ.DecimalValue) ? " خریدار به" + lblBedehkar.Text : "حساب فروشنده با خریدار تصفیه شده است";
                }
                else if (LMhm7sB9G9 < 0)
                {
                    // Example: FNimGNxrB3 1000, sxJmzPn1FZ 1150 and MPImoMSTGC 200 give 200 − 150
                    // = 50; the label comes from comparing 150 with 200.
                    LMhm7sB9G9 = MPImoMSTGC.DecimalValue - Math.Abs(LMhm7sB9G9);
                    IXfm0KRKXQ.Text = Math.Abs(LMhm7sB9G9).ToString(true);
                    // The shortfall is compared with MPImoMSTGC: a larger shortfall shows the
                    // lblBedehkar wording, a smaller one shows the lblBestankar wording, and equal
                    // values show the settled message.
                    Tp4OYviBdZ.Text = (Math.Abs(sxJmzPn1FZ.DecimalValue - FNimGNxrB3.DecimalValue) > MPImoMSTGC.DecimalValue) ? " خریدار به" + lblBedehkar.Text : (Math.Abs(sxJmzPn1FZ.DecimalValue - FNimGNxrB3.DecimalValue) < MPImoMSTGC.DecimalValue) ? " خریدار به" + lblBestankar.Text : "حساب فروشنده با خریدار تصفیه شده است";
                }
                else
                {
                    IXfm0KRKXQ.Text = MPImoMSTGC.DecimalValue.ToString();
                    Tp4OYviBdZ.Text = " خریدار به" + lblBestankar.Text;
                }
            }
            else
            {
                // With no matching label on hjim9Kqtqj, only FNimGNxrB3 minus the net return is
                // used; MPImoMSTGC is ignored.
                LMhm7sB9G9 = FNimGNxrB3.DecimalValue - sxJmzPn1FZ.DecimalValue;
                if (LMhm7sB9G9 > 0)
                {
                    IXfm0KRKXQ.Text = (LMhm7sB9G9 != 0) ? Math.Abs(LMhm7sB9G9).ToString(true) : (0).ToString();
                    Tp4OYviBdZ.Text = " خریدار به" + lblBestankar.Text;
                }
                else if (LMhm7sB9G9 < 0)
                {
                    IXfm0KRKXQ.Text = (LMhm7sB9G9 != 0) ? Math.Abs(LMhm7sB9G9).ToString(true) : (0).ToString();
                    Tp4OYviBdZ.Text = " خریدار به" + lblBedehkar.Text;
                }
                else
                {
                    IXfm0KRKXQ.Text = (0).ToString();
                    Tp4OYviBdZ.Text = "حساب فروشنده با خریدار تصفیه شده است";
                }
            }
        }
        #endregion

        #region Load Setting User
        /// <summary>
        /// Applies the current user's stored defaults, read through SettingStatic with a
        /// short-lived database context.
        /// </summary>
        private void LoadSettingUser()
        {
            SettingStatic stt = new SettingStatic();
            Setting setting;
            using (var db = GetDb())
            {
                // When zuLmMaUQLc is false, both the Moshtari tafsili and the payment type are
                // loaded; otherwise only the tafsili is, and only if none is set yet.
                if (zuLmMaUQLc == false)
                {
                    // for Person Tafail
                    setting = stt.GetUserSetting(StaticTafsiliType.Moshtari, SettingCategory.User, StaticTafsiliType.Moshtari, db);
                    // A tafsili already on y5aObwOY2W is never replaced, so reloading settings
                    // does not override a customer picked by hand.
                    if (setting != null && y5aObwOY2W.MyTafsili == null)
                    {
                        y5aObwOY2W.SetTafsili(setting.Value.ToLong());
                    }

                    //for PaymentType
                    setting = stt.GetUserSetting(StaticTafsiliType.PaymentType, SettingCategory.User, StaticTafsiliType.PaymentType, db);
                    if (setting != null)
                    {
                        // The stored setting string is converted with ToInt and used as the
                        // drop-down's SelectedValue.
                        zPgONx5u17.drp.SelectedValue = setting.Value.ToInt();
                    }
                }
                else
                {
                    if (y5aObwOY2W.MyTafsili == null)
                    {
                        setting = stt.GetUserSetting(StaticTafsiliType.Moshtari, SettingCategory.User, StaticTafsiliType.Moshtari, db);
                        if (setting != null && y5aObwOY2W.MyTafsili == null)
                        {
                            y5aObwOY2W.SetTafsili(setting.Value.ToLong());
                        }
                    }
                }
            }
            // Focus is always moved to the EYEOkiUGnC code box, whichever settings were applied.
            EYEOkiUGnC.txtCode.Focus();
        }
        #endregion

        #region CheckMahdoodiat
        public override void CheckMahdoodiat()
        {
            MahdoodiatBll blMahdodiat = new MahdoodiatBll(UserStatic.CurrentUser);
            List<MahdoodiatNameIsAllowedView> lstMahdoodiat;
            MahdoodiatNameIsAllowedView temp;
        }
        #endregion

        #region Fill Form
        /// <summary>
        /// A new entry is stamped with the current Persian date and time. In edit mode, EYEOkiUGnC
        /// is locked and the grid and totals are filled from data already loaded.
        /// </summary>
        private void frmFactorForooshAdd_Load(object sender, EventArgs e)
        {
            if (ForEdit == false)
            {
                Mp3O7DnveN.dtTarikh.SetIntegerDate(PersianNowDate.NowInt());
                Mp3O7DnveN.txtSaat.Text = PersianNowDate.nowTime();
            }
            else
            {
                EYEOkiUGnC.Enabled = false;
                FillDetailGrid();
                RefreshFactor();
            }
            CheckMahdoodiat();
            LoadSettingUser();
        }

        #endregion

        #region Select Factor Forosh
        /// <summary>
        /// Appends lines from earlier invoices of the selected EYEOkiUGnC tafsili; lines already in
        /// YCemWMaAA0 are kept.
        /// </summary>
        private void btnFactorForosh_Click(object sender, EventArgs e)
        {
            if (EYEOkiUGnC.MyTafsili == null)
            {
                OkErrorMessage.ShowMessage("لطفا ابتدا مشتری را انتخاب نمائید");
                return;
            }
            // The dialog gets the tafsili ID and NoeBargeh.FactorBargashtAzForoosh, and its
            // SelectedIds choose which details GetDetails loads.
            var frm = new frmSelectItemsForBack(EYEOkiUGnC.MyTafsili.ID, NoeBargeh.FactorBargashtAzForoosh);

            if (frm.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                return;

            using (var db = GetDb())
            {
                List<BargehDetail> LstBargashtDetail = new FactorBargashtAzForooshBll(CurrentUser).GetDetails(frm.SelectedIds, db);
                // Only details whose FactorForooshDetails have a positive total Meghdar are kept;
                // details with a zero or negative sum are dropped.
                LstBargashtDetail = LstBargashtDetail.Where(a => a.FactorForooshDetails.Sum(k => k.Meghdar) > 0).ToList();
                foreach (var item in LstBargashtDetail)
                {
                    // Properties are rebuilt from Clone() results into a new list, so the added
                    // line does not reuse the loaded property collection.
                    var propList = new List<BargehDetailProperty>();
                    if (item.BargehDetailProperties != null && item.BargehDetailProperties.Any())
                    {
                        foreach (var pro in item.BargehDetailProperties)
                        {
                            propList.Add(pro.Clone());
                        }
                    }
                    // The source detail's ID is moved into BD_ID and ID is set to 0, so the added
                    // line keeps a link to its source while carrying a zero key of its own.
                    item.BD_ID = item.ID;
                    item.ID = 0;
                    item.BargehDetailProperties = new List<BargehDetailProperty>();
                    item.BargehDetailProperties.AddRange(propList);

                    YCemWMaAA0.Add(item.Clone());
                }
            }
            FillDetailGrid();
            RefreshFactor();
        }
        #endregion

        #region Set Setting User
        private void btnSettingUser_Click(object sender, EventArgs e)
        {
            using (frmSettings frm = new frmSettings("ResetSettingUser"))
            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                if (YesNoMessage.ShowMessage("آیا میخواهید از تنظبمات کاربر استفاده کنید؟", "تنظبمات مراجع") == DialogResult.Yes)
                {
                    LoadSettingUser();
                }
            }
        }
        #endregion

        #region btnSave_Click
        /// <summary>
        /// Save and commit share one context and one transaction. A false return from Save or any
        /// exception rolls back, shows an error and leaves the form open.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            using (var db = GetDb())
            {
                var transaction = db.Database.BeginTransaction();
                try
                {
                    if (Save(db))
                    {
                        transaction.Commit();
                    }
                    else
                    {
                        transaction.Rollback();
                        OkErrorMessage.ShowMessage("مشکل در ذخیره سازی");
                        return;
                    }
                }
                catch (Exception ex)
                {
                    transaction.Rollback();
                    OkErrorMessage.ShowMessage(ex);
                    return;
                }
            }
            OkInfoMessage.ShowMessage();
            // Listeners receive BargehUpdate when ForEdit is set and BargehInsert otherwise,
            // together with NYwmbc9ZRN.ID. This runs only after a successful commit.
            DataManager.RaiseDataEvent(DataManagerType.Bargeh, ForEdit ? DataManagerDetailType.BargehUpdate : DataManagerDetailType.BargehInsert, NYwmbc9ZRN.ID);

            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }

        #endregion

        #region Edit and Delete Item
        /// <summary>
        /// Opens the editor dialog chosen by the current line's Dom_ID_Noe (666, 668 or 667). Any
        /// other value does nothing.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (YCemWMaAA0 == null || !YCemWMaAA0.Any() || q1dOsCYh4H.CurrentRow() == null)
                return;

            // The grid row index is used as the list index; the Count check stops an index past
            // the end of the list.
            int rowIndex = q1dOsCYh4H.DG.CurrentRow.RowIndex;
            if (YCemWMaAA0.Count <= rowIndex)
                return;

            BargehDetail detail = YCemWMaAA0[rowIndex];
            if (detail == null)
                return;

            if (detail.Dom_ID_Noe == 666)
            {
                var frm = new frmKalaItemAddBargashAzForoosh(true, 1)
                {
                    MyObject = detail,
                    Taf_ID_Moshtari = EYEOkiUGnC.MyTafsili != null ? EYEOkiUGnC.MyTafsili.ID : 0L
                };
                if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // The edited object from the dialog replaces the list entry in place, so the
                    // line keeps its position.
                    YCemWMaAA0[rowIndex] = frm.MyObject;
                    FillDetailGrid();
                    RefreshFactor();
                }
            }
            else if (detail.Dom_ID_Noe == 668)
            {
                var frm = new frmCostItemAdd(true) { MyObject = detail };
                if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    YCemWMaAA0[rowIndex] = frm.MyObject;
                    FillDetailGrid();
                    RefreshFactor();
                }
            }
            else if (detail.Dom_ID_Noe == 667)
            {
                var frm = new frmKhadamatItemAdd(true) { MyObject = detail };
                if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    YCemWMaAA0[rowIndex] = frm.MyObject;
                    FillDetailGrid();
                    RefreshFactor();
                }
            }
        }

        /// <summary>
        /// After a Yes confirmation, the list entry at the grid's current row index is removed, and
        /// the grid and totals are rebuilt.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (YCemWMaAA0 == null || !YCemWMaAA0.Any() || q1dOsCYh4H.CurrentRow() == null || q1dOsCYh4H.DataSource == null)
                return;

            if (YesNoMessage.ShowMessage("آیا از حذف ردیف انتخاب شده اطمینان دارید؟", "حذف") == DialogResult.Yes)
            {
                YCemWMaAA0.Remove(YCemWMaAA0[q1dOsCYh4H.DG.CurrentRow.RowIndex]);
                FillDetailGrid();
                RefreshFactor();
            }
        }
        #endregion

        #region Pardakht
        /// <summary>
        /// The existing payment list is passed into frmPardakhtAdd so it can be edited, not started
        /// again.
        /// </summary>
        private void btnPardakhtAdd_Click(object sender, EventArgs e)
        {
            frmPardakhtAdd frm;
            if (zuLmMaUQLc == false)
            {
                frm = new frmPardakhtAdd(false, EYEOkiUGnC.MyTafsili != null ? EYEOkiUGnC.MyTafsili.ID : 0L);
                if (Os0mpD9H03 != null)
                    frm.LstPardakht = Os0mpD9H03;
            }
            else
            {
                // This branch reads EYEOkiUGnC.MyTafsili.ID directly, unlike the other branch's 0L
                // fallback, so it needs a tafsili to be selected.
                if (EYEOkiUGnC.MyTafsili == null)
                {
                    OkErrorMessage.ShowMessage("لطفا ابتدا مشتری را انتخاب نمائید");
                    return;
                }
                frm = new frmPardakhtAdd(true, EYEOkiUGnC.MyTafsili.ID);
                if (Os0mpD9H03 != null)
                    frm.LstPardakht = Os0mpD9H03;
            }

            DialogResult result = frm.ShowDialog();
            decimal sumPardakht = 0;
            if (result == System.Windows.Forms.DialogResult.OK)
            {
                // On OK the whole payment list is replaced by the dialog's list; a cancelled
                // dialog leaves the previous payments and totals as they were.
                Os0mpD9H03 = frm.LstPardakht;
                if (Os0mpD9H03 != null)
                {
                    sumPardakht = Os0mpD9H03.Sum(c => c.Mablagh ?? 0);
                }
                zAlOJ9ajO4.Text = string.Empty;
                zAlOJ9ajO4.Text = sumPardakht.ToString(true);
                RefreshFactor();
            }
        }
        #endregion

        #region btnCancel_Click
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }
        #endregion

        #region Keydown
        /// <summary>
        /// Shortcut keys: F2 clicks jyZmxo30ML, F6 and F7 open the EYEOkiUGnC and J2lOchliAb
        /// searches, and Escape clicks FM5mBpeoAj; F5 and F8 do nothing.
        /// </summary>
        private void frmFactorForooshAdd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                jyZmxo30ML.PerformClick();
            }
            else if (e.KeyCode == Keys.F5)
            {
            }
            else if (e.KeyCode == Keys.F6)
            {
                EYEOkiUGnC.btnSearch.PerformClick();
            }
            else if (e.KeyCode == Keys.F7)
            {
                J2lOchliAb.btnSearch.PerformClick();
            }
            else if (e.KeyCode == Keys.F8)
            {
            }
            else if (e.KeyCode == Keys.Escape)
            {
                FM5mBpeoAj.PerformClick();
            }
            else if (e.KeyCode == Keys.Enter)
            {
                // Enter and Delete act on the grid only when the grid has focus, clicking
                // oNamrhoXmP or L1vmVutcCJ; otherwise they pass through.
                if (q1dOsCYh4H.DG.Focused == true)
                {
                    oNamrhoXmP.PerformClick();
                }
            }
            else if (e.KeyCode == Keys.Delete && q1dOsCYh4H.DG.Focused == true)
            {
                L1vmVutcCJ.PerformClick();
            }
            else if (e.KeyCode == Keys.Delete)
            {
            }
        }

        #endregion

        #region refresh markPoint and Mande
        /// <summary>
        /// Each of these TextChanged handlers reruns the full RefreshFactor, so every keystroke in
        /// these boxes recomputes all totals and the balance.
        /// </summary>
        private void txtTakhfifDoor_TextChanged(object sender, EventArgs e)
        {
            RefreshFactor();
        }

        private void kiiOPWaaCD_TextChanged(object sender, EventArgs e)
        {
            RefreshFactor();
        }

        private void txtTakhfif_TextChanged(object sender, EventArgs e)
        {
            RefreshFactor();
        }

        private void txtTempOld_TextChanged(object sender, EventArgs e)
        {
            RefreshFactor();
        }
        #endregion

        #region frmFactorForooshAdd_FormClosing
        /// <summary>
        /// When zuLmMaUQLc is false and YCemWMaAA0 has lines, a Yes answer clicks jyZmxo30ML, the
        /// same button F2 clicks. The close itself is never cancelled here.
        /// </summary>
        private void frmFactorForooshAdd_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (YCemWMaAA0 != null && YCemWMaAA0.Any() && zuLmMaUQLc == false)
            {
                if (YesNoMessage.ShowMessage(
                        "تغییرات پشتیبانی نشده‌اند.آیا میخواهید فاکتور فعلی ذخیره شود؟",
                         "پایان عملیات") == DialogResult.Yes)
                {
                    jyZmxo30ML.PerformClick();
                }
            }
        }
        #endregion

        #region Print

        private void chkPrint_CheckedChanged(object sender, EventArgs e)
        {
            // FNnOuKsPdQ is shown and enabled only while r36OgFBY71 is checked.
            FNnOuKsPdQ.Enabled = FNnOuKsPdQ.Visible = r36OgFBY71.Checked;
        }



        private void btnPreview_Click(object sender, EventArgs e)
        {
            Print(true);
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            Print(false);
        }

        #endregion
    }
}
