/*
 * Moves the selected received cheque between VaziatChek states and handles the view's menu,
 * keyboard, settings, printing and close events. Each state-change handler follows one path. It
 * reads the row's ID from ucGridJanusProperty1 and asks chekBll.GetChekStatusDaryafti whether the
 * target state is allowed. It then reloads the record through bargehBll.GetByID, checks its
 * current Dom_ID_VaziatChek and shows a dialog. Only on OK does it write the state and call
 * RefreshWithIds for that one id. Every database step opens its own context from GetDb and
 * disposes it straight away, so no context or transaction spans the dialogs. Other reloads are
 * done by clicking sToolbarButton4, the button that F5 also clicks.
 */
using ALSARIA.Trade.Control;
//System
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Threading;
using System.Linq;
using Janus.Windows.GridEX;
using System.Runtime;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Storage;

//Entity
using ALSARIA.Entity;
using DataGridView = System.Windows.Forms.DataGridView;
using Th = System.Threading.Thread;
using ThreadStart = System.Threading.ThreadStart;
using Keys = System.Windows.Forms.Keys;
using Control = System.Windows.Forms.Control;
using ALSARIA.Sms;
using ALSARIA.Static;
using ALSARIA.Treasury_BLL;
using ALSARIA.Utility;
using OkInfoMessage = ALSARIA.Controls.MessageForms.OkInfoMessage;
using OkErrorMessage = ALSARIA.Controls.MessageForms.OkErrorMessage;
using YesNoMessage = ALSARIA.Controls.MessageForms.YesNoMessage;
using ALSARIA.ReportGenerator;
using ALSARIA.Enums;
using ALSARIA.Treasury.ChequePardakhti;

namespace ALSARIA.Treasury.ChequeDaryafti {
  public partial class frmChekDaryaftiView : ALSARIA.Controls.frmBaseView {
    #region Action Methods

    /// <summary>
    /// Moves the current cheque to VaziatChek.Naqdshodeh. The allowed starting states are read from
    /// the freshly loaded record, not from the grid row, so a change made since the last refresh is
    /// respected.
    /// </summary>
    private void GridEvents_NaghdCheck(object sender, EventArgs e) {
      #region Checkings
      if (this.ucGridJanusProperty1.CurrentRow() == null)
        return;
      // Types.ToInt converts the row's ID cell. The same id drives the status check, the reload,
      // the dialog and the refresh.
      int pDNB_ID_Daryaft_Pardakht = Types.ToInt(this.ucGridJanusProperty1.GetCurrentCode(DaryaftPardakht.FN.ID));
      ALSARIA.Entity.DaryaftPardakht oDaryaftPardakht = null;
      using (var db = GetDb()) {
        try {
          // A false result means the target state is refused, and the reason is in
          // LastOperationResult. An exception here is only shown, and the handler then goes on to
          // the reload.
          if (!this.chekBll.GetChekStatusDaryafti(pDNB_ID_Daryaft_Pardakht, VaziatChek.Naqdshodeh, db)) {
            OkErrorMessage.ShowMessage(this.chekBll.LastOperationResult);
            return;
          }
        } catch (Exception ex) {
          OkErrorMessage.ShowMessage(ex);
        }
      }
      using (var db = GetDb())
        oDaryaftPardakht = this.bargehBll.GetByID(pDNB_ID_Daryaft_Pardakht, db);

      // Example: a record whose Dom_ID_VaziatChek equals (int)VaziatChek.Vosool opens
      // FrmGardeshCheks for Naqdshodeh. One equal to NazdeSandogh falls through to the SadorShodeh
      // message.
      if (oDaryaftPardakht.Dom_ID_VaziatChek == (int)VaziatChek.Vosool || oDaryaftPardakht.Dom_ID_VaziatChek == (int)VaziatChek.SanadAkhz) {
        ALSARIA.Treasury.GardeshCheque.FrmGardeshCheks oFrmGardeshCheks = new ALSARIA.Treasury.GardeshCheque.FrmGardeshCheks(VaziatChek.Naqdshodeh, pDNB_ID_Daryaft_Pardakht);
        DialogResult tmpDialogResult = oFrmGardeshCheks.ShowDialog();
        if (tmpDialogResult == DialogResult.OK) {
          // The state is written only after the dialog returns OK, in a new context, and only that
          // row is refreshed.
          using (var db = GetDb())
            if (bargehBll.UpdateVaziatCheck(pDNB_ID_Daryaft_Pardakht, VaziatChek.Naqdshodeh, db))
              this.RefreshWithIds(new System.Collections.Generic.List<int> { pDNB_ID_Daryaft_Pardakht });

        }
        }

      else {
          ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(ALSARIA.Entity.FarsiMessages.SadorShodeh);
        }
      #endregion

    }

    /// <summary>
    /// The same flow as the Naqdshodeh move but targeting VaziatChek.Zemanat, again allowed only
    /// from Vosool or SanadAkhz. This one reports success with SBASaraE and treats a failed update
    /// as fatal for the whole view.
    /// </summary>
    private void GridEvents_ToSanadWarrenty(object sender, EventArgs e) {
      #region Checkings
      if (this.ucGridJanusProperty1.CurrentRow() == null)
        return;
      int pDNB_ID_Daryaft_Pardakht = Types.ToInt(this.ucGridJanusProperty1.GetCurrentCode(DaryaftPardakht.FN.ID));
      ALSARIA.Entity.DaryaftPardakht oDaryaftPardakht = null;
      using (var db = GetDb()) {
        try {
          if (!this.chekBll.GetChekStatusDaryafti(pDNB_ID_Daryaft_Pardakht, VaziatChek.Zemanat, db)) {
            OkErrorMessage.ShowMessage(this.chekBll.LastOperationResult);
            return;
          }
        } catch (Exception ex) {
          OkErrorMessage.ShowMessage(ex);
        }
      }
      using (var db = GetDb())
        oDaryaftPardakht = this.bargehBll.GetByID(pDNB_ID_Daryaft_Pardakht, db);

      if (oDaryaftPardakht.Dom_ID_VaziatChek == (int)VaziatChek.Vosool || oDaryaftPardakht.Dom_ID_VaziatChek == (int)VaziatChek.SanadAkhz) {
          ALSARIA.Treasury.GardeshCheque.FrmGardeshCheks oFrmGardeshCheks = new ALSARIA.Treasury.GardeshCheque.FrmGardeshCheks(VaziatChek.Zemanat, pDNB_ID_Daryaft_Pardakht);
          DialogResult tmpDialogResult = oFrmGardeshCheks.ShowDialog();
          if (tmpDialogResult == DialogResult.OK) {
            using (var db = GetDb()) {
              if (bargehBll.UpdateVaziatCheck(pDNB_ID_Daryaft_Pardakht, VaziatChek.Zemanat, db)) {
                ALSARIA.Controls.MessageForms.OkInfoMessage.ShowMessage(ALSARIA.Entity.FarsiMessages.SBASaraE);
                this.RefreshWithIds(new System.Collections.Generic.List<int> {pDNB_ID_Daryaft_Pardakht});
              }
              else{
                ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(this.chekBll.LastOperationResult);
                  // Setting DialogResult and then calling Close ends this view itself, not just
                  // the action. A caller that opened the view with ShowDialog receives Cancel.
                  DialogResult = DialogResult.Cancel;
                this.Close();
              }
            }
          }
        }
      else {
          ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(ALSARIA.Entity.FarsiMessages.SadorShodeh);
        }
      #endregion

    }

    /// <summary>
    /// Opens the cheque's history in frmGardeshChek. It refreshes when the dialog returns OK or
    /// when its Changed flag is set, so edits saved inside the dialog appear even if it is closed
    /// another way.
    /// </summary>
    private void GridEvents_DoubleClick(object sender, EventArgs e) {
      #region Checkings
      if (this.ucGridJanusProperty1.CurrentRow() == null || this.ucGridJanusProperty1.DG.RowCount < 1)
        return;
      #endregion


      int pDNB_ID_Daryaft_Pardakht = Types.ToInt(this.ucGridJanusProperty1.GetCurrentCode(DaryaftPardakht.FN.ID));
      ALSARIA.Treasury.GardeshCheque.frmGardeshChek f = new ALSARIA.Treasury.GardeshCheque.frmGardeshChek(pDNB_ID_Daryaft_Pardakht);
      if (f.ShowDialog() == DialogResult.OK || f.Changed) {
        this.RefreshWithIds(new System.Collections.Generic.List<int> { pDNB_ID_Daryaft_Pardakht });

      }
    }
   
    private void GridEvents_CurrentRowChanged(object sender, EventArgs e) {
      Grid_SelectionChanged();
    }

    /// <summary>
    /// Common entry for the row-changed and arrow-key handlers. It returns when there is no data
    /// source or no current row.
    /// </summary>
    private void Grid_SelectionChanged() {
      #region Checkings
      if (this.ucGridJanusProperty1.DataSource == null|| this.ucGridJanusProperty1.CurrentRow()==null)
        return;
      #endregion
    }

    /// <summary>
    /// Only the Up and Down keys reach Grid_SelectionChanged. An empty grid returns before the key
    /// is examined.
    /// </summary>
    private void GridEvents_KeyUp(object sender, KeyEventArgs e) {
      if (this.ucGridJanusProperty1.DataSource == null || this.ucGridJanusProperty1.DG.RowCount == 0)
        return;
      if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
        Grid_SelectionChanged();
    }


      #region Menu

    /// <summary>
    /// Presents cheques to the bank. The current row is only a guard:
    /// BargehDaryaftBll.RasGiriChekDaryafti must succeed first, and then ids are taken from the
    /// whole loaded list.
    /// </summary>
    private void MenuEvents_ShowRasGiriChek(object sender, EventArgs e) {

      if (this.ucGridJanusProperty1.DataSource == null || this.ucGridJanusProperty1.CurrentRow() == null) {
        return;
      }

      BargehDaryaftBll objBargehDaryaftBll = new BargehDaryaftBll(UserStatic.CurrentUser);
      using (var db = GetDb())
        if (!objBargehDaryaftBll.RasGiriChekDaryafti(db)) {
          OkErrorMessage.ShowMessage(objBargehDaryaftBll.LastOperationResult);
          return;
        }
      // GetDataRows reads every row of ucGridJanusProperty1, not just the current one. Example: three rows
      // with IsRasGiri false, true and false give two ids. An empty result shows a message and
      // opens no form.
      List<int> chekIds = this.ucGridJanusProperty1.GetDataRows<ALSARIA.Treasury_BLL.Models.CheckViewDaryafti>().Where(c => c.IsRasGiri == false).Select(c => c.ID).ToList();
      if (!chekIds.Any()) {
        OkErrorMessage.ShowMessage("چکی برای ارائه به بانک یافت نشد!");
        return;
      }
      frmRasGiriChek frm = new frmRasGiriChek(true, chekIds);
      frm.ShowDialog();

    }

    #endregion

    /// <summary>
    /// Moves the cheque to VaziatChek.NaghdShodeh through frmNaghdShodanChek, allowed only from
    /// Vosool or SanadAkhz. This is a different enum member from the Naqdshodeh used by the first
    /// handler.
    /// </summary>
    private void GridEvents_UnNaghdCheck(object sender, EventArgs e) {
      #region Checkings
      if (this.ucGridJanusProperty1.CurrentRow() == null)
        return;
      int pDNB_ID_Daryaft_Pardakht = Types.ToInt(this.ucGridJanusProperty1.GetCurrentCode(DaryaftPardakht.FN.ID));
      ALSARIA.Entity.DaryaftPardakht oDaryaftPardakht = null;
      using (var db = GetDb()) {
        try {
          if (!this.chekBll.GetChekStatusDaryafti(pDNB_ID_Daryaft_Pardakht, VaziatChek.NaghdShodeh, db)) {
            OkErrorMessage.ShowMessage(this.chekBll.LastOperationResult);
            return;
          }
        } catch (Exception ex) {
          OkErrorMessage.ShowMessage(ex);
        }
      }
      using (var db = GetDb())
        oDaryaftPardakht = this.bargehBll.GetByID(pDNB_ID_Daryaft_Pardakht, db);
      #endregion 

      if (oDaryaftPardakht.Dom_ID_VaziatChek == (int)VaziatChek.Vosool || oDaryaftPardakht.Dom_ID_VaziatChek == (int)VaziatChek.SanadAkhz) {
        ALSARIA.Treasury.GardeshCheque.frmNaghdShodanChek f = new ALSARIA.Treasury.GardeshCheque.frmNaghdShodanChek();
        // The dialog is built without arguments, so the id must be set through this property
        // before ShowDialog.
        f.DaryaftPardakht_ID = pDNB_ID_Daryaft_Pardakht;
        if (f.ShowDialog() == DialogResult.OK) {
          using (var db = GetDb()) {
            var vRes = this.bargehBll.UpdateVaziatCheck(pDNB_ID_Daryaft_Pardakht, VaziatChek.NaghdShodeh, db);
            if (vRes) {
              ALSARIA.Controls.MessageForms.OkInfoMessage.ShowMessage(ALSARIA.Entity.FarsiMessages.SabtShod);
              this.RefreshWithIds(new System.Collections.Generic.List<int> { pDNB_ID_Daryaft_Pardakht });
            }
            else {
              // On a failed update, the error is shown, the view's DialogResult is set to Cancel
              // and the view closes, the same as in the Zemanat move.
              ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(this.chekBll.LastOperationResult);
                DialogResult = DialogResult.Cancel;
              this.Close();
            }

          }
        }
      }
      else {
          ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(ALSARIA.Entity.FarsiMessages.SadorShodeh);
      }
    }

    /// <summary>
    /// Removes the latest movement of the cheque after a Yes/No confirmation. The steps run in a
    /// fixed order: the GhateeShodeh check, the status check against Vosool, the confirmation, then
    /// the delete inside a transaction.
    /// </summary>
    private void GridEvents_OnReset(object sender, EventArgs e) {
      if (this.ucGridJanusProperty1.CurrentRow() == null)
        return;

      int DNB_ID_DaryaftPardakht = Types.ToInt(ucGridJanusProperty1.GetCurrentCode(DaryaftPardakht.FN.ID));
      // Unlike the other handlers, this check uses the grid cell rather than a reloaded record.
      // The cell is converted with Types.ToShort and compared to the enum cast to short.
      if (Types.ToShort(ucGridJanusProperty1.GetCurrentCode(DaryaftPardakht.FN.Dom_ID_VaziatChek)) == (short)VaziatChek.GhateeShodeh) {
        ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(ALSARIA.Entity.FarsiMessages.SanadGhateeShodeh);
        return;
      }
      using (var db = GetDb()) {
        try {
          if (!this.chekBll.GetChekStatusDaryafti(DNB_ID_DaryaftPardakht, VaziatChek.Vosool, db)) {
            OkErrorMessage.ShowMessage(this.chekBll.LastOperationResult);
            return;
          }
        } catch (Exception ex) {
          OkErrorMessage.ShowMessage(ex);
        }
      }

      if (ALSARIA.Controls.MessageForms.YesNoMessage.ShowMessage(ALSARIA.Entity.FarsiMessages.MBSyAZGVGC + System.Environment.NewLine + ALSARIA.Entity.FarsiMessages.Area, FarsiMessages.Are) != System.Windows.Forms.DialogResult.Yes)
        return;
      using (var db = GetDb()) {
        // The delete runs on the same context that began the transaction, so it joins it. Commit
        // comes before the success message and the refresh, so both happen only after the change
        // is stored.
        using (IDbContextTransaction tran = db.Database.BeginTransaction(System.Data.IsolationLevel.ReadUncommitted)) {
          try {
            this.chekBll.DeleteEndGardeshChekDaryafti(DNB_ID_DaryaftPardakht, db);

            tran.Commit();
            OkInfoMessage.ShowMessage(FarsiMessages.OperationSuccessful);
            RefreshWithIds(new System.Collections.Generic.List<int> { DNB_ID_DaryaftPardakht });
          } catch (Exception x) {
            // Rollback discards any partial delete. The grid is not refreshed on failure.
            tran.Rollback();
            OkErrorMessage.ShowMessage(x);
          }
        }
      }
    }

    /// <summary>
    /// Moves the cheque to VaziatChek.SanadAkhz. This is allowed only when the reloaded record is
    /// in NazdeSandogh, and success refreshes the row without a message.
    /// </summary>
    private void GridEvents_ToSanadAkhz(object sender, EventArgs e) {
      #region Checkings
      if (this.ucGridJanusProperty1.CurrentRow() == null)
        return;
      int pDNB_ID_Daryaft_Pardakht = Types.ToInt(this.ucGridJanusProperty1.GetCurrentCode(DaryaftPardakht.FN.ID));
      ALSARIA.Entity.DaryaftPardakht oDaryaftPardakht = null;
      using (var db = GetDb()) {
        try {
          if (!this.chekBll.GetChekStatusDaryafti(pDNB_ID_Daryaft_Pardakht, VaziatChek.SanadAkhz, db)) {
            OkErrorMessage.ShowMessage(this.chekBll.LastOperationResult);
            return;
          }
        } catch (Exception ex) {
          OkErrorMessage.ShowMessage(ex);
        }
      }

      using (var db = GetDb())
        oDaryaftPardakht = this.bargehBll.GetByID(pDNB_ID_Daryaft_Pardakht, db);

      if (oDaryaftPardakht.Dom_ID_VaziatChek == (int)VaziatChek.NazdeSandogh) {
          ALSARIA.Treasury.GardeshCheque.FrmGardeshCheks oFrmGardeshCheks = new ALSARIA.Treasury.GardeshCheque.FrmGardeshCheks(VaziatChek.SanadAkhz, pDNB_ID_Daryaft_Pardakht);
          DialogResult tmpDialogResult = oFrmGardeshCheks.ShowDialog();
          if (tmpDialogResult == DialogResult.OK) {
            using (var db = GetDb())
              if (bargehBll.UpdateVaziatCheck(pDNB_ID_Daryaft_Pardakht, VaziatChek.SanadAkhz, db))
                RefreshWithIds(new System.Collections.Generic.List<int> { pDNB_ID_Daryaft_Pardakht });
          }
      }
      else {
          ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(ALSARIA.Entity.FarsiMessages.SadorShodeh);
          }
      #endregion
    }

    /// <summary>
    /// Opens the add form prefilled from the current cheque. The record is loaded in a short-lived
    /// context, and the form receives it after that context is disposed.
    /// </summary>
    private void GridEvents_CopyCheck(object sender, EventArgs e) {
      if (this.ucGridJanusProperty1.CurrentRow() == null || this.ucGridJanusProperty1.DG.RowCount == 0)
        return;

      frmChekDaryaftiAdd frm = new frmChekDaryaftiAdd(false);
      BargehDaryaftBll objBargehDaryaftBll = new BargehDaryaftBll(UserStatic.CurrentUser);
      using (var db = GetDb()) {
        ALSARIA.Entity.DaryaftPardakht oDaryaftPardakht = objBargehDaryaftBll.GetByID(Types.ToInt(this.ucGridJanusProperty1.GetCurrentCode(DaryaftPardakht.FN.ID)), db);
        // ID, Mat_ID, Code and Bar_ID are cleared and GardesheCheks is replaced with an empty
        // list. The copy therefore carries no identity, code, link or movement history from the
        // source.
        oDaryaftPardakht.ID = 0;
        oDaryaftPardakht.Mat_ID = 0;
        oDaryaftPardakht.Code = 0;
        oDaryaftPardakht.Bar_ID = null;
        oDaryaftPardakht.GardesheCheks = new List<GardesheChek>();
        frm.MyObject = oDaryaftPardakht;
      }
      // LstInsertedId may hold several ids, and all of them are refreshed.
      if (frm.ShowDialog() == DialogResult.OK || frm.Changed) {
        this.SaveCheque(frm);
        this.RefreshWithIds(frm.LstInsertedId);
      }
    }

    #endregion

    #region Events

    private void GridEvents_New(object sender, EventArgs e) {

      // When cmbFilter1 has index 1 selected, the new cheque is flagged IsAvalDoreh before the
      // form opens. The using block disposes the form after the refresh.
      using (ALSARIA.Treasury.ChequePardakhti.frmChekDaryaftiAdd frm = new ALSARIA.Treasury.ChequePardakhti.frmChekDaryaftiAdd(false)) {
        if (this.cmbFilter1.SelectedIndex == 1)
          frm.IsAvalDoreh = true;
      
        if (frm.ShowDialog() == DialogResult.OK || frm.Changed) {
          this.SaveCheque(frm);
          this.RefreshWithIds(frm.LstInsertedId);
        }
      }

    }

    /// <summary>
    /// Each date change reruns DoSearch at once, so changing both dates runs two searches.
    /// </summary>
    private void DigitalEvents_FromDateChanged(object sender, EventArgs e) {
      DoSearch();
    }

    private void DigitalEvents_ToDateChanged(object sender, EventArgs e) {
      DoSearch();
    }

    private void GridEvents_PrintCheques(object sender, EventArgs e) {
      // Printing is skipped when cheques is null.
      if (this.cheques == null)
        return;
      PrintCheques(true);
    }

    private void PrintCheques(bool printAll) {
      #region Report
      // Every loaded row of ucGridJanusProperty1 goes to the report, not only highlighted rows. Cancelling
      // FrmSelectReport returns before any preview.
      var selectedItems = this.ucGridJanusProperty1.GetDataRows<ALSARIA.Treasury_BLL.Models.CheckViewDaryafti>().ToList();
     

      FrmSelectReport f = new FrmSelectReport(Enums.ReportType.DaryaftiChecks);
      if (f.ShowDialog() != DialogResult.OK)
        return;
      int tmpID = f.SelectedId;

      FrmReportPreview frm = new FrmReportPreview(tmpID, selectedItems, "چک های دریافتی", null);
      frm.ShowDialog();
      #endregion

    }


    /// <summary>
    /// When ForSearch is false, this clicks sToolbarButton2, the same button that F3 and Enter click.
    /// </summary>
    private void MenuEvents_Search_Click(object sender, EventArgs e) {
        #region Checking
        if (!this.ForSearch) {
            this.sToolbarButton2.PerformClick();
        }
        #endregion
    }

    #endregion

    /// <summary>
    /// After the settings form returns OK and the user answers Yes, the stored settings are
    /// reapplied through CheksLastDaySettingLoader.
    /// </summary>
    private void MenuEvents_Datagrid_Settings(object sender, EventArgs e) {
      var frm = new ALSARIA.Base.SettingManagement.frmSettings(Sanad.FN.Dom_ID_Type);
      if (frm.ShowDialog() == DialogResult.OK) {
        if (ALSARIA.Controls.MessageForms.YesNoMessage.ShowMessage(FarsiMessages.Are, FarsiMessages.Are) == DialogResult.Yes) {
          this.CheksLastDaySettingLoader();
        }
      }
    }

    /// <summary>
    /// Runs on the background thread started by CheksLastDaySettingLoader. isLastDayCashBalance is only ever
    /// set to true here, when the value is "1". lastDayCashBalanceValue receives the stored value or the fixed
    /// fallback text when no setting exists.
    /// </summary>
    private void LastDaySettingCashBalance() {
      ALSARIA.Static.SettingStatic oSettingStatic = new SettingStatic();
      using (var db = GetDb()) {
        ALSARIA.Entity.Setting s = oSettingStatic.GetUserSetting(Setting.FN.Key, Sanad.FN.Dom_ID_Type, Setting.FN.Dom_ID_Type, db);
        if (s != null && s.Value == "1")
          isLastDayCashBalance = true;
        s = oSettingStatic.GetUserSetting(Setting.FN.Key, Sanad.FN.Dom_ID_Type, Setting.FN.Dom_ID_Type, db);
        lastDayCashBalanceValue = s == null ? "[na] ناموجودی" : s.Value;
      }
      oSettingStatic = null;
    }
    
    /// <summary>
    /// Applies the stored setting to cmbFilter2 and then starts LastDaySettingCashBalance on
    /// lastDaySettingThread. Example: a stored value "3" selects 3, while a value that converts to 0 or less
    /// leaves the selection unchanged.
    /// </summary>
    private void CheksLastDaySettingLoader() {
      ALSARIA.Static.SettingStatic oSettingStatic = new SettingStatic();
      using (var db = GetDb()) {
        ALSARIA.Entity.Setting s = oSettingStatic.GetUserSetting(Setting.FN.Key, Sanad.FN.Dom_ID_Type, Setting.FN.Dom_ID_Type, db);
        oSettingStatic = null;
        if (s != null && Types.ToInt(s.Value) > 0) {
          this.cmbFilter2.SelectedValue = Types.ToInt(s.Value);
        }
      }

      lastDaySettingThread = new Th(LastDaySettingCashBalance);
      // As a background thread, it does not keep the process alive once the UI closes.
      lastDaySettingThread.IsBackground = true;
      lastDaySettingThread.Start();
    }

    /// <summary>
    /// The reload happens only once FormShown is set.
    /// </summary>
    private void frmNozoolEjbariasticView_Shown(object sender, EventArgs e) {
      if(this.FormShown)
        this.sToolbarButton4.PerformClick();
    }

    /// <summary>
    /// Maps shortcut keys to toolbar buttons. F6 matches a case but does nothing. Enter clicks
    /// sToolbarButton2 only when ucGridJanusProperty1 has focus and the view is not in ForSearch mode.
    /// </summary>
    private void BargetKeyDown(object sender, KeyEventArgs e) {
      switch (e.KeyCode) {
        case (Keys.F2):    //Add New
          this.sToolbarButton1.PerformClick();
          break;
        case (Keys.F3):    //Edit 
          this.sToolbarButton2.PerformClick();
          break;
        case (Keys.F5):    //Refresh
          this.sToolbarButton4.PerformClick();
          break;
        case (Keys.F6):    //Search!
          break;
        case Keys.F12://log 
          this.sToolbarButton7.PerformClick();
          break;
        case Keys.Delete:  //delete 
          this.sToolbarButton3.PerformClick();
          break;
        case Keys.Escape:
          this.Close();
          break;
        case Keys.Enter:
          if (this.ucGridJanusProperty1.Focused) {
            if (!ForSearch) {
              this.sToolbarButton2.PerformClick();
            }
          }
          break;
        case Keys.C:
          if (e.Control) {
            this.sToolbarButton8.PerformClick();
          }
          break;
      }

      // Control.ModifierKeys is read when the handler runs and must equal Keys.Control exactly.
      // Example: Ctrl+Shift+P gives Control|Shift and is ignored.
      if (e.KeyCode == Keys.P && Control.ModifierKeys == Keys.Control) {
        this.sToolbarButton5.PerformClick();
      }
    }

    /// <summary>
    /// Interrupt only wakes a thread blocked in a wait, sleep or join, so a running workerThread
    /// carries on until it next blocks. Any exception from Interrupt is swallowed.
    /// </summary>
    private void frmChekDaryaftiView_FormClosed(object sender, FormClosedEventArgs e) {
      if (workerThread != null && workerThread.IsAlive) {
        try {
          workerThread.Interrupt();
        } catch {
          //do Nothing!!!!!
        }
      }
      cheques = filteredCheques = null;
      this.ucGridJanusProperty1.DataSource = null;
      // GetTotalMemory(true) forces a garbage collection before returning, so the cleared data can
      // be reclaimed.
      GC.GetTotalMemory(true);
      GC.GetTotalMemory(true);
    }

    private void toolStrip_MenuNew_SizeChanged() {
      if(this.FormShown)
        this.sToolbarButton4.PerformClick();
    }
    private void ToolStrip_SizeChanged() {
      if (this.FormShown)
        this.sToolbarButton4.PerformClick();
    }

    /// <summary>
    /// Unlike the size-change handlers, this one reloads without checking FormShown.
    /// </summary>
    private void cmbAvalDoreh_SelectedIndexChanged(object sender, EventArgs e) {
      this.sToolbarButton4.PerformClick();
    }

    private void RefreshIfShown() {
      if (this.FormShown)
        this.sToolbarButton4.PerformClick();
    }

    /// <summary>
    /// components is disposed only on an explicit dispose, never from the finalizer path. The base
    /// class is disposed afterwards.
    /// </summary>
    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
  }
}
