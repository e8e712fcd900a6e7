/*
 * Handles the sales-return form's input events. Rows reach the detail list fwt0aUeRaS from the
 * goods search dialog, a barcode scan, the cost and service dialogs, or by copying the rows of a
 * chosen sale. Each of these paths then calls MyBargehDetailBindingSource and CalculationSumOver,
 * so the grid and the totals follow the list. A loaded return can also be voided inside a database
 * transaction, and a report helper hides one row of a named table.
 */
using FastReport.Table;
using ALSARIA.Base.FormulNevis;
using ALSARIA.Base.Goods_BLL;
using ALSARIA.Controls;
using ALSARIA.Entity;
using ALSARIA.Sale.Controls;
using ALSARIA.Sale_BLL;
using ALSARIA.Static;
using ALSARIA.Trade.Base;
using ALSARIA.Trade.Base_BLL;
using ALSARIA.Utility;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity.Extentions;
using System.Linq;
using ALSARIA.Treasury;
using ALSARIA.Sale.Treasury;
using ALSARIA.UserControls;
using ALSARIA.Trade.Control;
using ALSARIA.Enums;

namespace ALSARIA.Sale.BargashtAzForoosh
{
    public partial class frmBargashtAzForooshAdd_Old : frmBaseNew
    {
        #region Property

        /// <summary>
        /// Walks the report objects depth-first and hides row rowIndex in every TableObject whose
        /// Name equals tableName. Objects that are not tables are searched through their children,
        /// but a table's own children are not. Each table visited is also stored in the field
        /// Im30dTSs9f, so after the loop that field holds the last table seen.
        /// </summary>
        private void ChangeColor(FastReport.ObjectCollection rep, int rowIndex, string tableName)
        {
            for (int i = 0; i < rep.Count; i++)
            {
                if (rep[i] is TableObject)
                {
                    Im30dTSs9f = (TableObject)rep[i];
                    if (Im30dTSs9f.Name == tableName)
                    {
                        ((TableObject)rep[i]).Rows[rowIndex].Visible = false;
                    }
                }
                else if (rep[i].ChildObjects.Count > 0)
                {
                    ChangeColor(rep[i].ChildObjects, rowIndex, tableName);
                }
            }
        }
        #endregion
        #region Event

        private void txtNameKala_KeyPress(object sender, KeyPressEventArgs e)
        {

            // A control key such as Backspace only clears the search box and opens no dialog.
            if (char.IsControl(e.KeyChar))
            {
                okQnpCnCvd.Text = string.Empty;
                return;
            }

            var ManageNegative = false;
            // With no customer picked, both the value passed to the dialog and Taf_ID_Moshtari
            // fall back to 0.
            var takhfifeVizheKharidar = LXDnACxtbT.MyTafsili?.SatheGheymatForoosh ?? 0;
            var frm = new ALSARIA.Sale.BargashtAzForoosh.frmKalaItemAddBargashAzForoosh(ManageNegative, takhfifeVizheKharidar);
            frm.Taf_ID_Moshtari = LXDnACxtbT.MyTafsili != null ? LXDnACxtbT.MyTafsili.ID : 0;
            // The typed character becomes the dialog's starting search text, so pressing "p" opens
            // a search for "p".
            frm.NameKalaForSearch = e.KeyChar.ToString();

            var dialogResult = frm.ShowDialog();

            if (dialogResult == DialogResult.OK)
            {
                fwt0aUeRaS.Add(frm.MyObject);

                MyBargehDetailBindingSource();
                CalculationSumOver();
            }

            // The box is cleared whether or not the dialog was accepted, so the next keystroke
            // starts a new search.
            okQnpCnCvd.Clear();
        }

        private void txtBarCodeKala_KeyUp(object sender, EventArgs e)
        {
            #region if code digit is correct perform click
            // Any text of one or more characters is looked up on each key release. Only an empty
            // box returns early.
            if (NNB0odaK0G.Text.Length < 1)
            {
                return;
            }
            #endregion
            using (HesabdariDBDataContext db = Global.GetDB())
            {
            KalaBll MyKalaBll = new KalaBll(UserStatic.CurrentUser);
            // The barcode is trimmed and looked up together with P5qnzRK845's selected value, on
            // the context opened above.
            kala MyKala = MyKalaBll.GetKalaByBarCode(NNB0odaK0G.Text.Trim(), Types.ToInt(P5qnzRK845.SelectedValue), db);
            if (MyKala == null)
            {
                ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage("در ثبت سیستم کالایی با این بارکد ثبت نشده، در صورت تکراری بودن همین کد وارد شود و به تکنولوژی اطلاع داده شود");
                NNB0odaK0G.Clear();
                NNB0odaK0G.Focus();
                return;
            }

            int PROID = 0;

            ALSARIA.Static.SettingStatic MySettingStatic = new ALSARIA.Static.SettingStatic();
            var setP = MySettingStatic.GetUserSetting("Stores", "PRO_ID_AnbarForDesktop", "تنظیمات فروشگاه", db);
            // A missing setting, or the value "[]", stops the scan with a message, so no row is
            // added without a store.
            if (setP != null && setP.Value != "[]")
            {
                PROID = Types.ToInt(setP.Value);
            }
            else
            {
                MessageForms.OkErrorMessage.ShowMessage("انبار پیش فرض فروشگاه به درستی در تنظیمات سیستم در قسمت فروشگاه تعین نشده");
                return;
            }

            // ID 0 makes this a new row. The quantity fields start at 1, there is no discount, and
            // the price is GheymatKharid1, or zero when that is null.
            var detail = new BargehDetail
            {
                ID = 0,
                Pro_ID_Anbar = PROID,
                Kal_ID = MyKala.ID,
                Dom_ID_Noe = 666,
                Tedad = 1,
                Mablagh = MyKala.GheymatKharid1 ?? decimal.Zero,
                Meghdar1 = 1,
                Meghdar2 = 1,
                Taf_ID_Takhfif = null,
                MablagheTakhfif = 0,
                Dom_ID_Restoration = 788,
                Pro_ID_Unit = MyKala.Pro_ID_Vahed
            };

            // Only this handler creates the list when it is null. The other add paths assume it
            // already exists.
            if (this.fwt0aUeRaS == null)
            {
                this.fwt0aUeRaS = new List<BargehDetail>();
            }
            this.fwt0aUeRaS.Add(detail);

            this.MyBargehDetailBindingSource();
            this.CalculationSumOver();
            NNB0odaK0G.Clear();
            NNB0odaK0G.Focus();
            }
        }

        private void btnViewEditKala_Click(object sender, EventArgs e)
        {
            // With no current grid row, this clicks i3Z0NTPu03, the same button the grid's '+' key
            // clicks. Otherwise it clicks u650yuDHdM, which Enter on the focused grid also clicks.
            if (Si1noDUBC4.CurrentRow() == null)
            {
                i3Z0NTPu03.PerformClick();
                return;
            }
            u650yuDHdM.PerformClick();
            return;

        }

        private void EhsaasEtmamKharid()
        {
            // Setting the box false and then true raises CheckedChanged twice, so its handlers run
            // again. An unchecked box is left alone.
            if (jlvnJ7W2uL.Checked)
            {
                jlvnJ7W2uL.Checked = false;
                jlvnJ7W2uL.Checked = true;
            }
        }

        private void gridBargehDetail_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '+')
            {
                i3Z0NTPu03.PerformClick();
            }

            // Every key press in the grid, '+' or not, returns focus to the grid.
            Si1noDUBC4.Focus();
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            // Only a return loaded for editing can be voided. The user must confirm, and then
            // Delete runs inside its own transaction.
            if (!ForEdit)
            {
                OkErrorMessage.ShowMessage("فاکتوری برای ابطال انتخاب نشده است");
                return;
            }
            DialogResult dresult = YesNoMessage.ShowMessage("آیا مایلید این فاکتور را باطل کنید؟", "بله");
            if (dresult != DialogResult.Yes)
            {
                return;
            }
            using (var dbContext = Global.GetDB())
            {
                var FactorBargashtAzForooshBll = new FactorBargashtAzForooshBll(UserStatic.CurrentUser);
                var dbTrans = dbContext.Database.BeginTransaction();
                try
                {
                    if (FactorBargashtAzForooshBll.Delete(MyObject.ID, dbContext))
                    {
                        dbTrans.Commit();
                    }
                    else
                    {
                        // A false result rolls back and shows the business layer's
                        // LastOperationResult. The form state is kept as it was.
                        dbTrans.Rollback();
                        OkErrorMessage.ShowMessage(FactorBargashtAzForooshBll.LastOperationResult);
                        return;
                    }
                }
                catch (Exception ex)
                {
                    dbTrans.Rollback();
                    OkErrorMessage.ShowMessage(ex.Message);
                    return;
                }

            }
            // The form is reset only after a commit: the record is dropped, edit mode is cleared,
            // and the code box is emptied.
            Changed = true;
            MyObject = null;
            ForEdit = false;
            uIHnbCoHCc.txtCode.Text = "";

            CheckMahdoodiat();
            DefaultLookUp();
        }

        private void ForooshSearch(object sender, EventArgs e)
        {
            ALSARIA.Trade.Base.frmSelectBargeh frm = new frmSelectBargeh(NoeBargeh.Bargasht_Az_Foroosh);

            if (frm.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            var db = Global.GetDB();

            var bll = new FactorBargashtAzForooshBll(UserStatic.CurrentUser);
            // Loading a return by the selected ID puts the form in edit mode, which btnNew_Click
            // requires before it will void.
            this.MyObject = bll.GetByID(frm.SelectedId, db);
            this.ForEdit = true;
            CalculationSumOver();

        }

        private void ucForooshProperty_FinishBind(object sender, EventArgs e)
        {
            // Runs after a sale is bound. Its customer, contract and planning program are copied
            // onto this return.
            if (gC7CDmBFtC.MyForoosh == null)
            {
                return;
            }
            var db = Global.GetDB();

            LXDnACxtbT.SetTafsili(gC7CDmBFtC.MyForoosh.Taf_ID_Moshtari, db);
            dZSCPvyHkK.SetContract(gC7CDmBFtC.MyForoosh.Con_ID);
            qCgCWsRrnc.SetPlanningProgram(gC7CDmBFtC.MyForoosh.PP_ID);
            qCgCWsRrnc.SetPlanningProgramDetail(gC7CDmBFtC.MyForoosh.PPI_ID);
            
            // The list is replaced, so any rows entered before the sale was chosen are discarded.
            fwt0aUeRaS = new List<BargehDetail>();
            foreach (var bargehDetail in gC7CDmBFtC.MyForoosh.BargehDetails)
            {
                List<BargehDetailProperty> propert = new List<BargehDetailProperty>();
                if (bargehDetail.BargehDetailProperties != null && bargehDetail.BargehDetailProperties.Any())
                {
                    foreach (var prop in bargehDetail.BargehDetailProperties)
                    {
                        propert.Add(prop.Clone());
                    }
                }
                // The sale row's ID moves to BD_ID and ID becomes 0, so saving inserts a new row
                // linked to the original. These assignments also change the rows held by
                // gC7CDmBFtC.MyForoosh, and the list receives clones of them.
                bargehDetail.BD_ID = bargehDetail.ID;
                bargehDetail.ID = 0;
                bargehDetail.BargehDetailProperties = new List<BargehDetailProperty>();
                bargehDetail.BargehDetailProperties.AddRange(propert);
                this.fwt0aUeRaS.Add(bargehDetail.Clone());
            }
            MyBargehDetailBindingSource();
            CalculationSumOver();
        }

        private void btnAddHazineh_Click(object sender, EventArgs e)
        {
            var frm = new frmCostItemAdd(false);

            if (frm.ShowDialog() == DialogResult.OK)
            {
                // The cost dialog's row is cloned before it is added. The service handler below
                // adds frm.MyObject directly.
                fwt0aUeRaS.Add(frm.MyObject.Clone());
                MyBargehDetailBindingSource();
                CalculationSumOver();
            }
        }

        private void btnAddKhadamat_Click(object sender, EventArgs e)
        {
            var frm = new frmKhadamatItemAdd(false);
            var dialogResult = frm.ShowDialog();

            if (dialogResult == DialogResult.OK)
            {
                fwt0aUeRaS.Add(frm.MyObject);
                MyBargehDetailBindingSource();
                CalculationSumOver();
            }
            // Focus returns to the grid whether the dialog was accepted or cancelled.
            Si1noDUBC4.Focus();
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // T5x0Klexi9 is released only on an explicit dispose, before the base form releases
            // its own components.
            if (disposing && T5x0Klexi9 != null)
            {
                T5x0Klexi9.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
