/*
 * A Windows Forms report window that lists customer reference rows in a Janus grid, filtered by
 * checked financial cycles, checked organization units and an optional date range. The constructor
 * builds the controls, wires a bottom toolbar, a grid context menu and the select-all checkbox,
 * then fills both checked lists from one database context. RefreshDG reads the filters, asks
 * CustomerReferenceReportBll for rows over a fresh connection and binds a copy of the result to
 * the grid. The form's Load event runs chkTarikhAz_CheckedChanged, so the first data load happens
 * when the form is shown, not in the constructor. The context menu opens a person card for the
 * current row's detail account.
 */
using ALSARIA.Common_BLL.Models;
using ALSARIA.Common_BLL;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Resource;
using ALSARIA.Static;
using ALSARIA.Trade.CustomerClub_BLL.Models;
using ALSARIA.Trade.CustomerClub_BLL;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.EntityView;

namespace ALSARIA.Trade.CustomerClub.ReportFolder
{
    /// <summary>
    /// Overrides RefreshDG from frmBaseView, so the base class can trigger a reload through the
    /// same filter logic as the toolbar button.
    /// </summary>
    public class frmCustomerReferenceReport : frmBaseView
    {
        /// <summary>
        /// Holds the single grid menu item that opens the person card; attached to DG in the
        /// constructor.
        /// </summary>
        ContextMenuStrip subbtnCntxtMnu;
        /// <summary>
        /// Last list returned by the BLL; it is not cleared before a refresh, so if a later call
        /// throws, the previous rows are bound again.
        /// </summary>
        private List<CustomerReferenceReportView> lstGrid;

        #region Collaps Size
        /// <summary>
        /// Dispose releases this only when it is non-null.
        /// </summary>
        private IContainer components = null;
        private ucGridJanusProperty DG;

		public ucToolbarProperty tlb;
        private GroupBox grpMafrooz;

        private ucFinance_Cycle_CheckedListBox clstCycle;
        private ucOrganization_CheckedListBox clstOrganization;

        /// <summary>
        /// Date range filter; its chkMahdoodiat checkbox decides whether either date is sent to the
        /// BLL at all.
        /// </summary>
        private ucTarikhAzElaProperty ucTarikhAzEla;
        #endregion

        /// <summary>
        /// InitializeCustomComponent must run first, because tlb, DG and both checked lists are
        /// created there and every later step dereferences them.
        /// </summary>
        public frmCustomerReferenceReport()
        {
			subbtnCntxtMnu = null;
			components = null;
            InitializeCustomComponent();

             #region tlb

			// Each entry pairs a button type with a shortcut label from the lang resources and the
			// handler that runs on click.
			var lstTLB = new List<ToolbarButton>
			{
				new()
				{
					Type = ButtonType.Refresh,
					Shortcut = lang.F5,
					Click = btnRefreshClick
				},

				new()
				{
                    Type = ButtonType.Print,
					Shortcut = lang.F3,
					Click = btnPrint
				},
				new()
				{
                    Type = ButtonType.PrintPreview,
					Shortcut = lang.F9,
					Click = btnPrintPreview
				},
				new()
				{
					Type = ButtonType.Close,
					Shortcut = lang.Esc,
					Click = btnClose
				}

			};

			tlb.Init(lstTLB, true);


            #endregion

            #region ContextMenu grid

            // A single menu item is added here; it opens the person card through btnCMT_Click.
            subbtnCntxtMnu = new ContextMenuStrip();

			var cntMenuItem = new ToolStripMenuItem
			{
				Text = lang.CntSubMenu,
				Image = Images.Png(ImageType.Person),
			};
			cntMenuItem.Click += btnCMT_Click;
			subbtnCntxtMnu.Items.Add(cntMenuItem);

            DG.ContextMenuStrip = subbtnCntxtMnu;

            DG.DG.DoubleClick += DG_DoubleClick;

            #endregion

            // The grid's columns come from the BLL's InitGrid, not from the designer code below.
            CustomerReferenceReportBll bll = new CustomerReferenceReportBll(CurrentUser);

            DG.Initialize(bll.InitGrid());

            // Overrides the designer value of false, showing the select-all checkbox whose changes
            // arrive in DG_CheckAllChanged.
            DG.ShowLblSelectAll = true;
            DG.CheckAllChanged += DG_CheckAllChanged;

			// One context loads both lists and is disposed once both are filled.
			using (var db = GetDb())
			{
				clstOrganization.Initialize(db);
				clstCycle.Initialize(db);
			}

        }
        /// <summary>
        /// Copies the select-all checkbox state onto the Selected flag of each row from
        /// GetDataRows, then calls UpdateData and Refresh so the grid redraws the new flags; with
        /// no data source bound it does nothing.
        /// </summary>
        private void DG_CheckAllChanged()
        {
            if (DG.DataSource == null)
                return;

            var _rowsData = DG.GetDataRows<CustomerReferenceReportView>();

            foreach (var item in _rowsData)
            {
                item.Selected = DG.btnSelectAll.Checked;
            }

            DG.DG.UpdateData();

            DG.Refresh();
        }
        private void DG_DoubleClick(object sender, EventArgs e)
		{
		}

        public override void RefreshDG()
        {
            // A bound stays 0 when the date restriction is off or that date is invalid; e.g.
            // restriction on, valid from-date, invalid to-date sends dateAz as its integer date
            // and dateEla as 0.
            int dateAz = 0;
            int dateEla = 0;

            if (ucTarikhAzEla.chkMahdoodiat.Checked)
            {
                if (ucTarikhAzEla.dtTarikhAz.IsValidDate())
                    dateAz = ucTarikhAzEla.dtTarikhAz.GetIntegerDate();
                if (ucTarikhAzEla.dtTarikhEla.IsValidDate())
                    dateEla = ucTarikhAzEla.dtTarikhEla.GetIntegerDate();
            }

            CustomerReferenceReportBll bll = new CustomerReferenceReportBll(CurrentUser);

            // Errors are shown in a message box and not rethrown, so the code below still binds a
            // list to the grid.
            try
            {
                using (var cnn = GetCnn())
                {
                    lstGrid = bll.GetAllView(clstCycle.CheckedItemsInt, clstOrganization.CheckedItemsInt, dateAz, dateEla, cnn);
                }

            }
            catch (Exception ex)
            {
                OkErrorMessage.ShowMessage(ex);
            }

            // A first load that fails leaves lstGrid null; an empty list is used instead, which
            // clears the grid rather than throwing on ToList.
            if (lstGrid == null)
                lstGrid = new List<CustomerReferenceReportView>();

            // ToList hands the grid its own list holding the same row objects, so Selected flags
            // set through the grid land on the objects in lstGrid too.
            DG.DataSource = lstGrid.ToList();
        }

        /// <summary>
        /// Behaves like btnClose: closes the form with a Cancel result.
        /// </summary>
        private void btnSuport_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Runs from the toolbar Close button (Esc shortcut) and closes the form with a Cancel
        /// result.
        /// </summary>
        private void btnClose(object sender, EventArgs e)
        {
			DialogResult = DialogResult.Cancel;
            Close();
        }

        private void btnRefreshClick(object sender, EventArgs e)
        {
            RefreshDG();
        }

        /// <summary>
        /// Form KeyDown handler: F2 and F5 press the toolbar Refresh button and Escape presses
        /// Close, so the same handlers run as for a mouse click; F3, Delete, Enter and all other
        /// keys do nothing.
        /// </summary>
        private void ucFromDate_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F2:
                    tlb.Button(ButtonType.Refresh).PerformClick();
                    break;
                case Keys.F3:
                    break;
                case Keys.Delete:
                    break;
                case Keys.F5:
                    tlb.Button(ButtonType.Refresh).PerformClick();
                    break;
                case Keys.Escape:
                    tlb.Button(ButtonType.Close).PerformClick();
                    break;
                case Keys.Enter:
                    return;
                default:
                    return;
            }
        }
      
        /// <summary>
        /// Wired to the form's Load event, so this runs CheckMahdoodiat and then the first
        /// RefreshDG when the form opens.
        /// </summary>
        private void chkTarikhAz_CheckedChanged(object sender, EventArgs e)
        {
            CheckMahdoodiat();
            RefreshDG();
        }

        private void btnPrint(object sender, EventArgs e)
        {

        }

        private void btnPrintPreview(object sender, EventArgs e)
        {
            
        }
       
        /// <summary>
        /// Opens the person card for the current row; with no current row nothing happens.
        /// </summary>
        private void btnCMT_Click(object sender, EventArgs e)
        {
            if (DG.CurrentRow() == null)
                return;

            // The detail account id is read from the current row's TafsiliId column and converted
            // with Types.ToInt.
            int currrntHesabTafpiliId = Types.ToInt(DG.GetCurrentCode("TafsiliId"));
                    
            Tafsili tafsili = null;

            // The connection is disposed before the dialog opens, so it is not held while the user
            // works in the card.
            using (var cnn = GetCnn())
            {
                tafsili = new HesabhayeTafsiliBll(CurrentUser).GetByID(currrntHesabTafpiliId, cnn);
            }

             var hiAssembly = new HIAssembly();

                // The card form is resolved at run time from a namespace and form name constant
                // and may come back null, hence the null-conditional ShowDialog; using var
                // disposes it when the method ends, after the dialog closes.
                using var form = hiAssembly.LoadHIFormWithAssembly(
                    HesabdariConstants.NameSpaceName,
                    HesabdariConstants.FormNames.frmPersonCard,
                    UserStatic.CurrentUser.Current.FC_ID,
                    UserStatic.CurrentUser.Current.Pro_ID_VahedMali,
                    tafsili,
                    NoeGardeshPersonCard.Customer);

                form?.ShowDialog();
        }

        #region CutomizeTlBar

        /// <summary>
        /// Disposes the components container when disposing, then lets the base form release its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
		#endregion

		#region Collaps Size
		/// <summary>
		/// Creates and lays out all controls, with layout suspended until every property is set and
		/// the controls are added.
		/// </summary>
		private void InitializeCustomComponent()
        {
			#region Collaps Size
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCustomerReferenceReport));
            this.DG = new ucGridJanusProperty();
			this.tlb = new ucToolbarProperty();
            this.grpMafrooz = new System.Windows.Forms.GroupBox();
            this.ucTarikhAzEla = new ucTarikhAzElaProperty();
            this.clstCycle = new ucFinance_Cycle_CheckedListBox();
            this.clstOrganization = new ucOrganization_CheckedListBox();
            this.grpMafrooz.SuspendLayout();
            this.SuspendLayout();
            // 
            // DG
            // 
            this.DG.Changed = false;
            this.DG.DataSource = null;
            this.DG.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DG.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            // The grid is docked to Fill, so this location, just below the 160-pixel filter group,
            // is replaced by docking.
            this.DG.Location = new System.Drawing.Point(0, 160);
            this.DG.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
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
            this.DG.Size = new System.Drawing.Size(932, 385);
            this.DG.TabIndex = 41;
            // 
            // tlb
            // 
            this.tlb.Changed = false;
            this.tlb.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tlb.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.tlb.Location = new System.Drawing.Point(0, 545);
            this.tlb.Margin = new System.Windows.Forms.Padding(0);
            this.tlb.Name = "tlb";
            this.tlb.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tlb.Size = new System.Drawing.Size(932, 32);
            this.tlb.TabIndex = 42;
            // 
            // grpMafrooz
            // 
            this.grpMafrooz.Controls.Add(this.ucTarikhAzEla);
            this.grpMafrooz.Controls.Add(this.clstCycle);
            this.grpMafrooz.Controls.Add(this.clstOrganization);
            this.grpMafrooz.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpMafrooz.Location = new System.Drawing.Point(0, 0);
            this.grpMafrooz.Name = "grpMafrooz";
            this.grpMafrooz.Size = new System.Drawing.Size(932, 160);
            this.grpMafrooz.TabIndex = 43;
            this.grpMafrooz.TabStop = false;
            this.grpMafrooz.Text = "مشخصات";
            // 
            // ucTarikhAzEla
            // 
            this.ucTarikhAzEla.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucTarikhAzEla.Changed = false;
            this.ucTarikhAzEla.ChkChecked = false;
            this.ucTarikhAzEla.ChkText = "محدودیت تاریخ";
            this.ucTarikhAzEla.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucTarikhAzEla.Location = new System.Drawing.Point(72, 22);
            this.ucTarikhAzEla.lstColumnsSize = new int[] {
        60,
        40,
        140,
        40,
        140};
            this.ucTarikhAzEla.Name = "ucTarikhAzEla";
            this.ucTarikhAzEla.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucTarikhAzEla.Size = new System.Drawing.Size(430, 26);
            this.ucTarikhAzEla.TabIndex = 1;
            // 
            // clstCycle
            // 
            this.clstCycle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.clstCycle.Changed = false;
            // The initial checked ids for both lists are read from the form's resource file.
            this.clstCycle.CheckedItemsInt = ((System.Collections.Generic.List<int>)(resources.GetObject("clstCycle.CheckedItemsInt")));
            this.clstCycle.CheckedItemsString = "";
            this.clstCycle.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.clstCycle.Location = new System.Drawing.Point(732, 19);
            this.clstCycle.Margin = new System.Windows.Forms.Padding(0);
            this.clstCycle.Name = "clstCycle";
            this.clstCycle.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.clstCycle.Size = new System.Drawing.Size(191, 136);
            this.clstCycle.TabIndex = 0;
            this.clstCycle.TabStop = false;
            this.clstCycle.Title = "دوره مالی"
        ;
            // 
            // clstOrganization
            // 
            this.clstOrganization.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.clstOrganization.Changed = false;
            this.clstOrganization.CheckedItemsInt = ((System.Collections.Generic.List<int>)(resources.GetObject("clstOrganization.CheckedItemsInt")));
            this.clstOrganization.CheckedItemsString = "";
            this.clstOrganization.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.clstOrganization.Location = new System.Drawing.Point(515, 18);
            this.clstOrganization.Margin = new System.Windows.Forms.Padding(0);
            this.clstOrganization.Name = "clstOrganization";
            this.clstOrganization.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.clstOrganization.Size = new System.Drawing.Size(208, 137);
            this.clstOrganization.TabIndex = 0;
            this.clstOrganization.TabStop = false;
            this.clstOrganization.Title = "واحد های سازمانی"
        ;
            // 
            // frmCustomerReferenceReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(932, 577);
            // Adding DG first puts it at the front of the z-order, so docking places the Top group
            // and Bottom toolbar first and DG fills the space left between them.
            this.Controls.Add(this.DG);
            this.Controls.Add(this.grpMafrooz);
            this.Controls.Add(this.tlb);
            this.Name = "frmCustomerReferenceReport";
            this.Text = "گزارش سال های بسته شده";
            // Load reuses the date checkbox handler to perform the initial refresh.
            this.Load += new System.EventHandler(this.chkTarikhAz_CheckedChanged);
            // Fires for keys the form itself receives; child controls pass keys to it only when
            // KeyPreview is set.
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ucFromDate_KeyDown);
            this.grpMafrooz.ResumeLayout(false);
            this.ResumeLayout(false);
            #endregion
        }
		#endregion
	}
}
