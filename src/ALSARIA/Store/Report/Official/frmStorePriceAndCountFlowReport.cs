/*
 * Shows a grid whose columns come from StoreAccountBll, with a toolbar that holds only a refresh
 * button. Initial sets up the toolbar and the grid after InitializeComponent creates them, and the
 * Load handler checks restrictions and then refreshes once. RefreshDG binds a copy of the
 * StorePriceAndCountFlowReport field and uses an empty list when that field is null, so the grid
 * never receives a null source. F5 goes to the refresh button and Escape closes the form.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Base.SettingManagement;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.EntityView;
using ALSARIA.Store.Account_BLL;
using ALSARIA.Store.Account_BLL.Models;
using ALSARIA.Store.Report;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using ALSARIA.Utility.ProgressTools;
using ALSARIA.ViewEntity;


namespace ALSARIA.Store.Report.Official
{
    public class frmStorePriceAndCountFlowReport : frmBaseView
    {
        public frmStorePriceAndCountFlowReport()
        {
            InitializeComponent();
            Initial();

        }
 
        # region Fields

        /// <summary>
        /// Holds the rows that RefreshDG binds; the first refresh turns it into an empty list if
        /// nothing has set it.
        /// </summary>
        List<StoreDocumentAccountView> StorePriceAndCountFlowReport;
        # endregion

        # region Initialization
        void Initial()
        {
            // Only refresh is registered, so Escape is handled directly in KeyDown instead of
            // through an exit button.
            var toolBarItems = new List<ToolbarButton>
            {
                    new ToolbarButton(){Click=((sender,args)=>btnRefresh_Click(sender,args)),Type=ButtonType.btnRefresh, Shortcut = Keys.F5}
            };
            ucToolbar1.Init(toolBarItems, true, "");
            // The grid columns come from StoreAccountBll.InitGrid, and the rows bound later are
            // StoreDocumentAccountView objects.
            ucGridJanusProperty1.Initialize(new StoreAccountBll(CurrentUser).InitGrid());
        }

        # endregion

        # region Events

        private void frmStorePriceAndCountFlowReport_Load(object sender, EventArgs e)
        {
            CheckMahdoodiat();
            // Fills the grid as soon as the form loads, without waiting for the user to press
            // refresh.
            RefreshDG();
        }
        
        # endregion

        # region Methods

        public override void RefreshDG()
        {
            // Clears the grid before rebinding so old rows are not left on screen.
            ucGridJanusProperty1.DataSource = null;
            var bll = new StoreAccountBll(CurrentUser);
            try
            {
                
            }
            catch (Exception ex)
            {
                // Errors are shown to the user and not rethrown, so the binding below still runs.
                OkErrorMessage.ShowMessage(ex);

            }
            // Replaces a null field with an empty list, so ToList has a source and the grid gets
            // an empty list rather than null.
            if (StorePriceAndCountFlowReport == null)
            {
                StorePriceAndCountFlowReport = new List<StoreDocumentAccountView>();
            }
            ucGridJanusProperty1.DataSource = StorePriceAndCountFlowReport.ToList();
            

        }

        public override void CheckMahdoodiat()
        {
            
        }

        # endregion

        # region KeyBord

        /// <summary>
        /// F5 goes through the toolbar's refresh button so both paths share btnRefresh_Click;
        /// Escape sets Cancel and closes here because the toolbar has no exit button.
        /// </summary>
        private void frmStorePriceAndCountFlowReport_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F2:
                    break;
                case Keys.F3:
                    break;
                case Keys.Delete:
                    break;
                case Keys.F7:
                    break;
                case Keys.P:
                    if (e.Control)
                    {
                    }
                    break;
                case Keys.R:
                    if (e.Control)
                    {
                    }
                    break;
                case Keys.E:
                    if (e.Control)
                    {
                    }
                    break;
                case Keys.F5:
                    ucToolbar1.Button(ButtonType.btnRefresh).PerformClick();
                    break;

                case Keys.Escape:
                    DialogResult = DialogResult.Cancel;
                    Close();
                    break;
                case Keys.Enter:
                    if (ucGridJanusProperty1.Focused)
                    {
                        if (ForSearch)
                        {
                        }

                        else
                        {
                        }
                    }


                    break;
                case Keys.C:
                    if (e.Control)
                    {
                    }
                    break;

            }
        }


        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshDG();
        }

       
        # endregion

        # region Designer

        private System.ComponentModel.IContainer components = null;
        private ALSARIA.UserControls.ucGridJanusProperty ucGridJanusProperty1;
        private ALSARIA.UserControls.ucToolbarProperty ucToolbar1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.ucGridJanusProperty1 = new ALSARIA.UserControls.ucGridJanusProperty();
            this.ucToolbar1 = new ALSARIA.UserControls.ucToolbarProperty();
            this.SuspendLayout();
            // 
            // ucGridJanusProperty1
            // 
            this.ucGridJanusProperty1.DataSource = null;
            this.ucGridJanusProperty1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucGridJanusProperty1.Location = new System.Drawing.Point(0, 31);
            this.ucGridJanusProperty1.Name = "ucGridJanusProperty1";
            this.ucGridJanusProperty1.NextControlForSendingFocuse = null;
            this.ucGridJanusProperty1.PrintSettings = null;
            this.ucGridJanusProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucGridJanusProperty1.ShowColumnHeader = true;
            this.ucGridJanusProperty1.ShowFilterBar = true;
            this.ucGridJanusProperty1.ShowGroupBox = true;
            this.ucGridJanusProperty1.ShowGroupTotal = true;
            this.ucGridJanusProperty1.ShowLblSelectAll = false;
            this.ucGridJanusProperty1.ShowRowHeader = true;
            this.ucGridJanusProperty1.ShowToolBar = true;
            this.ucGridJanusProperty1.ShowTotalRow = true;
            this.ucGridJanusProperty1.Size = new System.Drawing.Size(638, 438);
            this.ucGridJanusProperty1.TabIndex = 43;
            // 
            // ucToolbar1
            // 
            this.ucToolbar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucToolbar1.Location = new System.Drawing.Point(0, 0);
            this.ucToolbar1.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbar1.Name = "ucToolbar1";
            this.ucToolbar1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbar1.Size = new System.Drawing.Size(638, 31);
            this.ucToolbar1.TabIndex = 44;
            // 
            // frmStorePriceAndCountFlowReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(638, 469);
            this.Controls.Add(this.ucGridJanusProperty1);
            this.Controls.Add(this.ucToolbar1);
            this.Name = "frmStorePriceAndCountFlowReport";
            this.Text = "";
            this.Load += new System.EventHandler(this.frmStorePriceAndCountFlowReport_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmStorePriceAndCountFlowReport_KeyDown);
            this.ResumeLayout(false);
        }

        # endregion

    }
}
