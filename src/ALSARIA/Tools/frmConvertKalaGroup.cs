/*
 * Loads a spreadsheet table through a separate dialog, lets the user pick a company and the
 * columns that hold a code and a title, then inserts one record per kept row through the group
 * business layer inside a single database transaction. btnLoadexcelFile_Click fills dtData and the
 * two column combo boxes. Execute checks the fields, snapshots the selections with GetCellInfo and
 * awaits RunChanger. RunChanger builds KalaGroupRow items, queries the goods view with their
 * codes, optionally drops duplicates and hands the list to WriteToGrdAndSave. Progress, messages
 * and row colors reach the controls through Invoke-based helpers.
 */
#region >> Using

using ALSARIA.Common.Excel;
using ALSARIA.Controls;
using ALSARIA.Entity;
using ALSARIA.EntityView;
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
using Dapper;
using ALSARIA.Enums;
using GoodsDomainTypes = ALSARIA.Enums.GoodsDomainTypes;
using MessageForms = ALSARIA.Controls.MessageForms;
using Task = System.Threading.Tasks.Task;


#endregion

namespace ALSARIA.Tools
{
    /// <summary>
    /// فرم تبدیل کالا های با گروه "شرکت"
    /// </summary>
    public partial class frmConvertKalaGroup : frmBaseNew
    {
        bool mIsFirstRowHeaderOfTable = false;
        string mFilePath = "";
        string mErrorColumnName = "Error";
        string mRowNumberColName = "RowNumber";
        int mCompanyId = 0;
        /// <summary>
        /// Hold combo box IDs of the chosen columns: 1 for the first table column, 2 for the
        /// second, and so on, or -1 for the blank entry; GetCellInfo copies them before a run.
        /// </summary>
        int mCodeColIndex = 0;
        int mTitleColIndex = 0;
        bool mRemoveDuplicates = false;
        Thread mExecut;
        /// <summary>
        /// Table returned by the load dialog, extended with Error and RowNumber columns; it stays
        /// null until a file is loaded, which CheckFormFields rejects.
        /// </summary>
        DataTable dtData = null;
        /// <summary>
        /// Combo entries built by FillComboboxColumns; GetCellValue maps a chosen ID back to a
        /// column name through this list.
        /// </summary>
        List<ALSARIA.EntityView.IDCodeTitleView> lstColumns = new List<IDCodeTitleView>();

        #region >> Constructor
        /// <summary>
        /// سازنده
        /// </summary>
        public frmConvertKalaGroup()
            : this("", false)
        { }
        /// <summary>
        /// سازنده
        /// </summary>
        /// <param name="filePath">آدرس فایل</param>
        /// <param name="isFirstRowHeaderOfTable">آیا سطر اول سرفصل های جدول است</param>
        public frmConvertKalaGroup(string filePath, bool isFirstRowHeaderOfTable)
        {
            InitializeComponent();

            List<ToolbarButton> buttons = new List<ToolbarButton>();
            // The convert button runs Execute; the KeyDown handler presses these same buttons for
            // F2 and Esc.
            buttons.Add(new ToolbarButton() { Type = ButtonType.کنترل, Click = Execute, TitleCustome = "تبدیل", Shortcut = "F2", });
            buttons.Add(new ToolbarButton() { Type = ButtonType.بستن, Click = btnClose_Click, Shortcut = "Esc", });
            this.ucToolbarProperty1.Init(buttons, true, "");
            #endregion

            mFilePath = filePath;
            mIsFirstRowHeaderOfTable = isFirstRowHeaderOfTable;
            ucCompanySelectetor.Initialize();
        }

        /// <summary>
        /// بررسی صحت اطلاعات فرم
        /// </summary>
        /// <returns></returns>
        public override bool CheckFormFields()
        {
            if (dtData == null || dtData.Rows.Count == 0)
            {
                MessageForms.OkErrorMessage.ShowMessage("هیچ اطلاعاتی برای تغییر وجود ندارد");
                return false;
            }

            if (Types.ToInt(ucCompanySelectetor.SelectedValue) <= 0)
            {
                MessageForms.OkErrorMessage.ShowMessage("لطفاً یک شرکت را انتخاب کنید");
                return false;
            }

            // Only the title column is required; the code column may stay blank, in which case
            // RunChanger leaves each Code at 0. The blank entry has ID -1, so it fails this check.
            if (Types.ToInt(cmbTitle.SelectedValue) <= 0)
            {

                MessageForms.OkErrorMessage.ShowMessage("شما باید برای اطلاعات های وارد شده کد ستون را مشخص کنید");
                tcMain.SelectedTab = tabExcelInfo;
                cmbTitle.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Copies the current selections into fields so the run reads fixed values rather than the
        /// controls.
        /// </summary>
        private void GetCellInfo()
        {
            mCompanyId = Types.ToInt(ucCompanySelectetor.SelectedValue);
            mCodeColIndex = Types.ToInt(cmbCode.SelectedValue);
            mTitleColIndex = Types.ToInt(cmbTitle.SelectedValue);
            mRemoveDuplicates = chkdIsDublicated.Checked;
        }

        private string EditString(string _str)
        {
            return Types.ReplacePersianCharAndNumber(_str);
        }
        #region >> Events
        void frmImportExcelInfo_Shown(object sender, EventArgs e)
        {
        }

        void btnLoadexcelFile_Click(object sender, EventArgs e)
        {
            frmLoadExcel frmExcel = new frmLoadExcel();

            if (frmExcel.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                dtData = frmExcel.dtData;

                // Both columns are added only if missing, so a table that already has them reuses
                // them; they are added before FillComboboxColumns runs, so they also appear as
                // choices in the column combos.
                if (!dtData.Columns.Contains(mErrorColumnName))
                {
                    dtData.Columns.Add(mErrorColumnName, typeof(string));
                }

                if (!dtData.Columns.Contains(mRowNumberColName))
                {
                    dtData.Columns.Add(mRowNumberColName, typeof(int));
                }

                // RowNumber is 1-based: the third table row gets 3, and later code indexes dtData
                // and the grid rows with RowNumber - 1.
                int i = 1;
                foreach (DataRow dr in dtData.Rows)
                {
                    dr[mRowNumberColName] = i;
                    i++;
                }

                dgvListView.DataSource = dtData;
                FillComboboxColumns();
                tcMain.SelectedTab = tabExcelInfo;
            }
            frmExcel.Dispose();
        }

        void btnClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        void frmImportExcelInfo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
                ucToolbarProperty1.Button(ButtonType.کنترل).PerformClick();
            else if (e.KeyCode == Keys.Escape)
                ucToolbarProperty1.Button(ButtonType.بستن).PerformClick();
        }

        private void frmImportExcelInfo_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                //اگر تردی در حال اجرا بود
                if (mExecut != null)
                {
                    if (mExecut.IsAlive)
                    {

                        // Any answer but Yes cancels the close; Yes interrupts the thread and lets
                        // the form close.
                        if (MessageForms.YesNoMessage.ShowMessage("میخواهید تبدیل اطلاعات پایان یابد") != System.Windows.Forms.DialogResult.Yes)
                        {
                            e.Cancel = true;
                        }
                        else
                            mExecut.Interrupt();
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        #endregion

        #region >> Other Methods

        private void FillComboboxColumns()
        {
            int i = 1;

            lstColumns = new List<IDCodeTitleView>();
            lstColumns.Add(new IDCodeTitleView() //برای اینکه حالت خالی ایجاد شود
            {
                ID = -1,
                Title = "",
            });

            // IDs follow column order starting at 1; with columns A, B, Error, RowNumber the list
            // is blank(-1), A(1), B(2), Error(3), RowNumber(4).
            foreach (DataColumn dc in dtData.Columns)
            {
                lstColumns.Add(new IDCodeTitleView()
                {
                    ID = i,
                    Title = dc.ColumnName,
                });
                i++;
            }
            // Round-tripping through serialization gives each combo its own copy of the list; two
            // combos bound to one list share a currency manager and would move their selection
            // together.
            string lst = ALSARIA.Utility.Common.Serialize(lstColumns);

            cmbCode.DataSource = ALSARIA.Utility.Common.Deserialize<IDCodeTitleView>(lst);
            cmbTitle.DataSource = ALSARIA.Utility.Common.Deserialize<IDCodeTitleView>(lst);
        }

        #endregion

        #region >> AsyncMethods

        private async void Execute(object sender, EventArgs e)
        {
            if (CheckFormFields())
            {
                GetCellInfo();

                // Disabled only after the checks pass; RunChanger re-enables it on each of its
                // return paths.
                ucToolbarProperty1.Button(ButtonType.کنترل).Enabled = false;

                //تعداد رکورد های دیتاتیبل باند شده به جدول اکسل
                prgTotalLoded.Maximum = dtData.Rows.Count;

                tcMain.SelectedTab = tabViewGridData;

                // Only a successful run closes the form with OK; on failure the form stays open
                // showing the message and colored rows.
                if (await RunChanger())
                {
                    MessageForms.OkMessage.ShowMessage("تبدیل اطلاعات پایان یافت");
                    this.DialogResult = DialogResult.OK;
                    Close();
                }
            }
        }
        private async Task<bool> RunChanger()
        {
            List<KalaGroupRow> lst = new List<KalaGroupRow>();
            KalaGroupRow DesUnitForList = null;
            int totalSaved = 0;

            // totalSaved doubles as the 1-based row number, so totalSaved - 1 is the dtData index
            // passed to GetCellValue.
            foreach (DataRow dr in dtData.Rows)
            {
                totalSaved = totalSaved + 1;
                WriteToListViewTotalProccessor(totalSaved);
                WriteToListViewMessag(string.Format("کالاهای خوانده شده از اکسل: {0} از {1} کالا", totalSaved, prgTotalLoded.Maximum));
                DesUnitForList = new KalaGroupRow() { RowNumber = totalSaved };
                DesUnitForList.SetTitle(GetCellValue(mTitleColIndex, (totalSaved - 1)));
                // With no code column selected, Code keeps its default 0.
                if (mCodeColIndex > 0)
                    DesUnitForList.Code = Types.ToInt(GetCellValue(mCodeColIndex, (totalSaved - 1)));
                lst.Add(DesUnitForList);

                // Pauses 20 ms per row, so 500 rows add about 10 seconds before the database work
                // starts.
                Thread.Sleep(20);
            }

            // Only positive codes go into the query; rows whose code is 0 are left out, and with
            // none left the query is skipped.
            var lstKalaId = lst.Select(a => Types.ToLong(a.Code)).Where(b => b > 0).ToList();
            if (lstKalaId.Count > 0)
            {
                // The IDs are joined into the IN list, so codes 12 and 40 give ID in(12,40).
                var query =
                    $"select Code  from HI.vwGoods where ID in({string.Join(",", lstKalaId)}) and DOM_ID != {(int)GoodsDomainTypes.Temp_DomainType.کالا_اصلی}";
                using (var conn = GetCnn())
                {
                    var lstIdMojod = conn.Query<string>(query);

                    // Any returned code stops the run before anything is saved: the codes are
                    // listed in the message, the convert button is re-enabled and false is
                    // returned.
                    if (lstIdMojod != null && lstIdMojod.Count() > 0)
                    {
                        WriteToListViewMessag($@"کالا هایی با کد های زیر در بانک اطلاعاتی وجود ندارد:{Environment.NewLine}" +
                            String.Join(Environment.NewLine, lstIdMojod));
                        InvokeBtnBack();
                        return false;
                    }
                }
            }


            if (mRemoveDuplicates)
            {
                // Rows are grouped by code and title together and the first of each group is kept,
                // so rows (5, A), (5, A), (5, B) leave two items with row numbers 1 and 3, which
                // still point at their table rows.
                lst = lst.GroupBy(p => new { p.Code, Title = p.GetTitle() })
                         .Select(g => g.First()).ToList();
            }

            var x = await WriteToGrdAndSave(lst);
            if (!x)
            {
                InvokeBtnBack();
                return false;
            }

            WriteToListViewMessag("پردازش به پایان رسید. فرآیند تبدیل اطلاعات با موفقیت انجام شد");
            ucToolbarProperty1.Invoke(new Action(EnableBtnExecute));
            return true;
        }

        /// <summary>
        /// Inserts every item through GroohKalaBll.Add on one context and one transaction, coloring
        /// each saved grid row green; the commit and Changed happen only after all items succeed.
        /// </summary>
        private async Task<bool> WriteToGrdAndSave(List<KalaGroupRow> lst)
        {
            await Task.Delay(1);
            var goodBll = new Common_BLL.GroohKalaBll(CurrentUser);
            using (var db = GetDb())
            using (var tran = db.Database.BeginTransaction())
            {
                foreach (var item in lst)
                {
                    try
                    {
                        goodBll.Add(new OtherProperty
                        {
                            Dom_ID = 495,
                            Code = item.Code,
                            Title = item.GetTitle()
                        }, db);

                        WriteToListViewMessag(string.Format("کالای در سطر {0} گروه آن به گروه شرکت تبدیل شد.", item.RowNumber));
                        ColoringRow(item.RowNumber - 1, Color.Green);
                    }
                    catch (Exception e)
                    {
                        // The first failure rolls back the whole transaction, writes the message
                        // into that row's Error column, colors the row red and returns false, so
                        // later items are not tried.
                        var error = e;
                        tran.Rollback();
                        // The doubled braces survive interpolation as {0}, which string.Format
                        // then replaces with the row number; the inner exception's message is
                        // appended when present.
                        var errorMessage = string.Format(
                            $@"خطا در ثبت کالای مربوط به سطر {{0}}. {Environment.NewLine + error.Message}" +
                            (error.InnerException != null ? Environment.NewLine + error.InnerException.Message : ""),
                            item.RowNumber);
                        WriteToListViewMessag(errorMessage);
                        dtData.Rows[item.RowNumber - 1][mErrorColumnName] = errorMessage;
                        ColoringRow(item.RowNumber - 1, Color.Red);
                        return false;
                    }
                }

                tran.Commit();
                Changed = true;
            }
            return true;
        }

        /// <summary>
        /// sellectedColIdx is a combo ID, not a table column index: it is looked up in lstColumns
        /// to get the column name, and 0 or -1 returns an empty string. For ID 2 with columns A, B
        /// the value comes from column B.
        /// </summary>
        private string GetCellValue(int sellectedColIdx, int index)
        {
            if (sellectedColIdx <= 0)
                return "";

            string _columnsName = lstColumns.FirstOrDefault(a => a.ID == sellectedColIdx).Title;

            object value = dtData.Rows[index][_columnsName];

            // A DBNull cell is not null here; its ToString gives an empty string, so empty cells
            // also end up as empty text.
            if (value == null)
                return string.Empty;


            var valueReplaceArabicNumberAndOkannumber = Types.ReplacePersianCharAndNumber(value.ToString());

            return valueReplaceArabicNumberAndOkannumber;

        }
        private void ColoringRow(int rowIndex, Color color)
        {
            // Invoke runs the change on the grid's UI thread and waits for it.
            dgvListView.Invoke(new Action(() =>
            {
                dgvListView.Rows[rowIndex].DefaultCellStyle.BackColor = color;
                dgvListView.Update();
                dgvListView.Refresh();
            }));
        }
        private void WriteToListViewMessag(string _message)
        {
            lblMessage.Invoke(new Action(() =>
            {
                lblMessage.Text = _message;
            }));
        }

        private void WriteToListViewTotalProccessor(int _totalProccessor)
        {
            prgTotalLoded.Invoke(new Action(() =>
            {
                // Clamps to Maximum, since a ProgressBar rejects a Value above it; with Maximum
                // 10, a count of 12 becomes 10.
                if (_totalProccessor > prgTotalLoded.Maximum)
                    _totalProccessor = prgTotalLoded.Maximum;

                prgTotalLoded.Value = _totalProccessor;
            }));
        }

        #endregion

        /// <summary>
        /// Holds one spreadsheet row's values; RowNumber is the 1-based table row used to color the
        /// grid and write errors back.
        /// </summary>
        private class KalaGroupRow
        {
            private string mTitle;
            public int RowNumber { get; set; }
            public int Code { get; set; }
            public string GetTitle()
            {
                return mTitle;
            }
            public void SetTitle(string title)
            {
                mTitle = title;
            }
        }
        private void EnableBtnExecute()
        {
            ucToolbarProperty1.Button(ButtonType.کنترل).Enabled = true;
        }
        /// <summary>
        /// Enables the convert button through Invoke, as RunChanger does on its failure paths.
        /// </summary>
        private void InvokeBtnBack()
        {
            ucToolbarProperty1.Invoke(new Action(EnableBtnExecute));
        }
    }
}
