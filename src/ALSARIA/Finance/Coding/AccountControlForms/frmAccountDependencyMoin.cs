/*
 * A borderless picker dialog that lists items tied to one account item and one account dependency,
 * and returns the row the user picks. The constructor loads both records by id in a single data
 * context, then InitializeData binds the grid using both of their IDs. Picking a row by OK,
 * double-click or Enter in the grid stores it in MyObject and closes with OK. The new button runs
 * two dialogs in turn, adds a dependency inside a transaction and then reloads the grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Finance.Coding.FinancialCoding;
using ALSARIA.Finance.Coding_BLL;
using ALSARIA.Finance.Coding_BLL.Models;
using ALSARIA.Resource;
using ALSARIA.Static;
using ALSARIA.Controls;
using ALSARIA.Enums;
using ALSARIA.UserControls;

namespace ALSARIA.Finance.Coding.AccountControlForms
{
    public class frmAccountDependencyMoin : frmBaseNew
    {
        #region PropertyTemp
        /// <summary>
        /// Loaded from the constructor's first id; its ID is one of the two filters for the grid
        /// rows.
        /// </summary>
        private AccountItem _myKol;

        public AccountItem MyKol
        {
            get { return _myKol; }
            set
            {
                _myKol = value;
            }
        }

        /// <summary>
        /// Holds the picked row once OK succeeds; cancelling or closing without a valid row leaves
        /// it unchanged.
        /// </summary>
        private AccountDependencyControlView _myObject;

        public AccountDependencyControlView MyObject
        {
            get { return _myObject; }
            set
            {
                _myObject = value;
            }
        }

        /// <summary>
        /// Loaded from the constructor's second id; its ID filters the grid, and its AI_ID_Base and
        /// ID feed the add in btnNew_Click.
        /// </summary>
        private AccountDependency _myAccountDependency;

        public AccountDependency MyAccountDependency
        {
            get { return _myAccountDependency; }
            set { _myAccountDependency = value; }
        }
        #endregion


        #region Method
        public frmAccountDependencyMoin(int AI_ID_Base,int AI_ID_Parent)
        {
            InitializeComponent();
            Extentions();
            
            HesabFareeBll hesabFareeBll = new HesabFareeBll(UserStatic.CurrentUser);
            AccountDependencyBll accountDependencyBll = new AccountDependencyBll(UserStatic.CurrentUser);
            // Both lookups share one context, which is disposed before InitializeData opens its
            // own.
            using (HesabdariDBDataContext db = GetDb())
            {
                MyKol = hesabFareeBll.GetByID(AI_ID_Base,db);
                MyAccountDependency = accountDependencyBll.GetByID(AI_ID_Parent,db);
            }
            // Must run after both lookups, since it reads MyKol.ID and MyAccountDependency.ID.
            InitializeData();
        }
        /// <summary>
        /// Sets the button images, defines three grid columns of width 100 each and routes grid
        /// double-clicks to the OK path; it runs before any data is bound.
        /// </summary>
        void Extentions()
        {
            btnNew.Image = Images.Png(ImageType.New16);
            btnCancel.Image = Images.Png(ImageType.Close16);
            List<IntializeGrid> columns = new List<IntializeGrid>
            {
                new IntializeGrid{NameEnglishCol="Code",NameFarsiCol="کد",SumCol=false},
                new IntializeGrid{NameEnglishCol="Name",NameFarsiCol="عنوان",SumCol=false},
                new IntializeGrid{NameEnglishCol="Moin",NameFarsiCol="مشخصات رابطه",SumCol=false},
            };
            foreach (IntializeGrid c in columns)
            {
                c.Width = 100;
            }
            ucGridHesab.Initialize(columns);

            ucGridHesab.DG.DoubleClick += new EventHandler(DG_DoubleClick);
        }
        /// <summary>
        /// Rebinds the grid from scratch, both at construction and after a successful add, so a new
        /// row shows up.
        /// </summary>
        void InitializeData()
        {
            AccountControlBll accountControlBll = new AccountControlBll(UserStatic.CurrentUser);
            using (HesabdariDBDataContext db = GetDb())
            {
                ucGridHesab.DataSource = accountControlBll.GetHesabMoins(MyKol.ID, MyAccountDependency.ID, db);
            }
        }

        private void frmChooseBankAccount_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                btnCancel.PerformClick();
            else if (e.KeyCode == Keys.F2)
                btnNew.PerformClick();
            else if(e.KeyCode==Keys.Enter && ucGridHesab.DG.Focused)
            {
                btnOK.PerformClick(); ;
            }
        }

        void DG_DoubleClick(object sender, EventArgs e)
        {
            btnOK.PerformClick();
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {

            // With no current row, or a row with no data item behind it, the click does nothing
            // and the dialog stays open.
            if (ucGridHesab.DG.CurrentRow == null || ucGridHesab.DG.CurrentRow.DataRow == null)
            {
                return;
            }

            AccountDependencyControlView selectedAccount = (AccountDependencyControlView)ucGridHesab.DG.CurrentRow.DataRow;
            if (selectedAccount == null) return;

            _myObject = selectedAccount;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            // This dialog's result only gates the next step: anything but OK stops here, and
            // nothing is read from it.
            frmMoinAdd frmAddMoin = new frmMoinAdd(false);
            DialogResult addResult = frmAddMoin.ShowDialog();
            frmAddMoin.Dispose();
            if (addResult != DialogResult.OK)
                return;
            // Both outputs are copied out before Dispose, because the form is not used after that.
            frmAppendKolMoin frm = new frmAppendKolMoin(NoeAccountItem.Character, MyAccountDependency.AI_ID_Base);

            if (frm.ShowDialog() != DialogResult.OK)
            {
                frm.Dispose();
                return;
            }
            var selectedAI_ID_Moin = frm.SelectedAI_ID_Moin;
            var hasRelation = frm.HasRelation;
            frm.Dispose();

            AccountDependencyBll dependancyBll = new AccountDependencyBll(CurrentUser);
            using (HesabdariDBDataContext db = GetDb())
            {
                // On any exception the transaction is rolled back, the error is shown and the
                // method returns early, so the grid is not reloaded.
                var tran = db.Database.BeginTransaction();
                try
                {
                    // The new entry is attached under the current dependency, whose ID is passed
                    // as the third argument.
                    dependancyBll.Add(MyAccountDependency.AI_ID_Base, selectedAI_ID_Moin, MyAccountDependency.ID, NoeRelation.Relation, NoeAccountItem.Character, hasRelation, db);
                    tran.Commit();
                }
                catch (Exception ex)
                {
                    tran.Rollback();
                    ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(ex);
                    return;
                }
            }
            InitializeData();

        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes only the designer's component container, and only on an explicit dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #endregion

        #region Windows Form Designer generated code

        private IContainer components = null;
        private TableLayoutPanel tableLayoutPanel1;
        private ToolStrip toolStrip1;
        private sToolbarButton btnOK;
        private sToolbarButton btnCancel;
        private sComboBox sComboBox1;
        private ucGridJanusProperty ucGridHesab;
        private sToolbarButton btnNew;

        /// <summary>
        /// Lays out three rows: a fixed 26-pixel top row for the combo box, a grid row that fills
        /// the remaining height, and a fixed 26-pixel toolbar row.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmAccountDependencyMoin));
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.ucGridHesab = new ucGridJanusProperty();
            this.sComboBox1 = new sComboBox();
            this.toolStrip1 = new ToolStrip();
            this.btnNew = new sToolbarButton();
            this.btnOK = new sToolbarButton();
            this.btnCancel = new sToolbarButton();
            this.tableLayoutPanel1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.ucGridHesab, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.sComboBox1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.toolStrip1, 0, 2);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 26F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 26F));
            this.tableLayoutPanel1.Size = new Size(220, 200);
            this.tableLayoutPanel1.TabIndex = 10;
            // 
            // ucGridHesab
            // 
            this.ucGridHesab.Changed = false;
            this.ucGridHesab.DataSource = null;
            this.ucGridHesab.Dock = DockStyle.Fill;
            this.ucGridHesab.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point);
            this.ucGridHesab.Location = new Point(0, 26);
            this.ucGridHesab.Margin = new Padding(0);
            this.ucGridHesab.Name = "ucGridHesab";
            this.ucGridHesab.NextControlForSendingFocuse = null;
            this.ucGridHesab.PrintSettings = null;
            this.ucGridHesab.RightToLeft = RightToLeft.Yes;
            this.ucGridHesab.ShowColumnHeader = true;
            this.ucGridHesab.ShowFilterBar = true;
            this.ucGridHesab.ShowGroupBox = false;
            this.ucGridHesab.ShowGroupTotal = false;
            this.ucGridHesab.ShowLblSelectAll = false;
            this.ucGridHesab.ShowRowHeader = false;
            this.ucGridHesab.ShowToolBar = false;
            this.ucGridHesab.ShowTotalRow = false;
            this.ucGridHesab.Size = new Size(220, 148);
            this.ucGridHesab.TabIndex = 13;
            // 
            // sComboBox1
            // 
            this.sComboBox1.Dock = DockStyle.Fill;
            this.sComboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.sComboBox1.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point);
            this.sComboBox1.FormattingEnabled = true;
            this.sComboBox1.Location = new Point(0, 0);
            this.sComboBox1.Margin = new Padding(0);
            this.sComboBox1.Name = "sComboBox1";
            this.sComboBox1.Size = new Size(220, 24);
            this.sComboBox1.TabIndex = 11;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point);
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.btnNew, this.btnOK, this.btnCancel });
            this.toolStrip1.Location = new Point(0, 174);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = ToolStripRenderMode.System;
            this.toolStrip1.Size = new Size(220, 25);
            this.toolStrip1.TabIndex = 11;
            // 
            // btnNew
            // 
            this.btnNew.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnNew.ImageTransparentColor = Color.Magenta;
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new Size(23, 22);
            this.btnNew.ThemeIconID = "";
            this.btnNew.ToolTipText = "New (F2)";
            this.btnNew.Click += new EventHandler(this.btnNew_Click);
            // 
            // btnOK
            // 
            this.btnOK.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnOK.Image = (Image)resources.GetObject("btnOK.Image");
            this.btnOK.ImageTransparentColor = Color.Magenta;
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(23, 22);
            this.btnOK.ThemeIconID = "";
            this.btnOK.ToolTipText = "Select";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnCancel.ImageTransparentColor = Color.Magenta;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(23, 22);
            this.btnCancel.ThemeIconID = "";
            this.btnCancel.ToolTipText = "Cancel";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // frmAccountDependencyMoin
            // 
            this.AutoScaleDimensions = new SizeF(7F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.ActiveCaption;
            this.ClientSize = new Size(220, 200);
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "frmAccountDependencyMoin";
            this.SaveFormLocation = false;
            this.ShowIcon = false;
            this.Text = "frmAccountDependencyMoin";
            this.KeyDown += new KeyEventHandler(this.frmChooseBankAccount_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
