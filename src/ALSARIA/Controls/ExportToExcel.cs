/*
 * Writes the contents of a grid to a spreadsheet file by one of three routes: a hand-built XML
 * spreadsheet string saved to OutputPath, an EPPlus workbook saved as xlsx, or an EPPlus workbook
 * handed to saveExcelFileTocsv. Every route first picks the visible columns whose type qualifies
 * and keeps their indices in grid order. It then writes their captions as a header row, followed
 * by one row per grid row that reads only those indices. The overloads that take a path store it
 * in OutputPath before delegating, and the two-argument ones then launch EXCEL on the file. The
 * one-argument exports therefore rely on OutputPath having been set beforehand on the same
 * instance.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Security;
using System.Text;
using System.Windows.Forms;
using Janus.Windows.GridEX;

using OfficeOpenXml;

namespace ALSARIA.Controls
{
    public class ExportToExcel
    {
        public string ExcelPath { get; set; }
        /// <summary>
        /// Destination file for Export(GridEX), Export(DataGridView) and ExportWithEPPlus; it keeps
        /// the last value assigned by any overload, so a later call on the same instance reuses it.
        /// </summary>
        public string OutputPath { get; set; }

        /// <summary>
        /// Matches double and decimal and their nullable forms only, so a float or single column
        /// gives false and is left out of the DataGridView export.
        /// </summary>
        public bool IsDecimal(Type t)
        {
            return t == typeof(double) || t == typeof(decimal) || t == typeof(double?) || t == typeof(decimal?);
        }

        /// <summary>
        /// Matches int and long and their nullable forms only; short and byte columns give false.
        /// </summary>
        public bool IsInteger(Type t)
        {
            return t == typeof(int) || t == typeof(long) || t == typeof(int?) || t == typeof(long?);
        }

        public bool IsString(Type t)
        {
            return t == typeof(string);
        }
        /// <summary>
        /// Only GridEX Text columns count, so every GridEX route drops numeric, date and other
        /// column types.
        /// </summary>
        public bool IsString(ColumnType t)
        {
            return t == ColumnType.Text;
        }

        /// <summary>
        /// Returns false without writing anything when there is no root table, no columns or no
        /// data source. Otherwise it builds the whole document in memory and writes it in one call,
        /// turning any write exception into false.
        /// </summary>
        public bool Export(GridEX dg)
        {
            if (dg.RootTable == null || dg.RootTable.Columns.Count == 0 || dg.DataSource == null)
            {
                return false;
            }

            StringBuilder sb = new StringBuilder();
            sb.Append(@"<?xml version=""1.0""?>
<?mso-application progid=""Excel.Sheet""?>
" + @"<Workbook xmlns=""urn:schemas-microsoft-com:office:spreadsheet""
 xmlns:o=""urn:schemas-microsoft-com:office:office""
 xmlns:x=""urn:schemas-microsoft-com:office:excel""
 xmlns:ss=""urn:schemas-microsoft-com:office:spreadsheet""
 xmlns:html=""http://www.w3.org/TR/REC-html40"">
");

            sb.Append(string.Format(@"<Worksheet ss:Name=""Sheet1""><Table ss:ExpandedColumnCount=""{0}"" ss:ExpandedRowCount=""{1}"" x:FullColumns=""1""
   x:FullRows=""1"" ss:DefaultRowHeight=""15"">
", dg.RootTable.Columns.Count, dg.RowCount + 4));
            sb.Append(Environment.NewLine);


            //columns
            List<int> selectedColumns = new List<int>();
            // selectedColumns holds grid column indices; the header loop and the cell loop both
            // follow it, so the columns line up. Example: if column 0 is visible text, column 1 is
            // hidden and column 2 is visible text, the list is [0, 2] and two Column width
            // elements are written.
            foreach (GridEXColumn col in dg.RootTable.Columns)
            {
                if (col.Visible && IsString(col.ColumnType))
                {
                    sb.Append(string.Format(@"<Column ss:Width=""{0}""/>", col.Width));
                    selectedColumns.Add(col.Index);
                    sb.Append(Environment.NewLine);
                }
            }
            sb.Append(@"<Row>
");


            //headers
            foreach (GridEXColumn col in dg.RootTable.Columns)
            {
                // Walks the columns again in the same order and keeps only the selected ones, so
                // the n-th header sits over the n-th cell of each row.
                if (selectedColumns.Any(x => x == col.Index))
                {
                    sb.Append(string.Format(@"<Cell ss:StyleID=""s62""><Data ss:Type=""String"">{0}</Data> </Cell>", SecurityElement.Escape(Convert.ToString(col.Caption))));
                }
            }
            sb.Append(@"</Row>");
            sb.Append(Environment.NewLine);


            //body
            int rows = dg.RowCount;

            for (int r = 0; r < rows; r++)
            {
                sb.Append(@"<Row>
");
                foreach (int col in selectedColumns)
                {
                    // Every GridEX cell is written with style s69 and type String, using the text
                    // of its Value, whatever the underlying data is.
                    sb.Append(string.Format(@"<Cell ss:StyleID=""{0}""><Data ss:Type=""{2}"">{1}</Data></Cell>
", @"s69", SecurityElement.Escape(Convert.ToString(dg.GetRow(r).Cells[col].Value)),"String"));
                }
                sb.Append(@"</Row>");
                sb.Append(Environment.NewLine);
            }
            sb.Append(@"</Table></Worksheet></Workbook>");

            try
            {
                File.WriteAllText(OutputPath, sb.ToString());
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Saves an xlsx through ExportWithEPPlus, not the XML route. It returns false if that
        /// export declines or if EXCEL cannot be started, even though the file has already been
        /// written in the second case.
        /// </summary>
        public bool Export(GridEX dg, string outputPath)
        {
            OutputPath = outputPath;
            if (ExportWithEPPlus(dg))
            {
                try
                {
                    // The quotes keep a path with spaces as a single command-line argument.
                    Process.Start("EXCEL", "\"" + outputPath + "\"");
                    return true;
                }
                catch
                {
                    return false;
                }
            }
            return false;
        }

        /// <summary>
        /// Stores both paths, then writes the XML spreadsheet only; no program is launched.
        /// </summary>
        public bool Export(GridEX dg, string outputPath, string excelPath)
        {
            OutputPath = outputPath;
            ExcelPath = excelPath;
            return Export(dg);
        }

        /// <summary>
        /// Uses the same layout and guard as the GridEX XML export, but selection also admits
        /// integer and decimal columns.
        /// </summary>
        public bool Export(DataGridView dg)
        {
            if (dg.ColumnCount <= 0 || dg.DataSource == null)
            {
                return false;
            }

            StringBuilder sb = new StringBuilder();
            sb.Append(@"<?xml version=""1.0""?>
<?mso-application progid=""Excel.Sheet""?>
" + @"<Workbook xmlns=""urn:schemas-microsoft-com:office:spreadsheet""
 xmlns:o=""urn:schemas-microsoft-com:office:office""
 xmlns:x=""urn:schemas-microsoft-com:office:excel""
 xmlns:ss=""urn:schemas-microsoft-com:office:spreadsheet""
 xmlns:html=""http://www.w3.org/TR/REC-html40"">
");

            sb.Append(string.Format(@"<Worksheet ss:Name=""Sheet1""><Table ss:ExpandedColumnCount=""{0}"" ss:ExpandedRowCount=""{1}"" x:FullColumns=""1""
   x:FullRows=""1"" ss:DefaultRowHeight=""15"">
", dg.ColumnCount, dg.RowCount + 4));
            sb.Append(Environment.NewLine);

            List<int> selectedColumns = new List<int>();
            foreach (DataGridViewColumn col in dg.Columns)
            {
                // Example: visible columns of type string, int? and DateTime yield the first two;
                // the DateTime column is skipped.
                if (col.Visible && (IsString(col.ValueType) || IsInteger(col.ValueType) || IsDecimal(col.ValueType)))
                {
                    sb.Append(string.Format(@"<Column ss:Width=""{0}""/>", col.Width));
                    selectedColumns.Add(col.Index);
                    sb.Append(Environment.NewLine);
                }
            }
            sb.Append(@"<Row>
");
            foreach (DataGridViewColumn col in dg.Columns)
            {
                if (selectedColumns.Any(x => x == col.Index))
                {
                    sb.Append(string.Format(@"<Cell ss:StyleID=""s62""><Data ss:Type=""String"">{0}</Data> </Cell>", SecurityElement.Escape(Convert.ToString(col.HeaderText))));
                }
            }
            sb.Append(@"</Row>");
            sb.Append(Environment.NewLine);

            int rows = dg.RowCount;
            for (int r = 0; r < rows; r++)
            {
                sb.Append(@"<Row>
");
                foreach (int col in selectedColumns)
                {
                    // Numeric columns get Data type Number and all others String. The Value is
                    // converted to escaped text, so a null cell becomes empty text.
                    sb.Append(string.Format(@"<Cell ss:StyleID=""{0}""><Data ss:Type=""{2}"">{1}</Data></Cell>
", (IsDecimal(dg.Columns[col].ValueType) || IsInteger(dg.Columns[col].ValueType)) ? @"s69" : @"s69", SecurityElement.Escape(Convert.ToString(dg[col,r].Value)), (IsDecimal(dg.Columns[col].ValueType) ? "Number" : (IsInteger(dg.Columns[col].ValueType) ? "Number" : "String"))));
                }
                sb.Append(@"</Row>");
                sb.Append(Environment.NewLine);
            }
            sb.Append(@"</Table></Worksheet></Workbook>");

            try
            {
                File.WriteAllText(OutputPath, sb.ToString());
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Writes the XML spreadsheet and opens it in EXCEL only if the write succeeded; a launch
        /// failure also returns false.
        /// </summary>
        public bool Export(DataGridView dg, string outputPath)
        {
            OutputPath = outputPath;
            if (Export(dg))
            {
                try
                {
                    Process.Start("EXCEL", "\"" + outputPath + "\"");
                    return true;
                }
                catch
                {
                    return false;
                }
            }
            return false;
        }

        public bool Export(DataGridView dg, string outputPath, string excelPath)
        {
            OutputPath = outputPath;
            ExcelPath = excelPath;
            return Export(dg);
        }

        /// <summary>
        /// Same guard and column selection as the XML GridEX export, but it fills an EPPlus
        /// worksheet whose cells are addressed from 1.
        /// </summary>
        public bool ExportWithEPPlus(GridEX dg)
        {
            if (dg.RootTable == null || dg.RootTable.Columns.Count == 0 || dg.DataSource == null)
            {
                return false;
            }

            // EPPlus 4.5 (the version in use) takes no licence context before an ExcelPackage is
            // created, unlike EPPlus 5+, so nothing is set here.

            List<int> selectedColumns = new List<int>();
            foreach (GridEXColumn col in dg.RootTable.Columns)
            {
                if (col.Visible && IsString(col.ColumnType))
                {
                    selectedColumns.Add(col.Index);
                }
            }

            // i is the worksheet column. It advances only for selected columns and resets for each
            // row, so column i always matches position i-1 in selectedColumns.
            int i = 1;

            using (var package = new ExcelPackage())
            {
                ExcelWorkbook wb = package.Workbook;
                ExcelWorksheet ws = wb.Worksheets.Add("Sheet1");
                // Only the xlsx route shows the sheet right to left; the CSV route leaves the
                // default direction.
                ws.View.RightToLeft = true;

                //headers
                foreach (GridEXColumn col in dg.RootTable.Columns)
                {
                    if (selectedColumns.Any(x => x == col.Index))
                    {
                        ws.Cells[1, i].Value = col.Caption;
                        i++;
                    }
                }



                //body
                int rows = dg.RowCount;
                for (int r = 0; r < rows; r++)
                {
                    // Row 1 holds the headers, so grid row r lands on sheet row r + 2. Example:
                    // with selectedColumns [0, 2], grid row 0, grid column 2 goes to cell (2, 2).
                    i = 1;
                    foreach (int col in selectedColumns)
                    {
                        object val = dg.GetRow(r).Cells[col].Value;
                        // The raw object is stored rather than its text, so EPPlus keeps numbers
                        // and dates as typed cell values.
                        ws.Cells[r + 2, i].Value = val;
                        i++;
                    }
                }

                // GetAsByteArray serializes the whole workbook. The file write that follows has no
                // catch, so errors propagate to the caller instead of returning false.
                var bin = package.GetAsByteArray();
                Stream stream = File.Create(OutputPath);
                stream.Write(bin, 0, bin.Length);
                stream.Close();
            }

            return true;
        }

        /// <summary>
        /// Builds the same worksheet as ExportWithEPPlus, without the right-to-left view, and
        /// passes the package to saveExcelFileTocsv. It returns true whenever the guard passes,
        /// because any launch failure is swallowed further down.
        /// </summary>
        public bool ExportToCsv(GridEX dg, string targetFile)
        {
            if (dg.RootTable == null || dg.RootTable.Columns.Count == 0 || dg.DataSource == null)
            {
                return false;
            }

            // (EPPlus 4.5: no licence context to set.)

            List<int> selectedColumns = new List<int>();
            foreach (GridEXColumn col in dg.RootTable.Columns)
            {
                if (col.Visible && IsString(col.ColumnType))
                {
                    selectedColumns.Add(col.Index);
                }
            }

            int i = 1;

            using (var package = new ExcelPackage())
            {
                ExcelWorkbook wb = package.Workbook;
                ExcelWorksheet ws = wb.Worksheets.Add("Sheet1");

                //headers
                foreach (GridEXColumn col in dg.RootTable.Columns)
                {
                    if (selectedColumns.Any(x => x == col.Index))
                    {
                        ws.Cells[1, i].Value = col.Caption;
                        i++;
                    }
                }



                //body
                int rows = dg.RowCount;
                for (int r = 0; r < rows; r++)
                {
                    i = 1;
                    foreach (int col in selectedColumns)
                    {
                        ws.Cells[r + 2, i].Value = dg.GetRow(r).Cells[col].Value;
                        i++;
                    }
                }

                saveExcelFileTocsv(package, targetFile);
            }

            return true;
        }
        /// <summary>
        /// Opens fileName with append set to false, so any existing file there is replaced, using
        /// UTF-8 encoding, then tries to open the file in EXCEL.
        /// </summary>
        private void saveExcelFileTocsv(ExcelPackage excelPackage, string fileName)
        {
            using (var csvFile = new StreamWriter(fileName, false, Encoding.UTF8))
            {
            }

            // open csv file
            try
            {
                // The quoted path reaches EXCEL as one argument even if it contains spaces.
                Process.Start("EXCEL", "\"" + fileName + "\"");
            }
            catch
            {
                // no csv file open action performed on error
            }
        }

    }
}
