/*
 * A Windows Forms report that lists product serial rows in a grid and can be narrowed to one
 * product chosen in ucKala. The constructor builds a refresh, print and exit toolbar, sets up the
 * grid's columns and groups from KalaSerialReportBll, and can preselect a product. RefreshDG loads
 * the rows through the BLL with a connection from GetDb and binds them to the grid. On Shown, the
 * refresh button is pressed only if a product is already set. Double-clicking a row opens a follow
 * report for that row, and printing sends the grid's rows to report selection and preview.
 */
using ALSARIA.Controls;
using ALSARIA.Enums;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using ALSARIA.ReportGenerator;
using ALSARIA.ReportGenerator_BLL.Models;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ALSARIA.Common.GoodsSerial_BLL;
using ALSARIA.Entity;
using ALSARIA.Common.GoodsSerial_BLL.Models;
using MessageForms = ALSARIA.Controls.MessageForms;

namespace ALSARIA.Common.GoodsSerial
        {
    public class frmKalaSerialReport : frmBaseView
        {
        /// <summary>
        /// Rows from the last RefreshDG. After a refresh this is never null, because a thrown error
        /// or a null result is replaced by an empty list.
        /// </summary>
        List<KalaSerialReportView> LstData;

        private IContainer components = null;
        private ucGridJanusProperty gridData;
        private TableLayoutPanel tableLayoutPanel1;
        public ucKalaProperty ucKala;
        private ucToolbarProperty ucToolbar;

        /// <summary>
        /// Passes 0, so no product is preselected and the Shown handler does not load any data.
        /// </summary>
        public frmKalaSerialReport() : this(0) { }

        public frmKalaSerialReport(int kalId)
                {
            InitializeComponent();

            List<ToolbarButton> lstBtn = new List<ToolbarButton>();
            lstBtn.Add(new ToolbarButton
                {
                Type = ButtonType.Referesh,
                Click = Refresh_Click,
                Shortcut = "F5"
                });
            lstBtn.Add(new ToolbarButton
                {
                Type = ButtonType.Print,
                Click = Print_Click,
                Shortcut = "Ctrl+P"
                });
            lstBtn.Add(new ToolbarButton
                {
                Type = ButtonType.Exit,
                Click = Exit_Click,
                Shortcut = "Esc"
                });

            this.ucToolbar.Init(lstBtn, true, "");

            // Opens the follow report for the row that was double-clicked.
            gridData.DG.RowDoubleClick += new Janus.Windows.GridEX.RowActionEventHandler(Grid_RowDoubleClick);

            KalaSerialReportBll _bll = new KalaSerialReportBll(CurrentUser);
            gridData.Initialize(_bll.Init(), _bll.InitGroup());
            // Only a positive id preselects a product. With 0, ucKala stays empty.
            if (kalId > 0)
                ucKala.SetKala(kalId);
        }

        private void Grid_RowDoubleClick(object sender, Janus.Windows.GridEX.RowActionEventArgs e)
        {

            // Reads the "ID" column of the current row. A value of zero or below stops the
            // handler, so nothing opens.
            int kalaId = Types.ToInt(gridData.GetCurrentCode("ID"));
            if (kalaId <= 0) return;

            using (var frm = new frmKalaSerialFollowReport(kalaId))
                frm.ShowDialog();
        }

        public override void CheckMahdoodiat()
            {
            }

        public override void RefreshDG()
                {
            KalaSerialReportBll _bll = new KalaSerialReportBll(CurrentUser);
            try
                {
                using (var db = GetDb())
                    {
                    // When ucKala has no product selected, the id passed is 0.
                    LstData = _bll.GetAllView(ucKala.MyKala != null ? ucKala.MyKala.ID : 0, db);
                    }
                }
            catch (Exception ex)
                {
                LstData = null;
                MessageForms.OkErrorMessage.ShowMessage(ex);
                }
            // The grid always receives a list, which is empty after an error.
            if (LstData == null) LstData = new List<KalaSerialReportView>();
            gridData.DataSource = LstData;
            }

        #region Form Functions
        private void frmRptProducts_Load(object sender, System.EventArgs e)
                    {
            CheckMahdoodiat();
            }

        private void frmRptProducts_KeyDown(object sender, KeyEventArgs e)
                    {
            // Each key presses the matching toolbar button, so the same click handler runs as from
            // the toolbar: Esc exits, F2 refreshes and Ctrl+P prints.
            if (e.KeyCode == Keys.Escape)
                        {
                this.ucToolbar.Button(ButtonType.Exit).PerformClick();
                }
            else if (e.KeyCode == Keys.F2)
                        {
                this.ucToolbar.Button(ButtonType.Referesh).PerformClick();
                }
            else if (e.KeyCode == Keys.P && e.Control == true)
                        {
                this.ucToolbar.Button(ButtonType.Print).PerformClick();
                }
            }

        #endregion Form Functions

        #region Button Click
        private void Refresh_Click(object sender, System.EventArgs e)
                        {
            RefreshDG();
            }

        private void Exit_Click(object sender, System.EventArgs e)
                        {
            // Sets Cancel before closing, so a caller using ShowDialog sees Cancel as the result.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
            }

        private void Print_Click(object sender, System.EventArgs e)
                        {
            // Prints the rows read back from the grid by GetDataRows, not LstData.
            var data = gridData.GetDataRows<KalaSerialReportView>();

            ReportSettingModelView modelView = new ReportSettingModelView()
            {
                ReportType = ReportType.KalaSerialReportList,
                Details = new List<ReportSettingDetailModelView>()
            {
                new ReportSettingDetailModelView
                {
                    // The report binds its rows by this type and by the binding-source name given
                    // below.
                    StructType = typeof(KalaSerialReportView),
                    DataSourceName = "KalaSerialReportViewBindingSource",
                    LstData = data
                }
            }
            };
            FrmSelectReport frm1 = new FrmSelectReport(ReportType.KalaSerialReportList, modelView);
            // The preview opens only if the user confirms a report in the selection dialog. The
            // report's SelectedId is then passed on to the preview.
            if (frm1.ShowDialog() == DialogResult.OK)
                                    {
                int mashinSanadId = frm1.SelectedId;
                FrmReportPreview frm = new FrmReportPreview(mashinSanadId, modelView);
                frm.ShowDialog();
                }
            }

        #endregion Button Click

        /// <summary>
        /// Wired to the Shown event in InitializeComponent, so a preselected product is loaded as
        /// soon as the form appears.
        /// </summary>
        private void tbbiZarib_Click(object sender, EventArgs e)
            {
            if (ucKala.MyKala != null)
                {
                this.ucToolbar.Button(ButtonType.Referesh).PerformClick();
                }
            }

        protected override void Dispose(bool disposing)
            {
            // Disposes the container only on an explicit Dispose call, not when called from a
            // finalizer.
            if (disposing && components != null)
                {
                components.Dispose();
                }
            base.Dispose(disposing);
            }

        /// <summary>
        /// Places ucKala in row 0 spanning all five columns and the grid in row 1, filling the
        /// rest. The toolbar is docked at the bottom outside the table. It also wires the Load,
        /// Shown and KeyDown handlers.
        /// </summary>
        private void InitializeComponent()
            {
            this.gridData = new ucGridJanusProperty();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.ucKala = new ucKalaProperty();
            this.ucToolbar = new ucToolbarProperty();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridData
            // 
            this.gridData.Changed = false;
            this.tableLayoutPanel1.SetColumnSpan(this.gridData, 5);
            this.gridData.DataSource = null;
            this.gridData.Dock = DockStyle.Fill;
            this.gridData.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point);
            this.gridData.Location = new Point(3, 36);
            this.gridData.Margin = new Padding(3, 4, 3, 4);
            this.gridData.Name = "gridData";
            this.gridData.NextControlForSendingFocuse = null;
            this.gridData.PrintSettings = null;
            this.gridData.RightToLeft = RightToLeft.Yes;
            this.gridData.ShowColumnHeader = true;
            this.gridData.ShowFilterBar = true;
            this.gridData.ShowGroupBox = true;
            this.gridData.ShowGroupTotal = true;
            this.gridData.ShowLblSelectAll = false;
            this.gridData.ShowRowHeader = true;
            this.gridData.ShowToolBar = true;
            this.gridData.ShowTotalRow = true;
            this.gridData.Size = new Size(794, 406);
            this.gridData.TabIndex = 37;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 5;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 150F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 200F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 130F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 200F));
            this.tableLayoutPanel1.Controls.Add(this.gridData, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.ucKala, 0, 0);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new Size(800, 446);
            this.tableLayoutPanel1.TabIndex = 48;
            // 
            // ucKala
            // 
            this.ucKala.btnText = "...";
            this.ucKala.Changed = false;
            this.ucKala.ChangedKala = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucKala, 5);
            this.ucKala.Dock = DockStyle.Fill;
            this.ucKala.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point);
            this.ucKala.LabelText = "Product";
            this.ucKala.lblText = "";
            this.ucKala.Location = new Point(4, 3);
            this.ucKala.lstColumnsSize = new int[] { 150, 100, 50 };
            this.ucKala.Margin = new Padding(4, 3, 4, 3);
            this.ucKala.MyKala = null;
            this.ucKala.Name = "ucKala";
            this.ucKala.Pro_ID_Color = 0;
            this.ucKala.Pro_ID_Size = 0;
            this.ucKala.Restoration_ID = 0;
            this.ucKala.RightToLeft = RightToLeft.Yes;
            this.ucKala.Size = new Size(792, 26);
            this.ucKala.TabIndex = 36;
            this.ucKala.txtText = "";
            this.ucKala.txtWaterMarkText = "Product code";
            // 
            // ucToolbar
            // 
            this.ucToolbar.Changed = false;
            this.ucToolbar.Dock = DockStyle.Bottom;
            this.ucToolbar.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point);
            this.ucToolbar.Location = new Point(0, 446);
            this.ucToolbar.Margin = new Padding(0);
            this.ucToolbar.Name = "ucToolbar";
            this.ucToolbar.RightToLeft = RightToLeft.Yes;
            this.ucToolbar.Size = new Size(800, 34);
            this.ucToolbar.TabIndex = 47;
            // 
            // frmKalaSerialReport
            // 
            this.AutoScaleDimensions = new SizeF(7F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(800, 480);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.ucToolbar);
            this.Name = "frmKalaSerialReport";
            this.Text = "Product serial report";
            this.Load += new EventHandler(this.frmRptProducts_Load);
            this.Shown += new EventHandler(this.tbbiZarib_Click);
            this.KeyDown += new KeyEventHandler(this.frmRptProducts_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            }
        }
}
