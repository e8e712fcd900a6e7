/*
 * Records a return of purchased goods to a supplier. The user picks the supplier in TfyguxsdRU,
 * pulls rows from its purchase invoices into the in-memory list aHSP52RO9h, and edits or deletes
 * those rows through the grid sjggxJmhug. Every change to the list is followed by
 * FillBargehDetails and then CalculateTotalSum. Saving goes through btnSave_Click, which opens one
 * transaction and calls Save. Save runs CheckFormFields, rebuilds the Bargeh header in XhBPNqiA9s
 * from the controls, and hands the header, DetailsForSave and the payment list xDoPGhTMYh to
 * FactorBargashtAzKharidBll.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Common_BLL;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Purchase_BLL;
using ALSARIA.Static;
using ALSARIA.Utility;
using ALSARIA.Trade.Base_BLL;
using ALSARIA.Trade.Base;
using ALSARIA.UserControls;
using ALSARIA.Base.SettingManagement;
using ALSARIA.Purchase.FactorKharid;
using ALSARIA.Treasury_BLL;

namespace ALSARIA.Purchase.BargashtAzKharid
{
    public partial class frmBargashtAzKharidAdd : frmBaseNew
    {
        /// <summary>
        /// Imports rows from earlier purchase invoices of the chosen supplier. Without a supplier
        /// nothing can be offered, so the click stops with a message.
        /// </summary>
        private void selectBargeh_Click(object sender, EventArgs e)
        {
            if (TfyguxsdRU.MyTafsili == null)
            {
                OkErrorMessage.ShowMessage(FarsiMessages.MoshtariNameTaeenNashodeh);
                return;
            }
            // The picker is limited to the supplier's ID and to FactorKharid documents, and it
            // returns the chosen IDs in SelectedIds.
            frmSelectItemsForBack frm = new frmSelectItemsForBack(
                TfyguxsdRU.MyTafsili.ID,
                NoeBargeh.FactorKharid
            );
            if (frm.ShowDialog() != DialogResult.OK)
                return;
            using (var dbContext = GetDb())
            {
                var lstDetails = new FactorBargashtAzKharidBll(CurrentUser).GetDetails(frm.SelectedIds, dbContext);
                // Only details that pass CheckTakhsisBarkashtIsReal are imported. Anything else is dropped
                // before it reaches the list.
                lstDetails = lstDetails.Where(CheckTakhsisBarkashtIsReal).ToList();
                foreach (var row in lstDetails)
                {
                    // The property rows are cloned first, so the imported row gets its own copies
                    // instead of the objects loaded with dbContext.
                    List<BargehDetailProperty> lstBdpList = new List<BargehDetailProperty>();
                    if ((row.BargehDetailProperties != null) && (row.BargehDetailProperties.Any()))
                    {
                        foreach (var p in row.BargehDetailProperties)
                        {
                            lstBdpList.Add(p.Clone());
                        }
                    }
                    // BD_ID keeps the ID of the source purchase row, and ID is reset to 0 so the
                    // copy counts as a new return row. This order matters: swapping the two lines
                    // would store 0 in BD_ID.
                    row.BD_ID = row.ID;
                    row.ID = 0;
                    row.BargehDetailProperties = new List<BargehDetailProperty>();
                    row.BargehDetailProperties.AddRange(lstBdpList);
                    // A clone is stored rather than the loaded entity, and the context is disposed
                    // right after this loop.
                    aHSP52RO9h.Add(row.Clone());
                }
            }
            // FillBargehDetails redraws the grid before CalculateTotalSum runs, the same order
            // used after every change to the list.
            FillBargehDetails();
            CalculateTotalSum();
        }
        /// <summary>
        /// Edits the selected row in a dialog that matches its row type. The grid row index is used
        /// directly as the list index, so the grid must show aHSP52RO9h in the same order.
        /// </summary>
        private void btnDtlEdit_Click(object sender, EventArgs e)
        {
            if ((aHSP52RO9h == null) || (!aHSP52RO9h.Any()) || (sjggxJmhug.CurrentRow() == null))
                return;
            BargehDetail mObject = aHSP52RO9h[sjggxJmhug.DG.CurrentRow.RowIndex];
            Form frmForm = null;
            if (mObject != null)
            {
                // Only Kala, Khadamat and Hazine rows open a dialog. Any other Dom_ID_Noe value
                // leaves the row unchanged.
                switch ((BargehDetailRowType)mObject.Dom_ID_Noe)
                {
                    case BargehDetailRowType.Kala:
                        // The price level is taken from the supplier's SatheGheymatForoosh when it
                        // is set, and defaults to 1 when either the supplier or the level is
                        // missing.
                        frmForm = new ALSARIA.Sale.frmKalaItemAddBargashAzForoosh(true, TfyguxsdRU.MyTafsili != null ? TfyguxsdRU.MyTafsili.SatheGheymatForoosh != null ? (int)TfyguxsdRU.MyTafsili.SatheGheymatForoosh.Value : 1 : 1)
                        {
                            MyObject = mObject,
                            Taf_ID_Moshtari = TfyguxsdRU.MyTafsili != null ? TfyguxsdRU.MyTafsili.ID : 0
                        };

                        if (frmForm.ShowDialog() == DialogResult.OK)
                        {
                            // The edited object replaces the list entry at the same index, and
                            // then the grid and totals are rebuilt.
                            aHSP52RO9h[sjggxJmhug.DG.CurrentRow.RowIndex] = ((ALSARIA.Sale.frmKalaItemAddBargashAzForoosh)frmForm).MyObject;
                            FillBargehDetails();
                            CalculateTotalSum();
                        }
                        break;

                    case BargehDetailRowType.Khadamat:
                        frmForm = new frmKhadamatItemAdd(true)
                        {
                            MyObject = mObject
                        };
                        if (frmForm.ShowDialog() == DialogResult.OK)
                        {
                            aHSP52RO9h[sjggxJmhug.DG.CurrentRow.RowIndex] = ((frmKhadamatItemAdd)frmForm).MyObject;
                            FillBargehDetails();
                            CalculateTotalSum();
                        }
                        break;
                    case BargehDetailRowType.Hazine:
                        frmForm = new frmCostItemAdd(true)
                        {
                            MyObject = mObject
                        };
                        if (frmForm.ShowDialog() == DialogResult.OK)
                        {
                            aHSP52RO9h[sjggxJmhug.DG.CurrentRow.RowIndex] = ((frmCostItemAdd)frmForm).MyObject;
                            FillBargehDetails();
                            CalculateTotalSum();
                        }
                        break;
                }
            }
            sjggxJmhug.Focus();
        }

        /// <summary>
        /// Deletes the selected row after a yes/no confirmation, using the same row-index-to-list
        /// mapping as the edit handler.
        /// </summary>
        private void btnDtlDelete_Click(object sender, EventArgs e)
        {
            if ((aHSP52RO9h == null) || (!aHSP52RO9h.Any()) || (sjggxJmhug.CurrentRow() == null))
                return;
            if (YesNoMessage.ShowMessage(FarsiMessages.ConfirmDelete, FarsiMessages.Delete) == DialogResult.Yes)
            {
                // The entry is fetched by grid index and then removed by reference. Remove drops
                // the first equal element, so this relies on that entry being the one at that
                // index.
                aHSP52RO9h.Remove(aHSP52RO9h[sjggxJmhug.DG.CurrentRow.RowIndex]);
                FillBargehDetails();
                CalculateTotalSum();
            }
        }

        /// <summary>
        /// With no current row the handler clicks GORPiVWyky, and with a row it clicks OwWPjoLwAs.
        /// </summary>
        private void sjgrdDetails_SelectionChanged(object a, EventArgs b)
        {
            if (sjggxJmhug.CurrentRow() == null)
            {
                GORPiVWyky.PerformClick();
            }
            else
            {
                OwWPjoLwAs.PerformClick();
            }
        }

        private void sjgrdDetails_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The '+' key in the grid triggers GORPiVWyky, the same control that SelectionChanged
            // clicks when no row is selected.
            if (e.KeyChar == '+') GORPiVWyky.PerformClick();
            sjggxJmhug.Focus();
        }

        /// <summary>
        /// Maps keys to buttons. F2 is tested on its own, while F5, F6 and F7 trigger the search
        /// buttons of RgKga1HLQU, TfyguxsdRU and cMbg96fkNX.
        /// </summary>
        private void frmBack_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
                SlAPJUGKBU.PerformClick();
            if (e.KeyCode == Keys.F5)
                RgKga1HLQU.btnSearch.PerformClick();
            else if (e.KeyCode == Keys.F6)
                TfyguxsdRU.btnSearch.PerformClick();
            else if (e.KeyCode == Keys.F7)
                cMbg96fkNX.btnSearch.PerformClick();
            if (e.KeyCode == Keys.Escape)
                qbVPo0GEyA.PerformClick();
            else if (e.KeyCode == Keys.Enter)
            {
                // Enter acts only while the grid has focus, so pressing Enter in other fields does
                // not start a row action.
                if (sjggxJmhug.DG.Focused)
                    OwWPjoLwAs.PerformClick();
            }
            if (e.KeyCode == Keys.Delete)
            {
                // Delete likewise acts only while the grid has focus, so the key can still erase
                // text in the edit boxes.
                if (sjggxJmhug.DG.Focused)
                    EVnPt75ktj.PerformClick();
            }
        }

        private void sbSettings_Click(object sender, EventArgs e)
        {
            // Opens the settings stored under the FactorKharidSettings path. They are reloaded
            // only after OK and a Yes on the follow-up prompt.
            var frm = new frmSettings(ResourceKeys.GetSettingPath("FactorKharidSettings"));
            if (frm.ShowDialog() == DialogResult.OK)
            {
                if (YesNoMessage.ShowMessage(FarsiMessages.ProgramRestart) == DialogResult.Yes)
                {
                    LoadSettings();
                }
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void txtTakhfifShenavar_TextChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Saves inside a single database transaction. A confirmed document cannot be saved again
        /// unless pgDP4Dkei2 is true.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (ForEdit)
            {
                if (((MyObject.Dom_ID_Vaziat.HasValue) && (MyObject.Dom_ID_Vaziat.Value == (int)VaziatBargeh.Ghatee)) && (!pgDP4Dkei2))
                {
                    OkErrorMessage.ShowMessage(FarsiMessages.SanadGhateeShodeh);
                    return;
                }
            }
            bool wasForEdit = ForEdit;
            using (var dbContext = GetDb())
            {
                // The transaction covers everything Save writes. When Save returns false or
                // throws, the transaction is rolled back and the form stays open.
                var _dbContextTransaction = dbContext.Database.BeginTransaction();
                try
                {
                    if (Save(dbContext))
                        _dbContextTransaction.Commit();
                    else
                    {
                        _dbContextTransaction.Rollback();
                        OkErrorMessage.ShowMessage(FarsiMessages.Error);
                        return;
                    }
                }
                catch (Exception ex)
                {
                    _dbContextTransaction.Rollback();
                    OkErrorMessage.ShowMessage(ex);
                    return;
                }
            }
            // This line is reached only after a commit. Observers get the header ID, and then the
            // form closes with OK.
            DataManager.RaiseDataEvent(DataManagerType.Bargeh, wasForEdit ? DataManagerDetailType.BargehUpdate : DataManagerDetailType.BargehInsert, XhBPNqiA9s.ID);
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Checks the fields in a fixed order and stops at the first failure: date, supplier, at
        /// least one row, then the three accounts. The visitor accounts are checked later, in Save.
        /// </summary>
        public override bool CheckFormFields()
        {
            if (!v3gg6IP2cN.dtTarikh.IsValidDate())
            {
                OkErrorMessage.ShowMessage(FarsiMessages.TarikhEshtebahAst);
                return false;
            }
            if (TfyguxsdRU.MyTafsili == null)
            {
                OkErrorMessage.ShowMessage(FarsiMessages.MoshtariNameTaeenNashodeh);
                TfyguxsdRU.Focus();
                return false;
            }
            if (!aHSP52RO9h.Any())
            {
                OkErrorMessage.ShowMessage(FarsiMessages.RowsNotNull);
                return false;
            }
            // An account is required only when its amount is positive. When one is missing, the
            // tab is switched to pfJgTvfsBG and the missing picker gets focus.
            if (JESgkxWF53.DecimalValue > 0)
            {
                if (s4WgtUQ2mJ.MyTafsili == null)
                {
                    OkErrorMessage.ShowMessage(FarsiMessages.CodeTafsiliTaeenNashodeh + " (هزینه بسته بندی)");
                    rTBg0nvHNB.SelectedTab = pfJgTvfsBG;
                    s4WgtUQ2mJ.Focus();
                    return false;
                }
            }
            if (NGtghH4t9b.DecimalValue > 0)
            {
                if (frkgjPM7G0.MyTafsili == null)
                {
                    OkErrorMessage.ShowMessage(FarsiMessages.CodeTafsiliTaeenNashodeh + " (حساب تخفیف)");
                    rTBg0nvHNB.SelectedTab = pfJgTvfsBG;
                    frkgjPM7G0.Focus();
                    return false;
                }
            }
            if (UI3gDGJtpE.DecimalValue > 0)
            {
                if (hlcgiNWFXc.MyTafsili == null)
                {
                    OkErrorMessage.ShowMessage(FarsiMessages.CodeTafsiliTaeenNashodeh + " (حساب عوارض)");
                    rTBg0nvHNB.SelectedTab = pfJgTvfsBG;
                    hlcgiNWFXc.Focus();
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Builds the header and sends it to Add or Update. It returns false on any check or BLL
        /// failure, which makes the caller roll back.
        /// </summary>
        private bool Save(HesabdariDBDataContext dbContext)
        {
            if (!CheckFormFields())
                return false;
            // The header is rebuilt from scratch, keeping only the existing ID and, when editing,
            // Mat_ID. Every other field comes from the controls below.
            XhBPNqiA9s =
                new Bargeh()
                {
                    ID = XhBPNqiA9s != null ? XhBPNqiA9s.ID : 0,
                    Mat_ID = ForEdit ? (XhBPNqiA9s != null ? XhBPNqiA9s.Mat_ID : 0) : 0,
                };

            // When automatic coding is on, Code is sent as 0. Otherwise it is the number typed in
            // txtCode.
            XhBPNqiA9s.Code = i7ugKUpv1J.chkAutoCode.Checked ? 0 : (i7ugKUpv1J.txtCode.Text.Trim() != null ? i7ugKUpv1J.txtCode.Text.Trim().ToInt() : 0);
            XhBPNqiA9s.Tarikh = v3gg6IP2cN.dtTarikh.GetIntegerDate();
            XhBPNqiA9s.Saat = v3gg6IP2cN.txtSaat.GetIntTime();
            XhBPNqiA9s.Dom_ID_Noe = (short)NoeBargeh.BargashtAzKharid;
            XhBPNqiA9s.Taf_ID_Moshtari = TfyguxsdRU.MyTafsili.ID;
            XhBPNqiA9s.Sharh = rqugFCfqct.Text.Trim();

            var bll = new FactorBargashtAzKharidBll(UserStatic.CurrentUser);

            // Unchecking wRNgLo5p85 clears the visitor selection. The visitor fields then go down
            // the null branch.
            if (!wRNgLo5p85.Checked)
                cMbg96fkNX.MyTafsili = null;
            if (cMbg96fkNX.MyTafsili != null)
            {

                XhBPNqiA9s.DarsadeVisitor = hRIg2YZIKw.DoubleValue;
                XhBPNqiA9s.MablagheVisitor = lR4gHRAZBq.DecimalValue;
                XhBPNqiA9s.Taf_ID_Visitor = cMbg96fkNX.MyTafsili.ID;
                // When a visitor is set, RgKga1HLQU must also be set. If it is not, Save returns
                // false and the transaction is rolled back.
                if (RgKga1HLQU.MyTafsili != null)
                    XhBPNqiA9s.Taf_ID_HazineVisitor = RgKga1HLQU.MyTafsili.ID;
                else
                {
                    OkErrorMessage.ShowMessage(FarsiMessages.CodeTafsiliTaeenNashodeh + " (هزینه ويزيتور)");
                    return false;
                }
            }
            else
            {
                XhBPNqiA9s.Taf_ID_Visitor = null;
                XhBPNqiA9s.Taf_ID_HazineVisitor = null;
            }

            // CheckFormFields has already ensured the picker is filled when this amount is
            // positive. The discount and extra-charge fields are assigned only in that case.
            if (NGtghH4t9b.DecimalValue > 0)
            {
                XhBPNqiA9s.Taf_ID_Takhfif = frkgjPM7G0.MyTafsili.ID;
                XhBPNqiA9s.MablaghTakhfif = NGtghH4t9b.DecimalValue;
            }
            if (UI3gDGJtpE.DecimalValue > 0)
            {
                XhBPNqiA9s.Taf_ID_Ezafeh = hlcgiNWFXc.MyTafsili.ID;
                XhBPNqiA9s.MablaghEzafeh = UI3gDGJtpE.DecimalValue;
            }
            // The packing amount and account are set together, and both are cleared to null when
            // the amount is zero.
            if (JESgkxWF53.DecimalValue > 0)
            {
                XhBPNqiA9s.Taf_ID_Sandoogh = s4WgtUQ2mJ.MyTafsili.ID;
                XhBPNqiA9s.MablaghSandoogh = JESgkxWF53.DecimalValue;
            }
            else
            {
                XhBPNqiA9s.Taf_ID_Sandoogh = null;
                XhBPNqiA9s.MablaghSandoogh = null;
            }

            if (xDoPGhTMYh == null)
            {
                xDoPGhTMYh =
                    new List<DaryaftPardakht>();
            }

            // The finance cycle is looked up by the first four digits of the integer date. For
            // example, a yyyymmdd value passes its yyyy part as the cycle code.
            var fc_id = new Finance_CycleBll(UserStatic.CurrentUser).GetFC_IDByFC_Code(
                               v3gg6IP2cN.dtTarikh.GetIntegerDate().ToString().Substring(0, 4).ToInt(), dbContext);
            // pro_id stays -1 when the dropdown has no data source or no selection.
            var pro_id = -1;
            if (EZ2gdf25aF.drp.DataSource != null && EZ2gdf25aF.drp.SelectedValue != null)
            {
                pro_id = EZ2gdf25aF.drp.SelectedValue.ToInt();
            }
            XhBPNqiA9s.FC_ID = fc_id;
            XhBPNqiA9s.Pro_ID_VahedMali = pro_id;

            // Every payment row gets the same cycle and unit as the header.
            foreach (var p in xDoPGhTMYh)
            {

                p.FC_ID = fc_id;
                p.Pro_ID_VahedMali = pro_id;
            }

            if (!ForEdit)
            {
                // For a new document, the IDs and codes on the payment rows are cleared before
                // they are passed to Add.
                foreach (var p in xDoPGhTMYh)
                {
                    p.ID = 0;
                    p.Code = 0;
                }

                if (bll.Add(XhBPNqiA9s, DetailsForSave, xDoPGhTMYh, dbContext))
                {
                    // ForEdit is set to true, so a second save from this form goes through Update
                    // with the ID now held in XhBPNqiA9s. The code box shows Code as it stands
                    // after Add.
                    _lstInsertedId.Add((int)XhBPNqiA9s.ID);
                    Changed = true;
                    i7ugKUpv1J.txtCode.Text = XhBPNqiA9s.Code.ToString();
                    ForEdit = true;
                    OkInfoMessage.ShowMessage();
                }
                else
                {
                    OkErrorMessage.ShowMessage(bll.LastOperationResult);
                    return false;
                }
            }
            else
            {
                // The edit path works like the add path but calls Update, and txtCode is left
                // unchanged.
                if (bll.Update(XhBPNqiA9s, DetailsForSave, xDoPGhTMYh, dbContext))
                {
                    _lstInsertedId.Add((int)XhBPNqiA9s.ID);
                    Changed = true;
                    ForEdit = true;
                    OkInfoMessage.ShowMessage();
                }
                else
                {
                    OkErrorMessage.ShowMessage(bll.LastOperationResult);
                    return false;
                }
            }
            return true;
        }

        private void chkVisitor_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// A new document starts with the current Persian date and time. An existing one shows its
        /// rows and totals, and the supplier is locked because those rows came from that supplier's
        /// invoices.
        /// </summary>
        private void frmBack_Shown(object sender, EventArgs e)
        {
            if (!ForEdit)
            {
                v3gg6IP2cN.dtTarikh.SetIntegerDate(PersianNowDate.NowInt());
                v3gg6IP2cN.txtSaat.Text = PersianNowDate.nowTime();
                FillBargehDetails();
                var bll = new FactorBargashtAzKharidBll(UserStatic.CurrentUser);
            }
            else
            {
                FillBargehDetails();
                CalculateTotalSum();
                TfyguxsdRU.Enabled = false;
            }
            // Both paths finish by applying CheckMahdoodiat and the saved settings.
            CheckMahdoodiat();
            LoadSettings();
        }

        /// <summary>
        /// Totals are recalculated whenever the chosen supplier changes.
        /// </summary>
        private void ucTafsiliMoshtari_TafsiliChanged(object sender, EventArgs e)
        {
            CalculateTotalSum();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            Print(false);
        }
    }
}
