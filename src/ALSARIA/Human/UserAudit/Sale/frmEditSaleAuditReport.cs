/*
 * Lists audit records of edits made to sales and lets the user open a modal browser for the
 * selected record's ID. The constructor builds a toolbar with a single Refresh button and a
 * four-column grid. It also presets the filter to edit actions on sales for the current user and
 * today, with type and action locked. The form's Load event, the Refresh button (F5) and the F2
 * key all run RefreshDG. RefreshDG reads the filter, queries through EditSaleAuditBll and binds
 * the result to the grid.
 */
using ALSARIA.Controls;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using ALSARIA.Resource;
using ALSARIA.Static;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using ALSARIA.WorkflowManagement_BLL.AccDoc;
using ALSARIA.ViewEntity;
using Janus.Windows.GridEX;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Entity;
using ALSARIA.Human.UserAudit_BLL;
using ALSARIA.Human.UserAudit_BLL.Models;
using MessageForms = ALSARIA.Controls.MessageForms;

namespace ALSARIA.Human.UserAudit.Sale
{
    public class frmEditSaleAuditReport : frmBaseView
    {
        /// <summary>
        /// Holds the rows of the last refresh; after RefreshDG finishes it is never null, only
        /// empty.
        /// </summary>
        private List<EditSaleAuditView> EditSales;
        private IContainer components = null;
        private TableLayoutPanel tableLayoutPanel1;
        private sTabPage sTabPage1;
        private TabPage tabPage1;
        private ALSARIA.UserControls.ucGridJanusProperty ucGridJanusProperty;
        private ALSARIA.UserControls.ucToolbarProperty ucToolbarProperty;
        private ucUserAuditFilter ucUserAuditFilter;

        public frmEditSaleAuditReport() : base()
        {
            InitializeComponent();
            var toolbarList = new List<ALSARIA.UserControls.ToolbarButton>
            {
                new ALSARIA.UserControls.ToolbarButton { Type = ALSARIA.UserControls.ButtonType.Refresh, Shortcut = Keys.F5, Click =nvRefresh }
            };

            ucToolbarProperty.Init(toolbarList, true);

            var columnSetList = new List<IntializeColumnSetGrid>
            {
                new IntializeColumnSetGrid { Caption = Captions.Operation, Name = "WarehouingColumnSet", Priority = 1 },
                new IntializeColumnSetGrid { Caption = Captions.FollowCode, Name = "DetailOperationColumnSet", Priority = 1, },
                new IntializeColumnSetGrid { Caption = Captions.Log, Name = "LogColumnSet", Priority = 2 },
            };

            var gridList = new List<IntializeGrid>
            {
                new IntializeGrid { NameEnglishCol = nameof(EditSaleAuditView.ID) , NameFarsiCol = PublicCaption.RadifAuto, ColumnSetName = "WarehouingColumnSet"  },
                new IntializeGrid { NameEnglishCol = nameof(EditSaleAuditView.OperationTypeText), NameFarsiCol = Captions.Operation , ColumnSetName = "WarehouingColumnSet", IsLtr = true, TextAlign = ALSARIA.Enums.AlignType.vcenter_right } ,
                new IntializeGrid { NameEnglishCol = nameof(EditSaleAuditView.DateTime),  NameFarsiCol = PublicCaption.DateTime , ColumnSetName = "WarehouingColumnSet"  },
                new IntializeGrid { NameEnglishCol = nameof(EditSaleAuditView.BeforeEdit), NameFarsiCol = Captions.Action , ColumnSetName = "DetailOperationColumnSet", ColumnType = JanusColumnType.Button  }
            };

            // Every column gets width 100 before Initialize builds the grid from the list.
            foreach (var g in gridList)
            {
                g.Width = 100;

            }
            ucGridJanusProperty.Initialize(gridList, columnSetList);
            // The handler is attached once here, so each button-column click reaches
            // DG_ColumnButtonClick.
            ucGridJanusProperty.DG.ColumnButtonClick += DG_ColumnButtonClick;


            ucUserAuditFilter.Init(MatterType.Sale);
            // FromDate and ToDate both start as today's date, so the first load shows only today's
            // edits by the current user.
            ucUserAuditFilter.SetFilter(new UserAuditFilter()
            {
                Dom_ID_Action = MatterPropertyRowType.Edit,
                Dom_ID_Type = MatterType.Sale,
                FC_ID = CurrentUser.Current.FC_ID,
                Org_ID = CurrentUser.Current.Pro_ID_VahedMali,
                FromDate = PersianNowDate.NowInt(),
                ToDate = PersianNowDate.NowInt(),
                User_ID = CurrentUser.ID
            });

            // These run after SetFilter and after InitializeComponent, which sets both flags to
            // false; moved earlier they would be overwritten and the user could widen the report
            // beyond sale edits.
            ucUserAuditFilter.DisableType = true;
            ucUserAuditFilter.DisableAction = true;


        }

        private void DG_ColumnButtonClick(object sender, ColumnActionEventArgs e)
        {
            // The ID of the current row is read before the column check, so it is converted
            // whichever button column was clicked.
            var code = Types.ToInt(ucGridJanusProperty.GetCurrentCode(nameof(EditSaleAuditView.ID)));

            if (e.Column.Key == nameof(EditSaleAuditView.BeforeEdit))
            {
                // The using block disposes the dialog once ShowDialog returns.
                using (var frm = new frmAuditBrowserMultiColumn(code))
                {
                    frm.ShowDialog();
                }
            }

        }

        //----------------------------------------------------------------------------------------------------
        public override void RefreshDG()
        {
            var filter = ucUserAuditFilter.GetFilter();
            var bll = new EditSaleAuditBll(CurrentUser);
            try
            {
                // The data context lives only for this one query and is disposed right after it.
                using (HesabdariDBDataContext context = GetDb())
                {
                    EditSales = bll.GetEditSaleAudit(filter, context);
                }
            }
            catch (System.Exception ex)
            {
                // On failure the error is shown and the list cleared. The null check below then
                // turns it into an empty list, so the grid is emptied rather than left showing
                // stale rows. The check also covers a null result from the query.
                EditSales = null;
                MessageForms.OkErrorMessage.ShowMessage(ex);
            }
            if (EditSales == null)
            {
                EditSales = new List<EditSaleAuditView>();
            }

            // ToList binds a new list instance rather than the field itself.
            ucGridJanusProperty.DataSource = EditSales.ToList();
            
        }

        //----------------------------------------------------------------------------------------------------
        public override void CheckMahdoodiat()
        {
        }
       
        //----------------------------------------------------------------------------------------------------
        

        private void AnySale_Load(object sender, System.EventArgs e)
        {
            // CheckMahdoodiat is empty here, so Load simply performs the first refresh.
            CheckMahdoodiat();
            RefreshDG();
        }

       
        private void nvRefresh(object sender, System.EventArgs e)
        {
            RefreshDG();
        }
        private void AnySale_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                // F2 clicks the toolbar's Refresh button, so it follows the same nvRefresh path as
                // a mouse click.
                ucToolbarProperty.Button(ButtonType.Refresh).PerformClick();
            }

            if (e.KeyCode == Keys.Escape)
            {
                // Escape closes the form with a Cancel result.
                DialogResult = DialogResult.Cancel;
                Close();
            }
        }

        //----------------------------------------------------------------------------------------------------
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // base.Dispose also disposes the child controls added to the form.
            base.Dispose(disposing);
        }

        /// <summary>
        /// The filter row is fixed at 195 pixels and the grid fills the remaining height. The
        /// toolbar is docked under the tab control. Load and KeyDown are wired to the handlers
        /// above.
        /// </summary>
        private void InitializeComponent()
        {
            tableLayoutPanel1 = new TableLayoutPanel();
            ucUserAuditFilter = new ucUserAuditFilter();
            ucGridJanusProperty = new ALSARIA.UserControls.ucGridJanusProperty();
            sTabPage1 = new sTabPage();
            tabPage1 = new TabPage();
            ucToolbarProperty = new ALSARIA.UserControls.ucToolbarProperty();
            tableLayoutPanel1.SuspendLayout();
            sTabPage1.SuspendLayout();
            tabPage1.SuspendLayout();
            SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 1;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Controls.Add(ucUserAuditFilter, 0, 0);
            tableLayoutPanel1.Controls.Add(ucGridJanusProperty, 0, 1);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new Point(3, 3);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 2;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 195F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Size = new Size(780, 584);
            tableLayoutPanel1.TabIndex = 0;
            // 
            // ucUserAuditFilter
            // 
            ucUserAuditFilter.Changed = false;
            ucUserAuditFilter.DisableAction = false;
            ucUserAuditFilter.DisableDate = false;
            ucUserAuditFilter.DisableFC = false;
            ucUserAuditFilter.DisableOrg = false;
            ucUserAuditFilter.DisableType = false;
            ucUserAuditFilter.DisableUser = false;
            ucUserAuditFilter.Dock = DockStyle.Left;
            ucUserAuditFilter.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point);
            ucUserAuditFilter.Location = new Point(311, 3);
            ucUserAuditFilter.Name = "ucUserAuditFilter";
            ucUserAuditFilter.RightToLeft = RightToLeft.Yes;
            ucUserAuditFilter.Size = new Size(466, 189);
            ucUserAuditFilter.TabIndex = 1;
            // 
            // ucGridJanusProperty
            // 
            ucGridJanusProperty.Changed = false;
            ucGridJanusProperty.DataSource = null;
            ucGridJanusProperty.Dock = DockStyle.Fill;
            ucGridJanusProperty.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point);
            ucGridJanusProperty.Location = new Point(4, 198);
            ucGridJanusProperty.Margin = new Padding(4, 3, 4, 3);
            ucGridJanusProperty.Name = "ucGridJanusProperty";
            ucGridJanusProperty.NextControlForSendingFocuse = null;
            ucGridJanusProperty.PrintSettings = null;
            ucGridJanusProperty.RightToLeft = RightToLeft.Yes;
            ucGridJanusProperty.ShowColumnHeader = true;
            ucGridJanusProperty.ShowFilterBar = true;
            ucGridJanusProperty.ShowGroupBox = true;
            ucGridJanusProperty.ShowGroupTotal = true;
            ucGridJanusProperty.ShowLblSelectAll = false;
            ucGridJanusProperty.ShowRowHeader = true;
            ucGridJanusProperty.ShowToolBar = true;
            ucGridJanusProperty.ShowTotalRow = true;
            ucGridJanusProperty.Size = new Size(772, 383);
            ucGridJanusProperty.TabIndex = 31;
            // 
            // sTabPage1
            // 
            sTabPage1.Controls.Add(tabPage1);
            sTabPage1.Dock = DockStyle.Fill;
            sTabPage1.Location = new Point(0, 0);
            sTabPage1.Name = "sTabPage1";
            sTabPage1.RightToLeftLayout = true;
            sTabPage1.SelectedIndex = 0;
            sTabPage1.Size = new Size(794, 619);
            sTabPage1.TabIndex = 40;
            // 
            // tabPage1
            // 
            tabPage1.BackColor = SystemColors.Control;
            tabPage1.Controls.Add(tableLayoutPanel1);
            tabPage1.Location = new Point(4, 25);
            tabPage1.Name = "tabPage1";
            tabPage1.Padding = new Padding(3);
            tabPage1.Size = new Size(786, 590);
            tabPage1.TabIndex = 1;
            tabPage1.Text = "Edit Sale Audit";
            // 
            // ucToolbarProperty
            // 
            ucToolbarProperty.Changed = false;
            ucToolbarProperty.Dock = DockStyle.Bottom;
            ucToolbarProperty.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point);
            ucToolbarProperty.Location = new Point(0, 619);
            ucToolbarProperty.Margin = new Padding(0);
            ucToolbarProperty.Name = "ucToolbarProperty";
            ucToolbarProperty.RightToLeft = RightToLeft.Yes;
            ucToolbarProperty.Size = new Size(794, 34);
            ucToolbarProperty.TabIndex = 41;
            // 
            // frmEditSaleAuditReport
            // 
            AutoScaleDimensions = new SizeF(7F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(794, 653);
            Controls.Add(sTabPage1);
            Controls.Add(ucToolbarProperty);
            Name = "frmEditSaleAuditReport";
            Text = "Edit Sale Audit Report";
            Load += new System.EventHandler(AnySale_Load);
            KeyDown += new KeyEventHandler(AnySale_KeyDown);
            tableLayoutPanel1.ResumeLayout(false);
            sTabPage1.ResumeLayout(false);
            tabPage1.ResumeLayout(false);
            ResumeLayout(false);
        }

    }
}
