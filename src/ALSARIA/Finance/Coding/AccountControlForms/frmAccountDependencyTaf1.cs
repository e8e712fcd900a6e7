/*
 * Shows a borderless picker that lists detail accounts for one ledger account and one account
 * dependency. The constructor loads both by ID, then GetGrid fills the grid from them.
 * Double-click or Enter on the grid stores the chosen row in MyObject and closes with OK, Escape
 * closes with Cancel, and F2 opens an add form and reloads the list after an OK. Keys and
 * double-click act only through PerformClick on toolbar buttons, so the handler that runs depends
 * on the Click wiring in InitializeComponent.
 */
using System;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using ALSARIA.Finance.Coding_BLL;
using System.Collections.Generic;
using ALSARIA.Finance.Coding_BLL.Models;
using ALSARIA.Finance.Coding.FinancialCoding;
using ALSARIA.Resource;
using ALSARIA.Static;

namespace ALSARIA.Finance.Coding.AccountControlForms
{
    public class frmAccountDependencyTaf1 : frmBaseNew
    {
        /// <summary>
        /// Ledger account whose ID filters the grid. It is loaded once in the constructor.
        /// </summary>
        public AccountItem MyKol { get; set; }
        /// <summary>
        /// Set only when a row is picked and the form closes with OK. A cancel leaves it unchanged.
        /// </summary>
        public AccountDependencyControlView MyObject { get; set; }
        /// <summary>
        /// Dependency loaded in the constructor from AI_ID_Parent; GetGrid passes its ID, after
        /// MyKol's ID, to GetHesabTaf1.
        /// </summary>
        public AccountDependency MyAccountDependency { get; set; }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private ALSARIA.Controls.sToolbarButton cmstextb;
        private ALSARIA.Controls.sToolbarButton cbtNewItem;
        private ALSARIA.Controls.sComboBox cmbAccountDependencyType;
        private ALSARIA.UserControls.ucGridJanusProperty ucGridPart;
        private ALSARIA.Controls.sToolbarButton btnDaryaftBarabarKol;

        /// <summary>
        /// AI_ID_Base is looked up through HesabFareeBll and becomes MyKol, and AI_ID_Parent is
        /// looked up through AccountDependencyBll and becomes MyAccountDependency.
        /// </summary>
        public frmAccountDependencyTaf1(int AI_ID_Base, int AI_ID_Parent)
        {
            // InitializeComponent creates the controls that InitialBoxView sets up, so it must run
            // first.
            InitializeComponent();
            InitialBoxView();

            // Both business objects are built for UserStatic.CurrentUser, the same user that
            // GetGrid later passes to AccountControlBll.
            HesabFareeBll hesabFareeBll = new HesabFareeBll(UserStatic.CurrentUser);
            AccountDependencyBll accountDependencyBll = new AccountDependencyBll(UserStatic.CurrentUser);

            // One context from GetDb serves both lookups and is disposed before GetGrid opens its
            // own.
            using (var db = GetDb())
            {
                // Both entities are loaded before GetGrid, which reads their IDs.
                MyKol = hesabFareeBll.GetByID(AI_ID_Base, db);
                MyAccountDependency = accountDependencyBll.GetByID(AI_ID_Parent, db);
            }
            // GetGrid reads MyKol.ID and MyAccountDependency.ID, so if either GetByID call
            // returned null, a NullReferenceException is thrown here and the form is never shown.
            GetGrid();
        }

        private void InitialBoxView()
        {
            // cmstextb gets no image here because InitializeComponent already gives it one from
            // the form's resource file.
            btnDaryaftBarabarKol.Image = Images.Png(ImageType.Filter);
            cbtNewItem.Image = Images.Png(ImageType.Refresh);

            List<IntializeGrid> listCol = new List<IntializeGrid>();
            listCol.Add(new IntializeGrid() { NameEnglishCol = "PersonCode", NameFarsiCol = "کد", SumCol = false });
            listCol.Add(new IntializeGrid() { NameEnglishCol = "PersonFullName", NameFarsiCol = "نام", SumCol = false });
            listCol.Add(new IntializeGrid() { NameEnglishCol = "Balance", NameFarsiCol = "مانده", SumCol = false });
            // Each of the three columns is set to 100 pixels, 300 in total, while the grid is 220
            // pixels wide.
            foreach (var item in listCol)
            {
                item.Width = 100;
            }
            ucGridPart.Initialize(listCol);
            // Double-click on the inner grid takes the same path as Enter, through cmstextb.
            ucGridPart.DG.DoubleClick += ucGridPart_DoubleClick;
        }

        /// <summary>
        /// Each call opens a fresh context and replaces the whole DataSource. The constructor calls
        /// it, and cbtNewItem_Click calls it again after an add, so rows added elsewhere appear
        /// without the form being reopened.
        /// </summary>
        private void GetGrid()
        {
            AccountControlBll accountControlBll = new AccountControlBll(UserStatic.CurrentUser);
            using (var db = GetDb())
            {
                ucGridPart.DataSource = accountControlBll.GetHesabTaf1(MyKol.ID, MyAccountDependency.ID, db);
            }
        }

        /// <summary>
        /// Disposes the designer container only if one was assigned, then lets the base form
        /// release its own resources.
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
        /// The Click wiring is crossed with the button names: btnDaryaftBarabarKol opens the add
        /// form, cmstextb submits the current row, and cbtNewItem cancels and closes.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAccountDependencyTaf1));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ucGridPart = new ALSARIA.UserControls.ucGridJanusProperty();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnDaryaftBarabarKol = new ALSARIA.Controls.sToolbarButton();
            this.cmstextb = new ALSARIA.Controls.sToolbarButton();
            this.cbtNewItem = new ALSARIA.Controls.sToolbarButton();
            this.cmbAccountDependencyType = new ALSARIA.Controls.sComboBox();
            this.tableLayoutPanel1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.ucGridPart, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.cmbAccountDependencyType, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.toolStrip1, 0, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(220, 200);
            this.tableLayoutPanel1.TabIndex = 10;
            // 
            // ucGridPart
            // 
            this.ucGridPart.Changed = false;
            this.ucGridPart.DataSource = null;
            this.ucGridPart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucGridPart.Font = new System.Drawing.Font("B Nazanin", 9F);
            this.ucGridPart.Location = new System.Drawing.Point(0, 26);
            this.ucGridPart.Margin = new System.Windows.Forms.Padding(0);
            this.ucGridPart.Name = "ucGridPart";
            this.ucGridPart.NextControlForSendingFocuse = null;
            this.ucGridPart.PrintSettings = null;
            this.ucGridPart.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucGridPart.ShowColumnHeader = true;
            this.ucGridPart.ShowFilterBar = true;
            this.ucGridPart.ShowGroupBox = false;
            this.ucGridPart.ShowGroupTotal = false;
            this.ucGridPart.ShowLblSelectAll = false;
            this.ucGridPart.ShowRowHeader = false;
            this.ucGridPart.ShowToolBar = false;
            this.ucGridPart.ShowTotalRow = false;
            this.ucGridPart.Size = new System.Drawing.Size(220, 148);
            this.ucGridPart.TabIndex = 13;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnDaryaftBarabarKol,
            this.cmstextb,
            this.cbtNewItem});
            this.toolStrip1.Location = new System.Drawing.Point(0, 174);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip1.Size = new System.Drawing.Size(220, 25);
            this.toolStrip1.TabIndex = 11;
            // 
            // btnDaryaftBarabarKol
            // 
            this.btnDaryaftBarabarKol.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnDaryaftBarabarKol.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDaryaftBarabarKol.Name = "btnDaryaftBarabarKol";
            this.btnDaryaftBarabarKol.Size = new System.Drawing.Size(23, 22);
            this.btnDaryaftBarabarKol.ThemeIconID = "";
            this.btnDaryaftBarabarKol.ToolTipText = "پاک کردن";
            this.btnDaryaftBarabarKol.Click += new System.EventHandler(this.cbtNewItem_Click);
            // 
            // cmstextb
            // 
            this.cmstextb.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.cmstextb.Image = ((System.Drawing.Image)(resources.GetObject("cmstextb.Image")));
            this.cmstextb.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmstextb.Name = "cmstextb";
            this.cmstextb.Size = new System.Drawing.Size(23, 22);
            this.cmstextb.ThemeIconID = "";
            this.cmstextb.ToolTipText = "کپی کردن نام";
            this.cmstextb.Click += new System.EventHandler(this.btnSubmit_Click);
            // 
            // cbtNewItem
            // 
            this.cbtNewItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.cbtNewItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cbtNewItem.Name = "cbtNewItem";
            this.cbtNewItem.Size = new System.Drawing.Size(23, 22);
            this.cbtNewItem.ThemeIconID = "";
            this.cbtNewItem.ToolTipText = "جدید";
            this.cbtNewItem.Click += new System.EventHandler(this.cbClose_Click);
            // 
            // cmbAccountDependencyType
            // 
            this.cmbAccountDependencyType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbAccountDependencyType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAccountDependencyType.Font = new System.Drawing.Font("B Nazanin", 9.75F);
            this.cmbAccountDependencyType.FormattingEnabled = true;
            this.cmbAccountDependencyType.Location = new System.Drawing.Point(0, 0);
            this.cmbAccountDependencyType.Margin = new System.Windows.Forms.Padding(0);
            this.cmbAccountDependencyType.Name = "cmbAccountDependencyType";
            this.cmbAccountDependencyType.Size = new System.Drawing.Size(220, 24);
            this.cmbAccountDependencyType.TabIndex = 11;
            // 
            // frmAccountDependencyTaf1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.ClientSize = new System.Drawing.Size(220, 200);
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmAccountDependencyTaf1";
            this.SaveFormLocation = false;
            this.ShowIcon = false;
            this.Text = "انتخاب تفصیلی";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmAccountDependencyTaf1_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);

        }

        private void frmAccountDependencyTaf1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                // cbtNewItem's Click is cbClose_Click, so Escape closes with Cancel.
                cbtNewItem.PerformClick();
            }
            else if (e.KeyCode == Keys.F2)
            {
                // btnDaryaftBarabarKol's Click is cbtNewItem_Click, so F2 opens the add form.
                btnDaryaftBarabarKol.PerformClick();
            }
            else if (e.KeyCode == Keys.Enter && ucGridPart.DG.Focused)
            {
                // Enter submits only while the inner grid has focus. Enter pressed on the combo
                // box or the toolbar does nothing in this handler.
                cmstextb.PerformClick();
            }
        }


        private void ucGridPart_DoubleClick(object sender, EventArgs e)
        {
            cmstextb.PerformClick();
        }

        /// <summary>
        /// MyObject is not touched here, so a caller that checks the result sees Cancel together
        /// with whatever MyObject held before.
        /// </summary>
        private void cbClose_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }


        private void btnSubmit_Click(object sender, EventArgs e)
        {
            // The current row comes from the inner grid DG, the same control whose DoubleClick and
            // focus drive submission.
            var item = ucGridPart.DG.CurrentRow;
            // With no current row, or a row that is not an AccountDependencyControlView, the form
            // stays open and MyObject keeps its value.
            if (item == null || item.DataRow == null)
                return;

            AccountDependencyControlView AccountDependency = item.DataRow as AccountDependencyControlView;
            if (AccountDependency == null)
                return;
            // MyObject is assigned before DialogResult and Close, so a caller that gets OK from
            // ShowDialog can read the picked row at once.
            MyObject = AccountDependency;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void cbtNewItem_Click(object sender, EventArgs e)
        {
            // The using block disposes the add form as soon as its dialog returns, whether the
            // result is OK or not.
            using (FrmHesabFareeAdd frmAdd = new FrmHesabFareeAdd(NoeAccountItem.Taf1, 0, false))
            {
                // The grid reloads only after an OK, so cancelling the add form leaves the list as it
                // was.
                if (frmAdd.ShowDialog() != DialogResult.OK)
                    return;
            }
            // This runs only after an OK, once the add form is disposed. It rebuilds the list with
            // the same MyKol and MyAccountDependency IDs.
            GetGrid();
        }
    }
}
