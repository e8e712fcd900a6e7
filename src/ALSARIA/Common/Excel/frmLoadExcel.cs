// Written for ALSARIA from its caller (frmConvertExcel.LoadExcel): opens an Excel sheet (EPPlus) as a
// table (dtExcel) and lets the user match each column the import expects (config.LstColumnStructure)
// to a column of the sheet (lstExcelStructure); OK builds dtData, one column per expected column
// named by its Name, filled from the matched sheet column or its default value; with no expected columns,
// dtData is the sheet as read.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Common.Excel_BLL.Models;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using OfficeOpenXml;

namespace ALSARIA.Common.Excel
{
    public class frmLoadExcel : frmBaseNew
    {
        /// <summary>
        /// This is set once. A null config passed to the constructor becomes a default
        /// ExcelLoaderConfig.
        /// </summary>
        private readonly ExcelLoaderConfig _config;
        private DataGridView dgMap;
        private DataGridViewComboBoxColumn colExcel;
        private Button btnOpen;
        private Button btnOk;
        private Button btnCancel;
        private Label lblFile;

        /// <summary>
        /// There is one entry per expected column, in the order of config.LstColumnStructure.
        /// FillMap adds the grid rows in this order, and btnOk_Click pairs row i with entry i.
        /// </summary>
        public List<ExcelStructure> lstExcelStructure { get; private set; }
        public DataTable dtExcel { get; private set; }
        public DataTable dtData { get; private set; }

        public frmLoadExcel(ExcelLoaderConfig config = null)
        {
            _config = config ?? new ExcelLoaderConfig();
            InitializeComponent();
            Text = _config.Form_Title;
            // A null or empty LstColumnStructure leaves the list empty, and OK then hands back the
            // sheet unchanged.
            lstExcelStructure = (_config.LstColumnStructure ?? new List<ColumnStructure>()).Select(c => new ExcelStructure
            {
                DbColumnName = c.Name,
                DbColumnTitle = c.Title,
                DbColumnType = c.Type,
                DefaultValue = c.DefaultValue
            }).ToList();
            if (_config.LstExcelStructure != null && _config.LstExcelStructure.Any())
                SetLstColumns(_config.LstExcelStructure);
            FillMap();
        }

        /// <summary>A matching chosen before (its sheet column per expected column).</summary>
        public void SetLstColumns(List<ExcelStructure> lst)
        {
            foreach (var s in lst)
            {
                // Entries are matched by DbColumnName. A name with no expected column is ignored.
                var target = lstExcelStructure.FirstOrDefault(a => a.DbColumnName == s.DbColumnName);
                if (target != null)
                    target.ExcelColumnName = s.ExcelColumnName;
            }
            FillMap();
        }

        /// <summary>A sheet read before.</summary>
        public void SetDataTable(DataTable dt)
        {
            // FillMap then re-checks each chosen column against this sheet and rebuilds the grid.
            dtExcel = dt;
            FillMap();
        }

        /// <summary>Reads the first sheet: its first row names the columns, each further row is a row of the table.</summary>
        public static DataTable ReadSheet(string path)
        {
            var dt = new DataTable();
            using (var package = new ExcelPackage(new FileInfo(path)))
            {
                var sheet = package.Workbook.Worksheets.FirstOrDefault();
                // A workbook with no sheet, or a sheet with no used cells, gives a table with no
                // columns.
                if (sheet == null || sheet.Dimension == null)
                    return dt;
                int firstRow = sheet.Dimension.Start.Row, lastRow = sheet.Dimension.End.Row;
                int firstCol = sheet.Dimension.Start.Column, lastCol = sheet.Dimension.End.Column;
                for (int c = firstCol; c <= lastCol; c++)
                {
                    string name = Convert.ToString(sheet.Cells[firstRow, c].Value);
                    // A blank or repeated header is named after its sheet column number, so a
                    // blank header in column C becomes Column3.
                    if (String.IsNullOrWhiteSpace(name) || dt.Columns.Contains(name))
                        name = "Column" + c;
                    dt.Columns.Add(name.Trim(), typeof(string));
                }
                // Rows after the header are read as the cells' displayed text, so every column is
                // of type string.
                for (int r = firstRow + 1; r <= lastRow; r++)
                {
                    var row = dt.NewRow();
                    bool any = false;
                    for (int c = firstCol; c <= lastCol; c++)
                    {
                        string text = sheet.Cells[r, c].Text;
                        // Table columns start at 0 while the used range may start further right,
                        // hence c − firstCol.
                        row[c - firstCol] = text;
                        any |= !String.IsNullOrEmpty(text);
                    }
                    // Rows whose cells are all empty are dropped.
                    if (any)
                        dt.Rows.Add(row);
                }
            }
            return dt;
        }

        private void FillMap()
        {
            // The empty entry comes first and stands for no matched column.
            var excelColumns = new List<string> { "" };
            if (dtExcel != null)
                excelColumns.AddRange(dtExcel.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            // The items are replaced before the rows are added, so a combo cell's value is one of
            // the current items. The rows are rebuilt from lstExcelStructure each time.
            colExcel.Items.Clear();
            colExcel.Items.AddRange(excelColumns.Cast<object>().ToArray());
            dgMap.Rows.Clear();
            foreach (var s in lstExcelStructure)
            {
                // A sheet column named as the expected column (or its title) is matched by default.
                if (String.IsNullOrEmpty(s.ExcelColumnName) || !excelColumns.Contains(s.ExcelColumnName))
                    s.ExcelColumnName = excelColumns.FirstOrDefault(n => n != "" && (n == s.DbColumnName || n == s.DbColumnTitle)) ?? "";
                dgMap.Rows.Add(s.DbColumnTitle, s.ExcelColumnName);
            }
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            using (var dlg = new OpenFileDialog { Filter = "Excel (*.xlsx)|*.xlsx" })
            {
                if (dlg.ShowDialog() != DialogResult.OK)
                    return;
                try
                {
                    // If ReadSheet throws, the error is shown and dtExcel keeps the sheet read
                    // before, if there was one.
                    dtExcel = ReadSheet(dlg.FileName);
                    // The label shows the file path and the number of data rows read.
                    lblFile.Text = dlg.FileName + " (" + dtExcel.Rows.Count + ")";
                }
                catch (Exception ex)
                {
                    OkErrorMessage.ShowMessage(ex);
                    return;
                }
            }
            FillMap();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (dtExcel == null)
            {
                OkErrorMessage.ShowMessage("فایل اکسل انتخاب نشده است");
                return;
            }
            // Opened with no expected columns (frmConvertKalaGroup, 123/104 frmloadFromExcel, frmGetInfoFromExcel), the
            // caller takes the sheet's own columns.
            if (lstExcelStructure.Count == 0)
            {
                dtData = dtExcel;
                DialogResult = DialogResult.OK;
                Close();
                return;
            }
            // The user's choices are read back from the combo column by row index, relying on the
            // row order that FillMap kept.
            for (int i = 0; i < lstExcelStructure.Count && i < dgMap.Rows.Count; i++)
                lstExcelStructure[i].ExcelColumnName = Convert.ToString(dgMap.Rows[i].Cells[1].Value);

            var data = new DataTable();
            // Output columns are named by DbColumnName and are all of string type. An empty or
            // repeated name adds no column.
            foreach (var s in lstExcelStructure)
                if (!String.IsNullOrEmpty(s.DbColumnName) && !data.Columns.Contains(s.DbColumnName))
                    data.Columns.Add(s.DbColumnName, typeof(string));
            foreach (DataRow source in dtExcel.Rows)
            {
                var row = data.NewRow();
                foreach (var s in lstExcelStructure)
                {
                    if (String.IsNullOrEmpty(s.DbColumnName))
                        continue;
                    // Each output row gets the matched sheet cell as text, or DefaultValue when no
                    // column is matched or the sheet has no such column. Every sheet row gives one
                    // output row.
                    row[s.DbColumnName] = !String.IsNullOrEmpty(s.ExcelColumnName) && dtExcel.Columns.Contains(s.ExcelColumnName)
                        ? Convert.ToString(source[s.ExcelColumnName])
                        : s.DefaultValue;
                }
                data.Rows.Add(row);
            }
            dtData = data;
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// The grid has two columns: the read-only expected-column title at index 0 and the combo
        /// of sheet columns at index 1, which btnOk_Click reads.
        /// </summary>
        private void InitializeComponent()
        {
            dgMap = new DataGridView();
            colExcel = new DataGridViewComboBoxColumn();
            btnOpen = new Button();
            btnOk = new Button();
            btnCancel = new Button();
            lblFile = new Label();
            var pnlButtons = new FlowLayoutPanel();
            SuspendLayout();

            dgMap.Dock = DockStyle.Fill;
            dgMap.AllowUserToAddRows = false;
            dgMap.AllowUserToDeleteRows = false;
            dgMap.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgMap.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = "ستون", ReadOnly = true });
            colExcel.HeaderText = "ستون اکسل";
            dgMap.Columns.Add(colExcel);

            lblFile.Dock = DockStyle.Top;
            lblFile.Height = 24;
            btnOpen.Text = "انتخاب فایل";
            btnOpen.AutoSize = true;
            btnOpen.Click += btnOpen_Click;
            btnOk.Text = "تایید";
            btnOk.Click += btnOk_Click;
            btnCancel.Text = "انصراف";
            btnCancel.Click += (s, e) => { DialogResult = DialogResult.Cancel; Close(); };
            pnlButtons.Dock = DockStyle.Bottom;
            pnlButtons.Height = 36;
            pnlButtons.Controls.AddRange(new Control[] { btnOpen, btnOk, btnCancel });

            ClientSize = new Size(600, 450);
            Controls.Add(dgMap);
            Controls.Add(lblFile);
            Controls.Add(pnlButtons);
            Name = "frmLoadExcel";
            ResumeLayout(false);
        }
    }
}
