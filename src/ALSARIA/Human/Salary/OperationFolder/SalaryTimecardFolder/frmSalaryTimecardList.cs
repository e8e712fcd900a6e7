/*
 * A Windows Forms list screen shows monthly timecard rows for a chosen finance cycle and month in
 * a grid, and lets the user add, edit, copy and delete records from a toolbar. The constructor
 * fills the month combo from a domain lookup, defines the grid columns and their column sets, and
 * registers the toolbar buttons. The private _flag field gates RefreshDG, so change events raised
 * while the form is built do nothing until Form_Load sets it and performs the first load. Each
 * action opens its own short-lived database context through GetDb, and dialogs trigger a reload
 * only when they return OK.
 */
using ALSARIA.Authentication_BLL;
using ALSARIA.Common_BLL;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Enums;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using ALSARIA.Human.Salary_BLL.Models;
using ALSARIA.Human.Salary_BLL;
using ALSARIA.Static;

namespace ALSARIA.Human.Salary.OperationFolder.SalaryTimecardFolder
{
    public class frmSalaryTimecardList : frmBaseView
    {
        // ReSharper disable once InconsistentNaming
        private bool _flag;
        /// <summary>
        /// Holds the rows last bound to the grid; RefreshDG replaces it and never leaves it null
        /// after a completed refresh.
        /// </summary>
        private List<SalaryTimecardView> _lst;

        private IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        private ucToolbarProperty ucToolbar;
        private ucFinance_CycleProperty zucFinance_Cycle1;
        private sComboBox ssc_ddlMonth;
        private Label lblMonth;
        private ucGridJanusProperty ssc_dgvSalaryTimecard;

        /// <summary>
        ///Constructor.
        /// </summary>
        public frmSalaryTimecardList()
        {
            // Keeping _flag false here means the SelectedValueChanged and cycle change handlers
            // wired in InitializeComponent reach RefreshDG and return at once while the combo is
            // bound below.
            _flag = false;
            components = null;
            InitializeComponent();
            // Must follow InitializeComponent, which creates the cycle control instance.
            zucFinance_Cycle1.Initialize();

            using (var db = GetDb())
            {
                // Each Domain entry supplies the combo's value through ID and its text through
                // Title, as set by ValueMember and DisplayMember in InitializeComponent.
                List<Domain> lst = new DomainBll(CurrentUser).GetByDom_ID(1096, db);
                // In develop mode an extra entry with ID -1 goes first, so that value reaches
                // RefreshDG as the month when it is selected.
                if (CurrentUser.Current.IsDevelopMode)
                    lst.Insert(0,new Domain(){ID=-1,Title = "همه"});
                ssc_ddlMonth.DataSource = lst;
                // Outside develop mode the entry whose Priority equals the current Persian month
                // is preselected by its ID.
                if (!CurrentUser.Current.IsDevelopMode)
                    ssc_ddlMonth.SelectedValue = lst.FirstOrDefault(a => a.Priority == PersianNowDate.getMonth(PersianNowDate.NowInt())).ID;
            }

            // Each entry maps a data field name to a Persian header and, through ColumnSetName, to
            // a column group; ColumnFormat N1 shows one decimal place, e.g. 90.25 displays as
            // 90.3.
            var lstIntializeGrid = new List<IntializeGrid>();
            lstIntializeGrid.Add(new IntializeGrid { NameEnglishCol ="FC_ID",  NameFarsiCol = "پرسنل", ColumnSetName = "PersonalInfo" });
            lstIntializeGrid.Add(new IntializeGrid { NameEnglishCol ="FC_FullName",  NameFarsiCol = "نام و نام خانوادگی", ColumnSetName = "PersonalInfo" });
            lstIntializeGrid.Add(new IntializeGrid { NameEnglishCol ="SatTimeInMonth",  NameFarsiCol = "ساعت ماهیانه", ColumnSetName = "PersonalInfo" });
            lstIntializeGrid.Add(new IntializeGrid { NameEnglishCol ="SalaryTimecardFaultType_Roonevesht",  NameFarsiCol = "کاربرد روی نوشت", ColumnSetName = "PersonalInfo" });
            lstIntializeGrid.Add(new IntializeGrid { NameEnglishCol = "SalaryTimecard", NameFarsiCol = "عنوان", ColumnSetName = "SalaryTimecard" });
            lstIntializeGrid.Add(new IntializeGrid { NameEnglishCol = "SalaryTimecardFaultType_Code", NameFarsiCol = "کد", ColumnSetName = "SalaryTimecard" });
            lstIntializeGrid.Add(new IntializeGrid { NameEnglishCol = "SalaryTimecardFaultType_Hours", ColumnFormat = "N1", NameFarsiCol = "ساعت", ColumnSetName = "SalaryTimecard" });

            lstIntializeGrid.Add(new IntializeGrid { NameEnglishCol = "StaticRemain", ColumnFormat = "N1", NameFarsiCol = "مانده از استحقاقی سال (به دقیقه)", ColumnSetName = "Remain" });
            lstIntializeGrid.Add(new IntializeGrid { NameEnglishCol = "Remain", NameFarsiCol = "مانده کل(به دقیقه)", ColumnSetName = "Remain" });
            lstIntializeGrid.Add(new IntializeGrid { NameEnglishCol = "MamooriatDaghighe_SirStaticAdd", ColumnFormat = "N1", NameFarsiCol = "مانده از استحقاقی سال (به دقیقه)", ColumnSetName = "SalaryTimecardFaultType", });
            lstIntializeGrid.Add(new IntializeGrid { NameEnglishCol = "MamooriatDaghighe_SirStaticRemove", NameFarsiCol = "مانده کل(به دقیقه)", ColumnSetName = "SalaryTimecardFaultType", });
            lstIntializeGrid.Add(new IntializeGrid { NameEnglishCol = "KarkardDaghighe", ColumnFormat = "N1", NameFarsiCol = "کارکرد خالص(به دقیقه)", ColumnSetName = "SalaryTimecardFaultType", });
            lstIntializeGrid.Add(new IntializeGrid { NameEnglishCol = "KarDaghighe", ColumnFormat = "N1", NameFarsiCol = "کارکرد(به دقیقه)", ColumnSetName = "SalaryTimecardFaultType", });
            lstIntializeGrid.Add(new IntializeGrid { NameEnglishCol = "SatEstehghaghiInMonth", NameFarsiCol = "مرخصی", ColumnSetName = "Vacation", });
            lstIntializeGrid.Add(new IntializeGrid { NameEnglishCol = "EzafeKaryDaghighe", NameFarsiCol = "اضافه کاری (به دقیقه)", ColumnSetName = "Confirm" });
            lstIntializeGrid.Add(new IntializeGrid { NameEnglishCol = "EZAFE_KARRY_TATIL_DAGHIGHE", NameFarsiCol = "اضافه کاری تعطیلی(به دقیقه)", ColumnSetName = "Confirm" });
            lstIntializeGrid.Add(new IntializeGrid { NameEnglishCol = "EzafeKaryGheirevizheDaghighe", NameFarsiCol = "اضافه کاری مهاجر(به دقیقه)", ColumnSetName = "Confirm" });
            lstIntializeGrid.Add(new IntializeGrid { NameEnglishCol = "DakhelKhareji", NameFarsiCol = "داخل خارج(به دقیقه)", ColumnSetName = "Confirm" });
            // All columns get the same width of 100, since no entry above sets Width itself.
            foreach (var item in lstIntializeGrid)
            {
                item.Width = 100;
            }




            // Column sets are the header groups; Priority orders them from 1 to 7, and a column
            // joins a set when its ColumnSetName equals the set's Name.
            var lstIntializeColumnSetGrid = new List<IntializeColumnSetGrid>();
            lstIntializeColumnSetGrid.Add(new IntializeColumnSetGrid { Priority = 1, Caption = "پرسنل", Name = "PersonalInfo" });
            lstIntializeColumnSetGrid.Add(new IntializeColumnSetGrid { Priority = 2, Caption = "عنوان", Name = "SalaryTimecard" });
            lstIntializeColumnSetGrid.Add(new IntializeColumnSetGrid { Priority = 3, Caption = "مرخصی", Name = "Vacation" });
            lstIntializeColumnSetGrid.Add(new IntializeColumnSetGrid { Priority = 4, Caption = "پایان کار اضافه", Name = "Ezafe_Kari" });
            lstIntializeColumnSetGrid.Add(new IntializeColumnSetGrid { Priority = 5, Caption = "Penal", Name = "SalaryTimecardFaultType" });
            lstIntializeColumnSetGrid.Add(new IntializeColumnSetGrid { Priority = 6, Caption = "مانده", Name = "Remain" });
            lstIntializeColumnSetGrid.Add(new IntializeColumnSetGrid { Priority = 7, Caption = "موارد تایید شده", Name = "Confirm" });


            // Initialize receives both lists before the double-click handler is attached to the
            // inner grid DG.
            ssc_dgvSalaryTimecard.Initialize(lstIntializeGrid, lstIntializeColumnSetGrid);
            ssc_dgvSalaryTimecard.DG.DoubleClick += dg_DoubleClick;

            // Handlers are bound by button type: Refresh runs ucToolbar_Report_Click, which
            // reloads the grid, and Report runs ucToolbar_Copy_Click, which copies the current
            // row. Form_KeyDown fetches buttons by these same types.
            var lstToolbarButton = new List<ToolbarButton>();
            lstToolbarButton.Add(new ToolbarButton { Type = ButtonType.Insert, Click = ucToolbar_Add_Click, Shortcut = "F2" });
            lstToolbarButton.Add(new ToolbarButton { Type = ButtonType.Modify, Click = ucToolbar_Modify_Click, Shortcut = "F3" });
            lstToolbarButton.Add(new ToolbarButton { Type = ButtonType.Delete, Click = ucToolbar_Delete_Click, Shortcut = "Del" });
            lstToolbarButton.Add(new ToolbarButton { Type = ButtonType.Refresh, Click = ucToolbar_Report_Click, Shortcut = "F5" });
            lstToolbarButton.Add(new ToolbarButton { Type = ButtonType.Report, Click = ucToolbar_Copy_Click, Shortcut = "Ctrl+C" });
            ucToolbar.Init(lstToolbarButton, true, "");
        }

        /// <summary>
        ///  Check Mahdoodiat Control.
        /// </summary>
        public override void CheckMahdoodiat() { }

        /// <summary>
        /// Reloads the grid for the selected cycle and month, doing nothing while _flag is false.
        /// The list is fetched inside the using block, so the context is disposed before binding; a
        /// null result becomes an empty list, so _lst and the grid always receive a list. Example:
        /// cycle 3 and month 7 call GetAllView(3, 7, db), and in develop mode the first entry
        /// passes -1 as the month.
        /// </summary>
        public override void RefreshDG()
        {
            if (!_flag) return;
            var salaryTimecardBll = new SalaryTimecardBll(UserStatic.CurrentUser);
            using (var db = GetDb())
                _lst = salaryTimecardBll.GetAllView(zucFinance_Cycle1.SelectedValue.ToInt(),ssc_ddlMonth.SelectedValue.ToInt(), db);
            _lst ??= new List<SalaryTimecardView>();
            ssc_dgvSalaryTimecard.DataSource = _lst;
        }

        /// <summary>
        /// Form_KeyDown Event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            // Each shortcut clicks the matching toolbar button, so keys and clicks share one code
            // path; Escape instead closes the form with a Cancel result.
            if (e.KeyCode == Keys.F2)
                ucToolbar.Button(ButtonType.Insert).PerformClick();
            else if (e.KeyCode == Keys.F3)
                ucToolbar.Button(ButtonType.Modify).PerformClick();
            else if (e.KeyCode == Keys.Delete)
                ucToolbar.Button(ButtonType.Delete).PerformClick();
            else if (e.KeyCode == Keys.F5)
                ucToolbar.Button(ButtonType.Refresh).PerformClick();
            else if (e.KeyCode == Keys.Escape)
            {
                DialogResult = DialogResult.Cancel;
                Close();
            }
            else if (e.KeyCode == Keys.C && e.Control)
                ucToolbar.Button(ButtonType.Report).PerformClick();

        }

        /// <summary>
        /// ucToolbar_Copy_Click Event
        /// </summary>
        private void ucToolbar_Copy_Click(object sender, EventArgs e)
        {
            // Nothing happens without a current row. The record is loaded by the current row's ID
            // column, and its ID is set to 0 before the dialog opens, so the copy does not carry
            // the source record's key.
            if (ssc_dgvSalaryTimecard.CurrentRow() == null) return;

            int ID = (ssc_dgvSalaryTimecard.GetCurrentCode("ID")).ToInt();
            frmSalaryTimecardAdd frmSalaryTimecardAdd = new frmSalaryTimecardAdd(FormActionType.Copy);
            using (var db = GetDb())
            {
                SalaryTimecard salaryTimecard = new SalaryTimecardBll(CurrentUser).GetByID(ID, db);
                frmSalaryTimecardAdd.MyObject = salaryTimecard;
                frmSalaryTimecardAdd.MyObject.ID = 0;
            }

            // Only an OK result reloads the grid; a cancelled copy leaves the rows as they are.
            if (frmSalaryTimecardAdd.ShowDialog() == DialogResult.OK)
                RefreshDG();
        }

        /// <summary>
        /// ucToolbar_Report_Click Event
        /// </summary>
        private void ucToolbar_Report_Click(object sender, EventArgs e)
        {
            RefreshDG();
        }

        /// <summary>
        /// ucToolbar_Add_Click Event
        /// </summary>
        private void ucToolbar_Add_Click(object sender, EventArgs e)
        {
            // The cycle and month are passed to the dialog only when positive, so a value of 0 or
            // the develop-mode -1 entry leaves the dialog's own defaults.
            frmSalaryTimecardAdd frmSalaryTimecardAdd = new frmSalaryTimecardAdd(false);
            if (zucFinance_Cycle1.SelectedValue.ToInt() > 0)
                frmSalaryTimecardAdd.SetFC_ID(zucFinance_Cycle1.SelectedValue.ToInt());
            if (ssc_ddlMonth.SelectedValue.ToInt()>0)
                frmSalaryTimecardAdd.SetMonth(ssc_ddlMonth.SelectedValue.ToInt());
            if (frmSalaryTimecardAdd.ShowDialog() == DialogResult.OK)
                RefreshDG();
        }

        /// <summary>
        /// ucToolbar_Modify_Click Event
        /// </summary>
        private void ucToolbar_Modify_Click(object sender, EventArgs e)
        {
            if (ssc_dgvSalaryTimecard.CurrentRow() == null) return;

            // The edit dialog gets a record freshly loaded by the current row's ID, and the
            // context is closed before ShowDialog opens.
            frmSalaryTimecardAdd frmSalaryTimecardAdd = new frmSalaryTimecardAdd(true);
            var salaryTimecardBll = new SalaryTimecardBll(CurrentUser);
            int ID = (ssc_dgvSalaryTimecard.GetCurrentCode("ID")).ToInt();
            using (var db = GetDb())
            {
                frmSalaryTimecardAdd.MyObject = salaryTimecardBll.GetByID(ID, db);
            }

            if (frmSalaryTimecardAdd.ShowDialog() != DialogResult.OK) return;
            RefreshDG();
        }

        /// <summary>
        /// ucToolbar_Delete_Click Event
        /// </summary>
        private void ucToolbar_Delete_Click(object sender, EventArgs e)
        {
            // Deletion needs a current row and a Yes answer. Delete runs in a transaction on the
            // same context: a true result commits, shows the info message and reloads, while false
            // rolls back and shows LastOperationResult.
            if (ssc_dgvSalaryTimecard.CurrentRow() == null) return;
            if (YesNoMessage.ShowMessage() != DialogResult.Yes) return;

            var salaryTimecardBll = new SalaryTimecardBll(CurrentUser);
            int ID = (ssc_dgvSalaryTimecard.GetCurrentCode("ID")).ToInt();
            using (var db = GetDb())
            {
                var transaction = db.Database.BeginTransaction();
                // Records whether Commit ran, so the catch block does not roll back after a
                // commit, for example when the message or RefreshDG after the commit throws.
                var committed = false;
                try
                {
                    if (salaryTimecardBll.Delete(ID, db))
                    {
                        transaction.Commit();
                        committed = true;
                        OkInfoMessage.ShowMessage();
                        RefreshDG();
                    }
                    else
                    {
                        transaction.Rollback();
                        OkErrorMessage.ShowMessage(salaryTimecardBll.LastOperationResult);
                    }
                }
                catch (Exception ex)
                {
                    if (!committed)
                        transaction.Rollback();
                    OkErrorMessage.ShowMessage(ex.Message);
                }
            }
        }

        /// <summary>
        ///  Form_Load Event
        /// </summary>
        private void Form_Load(object sender, EventArgs e)
        {
            // CheckMahdoodiat is overridden with an empty body in this class, so the call has no
            // effect here.
            CheckMahdoodiat();
            // SelectedIndex is the current Persian month minus one. This assumes the list starts
            // at month 1, e.g. month 7 gives index 6. In develop mode an "all" entry with ID -1 is
            // inserted first, so the index is shifted by one there. This runs before _flag is
            // set, so it does not trigger its own refresh.
            ssc_ddlMonth.SelectedIndex = PersianNowDate.getMonth(PersianNowDate.now()) - (CurrentUser.Current.IsDevelopMode ? 0 : 1);
            // The flag is raised only after the month is set, then one explicit RefreshDG loads
            // the first data; later cycle or month changes reload through their change handlers.
            _flag = true;
            RefreshDG();
        }

        /// <summary>
        /// dg_DoubleClick Event 
        /// </summary>
        private void dg_DoubleClick(object sender, EventArgs e)
        {
            // With ForSearch set, a double-click clicks the Select button; otherwise it clicks
            // Modify, which opens the current row for editing.
            if (ForSearch)
                ucToolbar.Button(ButtonType.Select).PerformClick();
            else
                ucToolbar.Button(ButtonType.Modify).PerformClick();
        }


        #region combocontrol
        /// <summary>
        /// Both selector handlers only reload the grid and are inert until Form_Load sets _flag.
        /// </summary>
        private void ucFinance_Cycle1_SelectedIndexChanged()
        {
            RefreshDG();
        }
        private void ddlMonth_SelectedValueChanged(object sender, EventArgs e)
        {
            RefreshDG();
        }
        #endregion

        /// <summary>
        /// Disposes components when disposing and when it exists, then lets the base form dispose
        /// the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: a toolbar docked at the top and a four-column table filling the rest.
        /// The table's first row holds the cycle selector across two columns, the month label and
        /// the month combo; its second row holds the grid across all four columns. The toolbar is
        /// added after the table, so it takes its Top dock first and the Fill table gets the
        /// remaining area. The change, Load and KeyDown handlers are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            tableLayoutPanel1 = new TableLayoutPanel();
            ssc_dgvSalaryTimecard = new ucGridJanusProperty();
            zucFinance_Cycle1 = new ucFinance_CycleProperty();
            lblMonth = new Label();
            ssc_ddlMonth = new sComboBox();
            ucToolbar = new ucToolbarProperty();
            tableLayoutPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 4;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 260F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 110F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Controls.Add(ssc_dgvSalaryTimecard, 0, 1);
            tableLayoutPanel1.Controls.Add(zucFinance_Cycle1, 0, 0);
            tableLayoutPanel1.Controls.Add(lblMonth, 2, 0);
            tableLayoutPanel1.Controls.Add(ssc_ddlMonth, 3, 0);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new Point(0, 32);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 2;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanel1.Size = new Size(724, 429);
            tableLayoutPanel1.TabIndex = 0;
            // 
            // ssc_dgvSalaryTimecard
            // 
            ssc_dgvSalaryTimecard.Changed = false;
            tableLayoutPanel1.SetColumnSpan(ssc_dgvSalaryTimecard, 4);
            ssc_dgvSalaryTimecard.DataSource = null;
            ssc_dgvSalaryTimecard.Dock = DockStyle.Fill;
            ssc_dgvSalaryTimecard.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point);
            ssc_dgvSalaryTimecard.Location = new Point(4, 35);
            ssc_dgvSalaryTimecard.Margin = new Padding(4, 3, 4, 3);
            ssc_dgvSalaryTimecard.Name = "ssc_dgvSalaryTimecard";
            ssc_dgvSalaryTimecard.NextControlForSendingFocuse = null;
            ssc_dgvSalaryTimecard.PrintSettings = null;
            ssc_dgvSalaryTimecard.RightToLeft = RightToLeft.Yes;
            ssc_dgvSalaryTimecard.ShowColumnHeader = true;
            ssc_dgvSalaryTimecard.ShowFilterBar = true;
            ssc_dgvSalaryTimecard.ShowGroupBox = false;
            ssc_dgvSalaryTimecard.ShowGroupTotal = false;
            ssc_dgvSalaryTimecard.ShowLblSelectAll = false;
            ssc_dgvSalaryTimecard.ShowRowHeader = true;
            ssc_dgvSalaryTimecard.ShowToolBar = true;
            ssc_dgvSalaryTimecard.ShowTotalRow = false;
            ssc_dgvSalaryTimecard.Size = new Size(716, 391);
            ssc_dgvSalaryTimecard.TabIndex = 32;
            // 
            // zucFinance_Cycle1
            // 
            zucFinance_Cycle1.AddBlankRow = false;
            zucFinance_Cycle1.Changed = false;
            tableLayoutPanel1.SetColumnSpan(zucFinance_Cycle1, 2);
            zucFinance_Cycle1.DisplayMember = "";
            zucFinance_Cycle1.Dock = DockStyle.Fill;
            zucFinance_Cycle1.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point);
            zucFinance_Cycle1.LableText = "سال مالی";
            zucFinance_Cycle1.Location = new Point(368, 3);
            zucFinance_Cycle1.lstColumnsSize = new int[] { 110 };
            zucFinance_Cycle1.Margin = new Padding(4, 3, 4, 3);
            zucFinance_Cycle1.Name = "zucFinance_Cycle1";
            zucFinance_Cycle1.RightToLeft = RightToLeft.Yes;
            zucFinance_Cycle1.SelectedValue = null;
            zucFinance_Cycle1.SelectedYear = null;
            zucFinance_Cycle1.Size = new Size(352, 26);
            zucFinance_Cycle1.TabIndex = 29;
            zucFinance_Cycle1.SelectedIndexChanged += new ucFinance_CycleProperty.delSelectedIndexChanged(ucFinance_Cycle1_SelectedIndexChanged);
            // 
            // lblMonth
            // 
            lblMonth.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            lblMonth.Location = new Point(257, 0);
            lblMonth.Name = "lblMonth";
            lblMonth.Size = new Size(104, 32);
            lblMonth.TabIndex = 30;
            lblMonth.Tag = "Label";
            lblMonth.Text = "ماه";
            lblMonth.TextAlign = ContentAlignment.MiddleRight;
            // 
            // ssc_ddlMonth
            // 
            ssc_ddlMonth.DisplayMember = "Title";
            ssc_ddlMonth.Dock = DockStyle.Left;
            ssc_ddlMonth.DropDownStyle = ComboBoxStyle.DropDownList;
            ssc_ddlMonth.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            ssc_ddlMonth.FormattingEnabled = true;
            ssc_ddlMonth.Location = new Point(99, 3);
            ssc_ddlMonth.Name = "ssc_ddlMonth";
            ssc_ddlMonth.Size = new Size(152, 26);
            ssc_ddlMonth.TabIndex = 31;
            ssc_ddlMonth.Tag = "ComboBox";
            ssc_ddlMonth.ValueMember = "ID";
            ssc_ddlMonth.SelectedValueChanged += new EventHandler(ddlMonth_SelectedValueChanged);
            // 
            // ucToolbar
            // 
            ucToolbar.Changed = false;
            ucToolbar.Dock = DockStyle.Top;
            ucToolbar.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point);
            ucToolbar.Location = new Point(0, 0);
            ucToolbar.Margin = new Padding(0);
            ucToolbar.Name = "ucToolbar";
            ucToolbar.RightToLeft = RightToLeft.Yes;
            ucToolbar.Size = new Size(724, 32);
            ucToolbar.TabIndex = 5;
            // 
            // frmSalaryTimecardList
            // 
            AutoScaleDimensions = new SizeF(7F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(724, 461);
            Controls.Add(tableLayoutPanel1);
            Controls.Add(ucToolbar);
            MinimumSize = new Size(550, 250);
            Name = "frmSalaryTimecardList";
            Text = "لیست کارکرد ماهانه";
            Load += new EventHandler(Form_Load);
            KeyDown += new KeyEventHandler(Form_KeyDown);
            tableLayoutPanel1.ResumeLayout(false);
            ResumeLayout(false);
        }

    }
}
