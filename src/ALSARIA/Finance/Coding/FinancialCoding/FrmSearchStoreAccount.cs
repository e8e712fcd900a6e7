/*
 * Implements a search dialog that lists the store document account rows of one chosen financial
 * cycle and returns the row or rows the user picks. The constructor builds the layout, then
 * Intilize sets up the cycle picker, the three grid columns and the Print and Accept toolbar
 * buttons. On load, RefreshDG queries the rows into _SearchGrid and binds that list to the grid.
 * The Accept button, Enter on the grid, F7 and a grid double click all end in btnAccept_Click. It
 * reads _SearchGrid or the current row, sets lstSelectedID or CurrentID, and closes with
 * DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Resource;
using ALSARIA.Utility;

namespace ALSARIA.Finance.Coding.FinancialCoding
{
    public class FrmSearchStoreAccount : ALSARIA.Controls.frmBaseView
    {
        #region field

        /// <summary>
        /// Holds the rows from the last successful RefreshDG and is the grid's data source. In
        /// multi-select mode, btnAccept_Click reads the Selected flag from these same objects. It
        /// stays null until the first successful query.
        /// </summary>
        private List<ALSARIA.EntityView.SearchView> _SearchGrid;
        /// <summary>
        /// Set by btnAccept_Click in multi-select mode to the checked rows, for the caller to read
        /// once the dialog returns OK.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private List<ALSARIA.EntityView.SearchView> _lstSelectedObjects;

        private System.ComponentModel.IContainer components;
        #endregion
        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// The layout has a fixed 32-pixel top row for the cycle picker and a grid filling the
        /// rest, both spanning the two columns. The toolbar is docked outside the table, at the
        /// bottom of the form.
        /// </summary>
        private void InitializeComponent()
        {
            this.ucGridJanusProperty1 = new ALSARIA.UserControls.ucGridJanusProperty();
            this.ucToolbarProperty1 = new ALSARIA.UserControls.ucToolbarProperty();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ucFinance_CycleProperty1 = new ALSARIA.UserControls.ucFinance_CycleProperty();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ucGridJanusProperty1
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.ucGridJanusProperty1, 2);
            this.ucGridJanusProperty1.DataSource = null;
            this.ucGridJanusProperty1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucGridJanusProperty1.Location = new System.Drawing.Point(3, 38);
            this.ucGridJanusProperty1.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.ucGridJanusProperty1.Name = "ucGridJanusProperty1";
            this.ucGridJanusProperty1.NextControlForSendingFocuse = null;
            this.ucGridJanusProperty1.PrintSettings = null;
            this.ucGridJanusProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucGridJanusProperty1.ShowColumnHeader = true;
            this.ucGridJanusProperty1.ShowFilterBar = true;
            this.ucGridJanusProperty1.ShowGroupBox = false;
            this.ucGridJanusProperty1.ShowGroupTotal = false;
            this.ucGridJanusProperty1.ShowLblSelectAll = false;
            this.ucGridJanusProperty1.ShowRowHeader = true;
            this.ucGridJanusProperty1.ShowToolBar = true;
            this.ucGridJanusProperty1.ShowTotalRow = false;
            this.ucGridJanusProperty1.Size = new System.Drawing.Size(512, 281);
            this.ucGridJanusProperty1.TabIndex = 23;
            // 
            // ucToolbarProperty1
            // 
            this.ucToolbarProperty1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucToolbarProperty1.Location = new System.Drawing.Point(0, 325);
            this.ucToolbarProperty1.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbarProperty1.Name = "ucToolbarProperty1";
            this.ucToolbarProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbarProperty1.Size = new System.Drawing.Size(518, 32);
            this.ucToolbarProperty1.TabIndex = 44;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.ucFinance_CycleProperty1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.ucGridJanusProperty1, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(518, 325);
            this.tableLayoutPanel1.TabIndex = 45;
            // 
            // ucFinance_CycleProperty1
            // 
            this.ucFinance_CycleProperty1.AddBlankRow = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucFinance_CycleProperty1, 2);
            this.ucFinance_CycleProperty1.DisplayMember = "";
            this.ucFinance_CycleProperty1.Dock = System.Windows.Forms.DockStyle.Left;
            this.ucFinance_CycleProperty1.LableText = ResCommonWord.Cycle;
            this.ucFinance_CycleProperty1.Location = new System.Drawing.Point(133, 3);
            this.ucFinance_CycleProperty1.lstColumnsSize = new int[] {130};
            this.ucFinance_CycleProperty1.Name = "ucFinance_CycleProperty1";
            this.ucFinance_CycleProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucFinance_CycleProperty1.SaveSetting = true;
            this.ucFinance_CycleProperty1.SelectedValue = null;
            this.ucFinance_CycleProperty1.SelectedYear = null;
            this.ucFinance_CycleProperty1.Size = new System.Drawing.Size(382, 26);
            this.ucFinance_CycleProperty1.TabIndex = 47;
            // 
            // FrmSearchDocumentByKala
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(518, 357);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.ucToolbarProperty1);
            this.Name = "FrmSearchDocumentByKala";
            this.Text = "Checkes";
            this.Load += new System.EventHandler(this.FrmSearchStoreAccount_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmSearchStoreAccount_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }



        #endregion

        #region constructor
        /// <summary>
        /// InitializeComponent must run first, because Intilize configures the controls it creates.
        /// MultiSelect is set last and is read only later, when Accept is pressed.
        /// </summary>
        public FrmSearchStoreAccount(bool multiSelect)
        {
            _SearchGrid = null;
            components = null;

            InitializeComponent();
            ForSearch = true;
            Intilize();
            MultiSelect = multiSelect;

        }

        #endregion

        #region Methods

        #region Function

        void Intilize()
        {
            ucFinance_CycleProperty1.Initialize();
            List<ALSARIA.EntityView.IntializeGrid> lstGrdProperty = new List<ALSARIA.EntityView.IntializeGrid>();

            // The first column is the editable check box bound to Selected, the rows' selection mark
            // used in multi-select mode; the second column shows the ID as the document
            // number.
            lstGrdProperty.Add(new ALSARIA.EntityView.IntializeGrid() { NameEnglishCol = "Selected", NameFarsiCol = ResCommonWord.Code, ColumnType = ALSARIA.Enums.JanusColumnType.Bit, SumCol = false, CanEdit = true });
            lstGrdProperty.Add(new ALSARIA.EntityView.IntializeGrid() { NameEnglishCol = "ID", NameFarsiCol = ResFinance.DocumentNumber, SumCol = false });
            // Title is filled from the account's Description in RefreshDG.
            lstGrdProperty.Add(new ALSARIA.EntityView.IntializeGrid() { NameEnglishCol = "Title", NameFarsiCol = ResFinance.Description, SumCol = false });
            // Every column gets the same width of 100, whatever value the entries were built with.
            foreach (ALSARIA.EntityView.IntializeGrid item in lstGrdProperty)
            {
                item.Width = 100;
            }
            ucGridJanusProperty1.Initialize(lstGrdProperty);
            // The handler is attached to the inner DG grid, so a double click on a row acts like
            // Accept.
            ucGridJanusProperty1.DG.DoubleClick += new EventHandler(ucGridJanusProperty1_DoubleClick);
            List<ALSARIA.UserControls.ToolbarButton> lstButtons = new List<ALSARIA.UserControls.ToolbarButton>();
            // Clicking this Print button reruns the query through RefreshDG. In the form's
            // KeyDown, F5 clicks it, while F7 clicks Accept.
            lstButtons.Add(new ALSARIA.UserControls.ToolbarButton() { Type = ALSARIA.UserControls.ButtonType.Print, Shortcut = "F7", Click = btnPrint_Click });
            lstButtons.Add(new ALSARIA.UserControls.ToolbarButton() { Type = ALSARIA.UserControls.ButtonType.Accept, Shortcut = "", Click = btnAccept_Click });
            ucToolbarProperty1.Init(lstButtons, true, "");

        }

        public List<ALSARIA.EntityView.SearchView> lstSelectedObjects
        {
            get { return _lstSelectedObjects; }
            set { _lstSelectedObjects = value; }
        }

        public override void RefreshDG()
        {
            // A cycle value of zero or less stops the search with an error message and leaves the
            // grid showing its previous data.
            if (ucFinance_CycleProperty1.SelectedValue.ToInt() <= 0)
            {
                ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage("برای جستجو بر حسب کالا یک سال مالی را انتخاب کنید");
                return;
            }
            ALSARIA.Base.Goods_BLL.KalaBll _KalaBll = new ALSARIA.Base.Goods_BLL.KalaBll(ALSARIA.Static.UserStatic.CurrentUser);
            using (ALSARIA.Entity.HesabdariDBDataContext db = GetDb())
            {
                // ToList runs the query while the data context is still open. A deferred query
                // would otherwise be enumerated after the using block has disposed the context.
                _SearchGrid = db.StoreDocumentAccounts.Where(a => a.FC_ID == ucFinance_CycleProperty1.SelectedValue.ToInt())
                                          .Select(a => new ALSARIA.EntityView.SearchView()
                                          {
                                              ID = a.ID,
                                              Code = a.Code,
                                              Title = a.Description,
                                          }).ToList();
            }
            ucGridJanusProperty1.DataSource = _SearchGrid;
        }

        #endregion

        #region Events
        private void btnPrint_Click(object sender, EventArgs e)
        {
            RefreshDG();
        }




        private void FrmSearchStoreAccount_Load(object sender, EventArgs e)
        {
            CheckMahdoodiat();
            // The Accept button is both shown and enabled only in search mode. The list is loaded
            // on opening only in that mode too.
            ucToolbarProperty1.Button(ALSARIA.UserControls.ButtonType.Accept).Visible = ucToolbarProperty1.Button(ALSARIA.UserControls.ButtonType.Accept).Enabled = this.ForSearch;
            if (this.ForSearch)
            {
                this.RefreshDG();
            }
        }

        private void FrmSearchStoreAccount_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes the dialog with Cancel, so the caller sees no selection.
            if (e.KeyCode == Keys.Escape)
            {
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
            else if (e.KeyCode == Keys.Enter && ucGridJanusProperty1.Focused)
            {
                if (this.ForSearch)
                {
                    ucToolbarProperty1.Button(ALSARIA.UserControls.ButtonType.Accept).PerformClick();
                }
            }
            else if (e.KeyCode == Keys.F7 && this.ForSearch == true)
            {
                ucToolbarProperty1.Button(ALSARIA.UserControls.ButtonType.Accept).PerformClick();
            }
            else if ((e.KeyCode == Keys.Delete && ucGridJanusProperty1.Focused))
            {
                return;
            }
            else if ((e.KeyCode == Keys.F2))
            {
                return;
            }
            else if ((e.KeyCode == Keys.F3))
            {
                return;
            }
            else if ((e.KeyCode == Keys.F5))
            {
                ucToolbarProperty1.Button(ALSARIA.UserControls.ButtonType.Print).PerformClick();
            }
        }
        void btnAccept_Click(object sender, EventArgs e)
        {
            if (MultiSelect)
            {
                // If Accept is pressed before any rows have loaded, the empty fallback list yields
                // no IDs, and the error message below is shown instead of failing on null.
                lstSelectedObjects = (_SearchGrid ?? new List<ALSARIA.EntityView.SearchView>()).Where(a => a.Selected).ToList();
                this.lstSelectedID = this.lstSelectedObjects.Select(a => a.ID).ToList();
                if (this.lstSelectedID.Count == 0)
                {
                    ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage("هیچ سند کالایی انتخاب نشده است");
                    return;
                }
            }
            else
            {
                // With no current row, single-select mode returns silently and the dialog stays
                // open.
                if (ucGridJanusProperty1.DG.CurrentRow == null || ucGridJanusProperty1.DG.CurrentRow.DataRow == null)
                {
                    return;
                }
                ALSARIA.EntityView.SearchView SearchView_ = (ALSARIA.EntityView.SearchView)ucGridJanusProperty1.DG.CurrentRow.DataRow;
                if (SearchView_ == null)
                {
                    ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage("هیچ سند کالایی انتخاب نشده است");
                    return;
                }
                // In single-select mode, the chosen row is returned through CurrentID rather than
                // lstSelectedID.
                CurrentID = SearchView_.ID;
            }
            // The caller reads CurrentID or lstSelectedID only after this OK result.
            this.DialogResult = DialogResult.OK;
            this.Close();

        }

        private void ucGridJanusProperty1_DoubleClick(object sender, EventArgs e)
        {
            // A double click accepts only in search mode, the same condition that makes the Accept
            // button visible.
            if (ForSearch == true)
            {
                ucToolbarProperty1.Button(ALSARIA.UserControls.ButtonType.Accept).PerformClick();
            }
        }




        #endregion





        #endregion

        private ALSARIA.UserControls.ucGridJanusProperty ucGridJanusProperty1;
        private ALSARIA.UserControls.ucToolbarProperty ucToolbarProperty1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private ALSARIA.UserControls.ucFinance_CycleProperty ucFinance_CycleProperty1;
    }
}
