/*
 * Shows a modal picker that lists date and time rows from StoreAccountBll.GetSortedDate for the
 * three ids given to the constructor. The caller gets the chosen row's codes back through
 * SelectedDate and SelectedTime. The constructor builds the grid columns and the toolbar, and the
 * Load event then fills the grid through RefreshDg. Double-clicking a row, pressing F2 or using
 * the Ok button all run SubmitClick, which closes the form with OK. Escape or the Exit button
 * closes it with Cancel, so callers should read the two properties only after an OK result.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.UserControls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Store.Account_BLL;
using ALSARIA.Utility;

namespace ALSARIA.Store.Account.Official
{
    public class frmSortedDates : frmBaseNew
    {
        /// <summary>
        /// These three ids are passed unchanged to GetSortedDate on every refresh.
        /// </summary>
        private int _fcId;
        private int _orgId;
        private int _proId;
        /// <summary>
        /// SubmitClick sets this and _selectedTimeId, so both stay 0 until a submit is attempted.
        /// </summary>
        private int _selectedDateId;
        private int _selectedTimeId;
        #region VariabelControls
        private System.ComponentModel.IContainer components = null;
         private UserControls.ucGridJanusProperty grd;
         private UserControls.ucToolbarProperty tlb;

        
        #endregion

        public frmSortedDates(int fcId, int orgId,int proIdAnbar)
        {
            InitializeComponent();
            List<IntializeGrid> gridCols = new List<IntializeGrid>
                                               {
                                                   
                                                   new IntializeGrid
                                                       {
                                                           NameEnglishCol =ALSARIA.Resource.Resource.DateCrm,
                                                           NameFarsiCol = "کد",

                                                       },new IntializeGrid
                                                       {
                                                           NameEnglishCol =ALSARIA.Resource.Resource.TimeCrm,
                                                           NameFarsiCol = "زمان",

                                                       }
                                              };

            // Every column gets the same width of 100, no matter which column it is.
            foreach (IntializeGrid col in gridCols)
            {
                col.Width = 100;
            }
            grd.Initialize(gridCols);
            // Forwarding the double-click to the Ok button means the grid and the toolbar share
            // one submit path.
            grd.DG.DoubleClick += NewEditDg;

            List<ToolbarButton> NewEditDeleteButtons = new List<ToolbarButton>();

            NewEditDeleteButtons.Add(new ToolbarButton
            {
                Type = ALSARIA.UserControls.ButtonType.Ok,
                Shortcut =ALSARIA.Resource.Resource.EnterKey,
                Click = SubmitClick,
            });
            NewEditDeleteButtons.Add(new ToolbarButton
            {
                Type = ALSARIA.UserControls.ButtonType.Exit,
                Shortcut = ALSARIA.Resource.Resource.EscKey,
                Click = ExitClick
            });

            tlb.Init(NewEditDeleteButtons, true, "");
            // The grid is first filled on Load, which runs after the constructor, so these ids are
            // already set by then.
            _fcId = fcId;
            _orgId = orgId;
            _proId = proIdAnbar;


        }

        private void NewEditDg(object sender, EventArgs e)
        {
            // With no current row the double-click is ignored, so nothing is submitted.
            if (grd.CurrentRow() == null)
                return;

            tlb.Button(ButtonType.Ok).PerformClick();
        }

        public int SelectedDate
        {
            get { return _selectedDateId; }
        }

        public int SelectedTime
        {
            get { return _selectedTimeId; }
        }
        private void SubmitClick(object sender, EventArgs e)
        {
            // Both fields are overwritten before the check, so a rejected submit still changes
            // what SelectedDate and SelectedTime return.
            _selectedDateId = grd.GetCurrentCode(ALSARIA.Resource.Resource.DateCrm).ToInt();
            _selectedTimeId = grd.GetCurrentCode(ALSARIA.Resource.Resource.TimeCrm).ToInt();
            // A date code of 0 or below keeps the form open, for example when the code converts to
            // 0. The time code is not checked.
            if (_selectedDateId <= 0) return;

            DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
        }
        /// <summary>
        /// This method is public, so callers can reload the grid. Each call opens its own context
        /// and disposes it when the call ends.
        /// </summary>
        public void RefreshDg()
        {
            using (var entity = GetDb())
            {
                try
                {
                    var bll = new StoreAccountBll(CurrentUser);
                    grd.DataSource = bll.GetSortedDate(_fcId, _orgId, _proId, entity);
                }
                catch (Exception exc)
                {
                    // Clearing the grid on failure keeps rows from an earlier load from staying on
                    // screen next to the error.
                    grd.DataSource = null;
                    OkErrorMessage.ShowMessage(exc);
                }
            }
        }
        private void Doc_frmLoad(object sender, EventArgs e)
        {
            RefreshDg();
        }


        private void ExitClick(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void frmNewDetailForms_KeyDown(object sender, KeyEventArgs e)
        {
            // F2 and Escape click the toolbar buttons, so they behave exactly like the Ok and Exit
            // buttons.
            if (e.KeyCode == Keys.F2)
                tlb.Button(ButtonType.Ok).PerformClick();
            else if (e.KeyCode == Keys.Escape)
                tlb.Button(ButtonType.Exit).PerformClick();

        }

        /// <summary>
        /// The toolbar is added last, so WinForms docks it first at the top, and the grid then
        /// fills the space that is left.
        /// </summary>
        private void InitializeComponent()
        { 
            this.SuspendLayout();
            // 
            // tlbprop
            // 
            tlb = new ucToolbarProperty();
            this.tlb.Changed = false;
            this.tlb.Dock = System.Windows.Forms.DockStyle.Top;
            this.tlb.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.tlb.Location = new System.Drawing.Point(0, 271);
            this.tlb.Margin = new System.Windows.Forms.Padding(0);
            this.tlb.Name = "tlbprop";
            this.tlb.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tlb.Size = new System.Drawing.Size(320, 34);
            this.tlb.TabIndex = 44;
            // 
            // grdprop
            // 
            grd = new ucGridJanusProperty();
            this.grd.Changed = false;
            this.grd.DataSource = null;
            this.grd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.grd.Location = new System.Drawing.Point(0, 0);
            this.grd.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.grd.Name = "grdprop";
            this.grd.NextControlForSendingFocuse = null;
            this.grd.PrintSettings = null;
            this.grd.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grd.ShowColumnHeader = true;
            this.grd.ShowFilterBar = false;
            this.grd.ShowGroupBox = false;
            this.grd.ShowGroupTotal = true;
            this.grd.ShowLblSelectAll = false;
            this.grd.ShowRowHeader = true;
            this.grd.ShowToolBar = false;
            this.grd.ShowTotalRow = false;
            this.grd.Size = new System.Drawing.Size(320, 271);
            this.grd.TabIndex = 55;
           
            // 
            // frmSortedDates
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(320, 305);
            this.Controls.Add(this.grd);
            this.Controls.Add(this.tlb);
            this.Name = "frmNewDetailForms";
            this.Text = "لیست جزئیات";
            this.Load += new System.EventHandler(this.Doc_frmLoad);
            this.KeyDown += new KeyEventHandler(this.frmNewDetailForms_KeyDown);
            this.ResumeLayout(false);

        }
    } 
}
