/*
 * Shows a grid of DraftRialyReportView rows, filtered by a finance cycle and by the ranges and
 * selections of a store filter control, and lets the user open a goods kardex report for the
 * selected row. InitializeForm sets up the toolbar and the grid columns. RefreshDG reads the
 * filter, queries DraftRialyBll inside a database context from GetDb, and binds the result to the
 * grid. F5 and Escape go through the toolbar buttons, so the keys and the mouse share one handler.
 */
namespace ALSARIA.Store.Report.Official
{
    using ALSARIA.Controls;
    using ALSARIA.Controls.MessageForms;
    using ALSARIA.Store.Account_BLL.Base;
    using ALSARIA.Store.Base;
    using ALSARIA.Store.Base.Controls;
    using ALSARIA.Store.Report_BLL.Official;
    using ALSARIA.Store.Report_BLL.Models.Official;
    using ALSARIA.UserControls;
    using ALSARIA.Utility;
    using ALSARIA.Utility.Printer;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows.Forms;

    public class frmDraftRialyReport : frmBaseView
    {
        /// <summary>
        /// Result of the last RefreshDG. After a refresh it is never null, even when the query
        /// fails.
        /// </summary>
        private List<DraftRialyReportView> lstDraftRialyReport;

        private IContainer components = null;

        private ucToolbarProperty ucToolbar;

        private TableLayoutPanel tableLayoutPanel1;

        private GroupBox groupBox2;

        private TableLayoutPanel tableLayoutPanel4;

        private ucStoreFilterLevels ucFilterLevels;

        private ucFinance_CycleProperty ucFinanceCycle;

        private ucGridJanusProperty ucGrid;

        public frmDraftRialyReport()
        {
            components = null;
            InitializeComponent();
            InitializeForm();
        }

        /// <summary>
        /// Selects the finance cycle after InitializeForm has initialized that control and before
        /// RefreshDG, which reads it as the first query argument. The grid is filled before the
        /// form is shown.
        /// </summary>
        public frmDraftRialyReport(int fcId, int proIdAnbar, int tarikhAz, int tarikhEla, int codeAz, int codeEla)
        {
            components = null;
            InitializeComponent();
            InitializeForm();
            ucFinanceCycle.SelectedValue = fcId;
            RefreshDG();
        }

        private void frmDraftRialyReport_Load(object sender, EventArgs e)
        {
            CheckMahdoodiat();
        }

        /// <summary>
        /// The grid columns come from DraftRialyBll.InitGrid, so the column layout is defined next
        /// to the query that produces the rows.
        /// </summary>
        private void InitializeForm()
        {
            ucFinanceCycle.Initialize();
            ucFilterLevels.Initialize();
            List<ToolbarButton> buttons = new List<ToolbarButton>
            {
                new ToolbarButton
                {
                    Type = ButtonType.Refresh,
                    Shortcut = "F5",
                    Click = delegate
                    {
                        RefreshDG();
                    }
                },
                new ToolbarButton
                {
                    Type = ButtonType.Report,
                    Click = delegate
                    {
                        OpenGoodsKardexReport();
                    }
                },
                new ToolbarButton
                {
                    Type = ButtonType.Close,
                    Shortcut = "Escape",
                    Click = delegate
                    {
                        base.DialogResult = DialogResult.Cancel;
                        Close();
                    }
                }
            };
            ucToolbar.Init(buttons, true, "");
            ucToolbar.SetTitle(ButtonType.Report, "گردش کالا");
            ucGrid.Initialize(new DraftRialyBll(base.CurrentUser).InitGrid());
        }

        public override void RefreshDG()
        {
            // Clears the grid first, so rows from an earlier filter are not left on screen while
            // the query runs or after it fails.
            ucGrid.DataSource = null;
            var filterData = ucFilterLevels.GetFilter();
            var bll = new DraftRialyBll(base.CurrentUser);
            int tarikhAz = 0, tarikhEla = 0;
            int codeAz = 0, codeEla = 0;            
            tarikhAz = filterData.TarikhAz;
            tarikhEla = filterData.TarikhEla;
            codeAz = filterData.CodeAz;
            codeEla = filterData.CodeEla;
            try
            {
                // The context from GetDb is passed to GetListView and disposed when the call
                // returns, so the list must be fully loaded by then.
                using (var db = base.GetDb())
                {
                    lstDraftRialyReport = bll.GetListView(
                        Types.ToInt(ucFinanceCycle.SelectedValue),
                        null, filterData.lstSelectedAnbar,
                        filterData.GroupKalaAz, filterData.GroupKalaEla, filterData.lstSelectedGroupKala,
                        filterData.KalaAz, filterData.KalaEla, filterData.lstSelectedKala,
                        filterData.lstSelectedRestoration,
                        filterData.CodeAz, filterData.CodeEla, filterData.lstSelectedCode,
                        filterData.TarikhAz, filterData.TarikhEla, filterData.lstSelectedTarikh,
                        db
                        );
                }
            }
            catch (Exception ex)
            {
                // On any failure the error is shown and the list reset. The next step then turns
                // null into an empty list, so the grid ends up empty rather than showing stale
                // data.
                OkErrorMessage.ShowMessage(ex);
                lstDraftRialyReport = null;
            }
            if (lstDraftRialyReport == null) { lstDraftRialyReport = new List<DraftRialyReportView>(); }
            // ToList binds a new list, so later changes to the grid's data do not touch
            // lstDraftRialyReport itself.
            ucGrid.DataSource = lstDraftRialyReport.ToList();
        }

        public override void CheckMahdoodiat()
        {
        }

        /// <summary>
        /// Pressing F5 or Escape clicks the matching toolbar button. Every other key falls through
        /// unhandled.
        /// </summary>
        private void frmDraftRialyReport_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F5:
                    {
                        ((ToolStripItem)ucToolbar.Button(ButtonType.Refresh)).PerformClick();
                        break;
                    }
                case Keys.Escape:
                    {
                        ((ToolStripItem)ucToolbar.Button(ButtonType.Close)).PerformClick();
                        break;
                    }
            }
        }

        /// <summary>
        /// Needs loaded data and a current row. Otherwise it shows a message and returns without
        /// opening anything.
        /// </summary>
        private void OpenGoodsKardexReport()
        {
            if (ucGrid.DataSource == null || ucGrid.CurrentRow() == null)
            {
                OkErrorMessage.ShowMessage("ابتدا یک ردیف از لیست را انتخاب کنید");
                return;
            }
            var obj = (DraftRialyReportView)ucGrid.CurrentRow();
            // Passes the selected row's Kal_ID and Dom_ID_Restoration with the current finance
            // cycle and the filter's end date (TarikhEla). The filter is read again here, so edits
            // made since the last refresh are used.
            frmGoodsKardexReport frm = new frmGoodsKardexReport(Types.ToInt(ucFinanceCycle.SelectedValue), obj.Kal_ID, obj.Dom_ID_Restoration, ucFilterLevels.GetFilter().TarikhEla);
            frm.ShowDialog();
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here
            // after the dialog returns.
            frm.Dispose();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout: the toolbar is docked at the bottom. Above it, a one-column table holds a
        /// 160-pixel filter group and the grid, which fills the rest. Inside the group, the finance
        /// cycle sits in a fixed 180-pixel column and the filter levels span both rows of the
        /// second column.
        /// </summary>
        private void InitializeComponent()
        {
            ucToolbar = new ucToolbarProperty();
            tableLayoutPanel1 = new TableLayoutPanel();
            groupBox2 = new GroupBox();
            tableLayoutPanel4 = new TableLayoutPanel();
            ucFilterLevels = new ucStoreFilterLevels();
            ucFinanceCycle = new ucFinance_CycleProperty();
            ucGrid = new ucGridJanusProperty();
            tableLayoutPanel1.SuspendLayout();
            groupBox2.SuspendLayout();
            tableLayoutPanel4.SuspendLayout();
            SuspendLayout();
            ucToolbar.Dock = DockStyle.Bottom;
            ucToolbar.Location = new System.Drawing.Point(0, 486);
            ucToolbar.Margin = new Padding(0);
            ucToolbar.Name = "ucToolbarProperty_0";
            ucToolbar.RightToLeft = RightToLeft.Yes;
            ucToolbar.Size = new System.Drawing.Size(827, 31);
            ucToolbar.TabIndex = 44;
            tableLayoutPanel1.ColumnCount = 1;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            tableLayoutPanel1.Controls.Add(groupBox2, 0, 0);
            tableLayoutPanel1.Controls.Add(ucGrid, 0, 1);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 2;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 160f));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            tableLayoutPanel1.Size = new System.Drawing.Size(827, 486);
            tableLayoutPanel1.TabIndex = 47;
            groupBox2.Controls.Add(tableLayoutPanel4);
            groupBox2.Dock = DockStyle.Fill;
            groupBox2.Location = new System.Drawing.Point(3, 3);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new System.Drawing.Size(821, 154);
            groupBox2.TabIndex = 47;
            groupBox2.TabStop = false;
            groupBox2.Text = "فیلتر";
            tableLayoutPanel4.ColumnCount = 2;
            tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 180f));
            tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            tableLayoutPanel4.Controls.Add(ucFilterLevels, 1, 0);
            tableLayoutPanel4.Controls.Add(ucFinanceCycle, 0, 0);
            tableLayoutPanel4.Dock = DockStyle.Fill;
            tableLayoutPanel4.Location = new System.Drawing.Point(3, 19);
            tableLayoutPanel4.Name = "tableLayoutPanel4";
            tableLayoutPanel4.RowCount = 2;
            tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Absolute, 32f));
            tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
            tableLayoutPanel4.Size = new System.Drawing.Size(815, 132);
            tableLayoutPanel4.TabIndex = 47;
            ucFilterLevels.BorderStyle = BorderStyle.FixedSingle;
            ucFilterLevels.Changed = false;
            ucFilterLevels.Dock = DockStyle.Left;
            ucFilterLevels.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            ucFilterLevels.Location = new System.Drawing.Point(41, 3);
            ucFilterLevels.Name = "ucStoreFilterLevels_0";
            ucFilterLevels.RightToLeft = RightToLeft.Yes;
            tableLayoutPanel4.SetRowSpan(ucFilterLevels, 2);
            ucFilterLevels.ShowDescriptionRow = true;
            ucFilterLevels.ShowGrouping = false;
            ucFilterLevels.ShowGroupKalaColumn = true;
            ucFilterLevels.ShowKalaColumn = true;
            ucFilterLevels.ShowRestorationColumn = true;
            ucFilterLevels.ShowSdiCodeColumn = true;
            ucFilterLevels.ShowStoreColumn = true;
            ucFilterLevels.ShowTarikhColumn = true;
            ucFilterLevels.Size = new System.Drawing.Size(591, 126);
            ucFilterLevels.TabIndex = 47;
            ucFinanceCycle.AddBlankRow = false;
            ucFinanceCycle.DisplayMember = "";
            ucFinanceCycle.Dock = DockStyle.Fill;
            ucFinanceCycle.LableText = "سال مالی:";
            ucFinanceCycle.Location = new System.Drawing.Point(638, 3);
            ucFinanceCycle.lstColumnsSize = new int[1];
            ucFinanceCycle.Name = "ucFinance_CycleProperty_0";
            ucFinanceCycle.RightToLeft = RightToLeft.Yes;
            ucFinanceCycle.SaveSetting = true;
            ucFinanceCycle.SelectedValue = null;
            ucFinanceCycle.SelectedYear = null;
            ucFinanceCycle.Size = new System.Drawing.Size(174, 26);
            ucFinanceCycle.TabIndex = 46;
            ucGrid.DataSource = null;
            ucGrid.Dock = DockStyle.Fill;
            ucGrid.Location = new System.Drawing.Point(3, 162);
            ucGrid.Margin = new Padding(3, 2, 3, 2);
            ucGrid.Name = "ucGridJanusProperty_1";
            ucGrid.NextControlForSendingFocuse = null;
            ucGrid.PrintSettings = null;
            ucGrid.RightToLeft = RightToLeft.Yes;
            ucGrid.ShowColumnHeader = true;
            ucGrid.ShowFilterBar = true;
            ucGrid.ShowGroupBox = true;
            ucGrid.ShowGroupTotal = true;
            ucGrid.ShowLblSelectAll = false;
            ucGrid.ShowRowHeader = true;
            ucGrid.ShowToolBar = true;
            ucGrid.ShowTotalRow = true;
            ucGrid.Size = new System.Drawing.Size(821, 322);
            ucGrid.TabIndex = 43;
            base.AutoScaleDimensions = new System.Drawing.SizeF(7f, 16f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(827, 517);
            base.Controls.Add(tableLayoutPanel1);
            base.Controls.Add(ucToolbar);
            base.Name = "frmDraftRialyReport";
            Text = "گردش کالا";
            base.Load += new EventHandler(frmDraftRialyReport_Load);
            base.KeyDown += new KeyEventHandler(frmDraftRialyReport_KeyDown);
            tableLayoutPanel1.ResumeLayout(false);
            groupBox2.ResumeLayout(false);
            tableLayoutPanel4.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
