/*
 * Lists CalcTabdilSaleView rows for the chosen fcCycle, fcOrganization and date range in the DG
 * grid. The user ticks rows, and the ticked IDs go with the ucAnbar selection to
 * CalcTabdilBll.CalcForTabdil. The result is handed to an FrmTabdilAdd dialog; if that dialog
 * returns OK, this form also closes with OK so its caller can react. RefreshDG is the one loading
 * path: it runs on Load, on the Show toolbar button and on F5, and it ends with Source non-null
 * and bound to DG. The conversion step reads that same list back from the grid's DataSource, so
 * Source is the state the two steps share.
 */
using ALSARIA.Controls;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.EntityView;
using ALSARIA.IndustrialAccounting_BLL;
using ALSARIA.IndustrialAccounting_BLL.Models;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using ALSARIA.Resource;
using System.Windows.Forms;



namespace ALSARIA.IndustrialAccounting.TabdilKala
{
    public class FrmTabdilCalc : frmBaseView
    {

        /// <summary>
        /// Order matters: Initialize must create the controls first, because every later step in
        /// the constructor dereferences those fields. Source starts as an empty list so that
        /// anything reading it before the first load finds a list rather than null.
        /// </summary>
        public FrmTabdilCalc()
        {
            Initialize();

            Source = new List<CalcTabdilSaleView>();
            //---------------Grid
            List<IntializeGrid> lstColumns = new List<IntializeGrid>();
            // Column names come from NameProperty over lambdas on CalcTabdilSaleView, not from
            // literals. Selected is the only column with CanEdit set, and its bool value is what
            // btnCreateTabdil_Click filters rows by.
            lstColumns.Add(new IntializeGrid { NameEnglishCol = NameProperty(() => new CalcTabdilSaleView().Selected), NameFarsiCol = "انتخاب", ColumnType = JanusColumnType.Bool, CanEdit = true });
            lstColumns.Add(new IntializeGrid { NameEnglishCol = NameProperty(()=> new CalcTabdilSaleView().ReportNo), NameFarsiCol = "شماره گزارش" });
            lstColumns.Add(new IntializeGrid { NameEnglishCol = NameProperty(() => new CalcTabdilSaleView().FarsiDate), NameFarsiCol = "تاريخ" });
            lstColumns.Add(new IntializeGrid { NameEnglishCol = NameProperty(() => new CalcTabdilSaleView().GoodCode), NameFarsiCol = "كالا" });
            // All four columns get the same width of 100 before DG.Initialize consumes the list,
            // so widths must be set before that call.
            lstColumns.ForEach(c => c.Width = 100);


            DG.Initialize(lstColumns);
            //---------------Toolbar
            List<UserControls.ToolbarButton> btns = new List<UserControls.ToolbarButton>();
            // The Show button and F5 both lead to RefreshDG; the Transaction button starts the
            // conversion in btnCreateTabdil_Click.
            btns.Add(new UserControls.ToolbarButton { Click = btncmdRefreshDG_Click, Type = ButtonType.Show });
            btns.Add(new UserControls.ToolbarButton { Click = btnCreateTabdil_Click, Type = ButtonType.Transaction });
            Toolbar.Init(btns, true, "");
            Toolbar.SetTitle(ButtonType.Transaction, "محاسبه تبديل فاکتور فروش به خريد");
            //---------------
            DG.DG.DoubleClick += DG_DoubleClick;

            // The filter controls are initialized here, in the constructor, which runs before
            // frm_Load calls RefreshDG and reads their SelectedValue.
            fcCycle.Initialize();
            fcOrganization.Initialize();
            
            ucAnbar.Init();

            
        }

        

        /// <summary>
        /// Converts the selected cycle and organization with Types.ToInt and reads both dates as
        /// integers from the ucDate controls. It then asks CalcTabdilBll.GetListView for matching
        /// rows on a context from GetDb, which is disposed as soon as the query returns. A failure
        /// is shown to the user and not rethrown, so Source keeps the list it held before and the
        /// grid is rebound to those previous rows.
        /// </summary>
        public override void RefreshDG()
        {
            CalcTabdilBll CalcTabdilBll = new CalcTabdilBll(CurrentUser);
            try
            {
                using (var db = GetDb())
                {
                    Source = CalcTabdilBll.GetListView(Types.ToInt(fcCycle.SelectedValue), Types.ToInt(fcOrganization.SelectedValue), txtFromDate.GetIntegerDate(), txtToDate.GetIntegerDate(), db);
                }

            }
            catch (Exception error)
            {

                Controls.MessageForms.OkErrorMessage.ShowMessage(error);
            }

            // A null result is replaced with an empty list, so the grid and the later cast in
            // btnCreateTabdil_Click always have a list to work with.
            if (Source == null)
            {
                Source = new List<CalcTabdilSaleView>();
            }

            DG.DataSource = Source;

        }

        public override void CheckMahdoodiat()
        {

        }

        /// <summary>
        /// Both dates default to today's value from PersianNowDate.NowInt, so the first load
        /// queries a range that starts and ends on the same day. The dates are set before RefreshDG
        /// reads them.
        /// </summary>
        private void frm_Load(object sender, EventArgs e)
        {
            txtFromDate.SetIntegerDate(PersianNowDate.NowInt());
            txtToDate.SetIntegerDate(PersianNowDate.NowInt());
            CheckMahdoodiat();
            RefreshDG();
            
        }

        void btncmdRefreshDG_Click(object sender, EventArgs e)
        {
            RefreshDG();
        }

        /// <summary>
        /// Requires a positive ucAnbar.SelectedValue. Zero, which is the designer default, or a
        /// negative value shows an error and returns before any database work is done.
        /// </summary>
        void btnCreateTabdil_Click(object sender, EventArgs e)
        {

            if (ucAnbar.SelectedValue <= 0)
            {
                Controls.MessageForms.OkErrorMessage.ShowMessage("جهت انجام عمليات انبار الزامی می باشد.");
                return;
            }

            // The cast relies on DataSource still being the List<CalcTabdilSaleView> that
            // RefreshDG assigned; a different type would throw an InvalidCastException here.
            List<CalcTabdilSaleView> lst = (List<CalcTabdilSaleView>)DG.DataSource;
            // The dialog is created before the calculation so that its MyObject can be set while
            // the database context is still open.
            FrmTabdilAdd frm = new FrmTabdilAdd(false);

            using(var db = GetDb())
            {
                // Only the IDs of rows with Selected set are passed; if no row is ticked,
                // CalcForTabdil receives an empty list. The calculation runs on db, and its result
                // is stored on frm.MyObject before the using block disposes the context.
                var d = new CalcTabdilBll(CurrentUser).
                    CalcForTabdil(lst.Where(x => x.Selected).Select(x => x.ID).ToList(),ucAnbar.SelectedValue, db);
                frm.MyObject = d;
            }

            // The dialog is disposed right after it closes, and only its DialogResult is used
            // afterwards. An OK result closes this form with OK as well; any other result leaves
            // this form open for another selection.
            DialogResult result = frm.ShowDialog();
            frm.Dispose();
            if (result == DialogResult.OK)
            {
                this.DialogResult = DialogResult.OK;
                Close();
            }

        }

        /// <summary>
        /// F5 goes through the toolbar's Show button via PerformClick, so it runs the same handler
        /// as a mouse click. Escape closes the form with Cancel.
        /// </summary>
        void Frm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
                Toolbar.Button(ButtonType.Show).PerformClick();

            //Exit
            if (e.KeyCode == Keys.Escape)
            {
                this.DialogResult = DialogResult.Cancel;
                Close();
            }
        }


        void DG_DoubleClick(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Clears both references to the loaded list, in Source and in the grid binding. It then
        /// calls GC.GetTotalMemory(true), which forces a garbage collection before it returns.
        /// </summary>
        void FormClosedEventHandler(object sender, FormClosedEventArgs e)
        {
            Source = null;
            DG.DataSource = null;
            GC.GetTotalMemory(true);
            GC.GetTotalMemory(true);
        }

        #region InitializeComponent

        /// <summary>
        /// Disposes the components container created in Initialize, then lets the base form dispose
        /// its own resources and child controls.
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
        /// Builds the control tree. Each layout container is suspended while its children are added
        /// and positioned, then resumed at the end, so layout runs once. The filter group docks at
        /// the top, the toolbar at the bottom, and DG is anchored on all four sides to fill the
        /// space between them. The method also wires FormClosed, Load and KeyDown, so frm_Load and
        /// RefreshDG run only after the constructor has finished.
        /// </summary>
        private void Initialize()
        {
            this.components = new System.ComponentModel.Container();
            this.DG = new ALSARIA.UserControls.ucGridJanusProperty();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tableProperty = new System.Windows.Forms.TableLayoutPanel();
            this.ucAnbar = new ALSARIA.UserControls.ucAnbar_DropDownList();
            this.fcOrganization = new ALSARIA.UserControls.ucOrganizationProperty();
            this.fcCycle = new ALSARIA.UserControls.ucFinance_CycleProperty();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.txtFromDate = new ALSARIA.UserControls.ucDate();
            this.txtToDate = new ALSARIA.UserControls.ucDate();
            this.Toolbar = new ALSARIA.UserControls.ucToolbarProperty();
            this.groupBox1.SuspendLayout();
            this.tableProperty.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // DG
            // 
            this.DG.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.DG.DataSource = null;
            this.DG.Location = new System.Drawing.Point(4, 152);
            this.DG.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.DG.Name = "DG";
            this.DG.NextControlForSendingFocuse = null;
            this.DG.PrintSettings = null;
            this.DG.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.DG.ShowColumnHeader = true;
            this.DG.ShowFilterBar = true;
            this.DG.ShowGroupBox = true;
            this.DG.ShowGroupTotal = true;
            this.DG.ShowLblSelectAll = false;
            this.DG.ShowRowHeader = true;
            this.DG.ShowToolBar = true;
            this.DG.ShowTotalRow = true;
            this.DG.Size = new System.Drawing.Size(779, 372);
            this.DG.TabIndex = 21;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tableProperty);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(784, 154);
            this.groupBox1.TabIndex = 15;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "فیلتر";
            // 
            // tableProperty
            // 
            this.tableProperty.ColumnCount = 4;
            this.tableProperty.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 500F));
            this.tableProperty.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 185F));
            this.tableProperty.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableProperty.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableProperty.Controls.Add(this.ucAnbar, 0, 3);
            this.tableProperty.Controls.Add(this.fcOrganization, 0, 1);
            this.tableProperty.Controls.Add(this.fcCycle, 0, 0);
            this.tableProperty.Controls.Add(this.tableLayoutPanel1, 0, 2);
            this.tableProperty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableProperty.Location = new System.Drawing.Point(3, 19);
            this.tableProperty.Name = "tableProperty";
            this.tableProperty.RowCount = 5;
            this.tableProperty.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableProperty.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableProperty.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableProperty.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableProperty.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableProperty.Size = new System.Drawing.Size(778, 132);
            this.tableProperty.TabIndex = 1;
            // 
            // ucAnbar
            // 
            this.ucAnbar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucAnbar.LabelText = "انبار:";
            this.ucAnbar.Location = new System.Drawing.Point(282, 99);
            this.ucAnbar.lstColumnsSize = new int[] {
        140};
            this.ucAnbar.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucAnbar.Name = "ucAnbar";
            this.ucAnbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // SelectedValue starts at 0, which btnCreateTabdil_Click rejects until a positive
            // value is chosen.
            this.ucAnbar.SelectedValue = 0;
            this.ucAnbar.Size = new System.Drawing.Size(492, 26);
            this.ucAnbar.TabIndex = 51;
            // 
            // fcOrganization
            // 
            this.fcOrganization.AddBlankRow = false;
            this.fcOrganization.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fcOrganization.LableText = "س سازمان:";
            this.fcOrganization.Location = new System.Drawing.Point(282, 35);
            this.fcOrganization.lstColumnsSize = new int[] {
        140};
            this.fcOrganization.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.fcOrganization.Name = "fcOrganization";
            this.fcOrganization.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.fcOrganization.SelectedOrganization = null;
            this.fcOrganization.SelectedValue = null;
            this.fcOrganization.Size = new System.Drawing.Size(492, 26);
            this.fcOrganization.TabIndex = 50;
            // 
            // fcCycle
            // 
            this.fcCycle.AddBlankRow = false;
            this.fcCycle.DisplayMember = "";
            this.fcCycle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fcCycle.LableText = "س مالي:";
            this.fcCycle.Location = new System.Drawing.Point(282, 3);
            this.fcCycle.lstColumnsSize = new int[] {
        140};
            this.fcCycle.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.fcCycle.Name = "fcCycle";
            this.fcCycle.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.fcCycle.SelectedValue = null;
            this.fcCycle.SelectedYear = null;
            this.fcCycle.Size = new System.Drawing.Size(492, 26);
            this.fcCycle.TabIndex = 49;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.label15, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.label14, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtFromDate, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtToDate, 3, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(278, 64);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(500, 32);
            this.tableLayoutPanel1.TabIndex = 3;
            // 
            // label15
            // 
            this.label15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label15.Font = new System.Drawing.Font("B Koodak", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label15.Location = new System.Drawing.Point(363, 0);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(134, 32);
            this.label15.TabIndex = 4;
            this.label15.Tag = "fk";
            this.label15.Text = "از تاريخ :";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label14
            // 
            this.label14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label14.Font = new System.Drawing.Font("B Koodak", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label14.Location = new System.Drawing.Point(153, 0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(54, 32);
            this.label14.TabIndex = 2;
            this.label14.Tag = "fk";
            this.label14.Text = "تا تاريخ :";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtFromDate
            // 
            this.txtFromDate.BackColor = System.Drawing.Color.LightSlateGray;
            this.txtFromDate.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtFromDate.ErrorColor = System.Drawing.Color.FromArgb(255, 0, 0);
            this.txtFromDate.Font = new System.Drawing.Font("B Koodak", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtFromDate.Location = new System.Drawing.Point(213, 3);
            this.txtFromDate.Name = "txtFromDate";
            this.txtFromDate.Padding = new System.Windows.Forms.Padding(1);
            this.txtFromDate.Size = new System.Drawing.Size(144, 26);
            this.txtFromDate.TabIndex = 1;
            this.txtFromDate.Tag = "fkTextBoxD";
            // 
            // txtToDate
            // 
            this.txtToDate.BackColor = System.Drawing.Color.LightSlateGray;
            this.txtToDate.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtToDate.ErrorColor = System.Drawing.Color.FromArgb(255, 0, 0);
            this.txtToDate.Font = new System.Drawing.Font("B Koodak", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtToDate.Location = new System.Drawing.Point(3, 3);
            this.txtToDate.Name = "txtToDate";
            this.txtToDate.Padding = new System.Windows.Forms.Padding(1);
            this.txtToDate.Size = new System.Drawing.Size(144, 26);
            this.txtToDate.TabIndex = 3;
            this.txtToDate.Tag = "fkTextBoxD";
            // 
            // Toolbar
            // 
            this.Toolbar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Toolbar.Location = new System.Drawing.Point(0, 527);
            this.Toolbar.Margin = new System.Windows.Forms.Padding(0);
            this.Toolbar.Name = "Toolbar";
            this.Toolbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Toolbar.Size = new System.Drawing.Size(784, 34);
            this.Toolbar.TabIndex = 39;
            // 
            // FrmTabdilCalc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.Toolbar);
            this.Controls.Add(this.DG);
            this.Controls.Add(this.groupBox1);
            // MinimumSize applies to the whole window including its frame, so 800x600 sits 16 by
            // 39 pixels above the 784x561 ClientSize.
            this.MinimumSize = new System.Drawing.Size(800, 600);
            this.Name = "FrmTabdilCalc";
            this.Text = "محاسبه تبديل فاکتور فروش به خريد";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormClosedEventHandler);
            this.Load += new System.EventHandler(this.frm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Frm_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.tableProperty.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }


        #endregion

        #region Field and Property

        private IContainer components = null;
        private UserControls.ucGridJanusProperty DG;
        private GroupBox groupBox1;
        private TableLayoutPanel tableProperty;
        private TableLayoutPanel tableLayoutPanel1;
        private Label label15;
        private Label label14;
        private ucDate txtFromDate;
        private ucDate txtToDate;
        private UserControls.ucToolbarProperty Toolbar;
        private ucFinance_CycleProperty fcCycle;
        private ucOrganizationProperty fcOrganization;
        private ucAnbar_DropDownList ucAnbar;

        /// <summary>
        /// The list last loaded by RefreshDG and bound to DG. The constructor sets it to an empty
        /// list, and FormClosedEventHandler sets it to null.
        /// </summary>
        private List<CalcTabdilSaleView> Source;

        #endregion
    }
}
