/*
 * Lets the user load spreadsheet data through frmLoadExcel, review it in a grid, delete unwanted
 * rows, and then pass the remaining rows as a list of T to an async import function supplied by
 * the caller. The Extract button opens frmLoadExcel and keeps the column structure, raw table and
 * data table it returns. The Import button checks that a structure and data exist, converts the
 * data table with ToList<T>, locks the editing controls and awaits the callback. The callback
 * reports progress and status text through UpdateProgressBar and UpdateLabel. A true result closes
 * the form with OK, while false or an exception unlocks the controls so the user can retry.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using ALSARIA.Common.Excel_BLL.Models;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.UserControls;
using ALSARIA.Utility;

namespace ALSARIA.Common.Excel
{
    public class frmConvertExcel<T> : frmBaseView where T : new()
    {
        /// <summary>
        /// cấu hình data loaderConfig
        /// </summary>
        private ExcelLoaderConfig _excelConfig;
        /// <summary>
        /// Cấu trúc mapping cột excel và cột database
        /// </summary>
        private List<ColumnStructure> _lstColumnStructure;//Từ config truyền vào
        private List<ExcelStructure> _lstExcelStructure;//Từ frmLoadExcel truyền ra
        /// <summary>
        /// cấu trúc data Excel convert la thanh List
        /// </summary>
        private List<T> _lstData;//Từ frmLoadExcel truyền ra
        /// <summary>
        /// Cấu trúc data Excel dạng datatable
        /// </summary>
        private DataTable _dtExcel;//Từ frmLoadExcel truyền ra
        /// <summary>
        /// Table bound to the grid and edited by DeleteRow; this table, not _dtExcel, is converted
        /// into T rows on import.
        /// </summary>
        private DataTable _dtData;//Từ frmLoadExcel truyền ra
        /// <summary>
        /// Row count of the current import; it sets the progress bar maximum and caps the values
        /// passed to UpdateProgressBar.
        /// </summary>
        private int _totalRecord = 0;
        /// <summary>
        /// Import routine from the caller: it receives the rows, a progress callback taking a count
        /// and a status-text callback, and its bool result decides whether the form closes.
        /// </summary>
        private readonly Func<List<T>, Action<int>, Action<string>, Task<bool>> _fixedFucn;

        private IContainer components = null;
        private ucToolbarProperty ucToolbarProperty1;
        private GroupBox groupBox1;
        private TableLayoutPanel tableLayoutPanel1;
        private ucGridJanusProperty ucGridProperty1;
        private sButton Extract;
        private TableLayoutPanel tableLayoutPanel2;
        private ProgressBar ProgressBar;
        private Label lblProccess;
        private ucToolbarProperty ucToolbarProperty2;

        public frmConvertExcel(ExcelLoaderConfig config, Func<List<T>, Action<int>, Action<string>, Task<bool>> action)
        {
            _excelConfig = null;
            _lstExcelStructure = null;
            _lstData = null;
            _dtExcel = null;
            _dtData = null;
            _totalRecord = 0;
            InitializeComponent();
            ucToolbarProperty1.Init(new List<ToolbarButton>
            {
                new ToolbarButton
                {
                    Type = ButtonType.Import,
                    Click = thucHien_56Click
                }
            }, false);

            ucToolbarProperty2.Init(new List<ToolbarButton>
            {
                new ToolbarButton
                {
                    Type = ButtonType.Delete,
                    Click = DeleteRow,
                    DisplayStyle = ButtonDisplayStyle.ImageAndText,
                }
            }, false);

            _excelConfig = config;
            // With a null config the column structure, grid columns and title are left unset, and
            // null is still passed on to frmLoadExcel.
            if (config != null)
            {
                _lstColumnStructure = config.LstColumnStructure;
                ucGridProperty1.Initialize(config.LstGridInit);
                this.Text = config.Form_Title;
            }

            _fixedFucn = action;
        }

        private async void DeleteRow(object sender, EventArgs e)
        {
            if (_dtData != null && _dtData.Rows.Count > 0)
            {
                // The current grid row is cast to DataRowView, which relies on the grid being
                // bound to _dtData.
                var current = (DataRowView)ucGridProperty1.CurrentRow();

                if (current == null || current.Row == null)
                {
                    return;
                }

                if (YesNoMessage.ShowMessage("Bạn chắc chắn xóa dòng này ?") !=
                    System.Windows.Forms.DialogResult.Yes)
                {
                    return;
                }

                // The removed row drops out of the table, so the next import does not include it;
                // reassigning DataSource refreshes the grid.
                _dtData.Rows.Remove(current.Row);

                // Rebind data
                ucGridProperty1.DataSource = _dtData;
            }
        }

        private void LoadExcel(object a, EventArgs e)
        {
            var frmLoadExcel = new frmLoadExcel(_excelConfig);
            // On a repeated load, the previous structure and raw table are handed to the loader so
            // it can start from them.
            if (_lstExcelStructure != null && _lstExcelStructure.Any())
            {
                frmLoadExcel.SetLstColumns(_lstExcelStructure);
            }
            if (_dtExcel != null && _dtExcel.Rows.Count > 0)
            {
                frmLoadExcel.SetDataTable(_dtExcel);
            }

            if (frmLoadExcel.ShowDialog() == DialogResult.OK)
            {
                _lstExcelStructure = frmLoadExcel.lstExcelStructure;
                _dtExcel = frmLoadExcel.dtExcel;
                _dtData = frmLoadExcel.dtData;
            }
            else if (_dtData == null)
            {
                // Cancelling the loader keeps earlier data; only when nothing was loaded yet are
                // empty objects created, so Import then reports that no structure exists.
                _lstExcelStructure = new List<ExcelStructure>();
                _dtData = new DataTable();
            }
            // ShowDialog does not dispose the form when it closes, so it is disposed here after
            // its results are read.
            frmLoadExcel.Dispose();

            ucGridProperty1.DataSource = _dtData;
        }


        private async void thucHien_56Click(object a, EventArgs e)
        {
            if (_lstExcelStructure == null || _lstExcelStructure.Count == 0)
            {
                OkErrorMessage.ShowMessage("Chưa có cấu trúc Excel.");
                return;
            }
            if (_dtData == null || _dtData.Rows.Count == 0)
            {
                OkErrorMessage.ShowMessage("Chưa có dữ liệu import.");
                return;
            }
            // The conversion runs on every Import click, so it reflects any rows deleted in the
            // grid since the last load.
            _lstData = _dtData.ToList<T>();
            if (this._fixedFucn == null)
            {
                OkErrorMessage.ShowMessage("Chưa implement function");
                return;
            }

            // Loading, deleting and importing are disabled while the callback is awaited, so
            // _dtData and _lstData cannot change during the import.
            this.ProgressBar.Enabled = true;
            this.Extract.Enabled = false;
            this.ucToolbarProperty2.Enabled = false;
            this.ucToolbarProperty1.Button(ButtonType.Import).Enabled = false;

            _totalRecord = _lstData.Count;
            this.ProgressBar.Maximum = _totalRecord;

            bool success;
            try
            {
                // An exception from the callback is shown to the user and treated the same as a
                // false result.
                success = await this._fixedFucn(this._lstData, UpdateProgressBar, UpdateLabel);
            }
            catch (Exception ex)
            {
                OkErrorMessage.ShowMessage(ex.Message);
                success = false;
            }

            if (success)
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                this.ProgressBar.Enabled = false;
                this.Extract.Enabled = true;
                this.ucToolbarProperty2.Enabled = true;
                this.ucToolbarProperty1.Button(ButtonType.Import).Enabled = true;
            }
        }

        private void UpdateProgressBar(int i)
        {
            // ProgressBar.Value rejects values above Maximum, so the count is capped; with 50
            // rows, a report of 53 shows 50.
            if (i > _totalRecord)
            {
                i = _totalRecord;
            }
            // The callback may report from a worker thread, so the update is marshalled to the UI
            // thread and Invoke waits until it finishes.
            if (base.InvokeRequired)
            {
                base.Invoke(new frmBase.delVoid(delegate
                {
                    this.ProgressBar.Value = i;
                }), null);
            }
            else
            {
                this.ProgressBar.Value = i;
            }
        }

        private void UpdateLabel(string str)
        {
            if (base.InvokeRequired)
            {
                base.Invoke(new frmBase.delVoid(delegate
                {
                    this.lblProccess.Text = str;
                }), null);
            }
            else
            {
                this.lblProccess.Text = str;
            }
        }

        private void frm_ConvertExcel_KeyDown(object sender, KeyEventArgs e)
        {
            // Delete acts only while the grid has focus, and it goes through the toolbar button so
            // the same confirmation applies; Escape cancels the form.
            if (e.KeyCode == Keys.Delete && ucGridProperty1.DG.Focused)
            {
                ucToolbarProperty2.Button(ButtonType.Delete).PerformClick();
                return;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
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
        /// Extract spans the first two rows on the right with the progress group beside it; the
        /// delete toolbar and the grid span both columns, and the Import toolbar is docked at the
        /// bottom.
        /// </summary>
        private void InitializeComponent()
        {
            this.ucToolbarProperty1 = new ucToolbarProperty();
            this.groupBox1 = new GroupBox();
            this.tableLayoutPanel2 = new TableLayoutPanel();
            this.ProgressBar = new ProgressBar();
            this.lblProccess = new Label();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.ucToolbarProperty2 = new ucToolbarProperty();
            this.ucGridProperty1 = new ucGridJanusProperty();
            this.Extract = new sButton();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ucToolbarProperty1
            // 
            this.ucToolbarProperty1.Changed = false;
            this.ucToolbarProperty1.Dock = DockStyle.Bottom;
            this.ucToolbarProperty1.Font = new Font(FontFamily.GenericSansSerif, 9F, FontStyle.Regular, GraphicsUnit.Point);
            this.ucToolbarProperty1.Location = new Point(0, 539);
            this.ucToolbarProperty1.Margin = new Padding(0);
            this.ucToolbarProperty1.Name = "ucToolbarProperty1";
            this.ucToolbarProperty1.RightToLeft = RightToLeft.Yes;
            this.ucToolbarProperty1.Size = new Size(800, 36);
            this.ucToolbarProperty1.TabIndex = 45;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tableLayoutPanel2);
            this.groupBox1.Dock = DockStyle.Fill;
            this.groupBox1.Font = new Font(FontFamily.GenericSansSerif, 9.75F, FontStyle.Regular, GraphicsUnit.Point);
            this.groupBox1.Location = new Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.tableLayoutPanel1.SetRowSpan(this.groupBox1, 2);
            this.groupBox1.Size = new Size(674, 116);
            this.groupBox1.TabIndex = 46;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.ProgressBar, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.lblProccess, 0, 0);
            this.tableLayoutPanel2.Dock = DockStyle.Fill;
            this.tableLayoutPanel2.Location = new Point(3, 19);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Size = new Size(668, 94);
            this.tableLayoutPanel2.TabIndex = 50;
            // 
            // ProgressBar
            // 
            this.ProgressBar.Dock = DockStyle.Fill;
            this.ProgressBar.Location = new Point(3, 65);
            this.ProgressBar.Name = "ProgressBar";
            this.ProgressBar.Size = new Size(662, 26);
            this.ProgressBar.TabIndex = 47;
            // 
            // lblProccess
            // 
            this.lblProccess.AutoSize = true;
            this.lblProccess.Dock = DockStyle.Fill;
            this.lblProccess.Location = new Point(3, 0);
            this.lblProccess.Name = "lblProccess";
            this.lblProccess.Size = new Size(662, 62);
            this.lblProccess.TabIndex = 48;
            this.lblProccess.Text = "";
            this.lblProccess.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.ucToolbarProperty2, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.ucGridProperty1, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.groupBox1, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.Extract, 0, 0);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 90F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new Size(800, 539);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // ucToolbarProperty2
            // 
            this.ucToolbarProperty2.Changed = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucToolbarProperty2, 2);
            this.ucToolbarProperty2.Dock = DockStyle.Bottom;
            this.ucToolbarProperty2.Font = new Font(FontFamily.GenericSansSerif, 9F, FontStyle.Regular, GraphicsUnit.Point);
            this.ucToolbarProperty2.Location = new Point(0, 122);
            this.ucToolbarProperty2.Margin = new Padding(0);
            this.ucToolbarProperty2.Name = "ucToolbarProperty2";
            this.ucToolbarProperty2.RightToLeft = RightToLeft.Yes;
            this.ucToolbarProperty2.Size = new Size(800, 32);
            this.ucToolbarProperty2.TabIndex = 48;
            // 
            // ucGridProperty1
            // 
            this.ucGridProperty1.Changed = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucGridProperty1, 2);
            this.ucGridProperty1.DataSource = null;
            this.ucGridProperty1.Dock = DockStyle.Fill;
            this.ucGridProperty1.Font = new Font(FontFamily.GenericSansSerif, 9F, FontStyle.Regular, GraphicsUnit.Point);
            this.ucGridProperty1.Location = new Point(4, 157);
            this.ucGridProperty1.Margin = new Padding(4, 3, 4, 3);
            this.ucGridProperty1.Name = "ucGridProperty1";
            this.ucGridProperty1.NextControlForSendingFocuse = null;
            this.ucGridProperty1.PrintSettings = null;
            this.ucGridProperty1.RightToLeft = RightToLeft.Yes;
            this.ucGridProperty1.ShowColumnHeader = true;
            this.ucGridProperty1.ShowFilterBar = true;
            this.ucGridProperty1.ShowGroupBox = true;
            this.ucGridProperty1.ShowGroupTotal = false;
            this.ucGridProperty1.ShowLblSelectAll = true;
            this.ucGridProperty1.ShowRowHeader = true;
            this.ucGridProperty1.ShowToolBar = true;
            this.ucGridProperty1.ShowTotalRow = false;
            this.ucGridProperty1.Size = new Size(792, 379);
            this.ucGridProperty1.TabIndex = 15;
            // 
            // Extract
            // 
            this.Extract.Dock = DockStyle.Fill;
            this.Extract.Location = new Point(683, 3);
            this.Extract.Name = "Extract";
            this.tableLayoutPanel1.SetRowSpan(this.Extract, 2);
            this.Extract.Size = new Size(114, 116);
            this.Extract.TabIndex = 47;
            this.Extract.Text = "";
            this.Extract.ThemeIconID = null;
            this.Extract.UseVisualStyleBackColor = true;
            this.Extract.Click += new EventHandler(this.LoadExcel);
            // 
            // frmConvertExcel
            // 
            this.AutoScaleDimensions = new SizeF(7F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(800, 575);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.ucToolbarProperty1);
            this.Name = "frmConvertExcel";
            this.Text = "";
            this.KeyDown += new KeyEventHandler(this.frm_ConvertExcel_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
