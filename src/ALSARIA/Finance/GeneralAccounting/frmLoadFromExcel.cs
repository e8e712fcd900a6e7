/*
 * Turns rows of an Excel sheet into voucher items. Browse loads a table through frmLoadExcel,
 * shows it in the preview grid and fills every column combo with the table's columns. The user
 * then maps serial number, title, debit and credit, plus either one account-code column or up to
 * six level columns. Save checks the mapping, copies it into fields and awaits loadVoucherItems,
 * which builds a template per row, resolves accounts through AccountBll in one data context and
 * fills the list read through lstVoucherItems. Status and progress go through Control.Invoke, and
 * closing during an import asks first and sets a flag that the account pass checks.
 */
using ALSARIA.Common.Excel;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using ALSARIA.Finance.Coding_BLL;
using ALSARIA.Finance.Coding_BLL.Models;
using ALSARIA.Finance.GeneralAccounting_BLL;
using ALSARIA.Finance.GeneralAccounting_BLL.Models;
using ALSARIA.Resource;
using ALSARIA.Static;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ALSARIA.Finance.GeneralAccounting
{
    public partial class frmloadFromExcel : frmBaseNew
    {
        #region Other
        /// <summary>
        /// Coding configuration, read once in the constructor and passed to
        /// AccountBll.CreateAccount for every row.
        /// </summary>
        CodingConfigurationView codingConfig = null;
        private bool isFirstRowHeaderOfTable = false;
        private string filePath = "";
        /// <summary>
        /// Helper column names taken from language resources. btnBrowse_Click adds both to the
        /// loaded table when they are missing, so they also appear as choices in every combo.
        /// </summary>
        private string colNameDR = Languages.Get(nameof(HRCenterLang.fclbprP2c_InvalidOP));
        /// <summary>
        /// Receives the 1-based number of each row.
        /// </summary>
        private string colNameROW = Languages.Get(nameof(HRCenterLang.fclbprP2c_InvalidOP2));
        /// <summary>
        /// FormClosing checks this thread and, on a Yes answer, interrupts it while it is alive.
        /// </summary>
        private Thread workerThread;
        /// <summary>
        /// isImporting is true while saveClick awaits the import, and it makes closing ask first.
        /// cancelImport is set by a Yes to that question and makes the account pass return false.
        /// </summary>
        private bool isImporting = false;
        private bool cancelImport = false;
        /// <summary>
        /// Replaced with a new list in the last import pass; the caller reads it through
        /// lstVoucherItems.
        /// </summary>
        private List<VoucherItemView> lstVocherItemsViewModel = new List<VoucherItemView>();
        private bool isSingleRowAccount = true;
        /// <summary>
        /// Column choices copied from the combos in saveClick. Each holds a columnItems ID, where 1
        /// is the table's first column and 0 or -1 means none.
        /// </summary>
        private int accountNumberColumn = 0;
        private int level1Column = 0;
        private int level2Column = 0;
        private int level3Column = 0;
        private int level4Column = 0;
        private int level5Column = 0;
        private int level6Column = 0;
        private int serialNoColumn = 0;
        private int titleColumn = 0;
        private int debitColumn = 0;
        private int creditColumn = 0;
        /// <summary>
        /// Table from frmLoadExcel; the preview grid binds to it and getCellValue reads it by row
        /// position.
        /// </summary>
        private DataTable excelTable = null;
        /// <summary>
        /// Entries behind every combo: ID -1 with a blank title, then IDs 1 to n for the table's
        /// columns in order.
        /// </summary>
        private List<IDCodeTitleView> columnItems = new List<IDCodeTitleView>();
        #endregion
        #region Ctor & Gui Event
        public frmloadFromExcel() : this("", false) { }
        public frmloadFromExcel(string filePath, bool isFirstRowHeaderOfTable)
        {
            InitializeComponent();
            var toolbarButtons = new List<ToolbarButton>
                {
                    new ToolbarButton{ Type = ButtonType.Save, Click = saveClick,Shortcut = Keys.F2.ToString() },
                    new ToolbarButton{ Type = ButtonType.Exit, Click = exitClick,Shortcut = Keys.Escape.ToString() },
                };

            // F2 and Escape are also handled in frmloadFromExcel_KeyDown, which clicks the
            // matching toolbar button.
            ucToolbar.Init(toolbarButtons, true, "");

            this.filePath = filePath;
            this.isFirstRowHeaderOfTable = isFirstRowHeaderOfTable;

            // This context lives only for reading the configuration; the import opens its own.
            using (var db = GetDb())
            {
                this.codingConfig = new CodingConfigBll(CurrentUser).GetConfig(db);
            }
        }

        /// <summary>
        /// Checks in a fixed order and stops at the first failure, showing its message and focusing
        /// the combo to fix. It needs a table with rows, then the account-number column in
        /// single-row mode or levels 1 and 2 in multi-row mode, then serial number, title, debit
        /// and credit. A value of 0 or less counts as no choice, which covers the blank -1 entry.
        /// </summary>
        private bool validatePreView()
        {
            if (excelTable == null || excelTable.Rows.Count == 0)
            {
                OkErrorMessage.ShowMessage(Languages.Get(nameof(HRCenterLang.validatePreView_DataTableNotFound)));
                return false;
            }
            if (rdbSingleRow.Checked)
            {
                if (cmbAccountNumber.SelectedValue.ToInt() <= 0)
                {
                    OkErrorMessage.ShowMessage(Languages.Get(nameof(HRCenterLang.validatePreView_AccNumCellNameNotFound)));
                    cmbAccountNumber.Focus();
                    return false;
                }
            }
            else
            {
                if (cmbLevel1.SelectedValue.ToInt() <= 0)
                {
                    OkErrorMessage.ShowMessage(Languages.Get(nameof(HRCenterLang.validatePreView_NameAccCellNameNotFound)));
                    cmbLevel1.Focus();
                    return false;
                }
                if (cmbLevel2.SelectedValue.ToInt() <= 0)
                {
                    OkErrorMessage.ShowMessage(Languages.Get(nameof(HRCenterLang.validatePreView_InVoucherRowsNameNotFound)));
                    cmbLevel2.Focus();
                    return false;
                }
            }

            if (cmbSerialNoColumn.SelectedValue.ToInt() <= 0)
            {
                OkErrorMessage.ShowMessage(Languages.Get(nameof(HRCenterLang.validatePreView_DebitCellNameNotFound)));
                cmbSerialNoColumn.Focus();
                return false;
            }
            else if (cmbTitleColumn.SelectedValue.ToInt() <= 0)
            {
                OkErrorMessage.ShowMessage(Languages.Get(nameof(HRCenterLang.validatePreView_CreditCellNameNotFound)));
                cmbTitleColumn.Focus();
                return false;
            }
            else if (cmbDebitColumn.SelectedValue.ToInt() <= 0)
            {
                OkErrorMessage.ShowMessage(Languages.Get(nameof(HRCenterLang.validatePreView_IsOwedCellNameNotFound)));
                cmbDebitColumn.Focus();
                return false;
            }
            else if (cmbCreditColumn.SelectedValue.ToInt() <= 0)
            {
                OkErrorMessage.ShowMessage(Languages.Get(nameof(HRCenterLang.validatePreView_CurrencyCellNameNotFound)));
                cmbCreditColumn.Focus();
                return false;
            }
            return true;
        }

        private async void saveClick(object sender, EventArgs e)
        {
            if (this.validatePreView() == false) return;
            // The mapping is copied into fields before the await, because the UI keeps handling
            // input while the import yields and the import must read the same columns throughout.
            this.isSingleRowAccount = rdbSingleRow.Checked;
            this.accountNumberColumn = cmbAccountNumber.SelectedValue.ToInt();
            this.level1Column = cmbLevel1.SelectedValue.ToInt();
            this.level2Column = cmbLevel2.SelectedValue.ToInt();
            this.level3Column = cmbLevel3.SelectedValue.ToInt();
            this.level4Column = cmbLevel4.SelectedValue.ToInt();
            this.level5Column = cmbLevel5.SelectedValue.ToInt();
            this.level6Column = cmbLevel6.SelectedValue.ToInt();

            this.serialNoColumn = cmbSerialNoColumn.SelectedValue.ToInt();
            this.titleColumn = cmbTitleColumn.SelectedValue.ToInt();
            this.debitColumn = cmbDebitColumn.SelectedValue.ToInt();
            this.creditColumn = cmbCreditColumn.SelectedValue.ToInt();

            // Save is disabled so a second click cannot start another run during the awaits; it
            // comes back on error below or through EnableSave. The row count is the bar's maximum
            // for all three passes.
            ucToolbar.Button(ButtonType.Save).Enabled = false;
            progressBar.Maximum = excelTable.Rows.Count;
            this.cancelImport = false;
            this.isImporting = true;
            try
            {
                var isSuccess = await this.loadVoucherItems();
                this.isImporting = false;
                // False means the user cancelled while closing, so nothing is shown and the close
                // already under way finishes.
                if (isSuccess)
                {
                    OkMessage.ShowMessage(Languages.Get(nameof(HRCenterLang.exportDataTableToJsonFile_SuccessfulImported)));
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                // On failure the flag is cleared and Save re-enabled, so the user can change the
                // mapping and try again.
                this.isImporting = false;
                this.ucToolbar.Button(ButtonType.Save).Enabled = true;
                OkErrorMessage.ShowMessage(ex);
            }
        }


        /// <summary>
        /// Applies a fixed chain of replacements in the order written, each swapping one
        /// language-resource string for its paired resource string. Three different source strings
        /// share one replacement value. The input text must not be null.
        /// </summary>
        private string replaceCharacters(string text)
        {
            text = text.Replace(Languages.Get(nameof(HRCenterLang.ESFJqKuCI_TitleHaalak)), Languages.Get(nameof(HRCenterLang.ESFJqKuCI_TitleHaalakReplaceValue)))
            .Replace(Languages.Get(nameof(HRCenterLang.ESFJqKuCI_TitleAladak)), Languages.Get(nameof(HRCenterLang.ESFJqKuCI_TitleAladakReplaceValue)))
            .Replace(Languages.Get(nameof(HRCenterLang.ESFJqKuCI_TitleEltegh)), Languages.Get(nameof(HRCenterLang.ESFJqKuCI_TitleAladakReplaceValue)))
            .Replace(Languages.Get(nameof(HRCenterLang.ESFJqKuCI_TitleEltegh2)), Languages.Get(nameof(HRCenterLang.ESFJqKuCI_TitleAladakReplaceValue)))
            .Replace(Languages.Get(nameof(HRCenterLang.Code_AddedUp_AccountGroup)), Languages.Get(nameof(HRCenterLang.Code_AddedUp_AccountGroupReplaceValue)))
            .Replace(Languages.Get(nameof(HRCenterLang.RIAL_Title2)), Languages.Get(nameof(HRCenterLang.RIAL_Title3)));
            return text;
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            // The using statement covers the whole if. The loaded table replaces any earlier one
            // and the combos are rebuilt from it, so earlier column choices are lost.
            using (frmLoadExcel frmLoad = new frmLoadExcel())

            if (frmLoad.ShowDialog() == DialogResult.OK)
            {

                this.excelTable = frmLoad.dtData;
                if (!this.excelTable.Columns.Contains(this.colNameDR))
                {
                    this.excelTable.Columns.Add(this.colNameDR, typeof(string));
                }
                if (!this.excelTable.Columns.Contains(this.colNameROW))
                {
                    this.excelTable.Columns.Add(this.colNameROW, typeof(int));
                }
                // Row numbers follow table order and start at 1.
                var i = 1;
                foreach (DataRow drow in this.excelTable.Rows)
                {
                    drow[this.colNameROW] = i;
                    i++;
                }
                this.dgvPreview.DataSource = this.excelTable;
                this.fillComboBoxDataSource();
            }
        }

        /// <summary>
        /// Empty until the import's last pass fills it.
        /// </summary>
        public List<VoucherItemView> lstVoucherItems
        {
            get { return this.lstVocherItemsViewModel; }
        }

        #endregion

        #region Import
        /// <summary>
        /// Works in three passes over the rows. The first reads each row into a template with no
        /// await. The second renumbers each template, resolves its accounts and fills default
        /// levels, yielding before each row so cancellation can be seen. The third turns each
        /// template into a VoucherItemView. Each pass restarts the progress counter. Returns true
        /// when all passes finish, and false when cancelled in the second pass, which leaves
        /// lstVoucherItems as it was.
        /// </summary>
        private async Task<bool> loadVoucherItems()
        {
            int counter = 0;
            var docs = new List<VocherTemplateOutputModelView>();
            var loadFromExcel = new LoadFromExcelBll(this.CurrentUser);
            foreach (DataRow drow in this.excelTable.Rows)
            {
                counter++;
                this.setProgress(counter);
                this.setStatus(string.Format(Languages.Get(nameof(HRCenterLang.fclbprP2c_RecordNumberOfTotalRecords)), counter, this.progressBar.Maximum));
                VocherTemplateOutputModelView vocherTemp = new VocherTemplateOutputModelView();

                // counter was incremented first, so counter - 1 is the zero-based row. The serial
                // number read here is replaced in the second pass.
                vocherTemp.SerialNo = (this.getCellValue(this.serialNoColumn, counter - 1)).ToInt();
                vocherTemp.Vi_Title = this.getCellValue(this.titleColumn, counter - 1);
                vocherTemp.Debit = this.getCellValue(this.debitColumn, counter - 1).ToDecimal();
                vocherTemp.Credit = this.getCellValue(this.creditColumn, counter - 1).ToDecimal();
                if (this.isSingleRowAccount)
                {
                    vocherTemp.Acc_Code = this.getCellValue(this.accountNumberColumn, counter - 1);
                }
                else
                {
                    // Levels 1 and 2 are always joined, even when blank. Levels 3 to 6 are
                    // appended only when they hold non-blank text, so a blank level 3 with a
                    // filled level 4 moves level 4 into third place.
                    var level1 = this.getCellValue(this.level1Column, counter - 1);
                    var level2 = this.getCellValue(this.level2Column, counter - 1);
                    var level3 = this.getCellValue(this.level3Column, counter - 1);
                    var level4 = this.getCellValue(this.level4Column, counter - 1);
                    var level5 = this.getCellValue(this.level5Column, counter - 1);
                    var level6 = this.getCellValue(this.level6Column, counter - 1);
                    vocherTemp.Acc_Code = level1 + Constants.AccountNumberSeparator + level2;
                    if (!string.IsNullOrEmpty(level3) && level3.Trim().Length > 0)
                        vocherTemp.Acc_Code += Constants.AccountNumberSeparator + level3;
                    if (!string.IsNullOrEmpty(level4) && level4.Trim().Length > 0)
                        vocherTemp.Acc_Code += Constants.AccountNumberSeparator + level4;
                    if (!string.IsNullOrEmpty(level5) && level5.Trim().Length > 0)
                        vocherTemp.Acc_Code += Constants.AccountNumberSeparator + level5;
                    if (!string.IsNullOrEmpty(level6) && level6.Trim().Length > 0)
                        vocherTemp.Acc_Code += Constants.AccountNumberSeparator + level6;
                    level1 = null; level2 = null; level3 = null; level4 = null; level5 = null; level6 = null;
                }

                // Pads the code to six segments using the segment count taken before padding, so
                // at most one branch adds. For example, a two-segment code gets
                // ".0000.0000.000.000", four more segments, making six. Codes of six or more
                // segments are left alone.
                var columns = vocherTemp.Acc_Code.Split(Constants.AccountNumberSeparator, StringSplitOptions.None);
                if (columns.Count() == 1)
                {
                    vocherTemp.Acc_Code += ".00.0000.0000.000.000";
                }
                if (columns.Count() == 2)
                {
                    vocherTemp.Acc_Code += ".0000.0000.000.000";
                }
                if (columns.Count() == 3)
                {
                    vocherTemp.Acc_Code += ".0000.000.000";
                }
                if (columns.Count() == 4)
                {
                    vocherTemp.Acc_Code += ".000.000";
                }
                if (columns.Count() == 5)
                {
                    vocherTemp.Acc_Code += ".000";
                }

                docs.Add(vocherTemp);
                // This pass never awaits, so the cancel flag is not read during it.
                Thread.Sleep(1);
                vocherTemp = null;
                columns = null;
            }

            var accountDefaultBll = new AccountDefaultBll(this.CurrentUser);
            var accountBll = new AccountBll(this.CurrentUser);

            counter = 0;
            int serialNo = 0;
            // One data context serves both the account pass and the item pass, and it is disposed
            // when they end.
            using (var db = this.GetDb())
            {
                foreach (var item in docs)
                {
                    counter++;
                    this.setProgress(counter);
                    this.setStatus(Languages.Get(nameof(HRCenterLang.fclbprP2c_CreatingAndSavingAccount)) + item.Acc_Code);
                    // Awaiting the short delay hands control back to the message loop, so the
                    // status can repaint and FormClosing can run. cancelImport is checked right
                    // after, before any account work for this row.
                    await Task.Delay(1);
                    if (this.cancelImport) return false;
                    // Serial numbers are renumbered 1, 2, 3… in row order, replacing the values
                    // read from the sheet.
                    serialNo++;
                    item.SerialNo = serialNo;

                    string kol = accountBll.GetKol_Code(item.Acc_Code);
                    this.setStatus(Languages.Get(nameof(HRCenterLang.fclbprP2c_CreatingAndSavingKol)) + kol);

                    var previousCreditList = accountBll.GetAllStateOfAccount(kol, db);
                    await Task.Delay(1);
                    if (this.cancelImport) return false;

                    string debitSource = "";
                    string creditSource = "";

                    AccountView createdAccount = null;
                    this.setStatus(Languages.Get(nameof(HRCenterLang.fclbprP2c_CreatingAndSavingDetailAccount)) + item.Acc_Code);
                    // The returned AccountView supplies the ID of each of the six levels and the
                    // final code and title, which replace what the row held.
                    createdAccount = accountBll.CreateAccount(item, this.codingConfig, this.CurrentUser.FinanceCodingLevelCount, db);

                    item.AI_ID_Kol = createdAccount.Level1;
                    item.AI_ID_Moin = createdAccount.Level2;
                    item.AI_ID_Taf1 = createdAccount.Level3;
                    item.AI_ID_Taf2 = createdAccount.Level4;
                    item.AI_ID_Taf3 = createdAccount.Level5;
                    item.AI_ID_Taf4 = createdAccount.Level6;
                    item.Acc_Code = createdAccount.Acc_Code;
                    item.Acc_Title = createdAccount.Acc_Title;

                    // Levels below Kol that came back as 0 take the AI_ID of the matching default
                    // from AccountDefaultBll; Kol has no fallback.
                    if (item.AI_ID_Moin == 0) item.AI_ID_Moin = accountDefaultBll.DefaultMoin.AI_ID;
                    if (item.AI_ID_Taf1 == 0) item.AI_ID_Taf1 = accountDefaultBll.DefaultTaf1.AI_ID;
                    if (item.AI_ID_Taf2 == 0) item.AI_ID_Taf2 = accountDefaultBll.DefaultTaf2.AI_ID;
                    if (item.AI_ID_Taf3 == 0) item.AI_ID_Taf3 = accountDefaultBll.DefaultTaf3.AI_ID;
                    if (item.AI_ID_Taf4 == 0) item.AI_ID_Taf4 = accountDefaultBll.DefaultTaf4.AI_ID;

                    kol = null;
                    previousCreditList = null;
                    debitSource = null;
                    creditSource = null;
                    createdAccount = null;
                }

                // The output list is replaced here, so this pass alone decides what
                // lstVoucherItems returns.
                this.lstVocherItemsViewModel = new List<VoucherItemView>();
                VoucherItemView itm = null;
                counter = 0;
                foreach (var item in docs)
                {
                    counter++;
                    this.setProgress(counter);
                    this.setStatus(Languages.Get(nameof(HRCenterLang.fclbprP2c_AddingToVoucherList)) + counter.ToString());
                    itm = new VoucherItemView();

                    itm.SerialNo = item.SerialNo;
                    itm.Title = item.Vi_Title;
                    itm.Debit = item.Debit;
                    itm.Credit = item.Credit;
                    itm.Refrence_ID = item.Refrence_ID;
                    itm.AI_ID_Kol = item.AI_ID_Kol;
                    // Zero level IDs are skipped, leaving VoucherItemView's own value for that
                    // level.
                    if (item.AI_ID_Moin != 0)
                        itm.AI_ID_Moin = item.AI_ID_Moin;

                    if (item.AI_ID_Taf1 != 0)
                        itm.AI_ID_Taf1 = item.AI_ID_Taf1;

                    if (item.AI_ID_Taf2 != 0)
                        itm.AI_ID_Taf2 = item.AI_ID_Taf2;

                    if (item.AI_ID_Taf3 != 0)
                        itm.AI_ID_Taf3 = item.AI_ID_Taf3;

                    if (item.AI_ID_Taf4 != 0)
                        itm.AI_ID_Taf4 = item.AI_ID_Taf4;

                    itm.Acc_Code = item.Acc_Code;
                    itm.Acc_Title = item.Acc_Title;
                    // Every item built here gets the same Dom_ID_Marja value, 127.
                    itm.Dom_ID_Marja = 127;
                    // Account is set from LoadFromExcelBll.SetAccount using the same context,
                    // after all level IDs, the code and the title are in place.
                    itm.Account = loadFromExcel.SetAccount(itm, db);
                    this.lstVocherItemsViewModel.Add(itm);
                }
                itm = null;
            }

            this.setStatus(Languages.Get(nameof(HRCenterLang.FQq7Iwjp0p_ImportDataCompleted)));
            // Save is re-enabled through Invoke on the toolbar when the import completes.
            ucToolbar.Invoke(new Action(this.EnableSave));
            return true;
        }

        /// <summary>
        /// Maps a combo ID to a cell: the ID selects the columnItems entry whose Title is the
        /// column name, and rowIndex picks the row. An ID of 0 or -1 gives "". With columns A, B
        /// and C, ID 2 reads column B. A DBNull cell also comes back as "" through ToString.
        /// </summary>
        private string getCellValue(int index, int rowIndex)
        {
            if (!(index > 0))
            {
                return "";
            }
            string propertyName = this.columnItems.FirstOrDefault((IDCodeTitleView a) => a.ID == index).Title;
            object propertyValue = excelTable.Rows[rowIndex][propertyName];
            if (propertyValue == null) return string.Empty;
            return (propertyValue ?? "").ToString();
        }
        #endregion

        private void rdbSingleRow_CheckedChanged(object sender, EventArgs e)
        {
            this.updateRowModeLayout();
        }

        private void rdbMultiRow_CheckedChanged(object sender, EventArgs e)
        {
            this.updateRowModeLayout();
        }

        /// <summary>
        /// Shows and enables only the group for the chosen mode, and swaps the heights of tlpMain
        /// rows 2 and 3 between 0 and 60 so the hidden group takes no space. Runs on load and
        /// whenever either radio button changes.
        /// </summary>
        private void updateRowModeLayout()
        {
            bool flag;
            this.grpAccountNumber.Visible = flag = this.rdbSingleRow.Checked;
            this.grpAccountNumber.Enabled = flag;
            this.grpAccountColumns.Visible = flag = !this.rdbSingleRow.Checked;
            this.grpAccountColumns.Enabled = flag;

            if (this.rdbSingleRow.Checked)
            {
                this.tlpMain.RowStyles[2].Height = 0f;
                this.tlpMain.RowStyles[3].Height = 60f;
            }
            else
            {
                this.tlpMain.RowStyles[2].Height = 60f;
                this.tlpMain.RowStyles[3].Height = 0f;
            }
        }

        private void frmloadFromExcel_Load(object a, EventArgs b)
        {
            this.updateRowModeLayout();
        }

        /// <summary>
        /// Sets one preview row's back color and refreshes the grid, running on the grid's thread
        /// through Invoke.
        /// </summary>
        private void setRowColor(int rowIndex, Color color)
        {
            ((Control)dgvPreview).Invoke(
                new Action(() =>
                {
                    dgvPreview.Rows[rowIndex].DefaultCellStyle.BackColor = color;
                    ((Control)dgvPreview).Update();
                    ((Control)dgvPreview).Refresh();
                })
                );
        }

        /// <summary>
        /// Updates the status label through Invoke, so callers on any thread can use it.
        /// </summary>
        private void setStatus(string text)
        {
            ((Control)lblStatus).Invoke(
                new Action(() =>
                {
                    lblStatus.Text = text;
                })
                );
        }

        /// <summary>
        /// Clamps the value to the bar's maximum before setting it; with a maximum of 50, a value
        /// of 51 shows as 50.
        /// </summary>
        private void setProgress(int value)
        {
            ((Control)progressBar).Invoke(
                new Action(() =>
                {
                    if (value >= progressBar.Maximum)
                    {
                        value = progressBar.Maximum;
                    }
                    progressBar.Value = value;
                })
                );
        }

        /// <summary>
        /// Cancel closes the form without an import result.
        /// </summary>
        private void exitClick(object a, EventArgs b)
        {
            base.DialogResult = DialogResult.Cancel;
            base.Close();
        }

        /// <summary>
        /// F2 clicks Save and Escape clicks Exit, so the keys go through the same handlers and the
        /// same disabled state as the buttons.
        /// </summary>
        private void frmloadFromExcel_KeyDown(object a, KeyEventArgs b)
        {
            if (b.KeyCode == Keys.F2)
            {
                ucToolbar.Button(ButtonType.Save).PerformClick();
            }
            else if (b.KeyCode == Keys.Escape)
            {
                ucToolbar.Button(ButtonType.Exit).PerformClick();
            }
        }
        /// <summary>
        /// Closing during an import asks for confirmation: No cancels the close, and Yes sets
        /// cancelImport so the account pass stops at its next check. A live workerThread gets the
        /// same question, and Yes interrupts it. Any exception here is ignored, and the close goes
        /// ahead unless it was already cancelled.
        /// </summary>
        private void frmloadFromExcel_FormClosing(object a, FormClosingEventArgs b)
        {
            try
            {
                if (this.isImporting)
                {
                    if (YesNoMessage.ShowMessage(Languages.Get(nameof(HRCenterLang.CcIemcrY60))) != DialogResult.Yes)
                        b.Cancel = true;
                    else
                        this.cancelImport = true;
                }
                if (workerThread != null)
                {
                    if (workerThread.IsAlive)
                    {
                        if (YesNoMessage.ShowMessage(Languages.Get(nameof(HRCenterLang.CcIemcrY60))) != DialogResult.Yes)
                        {
                            b.Cancel = true;
                        }
                        else
                            workerThread.Interrupt();
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        #region Event handler
        /// <summary>
        /// Rebuilds columnItems from the table's current columns, helper columns included, and
        /// gives every combo the blank entry plus one entry per column.
        /// </summary>
        private void fillComboBoxDataSource()
        {
            var i = 1;
            this.columnItems = new List<IDCodeTitleView>();
            this.columnItems.Add(new IDCodeTitleView
            {
                ID = -1,
                Title = ""
            });
            foreach (DataColumn drow in this.excelTable.Columns)
            {
                this.columnItems.Add(new IDCodeTitleView
                {
                    ID = i,
                    Title = drow.ColumnName
                });
                i++;
            }

            // Serializing once and deserializing per combo gives each combo its own list. Combos
            // bound to one shared list would share a currency position and move their selection
            // together.
            string ms = ALSARIA.Utility.Common.Serialize(this.columnItems);

            this.cmbLevel1.DataSource = ALSARIA.Utility.Common.Deserialize<IDCodeTitleView>(ms);
            this.cmbLevel2.DataSource = ALSARIA.Utility.Common.Deserialize<IDCodeTitleView>(ms);
            this.cmbLevel3.DataSource = ALSARIA.Utility.Common.Deserialize<IDCodeTitleView>(ms);
            this.cmbLevel4.DataSource = ALSARIA.Utility.Common.Deserialize<IDCodeTitleView>(ms);
            this.cmbLevel5.DataSource = ALSARIA.Utility.Common.Deserialize<IDCodeTitleView>(ms);
            this.cmbLevel6.DataSource = ALSARIA.Utility.Common.Deserialize<IDCodeTitleView>(ms);

            this.cmbAccountNumber.DataSource = ALSARIA.Utility.Common.Deserialize<IDCodeTitleView>(ms);

            this.cmbSerialNoColumn.DataSource = ALSARIA.Utility.Common.Deserialize<IDCodeTitleView>(ms);
            this.cmbTitleColumn.DataSource = ALSARIA.Utility.Common.Deserialize<IDCodeTitleView>(ms);
            this.cmbDebitColumn.DataSource = ALSARIA.Utility.Common.Deserialize<IDCodeTitleView>(ms);
            this.cmbCreditColumn.DataSource = ALSARIA.Utility.Common.Deserialize<IDCodeTitleView>(ms);
        }
        #endregion

        /// <summary>
        /// Invoked on the toolbar at the end of loadVoucherItems.
        /// </summary>
        private void EnableSave()
        {
            ucToolbar.Button(ButtonType.Save).Enabled = true;
        }
    }
}
