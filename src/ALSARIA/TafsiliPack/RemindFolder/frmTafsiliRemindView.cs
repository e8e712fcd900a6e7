/*
 * Lists reminder records in a grid filtered by financial cycle, organization and an optional
 * tafsili, and lets the user add, edit and delete them. RefreshDG copies the three filter values
 * into fields on the UI thread, shows the grid's loading state and starts a background thread.
 * LoadDataForDGThread queries through TafsiliRemindBll and marshals ShowData back to the UI thread
 * to bind the result. Changing either dropdown, the Refresh button, F5, and an add, edit or delete
 * all end in RefreshDG. On load, permissions decide which toolbar buttons are shown before the
 * first load is triggered.
 */
using ALSARIA.Authentication_BLL;
using ALSARIA.Common_BLL;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using ALSARIA.Static;
using ALSARIA.TafsiliPack_BLL.Models;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using Microsoft.EntityFrameworkCore.Storage;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using static ALSARIA.Common_BLL.Core.Enums;


namespace ALSARIA.TafsiliPack.RemindFolder
{
    public class frmTafsiliRemindView : frmBaseView
    {
        /// <summary>
        /// Most recently loaded rows. The background load writes it, ShowData reads it on the UI
        /// thread, and closing the form sets it to null.
        /// </summary>
        private List<TafsiliRemindView> remindList;

        private Thread t1;
        /// <summary>
        /// Holds the latest load thread. Each RefreshDG replaces it, so closing the form interrupts
        /// only the most recent load.
        /// </summary>
        private Thread t2;

        public frmTafsiliRemindView(bool forSearch) : this(0, forSearch)
        {
        }

        /// <summary>
        /// A tafId above zero presets the tafsili filter, and the one-argument constructor passes 0
        /// so nothing is preset. ForSearch is set after InitForm, so it holds the caller's value
        /// once construction ends.
        /// </summary>
        public frmTafsiliRemindView(long tafId, bool forSearch)
        {
            InitializeComponent();
            InitForm();
            ForSearch = forSearch;
            if (tafId > 0)
            {
                ucTafsili.SetTafsili(tafId);
            }
        }

        /// <summary>
        /// Signature used to marshal ShowData onto the grid's UI thread through Invoke.
        /// </summary>
        private delegate void delVoid();


        /// <summary>
        /// Filter values captured by RefreshDG on the UI thread, so the background load reads these
        /// fields instead of touching controls. _tafId is 0 when no tafsili is chosen.
        /// </summary>
        private int _prId;
        private int _rgId;
        private long _tafId;

        /// <summary>
        /// Sets up the toolbar shortcuts, the grid layout from TafsiliRemindBll.InitGrid and the
        /// event wiring. The change handlers are attached after both dropdowns are initialized, so
        /// from then on each change of cycle or organization starts a reload.
        /// </summary>
        void InitForm()
        {
            ucCycle.Initialize();
            ucOrganizationCenterView.Initialize();

            List<ToolbarButton> toolStripItems = new List<ToolbarButton>();
            toolStripItems.Add(new ToolbarButton() { Type = ButtonType.New, Shortcut = "F2", Click = btnAddTafsili_Click });
            toolStripItems.Add(new ToolbarButton() { Type = ButtonType.Edit, Shortcut = "F3", Click = toolbtnEdit_Click });
            toolStripItems.Add(new ToolbarButton() { Type = ButtonType.Delete, Shortcut = "Delete", Click = toolbtnDelete_Click });
            toolStripItems.Add(new ToolbarButton() { Type = ButtonType.Refresh, Shortcut = "F5", Click = toolbtnSearch_Click });

            ucMainButton.Init(toolStripItems, true, "");

            ucCycle.drp.SelectedValueChanged += CboGroupUp_SelectedIndexChanged;
            ucOrganizationCenterView.drp.SelectedValueChanged += CboGroupDown_SelectedIndexChanged;

            ucGridView.Initialize(new TafsiliRemindBll(CurrentUser).InitGrid());
            ucGridView.DG.DoubleClick += DG_DoubleClick;
            ForSearch = ForSearch;


        }

        private void CboGroupDown_SelectedIndexChanged(object sender, EventArgs e)
        {
            RefreshDG();
        }

        private void CboGroupUp_SelectedIndexChanged(object sender, EventArgs e)
        {
            RefreshDG();
        }



        /// <summary>
        /// Binds a copy of remindList and does nothing while it is null.
        /// </summary>
        private void FillGrid()
        {
            if (remindList != null)
                ucGridView.DataSource = remindList.ToList();
        }

        private void ShowData()
        {
            ucGridView.DataSource = remindList.ToList();
            FillGrid();
            ucGridView.HideLoading();
            ucMainButton.Button(ButtonType.Refresh).Enabled = true;
        }

        /// <summary>
        /// Runs on the background thread started by RefreshDG. A failed query shows the error and
        /// publishes an empty list, so the grid still leaves its loading state.
        /// </summary>
        public void LoadDataForDGThread()
        {
            TafsiliRemindBll tafsiliBll = new TafsiliRemindBll(UserStatic.CurrentUser);
            // Each load fills its own list and assigns it once, so a list that another load has
            // already published is never emptied.
            List<TafsiliRemindView> loadedList;
            try
            {
                using (HesabdariDBDataContext db = this.GetDb())
                {
                    loadedList = tafsiliBll.GetAllView(_prId, _rgId, _tafId, db);
                }
            }
            catch (Exception ex)
            {
                OkErrorMessage.ShowMessage(ex);
                loadedList = new List<TafsiliRemindView>();
            }
            remindList = loadedList;

            // Controls may only be touched on the thread that created them, so binding goes
            // through Invoke. The dispose check skips this when the form closed while the query
            // was running.
            if (!Disposing && !IsDisposed)
                ucGridView.Invoke(new delVoid(ShowData));
        }

        /// <summary>
        /// Expects both dropdowns to have a selected value, because ToString is called on it
        /// directly. The filter fields are written before the thread starts, so the new load sees
        /// this call's values.
        /// </summary>
        public override void RefreshDG()
        {
            _prId = Types.ToInt(ucCycle.drp.SelectedValue.ToString());
            _rgId = Types.ToInt(ucOrganizationCenterView.drp.SelectedValue.ToString());


            _tafId = ucTafsili.MyTafsili != null ? ucTafsili.MyTafsili.ID : 0;

            ucGridView.ShowLoading();



            t2 = new Thread(LoadDataForDGThread);
            t2.IsBackground = true;
            t2.Start();

        }
        /// <summary>
        /// For each reminder action it looks up the permission record by name and makes the
        /// matching button visible and enabled only when a record exists and IsAllowed is true. Add
        /// maps to New, Edit to Edit, Delete to Delete and View to Refresh, so a missing record
        /// hides its button.
        /// </summary>
        public override void CheckMahdoodiat()
        {
            List<MahdoodiatNameIsAllowedView> session_OListView;
            MahdoodiatBll mahdoodiatBll = new MahdoodiatBll(UserStatic.CurrentUser);
            using (HesabdariDBDataContext db = this.GetDb())
            {
                session_OListView = mahdoodiatBll.GetMahdoodiatView(OperationSystem.Tafsili, db);

            }
            MahdoodiatNameIsAllowedView checkMahdoodiatValue =
                session_OListView.FirstOrDefault(a => a.Name.Equals(ActionID.Remind_Add.ToString()));
            ucMainButton.Button(ButtonType.New).Enabled = ucMainButton.Button(ButtonType.New).Visible = checkMahdoodiatValue != null && checkMahdoodiatValue.IsAllowed;

            checkMahdoodiatValue = session_OListView.FirstOrDefault(a => a.Name.Equals(ActionID.Remind_Edit.ToString()));
            ucMainButton.Button(ButtonType.Edit).Enabled = ucMainButton.Button(ButtonType.Edit).Visible = checkMahdoodiatValue != null && checkMahdoodiatValue.IsAllowed;

            checkMahdoodiatValue = session_OListView.FirstOrDefault(a => a.Name.Equals(ActionID.Remind_Delete.ToString()));
            ucMainButton.Button(ButtonType.Delete).Enabled = ucMainButton.Button(ButtonType.Delete).Visible = checkMahdoodiatValue != null && checkMahdoodiatValue.IsAllowed;

            checkMahdoodiatValue = session_OListView.FirstOrDefault(a => a.Name.Equals(ActionID.Remind_Reports.ToString()));
            checkMahdoodiatValue = session_OListView.FirstOrDefault(a => a.Name.Equals(ActionID.Remind_View.ToString()));
            ucMainButton.Button(ButtonType.Refresh).Enabled = ucMainButton.Button(ButtonType.Refresh).Visible = checkMahdoodiatValue != null && checkMahdoodiatValue.IsAllowed;
        }

        /// <summary>
        /// Passes the current tafsili filter on to the add form. The grid is reloaded on OK, and
        /// also when the form reports Changed, which covers changes saved before the dialog was
        /// cancelled.
        /// </summary>
        private void btnAddTafsili_Click(object sender, EventArgs e)
        {
            frmTafsiliRemindAdd frmAdd = new frmTafsiliRemindAdd(false);

            if (ucTafsili.MyTafsili != null)
            {
                frmAdd.ucTafsili.SetTafsili(ucTafsili.MyTafsili.ID);
            }

            if (frmAdd.ShowDialog() == DialogResult.OK || frmAdd.Changed == true)
            {
                RefreshDG();
            }
            frmAdd.Dispose();
        }

        /// <summary>
        /// Needs a bound grid and a current row. The record is fetched by its ID column in a
        /// short-lived context that is disposed before the dialog opens.
        /// </summary>
        private void toolbtnEdit_Click(object sender, EventArgs e)
        {
            if (ucGridView.DataSource == null || ucGridView.CurrentRow() == null) return;

            int id = Types.ToInt(ucGridView.GetCurrentCode("ID"));
            frmTafsiliRemindAdd frmEdit = new frmTafsiliRemindAdd(true);
            using (HesabdariDBDataContext db = this.GetDb())
            {
                frmEdit.MyObject = new TafsiliRemindBll(UserStatic.CurrentUser).GetByID(id, db);
            }
            if (frmEdit.ShowDialog() == DialogResult.OK || frmEdit.Changed == true)
            {
                RefreshDG();
            }
            frmEdit.Dispose();
        }
        /// <summary>
        /// Permissions are applied first, then the first load runs through the Refresh button,
        /// which InitForm wired to toolbtnSearch_Click and so to RefreshDG.
        /// </summary>
        private void frmTafsiliRemindView_Load(object sender, EventArgs e)
        {
            CheckMahdoodiat();
            ucMainButton.Button(ButtonType.Refresh).PerformClick();
        }
        void toolbtnSearch_Click(object sender, EventArgs e)
        {
            RefreshDG();
        }
        /// <summary>
        /// A second confirmation appears only when more than one row is selected. All deletes share
        /// one transaction: with three rows selected the user answers two prompts, Delete runs
        /// three times and one Commit follows. A failure at any row rolls back every delete and
        /// leaves the grid as it was.
        /// </summary>
        private void toolbtnDelete_Click(object sender, EventArgs e)
        {
            if (ucGridView.CurrentRow() == null) return;
            if (YesNoMessage.ShowMessage("آیا برای حذف یادآوری مطمئنید؟", "تایید حذف") == DialogResult.Yes)
            {
                var values = ucGridView.SelectedRows<TafsiliRemindView>();

                if (values.Count > 1)
                    if (YesNoMessage.ShowMessage("تعداد " + values.Count + " یادآوری برای حذف انتخاب شده است" + Environment.NewLine + "آیا برای حذف یادآوری های انتخاب شده مطمئنید؟", "تایید حذف") != DialogResult.Yes)
                        return;

                TafsiliRemindBll tafsiliRemindBLL = new TafsiliRemindBll(UserStatic.CurrentUser);

                using (HesabdariDBDataContext db = this.GetDb())
                {
                    IDbContextTransaction dbTransaction = db.Database.BeginTransaction();
                    try
                    {
                        foreach (TafsiliRemindView item in values)
                        {
                            tafsiliRemindBLL.Delete(item.ID, db);
                        }

                        dbTransaction.Commit();
                        RefreshDG();
                    }
                    catch (Exception ex)
                    {
                        dbTransaction.Rollback();

                        OkErrorMessage.ShowMessage(ex);
                    }
                }
            }
        }

        /// <summary>
        /// Keys forward to the toolbar buttons rather than to the handlers. Enter edits only when
        /// the grid has focus and the form is not in search mode.
        /// </summary>
        private void frmTafsiliRemindView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
                ucMainButton.Button(ButtonType.New).PerformClick();
            if (e.KeyCode == Keys.F3)
                ucMainButton.Button(ButtonType.Edit).PerformClick();
            if (e.KeyCode == Keys.Delete)
                ucMainButton.Button(ButtonType.Delete).PerformClick();
            if (e.KeyCode == Keys.F5)
                ucMainButton.Button(ButtonType.Refresh).PerformClick();
            if (e.KeyCode == Keys.Escape)
                this.Close();
            if (e.KeyCode == Keys.Enter)
                if (ucGridView.Focused)
                    if (!ForSearch)
                        ucMainButton.Button(ButtonType.Edit).PerformClick();
        }
        /// <summary>
        /// In search mode a double-click does nothing here.
        /// </summary>
        private void DG_DoubleClick(object sender, EventArgs e)
        {
            if (!ForSearch)
                ucMainButton.Button(ButtonType.Edit).PerformClick();
        }

        private void RefreshSearch()
        {
            RefreshDG();
        }

        /// <summary>
        /// The empty catches swallow the exception from t2.Interrupt when RefreshDG never ran and
        /// t2 is still null. GetTotalMemory(true) forces a garbage collection before it returns.
        /// </summary>
        private void frmTafsiliRemindView_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            { if (t1 != null && t1.IsAlive)t1.Interrupt(); }
            catch { }
            try
            { t2.Interrupt(); }
            catch { }
            remindList = null;
            ucGridView.DataSource = null;
            System.GC.GetTotalMemory(true);
            System.GC.GetTotalMemory(true);
        }

        private IContainer components = null;
        private GroupBox grpFilter;
        private TableLayoutPanel tlpMain;
        private ucGridJanusProperty ucGridView;
        private TableLayoutPanel tlpFilter;
        private ucFinance_CycleProperty ucCycle;
        private ucOrganizationProperty ucOrganizationCenterView;
        private ucTafsiliProperty ucTafsili;
        private ucToolbarProperty ucMainButton;

        /// <summary>
        /// Disposes designer components before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The toolbar is docked at the top, and tlpMain holds the filter group in a 100-pixel row
        /// with the grid filling the rest. In the filter table, cycle sits at column 0 row 0,
        /// organization at column 0 row 1 and tafsili at column 1 row 0. It also wires the Load,
        /// KeyDown and FormClosed handlers.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmTafsiliRemindView));
            this.grpFilter = new GroupBox();
            this.tlpFilter = new TableLayoutPanel();
            this.ucTafsili = new ucTafsiliProperty();
            this.ucOrganizationCenterView = new ucOrganizationProperty();
            this.ucCycle = new ucFinance_CycleProperty();
            this.tlpMain = new TableLayoutPanel();
            this.ucGridView = new ucGridJanusProperty();
            this.ucMainButton = new ucToolbarProperty();
            this.grpFilter.SuspendLayout();
            this.tlpFilter.SuspendLayout();
            this.tlpMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpFilter
            // 
            this.grpFilter.Controls.Add(this.tlpFilter);
            this.grpFilter.Dock = DockStyle.Fill;
            this.grpFilter.Location = new Point(3, 3);
            this.grpFilter.Name = "grpFilter";
            this.grpFilter.Size = new Size(650, 94);
            this.grpFilter.TabIndex = 4;
            this.grpFilter.TabStop = false;
            this.grpFilter.Text = "";
            // 
            // tlpFilter
            // 
            this.tlpFilter.ColumnCount = 2;
            this.tlpFilter.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 350F));
            this.tlpFilter.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tlpFilter.Controls.Add(this.ucTafsili, 1, 0);
            this.tlpFilter.Controls.Add(this.ucOrganizationCenterView, 0, 1);
            this.tlpFilter.Controls.Add(this.ucCycle, 0, 0);
            this.tlpFilter.Dock = DockStyle.Fill;
            this.tlpFilter.Location = new Point(3, 19);
            this.tlpFilter.Name = "tlpFilter";
            this.tlpFilter.RowCount = 3;
            this.tlpFilter.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tlpFilter.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tlpFilter.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tlpFilter.Size = new Size(644, 72);
            this.tlpFilter.TabIndex = 0;
            // 
            // ucTafsili
            // 
            this.ucTafsili.AI_ID_Moin = 0;
            this.ucTafsili.btnText = "F5";
            this.ucTafsili.Changed = false;
            this.ucTafsili.ChangedTafsili = false;
            this.ucTafsili.Dock = DockStyle.Fill;
            this.ucTafsili.FC_ID = 0;
            this.ucTafsili.Font = new Font(this.Font.FontFamily, 9F, FontStyle.Regular, GraphicsUnit.Point);
            this.ucTafsili.LabelText = "";
            this.ucTafsili.lblText = "";
            this.ucTafsili.Location = new Point(3, 3);
            this.ucTafsili.lstColumnsSize = new int[] { 150, 100, 54 };
            this.ucTafsili.MyBankAccount = null;
            this.ucTafsili.MyCompany = null;
            this.ucTafsili.MyCost = null;
            this.ucTafsili.MyPeople = null;
            this.ucTafsili.MySandoogh = null;
            this.ucTafsili.MyService = null;
            this.ucTafsili.MyTafsili = null;
            this.ucTafsili.Name = "ucTafsili";
            this.ucTafsili.NoeHesabPeriod = NoeHesab.Tafsili;
            this.ucTafsili.NoeHesabTafsiliList = (List<NoeHesab>)resources.GetObject("ucTafsili.NoeHesabTafsiliList");
            this.ucTafsili.Pro_ID_VahedMali = 0;
            this.ucTafsili.RightToLeft = RightToLeft.Yes;
            this.ucTafsili.ShowRemind = false;
            this.ucTafsili.Size = new Size(288, 26);
            this.ucTafsili.TabIndex = 26;
            this.ucTafsili.ToDate = 0;
            this.ucTafsili.txtText = "";
            this.ucTafsili.txtWaterMarkText = "";
            // 
            // ucOrganizationCenterView
            // 
            this.ucOrganizationCenterView.AddBlankRow = false;
            this.ucOrganizationCenterView.Changed = false;
            this.ucOrganizationCenterView.Dock = DockStyle.Fill;
            this.ucOrganizationCenterView.Font = new Font(this.Font.FontFamily, 9F, FontStyle.Regular, GraphicsUnit.Point);
            this.ucOrganizationCenterView.LableText = "";
            this.ucOrganizationCenterView.Location = new Point(298, 35);
            this.ucOrganizationCenterView.lstColumnsSize = new int[] { 100 };
            this.ucOrganizationCenterView.Margin = new Padding(4, 3, 4, 3);
            this.ucOrganizationCenterView.Name = "ucOrganizationCenterView";
            this.ucOrganizationCenterView.RightToLeft = RightToLeft.Yes;
            this.ucOrganizationCenterView.SelectedOrganization = null;
            this.ucOrganizationCenterView.SelectedValue = null;
            this.ucOrganizationCenterView.Size = new Size(342, 26);
            this.ucOrganizationCenterView.TabIndex = 3;
            // 
            // ucCycle
            // 
            this.ucCycle.AddBlankRow = false;
            this.ucCycle.Changed = false;
            this.ucCycle.DisplayMember = "";
            this.ucCycle.Dock = DockStyle.Fill;
            this.ucCycle.Font = new Font(this.Font.FontFamily, 9F, FontStyle.Regular, GraphicsUnit.Point);
            this.ucCycle.LableText = "";
            this.ucCycle.Location = new Point(297, 3);
            this.ucCycle.lstColumnsSize = new int[] { 100 };
            this.ucCycle.Name = "ucCycle";
            this.ucCycle.RightToLeft = RightToLeft.Yes;
            this.ucCycle.SelectedValue = null;
            this.ucCycle.SelectedYear = null;
            this.ucCycle.Size = new Size(344, 26);
            this.ucCycle.TabIndex = 4;
            // 
            // tlpMain
            // 
            this.tlpMain.ColumnCount = 1;
            this.tlpMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tlpMain.Controls.Add(this.ucGridView, 0, 1);
            this.tlpMain.Controls.Add(this.grpFilter, 0, 0);
            this.tlpMain.Dock = DockStyle.Fill;
            this.tlpMain.Location = new Point(0, 34);
            this.tlpMain.Name = "tlpMain";
            this.tlpMain.RowCount = 2;
            this.tlpMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 100F));
            this.tlpMain.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tlpMain.Size = new Size(656, 399);
            this.tlpMain.TabIndex = 5;
            // 
            // ucGridView
            // 
            this.ucGridView.Changed = false;
            this.ucGridView.DataSource = null;
            this.ucGridView.Dock = DockStyle.Fill;
            this.ucGridView.Font = new Font(this.Font.FontFamily, 9F, FontStyle.Regular, GraphicsUnit.Point);
            this.ucGridView.Location = new Point(4, 103);
            this.ucGridView.Margin = new Padding(4, 3, 4, 3);
            this.ucGridView.Name = "ucGridView";
            this.ucGridView.NextControlForSendingFocuse = null;
            this.ucGridView.PrintSettings = null;
            this.ucGridView.RightToLeft = RightToLeft.Yes;
            this.ucGridView.ShowColumnHeader = true;
            this.ucGridView.ShowFilterBar = true;
            this.ucGridView.ShowGroupBox = true;
            this.ucGridView.ShowGroupTotal = true;
            this.ucGridView.ShowLblSelectAll = false;
            this.ucGridView.ShowRowHeader = true;
            this.ucGridView.ShowToolBar = true;
            this.ucGridView.ShowTotalRow = true;
            this.ucGridView.Size = new Size(648, 293);
            this.ucGridView.TabIndex = 1;
            // 
            // ucMainButton
            // 
            this.ucMainButton.Changed = false;
            this.ucMainButton.Dock = DockStyle.Top;
            this.ucMainButton.Font = new Font(this.Font.FontFamily, 9F, FontStyle.Regular, GraphicsUnit.Point);
            this.ucMainButton.Location = new Point(0, 0);
            this.ucMainButton.Margin = new Padding(0);
            this.ucMainButton.Name = "ucMainButton";
            this.ucMainButton.RightToLeft = RightToLeft.Yes;
            this.ucMainButton.Size = new Size(656, 34);
            this.ucMainButton.TabIndex = 43;
            // 
            // frmTafsiliRemindView
            // 
            this.AutoScaleDimensions = new SizeF(7F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(656, 433);
            this.Controls.Add(this.tlpMain);
            this.Controls.Add(this.ucMainButton);
            this.Name = "frmTafsiliRemindView";
            this.Text = "";
            this.FormClosed += new FormClosedEventHandler(this.frmTafsiliRemindView_FormClosed);
            this.Load += new EventHandler(this.frmTafsiliRemindView_Load);
            this.KeyDown += new KeyEventHandler(this.frmTafsiliRemindView_KeyDown);
            this.grpFilter.ResumeLayout(false);
            this.tlpFilter.ResumeLayout(false);
            this.tlpMain.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
