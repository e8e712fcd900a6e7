/*
 * Handles loading, saving, row editing, payments and keys for the sales-return form, and
 * recomputes its totals panel. RefreshItemList is the centre of this: after a row change it runs
 * behind LoadBargchDetail, and it also runs after a payment change or when an amount box is
 * validated. Each time it rebuilds the paid, payable and balance text boxes from the payment list
 * UZt0gH7Nlb and the computed rows n030EfRtkI. btnSave_Click wraps SaveData in a transaction.
 * Function keys and grid keys are routed to the form's buttons.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Authentication_BLL;
using ALSARIA.Base.SettingManagement;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Sale_BLL;
using ALSARIA.Sale_BLL.Models;
using ALSARIA.Static;
using ALSARIA.Treasury;
using ALSARIA.Utility;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Storage;

namespace ALSARIA.Sale.BargashtAzForoosh
{
    public partial class frmBargashtAzForooshAdd_Old : frmBaseNew
    {
        /// <summary>
        /// Later steps read the DecimalValue of boxes that earlier steps wrote, so the order of the
        /// statements matters. Xc30XX2s77 serves as scratch space and is reset between blocks.
        /// </summary>
        private void RefreshItemList()
        {
            // When UZt0gH7Nlb is null, b8g0bIxYpW keeps its previous sum instead of becoming zero.
            if (UZt0gH7Nlb != null)
                b8g0bIxYpW = UZt0gH7Nlb.Sum(item => item.Bed);

            E3tn5typPL.Text = string.Empty;
            E3tn5typPL.Text =
                b8g0bIxYpW != decimal.Zero ? Types.ToString(b8g0bIxYpW, true) : "0";
            // E39n2YkbCP is z1tnxYwvK0 plus the paid box. For example, 200 + 300 gives 500, and a
            // zero sum prints "0".
            E39n2YkbCP.Text = this.z1tnxYwvK0.DecimalValue + this.E3tn5typPL.DecimalValue
                                  != decimal.Zero
                ? Types.ToString(this.z1tnxYwvK0.DecimalValue + this.E3tn5typPL.DecimalValue, true)
                : "0";

            if (fwt0aUeRaS != null && fwt0aUeRaS.Count > 0)
            {
                // Total plus discount minus paid over the computed rows. For example, 1000 + 50 -
                // 200 = 850. Both conditionals yield the sum itself either way. With no rows in
                // fwt0aUeRaS, the box shows "0".
                Xc30XX2s77 =
                    n030EfRtkI.Sum(x => x.TotalAmount) +
                    (n030EfRtkI.Sum(x => x.TakhfifAmount) != decimal.Zero
                        ? n030EfRtkI.Sum(x => x.TakhfifAmount)
                        : decimal.Zero) -
                    (n030EfRtkI.Sum(x => x.PayAmount) != decimal.Zero
                        ? n030EfRtkI.Sum(x => x.PayAmount)
                        : decimal.Zero);
                this.AAlnjbF1mk.Text = Xc30XX2s77 != decimal.Zero
                    ? Types.ToString(Xc30XX2s77, true)
                    : "0";
            }
            else
            {
                this.AAlnjbF1mk.Text = "0";
            }

            Xc30XX2s77 = default;

            // The added amounts and the local tax are each the row sums plus the value already in
            // the base boxes t4Anv5RJY4 and MDmnrSUCmR.
            Xc30XX2s77 = n030EfRtkI.Sum(x => x.Fi_Ezafat_Amount);

            this.gTUneKTTvs.Text =
                Types.ToString(this.t4Anv5RJY4.DecimalValue + Xc30XX2s77, true);

            Xc30XX2s77 = n030EfRtkI.Sum(x => x.Fi_Local_Tax_Amount);

            this.SvTnQoCtYD.Text =
                Types.ToString(this.MDmnrSUCmR.DecimalValue + Xc30XX2s77, true);

            // Discount minus the Tarh_A_Ezafeh sum, minus the tax box, plus the added box. For
            // example, 50 - 10 - 20 + 30 = 50.
            Xc30XX2s77 = n030EfRtkI.Sum(x => x.TakhfifAmount) - n030EfRtkI.Sum(x => x.Fi_Tarh_A_Ezafeh_Amount) -
                         this.SvTnQoCtYD.DecimalValue + this.gTUneKTTvs.DecimalValue;

            this.M8inCACeWK.Text = Xc30XX2s77 != decimal.Zero
                ? Types.ToString(Xc30XX2s77, true)
                : "0";

            Xc30XX2s77 = default;

            // Xc30XX2s77 is E39n2YkbCP minus M8inCACeWK, and SJbnfcaHqc is combined with it. For
            // example, 500 - 50 = 450 > 0 gives 300 - 450 = -150, so the amount prints "150" and
            // the status is "بدهکار".
            if (HbYn0WvSQ5.Text == "بستانکار")
            {
                Xc30XX2s77 = this.E39n2YkbCP.DecimalValue - this.M8inCACeWK.DecimalValue;
                if (Xc30XX2s77 > decimal.Zero)
                {
                    Xc30XX2s77 = this.SJbnfcaHqc.DecimalValue - Xc30XX2s77;
                    EstnTQZq9K.Text = Xc30XX2s77 != decimal.Zero
                        ? Types.ToString(Math.Abs(Xc30XX2s77), true)
                        : "0";
                    kpvn7IMyCE.Text = Xc30XX2s77 > decimal.Zero
                        ? "بستانکار"
                        : Xc30XX2s77 < decimal.Zero ? "بدهکار" : "تسویه";
                }
                else if (Xc30XX2s77 < decimal.Zero)
                {
                    Xc30XX2s77 = this.SJbnfcaHqc.DecimalValue + Math.Abs(Xc30XX2s77);
                    EstnTQZq9K.Text = Xc30XX2s77 != decimal.Zero
                        ? Types.ToString(Math.Abs(Xc30XX2s77), true)
                        : "0";
                    kpvn7IMyCE.Text = "بستانکار";
                }
                else
                {
                    EstnTQZq9K.Text = Types.ToString(Math.Abs(this.SJbnfcaHqc.DecimalValue), true);
                    kpvn7IMyCE.Text = "بستانکار";
                }
            }
            else if (HbYn0WvSQ5.Text == "بدهکار")
            {
                // For example, with E39n2YkbCP 500, M8inCACeWK 50 and SJbnfcaHqc 300, the balance
                // is 500 + 300 - 50 = 750, and the status is "بدهکار" because 800 > 50.
                Xc30XX2s77 = this.E39n2YkbCP.DecimalValue - this.M8inCACeWK.DecimalValue;
                if (Xc30XX2s77 > decimal.Zero)
                {
                    Xc30XX2s77 = this.E39n2YkbCP.DecimalValue +
                                 this.SJbnfcaHqc.DecimalValue -
                                 this.M8inCACeWK.DecimalValue;
                    EstnTQZq9K.Text = Types.ToString(Math.Abs(Xc30XX2s77), true);
                    kpvn7IMyCE.Text = this.E39n2YkbCP.DecimalValue + this.SJbnfcaHqc.DecimalValue >
                                      this.M8inCACeWK.DecimalValue
                        ? "بدهکار"
                        : this.E39n2YkbCP.DecimalValue + this.SJbnfcaHqc.DecimalValue <
                          this.M8inCACeWK.DecimalValue
                            ? "بستانکار"
                            : "تسویه";
                }
                else if (Xc30XX2s77 < decimal.Zero)
                {
                    Xc30XX2s77 = this.SJbnfcaHqc.DecimalValue - Math.Abs(Xc30XX2s77);
                    EstnTQZq9K.Text = Types.ToString(Math.Abs(Xc30XX2s77), true);
                    kpvn7IMyCE.Text = Math.Abs(this.M8inCACeWK.DecimalValue - this.E39n2YkbCP.DecimalValue) > this.SJbnfcaHqc.DecimalValue
                        ? "بستانکار"
                        : Math.Abs(this.M8inCACeWK.DecimalValue - this.E39n2YkbCP.DecimalValue) < this.SJbnfcaHqc.DecimalValue
                            ? "بدهکار"
                            : "تسویه";
                }
                else
                {
                    // This branch writes the plain decimal ToString, not the Types.ToString format
                    // used elsewhere.
                    EstnTQZq9K.Text = this.SJbnfcaHqc.DecimalValue.ToString();
                    kpvn7IMyCE.Text = "بدهکار";
                }
            }
            else
            {
                // With neither status text, only the sign of the difference decides. 450 gives
                // "450" and "بدهکار", -20 gives "20" and "بستانکار", and 0 gives "0" and "تسویه".
                Xc30XX2s77 = this.E39n2YkbCP.DecimalValue - this.M8inCACeWK.DecimalValue;
                if (Xc30XX2s77 > decimal.Zero)
                {
                    EstnTQZq9K.Text = Xc30XX2s77 != decimal.Zero
                        ? Types.ToString(Math.Abs(Xc30XX2s77), true)
                        : "0";
                    kpvn7IMyCE.Text = "بدهکار";
                }
                else if (Xc30XX2s77 < decimal.Zero)
                {
                    EstnTQZq9K.Text = Xc30XX2s77 != decimal.Zero
                        ? Types.ToString(Math.Abs(Xc30XX2s77), true)
                        : "0";
                    kpvn7IMyCE.Text = "بستانکار";
                }
                else
                {
                    EstnTQZq9K.Text = "0";
                    kpvn7IMyCE.Text = "تسویه";
                }
            }
        }
        private void LoadDefaultBank()
        {
            var db = Global.GetDB();
            var st = new SettingStatic();

            // When N2i0i5Uupx is false, the cash account is filled only if none is chosen.
            // P5qnzRK845's selection, however, is always overwritten from its setting. When the
            // flag is true, only the empty cash account is filled.
            if (!N2i0i5Uupx)
            {
                var s = st.GetUserSetting(BaseValues.SettingTemplate.ForooshKharidBrgFactor_CashAccount.ToString(),
                    BaseValues.SettingRequestItem.Multiple.ToString(), BaseValues.SettingTemplate.ForooshKharidBrgFactor_CashAccount.ToString(), db);
                if (s != null && xeunahNSOS.MyTafsili == null)
                {
                    // The setting value is converted with ToLong into the tafsili ID.
                    this.xeunahNSOS.SetTafsili(s.Value.ToLong(), db);
                }

                s = st.GetUserSetting(BaseValues.SettingTemplate.Forosh_Tarafein_None.ToString(),
                    BaseValues.SettingRequestItem.Multiple.ToString(), BaseValues.SettingTemplate.Khadamit.ToString(), db);
                if (s != null)
                    P5qnzRK845.drp.SelectedValue = s.Value.ToInt();
            }
            else
            {
                if (xeunahNSOS.MyTafsili == null)
                {
                    var s = st.GetUserSetting(BaseValues.SettingTemplate.ForooshKharidBrgFactor_CashAccount.ToString(),
                        BaseValues.SettingRequestItem.Multiple.ToString(), BaseValues.SettingTemplate.ForooshKharidBrgFactor_CashAccount.ToString(), db);
                    if (s != null && xeunahNSOS.MyTafsili == null)
                    {
                        this.xeunahNSOS.SetTafsili(s.Value.ToLong(), db);
                    }
                }
            }
            // Both branches end by focusing gC7CDmBFtC's code box.
            this.gC7CDmBFtC.txtCode.Focus();
        }
        public override void CheckMahdoodiat()
        {
            var mb = new MahdoodiatBll(UserStatic.CurrentUser);
        }
        private void Form_Load(object sender, EventArgs e)
        {
            // A new return gets the current date and time. An edited one loads its rows before
            // RefreshItemList, so the totals match them.
            if (!ForEdit)
            {
                var db = Global.GetDB();
                this.l0HnXhh9f2.dtTarikh.SetIntegerDate(PersianNowDate.NowInt());
                this.l0HnXhh9f2.txtSaat.Text = PersianNowDate.nowTime();
                var b = new FactorBargashtAzForooshBll(UserStatic.CurrentUser);
            }
            else
            {
                LoadBargchDetail();
                RefreshItemList();

                // gC7CDmBFtC and UWGn9PR5gF are enabled only when the loaded record's Bar_ID is
                // null.
                if (this.MyObject.Bar_ID == null)
                {
                    this.gC7CDmBFtC.Enabled = this.UWGn9PR5gF.Enabled = true;
                }
            }

            // Both modes then apply CheckMahdoodiat and the default accounts.
            CheckMahdoodiat();
            this.LoadDefaultBank();
        }
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // The dialog gets the fixed arguments false and 1. The key-press path in the other
            // handler file passes the customer's SatheGheymatForoosh instead.
            var frm = new frmKalaItemAddBargashAzForoosh(false, 1);
            frm.Taf_ID_Moshtari = this.LXDnACxtbT.MyTafsili != null ? this.LXDnACxtbT.MyTafsili.ID : 0;
            DialogResult Result = frm.ShowDialog();


            if (Result == DialogResult.OK)
            {
                fwt0aUeRaS.Add(frm.MyObject);
                LoadBargchDetail();
                RefreshItemList();
            }
        }
        private void btnCostSetting_Click(object sender, EventArgs e)
        {
            // The settings form is disposed by using. Defaults are reapplied only after OK and a
            // Yes answer.
            using (var frm = new frmSettings(BaseValues.SettingTemplate.Frosh_WithoutFactor.ToString()))
            if (frm.ShowDialog() == DialogResult.OK)
            {
                DialogResult Result = YesNoMessage.ShowMessage("آیا مایل به اعمال تنظیمات هستید؟", "اعمال تنظیمات");
                if (Result == DialogResult.Yes)
                    LoadDefaultBank();
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            var db = Global.GetDB();
            // SaveData receives the context with this transaction open, so its writes commit or
            // roll back together.
            IDbContextTransaction tra = db.Database.BeginTransaction();
            try
            {
                if (SaveData(db))
                {
                    tra.Commit();
                    // Only a true result closes the form with OK. A false result rolls back and
                    // keeps the form open for another try.
                    DialogResult = DialogResult.OK;
                    Close();
                }
                else
                {
                    tra.Rollback();
                    OkErrorMessage.ShowMessage("در ثبت اطلاعات خطایی رخ داده است لطفا مجددا سعی نمایید");
                }
            }
            catch (Exception ex)
            {
                tra.Rollback();
                OkErrorMessage.ShowMessage(ex);
            }
            finally
            {
                // The connection is closed whatever the outcome, if it is still open.
                if (db.Database.GetDbConnection().State == System.Data.ConnectionState.Open)
                {
                    db.Database.CloseConnection();
                }
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            // The grid's current RowIndex is used directly as an index into fwt0aUeRaS, so the
            // grid order must match the list order. An index past the end returns.
            if (fwt0aUeRaS == null || !fwt0aUeRaS.Any() || Si1noDUBC4.CurrentRow() == null) return;
            if (fwt0aUeRaS.Count <= Si1noDUBC4.DG.CurrentRow.RowIndex) return;
            BargehDetail barg = fwt0aUeRaS[Si1noDUBC4.DG.CurrentRow.RowIndex];
            Form frmAlt = null;
            if (barg != null)
            {
                // Dom_ID_Noe picks the dialog. 666 opens the goods dialog, 668 the cost dialog and
                // 667 the service dialog. Any other value does nothing.
                if (barg.Dom_ID_Noe == 666)
                {
                    frmAlt = new frmKalaItemAddBargashAzForoosh(true, 1)
                    {
                        MyObject = barg,
                        Taf_ID_Moshtari =
                            this.LXDnACxtbT.MyTafsili != null ? this.LXDnACxtbT.MyTafsili.ID : 0
                    };
                    if (frmAlt.ShowDialog() == DialogResult.OK)
                    {
                        // After OK, the edited row replaces the one at the same index, and the
                        // grid and totals are rebuilt.
                        fwt0aUeRaS[Si1noDUBC4.DG.CurrentRow.RowIndex] = ((frmKalaItemAddBargashAzForoosh)frmAlt).MyObject;
                        LoadBargchDetail();
                        RefreshItemList();
                    }
                }
                else if (barg.Dom_ID_Noe == 668)
                {
                    frmAlt = new frmCostItemAdd(true)
                    {
                        MyObject = barg
                    };
                    if (frmAlt.ShowDialog() == DialogResult.OK)
                    {
                        fwt0aUeRaS[Si1noDUBC4.DG.CurrentRow.RowIndex] = ((frmCostItemAdd)frmAlt).MyObject;
                        LoadBargchDetail();
                        RefreshItemList();
                    }
                }
                else if (barg.Dom_ID_Noe == 667)
                {
                    frmAlt = new frmKhadamatItemAdd(true)
                    {
                        MyObject = barg
                    };
                    if (frmAlt.ShowDialog() == DialogResult.OK)
                    {
                        fwt0aUeRaS[Si1noDUBC4.DG.CurrentRow.RowIndex] =
                            ((frmKhadamatItemAdd)frmAlt).MyObject;
                        LoadBargchDetail();
                        RefreshItemList();
                    }
                }
            }
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            if (fwt0aUeRaS == null || !fwt0aUeRaS.Any() || Si1noDUBC4.CurrentRow() == null || Si1noDUBC4.DataSource == null)
                return;
            DialogResult Result = YesNoMessage.ShowMessage("آیا مایل به حذف رکورد انتخاب شده هستید؟", "حذف اطلاعات");
            if (Result == DialogResult.Yes)
            {
                // Deletes the list element at the current grid row's index, so the same order
                // match as in editing is required.
                fwt0aUeRaS.Remove(fwt0aUeRaS[Si1noDUBC4.DG.CurrentRow.RowIndex]);
                LoadBargchDetail();
                RefreshItemList();
            }

        }

        private void btnCheck_Click(object sender, EventArgs e)
        {
            frmPardakhtAdd pd;
            // When N2i0i5Uupx is true, the customer ID is read without a null check, so a customer
            // must already be picked. Otherwise 0 is passed when no customer is picked.
            if (!this.N2i0i5Uupx)
                pd = new frmPardakhtAdd(false, this.LXDnACxtbT.MyTafsili != null ? this.LXDnACxtbT.MyTafsili.ID : 0);
            else
                pd = new frmPardakhtAdd(true, this.LXDnACxtbT.MyTafsili.ID);


            // The existing payments are passed in so the dialog edits them rather than starting
            // empty.
            if (UZt0gH7Nlb != null) pd.LstPardakht = UZt0gH7Nlb;
            DialogResult Result = pd.ShowDialog();
            decimal TotalPardakhtAmount = 0;
            if (Result == DialogResult.OK)
            {
                // On OK, the payment list is replaced and its Bed sum is written to the paid box
                // before the totals are recomputed. Cancel changes nothing.
                UZt0gH7Nlb = pd.LstPardakht;

                if (UZt0gH7Nlb != null) TotalPardakhtAmount = UZt0gH7Nlb.Sum(x => x.Bed);

                this.E3tn5typPL.Text = string.Empty;
                this.E3tn5typPL.Text =
                    Types.ToString(TotalPardakhtAmount, true);

                RefreshItemList();
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void frmVaredehKala_KeyDown(object sender, KeyEventArgs e)
        {
            // F2, F5 and Escape click wyenPAZEmB, UWGn9PR5gF and VY20zYRO9H. F6 and F7 open the
            // two pickers' searches. Enter and Delete act only while the grid has focus.
            if (e.KeyCode == System.Windows.Forms.Keys.F2)
            {
                wyenPAZEmB.PerformClick();
            }
            else if (e.KeyCode == System.Windows.Forms.Keys.F5)
            {
                this.UWGn9PR5gF.PerformClick();
            }
            else if (e.KeyCode == System.Windows.Forms.Keys.F6)
            {
                this.LXDnACxtbT.btnSearch.PerformClick();
            }
            else if (e.KeyCode == System.Windows.Forms.Keys.F7)
            {
                this.Hy3nZkujTA.btnSearch.PerformClick();
            }
            else if (e.KeyCode == System.Windows.Forms.Keys.Escape)
            {
                VY20zYRO9H.PerformClick();
            }
            else if (e.KeyCode == System.Windows.Forms.Keys.Enter)
            {
                if (Si1noDUBC4.DG.Focused)
                {
                    this.u650yuDHdM.PerformClick();
                }
            }
            else if (e.KeyCode == System.Windows.Forms.Keys.Delete)
            {
                if (Si1noDUBC4.DG.Focused)
                {
                    this.ETT0B5F3Fq.PerformClick();
                }
            }
        }
        /// <summary>
        /// Each of these Validated handlers reruns RefreshItemList when focus leaves its control,
        /// so the totals follow typed amounts.
        /// </summary>
        private void txtCashAmount_Validated(object sender, EventArgs e)
        {
            RefreshItemList();
        }

        private void ucSarfaslProperty1_Validated_1(object sender, EventArgs e)
        {
            RefreshItemList();
        }

        private void sTextBox4_Validated(object sender, EventArgs e)
        {
            RefreshItemList();
        }

        private void txtMablagh_Validated(object sender, EventArgs e)
        {
            RefreshItemList();
        }

        private void frmRadifVaredehKala_FormClosing(object sender, FormClosingEventArgs e)
        {
            // With unsaved rows, N2i0i5Uupx false and no OK result, closing is cancelled. Yes
            // clicks wyenPAZEmB, the F2 button, and any other answer keeps the form open.
            if (fwt0aUeRaS != null && fwt0aUeRaS.Any() && !N2i0i5Uupx && this.DialogResult != DialogResult.OK)
            {
                e.Cancel = true;
                if (YesNoMessage.ShowMessage("آیا مایل به ترک این قسمت می باشید؟", "اعمال تنظیمات") == DialogResult.Yes)
                {
                    wyenPAZEmB.PerformClick();
                }
            }
        }

        private void CheckBox1_Validated(object sender, EventArgs e)
        {
            // miAnwgZDwx's Enabled and Visible follow EofnuBFyew.Checked, updated only when focus
            // leaves the box.
            miAnwgZDwx.Enabled = miAnwgZDwx.Visible = EofnuBFyew.Checked;
        }

        private void btnPrintFull_Click(object sender, EventArgs e)
        {
            // The two print buttons differ only in the flag they pass to Print.
            this.Print(true);
        }

        private void btnPrintTadili_Click(object sender, EventArgs e)
        {
            this.Print(false);
        }
    }
}
