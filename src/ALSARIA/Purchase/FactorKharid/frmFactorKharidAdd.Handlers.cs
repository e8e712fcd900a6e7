/*
 * Keeps the invoice's editable line items in _LstDetailDeleted and rebuilds the grid's view list
 * _LstDetail from it through FillMapper after every add, edit or delete. FillMapper spreads the
 * summed Mablagh of _LstPropertyDeleted evenly over the summed Tedad of all lines, resolves
 * display titles from the mapper's lookup lists and computes each line's totals. The edit and
 * delete handlers find the source line by the grid's current row index, so both lists must keep
 * the same order. Loading runs CheckMahdoodiat, FillMapper, new-invoice defaults, RefreshTotal and
 * SecurityManagement in that order. BtnOk_Click saves inside one transaction and closes the form
 * only after a commit.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Entity;
using ALSARIA.Purchase_BLL.Models;
using ALSARIA.Utility;
using ALSARIA.Static;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Enums;
using ALSARIA.Trade.Base.Goods;
using ALSARIA.Trade.Base;
using ALSARIA.Trade.Base_BLL.Models;
using Janus.Windows.GridEX;
using ALSARIA.Controls;
using Dapper;
using System.Dynamic;
using Microsoft.EntityFrameworkCore;


namespace ALSARIA.Purchase.FactorKharid
{
    public partial class frmFactorKharidAdd : frmBaseNew
    {
        #region Methods

        /// <summary>
        /// Builds a new _LstDetail on every call, so Radif always restarts at 1 and the per-unit
        /// share is recomputed over the current lines; the mapper object is created once and then
        /// refilled from _LstDetailDeleted on each call.
        /// </summary>
        private void FillMapper()
        {
            if (_FactorDetailMapper == null)
            {
                _FactorDetailMapper = new FactorDetailMapperView();
            }
            new GeneralMeyhod(base.CurrentUser).FillDataMapper(_FactorDetailMapper, _LstDetailDeleted);
            _LstDetail = new List<ALSARIA.Purchase_BLL.Models.FactorKharidDetailView>();
            int radif = 1;
            decimal suplement = 0;
            // The per-unit share stays 0 unless there are property rows and detail lines. Example:
            // property Mablagh values 300 and 200 (sum 500) over lines with Tedad 4 and 6 (sum 10)
            // give 50 per unit.
            if (_LstPropertyDeleted != null && _LstPropertyDeleted.Any())
            {
                decimal jamSoratoHazine = _LstPropertyDeleted.Sum(r => r.Mablagh.GetValueOrDefault());

                if (_LstDetailDeleted != null && _LstDetailDeleted.Any())
                    suplement = jamSoratoHazine / (decimal)_LstDetailDeleted.Sum(r => r.Tedad);
            }
            foreach (var row in _LstDetailDeleted)
            {
                // Setting MablaghSupplement on this reference changes the row inside _LstDetailDeleted
                // itself, not just the view.
                var currentRow = row;

                // A share is written back only when it is positive, so with no property rows each
                // row keeps the MablaghSupplement it already had.
                if (suplement > decimal.Zero)
                {
                    currentRow.MablaghSupplement = suplement;
                }

                Trade.Base_BLL.Models.KalaMapper kala = null;
                Trade.Base_BLL.Models.TafsiliMapper tafsili = null;
                // kala is looked up only for Dom_ID_Noe 666 and tafsili only for 667 or 668; the
                // initializer below uses kala for 666 and tafsili for any other value when it
                // builds the display code and name.
                if (currentRow.Dom_ID_Noe == 666)
                {
                    kala = _FactorDetailMapper.lstKala
                        .FirstOrDefault(r => r.ID == currentRow.Kal_ID);

                }
                else if (currentRow.Dom_ID_Noe == 667 || currentRow.Dom_ID_Noe == 668)
                {
                    tafsili = _FactorDetailMapper.lstTafsili
                        .FirstOrDefault(r => r.ID == currentRow.Taf_ID_Visitor);
                }

                // NameAnbar is built as "Title(Code)" from the same lookup list, color and size
                // titles are filled only when their IDs are above 0, and every line gets the same
                // MablaghSuplement value.
                var item = new ALSARIA.Purchase_BLL.Models.FactorKharidDetailView
                {
                    CodeKhadamat = currentRow.Taf_ID_Khadamat.GetValueOrDefault(),
                    Dom_ID_Noe = currentRow.Dom_ID_Noe,

                    CodeKala = currentRow.Kal_ID ?? 0,
                    CodeKalaNamayeshi = currentRow.Dom_ID_Noe == 666 ? kala.Code : tafsili.Code.ToString(),
                    TechnicalCode = kala != null ? kala.TechnicalCode : "",
                    Radif = radif++,

                    Arz = currentRow.Meghdar2,
                    NameVisitor = _FactorDetailMapper.lstTafsili.FirstOrDefault(x => x.ID == currentRow.Taf_ID_Visitor.GetValueOrDefault()).Title,
                    DarsadTakhfif = currentRow.DarsadeTakhfif ?? 0,
                    DarsadVisitor = currentRow.DarsadeVisitor ?? 0,
                    Fi = currentRow.Mablagh,
                    MablaghSuplement = suplement,
                    MablaghTakhfif = currentRow.MablagheTakhfif ?? 0,
                    MablaghVisitor = currentRow.MablagheVisitor ?? 0,
                    MeghdarPack1 = currentRow.AverageUnitValue ?? 0,
                    MeghdarPack2 = currentRow.LargeUnitValue ?? 0,
                    NameAnbar = currentRow.Pro_ID_Anbar != null ? _FactorDetailMapper.lstOp.FirstOrDefault(r => r.ID == currentRow.Pro_ID_Anbar).Title + "(" + _FactorDetailMapper.lstOp.FirstOrDefault(r => r.ID == currentRow.Pro_ID_Anbar).Code + ")" : string.Empty,
                    NameKalaKhadamat = currentRow.Dom_ID_Noe == 666 ? kala.Title + "(" + kala.Code + ")" : tafsili.Title,
                    Sharh = currentRow.SharheRadif,
                    Tedad = currentRow.Tedad,
                    Pro_Title_Unit = _FactorDetailMapper.lstOp.FirstOrDefault(r => r.ID == currentRow.Pro_ID_Unit).Title,
                    Tool = currentRow.Meghdar1,
                    MablaghArzeshAfzoodeh = currentRow.MablaghArzeshAfzoodeh ?? decimal.Zero,
                    DarsadArzeshAfzoodeh = currentRow.DarsadeArzeshAfzoodeh ?? 0,

                    Pro_Title_Color = currentRow.Pro_ID_Color > 0 ? _FactorDetailMapper.lstOp.FirstOrDefault(r => r.ID == currentRow.Pro_ID_Color).Title : "",
                    Pro_Title_Size = currentRow.Pro_ID_Size > 0 ? _FactorDetailMapper.lstOp.FirstOrDefault(r => r.ID == currentRow.Pro_ID_Size).Title : "",

                };

                // Serial is true when any property has the SerialKhodro type; the two amounts come
                // from the first matching property, and otherwise keep the value the new view
                // object starts with.
                if (currentRow.BargehDetailProperties != null)
                {
                    item.Serial = currentRow.BargehDetailProperties.Any(r => r.Dom_ID_Type == (int)BargehDetailPropertyType.SerialKhodro);
                    if (currentRow.BargehDetailProperties.Any(r => r.Dom_ID_Type == (int)BargehDetailPropertyType.MablaghEnteghalSanad))
                        item.MablaghEnteghalSanad = currentRow.BargehDetailProperties.FirstOrDefault(r => r.Dom_ID_Type == (int)BargehDetailPropertyType.MablaghEnteghalSanad).Mablagh.GetValueOrDefault();
                    if (currentRow.BargehDetailProperties.Any(r => r.Dom_ID_Type == (int)BargehDetailPropertyType.MablaghKhalafiKhodro))
                        item.MablaghKhalafiKhodro = currentRow.BargehDetailProperties.FirstOrDefault(r => r.Dom_ID_Type == (int)BargehDetailPropertyType.MablaghKhalafiKhodro).Mablagh.GetValueOrDefault();
                }

                // Example: Mablagh 1000, Tedad 2, Meghdar1 1, Meghdar2 1 gives 2000; adding
                // MablaghArzeshAfzoodeh 90 and subtracting MablagheTakhfif 100 with both property
                // amounts at 0 gives 1990.
                item.Jam = (currentRow.Mablagh * (decimal)currentRow.Tedad * (decimal)currentRow.Meghdar1 * (decimal)currentRow.Meghdar2) + currentRow.MablaghArzeshAfzoodeh.GetValueOrDefault() - currentRow.MablagheTakhfif.GetValueOrDefault() - item.MablaghEnteghalSanad - item.MablaghKhalafiKhodro;
                // Same formula with the per-unit share added to Mablagh: with a share of 50 the
                // example above gives 1050 × 2 + 90 − 100 = 2090, which is share × Tedad ×
                // Meghdar1 × Meghdar2 more than Jam.
                item.JamMablaghSuplement = ((currentRow.Mablagh + suplement) * (decimal)currentRow.Tedad * (decimal)currentRow.Meghdar1 * (decimal)currentRow.Meghdar2) + currentRow.MablaghArzeshAfzoodeh.GetValueOrDefault() - currentRow.MablagheTakhfif.GetValueOrDefault() - item.MablaghEnteghalSanad - item.MablaghKhalafiKhodro;
                _LstDetail.Add(item);
            }
            if (_LstDetail == null)
            {
                _LstDetail = new List<ALSARIA.Purchase_BLL.Models.FactorKharidDetailView>();
            }
            // The grid rows follow the order of _LstDetailDeleted. The edit and delete handlers rely on
            // this when they index the list by the grid row.
            ucGridJanusProperty1.DataSource = _LstDetail;
            // Selects the last row so a newly appended line is current; BtnEdit_Click restores its
            // own row afterwards because of this.
            if (ucGridJanusProperty1.DG.RowCount > 0)
            {
                ucGridJanusProperty1.DG.MoveToRowIndex(ucGridJanusProperty1.DG.RowCount - 1);
            }
        }

        private void EditFactorHeader(int code, string typ, bool multiSelect)
        {
        }

        private void Frm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The prompt appears only when there are lines and isSaved is false. Answering Yes
            // triggers btnToolbarSave through PerformClick.
            if (_LstDetailDeleted != null && _LstDetailDeleted.Any() && !isSaved)
            {
                var bool345 = YesNoMessage.ShowMessage(
                    Descriptions.zse278,
                    "خروج");
                // e.Cancel is not set here, so the close goes ahead whatever the answer; Yes only
                // runs the save click first.
                if (bool345 == System.Windows.Forms.DialogResult.Yes)
                {
                    this.btnToolbarSave.PerformClick();
                }
            }
        }

        /// <summary>
        /// FillMapper runs before RefreshTotal so the totals are computed on the rebuilt line list.
        /// </summary>
        private void Frm_Load(object sender, EventArgs e)
        {
            CheckMahdoodiat();
            FillMapper();
            // Date and time defaults are applied only to a new invoice; an edited invoice keeps
            // its loaded values.
            if (!ForEdit)//new
            {
                ucDateTime1.dtTarikh.SetIntegerDate(PersianNowDate.NowInt());
                SettingStatic settingStatic = new SettingStatic();
                using (var cnn = GetCnn())
                {
                    var setting = settingStatic.GetUserSetting("29-1-9", "29.1", ((int)BasicDataType.SystemicUserGroup).ToString(), cnn);
                    // The user setting read here decides whether the time box gets the current
                    // time or the Descriptions.zse101 text; the connection is disposed right after
                    // this read.
                    if (setting != null && Utility.Types.ToBool(setting.Value))
                    {
                        ucDateTime1.txtSaat.Text = PersianNowDate.nowTime();
                    }
                    else
                    {
                        ucDateTime1.txtSaat.Text = Descriptions.zse101;
                    }
                }
            }

            RefreshTotal();
            SecurityManagement();
        }

        private void BtnOk_Click(object sender, EventArgs e)
        {
            using (var cc = GetDb())
            {
                // The transaction uses the form's _HighestLevelOfLock isolation level; the code
                // box shows the saved code before the commit.
                var trans = cc.Database.BeginTransaction(_HighestLevelOfLock);
                try
                {
                    if (SaveData(cc))
                    {
                        ucAutoCodeProperty1.txtCode.Text = _BargehObj.Code.ToString();
                        trans.Commit();
                    }
                    else
                    {
                        // When SaveData returns false the work is rolled back and the form stays
                        // open, with no data event and no DialogResult.
                        trans.Rollback(); return;
                    }
                }
                catch (Exception ex)
                {
                    // Any exception during saving also rolls back, shows the error and leaves the
                    // form open.
                    trans.Rollback();
                    OkErrorMessage.ShowMessage(ex);
                    return;
                }
            }
            // Runs only after a commit, once the context is disposed; it reports Update when
            // ForEdit is set and Insert otherwise, with the saved _BargehObj.ID.
            ALSARIA.Static.DataManager.RaiseDataEvent(DataManagerType.Bargeh, (ForEdit) ? DataManagerDetailType.Update : DataManagerDetailType.Insert, _BargehObj.ID);
            DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }



        private void BtnEdit_Click(object sender, EventArgs e)
        {
            if (_LstDetailDeleted == null || !_LstDetailDeleted.Any() || ucGridJanusProperty1.CurrentRow() == null)
            {
                return;
            }
            // The row index is kept because FillMapper moves the selection to the last row; it is
            // restored at the end of the handler.
            int rowCurrent = ucGridJanusProperty1.DG.CurrentRow.RowIndex;
            BargehDetail itemDetail = _LstDetailDeleted[ucGridJanusProperty1.DG.CurrentRow.RowIndex];

            // Each handled Dom_ID_Noe value replaces this instance with its own dialog; for any
            // other value no dialog is shown.
            Form frm = new frmKalaItemAddKharid(true, ucTafsiliProperty1.MyTafsili?.SatheGheymatForoosh ?? 0);
            if (itemDetail.Dom_ID_Noe == 666)
            {
                frm = new frmKalaItemAddKharid(true, ucTafsiliProperty1.MyTafsili?.SatheGheymatForoosh ?? 0)
                {
                    MyObject = itemDetail,
                    Taf_ID_Moshtari = ucTafsiliProperty1.MyTafsili?.ID ?? 0
                };
                if (frm.ShowDialog() == DialogResult.OK)
                {

                    // Replacing the line at the same index keeps _LstDetailDeleted in grid order;
                    // only this dialog also receives the counterparty's ID and
                    // SatheGheymatForoosh.
                    _LstDetailDeleted[ucGridJanusProperty1.DG.CurrentRow.RowIndex] = ((frmKalaItemAddKharid)frm).MyObject;
                    FillMapper();
                    RefreshTotal();
                }
            }
            else if (itemDetail.Dom_ID_Noe == 668)
            {
                frm = new frmCostItemAdd(true)
                {
                    MyObject = itemDetail
                };
                if (frm.ShowDialog() == DialogResult.OK)
                {

                    _LstDetailDeleted[ucGridJanusProperty1.DG.CurrentRow.RowIndex] = ((frmCostItemAdd)frm).MyObject;
                    FillMapper();
                    RefreshTotal();
                }
            }
            else if (itemDetail.Dom_ID_Noe == 667)
            {
                frm = new frmKhadamatItemAdd(true)
                {
                    MyObject = itemDetail
                };
                if (frm.ShowDialog() == DialogResult.OK)
                {

                    _LstDetailDeleted[ucGridJanusProperty1.DG.CurrentRow.RowIndex] = ((frmKhadamatItemAdd)frm).MyObject;
                    FillMapper();
                    RefreshTotal();
                }
            }
            ucGridJanusProperty1.DG.MoveToRowIndex(rowCurrent);
        }

        private void BtnDel_Click(object sender, EventArgs e)
        {
            if (_LstDetailDeleted == null || !_LstDetailDeleted.Any() || ucGridJanusProperty1.CurrentRow() == null || ucGridJanusProperty1.DataSource == null)
            {
                return;
            }
            if (YesNoMessage.ShowMessage(
                    Descriptions.zse176,
                    Descriptions.zse259) != System.Windows.Forms.DialogResult.Yes)
            {
                return;

            }

            // The source line is found by the grid row index; after removal FillMapper renumbers
            // Radif and spreads the property total over the remaining Tedad.
            var deletedDetail = _LstDetailDeleted[ucGridJanusProperty1.DG.CurrentRow.RowIndex];

            _LstDetailDeleted.Remove(deletedDetail);

            FillMapper();
            RefreshTotal();
        }

        private void BtnPardakht_Click(object sender, EventArgs e)
        {
            Treasury.frmPardakhtAdd frm;
            if (!isSaved)
            {
                // When isSaved is false, a missing counterparty falls back to ID 0. The other
                // branch reads MyTafsili.ID directly.
                frm = new ALSARIA.Treasury.frmPardakhtAdd(false, ucTafsiliProperty1.MyTafsili?.ID ?? 0);


                // Payments from an earlier dialog session are passed back in, so reopening the
                // dialog shows the list entered before.
                if (lstPardakht != null)
                    frm.LstPardakht = lstPardakht;
            }
            else
            {
                frm = new ALSARIA.Treasury.frmPardakhtAdd(true, ucTafsiliProperty1.MyTafsili.ID);
                if (lstPardakht != null)
                    frm.LstPardakht = lstPardakht;
            }
            // The dialog receives the cash amount from txtMablaghSandoogh and the invoice date as
            // an integer.
            frm.MablaghNaghd = txtMablaghSandoogh.DecimalValue;
            frm.TarikhFactor = ucDateTime1.dtTarikh.GetIntegerDate();

            if (frm.ShowDialog() == DialogResult.OK)
            {
                lstPardakht = frm.LstPardakht;
                // The displayed sum treats a null Mablagh as 0, and RefreshTotal then includes the
                // new payments in the totals.
                decimal sumPardakht = 0;
                if (lstPardakht != null)
                    sumPardakht = lstPardakht.Sum(r => r.Mablagh.GetValueOrDefault());
                txtSumPardakht.Text = string.Empty;
                txtSumPardakht.Text = ALSARIA.Utility.Types.ToString(sumPardakht, true);
                RefreshTotal();
            }
        }

        private void ChkEskontSanad_CheckedChanged(object sender, EventArgs e)
        {
            // Visible and Enabled of tlpVisitor both follow chkVisitor.Checked, whichever control
            // raised the event.
            tlpVisitor.Enabled = tlpVisitor.Visible = chkVisitor.Checked;
        }

        private void BtnNewKala_Click(object sender, EventArgs e)
        {
            bool kalaAddSetting = false;
            SettingStatic settingStatic = new SettingStatic();
            using (var db = GetDb())
            {
                var setting = settingStatic.GetUserSetting("SETTING_KEY", settingsFormName, ((int)BasicDataType.SystemicUserGroup).ToString(), db);
                if (setting != null && setting.Value == "SETTING_VALUE")
                {
                    kalaAddSetting = true;
                }
            }
            // New lines reach the invoice only through OnKalaAdded, which can fire while the
            // dialog is still open; the dialog's result is not read here.
            frmKalaItemAddKharid itemAdd = new frmKalaItemAddKharid(false, ucTafsiliProperty1.MyTafsili?.SatheGheymatForoosh ?? 0);
            itemAdd.Taf_ID_Moshtari = ucTafsiliProperty1.MyTafsili?.ID ?? 0;
            itemAdd.OnKalaAdded += ItemAdd_OnKalaAdded;
            itemAdd.ShowDialog();
        }

        private void ItemAdd_OnKalaAdded(object sender, EventArgs e)
        {
            // FillMapper rebuilds _LstDetail from _LstDetailDeleted, so the dialog's line (its MyObject
            // while the event runs) goes into that list.
            this._LstDetailDeleted.Add(((frmKalaItemAddKharid)sender).MyObject);
            FillMapper();
        }

        private void BtnSetting_Click(object sender, EventArgs e)
        {
            // SecurityManagement is reapplied only when the settings dialog returns OK and the
            // user then confirms the second prompt.
            var frmSetting = new ALSARIA.Base.SettingManagement.frmSettings("CODE_SETTING_FORM_PURCHASEFACTOR_INSERT");
            if (frmSetting.ShowDialog() == DialogResult.OK)
            {
                if (YesNoMessage.ShowMessage(Descriptions.zse154, Descriptions.zse148) == System.Windows.Forms.DialogResult.Yes)
                {
                    SecurityManagement();
                }
            }
        }

        private void MtxtKhalesForosh_TextChanged(object sender, EventArgs e)
        {
            // Totals are recomputed on every text change of this box.
            RefreshTotal();
        }
        #endregion

    }
}
