/*
 * A dialog lists account-level records in a grid and returns the user's choice to the caller.
 * RefreshDG loads the rows through ucAccountLevelsBll.GetHesabMoins into lstData and binds a copy
 * of that list to the grid. The Select button, a double-click, or Enter while the grid has focus
 * put the chosen rows in lstSelectedObjects and close the dialog with OK. The Close button or
 * Escape closes it with Cancel. The constructor's order matters, because the MultiSelect setter
 * needs grid columns that IntializeGrid creates.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using ALSARIA.EntityView;
using ALSARIA.Controls;
using ALSARIA.Entity;
using System.Linq;
using ALSARIA.Utility;
using ALSARIA.Finance.Coding_BLL;
using ALSARIA.UserControls;
using ALSARIA.Enums;
using ALSARIA.Static;
using ALSARIA.Finance.Coding_BLL.Models;
using ALSARIA.Common_BLL.Finance;
using ALSARIA.Resource;

namespace ALSARIA.Finance.Coding.AccountLevelControlForms
{
    public class frmAccountLevelMoin : frmBaseView
    {
        /// <summary>
        /// Backing field for MultiSelect; the setter keeps it in step with the visibility of the
        /// Selected column.
        /// </summary>
        private bool multiSelect;        
        List<AccountLevelSearchView> _lstSelectedObjects;
        protected List<AccountLevelSearchView> lstData;
        /// <summary>
        /// MultiSelect is assigned last because its setter looks up the Selected column, which
        /// exists only after IntializeGrid has run.
        /// </summary>
        public frmAccountLevelMoin(bool multiSelect)
        {
            InitializeComponent();            
            IntializeGrid();
            RefreshDG();
            MultiSelect = multiSelect;
        }

        public override bool MultiSelect { get => multiSelect;
            set {
                multiSelect = value;
                // The checkbox column is shown only in multi-select mode, so single-select users
                // pick by the current row instead.
                DG.Columns[nameof(AccountLevelSearchView.Selected)].Visible = value;
            }
        }




        /// <summary>
        /// Defines the grid columns and the toolbar buttons, and routes a grid double-click to the
        /// same handler as the Select button.
        /// </summary>
        void IntializeGrid()
        {
            List<IntializeGrid> initializes = new List<IntializeGrid>();
            initializes.Add(new IntializeGrid()
            {
                NameEnglishCol = nameof(AccountLevelSearchView.Selected),
                NameFarsiCol = nameof(AccountLevelSearchView.Selected),
                ColumnType = JanusColumnType.CheckBoxColumn,
                CanEdit = true
            });
            initializes.Add(new IntializeGrid()
            {
                NameEnglishCol = nameof(AccountLevelSearchView.Code),
                NameFarsiCol = Messages.Code,
                Width = 60,
                ColumnType = JanusColumnType.Text,
                CanEdit = true
            });
            initializes.Add(new IntializeGrid()
            {
                NameEnglishCol = nameof(AccountLevelSearchView.Title),
                NameFarsiCol = Messages.Title,
                Width = 80
            });
            initializes.Add(new IntializeGrid()
            {
                NameEnglishCol = "Column3",
                NameFarsiCol = "Column3",
                Width = 200
            });
            DG.Initialize(initializes);
            List<ToolbarButton> toolbars = new List<ToolbarButton>();
            toolbars.Add(new ToolbarButton()
            {
                Type = ButtonType.Select,
                Click = Button_SelectClick,
                Shortcut = "F3"
            });
            toolbars.Add(new ToolbarButton()
            {
                Type = ButtonType.Close,
                Click = Button_CloseClick,
                Shortcut = "Escape"
            });
            ucToolbarProperty1.Init(toolbars, true, "");
            this.DG.DG.DoubleClick += DG_DoubleClick;
            
        }
        /// <summary>
        /// Filled by Button_SelectClick just before the dialog closes with OK, so callers should
        /// read it only after an OK result.
        /// </summary>
        public List<AccountLevelSearchView> lstSelectedObjects { get => _lstSelectedObjects; set => _lstSelectedObjects = value; }

        /// <summary>
        /// Rebuilds lstData from the database on every call, keeping only ID, Code and Title from
        /// each record, and disposes the data context before returning.
        /// </summary>
        public override void RefreshDG()
        {
            var ucAccountLevelsBll = new ucAccountLevelsBll(UserStatic.CurrentUser);
            using (HesabdariDBDataContext db = GetDb())
            {
                var hesabsMoins = ucAccountLevelsBll.GetHesabMoins(db);
                this.lstData = new List<AccountLevelSearchView>();
                foreach (AccountDependencyControlView hesabMoin in hesabsMoins)
                {

                    lstData.Add(new AccountLevelSearchView()
                    {
                        ID = hesabMoin.AI_ID,
                        Code = hesabMoin.AI_Code,
                        Title = hesabMoin.AI_Title,
                    });
                }
                // The row position is saved before rebinding and restored afterwards, so a reload
                // does not move the user's place in the grid.
                int index = DG.GetRowIndex();
                DG.DataSource = new List<AccountLevelSearchView>(this.lstData);
                DG.MoveToRowIndex(index);
            }
            
        }
        /// <summary>
        /// Forwards keys to the toolbar buttons so that keyboard and mouse use the same handlers.
        /// Enter counts only when the grid has focus.
        /// </summary>
        void frmLevel_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                (ucToolbarProperty1.Button(ButtonType.Close)).PerformClick();
            else if (e.KeyCode == Keys.Enter && DG.DG.Focused)
                (ucToolbarProperty1.Button(ButtonType.Select)).PerformClick();
        }
        void DG_DoubleClick(object sender, EventArgs e)
        {
            (ucToolbarProperty1.Button(ButtonType.Select)).PerformClick();
        }
        void Button_CloseClick(object sender, EventArgs e)
        {
            // Setting DialogResult before Close lets a caller that opened the form with ShowDialog
            // tell cancel apart from select.
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Close();
        }
        void Button_SelectClick(object sender, EventArgs e)
        {
            if (MultiSelect)
            {
                // Reads the Selected flags from lstData, not from the grid's bound list, so each
                // check box the user ticks must be reflected in the lstData items.
                lstSelectedObjects = this.lstData.Where(x => x.Selected).ToList();
                // With nothing checked, the dialog stays open and the previous result is replaced
                // by an empty list.
                if (!lstSelectedObjects.Any())
                    return;
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
            }
            else
            {
                // In single-select mode the current row's item is stored as the only entry
                // in lstSelectedObjects.
                if (DG.DG.CurrentRow == null || DG.DG.CurrentRow.DataRow == null) return;
                // The grid row's data object is cast straight to the view type bound in RefreshDG.
                var item = (AccountLevelSearchView)DG.DG.CurrentRow.DataRow;
                if (item == null) return;
                lstSelectedObjects = new List<AccountLevelSearchView>() { item };
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
            }
        }
        #region Windows Form Designer generated code
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Standard designer dispose: components are freed only during explicit disposal, then the
        /// base form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private TableLayoutPanel tableLayoutPanel1;
        protected ucGridJanusProperty DG;
        private ucToolbarProperty ucToolbarProperty1;

        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.DG = new ALSARIA.UserControls.ucGridJanusProperty();
            this.ucToolbarProperty1 = new ALSARIA.UserControls.ucToolbarProperty();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.DG, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.ucToolbarProperty1, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(444, 321);
            this.tableLayoutPanel1.TabIndex = 10;
            // 
            // DG
            // 
            this.DG.Changed = false;
            this.DG.DataSource = null;
            this.DG.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DG.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.DG.Location = new System.Drawing.Point(0, 0);
            this.DG.Margin = new System.Windows.Forms.Padding(0);
            this.DG.Name = "DG";
            this.DG.NextControlForSendingFocuse = null;
            this.DG.PrintSettings = null;
            this.DG.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.DG.ShowColumnHeader = true;
            this.DG.ShowFilterBar = true;
            this.DG.ShowGroupBox = false;
            this.DG.ShowGroupTotal = false;
            this.DG.ShowLblSelectAll = false;
            this.DG.ShowRowHeader = true;
            this.DG.ShowToolBar = false;
            this.DG.ShowTotalRow = false;
            this.DG.Size = new System.Drawing.Size(444, 287);
            this.DG.TabIndex = 13;
            // 
            // ucToolbarProperty1
            // 
            this.ucToolbarProperty1.Changed = false;
            this.ucToolbarProperty1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucToolbarProperty1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ucToolbarProperty1.Location = new System.Drawing.Point(0, 287);
            this.ucToolbarProperty1.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbarProperty1.Name = "ucToolbarProperty1";
            this.ucToolbarProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbarProperty1.Size = new System.Drawing.Size(444, 34);
            this.ucToolbarProperty1.TabIndex = 44;
            // 
            // frmAccountLevelMoin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(444, 321);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "frmAccountLevelMoin";
            this.Text = "Levels";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmLevel_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion [Windows Form Designer generated code]
    }
}
