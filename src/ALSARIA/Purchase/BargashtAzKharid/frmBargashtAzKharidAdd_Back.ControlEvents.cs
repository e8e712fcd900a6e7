/*
 * Manages the detail rows and running totals of a purchase-return form. Item dialogs add, edit or
 * delete entries in ijnpRCcrLB. After each change, FillDescription rebuilds the display rows in
 * P53pGq62NZ and binds them to Y9OcFtZ93V. Calculate then recomputes the footer amounts from those
 * rows, the received-payment list Lxpp8lCMkl and the header amount boxes. Because Calculate reads
 * P53pGq62NZ, callers run FillDescription first whenever the entry list changes. Keyboard
 * shortcuts and grid double-clicks are routed to the form's buttons through PerformClick.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Entity;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Resource;
using ALSARIA.Static;
using ALSARIA.Utility;
using ALSARIA.UserControls;
using ALSARIA.Enums;
using ALSARIA.Common_BLL;
using ALSARIA.ReportGenerator_BLL;
using ALSARIA.Trade.Base_BLL;
using ALSARIA.Base.Goods_BLL;
using ALSARIA.Base.SettingManagement;
using ALSARIA.CommercialReport_BLL;
using ALSARIA.Purchase.KalahaAndKhadamat;
using ALSARIA.Purchase.FactorKharid;
using ALSARIA.Purchase_BLL;
using ALSARIA.Base;
using ALSARIA.Treasury_BLL;
using ALSARIA.Treasury;

namespace ALSARIA.Purchase.BargashtAzKharid
{
    public partial class frmBargashtAzKharidAdd_Back : frmBaseNew
    {

        #region Control Events

        /// <summary>
        /// Builds P53pGq62NZ from scratch, one display row per entry in ijnpRCcrLB and in the same
        /// order. The grid's row index therefore matches the list index that the edit and delete
        /// handlers use. Account, item, warehouse and unit names are looked up per row through the
        /// shared db context.
        /// </summary>
        private void FillDescription()
        {
            HesabdariDBDataContext db = Global.GetDB();
            HesabhayeTafsiliBll tafsiliBll = new HesabhayeTafsiliBll(UserStatic.CurrentUser);
            KalaBll kalaBll = new KalaBll(UserStatic.CurrentUser);
            AnbarBll anbarBll = new AnbarBll(UserStatic.CurrentUser);
            VahedBll vahedBll = new VahedBll(CurrentUser);

            P53pGq62NZ = new List<Purchase_BLL.Models.FactorKharidDetailView>();
            List<EntityView.IDCodeTitleView> itemsColors = new List<EntityView.IDCodeTitleView>();
            List<EntityView.IDCodeTitleView> itemsSizes = new List<EntityView.IDCodeTitleView>();
            // The colour and size title lists are fetched only when some entry in
            // ListOfBargehDetails has a positive id. Otherwise they stay empty, and the title
            // lookups below find nothing.
            if (ListOfBargehDetails.Where(x => x.Pro_ID_Size.GetValueOrDefault() > 0).Any())
            {
                itemsSizes = new OtherPropertyBll(CurrentUser, NoeRadifProperties.KhadamatSarnakhSize).GetCodeTitleView(db);
            }
            if (ListOfBargehDetails.Where(x => x.Pro_ID_Color.GetValueOrDefault() > 0).Any())
            {
                itemsColors = new OtherPropertyBll(CurrentUser, NoeRadifProperties.KalaSarnakhColor).GetCodeTitleView(db);
            }
            // Radif numbers the display rows from 1 in list order, so it is renumbered on every
            // rebuild.
            int i = 1;
            foreach (var item in ijnpRCcrLB)
            {
                // Jam example: Mablagh 1000, Tedad 2, Meghdar1 1.5, Meghdar2 1, discount 200 and
                // VAT 270 give 1000*2*1.5*1 - 200 + 270 = 3070. Names and display codes come from
                // tafsiliBll for any row that is not Kala and from XVDpFsm9P4 for Kala rows. Large
                // and medium unit names are filled only for Kala rows with a positive count of
                // that unit. Serial is true when any attached property has a non-empty
                // BargehDetailProperty1.
                var m = new Purchase_BLL.Models.FactorKharidDetailView()
                {
                    CodeKhadamat = item.Taf_ID_Khadamat.GetValueOrDefault(),
                    CodeKala = item.Kal_ID.GetValueOrDefault(),
                    Dom_ID_Noe = item.Dom_ID_Noe,
                    Radif = i++,
                    Arz = item.Meghdar2,
                    NameVisitor = tafsiliBll.GetNameByID(item.Taf_ID_Visitor.GetValueOrDefault(), db) + " (" + item.Taf_ID_Visitor + ")",
                    DarsadTakhfif = item.DarsadeTakhfif.GetValueOrDefault(),
                    DarsadVisitor = item.DarsadeVisitor.GetValueOrDefault(),
                    Mablagh = item.Mablagh,
                    MablaghTakhfif = item.MablagheTakhfif.GetValueOrDefault(),
                    MablaghVisitor = item.MablagheVisitor.GetValueOrDefault(),
                    MeghdarVahedMotevaset = item.TedadVahedMotevaset.GetValueOrDefault(),
                    MeghdarVahedBozorg = item.TedadVahedBozorg.GetValueOrDefault(),
                    NameAnbar = item.Pro_ID_Anbar.HasValue ? anbarBll.GetNameByID(item.Pro_ID_Anbar.Value, db) + " (" + item.Pro_ID_Anbar.Value.ToString() + ")" : string.Empty,
                    NameKalaKhadamat = item.Dom_ID_Noe != (int)BargehDetailRowType.Kala ? tafsiliBll.GetNameByID(item.Taf_ID_Khadamat.GetValueOrDefault(), db) : XVDpFsm9P4.GetNameByID(item.Kal_ID.GetValueOrDefault(), db),
                    NameVahedBozorg = item.TedadVahedBozorg.HasValue && item.TedadVahedBozorg.Value > 0 && item.Dom_ID_Noe == (int)BargehDetailRowType.Kala ? vahedBll.GetByID(XVDpFsm9P4.GetByID(item.Kal_ID.Value, db).Pro_ID_VahedBozorg.Value, db).Name : string.Empty,
                    NameVahedMotevaset = item.TedadVahedMotevaset.HasValue && item.TedadVahedMotevaset.Value > 0 && item.Dom_ID_Noe == (int)BargehDetailRowType.Kala ? vahedBll.GetByID(XVDpFsm9P4.GetByID(item.Kal_ID.Value, db).Pro_ID_VahedMotevaset.Value, db).Name : string.Empty,
                    Sharh = item.SharheRadif,
                    Tedad = item.Tedad,
                    Pro_Title_Unit = vahedBll.GetName(vahedBll.GetByID(item.Pro_ID_Unit, db)),
                    Tool = item.Meghdar1,
                    MablaghArzeshAfzoodeh = item.MablaghArzeshAfzoodeh.HasValue ? item.MablaghArzeshAfzoodeh.Value : 0,
                    DarsadArzeshAfzoodeh = item.DarsadeArzeshAfzoodeh.HasValue ? item.DarsadeArzeshAfzoodeh.Value : 0,
                    Jam = (item.Mablagh * (decimal)item.Tedad * (decimal)item.Meghdar1 * (decimal)item.Meghdar2) - item.MablagheTakhfif.GetValueOrDefault() + item.MablaghArzeshAfzoodeh.GetValueOrDefault(),
                    CodeKalaNamayeshi = item.Dom_ID_Noe != (int)BargehDetailRowType.Kala ? tafsiliBll.GetCodeByID(item.Taf_ID_Khadamat.GetValueOrDefault(), db).ToString() : XVDpFsm9P4.GetCodeByID(item.Kal_ID.GetValueOrDefault(), db).ToString(),
                    Serial = item.BargehDetailProperties != null && item.BargehDetailProperties.Any(x => x.BargehDetailProperty1 != string.Empty)
                };
                // When a colour id has no match in itemsColors, Pro_Title_Color is simply left
                // unset. Sizes below follow the same rule.
                if (item.Pro_ID_Color.GetValueOrDefault() > 0)
                {

                    var color = itemsColors.FirstOrDefault(x => x.ID == item.Pro_ID_Color);
                    if (color != null)
                        m.Pro_Title_Color = color.Title;
                }
                if (item.Pro_ID_Size.GetValueOrDefault() > 0)
                {
                    var size = itemsSizes.FirstOrDefault(x => x.ID == item.Pro_ID_Size);
                    if (size != null)
                        m.Pro_Title_Size = size.Title;
                }
                P53pGq62NZ.Add(m);
            }

            if (P53pGq62NZ == null)
            {
                P53pGq62NZ = new List<Purchase_BLL.Models.FactorKharidDetailView>();
            }
            // The grid is rebound to the newly built list on each call, so it shows the rows
            // produced above.
            Y9OcFtZ93V.DataSource = P53pGq62NZ;
        }

        /// <summary>
        /// Recomputes the footer totals. Several steps read back the DecimalValue of a text box
        /// written a few lines earlier, so the order of assignments must be kept. The row sums come
        /// from P53pGq62NZ as FillDescription last built it.
        /// </summary>
        private void Calculate()
        {

            #region Calculate Ghabl Az Takhfif Va Khlase

            //MablaghVazhe
            decimal mablaghVazhe = default(decimal);
            // Lxpp8lCMkl stays null until a receipt dialog has been accepted; the sum is then 0.
            if (Lxpp8lCMkl != null)
            {
                mablaghVazhe = Lxpp8lCMkl.Sum(x => x.Mablagh);
            }
            // muScfT3L8U must be written here because the next statement reads its DecimalValue to
            // form GsvcD6ugo2 = w3wcvYdKQ1 + muScfT3L8U. For example, 300 + 200 shows 500.
            muScfT3L8U.Text = (mablaghVazhe != 0) ? Utility.Types.ToString(mablaghVazhe, true) : "0";

            //MablaghAzAslSand
            GsvcD6ugo2.Text = (w3wcvYdKQ1.DecimalValue + muScfT3L8U.DecimalValue) != 0 ? Utility.Types.ToString(w3wcvYdKQ1.DecimalValue + muScfT3L8U.DecimalValue, true) : "0";



            //Mablagh Kol Jozeieat
            if (ijnpRCcrLB != null && ijnpRCcrLB.Count > 0)
            {
                // This is the sum of the row visitor amounts. With no entries in ijnpRCcrLB it is
                // shown as 0.
                DeWcHQjPex.Text = P53pGq62NZ.Sum(x => x.MablaghVisitor) != 0 ? Utility.Types.ToString(P53pGq62NZ.Sum(w => w.MablaghVisitor), true) : "0";
            }
            else
            {
                DeWcHQjPex.Text = "0";
            }

            //MablaghKolTakhfif
            Ddkc4Wcfs4.Text = Utility.Types.ToString(P53pGq62NZ.Sum(x => x.MablaghTakhfif) + hNGcTp5nTE.DecimalValue, true);
            // Like the discount total above it, this VAT total combines a row sum with a header
            // amount: row MablaghArzeshAfzoodeh plus yiNr5KBxAt. Both boxes must be set before the
            // net amount below reads them back.
            aSwcm80xFJ.Text = Utility.Types.ToString(P53pGq62NZ.Sum(x => x.MablaghArzeshAfzoodeh) + yiNr5KBxAt.DecimalValue, true);

            // Net example: one row with 1000*2*1*1 = 2000, row discount 100 plus header discount
            // 50 = 150, and VAT 90 gives 2000 - 150 + 90 = 1940.
            tO2pJHDVoN = P53pGq62NZ.Sum(x => x.Mablagh * (decimal)x.Tedad * (decimal)x.Tool * (decimal)x.Arz) - Ddkc4Wcfs4.DecimalValue + aSwcm80xFJ.DecimalValue;

            //Calculate MablaghKhales
            MEgcPaWG7R.Text = tO2pJHDVoN != 0 ? Utility.Types.ToString(tO2pJHDVoN, true) : "0";

            //mablagheTakhfifVaKesr
            if (X3IcWYKbPi.Text == "بدهکار")
            {
                // In this branch, for example, FGoceNH8ad 2000, GsvcD6ugo2 500 and net 1940 give
                // 2000 + 500 - 1940 = 560. The absolute value is shown, and the sign picks the
                // status text: positive gives the first string, negative the second, and exactly
                // zero the third.
                if (GsvcD6ugo2.DecimalValue > decimal.Zero)
                {
                    var mablaghKolTakhfifVaKasr = FGoceNH8ad.DecimalValue + GsvcD6ugo2.DecimalValue - MEgcPaWG7R.DecimalValue;
                    JV8ch6d1Bl.Text = Utility.Types.ToString(Math.Abs(mablaghKolTakhfifVaKasr), true);
                    U8Icg8Iw6A.Text = mablaghKolTakhfifVaKasr > 0 ? "بدهکار" : mablaghKolTakhfifVaKasr < 0 ? "بستانکار" : "تسویه شده";
                }
                else
                {
                    var mablaghKolTakhfifVaKasr = FGoceNH8ad.DecimalValue - MEgcPaWG7R.DecimalValue;
                    JV8ch6d1Bl.Text = Utility.Types.ToString(Math.Abs(mablaghKolTakhfifVaKasr), true);
                    U8Icg8Iw6A.Text = mablaghKolTakhfifVaKasr > 0 ? "بدهکار" : mablaghKolTakhfifVaKasr < 0 ? "بستانکار" : "تسویه شده";
                }
            }
            else if (X3IcWYKbPi.Text == "بستانکار")
            {
                // In this branch the net is added and GsvcD6ugo2 is subtracted, and the
                // sign-to-text mapping is reversed compared with the branch above. For example,
                // 1000 + 1940 - 500 = 2440 is positive and selects the same string X3IcWYKbPi
                // holds.
                var mablaghKolTakhfifVaKasr = FGoceNH8ad.DecimalValue + MEgcPaWG7R.DecimalValue - GsvcD6ugo2.DecimalValue;
                JV8ch6d1Bl.Text = mablaghKolTakhfifVaKasr != decimal.Zero ? Utility.Types.ToString(Math.Abs(mablaghKolTakhfifVaKasr), true) : "0";
                U8Icg8Iw6A.Text = mablaghKolTakhfifVaKasr > 0 ? "بستانکار" : mablaghKolTakhfifVaKasr < 0 ? "بدهکار" : "تسویه شده";
            }
            else
            {
                // When X3IcWYKbPi holds neither string, FGoceNH8ad is ignored and the balance is
                // GsvcD6ugo2 - MEgcPaWG7R. For example, 500 - 1940 = -1440 shows 1440 with the
                // second status string.
                var mablaghKolTakhfifVaKasr = GsvcD6ugo2.DecimalValue - MEgcPaWG7R.DecimalValue;
                JV8ch6d1Bl.Text = mablaghKolTakhfifVaKasr != decimal.Zero ? Utility.Types.ToString(Math.Abs(mablaghKolTakhfifVaKasr), true) : "0";
                U8Icg8Iw6A.Text = mablaghKolTakhfifVaKasr > 0 ? "بدهکار" : mablaghKolTakhfifVaKasr < 0 ? "بستانکار" : "تسویه شده";
            }
            #endregion

        }
        #region Events
        /// <summary>
        /// Opens the receipt dialog with the current receipt list. If it is accepted, the dialog's
        /// list replaces Lxpp8lCMkl and the totals are recomputed.
        /// </summary>
        private void btnDaryaft_Click(object sender, EventArgs e)
        {
            Treasury.frmDaryaftAdd frm;
            // In new mode the account id is 0 when no account is chosen. In edit mode MyTafsili.ID
            // is read directly.
            if (!ForEdit)
            {
                frm = new Treasury.frmDaryaftAdd(false, APjcXlU4Jc.MyTafsili != null ? APjcXlU4Jc.MyTafsili.ID : 0);
                // The existing list is handed over so the dialog opens with the receipts entered
                // earlier.
                if (Lxpp8lCMkl != null)
                    frm.LstDaryaft = Lxpp8lCMkl;
            }
            else
            {
                frm = new ALSARIA.Treasury.frmDaryaftAdd(true, APjcXlU4Jc.MyTafsili.ID);
                if (Lxpp8lCMkl != null)
                    frm.LstDaryaft = Lxpp8lCMkl;
            }

            if (frm.ShowDialog() == DialogResult.OK)
            {
                // The dialog's list replaces the old one even when it is null; the total then
                // shown is 0.
                Lxpp8lCMkl = frm.LstDaryaft;
                decimal daryaftAmount = default(decimal);
                if (Lxpp8lCMkl != null)
                {
                    daryaftAmount = Lxpp8lCMkl.Sum(x => x.Mablagh);
                }
                muScfT3L8U.Text = string.Empty;
                muScfT3L8U.Text = Utility.Types.ToString(daryaftAmount, true);
                // Only Calculate runs here, because the detail rows in ijnpRCcrLB did not change.
                Calculate();
            }
        }
        private void btnHavale_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Opens the item dialog for a new row with the price flag false. The price level comes
        /// from the selected account's SatheGheymatForoosh and defaults to 1 when there is no
        /// account or no level.
        /// </summary>
        private void btnAddKalaNew_Click(object sender, EventArgs e)
        {
            var mablaghHaraj = false;
            var mablaghHarajValue = 1;
            if (APjcXlU4Jc.MyTafsili != null && APjcXlU4Jc.MyTafsili.SatheGheymatForoosh != null)
            {
                mablaghHarajValue = APjcXlU4Jc.MyTafsili.SatheGheymatForoosh.Value;
            }

            var frm = new frmKalaItemAddBargashtAzKharid(mablaghHaraj, mablaghHarajValue);
            frm.Taf_ID_Moshtari = APjcXlU4Jc.MyTafsili != null ? APjcXlU4Jc.MyTafsili.ID : 0;

            if (frm.ShowDialog() == DialogResult.OK)
            {
                // The accepted entry is appended, so after FillDescription it becomes the last
                // grid row.
                ijnpRCcrLB.Add(frm.MyObject);
                FillDescription();
                Calculate();
            }
        }

        /// <summary>
        /// Edits the entry under the grid's current row. The dialog is chosen by the entry's row
        /// type, and on OK the entry is replaced in place.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (ijnpRCcrLB == null || !ijnpRCcrLB.Any() || Y9OcFtZ93V.CurrentRow() == null)
            {
                return;
            }
            // The grid row index is used as a list index. This relies on FillDescription building
            // the rows in the same order as ijnpRCcrLB.
            var objectToBeEdited = ijnpRCcrLB[Y9OcFtZ93V.DG.CurrentRow.RowIndex];
            Form frm = null;
            if (objectToBeEdited != null)
            {
                // Row types other than Kala, Khadamat and Cost open no dialog; the handler only
                // returns focus to the grid.
                switch ((BargehDetailRowType)objectToBeEdited.Dom_ID_Noe)
                {
                    case BargehDetailRowType.Kala:
                        {
                            // Unlike the add handler, the item dialog is opened here with the
                            // price flag set to true.
                            bool mablaghHaraj = true;
                            var mablaghHarajValue = 1;
                            if (APjcXlU4Jc.MyTafsili != null && APjcXlU4Jc.MyTafsili.SatheGheymatForoosh != null)
                            {
                                mablaghHarajValue = APjcXlU4Jc.MyTafsili.SatheGheymatForoosh.Value;
                            }

                            frm = new frmKalaItemAddBargashtAzKharid(mablaghHaraj, mablaghHarajValue)
                            {
                                MyObject = objectToBeEdited,
                                Taf_ID_Moshtari = APjcXlU4Jc.MyTafsili != null ? APjcXlU4Jc.MyTafsili.ID : 0
                            };
                            if (frm.ShowDialog() == DialogResult.OK)
                            {
                                // Writing back at the same index keeps the row's position and its
                                // Radif number after the rebuild.
                                ijnpRCcrLB[Y9OcFtZ93V.DG.CurrentRow.RowIndex] = ((frmKalaItemAddBargashtAzKharid)frm).MyObject;
                                FillDescription();
                                Calculate();
                            }
                            break;
                        }
                    case BargehDetailRowType.Khadamat:
                        {
                            frm = new frmKhadamatItemAdd(true) { MyObject = objectToBeEdited };

                            if (frm.ShowDialog() == DialogResult.OK)
                            {
                                ijnpRCcrLB[Y9OcFtZ93V.DG.CurrentRow.RowIndex] = ((frmKhadamatItemAdd)frm).MyObject;
                                FillDescription();
                                Calculate();
                            }
                            break;
                        }
                    case BargehDetailRowType.Cost:
                        {
                            frm = new frmCostItemAdd(true) { MyObject = objectToBeEdited };
                            if (frm.ShowDialog() == DialogResult.OK)
                            {
                                ijnpRCcrLB[Y9OcFtZ93V.DG.CurrentRow.RowIndex] = ((frmCostItemAdd)frm).MyObject;
                                FillDescription();
                                Calculate();
                            }
                            break;
                        }
                }
            }
            // Focus returns to the grid whether or not a dialog was shown or accepted.
            Y9OcFtZ93V.Focus();
        }

        /// <summary>
        /// Deletes the entry under the grid's current row after a Yes/No confirmation. It then
        /// rebuilds the rows and totals.
        /// </summary>
        private void DelButton_Click(object sender, EventArgs e)
        {
            if (ijnpRCcrLB == null || !ijnpRCcrLB.Any() || Y9OcFtZ93V.CurrentRow() == null)
            {
                return;
            }
            if (YesNoMessage.ShowMessage("آیا می خواهید سطر انتخاب شده حذف شود؟", "حذف سطر") == DialogResult.Yes)
            {
                // The entry is found through the same row-index-to-list-index mapping that the
                // edit handler uses.
                ijnpRCcrLB.Remove(ijnpRCcrLB[Y9OcFtZ93V.DG.CurrentRow.RowIndex]);
                FillDescription();
                Calculate();
            }
        }

        /// <summary>
        /// With no current row, the double-click presses the same button as the '+' key. Otherwise
        /// it presses the same button Enter presses while the grid has focus.
        /// </summary>
        private void ucgrid_DoubleClick(object sender, EventArgs e)
        {
            if (Y9OcFtZ93V.CurrentRow() == null)
            {
                chopirGB5n.PerformClick();
            }
            else
            {
                fgSpMNubmG.PerformClick();
            }
        }
        #endregion



        #region Key Events

        #region KPClick
        /// <summary>
        /// The '+' key presses chopirGB5n, and any key press in the grid keeps focus on the grid.
        /// </summary>
        private void ucgrid_DG_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '+')
            {
                chopirGB5n.PerformClick();
            }
            Y9OcFtZ93V.Focus();
        }

        #endregion

        #region KDClick

        /// <summary>
        /// Maps function keys to buttons. F2 is checked on its own, F5/F6/F7 form one chain,
        /// Escape/Enter another, and Delete is independent.
        /// </summary>
        private void frmProject_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.F2)
            {
                TAMc2PVkLI.PerformClick();
            }
            if (e.KeyCode == Keys.F5)
            {
                liHcVMeBRh.btnSearch.PerformClick();
            }
            else if (e.KeyCode == Keys.F6)
            {
                APjcXlU4Jc.btnSearch.PerformClick();
            }
            else if (e.KeyCode == Keys.F7)
            {
                PnhcteoSOk.btnSearch.PerformClick();
            }
            if (e.KeyCode == Keys.Escape)
            {
                VVVcwy1nnu.PerformClick();
            }
            else if (e.KeyCode == Keys.Enter)
            {
                // Enter and Delete act only while the grid itself has focus, so these keys in
                // other fields do not edit or delete rows.
                if (Y9OcFtZ93V.DG.Focused)
                {
                    fgSpMNubmG.PerformClick();
                }
            }
            if (e.KeyCode == Keys.Delete)
            {
                if (Y9OcFtZ93V.DG.Focused)
                {
                    I85pZsoZZu.PerformClick();
                }
            }
            // F5 is also checked here, so one F5 press clicks both liHcVMeBRh.btnSearch and
            // nGqcZ1GV5B.
            if (e.KeyCode == Keys.F5)
            {
                nGqcZ1GV5B.PerformClick();
            }
        }
        #endregion

        #endregion



        #endregion

        #region Events



        /// <summary>
        /// Opens the settings dialog with the key "TafsiliTaken". After OK, the form is reloaded
        /// with RefreshForm only if the user answers Yes to the prompt.
        /// </summary>
        private void frmVosoolMoavaghe_Settings_Clicked(object sender, EventArgs e)
        {
            frmSettings frm = new frmSettings("TafsiliTaken");

            if (frm.ShowDialog() == DialogResult.OK)
            {
                if (YesNoMessage.ShowMessage("با توجه به تغییرات تنظیمات، اطلاعات صفحه تغییر باید مجددا بارگیری و محاسبه گردد؟", "تغییر تنظیمات") == DialogResult.Yes)
                {
                    RefreshForm();
                }
            }
        }

        /// <summary>
        /// Closes the form with a Cancel result.
        /// </summary>
        private void btnCansel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void ucgrid_selectionChanged(object sender, EventArgs e)
        {

        }
        #endregion
    }
}
