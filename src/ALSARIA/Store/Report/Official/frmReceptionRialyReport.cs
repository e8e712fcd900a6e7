/*
 * Shows a grid report of receptions for a chosen finance cycle and store filter, and opens a goods
 * kardex report for the selected row. Initial sets up the cycle selector, the filter control, the
 * toolbar and the grid columns. It must run after InitializeComponent because it uses the controls
 * that method creates. RefreshDG reads the filter, asks ReceptionRialyBll for rows inside a
 * database scope from GetDb, and binds a copy to the grid, while the Report field keeps the last
 * result. The print button reads the grid's current row and the filter's end date to build the
 * kardex form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Base.SettingManagement;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.EntityView;
using ALSARIA.Store.Base_BLL.Models;
using ALSARIA.Store.Report;
using ALSARIA.Store.Report_BLL.Models.Official;
using ALSARIA.Store.Report_BLL.Official;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using ALSARIA.Utility.ProgressTools;
using ALSARIA.ViewEntity;


namespace ALSARIA.Store.Report.Official
{
    public class frmReceptionRialyReport : frmBaseView
    {
        public frmReceptionRialyReport()
        {
            InitializeComponent();
            Initial();

        }

        /// <summary>
        /// Preselects the cycle from fcId and fills the grid at once, so the form opens with data
        /// already loaded; the parameterless constructor leaves the grid empty until the user
        /// refreshes.
        /// </summary>
        public frmReceptionRialyReport(int fcId, int proIdAnbar, int tarikhAz, int tarikhEla, int codeAz, int codeEla)
        {
            InitializeComponent();
            Initial();
            ucFinance_CycleProperty1.SelectedValue = fcId;
            RefreshDG();

        }

        # region Fields

        /// <summary>
        /// Holds the rows from the last RefreshDG call; after a refresh it is never null, because a
        /// failed or null result is replaced by an empty list.
        /// </summary>
        List<ReceptionRialyReportView> Report;
        # endregion

        # region Initialization
        /// <summary>
        /// The toolbar maps F5 to refresh and Escape to exit, and its print button opens the kardex
        /// report. The grid columns come from the BLL's InitGrid, so the same class defines both
        /// the layout and the query that fills it.
        /// </summary>
        void Initial()
        {
            ucFinance_CycleProperty1.Initialize();
            ucStoreFilterLevels1.Initialize();

            var ListEvents = new List<ToolbarButton>
            {

                new ToolbarButton { Type = ButtonType.btnRefresh, Shortcut = Keys.F5, Click = new Action<object, System.EventArgs>(btnRefresh_Click) },
                new ToolbarButton { Type = ButtonType.btnPrint, Click = new Action<object, System.EventArgs>(btnReport_Click) },
                new ToolbarButton { Type = ButtonType.btnExit, Shortcut = Keys.Escape, Click = new Action<object, System.EventArgs>(btnExit_Click) }
            };

            ucToolbar1.Init(ListEvents, true, "");
            // Gives the print button its own caption for this report.
            ucToolbar1.SetTitle(ButtonType.btnPrint, "گزارش تحلیلی ریالی پذیرش");

            ucGridJanusProperty1.Initialize(new ReceptionRialyBll(CurrentUser).InitGrid());
        }

        # endregion

        # region Events

        /// <summary>
        /// Only applies restrictions and loads no data, so the grid stays empty until a refresh
        /// unless the second constructor has already filled it.
        /// </summary>
        private void frmReceptionRialyReport_Load(object sender, System.EventArgs e)
        {
            CheckMahdoodiat();

        }

        # endregion

        # region Methods

        public override void RefreshDG()
        {
            // Clears the grid first so old rows do not stay on screen while the query runs or if
            // it throws.
            ucGridJanusProperty1.DataSource = null;
            var filter = ucStoreFilterLevels1.GetFilter();
            var bll = new ReceptionRialyBll(CurrentUser);

            try
            {
                // The context from GetDb lives only for this one query and is disposed before the
                // rows are bound.
                using (var db = GetDb())
                {
                    // The second argument is passed as null; every other argument comes from the
                    // store filter control, plus the cycle id converted with ToInt.
                    Report = bll.GetListView(ucFinance_CycleProperty1.SelectedValue.ToInt(), null, filter.lstSelectedAnbar, filter.GroupKalaAz, filter.GroupKalaEla, filter.lstSelectedGroupKala, filter.KalaAz, filter.KalaEla, filter.lstSelectedKala, filter.lstSelectedRestoration, filter.CodeAz, filter.CodeEla, filter.lstSelectedCode, filter.TarikhAz, filter.TarikhEla, filter.lstSelectedTarikh, db);
                }
            }
            catch (System.Exception ex)
            {
                // On any failure the error is shown and the field is cleared, so the grid ends up
                // empty rather than showing the previous result.
                OkErrorMessage.ShowMessage(ex);
                Report = null;
            }
            if (Report == null)
            {
                Report = new List<ReceptionRialyReportView>();
            }
            // Binds a copy made by ToList, so the grid's list is a separate list from the Report
            // field.
            ucGridJanusProperty1.DataSource = Report.ToList();


        }

        public override void CheckMahdoodiat()
        {

        }

        # endregion

        # region KeyBord

        /// <summary>
        /// Only F5 and Escape act; both go through the toolbar buttons, so the keys and the buttons
        /// run the same handlers.
        /// </summary>
        private void frmReceptionRialyReport_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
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
                    ucToolbar1.Button(ButtonType.btnExit).PerformClick();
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


        private void btnRefresh_Click(object sender, System.EventArgs e)
        {
            RefreshDG();
        }

        private void btnReport_Click(object sender, System.EventArgs e)
        {

			// Needs both a bound source and a selected row. After a refresh the source is always a
			// list, possibly empty, so an empty result is caught by the CurrentRow check.
			if (ucGridJanusProperty1.DataSource == null || ucGridJanusProperty1.CurrentRow() == null)
            {
                OkErrorMessage.ShowMessage("جهت استفاده از گزارش ابتدا بایستی مشخصات گزارش تحلیلی ریالی پذیرشها را نمایش داده و رکورد مورد نظر را انتخاب نمایید");
                return;
            }
            // The cast relies on the grid rows being ReceptionRialyReportView objects, which
            // RefreshDG guarantees by binding only that type.
            var v = (ReceptionRialyReportView)ucGridJanusProperty1.CurrentRow();


            // Passes the cycle, the row's item and restoration ids, and the filter's end date. The
            // end date is read from the control now, so filter changes made after the last refresh
            // are used.
            var frm = new frmGoodsKardexReport(ucFinance_CycleProperty1.SelectedValue.ToInt(), v.Kal_ID, v.Dom_ID_Restoration, ucStoreFilterLevels1.GetFilter().TarikhEla);
            // Shown modally and disposed after it closes, because a form shown with ShowDialog is
            // not disposed when it closes.
            frm.ShowDialog();
            frm.Dispose();


        }
        private void btnExit_Click(object sender, System.EventArgs e)
        {
            // Sets Cancel as the dialog result before closing, for callers that opened this form
            // with ShowDialog.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        # endregion

        # region Designer

        private System.ComponentModel.IContainer components = null;
        private ALSARIA.UserControls.ucToolbarProperty ucToolbar1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private ALSARIA.Store.Base.Controls.ucStoreFilterLevels ucStoreFilterLevels1;
        private ALSARIA.UserControls.ucFinance_CycleProperty ucFinance_CycleProperty1;
        private ALSARIA.UserControls.ucGridJanusProperty ucGridJanusProperty1;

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
            this.ucToolbar1 = new ALSARIA.UserControls.ucToolbarProperty();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.ucStoreFilterLevels1 = new ALSARIA.Store.Base.Controls.ucStoreFilterLevels();
            this.ucFinance_CycleProperty1 = new ALSARIA.UserControls.ucFinance_CycleProperty();
            this.ucGridJanusProperty1 = new ALSARIA.UserControls.ucGridJanusProperty();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // ucToolbar1
            // 
            this.ucToolbar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucToolbar1.Location = new System.Drawing.Point(0, 468);
            this.ucToolbar1.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbar1.Name = "ucToolbar1";
            this.ucToolbar1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbar1.Size = new System.Drawing.Size(805, 32);
            this.ucToolbar1.TabIndex = 44;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.groupBox1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.ucGridJanusProperty1, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 160F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(805, 468);
            this.tableLayoutPanel1.TabIndex = 46;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tableLayoutPanel2);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(799, 154);
            this.groupBox1.TabIndex = 47;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 180F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.ucStoreFilterLevels1, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.ucFinance_CycleProperty1, 0, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 19);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(793, 132);
            this.tableLayoutPanel2.TabIndex = 47;
            // 
            // ucStoreFilterLevels1
            // 
            this.ucStoreFilterLevels1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ucStoreFilterLevels1.Changed = false;
            this.ucStoreFilterLevels1.Dock = System.Windows.Forms.DockStyle.Left;
            this.ucStoreFilterLevels1.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ucStoreFilterLevels1.Location = new System.Drawing.Point(19, 3);
            this.ucStoreFilterLevels1.Name = "ucStoreFilterLevels1";
            this.ucStoreFilterLevels1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tableLayoutPanel2.SetRowSpan(this.ucStoreFilterLevels1, 2);
            this.ucStoreFilterLevels1.ShowDescriptionRow = true;
            this.ucStoreFilterLevels1.ShowGrouping = false;
            this.ucStoreFilterLevels1.ShowGroupKalaColumn = true;
            this.ucStoreFilterLevels1.ShowKalaColumn = true;
            this.ucStoreFilterLevels1.ShowRestorationColumn = true;
            this.ucStoreFilterLevels1.ShowSdiCodeColumn = true;
            this.ucStoreFilterLevels1.ShowStoreColumn = true;
            this.ucStoreFilterLevels1.ShowTarikhColumn = true;
            this.ucStoreFilterLevels1.Size = new System.Drawing.Size(591, 126);
            this.ucStoreFilterLevels1.TabIndex = 47;
            // 
            // ucFinance_CycleProperty1
            // 
            this.ucFinance_CycleProperty1.AddBlankRow = false;
            this.ucFinance_CycleProperty1.DisplayMember = "";
            this.ucFinance_CycleProperty1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucFinance_CycleProperty1.LableText = "";
            this.ucFinance_CycleProperty1.Location = new System.Drawing.Point(616, 3);
            this.ucFinance_CycleProperty1.lstColumnsSize = new int[] { 0 };
            this.ucFinance_CycleProperty1.Name = "ucFinance_CycleProperty1";
            this.ucFinance_CycleProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucFinance_CycleProperty1.SaveSetting = true;
            this.ucFinance_CycleProperty1.SelectedValue = null;
            this.ucFinance_CycleProperty1.SelectedYear = null;
            this.ucFinance_CycleProperty1.Size = new System.Drawing.Size(174, 26);
            this.ucFinance_CycleProperty1.TabIndex = 46;
            // 
            // ucGridJanusProperty1
            // 
            this.ucGridJanusProperty1.DataSource = null;
            this.ucGridJanusProperty1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucGridJanusProperty1.Location = new System.Drawing.Point(3, 162);
            this.ucGridJanusProperty1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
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
            this.ucGridJanusProperty1.Size = new System.Drawing.Size(799, 304);
            this.ucGridJanusProperty1.TabIndex = 43;
            // 
            // frmReceptionRialyReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(805, 500);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.ucToolbar1);
            this.Name = "frmReceptionRialyReport";
            this.Text = "";
            this.Load += new System.EventHandler(this.frmReceptionRialyReport_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmReceptionRialyReport_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        # endregion
    }
}
