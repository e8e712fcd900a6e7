/*
 * Edits one monthly salary time card for one account in a fiscal year and month, on a main tab
 * plus three grid tabs that list the same account's Mosaedeh, MazayaMoredi and KosooratMoredi
 * records. Setting MyObject fills every field and rebinds the three grids, and the Save toolbar
 * button reads the fields back into the same instance before SalaryTimecardBll adds or updates it
 * inside one database transaction. ActionType chooses between Add and Update and shows or hides
 * the grid toolbars. The two radio buttons switch between typing the values by hand and loading
 * them with btnCalculteTimecard, which reads them from the attendance data and assigns the result
 * through MyObject. Each grid-tab delete runs in its own transaction and rebinds only that grid.
 */
using ALSARIA.Common_BLL;
using ALSARIA.Controls;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.EntityView;
using ALSARIA.Human.Salary_BLL;
using ALSARIA.Human.Salary_BLL.Models;
using ALSARIA.Resource;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using MessageForms = ALSARIA.Controls.MessageForms;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ALSARIA.Human.Salary.OperationFolder.SalaryTimecardFolder
{
    public partial class frmSalaryTimecardAdd_Backup : frmBaseNew
    {
        /// <summary>
        /// Backing field for MyObject, shared with the Save handler. Save writes the form values
        /// into this instance, or into a fresh one in Insert mode, so any other mode needs it set
        /// beforehand.
        /// </summary>
        SalaryTimecard _salaryTimecard;

        /// <summary>
        /// The toolbars, grids, fiscal year control and month list are all built before ActionType
        /// is assigned, because the ActionType setter shows or hides the grid toolbars.
        /// </summary>
        public frmSalaryTimecardAdd_Backup(FormActionType action)
        {
            InitializeComponent();

            // The main toolbar carries only Save and Cancel; F2 and Escape in the KeyDown handler
            // press these same buttons.
            var buttons = new List<ToolbarButton>();
            buttons.Add(new ToolbarButton { Type = ButtonType.Save, Click = ucrtTool_btnSaveClick });
            buttons.Add(new ToolbarButton { Type = ButtonType.Cancel, Click = ucrtTool_btnCancelClicked });
            ucrtTool.Init(buttons, true, "");

            btnCalculteTimecard.Image = Images.Png(ImageType.Timecard);

            // Each grid tab gets Insert, Edit and Delete buttons. Delete is wired to the handler
            // named Selectall, which confirms and then deletes the current row.
            buttons = new List<ToolbarButton>();
            buttons.Add(new ToolbarButton { Type = ButtonType.Insert, DisplayStyle = ButtonDisplayStyle.ImageAndText, Click = btnMosaedehInsert_Click });
            buttons.Add(new ToolbarButton { Type = ButtonType.Edit, DisplayStyle = ButtonDisplayStyle.ImageAndText, Click = btnMosaedehEdit_Click });
            buttons.Add(new ToolbarButton { Type = ButtonType.Delete, DisplayStyle = ButtonDisplayStyle.ImageAndText, Click = btnMosaedehSelectall_Click });
            tbrMosaedeh.Init(buttons, false, "");

            buttons = new List<ToolbarButton>();
            buttons.Add(new ToolbarButton { Type = ButtonType.Insert, DisplayStyle = ButtonDisplayStyle.ImageAndText, Click = btnMazayaInsert_Click });
            buttons.Add(new ToolbarButton { Type = ButtonType.Edit, DisplayStyle = ButtonDisplayStyle.ImageAndText, Click = btnMazayaEdit_Click });
            buttons.Add(new ToolbarButton { Type = ButtonType.Delete, DisplayStyle = ButtonDisplayStyle.ImageAndText, Click = btnMazayaSelectall_Click });
            tbrMazayaMoredi.Init(buttons, false, "");

            buttons = new List<ToolbarButton>();
            buttons.Add(new ToolbarButton { Type = ButtonType.Insert, DisplayStyle = ButtonDisplayStyle.ImageAndText, Click = btKosooratInsert_Click });
            buttons.Add(new ToolbarButton { Type = ButtonType.Edit, DisplayStyle = ButtonDisplayStyle.ImageAndText, Click = btnKosooratEdit_Click });
            buttons.Add(new ToolbarButton { Type = ButtonType.Delete, DisplayStyle = ButtonDisplayStyle.ImageAndText, Click = btnKosooratSelectall_Click });
            tbrKosooratMoredi.Init(buttons, false, "");

            // Each grid takes its column layout from the InitGrid of its own business class. Rows
            // are supplied later by the Bind methods.
            grdMosaedeh.Initialize(new MosaedehBll(CurrentUser).InitGrid());
            grdMazayaMoredi.Initialize(new MazayaMorediBll(CurrentUser).InitGrid());
            grdKosooratMoredi.Initialize(new KosooratMorediBll(CurrentUser).InitGrid());

            // A double click on a row presses that tab's Edit button, so it follows the same path
            // as the toolbar, including the current-row check.
            grdMosaedeh.DG.RowDoubleClick += new Janus.Windows.GridEX.RowActionEventHandler(grdMosaedeh_RowDoubleClick);
            grdMazayaMoredi.DG.RowDoubleClick += new Janus.Windows.GridEX.RowActionEventHandler(grdMazayaMoredi_RowDoubleClick);
            grdKosooratMoredi.DG.RowDoubleClick += new Janus.Windows.GridEX.RowActionEventHandler(grdKosooratMoredi_RowDoubleClick);

            uctFCYear.Initialize();

            // The month list is read once through a short-lived context. cboMonth shows Title and
            // uses ID as its value, which the month check in CheckFormFields tests to be greater
            // than zero.
            using (HesabdariDBDataContext db = GetDb())
                cboMonth.DataSource = new DomainBll(CurrentUser).GetByDom_ID(1096, db);

            // Assigned last so that the setter's toolbar visibility is applied after the Init
            // calls above.
            ActionType = action;
        }

        #region Enghal Dade Ha

        /// <summary>
        /// The grid is filled only when a saved card is loaded (ID above zero) and an account is
        /// chosen; otherwise it is cleared. Rows are fetched by account ID and not by card, and the
        /// newest Tarikh is shown first.
        /// </summary>
        void BindMosaedeh()
        {
            if (MyObject == null || MyObject.ID <= 0 || tafsili.MyTafsili == null)
                grdMosaedeh.DataSource = null;
            else
            {
                var bll = new MosaedehBll(CurrentUser);
                using (HesabdariDBDataContext db = GetDb())
                    grdMosaedeh.DataSource = bll.GetAll(tafsili.MyTafsili.ID, db).OrderByDescending(a => a.Tarikh).ToList();
            }
        }

        /// <summary>
        /// Follows the same rule as BindMosaedeh for the MazayaMoredi grid: a saved card and a
        /// chosen account, rows for that account, newest Tarikh first.
        /// </summary>
        void BindMazayaMoredi()
        {
            if (MyObject == null || MyObject.ID <= 0 || tafsili.MyTafsili == null)
                grdMazayaMoredi.DataSource = null;
            else
            {
                var bll = new MazayaMorediBll(CurrentUser);
                using (HesabdariDBDataContext db = GetDb())
                    grdMazayaMoredi.DataSource = bll.GetAll(tafsili.MyTafsili.ID, db).OrderByDescending(a => a.Tarikh).ToList();
            }
        }


        /// <summary>
        /// Follows the same rule as BindMosaedeh for the KosooratMoredi grid.
        /// </summary>
        void BindKosooratMoredi()
        {
            if (MyObject == null || MyObject.ID <= 0 || tafsili.MyTafsili == null)
                grdKosooratMoredi.DataSource = null;
            else
            {
                var bll = new KosooratMorediBll(CurrentUser);
                using (HesabdariDBDataContext db = GetDb())
                    grdKosooratMoredi.DataSource = bll.GetAll(tafsili.MyTafsili.ID, db).OrderByDescending(a => a.Tarikh).ToList();
            }
        }

        #endregion

        #region Mosaedeh..

        /// <summary>
        /// Opens the Mosaedeh form in new mode and pre-fills the account when one is chosen. The
        /// grid is reloaded only when that form returns OK.
        /// </summary>
        private void btnMosaedehInsert_Click(object sender, EventArgs e)
        {
            var frm = new MosaedehFolder.FrmMosaedehAdd(false);

            if (tafsili.MyTafsili != null)
                frm.SetTafsili(tafsili.MyTafsili.ID);


            if (frm.ShowDialog() == DialogResult.OK)
                BindMosaedeh();

        }

        /// <summary>
        /// Does nothing when no row is selected. Otherwise it loads the record whose ID is the
        /// current row's Dom_ID value and opens it in edit mode.
        /// </summary>
        private void btnMosaedehEdit_Click(object sender, EventArgs e)
        {
            if (grdMosaedeh.CurrentRow() == null)
                return;

            var frm = new MosaedehFolder.FrmMosaedehAdd(true);

            using (HesabdariDBDataContext db = GetDb())
                frm.MyObject =
                  new MosaedehBll(CurrentUser).GetByID(Types.ToInt(grdMosaedeh.GetCurrentCode("Dom_ID")), db);

            if (frm.ShowDialog() == DialogResult.OK)
                BindMosaedeh();
        }

        /// <summary>
        /// Deletes the selected Mosaedeh row after a yes/no confirmation, and does nothing when no
        /// row is selected or the answer is not Yes.
        /// </summary>
        private void btnMosaedehSelectall_Click(object sender, EventArgs e)
        {
            if (grdMosaedeh.CurrentRow() == null)
                return;

            var bll = new MosaedehBll(CurrentUser);
            if (MessageForms.YesNoMessage.ShowMessage() != DialogResult.Yes)
                return;

            using (HesabdariDBDataContext db = GetDb())
            {
                // The delete commits only when the business call returns true. A false result or
                // an exception rolls back and shows the error, so the grid is reloaded only after
                // a successful commit.
                var t = db.Database.BeginTransaction();
                try
                {
                    if (bll.Delete(Types.ToInt(grdMosaedeh.GetCurrentCode("Dom_ID")), db))
                    {
                        t.Commit();
                        BindMosaedeh();
                    }
                    else
                    {
                        t.Rollback();
                        MessageForms.OkErrorMessage.ShowMessage(bll.LastOperationResult);
                        return;
                    }
                }
                catch (Exception ex)
                {
                    t.Rollback();
                    MessageForms.OkErrorMessage.ShowMessage(ex.Message);
                }
            }
        }

        #endregion Mosaedeh..

        #region MazayaMoredi..

        /// <summary>
        /// Works like the Mosaedeh insert, but for MazayaMoredi, and reloads that grid only on an
        /// OK result.
        /// </summary>
        private void btnMazayaInsert_Click(object sender, EventArgs e)
        {
            var frm = new BargehMazayaMoredi.FrmMazayaMorediAdd(false);

            if (tafsili.MyTafsili != null)
                frm.SetTafsili(tafsili.MyTafsili.ID);


            if (frm.ShowDialog() == DialogResult.OK)
                BindMazayaMoredi();

        }

        /// <summary>
        /// Loads the row's record by its Dom_ID value and opens it for editing. The grid is
        /// reloaded only when the form returns OK.
        /// </summary>
        private void btnMazayaEdit_Click(object sender, EventArgs e)
        {
            if (grdMazayaMoredi.CurrentRow() == null)
                return;

            var frm = new BargehMazayaMoredi.FrmMazayaMorediAdd(true);

            using (HesabdariDBDataContext db = GetDb())
                frm.MyObject =
                  new MazayaMorediBll(CurrentUser).GetByID(Types.ToInt(grdMazayaMoredi.GetCurrentCode("Dom_ID")), db);

            if (frm.ShowDialog() == DialogResult.OK)
                BindMazayaMoredi();
        }

        /// <summary>
        /// Confirms, then deletes the selected MazayaMoredi row in its own transaction, with the
        /// same commit-or-rollback rule as the Mosaedeh delete.
        /// </summary>
        private void btnMazayaSelectall_Click(object sender, EventArgs e)
        {
            if (grdMazayaMoredi.CurrentRow() == null)
                return;

            var bll = new MazayaMorediBll(CurrentUser);
            if (MessageForms.YesNoMessage.ShowMessage() != DialogResult.Yes)
                return;

            using (HesabdariDBDataContext db = GetDb())
            {
                var t = db.Database.BeginTransaction();
                try
                {
                    if (bll.Delete(Types.ToInt(grdMazayaMoredi.GetCurrentCode("Dom_ID")), db))
                    {
                        t.Commit();
                        BindMazayaMoredi();
                    }
                    else
                    {
                        t.Rollback();
                        MessageForms.OkErrorMessage.ShowMessage(bll.LastOperationResult);
                        return;
                    }
                }
                catch (Exception ex)
                {
                    t.Rollback();
                    MessageForms.OkErrorMessage.ShowMessage(ex);
                }
            }
        }

        #endregion MazayaMoredi..

        #region KosooratMoredi..

        /// <summary>
        /// Works like the Mosaedeh insert, but for KosooratMoredi.
        /// </summary>
        private void btKosooratInsert_Click(object sender, EventArgs e)
        {
            var frm = new BargehKosooratMoredi.FrmKosooratMorediAdd(false);

            if (tafsili.MyTafsili != null)
                frm.SetTafsili(tafsili.MyTafsili.ID);


            if (frm.ShowDialog() == DialogResult.OK)
                BindKosooratMoredi();

        }

        /// <summary>
        /// Edits the selected KosooratMoredi row, found by its Dom_ID value, and reloads the grid
        /// only on an OK result.
        /// </summary>
        private void btnKosooratEdit_Click(object sender, EventArgs e)
        {
            if (grdKosooratMoredi.CurrentRow() == null)
                return;

            var frm = new BargehKosooratMoredi.FrmKosooratMorediAdd(true);

            using (HesabdariDBDataContext db = GetDb())
                frm.MyObject =
                  new KosooratMorediBll(CurrentUser).GetByID(Types.ToInt(grdKosooratMoredi.GetCurrentCode("Dom_ID")), db);

            if (frm.ShowDialog() == DialogResult.OK)
                BindKosooratMoredi();
        }

        /// <summary>
        /// Confirms, then deletes the selected KosooratMoredi row in its own transaction,
        /// committing only when the business call succeeds.
        /// </summary>
        private void btnKosooratSelectall_Click(object sender, EventArgs e)
        {
            if (grdKosooratMoredi.CurrentRow() == null)
                return;

            var bll = new KosooratMorediBll(CurrentUser);
            if (MessageForms.YesNoMessage.ShowMessage() != DialogResult.Yes)
                return;
            using (HesabdariDBDataContext db = GetDb())
            {
                var t = db.Database.BeginTransaction();
                try
                {
                    if (bll.Delete(Types.ToInt(grdKosooratMoredi.GetCurrentCode("Dom_ID")), db))
                    {
                        t.Commit();
                        BindKosooratMoredi();
                    }
                    else
                    {
                        t.Rollback();
                        MessageForms.OkErrorMessage.ShowMessage(bll.LastOperationResult);
                        return;
                    }
                }
                catch (Exception ex)
                {
                    t.Rollback();
                    MessageForms.OkErrorMessage.ShowMessage(ex.Message);
                }

            }
        }

        #endregion KosooratMoredi..

        /// <summary>
        /// Preselects the fiscal year and leaves every other field as it is.
        /// </summary>
        public void SetFC_ID(int fcId)
        {
            uctFCYear.SelectedValue = fcId;
        }

        /// <summary>
        /// Preselects the month by its ID. An ID missing from the month list leaves the month check
        /// in CheckFormFields to reject the save.
        /// </summary>
        public void SetMonth(int id)
        {
            cboMonth.SelectedValue = id;
        }

        /// <summary>
        /// Assigning a card copies each of its values into the matching control. Assigning null
        /// clears the fields. Both branches end by rebinding the three grids.
        /// </summary>
        public SalaryTimecard MyObject
        {
            get
            {
                return _salaryTimecard;
            }
            set
            {
                // The field is stored first because the Bind calls below read MyObject.
                _salaryTimecard = value;
                if (value != null)
                {
                    // The account is set before the Bind calls, since they filter by the selected
                    // account.
                    tafsili.SetTafsili(value.Taf_ID);
                    uctFCYear.SelectedValue = value.FC_ID;
                    cboMonth.SelectedValue = value.Dom_ID_Month;
                    txtKarkard.Text = value.WorkDay.ToString();
                    // Time values go through SetShortTime on the time controls, while day counts
                    // are written as text.
                    ucttTakhirKarSal.SetShortTime(value.Delay);
                    txtMorakhasKarId.Text = value.Absence.ToString();
                    txtMorakhasD.Text = value.MissionDaily.ToString();
                    ucttMorakhas.SetShortTime(value.MissionHoury);
                    txtVaghayeKarId.Text = value.VacationRemedy.ToString();
                    txtVaghayeKar.Text = value.VacationDaily.ToString();
                    txtChandinKari.Text = value.VacationDailyWithoutSalary.ToString();
                    ucttMorakhasKari.SetShortTime(value.VacationHoury);
                    ucttVizehSheSet.SetShortTime(value.OvertimeNormal);
                    ucttVizeheJomeh.SetShortTime(value.OvertimeHoliday);
                    ucttMissionNormal.SetShortTime(value.OvertimeMissionNormal);
                    ucttMissionHoliday.SetShortTime(value.OvertimeMissionHoliday);
                    txtDescription.Text = value.Description;
                    // A card that has relations switches to the Rizeh option. Its CheckedChanged
                    // handler then disables the manual groups and shows the calculate button. A
                    // card without relations leaves the radio buttons unchanged.
                    if (value.SalaryTimecardRelations != null && value.SalaryTimecardRelations.Any())
                        rdbNameRizeh.Checked = true;
                    BindMosaedeh();
                    BindMazayaMoredi();
                    BindKosooratMoredi();
                }
                else
                {
                    // The null branch clears the account and sets the month to -1, so a save
                    // attempted right after it stops at the account check. The fiscal year
                    // selection is left unchanged.
                    tafsili.SetTafsili(0);
                    cboMonth.SelectedValue = -1;
                    txtKarkard.Text = string.Empty;
                    ucttTakhirKarSal.SetShortTime(0);
                    txtMorakhasKarId.Text = string.Empty;
                    txtMorakhasD.Text = string.Empty;
                    ucttMorakhas.SetShortTime(0);
                    txtVaghayeKarId.Text = string.Empty;
                    txtVaghayeKar.Text = string.Empty;
                    txtChandinKari.Text = string.Empty;
                    ucttMorakhasKari.SetShortTime(0);
                    ucttVizehSheSet.SetShortTime(0);
                    ucttVizeheJomeh.SetShortTime(0);
                    ucttMissionNormal.SetShortTime(0);
                    ucttMissionHoliday.SetShortTime(0);
                    ucttVizehSheSet.SetShortTime(0);
                    txtDescription.Text = string.Empty;
                    // With MyObject now null, each Bind call clears its grid.
                    BindMosaedeh();
                    BindMazayaMoredi();
                    BindKosooratMoredi();
                }
            }
        }

        FormActionType _actionType;
        /// <summary>
        /// Besides storing the mode, setting it changes the window title and, for the modes listed
        /// below, the grid toolbars.
        /// </summary>
        public override FormActionType ActionType
        {
            set
            {
                _actionType = value;
                // Only Insert gets the "new" title; every other mode, Copy included, uses the
                // plain title.
                Text = value == FormActionType.Insert ? "اطلاعات حقوق جدید" : "اطلاعات حقوق";
                switch (value)
                {
                    // A new card has no ID yet, so its grids stay empty and their toolbars are
                    // hidden and disabled.
                    case FormActionType.Insert:
                        tbrMazayaMoredi.Visible =
                        tbrMazayaMoredi.Enabled =
                        tbrKosooratMoredi.Visible =
                        tbrKosooratMoredi.Enabled =
                        tbrMosaedeh.Visible =
                        tbrMosaedeh.Enabled = false;
                        break;
                    case FormActionType.Update:
                    case FormActionType.Show:
                    case FormActionType.ShowReport:
                        tbrMazayaMoredi.Visible =
                        tbrMazayaMoredi.Enabled =
                        tbrKosooratMoredi.Visible =
                        tbrKosooratMoredi.Enabled =
                        tbrMosaedeh.Visible =
                        tbrMosaedeh.Enabled = true;
                        break;
                    // For any other mode, such as Copy, the toolbars keep whatever state they
                    // already had, while the field and the title are still updated.
                    default:
                        return;
                }
            }
            get
            {
                return _actionType;
            }
        }

        /// <summary>
        /// F2 saves, Escape cancels and F5 opens the account search. Delete and Enter act only when
        /// the grid on the selected tab has focus, so these keys typed in other controls do not
        /// delete or edit a row.
        /// </summary>
        private void frmSalaryTimecardAdd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
                ucrtTool.Button(ButtonType.Save).PerformClick();
            else if (e.KeyCode == Keys.Escape)
                ucrtTool.Button(ButtonType.Cancel).PerformClick();
            else if (e.KeyCode == Keys.F5)
                tafsili.btnSearch.PerformClick();
            else if (e.KeyCode == Keys.Delete)
            {
                // Delete presses the Delete button of the toolbar that belongs to the visible tab.
                if (tabControl1.SelectedTab == tabMosaedeh)
                {
                    if (grdMosaedeh.DG.Focused)
                        tbrMosaedeh.Button(ButtonType.Delete).PerformClick();
                }
                else if (tabControl1.SelectedTab == tabMazayaMoredi)
                {
                    if (grdMazayaMoredi.DG.Focused)
                        tbrMazayaMoredi.Button(ButtonType.Delete).PerformClick();
                }
                else if (tabControl1.SelectedTab == tabKosooratMoredi)
                {
                    if (grdKosooratMoredi.DG.Focused)
                        tbrKosooratMoredi.Button(ButtonType.Delete).PerformClick();
                }
            }
            else if (e.KeyCode == Keys.Enter)
            {
                // Enter opens the focused grid's current row through that tab's Edit button.
                if (tabControl1.SelectedTab == tabMosaedeh)
                {
                    if (grdMosaedeh.DG.Focused)
                        tbrMosaedeh.Button(ButtonType.Edit).PerformClick();
                }
                else if (tabControl1.SelectedTab == tabMazayaMoredi)
                {
                    if (grdMazayaMoredi.DG.Focused)
                        tbrMazayaMoredi.Button(ButtonType.Edit).PerformClick();
                }
                else if (tabControl1.SelectedTab == tabKosooratMoredi)
                {
                    if (grdKosooratMoredi.DG.Focused)
                        tbrKosooratMoredi.Button(ButtonType.Edit).PerformClick();
                }
            }

        }

        /// <summary>
        /// Closes with a Cancel result, so callers that check for OK do nothing.
        /// </summary>
        private void ucrtTool_btnCancelClicked(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// The checks run in order (account, then fiscal year, then month). The first one that
        /// fails shows a message, moves focus to the control that failed and returns false.
        /// </summary>
        public override bool CheckFormFields()
        {
            if (tafsili.MyTafsili == null)
            {
                MessageForms.OkErrorMessage.ShowMessage(" حساب را انتخاب کنید.");
                tafsili.Focus();
                return false;
            }
            // Any value that converts to zero or less is rejected, such as -1 after the field is
            // cleared.
            if (Types.ToInt(uctFCYear.SelectedValue) <= 0)
            {
                MessageForms.OkErrorMessage.ShowMessage("سال مالي را انتخاب کنید.");
                uctFCYear.Focus();
                return false;
            }
            if (Types.ToInt(cboMonth.SelectedValue) <= 0)
            {
                MessageForms.OkErrorMessage.ShowMessage("ماه را انتخاب کنید.");
                cboMonth.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Nothing is written unless CheckFormFields passes.
        /// </summary>
        private void ucrtTool_btnSaveClick(object sender, EventArgs e)
        {
            if (!CheckFormFields())
                return;

            // Only Insert creates a new entity. In every other mode the instance assigned through
            // MyObject is changed in place, so that instance must already be set before Save (a
            // copy's, with ID 0 from the list, is then added as a new card).
            if (ActionType == FormActionType.Insert)
                _salaryTimecard = new SalaryTimecard();

            // Taf_ID is read from the account without a null check, which relies on
            // CheckFormFields having passed.
            _salaryTimecard.Taf_ID = tafsili.MyTafsili.ID;
            _salaryTimecard.FC_ID = Types.ToInt(uctFCYear.SelectedValue);
            _salaryTimecard.Dom_ID_Month = Types.ToInt(cboMonth.SelectedValue);
            // IntegerValue is narrowed to short with an unchecked cast, so values outside -32768
            // to 32767 wrap; for example 40000 is stored as -25536.
            _salaryTimecard.WorkDay = (short)txtKarkard.IntegerValue;
            _salaryTimecard.Delay = ucttTakhirKarSal.GetShortTime();
            _salaryTimecard.Absence = (short)txtMorakhasKarId.IntegerValue;
            _salaryTimecard.MissionDaily = (short)txtMorakhasD.IntegerValue;
            _salaryTimecard.MissionHoury = ucttMorakhas.GetShortTime();
            _salaryTimecard.VacationRemedy = (short)txtVaghayeKarId.IntegerValue;
            _salaryTimecard.VacationDaily = (short)txtVaghayeKar.IntegerValue;
            _salaryTimecard.VacationDailyWithoutSalary = (short)txtChandinKari.IntegerValue;
            _salaryTimecard.VacationHoury = ucttMorakhasKari.GetShortTime();
            _salaryTimecard.OvertimeNormal = ucttVizehSheSet.GetShortTime();
            _salaryTimecard.OvertimeHoliday = ucttVizeheJomeh.GetShortTime();
            _salaryTimecard.OvertimeMissionNormal = ucttMissionNormal.GetShortTime();
            _salaryTimecard.OvertimeMissionHoliday = ucttMissionHoliday.GetShortTime();
            _salaryTimecard.Description = txtDescription.Text.Trim();

            // The business call and the commit share one context and one transaction. The form
            // closes with OK only after the commit.
            var bll = new SalaryTimecardBll(CurrentUser);

            using (HesabdariDBDataContext db = GetDb())
            {
                var t = db.Database.BeginTransaction();
                try
                {
                    // Insert and Copy go to Add and every other mode goes to Update. Both calls
                    // also get the Rizeh radio state.
                    if (ActionType == FormActionType.Insert || ActionType == FormActionType.Copy ?
                        bll.Add(_salaryTimecard, rdbNameRizeh.Checked, db)
                        :
                        bll.Update(_salaryTimecard, rdbNameRizeh.Checked, db))
                    {
                        t.Commit();
                        MessageForms.OkInfoMessage.ShowMessage();
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                    else
                    {
                        // A false result rolls back and shows the business class's
                        // LastOperationResult. The form stays open with the entered values.
                        t.Rollback();
                        MessageForms.OkErrorMessage.ShowMessage(bll.LastOperationResult);
                    }
                }
                catch (Exception ex)
                {
                    // An exception is also rolled back, and its message is shown.
                    t.Rollback();
                    MessageForms.OkErrorMessage.ShowMessage(ex.Message);
                }
            }
        }

        /// <summary>
        /// Both radio handlers call the same method, so a switch that fires both events reaches the
        /// same final state.
        /// </summary>
        private void rdbNameRizeh_CheckedChanged(object sender, EventArgs e)
        {
            CheckNameType();
        }

        private void rdbNameDetail_CheckedChanged(object sender, EventArgs e)
        {
            CheckNameType();
        }

        /// <summary>
        /// With the Detail option, the four value groups are enabled and the calculate button is
        /// hidden. With the Rizeh option, the groups are disabled and the button is shown and
        /// enabled, so the values can only come from the calculation.
        /// </summary>
        void CheckNameType()
        {
            grpKarkard.Enabled = grpMorakhasi.Enabled = grpEzafehKari.Enabled = grbOmouri.Enabled = rdbNameDetail.Checked;
            btnCalculteTimecard.Visible = btnCalculteTimecard.Enabled = !rdbNameDetail.Checked;
        }

        /// <summary>
        /// Checks the fiscal year, the month and the account, in that order, and stops at the first
        /// one missing. Then it reads the card from attendance data.
        /// </summary>
        private void btnCalculteTimecard_Click(object sender, EventArgs e)
        {
            if (Types.ToInt(uctFCYear.SelectedValue) <= 0)
            {
                MessageForms.OkErrorMessage.ShowMessage("سال مالي را انتخاب کنید");
                return;
            }

            if (Types.ToInt(cboMonth.SelectedValue) <= 0)
            {
                MessageForms.OkErrorMessage.ShowMessage("ماه را انتخاب کنید");
                return;
            }

            if (tafsili.MyTafsili == null)
            {
                MessageForms.OkErrorMessage.ShowMessage("حسابي را انتخاب کنید");
                return;
            }

            var bll = new SalaryTimecardBll(CurrentUser);
            using (HesabdariDBDataContext db = GetDb())
            {
                try
                {
                    // The result goes through the MyObject setter, which fills every field and
                    // rebinds the grids. A null result clears the form instead. On an exception,
                    // the message is shown and the fields keep their values.
                    MyObject = bll.ReadDataFromTimecard(Types.ToInt(uctFCYear.SelectedValue), Types.ToInt(cboMonth.SelectedValue), tafsili.MyTafsili.ID, db);
                }
                catch (Exception ex)
                {
                    MessageForms.OkErrorMessage.ShowMessage(ex);
                }
            }
        }

        /// <summary>
        /// When the ForEdit flag is set, the radio buttons and the calculate button are locked.
        /// </summary>
        private void frmSalaryTypeAdd_Load(object sender, EventArgs e)
        {
            if (ForEdit)
                grpName.Enabled = false;
        }

        /// <summary>
        /// A double click presses that tab's Edit button. The two handlers below do the same for
        /// their own grids.
        /// </summary>
        private void grdMosaedeh_RowDoubleClick(object sender, Janus.Windows.GridEX.RowActionEventArgs e)
        {
            tbrMosaedeh.Button(ButtonType.Edit).PerformClick();
        }

        private void grdMazayaMoredi_RowDoubleClick(object sender, Janus.Windows.GridEX.RowActionEventArgs e)
        {
            tbrMazayaMoredi.Button(ButtonType.Edit).PerformClick();
        }

        private void grdKosooratMoredi_RowDoubleClick(object sender, Janus.Windows.GridEX.RowActionEventArgs e)
        {
            tbrKosooratMoredi.Button(ButtonType.Edit).PerformClick();
        }
    }
}
