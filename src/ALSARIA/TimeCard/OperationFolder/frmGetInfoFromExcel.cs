/*
 * Imports time-clock entries from a spreadsheet. LoadExcel takes a DataTable from frmLoadExcel,
 * numbers its rows and fills four column pickers with the table's column names. The Save button
 * (or F2) runs cmdOk_Click, which checks the picks, gathers the distinct codes from the picked
 * code column, looks up people by those codes, and then calls CalcHesabAsync. That method builds
 * one PersenelEnterExit per row whose date and time parse and whose code matches a person, and
 * saves them all in one transaction. The two radio buttons choose which group of pickers is shown
 * and which parsing branch is used.
 */
using ALSARIA.Common.Excel;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using HI.Resources.Enum;
using ALSARIA.TimeCard_BLL;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
#pragma warning disable CS0169

namespace ALSARIA.TimeCard.OperationFolder
{
    public partial class frmGetInfoFromExcel : frmBaseNew
    {
        #region 0.Fields

        bool IsFirstRowHeaderOfTable = false;
        string FilePath = "";
        string RowOrderColumnName = Resources.RSrc.ExcelRowOrderColumn;
        string RowOrderTitleColumnName = Resources.RSrc.ExcelRowOrderTitleColumn;
        List<PrescriptionPeopleInfo> ppInfos = null;
        List<string> ExcelEmpCodes = null;
        delProgress progress = null;
        delString log = null;
        Thread t1 = null;
        /// <summary>
        /// Cleared at the start of every CalcHesabAsync run, so a second Save click does not add
        /// rows twice.
        /// </summary>
        List<PersenelEnterExit> EnterExits = new List<PersenelEnterExit>();
        bool PersianDate = true;
        /// <summary>
        /// Each of these holds a 1-based position in the columns list as copied from a combo box; 0
        /// or -1 means no column, and GetCellValue returns an empty string for it.
        /// </summary>
        int TarikhColumnID = 0;
        int SaatColumnID = 0;
        int EmploymentCodeColumnID = 0;
        int RowOrderTitleColumnID = 0;
        DataTable dtExcelData = null;
        /// <summary>
        /// Maps the IDs shown in the combo boxes to DataTable column names; GetCellValue looks
        /// column names up here by ID.
        /// </summary>
        List<IDCodeTitleView> columns = new List<IDCodeTitleView>();
        #endregion
        #region 1.Constructors

        /// <summary>
        /// Chains to the main constructor with an empty path and false for the header flag.
        /// </summary>
        public frmGetInfoFromExcel() : this("", false)
        {

        }
        public frmGetInfoFromExcel(string filePath, bool isFirstRowHeaderOfTable)
        {
            InitializeComponent();
            #region Make Toolbar
            List<ToolbarButton> btnList = new List<ToolbarButton>();
            // The Save and Cancel toolbar buttons call cmdOk_Click and cmdCancel_Click;
            // frmGetInfoFromExcel_KeyDown also maps F2 and Escape to these same buttons.
            btnList.Add(new ToolbarButton() { Type = ButtonType.Save, Click = cmdOk_Click, Shortcut = Keys.F2.ToString() });
            btnList.Add(new ToolbarButton() { Type = ButtonType.Cancel, Click = cmdCancel_Click, Shortcut = Keys.Escape.ToString() });
            this.ucToolbarProperty1.Init(btnList, true);
            #endregion

            this.FilePath = filePath;
            this.IsFirstRowHeaderOfTable = isFirstRowHeaderOfTable;

        }

        #endregion
        #region 2.Methods
        /// <summary>
        /// Checks run in order and stop at the first failure, which shows a message and focuses the
        /// combo box to fix. Only the pickers for the selected data type are checked, and a value
        /// of 0 or less (the blank -1 entry) counts as no pick.
        /// </summary>
        bool Verify()
        {
            if (dtExcelData == null || dtExcelData.Rows.Count == 0)
            {
                OkErrorMessage.ShowMessage(Resources.RSrc.NoDataFind);
                return false;
            }

            if (rdbNumericData.Checked)
            {
                if (Types.ToInt(cmbEmploymentCode.SelectedValue) <= 0)
                {
                    OkErrorMessage.ShowMessage(Resources.RSrc.PleaseSelectEmploymentCodeColumn);
                    cmbEmploymentCode.Focus();
                    return false;
                }
            }
            else
            {
                if (Types.ToInt(cmbTarikh.SelectedValue) <= 0)
                {
                    OkErrorMessage.ShowMessage(Resources.RSrc.PleaseSelectTarikhColumn);
                    cmbTarikh.Focus();
                    return false;
                }

                if (Types.ToInt(cmbSaat.SelectedValue) <= 0)
                {
                    OkErrorMessage.ShowMessage(Resources.RSrc.PleaseSelectSaatColumn);
                    cmbSaat.Focus();
                    return false;
                }
            }

            if (Types.ToInt(cmbRowOrderTitle.SelectedValue) <= 0)
            {
                OkErrorMessage.ShowMessage(Resources.RSrc.PleaseSelectRowOrderTitle);
                cmbRowOrderTitle.Focus();
                return false;
            }
            return true;
        }

        async void cmdOk_Click(object sender, EventArgs e)
        {
            if (!Verify()) { return; }

            // PersianDate is copied from the numeric radio button; in CalcHesabAsync a true value
            // takes the branch that parses one cell with DateTime.TryParse.
            PersianDate = rdbNumericData.Checked;
            TarikhColumnID = Types.ToInt(cmbTarikh.SelectedValue);
            SaatColumnID = Types.ToInt(cmbSaat.SelectedValue);
            EmploymentCodeColumnID = Types.ToInt(cmbEmploymentCode.SelectedValue);

            RowOrderTitleColumnID = Types.ToInt(cmbRowOrderTitle.SelectedValue);
            var selectedItem = (IDCodeTitleView)cmbRowOrderTitle.SelectedItem;
            // Reads the picked column by its name, drops null and blank values, and keeps each
            // code once; the list is sent to the lookup and compared by count below.
            ExcelEmpCodes = dtExcelData.AsEnumerable().Select(row => row.Field<string>(selectedItem.Title)).Where(it => it != null && it.Trim().Length > 0).Distinct().ToList();

            if (!ExcelEmpCodes.Any())
            {
                OkErrorMessage.ShowMessage(Resources.RSrc.NoDataFind);
                return;
            }

            using (var db = GetDb())
            {
                ppInfos = new PersenelEnterExitBll(CurrentUser).GetByEmploymentCode(ExcelEmpCodes, db);
            }
            if (ppInfos == null || !ppInfos.Any())
            {
                OkErrorMessage.ShowMessage(Resources.RSrc.NoDataFind);
                return;
            }

            // A count mismatch lists the codes that have no matching EmploymentCode and lets the
            // user cancel; on Yes, rows with those codes are skipped later with a log line.
            if (ExcelEmpCodes.Count != ppInfos.Count)
            {
                var remainCodesInExcel = ExcelEmpCodes.Where(it => !ppInfos.Select(a => a.EmploymentCode).Contains(it)).ToList();

                if (YesNoMessage.ShowMessage(Resources.RSrc.ForSomeOfEmploymentCodeNoPrescriptionManInfoFind + Environment.NewLine + Resources.RSrc.DoYouWantToContinue, string.Join(",", remainCodesInExcel), Resources.RSrc.Warning) != DialogResult.Yes)
                {
                    return;
                }
            }



            // Save is disabled for the run and re-enabled below once the run succeeds, fails or
            // throws.
            ucToolbarProperty1.Button(ButtonType.Save).Enabled = false;

            // The bar counts rows, so it reaches Maximum on the last row.
            chProgress.Maximum = dtExcelData.Rows.Count;
            // The delegates are created on the first click and reused on later clicks.
            if (progress == null) { progress = (progressValue) => { SetProgressBarValue(progressValue); }; }
            if (log == null) { log = (log) => { SetLog(log); }; }

            try
            {
                if (await CalcHesabAsync())
                {
                    // Shows the number of entries built next to the total row count.
                    OkMessage.ShowMessage(string.Format(Resources.RSrc.ResultOFConvertingIs, EnterExits.Count, dtExcelData.Rows.Count));
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                OkErrorMessage.ShowMessage(ex);
            }

            ucToolbarProperty1.Button(ButtonType.Save).Enabled = true;
        }

        async System.Threading.Tasks.Task<bool> CalcHesabAsync()
        {
            // The await lets the method continue after the delay; in WinForms that continuation
            // resumes on the UI thread's context.
            await System.Threading.Tasks.Task.Delay(1);
            int rowid = 0;
            EnterExits.Clear();
            foreach (DataRow row in dtExcelData.Rows)
            {
                rowid++;
                progress(rowid);
                log(string.Format(Resources.RSrc.LogReadRow, rowid, chProgress.Maximum));
                Thread.Sleep(1);

                // rowid is 1-based for the log, so rowid - 1 is the DataTable row index.
                var empCode = GetCellValue(RowOrderTitleColumnID, rowid - 1);
                if (string.IsNullOrEmpty(empCode))
                {
                    log(Resources.RSrc.LogRowEmpCodeIsNull);
                }
                else
                {

                    var entity = new PersenelEnterExit();
                    if (PersianDate)
                    {
                        // Reads the cell from the column picked in cmbEmploymentCode. Time is
                        // stored as minutes since midnight: 08:30 gives 8*60+30 = 510. Rows whose
                        // text does not parse or fails IsValidDate are skipped without a log line.
                        var tarikh = GetCellValue(EmploymentCodeColumnID, rowid - 1);
                        if (!DateTime.TryParse(tarikh, out DateTime tarikhMiladi)) { continue; }
                        if (!PersianNowDate.IsValidDate(tarikhMiladi)) { continue; }
                        entity.Tarikh = PersianNowDate.CastToPersianDate(tarikhMiladi);
                        entity.Saat = (short)((tarikhMiladi.Hour * 60) + tarikhMiladi.Minute);
                        tarikh = null;
                    }
                    else
                    {
                        // Separators are stripped before conversion, so "1402/05/17" becomes
                        // "14020517" and is then converted with Types.ToInt.
                        var tarikh = GetCellValue(TarikhColumnID, rowid - 1).Replace("/", "").Replace(@"\", "").Replace("-", "");
                        var saat = GetCellValue(SaatColumnID, rowid - 1);
                        if (!PersianNowDate.IsValidDate(Types.ToInt(tarikh))) { continue; }
                        if (!Validation.IsValidTime(saat)) { continue; }
                        entity.Tarikh = Types.ToInt(tarikh);
                        // If Types.ToInt gives a positive number, the cell is stored as a minute
                        // count; any other text goes through ConvertTimeToMinutes.
                        if (Types.ToInt(saat) > 0)
                        {
                            entity.Saat = Types.ToShort(saat);
                        }
                        else
                        {
                            entity.Saat = (short)Types.ConvertTimeToMinutes(saat);
                        }
                        tarikh = null;
                        saat = null;
                    }
                    var pp = ppInfos.FirstOrDefault(a => a.EmploymentCode == empCode);
                    // Rows whose code has no match in ppInfos are logged and left out of
                    // EnterExits.
                    if (pp == null) { log(Resources.RSrc.LogRowEmpCodeIsNotFoundInDB); continue; }

                    entity.Taf_ID = pp.Taf_ID;
                    entity.Dom_ID = 100;
                    EnterExits.Add(entity);
                }

            }





            var bll = new PersenelEnterExitBll(CurrentUser);
            using (var db = GetDb())
            {
                // All entries are added in one transaction. On an exception it rolls back, logs
                // the message and returns false, so cmdOk_Click leaves the form open.
                var tran = db.Database.BeginTransaction();

                try
                {
                    bll.Add(EnterExits, db);
                    tran.Commit();
                }
                catch (Exception ex)
                {
                    tran.Rollback();
                    log(ex.Message);
                    return false;
                }

            }
            log(string.Format(Resources.RSrc.LogResultOFConvertingIs, EnterExits.Count, dtExcelData.Rows.Count));




            return true;

        }
        /// <summary>
        /// Turns a picker ID into a column name through columns, then reads that cell as text; null
        /// becomes an empty string.
        /// </summary>
        string GetCellValue(int colID, int celRow)
        {
            if (colID <= 0) { return ""; }
            var selectedItem = columns.FirstOrDefault(a => a.ID == colID).Title;
            var objData = dtExcelData.Rows[celRow][selectedItem];
            if (objData == null) { return string.Empty; }
            return (objData ?? "").ToString();
        }
        private void rdbNumericData_CheckedChanged(object sender, EventArgs e)
        {
            VisibleManageCtrlColumns();
        }

        private void rdbPersianFullDate_CheckedChanged(object sender, EventArgs e)
        {
            VisibleManageCtrlColumns();
        }
        void VisibleManageCtrlColumns()
        {
            // Shows and enables only the group for the selected data type. It sets the hidden
            // group's layout row to height 0 so no empty band is left.
            var enable = this.rdbNumericData.Checked;
            this.grbNumericData.Visible = grbNumericData.Enabled = enable;
            this.grbPersianFullDate.Visible = grbPersianFullDate.Enabled = !enable;
            if (rdbNumericData.Checked)
            {
                this.tableLayoutPanel1.RowStyles[2].Height = 0;
                this.tableLayoutPanel1.RowStyles[3].Height = 60;
            }
            else
            {
                this.tableLayoutPanel1.RowStyles[2].Height = 60;
                this.tableLayoutPanel1.RowStyles[3].Height = 0;
            }
        }

        /// <summary>
        /// Applies the starting visibility from the designer, where the numeric option is checked.
        /// </summary>
        private void frmGetInfoFromExcel_Load(object sender, EventArgs e)
        {
            VisibleManageCtrlColumns();
        }



        void SetProgressBarValue(int progressValue)
        {
            // Marshals to the UI thread through Invoke. Values above Maximum are clamped, because
            // ProgressBar.Value throws ArgumentOutOfRangeException when set out of range.
            chProgress.Invoke(new Action(() =>
            {
                if (progressValue > chProgress.Maximum) { progressValue = chProgress.Maximum; }
                this.chProgress.Value = progressValue;
            }));
        }
        void SetRowColor(int row, System.Drawing.Color color)
        {
            // Colors one grid row on the UI thread and repaints the grid right away.
            dgvData.Invoke(new Action(() =>
            {
                dgvData.Rows[row].DefaultCellStyle.BackColor = color;
                dgvData.Update();
                dgvData.Refresh();
            }));
        }
        void SetLog(string log)
        {
            this.lblProgress.Invoke(new Action(() => { this.lblProgress.Text = log; }));
        }
        private void cmdCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
        /// <summary>
        /// Row numbers 1 to n are written into RowOrderTitleColumnName (an int column added if
        /// missing). RowOrderColumnName is added as a string column and left empty. The grid and
        /// the pickers are then rebound to the new table.
        /// </summary>
        void LoadExcel(object sender, EventArgs e)
        {
            frmLoadExcel frm = new frmLoadExcel();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                dtExcelData = frm.dtData;

                if (!dtExcelData.Columns.Contains(RowOrderColumnName)) { dtExcelData.Columns.Add(RowOrderColumnName, typeof(string)); }
                if (!dtExcelData.Columns.Contains(RowOrderTitleColumnName)) { dtExcelData.Columns.Add(RowOrderTitleColumnName, typeof(int)); }
                int id = 1;
                foreach (DataRow row in dtExcelData.Rows)
                {
                    row[RowOrderTitleColumnName] = id;
                    id++;
                }
                dgvData.DataSource = dtExcelData;

                CalcAndMake();
            }
            // The loader dialog is disposed whether or not the user confirmed.
            frm.Dispose();
        }

        /// <summary>
        /// Rebuilds the ID-to-name list: a blank entry with ID -1 comes first, then each DataTable
        /// column in order with IDs 1, 2, 3 and so on.
        /// </summary>
        void CalcAndMake()
        {
            int rowID = 1;
            columns = new List<IDCodeTitleView>();
            columns.Add(new IDCodeTitleView() { ID = -1, Title = "" });

            foreach (DataColumn column in dtExcelData.Columns)
            {
                columns.Add(new IDCodeTitleView() { ID = rowID, Title = column.ColumnName });
                rowID++;
            }
            // Each combo box gets its own copy of the list through a serialize and deserialize
            // round trip. Combo boxes bound to one shared list share a binding position, so
            // picking in one would change the others.
            var strArray = ALSARIA.Utility.Common.Serialize(columns);
            cmbTarikh.DataSource = ALSARIA.Utility.Common.Deserialize<IDCodeTitleView>(strArray);
            cmbSaat.DataSource = ALSARIA.Utility.Common.Deserialize<IDCodeTitleView>(strArray);
            cmbEmploymentCode.DataSource = ALSARIA.Utility.Common.Deserialize<IDCodeTitleView>(strArray);
            cmbRowOrderTitle.DataSource = ALSARIA.Utility.Common.Deserialize<IDCodeTitleView>(strArray);

        }


        /// <summary>
        /// Disposes the designer components container before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Mirrors the toolbar shortcuts by clicking the matching toolbar button.
        /// </summary>
        private void frmGetInfoFromExcel_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                ucToolbarProperty1.Button(ButtonType.Save).PerformClick();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                ucToolbarProperty1.Button(ButtonType.Cancel).PerformClick();
            }
        }

        /// <summary>
        /// When a background import thread is alive, the user is asked whether to close. The thread
        /// is interrupted only when the user closes.
        /// </summary>
        private void frmGetInfoFromExcel_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Any exception from the prompt or from Interrupt is caught and ignored, so it never
            // leaves the closing event.
            try
            {
                if (t1 != null)
                {
                    if (t1.IsAlive)
                    {
                        if (YesNoMessage.ShowMessage(Resources.RSrc.ImportProcessIsStillRunning) != DialogResult.Yes)
                        {
                            e.Cancel = true;
                        }
                        else
                            t1.Interrupt();
                    }

                }
            }
            catch (Exception)
            {


            }

        }
        #endregion
    }
}
