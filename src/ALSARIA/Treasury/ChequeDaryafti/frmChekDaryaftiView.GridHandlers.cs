/*
 * Handles the grid and filter events of the received-cheque list form: editing a cheque, deleting
 * it, removing its gardesh rows, and moving it from one VaziatChek status to another. Every
 * database step opens its own short-lived context from GetDb and disposes it before any dialog is
 * shown. Each status handler follows the same steps. It reads the current row's "ID" and asks
 * chekBll.GetChekStatusDaryafti whether the target status is allowed. It then loads the
 * DaryaftPardakht through bargehBll, compares its Dom_ID_VaziatChek with the allowed source
 * statuses, shows a dialog, and only on OK calls UpdateVaziatCheck and RefreshWithIds for that
 * single ID. A deletion runs in a transaction and then patches the cached lstCheks list instead of
 * reloading everything.
 */
using System;
using System.Collections.Generic;


using System.Text;
using System.Windows.Forms;
using ALSARIA.Entity;
using ALSARIA.Treasury_BLL;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Enums;
using ALSARIA.Static;
using ALSARIA.Utility;
using System.Linq;
using ALSARIA.Treasury.GardeshCheque;
using ALSARIA.Treasury.ChequePardakhti;
using ALSARIA.Common_BLL;
using ALSARIA.Common_BLL.Models;


namespace ALSARIA.Treasury.ChequeDaryafti
{
    public partial class frmChekDaryaftiView : frmBaseView
    {
        #region events
        /// <summary>
        /// The refresh button reloads the whole grid through RefreshDG, unlike the action handlers
        /// below, which refresh only the IDs they touched.
        /// </summary>
        private void ucgrid_OnRefreshDataClick(object sender, EventArgs e)
        {
            RefreshDG();
        }

        /// <summary>
        /// Sets the default filters when the form starts. The date range runs from seven days
        /// before today to today, both as integer Persian dates: AddToDateInt(NowInt(), -7) gives
        /// the start and NowInt() gives the end. The status list is loaded and CheckMahdoodiat runs
        /// only after these defaults are in place.
        /// </summary>
        private void frmChekDaryaftiView_FormInitialize(object sender, EventArgs e)
        {
            ucDateAzTarikh.SetIntegerDate(ALSARIA.Utility.PersianNowDate.AddToDateInt(ALSARIA.Utility.PersianNowDate.NowInt(), -7));
            ucDateTaTarikh.SetIntegerDate(ALSARIA.Utility.PersianNowDate.NowInt());
            cmbStatus.SelectedValue = 110;
            cmb_Takmili.SelectedIndex = 1;
            // The payment status combo is forced to its first item only when nothing is selected,
            // so any existing selection is kept.
            if (cmbPayment_Status.SelectedIndex <= -1)
            {
                cmbPayment_Status.SelectedIndex = 0;
            }
            LoadVaziateChekDaryafti();
            CheckMahdoodiat();
        }

        /// <summary>
        /// Does nothing when there is no current row or the grid is empty. Rows whose NoeChek is
        /// ChequHayeTaeedZamaniZiad or ChequHayeTaeedZamaniKam get an extra check before the edit
        /// form opens. If the stored record has a Bar_ID, editing is refused. Otherwise the user
        /// must answer Yes to continue. Rows with any other NoeChek go straight to the edit form.
        /// </summary>
        private void ucgrid_OnEditClick(object sender, EventArgs e)
        {
            if (ucgrid.CurrentRow() == null
                || ucgrid.DG.RowCount == 0)
                return;

            BargehDaryaftBll bargehDaryaftBLL = new BargehDaryaftBll(UserStatic.CurrentUser);
            if ((ucgrid.GetCurrentCode("NoeChek").ToInt() == (int)NoeTaeedieGardeshChek.ChequHayeTaeedZamaniZiad
                || ucgrid.GetCurrentCode("NoeChek").ToInt() == (int)NoeTaeedieGardeshChek.ChequHayeTaeedZamaniKam))
            {
                DaryaftPardakht daryaft = null;
                using (var m_Context = GetDb())
                {
                    daryaft = bargehDaryaftBLL.GetByID(ucgrid.GetCurrentCode("ID").ToInt(), m_Context);
                }
                // If the lookup returns null, the Bar_ID check and the confirmation are both
                // skipped, and the edit form still opens.
                if (daryaft != null)
                {
                    if (daryaft.Bar_ID != null)
                    {
                        OkErrorMessage.ShowMessage("امکان ویرایش این موارد وجود ندارد.");
                        return;
                    }
                    if (YesNoMessage.ShowMessage("آیا چک مورد نظر از برگه دارایی مرتبط حذف گردد؟", "هشدار") != DialogResult.Yes)
                        return;
                }
            }

            BargehDaryaftBll bllEdit = new BargehDaryaftBll(UserStatic.CurrentUser);
            // The record for the form is loaded in its own context, which is disposed before
            // ShowDialog, and ForEdit is set before the dialog opens.
            using (var frm = new frmChekDaryaftiAdd(true))
            {
                using (var m_Context = GetDb())
                {
                    frm.MyObject = bllEdit.GetByID(ucgrid.GetCurrentCode("ID").ToInt(), m_Context);
                }
                frm.ForEdit = true;
                // Saves when the dialog returns OK or when the form has set Changed, so a change
                // the form has already flagged is saved even if the dialog closes another way.
                // Only the IDs in frm.LstInsertedId are then refreshed.
                if (frm.ShowDialog() == DialogResult.OK || frm.Changed)
                {
                    SaveCheque(frm);
                    RefreshWithIds(frm.LstInsertedId);
                }
            }
        }

        /// <summary>
        /// Deletes the current cheque after a single combined confirmation. If the record cannot be
        /// loaded, an error is shown and nothing is deleted.
        /// </summary>
        private void ucgrid_OnDeleteClick(object sender, EventArgs e)
        {
            if (ucgrid.CurrentRow() == null)
                return;
            var daryaftPardakht_ID = ucgrid.GetCurrentCode("ID").ToInt();
            StringBuilder message = new StringBuilder();
            BargehDaryaftBll bllBargeDaryaft = new BargehDaryaftBll(UserStatic.CurrentUser);
            DaryaftPardakht daryaft = null;
            using (var m_Context = GetDb())
            {
                daryaft = bllBargeDaryaft.GetByID(daryaftPardakht_ID, m_Context);
            }
            if (daryaft == null)
            {
                OkErrorMessage.ShowMessage("این مورد قابل حذف نمی باشد." + Environment.NewLine + "(لطفا فرم برگ دارایی که شامل این چک نیز می شود را بسته و دوباره باز کنید.)");
                return;
            }
            // For the two NoeChek kinds, a linked Bar_ID blocks the deletion outright. Without
            // one, an extra line is added to the start of the confirmation text.
            if (ucgrid.GetCurrentCode("NoeChek").ToInt() == (int)NoeTaeedieGardeshChek.ChequHayeTaeedZamaniZiad
                || ucgrid.GetCurrentCode("NoeChek").ToInt() == (int)NoeTaeedieGardeshChek.ChequHayeTaeedZamaniKam)
            {
                if (daryaft.Bar_ID != null)
                {
                    OkErrorMessage.ShowMessage("امکان حذف این مورد جهت حفظ همگام سازی باگروه برگه داری مرتبط میسر نمی باشد");
                    return;
                }
                else
                {
                    message.Append("آیا چک مورد نظر از برگه دارایی مرتبط حذف گردد؟");
                    message.Append(Environment.NewLine);
                }
            }
            message.Append("آیا جهت حذف مطمئن هستید؟");
            message.Append(Environment.NewLine);
            // The cheque's GardesheChek rows are counted so the confirmation can show how many of
            // them will go with it. For example, three rows put the number 3 into the formatted
            // line.
            List<GardesheChek> lstchecks = null;
            using (var m_Context = GetDb())
            {
                lstchecks = new GardesheChekBll(CurrentUser).GetGardeshChek(daryaftPardakht_ID, m_Context);
            }

            message.Append("گردش های چک:");
            message.Append(Environment.NewLine);
            message.Append(String.Format("{0} گردش می باشد.", lstchecks.Count));
            message.Append(Environment.NewLine);
            message.Append("در صورت حذف گردش های مربوطه نیز حذف خواهند شد");
            // Nothing is deleted unless the user answers Yes to this warning.
            if (YesNoMessage.ShowMessage("هشدار جدی!! ", message.ToString(), "آیا هشدار را متوجه شده اید؟") != DialogResult.Yes)
                return;

            // The row index is captured before deleting so the cursor can go back to the same
            // position afterwards.
            var rowIndex = ucgrid.GetRowIndex();
            using (var m_Context = GetDb())
            {
                // The transaction is committed only when Delete returns true. On false it is
                // rolled back and LastOperationResult is shown. On an exception it is rolled back
                // and the exception is shown. Either failure returns before the grid or lstCheks
                // is touched.
                var tran = m_Context.Database.BeginTransaction();
                try
                {
                    if (bllBargeDaryaft.Delete(daryaftPardakht_ID, true, NoeDetailDaryaftPardakht.Cheque_Daryaft, m_Context))
                        tran.Commit();
                    else
                    {
                        tran.Rollback();
                        OkErrorMessage.ShowMessage(bllBargeDaryaft.LastOperationResult);
                        return;
                    }
                }
                catch (Exception ex)
                {
                    tran.Rollback();
                    OkErrorMessage.ShowMessage(ex);
                    return;
                }
            }
            // After a successful delete, the entry with the matching ID is removed from the cached
            // lstCheks. A new list built with ToList is then bound, so the grid gets a fresh
            // DataSource instead of reloading from the database.
            ucgrid.MoveToRowIndex(rowIndex);
            lstCheks.Remove(lstCheks.FirstOrDefault(dk => dk.ID == daryaftPardakht_ID));
            ucgrid.DataSource = lstCheks.ToList();
            // Other listeners are told about the deletion through DataManager, with the
            // Trs_Daryaft type, the Trs_Daryaft_ChequeDaryafti detail and the deleted ID.
            Static.DataManager.RaiseDataEvent(DataManagerType.Trs_Daryaft, DataManagerDetailType.Trs_Daryaft_ChequeDaryafti, daryaftPardakht_ID);
        }


        /// <summary>
        /// Both date pickers are enabled only while chkDate is checked. When it is checked, focus
        /// moves to the start date.
        /// </summary>
        private void ucDATE_CheckedChanged(object sender, EventArgs e)
        {
            ucDateAzTarikh.Enabled = ucDateTaTarikh.Enabled = chkDate.Checked;
            if (chkDate.Checked)
                ucDateAzTarikh.Focus();
        }

        /// <summary>
        /// Both ID range boxes follow chkID. Focus goes to txtIDTo, not txtIDFrom.
        /// </summary>
        private void CheckedChangedCheck(object sender, EventArgs e)
        {
            txtIDTo.Enabled = txtIDFrom.Enabled = chkID.Checked;
            if (chkID.Checked)
                txtIDTo.Focus();
        }

        /// <summary>
        /// This handler and the three below it only call RefreshisingData, so all four filter
        /// controls trigger the same refresh.
        /// </summary>
        private void ucAzTarikh_Click(object sender, EventArgs e)
        {
            RefreshisingData();
        }

        private void ucTaTarikh_Click(object sender, EventArgs e)
        {
            RefreshisingData();
        }

        private void ucShomareChekFrom_Click(object sender, EventArgs e)
        {
            RefreshisingData();
        }

        private void ucShomareChekTo_Click(object sender, EventArgs e)
        {
            RefreshisingData();
        }

        /// <summary>
        /// Removes every gardesh row of the current cheque after a Yes confirmation.
        /// </summary>
        private void ucgrid_OnRemoveChecks(object sender, EventArgs e)
        {
            if (ucgrid.CurrentRow() == null)
                return;
            var daryaft_ID = ucgrid.GetCurrentCode("ID").ToInt();
            if (YesNoMessage.ShowMessage("تمام گردش های این چک, حذف خواهند شد." + Environment.NewLine + "آیا مطمئن هستید؟", "هشدار") != DialogResult.Yes)
                return;
            using (var m_Context = GetDb())
            {
                var tran = m_Context.Database.BeginTransaction();
                try
                {
                    // The status check with ZemnatiTakhsisDadeShode runs inside the transaction.
                    // If it fails, the method shows LastOperationResult and returns before any
                    // delete is attempted.
                    if (chekBll.GetChekStatusDaryafti(daryaft_ID, VaziatChek.ZemnatiTakhsisDadeShode, m_Context) == false)
                    {
                        OkErrorMessage.ShowMessage(chekBll.LastOperationResult);
                        return;
                    }
                    // The commit happens only after DeleteAllGardeshChekDaryafti returns true.
                    // Only this cheque's row is then refreshed.
                    if (chekBll.DeleteAllGardeshChekDaryafti(daryaft_ID, m_Context))
                    {
                        tran.Commit();
                        OkInfoMessage.ShowMessage("تمام گردش های این چک, با موفقیت حذف شدند" + Environment.NewLine + "(لطفا فرم کارتابل را مجدد باز کنید)");
                        RefreshWithIds(new List<int>() { daryaft_ID });
                    }
                    else
                    {
                        tran.Rollback();
                        OkErrorMessage.ShowMessage(chekBll.LastOperationResult);
                    }
                }
                catch (Exception ex)
                {
                    tran.Rollback();
                    OkErrorMessage.ShowMessage(ex);
                    return;
                }
            }
        }

        #endregion events

        #region Functions

        /// <summary>
        /// Moves a cheque to DarJaryanVosol. The status check runs first, then the record is loaded
        /// in the same context. The change is allowed only from ZemnatiTakhsisDadeShode or
        /// TasviyeNashode, and frmDarJaryanVosool must return OK before the status is written.
        /// </summary>
        private void ucgrid_OnDGhierarchyClick(object sender, EventArgs e)
        {
            if (ucgrid.CurrentRow() == null)
                return;
            DaryaftPardakht daryaft = null;
            using (var m_Context = GetDb())
            {
                if (!chekBll.GetChekStatusDaryafti(ucgrid.GetCurrentCode("ID").ToInt(), VaziatChek.DarJaryanVosol, m_Context))
                {
                    OkErrorMessage.ShowMessage(chekBll.LastOperationResult);
                    return;
                }
                daryaft = bargehBll.GetByID(ucgrid.GetCurrentCode("ID").ToInt(), m_Context);
            }

            // For example, a record whose Dom_ID_VaziatChek equals ZemnatiTakhsisDadeShode opens
            // the dialog. Any other value shows an error and leaves the status unchanged.
            if (daryaft.Dom_ID_VaziatChek == (int)VaziatChek.ZemnatiTakhsisDadeShode
                || daryaft.Dom_ID_VaziatChek == (int)VaziatChek.TasviyeNashode)
            {
                frmDarJaryanVosool frm = new frmDarJaryanVosool();
                frm.CodeDaryaftPardakht = ucgrid.GetCurrentCode("ID").ToInt();

                if (frm.ShowDialog() == DialogResult.OK)
                {
                    using (var m_Context = GetDb())
                    {
                        // The update runs in a new context after the dialog closes. If
                        // UpdateVaziatCheck returns false, no message is shown and the grid is not
                        // refreshed.
                        if (bargehBll.UpdateVaziatCheck(ucgrid.GetCurrentCode("ID").ToInt(), VaziatChek.DarJaryanVosol, m_Context))
                        {
                            OkInfoMessage.ShowMessage("وضعیت چک, با موفقیت به در جریان وصول تغییر یافت");
                            RefreshWithIds(new List<int>() { ucgrid.GetCurrentCode("ID").ToInt() });
                        }
                    }
                }
            }
            else
            {
                OkErrorMessage.ShowMessage("در وضعیت حاضر امکان تغییر وضعیت چک به در جریان وصول وجود ندارد.");
            }
        }

        /// <summary>
        /// Moves a cheque to Tasviyenashode, but only from DarJaryanVosol, through frmPasChek. If
        /// the status check throws, the exception is shown and the method still goes on to load the
        /// record.
        /// </summary>
        private void ucgrid_onGridPassClick(object sender, EventArgs e)
        {
            if (ucgrid.CurrentRow() == null)
                return;
            DaryaftPardakht daryaft = null;
            using (var m_Context = GetDb())
            {
                try
                {
                    if (!chekBll.GetChekStatusDaryafti(ucgrid.GetCurrentCode("ID").ToInt(), VaziatChek.Tasviyenashode, m_Context))
                    {
                        OkErrorMessage.ShowMessage(chekBll.LastOperationResult);
                        return;
                    }
                }
                catch (Exception ex)
                {
                    OkErrorMessage.ShowMessage(ex);
                }
                daryaft = bargehBll.GetByID(ucgrid.GetCurrentCode("ID").ToInt(), m_Context);
            }

            if (daryaft.Dom_ID_VaziatChek == (int)VaziatChek.DarJaryanVosol)
            {
                Treasury.GardeshCheque.frmPasChek frm = new Treasury.GardeshCheque.frmPasChek();
                frm.daryaftPardakht_ID = ucgrid.GetCurrentCode("ID").ToInt();
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    using (var m_Context = GetDb())
                    {
                        if (bargehBll.UpdateVaziatCheck(ucgrid.GetCurrentCode("ID").ToInt(), VaziatChek.Tasviyenashode, m_Context))
                        {
                            OkInfoMessage.ShowMessage("وضعیت چک, با موفقیت به تسویه نشده تغییر یافت");
                            RefreshWithIds(new List<int>() { ucgrid.GetCurrentCode("ID").ToInt() });
                        }
                        else
                        {
                            OkErrorMessage.ShowMessage(chekBll.LastOperationResult);
                            DialogResult = DialogResult.Cancel;
                        }
                    }
                }
            }
            else
            {
                OkErrorMessage.ShowMessage("در وضعیت حاضر امکان تغییر وضعیت چک به تسویه نشده وجود ندارد.");
            }
        }
        /// <summary>
        /// Moves a cheque to WagozariShode through frmKharjChekBeMoshtari. The change is allowed
        /// only when the stored status is ZemnatiTakhsisDadeShode or TasviyeNashode.
        /// </summary>
        private void ucgrid_OnGridCheques(object sender, EventArgs e)
        {
            if (ucgrid.CurrentRow() == null)
                return;
            DaryaftPardakht daryaft = null;
            using (var m_Context = GetDb())
            {
                try
                {
                    if (!chekBll.GetChekStatusDaryafti(ucgrid.GetCurrentCode("ID").ToInt(), VaziatChek.WagozariShode, m_Context))
                    {
                        OkErrorMessage.ShowMessage(chekBll.LastOperationResult);
                        return;
                    }
                }
                catch (Exception ex)
                {
                    OkErrorMessage.ShowMessage(ex);
                }
                daryaft = bargehBll.GetByID(ucgrid.GetCurrentCode("ID").ToInt(), m_Context);
            }

            if (daryaft.Dom_ID_VaziatChek == (int)VaziatChek.ZemnatiTakhsisDadeShode
                || daryaft.Dom_ID_VaziatChek == (int)VaziatChek.TasviyeNashode)
            {
                Treasury.GardeshCheque.frmKharjChekBeMoshtari frm = new Treasury.GardeshCheque.frmKharjChekBeMoshtari();
                frm.daryaftPardakht_ID = ucgrid.GetCurrentCode("ID").ToInt();
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    using (var m_Context = GetDb())
                    {
                        // Like the other status handlers, a successful update shows a confirmation
                        // and refreshes only this ID.
                        if (bargehBll.UpdateVaziatCheck(ucgrid.GetCurrentCode("ID").ToInt(), VaziatChek.WagozariShode, m_Context))
                        {
                            OkInfoMessage.ShowMessage("وضعیت چک, با موفقیت به واگذاری تغییر یافت");
                            RefreshWithIds(new List<int>() { ucgrid.GetCurrentCode("ID").ToInt() });
                        }
                    }
                }
            }
            else
            {
                OkErrorMessage.ShowMessage("در وضعیت حاضر امکان تغییر وضعیت چک به واگذاری وجود ندارد.");
            }
        }

        /// <summary>
        /// Moves a cheque to ZemnatiVosolShode, but only from DarJaryanVosol. FrmGardeshCheks is
        /// given the target status and the ID. The ID is read once into a local and reused for
        /// every later call.
        /// </summary>
        private void ucgrid_OnUnGardeshing(object sender, EventArgs e)
        {
            if (ucgrid.CurrentRow() == null)
                return;
            int DaryaftPardakhtId = ucgrid.GetCurrentCode("ID").ToInt();
            DaryaftPardakht daryaft = null;
            using (var m_Context = GetDb())
            {
                try
                {
                    if (!chekBll.GetChekStatusDaryafti(DaryaftPardakhtId, VaziatChek.ZemnatiVosolShode, m_Context))
                    {
                        OkErrorMessage.ShowMessage(chekBll.LastOperationResult);
                        return;
                    }
                }
                catch (Exception ex)
                {
                    OkErrorMessage.ShowMessage(ex);
                }
                daryaft = bargehBll.GetByID(DaryaftPardakhtId, m_Context);
            }

            if (daryaft.Dom_ID_VaziatChek == (int)VaziatChek.DarJaryanVosol)
            {
                var frm = new FrmGardeshCheks(VaziatChek.ZemnatiVosolShode, DaryaftPardakhtId);

                if (frm.ShowDialog() == DialogResult.OK)
                {
                    using (var m_Context = GetDb())
                    {
                        // On success, no message is shown and only this row is refreshed.
                        if (bargehBll.UpdateVaziatCheck(DaryaftPardakhtId, VaziatChek.ZemnatiVosolShode, m_Context))
                        {
                            RefreshWithIds(new List<int>() { DaryaftPardakhtId });
                        }
                    }
                }
            }
            else
            {
                OkErrorMessage.ShowMessage("در وضعیت حاضر امکان تغییر وضعیت چک به وصول شده وجود ندارد.");
            }
        }

        /// <summary>
        /// Moves a cheque to VagozariShode, but only from ZemnatiVosolShode, using FrmGardeshCheks
        /// with that target status. The checks follow the same order as the handler above.
        /// </summary>
        private void ucgrid_OnUnVosolgshing(object sender, EventArgs e)
        {
            if (ucgrid.CurrentRow() == null)
                return;
            int DaryaftPardakht_Id = ucgrid.GetCurrentCode("ID").ToInt();
            DaryaftPardakht daryaft = null;
            using (var m_Context = GetDb())
            {
                try
                {
                    if (!chekBll.GetChekStatusDaryafti(DaryaftPardakht_Id, VaziatChek.VagozariShode, m_Context))
                    {
                        OkErrorMessage.ShowMessage(chekBll.LastOperationResult);
                        return;
                    }
                }
                catch (Exception ex)
                {
                    OkErrorMessage.ShowMessage(ex);
                }
                daryaft = bargehBll.GetByID(DaryaftPardakht_Id, m_Context);
            }

            if (daryaft.Dom_ID_VaziatChek == (int)VaziatChek.ZemnatiVosolShode)
            {
                var frm = new FrmGardeshCheks(VaziatChek.VagozariShode, DaryaftPardakht_Id);

                if (frm.ShowDialog() == DialogResult.OK)
                {
                    using (var m_Context = GetDb())
                    {
                        if (bargehBll.UpdateVaziatCheck(DaryaftPardakht_Id, VaziatChek.VagozariShode, m_Context))
                        {
                            RefreshWithIds(new List<int>() { DaryaftPardakht_Id });
                        }
                    }
                }
            }
            else
            {
                OkErrorMessage.ShowMessage("در وضعیت حاضر امکان تغییر وضعیت چک به واگذار شده وجود ندارد.");
            }
        }

        /// <summary>
        /// Moves a cheque to TasviyeShode, but only from ZemnatiVosolShode. After FrmGardeshCheks
        /// returns OK, UpdateVaziatCheck writes TasviyeShode and the single row is refreshed.
        /// </summary>
        private void ucgrid_OnTasviyeClick(object sender, EventArgs e)
        {
            if (ucgrid.CurrentRow() == null)
                return;
            int DaryaftPardakht_Id = ucgrid.GetCurrentCode("ID").ToInt();
            DaryaftPardakht daryaft = null;
            using (var m_Context = GetDb())
            {
                try
                {
                    if (!chekBll.GetChekStatusDaryafti(DaryaftPardakht_Id, VaziatChek.TasviyeShode, m_Context))
                    {
                        OkErrorMessage.ShowMessage(chekBll.LastOperationResult);
                        return;
                    }
                }
                catch (Exception ex)
                {
                    OkErrorMessage.ShowMessage(ex);
                }
                daryaft = bargehBll.GetByID(DaryaftPardakht_Id, m_Context);
            }

            // Both TasviyeShode and VagozariShode need the stored status to be ZemnatiVosolShode,
            // so a cheque in that state can go either way.
            if (daryaft.Dom_ID_VaziatChek == (int)VaziatChek.ZemnatiVosolShode)
            {
                var frm = new FrmGardeshCheks(VaziatChek.TasviyeShode, DaryaftPardakht_Id);

                if (frm.ShowDialog() == DialogResult.OK)
                {
                    using (var m_Context = GetDb())
                    {
                        if (bargehBll.UpdateVaziatCheck(DaryaftPardakht_Id, VaziatChek.TasviyeShode, m_Context))
                        {
                            RefreshWithIds(new List<int>() { DaryaftPardakht_Id });
                        }
                    }
                }
            }
            else
            {
                OkErrorMessage.ShowMessage("در وضعیت حاضر امکان تغییر وضعیت چک به واگذار شده وجود ندارد.");
            }
        }
        #endregion Functions
    }
}
