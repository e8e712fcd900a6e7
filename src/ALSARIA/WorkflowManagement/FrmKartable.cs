/*
 * A Windows Forms screen that lists workflow items for a chosen financial year, organization, user
 * and date range in a grid, and opens the form linked to the selected item. Form load, the refresh
 * button, F5 and a change of user all reload the grid through ViewChanged, which checks the
 * filters, queries KartableBll and restores the previous row position. Opening an item (toolbar,
 * grid double-click or F2) goes through btnEdit_Click. It looks up the row's TaskDependency, loads
 * the named form through HIAssembly and shows it modally. It then records the view time through
 * ReferralBll and reloads the grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.EntityView;
using ALSARIA.Resource;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using ALSARIA.WorkflowManagement_BLL;
using ALSARIA.Static;

namespace ALSARIA.WorkflowManagement
{
    public class FrmKartable : frmBaseView
    {
        /// <summary>
        /// Assigned only after ucToolbar.Init, by looking up the button named "Edit"; grid
        /// double-click and F2 reach the edit logic by calling PerformClick on it.
        /// </summary>
        private ToolStripButton btnEdit;
        private IContainer components = null;
        private ucGridJanusProperty ucGrid;
        private TableLayoutPanel tableLayoutPanel1;
        private ucKarbaranProperty ucKarbaran;
        private ucOrganizationProperty ucOrganization;
        private ucFinance_CycleProperty ucFinanceCycle;
        private ucTarikhAzElaProperty ucTarikhAzEla;
        private ucToolbarProperty ucToolbar;

        #region init

        public FrmKartable()
        {
            InitializeComponent();

            #region initForm
            // Each entry maps a data field name to a grid column header. The first entry has a
            // blank field name. All widths are set to 100 before ucGrid.Initialize.
            List<IntializeGrid> lstColumns = new List<IntializeGrid>();

            lstColumns.Add(new IntializeGrid { NameEnglishCol = " ", NameFarsiCol = "مرتبت" });
            lstColumns.Add(new IntializeGrid { NameEnglishCol = "Name", NameFarsiCol = "نام و نام خانوادگی" });
            lstColumns.Add(new IntializeGrid { NameEnglishCol = "DateTime_FarsiView", NameFarsiCol = "تاریخ ارجاع" });
            lstColumns.Add(new IntializeGrid { NameEnglishCol = "SendNameFull", NameFarsiCol = "ارجاع دهنده" });
            lstColumns.Add(new IntializeGrid { NameEnglishCol = "SendComment", NameFarsiCol = "متن ارجاع" });
            lstColumns.Add(new IntializeGrid { NameEnglishCol = "TimeofSubmission", NameFarsiCol = "تاریخ واقعی ارجاع" });
            lstColumns.Add(new IntializeGrid { NameEnglishCol = "TimeofReading", NameFarsiCol = "تاریخ مشاهده" });
            lstColumns.Add(new IntializeGrid { NameEnglishCol = "RowComment", NameFarsiCol = "توضیحات" });
            lstColumns.Add(new IntializeGrid { NameEnglishCol = "IsFinished", NameFarsiCol = "خاتمه یافته" });
            lstColumns.Add(new IntializeGrid { NameEnglishCol = "TaskDependency_Title", NameFarsiCol = "فرم" });
            lstColumns.Add(new IntializeGrid { NameEnglishCol = "ReferralDate_Farsi", NameFarsiCol = "تاریخ ارجاع" });
            lstColumns.Add(new IntializeGrid { NameEnglishCol = "Referral_Title", NameFarsiCol = "عنوان ارجاع" });

            foreach (IntializeGrid _intializeGrid in lstColumns)
                _intializeGrid.Width = 100;

            ucGrid.Initialize(lstColumns);

            ucGrid.DG.DoubleClick += new EventHandler(Edit_Click);

            #region Toolbar
            List<ToolbarButton> buttons = new List<ToolbarButton>();


            buttons.Add(new ToolbarButton() { Type = ButtonType.Refresh, Click = new Action<object, EventArgs>(btnRefresh_Click) });
            buttons.Add(new ToolbarButton()
            {
                Type = ButtonType.btnEdit,
                Title = Language._("باز کردن فرم"),
                Name = "Edit",
                Click = new Action<object, EventArgs>(btnEdit_Click),
                Image = Images.Png(ImageType.btnEdit)
            });
            // Init must run before the Button("Edit") lookup below, which finds the button by the
            // Name "Edit" set above.
            ucToolbar.Init(buttons, true);

            btnEdit = ucToolbar.Button("Edit") as ToolStripButton;

            #endregion

            // ViewChanged refuses to query until both of these selectors have a selection.
            ucFinanceCycle.Initialize();
            ucOrganization.Initialize();

            #endregion initForm

        }

        private void Edit_Click(object sender, EventArgs e)
        {
            btnEdit.PerformClick();
        }

        #endregion init

        #region btn Event

        #region Filter
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            ViewChanged();
        }
        #endregion Filter

        /// <summary>
        /// Checks year, organization and the user list in that order and stops at the first one
        /// missing, with a message and no query. The user filter becomes a one-element list only
        /// when the selected value converts to a positive int. For example, 7 gives {7}, while 0
        /// (the initial value, with AddBlankRow on) gives an empty list.
        /// </summary>
        private void ViewChanged()
        {
            if (ucFinanceCycle.SelectedYear == null)
            {
                OkErrorMessage.ShowMessage(" سال مالی را انتخاب نمایید.");
                return;
            }


            if (ucOrganization.SelectedOrganization == null)
            {
                OkErrorMessage.ShowMessage(" شرکت / سازمان را انتخاب نمایید.");
                return;
            }


            if (ucKarbaran.DataSource == null)
            {
                OkErrorMessage.ShowMessage("کاربر که میخواهید کارتابل وی نمایش داده شود را انتخاب کنید.");
                return;
            }

            List<int> lstCycles = new List<int> { ucFinanceCycle.SelectedYear.ID };
            List<int> lstOrganizations = new List<int> { ucOrganization.SelectedOrganization.ID };

            List<int> lstReferalUsers = new List<int>();
            if (Types.ToInt(ucKarbaran.SelectedValue) > 0)
                lstReferalUsers = new List<int>() { Types.ToInt(ucKarbaran.SelectedValue) };
            else
                lstReferalUsers = new List<int>();

            int tarikhAz = ucTarikhAzEla.dtTarikhAz.GetIntegerDate();
            int tarikhEla = ucTarikhAzEla.dtTarikhEla.GetIntegerDate();

            // Captured before DataSource is cleared so the cursor can return to the same index
            // after reloading; -1 means no row was current, and the move is skipped.
            int rowIndex = ucGrid.GetRowIndex();
            ucGrid.DataSource = null;
            KartableBll bll = new KartableBll(UserStatic.CurrentUser);
            // The data context lives only for this one query.
            using (HesabdariDBDataContext db = GetDb())
                ucGrid.DataSource = bll.GetKartable(lstCycles, lstOrganizations, lstReferalUsers, null, tarikhAz, tarikhEla, db);

            if (rowIndex > -1)
                ucGrid.DG.MoveToRowIndex(rowIndex);
        }

        private void FrmKartable_Load(object sender, EventArgs e)
        {
            ViewChanged();
        }

        /// <summary>
        /// Reads the current row's "Referral" and "TaskDependency" codes; Types.ToInt converts
        /// them, and the referral code is widened to long.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (ucGrid.CurrentRow() == null)
                return;

            long Code = Types.ToInt(ucGrid.GetCurrentCode("Referral"));
            int taskDependencyID = Types.ToInt(ucGrid.GetCurrentCode("TaskDependency"));
            TaskDependency taskDependency = null;
            using (HesabdariDBDataContext db = GetDb())
                taskDependency = new TaskDependencyBll(UserStatic.CurrentUser).GetByID(taskDependencyID, db);

            HIAssembly HIAssembly = new HIAssembly();

            // A form can be opened only when the TaskDependency exists and has a non-blank
            // DllName; otherwise a not-found message is shown.
            if (taskDependency != null && !string.IsNullOrWhiteSpace(taskDependency.DllName))
            {
                var editForm = HIAssembly.LoadFormWithAssembly(taskDependency.DllName, taskDependency.FormPath, Code);
                // A null form means the load failed, and HIAssembly.LastOperationResult is shown
                // instead.
                if (editForm != null)
                {

                    // ShowDialog blocks until the user closes the form; only then is it disposed,
                    // the view time written and the grid reloaded.
                    editForm.ShowDialog();
                    editForm.Dispose();
                    ReferralBll bll = new ReferralBll(UserStatic.CurrentUser);
                    using (HesabdariDBDataContext db = GetDb())
                        bll.SetViewDateTime(Code, PersianNowDate.NowInt(), PersianNowDate.NowTimeInt(), PersianNowDate.NowInt().ToString("0000/00/00") + "-" + PersianNowDate.nowTimeColon(":"), db);

                    ViewChanged();


                }
                else OkErrorMessage.ShowMessage(HIAssembly.LastOperationResult);
            }
            else
                OkErrorMessage.ShowMessage("فرم مورد نظر یافت نشد.");
        }

        /// <summary>
        /// F5 clicks the toolbar refresh button, Escape closes with DialogResult.Cancel, and F2
        /// runs the same path as the edit button.
        /// </summary>
        private void frmKartable_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                ucToolbar.Button(ButtonType.Refresh).PerformClick();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                DialogResult = DialogResult.Cancel;
                Close();
            }
            else if (e.KeyCode == Keys.F2)
            {
                btnEdit.PerformClick();
            }
        }


        /// <summary>
        /// Picking a user reloads the grid at once through the refresh button's handler.
        /// </summary>
        private void ucKarbaran_SelectedIndexChanged()
        {
            ucToolbar.Button(ButtonType.Refresh).PerformClick();
        }

        private void ucFinanceCycle_SelectedIndexChanged()
        {
        }

        #endregion btnEvent

        /// <summary>
        /// Disposes the designer components container when it exists, then lets the base form
        /// release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a three-row, three-column table: year and user selectors on the first row,
        /// organization and date range on the second, and the grid spanning all columns below. The
        /// toolbar is docked at the bottom outside the table. It also wires Load, KeyDown and both
        /// selector change events.
        /// </summary>
        private void InitializeComponent()
        {
            this.ucGrid = new ucGridJanusProperty();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.ucTarikhAzEla = new ucTarikhAzElaProperty();
            this.ucOrganization = new ucOrganizationProperty();
            this.ucFinanceCycle = new ucFinance_CycleProperty();
            this.ucKarbaran = new ucKarbaranProperty();
            this.ucToolbar = new ucToolbarProperty();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ucGrid
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.ucGrid, 3);
            this.ucGrid.DataSource = null;
            this.ucGrid.Dock = DockStyle.Fill;
            this.ucGrid.Location = new Point(3, 68);
            this.ucGrid.Margin = new Padding(3, 4, 3, 4);
            this.ucGrid.Name = "ucGrid";
            this.ucGrid.NextControlForSendingFocuse = null;
            this.ucGrid.PrintSettings = null;
            this.ucGrid.RightToLeft = RightToLeft.Yes;
            this.ucGrid.ShowColumnHeader = true;
            this.ucGrid.ShowFilterBar = true;
            this.ucGrid.ShowGroupBox = true;
            this.ucGrid.ShowGroupTotal = false;
            this.ucGrid.ShowLblSelectAll = false;
            this.ucGrid.ShowRowHeader = true;
            this.ucGrid.ShowToolBar = true;
            this.ucGrid.ShowTotalRow = false;
            this.ucGrid.Size = new Size(863, 362);
            this.ucGrid.TabIndex = 11;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 250F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 400F));
            this.tableLayoutPanel1.Controls.Add(this.ucTarikhAzEla, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.ucOrganization, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.ucFinanceCycle, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.ucKarbaran, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.ucGrid, 0, 2);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new Size(869, 434);
            this.tableLayoutPanel1.TabIndex = 12;
            // 
            // ucTarikhAzEla
            // 
            this.ucTarikhAzEla.Changed = false;
            this.ucTarikhAzEla.ChkChecked = true;
            this.ucTarikhAzEla.Dock = DockStyle.Fill;
            this.ucTarikhAzEla.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.ucTarikhAzEla.LabeblTarikhAz = "از تاریخ";
            this.ucTarikhAzEla.Location = new Point(3, 35);
            this.ucTarikhAzEla.lstColumnsSize = new int[] { 0, 70, 140, 40, 140 };
            this.ucTarikhAzEla.Name = "ucTarikhAzEla";
            this.ucTarikhAzEla.RightToLeft = RightToLeft.Yes;
            this.ucTarikhAzEla.Size = new Size(394, 26);
            this.ucTarikhAzEla.TabIndex = 42;
            // 
            // ucOrganization
            // 
            this.ucOrganization.AddBlankRow = false;
            this.ucOrganization.Dock = DockStyle.Fill;
            this.ucOrganization.LableText = "شرکت / سازمان";
            this.ucOrganization.Location = new Point(622, 35);
            this.ucOrganization.lstColumnsSize = new int[] { 0 };
            this.ucOrganization.Name = "ucOrganization";
            this.ucOrganization.RightToLeft = RightToLeft.Yes;
            this.ucOrganization.SelectedOrganization = null;
            this.ucOrganization.SelectedValue = null;
            this.ucOrganization.Size = new Size(244, 26);
            this.ucOrganization.TabIndex = 30;
            // 
            // ucFinanceCycle
            // 
            this.ucFinanceCycle.AddBlankRow = false;
            this.ucFinanceCycle.DisplayMember = "";
            this.ucFinanceCycle.Dock = DockStyle.Fill;
            this.ucFinanceCycle.LableText = "سال مالی";
            this.ucFinanceCycle.Location = new Point(622, 3);
            this.ucFinanceCycle.lstColumnsSize = new int[] { 0 };
            this.ucFinanceCycle.Name = "ucFinanceCycle";
            this.ucFinanceCycle.RightToLeft = RightToLeft.Yes;
            this.ucFinanceCycle.SelectedValue = null;
            this.ucFinanceCycle.SelectedYear = null;
            this.ucFinanceCycle.Size = new Size(244, 26);
            this.ucFinanceCycle.TabIndex = 29;
            this.ucFinanceCycle.SelectedIndexChanged += new ucFinance_CycleProperty.delSelectedIndexChanged(this.ucFinanceCycle_SelectedIndexChanged);
            // 
            // ucKarbaran
            // 
            this.ucKarbaran.AddBlankRow = true;
            this.ucKarbaran.Dock = DockStyle.Fill;
            this.ucKarbaran.Location = new Point(3, 3);
            this.ucKarbaran.Name = "ucKarbaran";
            this.ucKarbaran.RightToLeft = RightToLeft.Yes;
            this.ucKarbaran.SelectedIndex = -1;
            this.ucKarbaran.SelectedItem = null;
            this.ucKarbaran.SelectedText = "";
            this.ucKarbaran.SelectedValue = 0;
            this.ucKarbaran.Size = new Size(394, 26);
            this.ucKarbaran.TabIndex = 14;
            this.ucKarbaran.SelectedIndexChanged += new ucKarbaranProperty.delSelectedIndexChanged(this.ucKarbaran_SelectedIndexChanged);
            // 
            // ucToolbar
            // 
            this.ucToolbar.Dock = DockStyle.Bottom;
            this.ucToolbar.Location = new Point(0, 434);
            this.ucToolbar.Margin = new Padding(0);
            this.ucToolbar.Name = "ucToolbar";
            this.ucToolbar.RightToLeft = RightToLeft.Yes;
            this.ucToolbar.Size = new Size(869, 32);
            this.ucToolbar.TabIndex = 38;
            // 
            // FrmKartable
            // 
            this.AutoScaleDimensions = new SizeF(7F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(869, 466);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.ucToolbar);
            this.Name = "FrmKartable";
            this.Text = "کارتابل";
            this.Load += new EventHandler(this.FrmKartable_Load);
            this.KeyDown += new KeyEventHandler(this.frmKartable_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
