/*
 * Lists tax invoice records that are ready to send to the tax organization, lets the user filter
 * them, and routes each row to a correction, cancellation, main send, inquiry, print, delete or
 * draft action. RefreshDG checks the year and organization pickers, copies the filter values into
 * fields and starts LoadDataForDGThread on a background thread. That thread fills ListMain and
 * hands a copy to the grid through Invoke. Link columns in the grid go to Corrective,
 * Cancellation, Main or Inquery. Each of these reloads the record, checks its status and subject
 * type, and then opens the send or inquiry dialog, after which the grid is reloaded. The batch
 * methods walk the rows of ListMain marked Selected and call the same per-record methods.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using ALSARIA.Resource;
using ALSARIA.ReportGenerator_BLL.Models;
using ALSARIA.ReportGenerator_BLL;
using Microsoft.EntityFrameworkCore.Storage;
using ALSARIA.ReportGenerator;
using TaxCollectData.Library;
using System.Data.SqlClient;
using System.Threading;
using ALSARIA.Static;
using ALSARIA.Common_BLL;
using ALSARIA.Trade.BargehTax_BLL.Models;
using System.Globalization;
using ALSARIA.Utility;
using ALSARIA.Trade.BargehTax_BLL;
using ALSARIA.Properties_BLL;
using ALSARIA.Trade.Contractor_BLL;
using System.Security.Cryptography;
using System.Drawing;
using Janus.Windows.GridEX;
using ALSARIA.UserControls;
using MessageForms = ALSARIA.Controls.MessageForms;

namespace ALSARIA.Trade.BargehTax
{
    public partial class frmReadyToSendToTax : frmBaseView
    {
        #region Fileds
        /// <summary>
        /// Context menu for the grid, built in the constructor. Its four items run the draft
        /// proposal, the serial highlight, the serial filter and the filter reset.
        /// </summary>
        ContextMenuStrip MnuGrid;
        /// <summary>
        /// Rows from the last load. The background thread replaces this list, and the batch methods
        /// read each row's Selected flag from it.
        /// </summary>
        List<ReadyToSendModelView> ListMain;
        /// <summary>
        /// Checked by both closing handlers: when it is not null, FormClosing asks for confirmation
        /// and the thread is interrupted.
        /// </summary>
        Thread TrdLoadDG;
        /// <summary>
        /// The worker that RefreshDG creates for LoadDataForDGThread. FormClosed interrupts it.
        /// </summary>
        private Thread TrdRunningTimerAutoLevelSave;

        /// <summary>
        /// Lower and upper integer dates captured by RefreshDG. When the date limit is unchecked
        /// they become 0 and 200000000, so no date range is applied.
        /// </summary>
        int TarikhAz;
        int TarikhEla;

        /// <summary>
        /// Filter lists are filled on the UI thread before the worker starts, so
        /// LoadDataForDGThread reads these fields and never the controls.
        /// </summary>
        List<int> ListYears = null;
        List<int> ListOrganization = null;
        List<int> ListProject = null;
        List<int> ListSubjectId = null;
        #endregion Fileds

        #region Constructors
        /// <summary>
        /// Setup order matters: InitializeComponent creates the controls, then the grid gets its
        /// columns, then the events, toolbar, pickers, context menu and pattern-type list are wired
        /// to them.
        /// </summary>
        public frmReadyToSendToTax()
        {
            InitializeComponent();
            MnuGrid = null;

            // ReadyToSendBll supplies the grid's column definitions and grouping; the rows arrive
            // later from LoadDataForDGThread.
            var BllOfProject = new BargehTax_BLL.ReadyToSendBll(CurrentUser);
            datagList.Initialize(BllOfProject.Init(), BllOfProject.InitGroup());
            datagList.DG.DoubleClick += new System.EventHandler(this.GridView1_DoubleClick);

            // Button columns (SelectDate) and link columns (document links, action columns,
            // serials) each get their own handler.
            datagList.DG.ColumnButtonClick += DatagList_ColumnButtonClick;
            datagList.DG.LinkClicked += DG_LinkClicked;

            // A row click clears the Aqua highlight that tsbFindRow_Click may have put on that
            // row.
            datagList.RowClick += DatagList_RowClick;

            //------------
            datagList.DG.FrozenColumns = 1;
            //------------ Toolbar
            var lst = new List<ToolbarButton>();

            // Search reloads through RefreshDG. The F5 and Delete keys in frmBargeh_KeyDown press
            // these same buttons.
            lst.Add(new ToolbarButton { Type = ButtonType.Search, Click = BtnSearch_Click });
            lst.Add(new ToolbarButton { Type = ButtonType.Delete, Click = BtnDelete_Click });
            lst.Add(new ToolbarButton { Type = ButtonType.Print, Click = btnPrint_Click, Shortcut = "Ctrl+P" });

            // Toolbar.Init builds the buttons from the list, so Toolbar.Button(ButtonType.Search)
            // can look them up later.
            Toolbar.Init(lst);
            //------------
            ucFinance_Cycle1.Initialize();
            // Both pickers are filled before any load; RefreshDG refuses to run while either
            // selection is null.
            ucOragnization1.Initialize();

            // The select-all box in the grid copies its checked state into every row's Selected
            // flag.
            datagList.CheckAllChanged += DatagList_CheckAllChanged;

            //------------MenuContext------------
            MnuGrid = new ContextMenuStrip();


            // This item runs tsbChangeToDraftInvoiceLocal_Click, which proposes the current record
            // for draft status.
            var t1 = new ToolStripMenuItem { Text = "نمایش استعلام", Image = Images.Png(ImageType.File_Search) };
            t1.Click += tsbChangeToDraftInvoiceLocal_Click;
            MnuGrid.Items.Add(t1);

            // This item runs tsbFindRow_Click, which colours every row whose Serial or
            // SerialFaktor equals the current row's Serial.
            var t2 = new ToolStripMenuItem { Text = "بروز رسانی تاریخ صورتحساب", Image = Images.Png(ImageType.Time) };
            t2.Click += tsbFindRow_Click;
            MnuGrid.Items.Add(t2);

            // This item runs tsbFilterPrimary_Click, which filters the grid down to rows related
            // to the current serial.
            var t3 = new ToolStripMenuItem { Text = "اصلاحیه", Image = Images.Png(ImageType.Request) };
            t3.Click += tsbFilterPrimary_Click;
            MnuGrid.Items.Add(t3);

            // This item runs tsbRemoveFiltering_Click, which clears that filter.
            var t4 = new ToolStripMenuItem { Text = "ابطالی", Image = Images.Png(ImageType.Cenceled) };
            t4.Click += tsbRemoveFiltering_Click;
            MnuGrid.Items.Add(t4);


            // The menu goes on the grid control, so it opens on a right-click anywhere in the
            // grid.
            datagList.ContextMenuStrip = MnuGrid;
            //------------Combo------------

            var BllOfDomain = new DomainBll(UserStatic.CurrentUser);
            // The context is only open while the options are read; the using block disposes it
            // after the checked list is filled.
            using (var db = GetDb())
            {
                // Entries of domain 1567 become the pattern-type options. Their IDs, once checked,
                // become ListSubjectId in RefreshDG.
                List<SearchView> Result = BllOfDomain.GetByDom_ID(1567, db)
                   .Select(a => new SearchView
                   {
                       ID = a.ID,
                       Title = a.Title
                   }).ToList();
                // ID is the value member and title is the display member, so CheckedItemsInt
                // returns the checked IDs.
                ucListCheckedList1.Initialize(Result, "ID", "نوع الگو", "title");
            }
        }
        #endregion Constructors

        #region Events Control
        /// <summary>
        /// Resets only the clicked row to white; any other highlighted rows keep their colour until
        /// the next find.
        /// </summary>
        private void DatagList_RowClick()
        {
            var Row = datagList.DG.CurrentRow;
            // A row may have no style of its own yet, so one is created before its colour is set.
            if (Row.RowStyle == null)
            {
                Row.RowStyle = new GridEXFormatStyle();
            }
            Row.RowStyle.BackColor = Color.White;
            datagList.Focus();
        }

        /// <summary>
        /// Compares by string with ==. For example, if the current Serial is "A12", a row with
        /// SerialFaktor "A12" turns Aqua and every other row turns white. If the current Serial is
        /// null, rows whose Serial or SerialFaktor is also null match.
        /// </summary>
        private void tsbFindRow_Click(object sender, EventArgs e)
        {
            var serial = datagList.GetCurrentCode("Serial")?.ToString();
            foreach (GridEXRow item in datagList.DG.GetRows())
            {
                // Only record rows are coloured; group headers and total rows are skipped.
                if (item.RowType == RowType.Record)
                {
                    var s = item.Cells["Serial"].Value?.ToString();
                    var t = item.Cells["SerialFaktor"].Value?.ToString();
                    if (item.RowStyle == null)
                    {
                        item.RowStyle = new GridEXFormatStyle();
                    }

                    if (s == serial || t == serial)
                    {
                        item.RowStyle.BackColor = Color.Aqua;
                    }
                    else
                    {
                        item.RowStyle.BackColor = Color.White;
                    }

                }

            }
            // Update makes the grid repaint so the new colours show at once.
            datagList.DG.Update();
            datagList.Focus();


        }

        /// <summary>
        /// Uses Contains joined with OR, so a current serial "12" keeps rows whose Serial or
        /// SerialFaktor contains "12", such as "A12" or "120". Any existing root-table filter is
        /// replaced.
        /// </summary>
        private void tsbFilterPrimary_Click(object sender, EventArgs e)
        {
            var serial = datagList.GetCurrentCode("Serial")?.ToString();
            GridEXFilterCondition filter = new GridEXFilterCondition();
            filter.AddCondition(LogicalOperator.Or, new GridEXFilterCondition(datagList.DG.RootTable.Columns["Serial"], ConditionOperator.Contains, serial));
            filter.AddCondition(LogicalOperator.Or, new GridEXFilterCondition(datagList.DG.RootTable.Columns["SerialFaktor"], ConditionOperator.Contains, serial));
            datagList.DG.RootTable.FilterCondition = filter;
        }

        /// <summary>
        /// Clears whatever filter tsbFilterPrimary_Click set, so every loaded row shows again.
        /// </summary>
        private void tsbRemoveFiltering_Click(object sender, EventArgs e)
        {
            datagList.DG.RootTable.RemoveFilter();
        }

        /// <summary>
        /// Dispatches on the clicked column key. Only FinancialDoc_ID and AccountDoc_ID reach
        /// frmErrorViewer at the end. The action columns and serial columns return after doing
        /// their own work, and any other key returns without doing anything.
        /// </summary>
        private void DG_LinkClicked(object sender, ColumnActionEventArgs e)
        {
            // The current row's ID is read once and used only by the four action columns.
            var id = datagList.GetCurrentCode("ID").ToInt();
            var isFinancial = false;
            var serial = "";
            if (e.Column.Key == "FinancialDoc_ID")
            {
                // A document ID of zero or less means no linked document, so the link does
                // nothing.
                if (datagList.GetCurrentCode("FinancialDoc_ID").ToInt() <= 0)
                    return;
                // isFinancial and the serial tell frmErrorViewer which kind of document it shows:
                // financial with Financial_Serial, or the other with Naveh_Serial.
                isFinancial = true;
                serial = datagList.GetCurrentCode("Financial_Serial").ToString();
            }
            else if (e.Column.Key == "AccountDoc_ID")
            {
                //Naveh_Serial
                if (datagList.GetCurrentCode("AccountDoc_ID").ToInt() <= 0)
                    return;
                isFinancial = false;
                serial = datagList.GetCurrentCode("Naveh_Serial").ToString();
            }
            else if (e.Column.Key == "colCorrective")
            {
                // The organization is checked here because StartSending and frmInqueryTax both
                // take the selected organization value.
                if (id <= 0)
                    return;
                if (ucOragnization1.SelectedValue.ToInt() <= 0)
                {
                    OkErrorMessage.ShowMessage("لطفا شرکت مجازی را انتخاب نمایید");
                    return;
                }
                Corrective(id);
                return;
            }
            else if (e.Column.Key == "colCancellation")
            {
                if (id <= 0)
                    return;
                if (ucOragnization1.SelectedValue.ToInt() <= 0)
                {
                    OkErrorMessage.ShowMessage("لطفا شرکت مجازی را انتخاب نمایید");
                    return;
                }
                Cancellation(id);
                return;
            }
            else if (e.Column.Key == "colMain")
            {
                if (id <= 0)
                    return;
                if (ucOragnization1.SelectedValue.ToInt() <= 0)
                {
                    OkErrorMessage.ShowMessage("لطفا شرکت مجازی را انتخاب نمایید");
                    return;
                }
                Main(id);
                return;
            }
            else if (e.Column.Key == "colInquery")
            {
                if (id <= 0)
                    return;
                if (ucOragnization1.SelectedValue.ToInt() <= 0)
                {
                    OkErrorMessage.ShowMessage("لطفا شرکت مجازی را انتخاب نمایید");
                    return;
                }
                Inquery(id);
                return;
            }
            else if (e.Column.Key == "Serial")
            {
                // A null cell value is turned into an empty string before it goes to the
                // clipboard, and then a confirmation message is shown.
                var txt = datagList.GetCurrentCode("Serial");
                System.Windows.Forms.Clipboard.SetText(txt?.ToString() ?? "");
                OkInfoMessage.ShowMessage("سریال مورد نظر کپی شد");
                return;
            }
            else if (e.Column.Key == "SerialFaktor")
            {
                var txt = datagList.GetCurrentCode("SerialFaktor");
                System.Windows.Forms.Clipboard.SetText(txt?.ToString() ?? "");
                OkInfoMessage.ShowMessage("سریال فاکتور مورد نظر کپی شد");
                return;
            }
            else
            {
                return;
            }

            // Reached only from the two document-link branches, with the serial and flag they set.
            frmErrorViewer frm = new frmErrorViewer(serial, isFinancial);
            frm.ShowDialog();


        }

        /// <summary>
        /// Correction send. Statuses 1721–1724 are refused. A DocExpenditure record must be in
        /// status 1571 or 2023 and sends with the flag false. A ChangeInfo record sends with the
        /// flag false in those statuses and true otherwise. For example, ChangeInfo in status 2023
        /// gives false. Any other subject type is refused. The record must also be the last one for
        /// its Mat_ID_Bargeh before StartSending runs with ChangeInfo.
        /// </summary>
        private void Corrective(int id)
        {
            var BargehTaxBll = new BargehTax_BLL.BargehTaxBll(CurrentUser);

            using (var db = GetDb())
            {
                var BargehTax = BargehTaxBll.GetByID(id, db);
                if (BargehTax == null)
                {
                    OkErrorMessage.ShowMessage("رکورد مورد نظر یافت نشد");
                    return;
                }

                // This status check runs before the subject-type check, so records in these four
                // statuses are refused whatever their type.
                if (BargehTax.Dom_ID_TaxStatus == 1721 ||
                   BargehTax.Dom_ID_TaxStatus == 1722 ||
                   BargehTax.Dom_ID_TaxStatus == 1723 ||
                   BargehTax.Dom_ID_TaxStatus == 1724)
                {
                    OkErrorMessage.ShowMessage("فاکتور مورد نظر6 تا حالت ارسالی های قبول و یا با خطا را طی نکرده است");
                    return;
                }

                bool IsFromSadreToAst = false;

                if (BargehTax.Dom_ID_TaxSubjectType == (int)SubjectElectronicInvoicing.DocExpenditure)
                {
                    if (BargehTax.Dom_ID_TaxStatus != 1571 && BargehTax.Dom_ID_TaxStatus != 2023)
                    {
                        OkErrorMessage.ShowMessage("فاکتور مورد نظر هنوز بدرستی به سمت سازمان نفرستاده شده یا با خطا در سازمان مواجه شده است، لذا اصلاح امکان پذیر نیست");
                        return;
                    }

                    IsFromSadreToAst = false;
                }
                else if (BargehTax.Dom_ID_TaxSubjectType == (int)SubjectElectronicInvoicing.ChangeInfo)
                {
                    if (BargehTax.Dom_ID_TaxStatus == 1571 || BargehTax.Dom_ID_TaxStatus == 2023)
                    {
                        IsFromSadreToAst = false;
                    }
                    else
                    {
                        IsFromSadreToAst = true;
                    }
                }
                else
                {
                    OkErrorMessage.ShowMessage("نوع صورتحساب الکترونیکی مشخص نمی باشد");
                    return;
                }

                // GetLastRecordId is given this record's Mat_ID_Bargeh. A correction is allowed
                // only when the id it returns equals this id.
                var LastId = BargehTaxBll.GetLastRecordId(BargehTax.Mat_ID_Bargeh, db);
                if (LastId != id)
                {
                    OkErrorMessage.ShowMessage("اصلاحیه ایجاد شده برای موارد ابطالی قبل باید از حالت تغییر کرده باشد.");
                    return;
                   
                }


                // StartSending opens the send dialog and reloads the grid afterwards if something
                // changed.
                StartSending(IsFromSadreToAst, SubjectElectronicInvoicing.ChangeInfo, new List<int> { id });
            }
        }

        /// <summary>
        /// Cancellation send. It applies the same 1721–1724 refusal as Corrective. DocExpenditure
        /// and ChangeInfo records send with the flag false. A Cancellation record in status 1571 is
        /// refused, and in any other status it sends with the flag true. Unlike Corrective, not
        /// being the last record does not block by itself. It only triggers the check of the child
        /// cancellations below.
        /// </summary>
        private void Cancellation(int id)
        {
            var BargehTaxBll = new BargehTax_BLL.BargehTaxBll(CurrentUser);

            using (var db = GetDb())
            {
                var BargehTax = BargehTaxBll.GetByID(id, db);
                if (BargehTax == null)
                {
                    OkErrorMessage.ShowMessage("رکورد مورد نظر یافت نشد");
                    return;
                }

                if (BargehTax.Dom_ID_TaxStatus == 1721 ||
                   BargehTax.Dom_ID_TaxStatus == 1722 ||
                   BargehTax.Dom_ID_TaxStatus == 1723 ||
                   BargehTax.Dom_ID_TaxStatus == 1724)
                {
                    OkErrorMessage.ShowMessage("فاکتور مورد نظر6 تا حالت ارسالی های قبول و یا با خطا را طی نکرده است");
                    return;
                }

                var IsFromSadreToAst = false;
                if (BargehTax.Dom_ID_TaxSubjectType == (int)SubjectElectronicInvoicing.DocExpenditure || BargehTax.Dom_ID_TaxSubjectType == (int)SubjectElectronicInvoicing.ChangeInfo)
                {
                    IsFromSadreToAst = false;
                }
                else if (BargehTax.Dom_ID_TaxSubjectType == (int)SubjectElectronicInvoicing.Cancellation)
                {
                    if (BargehTax.Dom_ID_TaxStatus == 1571)
                    {
                        OkErrorMessage.ShowMessage("فاکتور مورد نظر یک اصلاحیه است که در گروه فاکتور های ارسالی با موفقیت قرار گرفته است");
                        return;
                    }
                    else
                    {
                        IsFromSadreToAst = true;
                    }
                }
                else
                {
                    OkErrorMessage.ShowMessage("نوع صورتحساب الکترونیکی مشخص نمی باشد");
                    return;
                }

                var LastId = BargehTaxBll.GetLastRecordId(BargehTax.Mat_ID_Bargeh, db);
                if (LastId != id)
                {
                    // A null or empty child list passes. Only children of subject type
                    // Cancellation are checked, and the first one in status 1721–1724 or 1571
                    // stops the action.
                    var List = BargehTaxBll.GetByParentID(id, db);
                    if (List != null && List.Any())
                    {
                        foreach (var item in List.Where(a => a.Dom_ID_TaxSubjectType == (int)SubjectElectronicInvoicing.Cancellation))
                        {
                            if (item.Dom_ID_TaxStatus == 1721 ||
                               item.Dom_ID_TaxStatus == 1722 ||
                               item.Dom_ID_TaxStatus == 1723 ||
                               item.Dom_ID_TaxStatus == 1724)
                            {
                                OkErrorMessage.ShowMessage("اصلاحیه ایجاد شده برای موارد ابطالی قبل باید حداقل به مرحله ارسالی های قبول و یا ارسالی های با خطا رسیده باشد");
                                return;
                            }
                            else if (item.Dom_ID_TaxStatus == 1571)
                            {
                                OkErrorMessage.ShowMessage("اصلاحیه ایجاد شده برای موارد ابطالی قبل قبل در  د گروه فاکتور های ارسالی با موفقیت قرار گرفته است");
                                return;
                            }
                        }
                    }
                }

                // Whatever the stored subject type, the send is made as a Cancellation.
                StartSending(IsFromSadreToAst, SubjectElectronicInvoicing.Cancellation, new List<int> { id });
            }
        }

        /// <summary>
        /// Main send: records in status 1571 or 2023 are refused. Only DocExpenditure records are
        /// sent, always with the flag true. Every other type only gets an error message.
        /// </summary>
        private void Main(int id)
        {
            var BargehTaxBll = new BargehTax_BLL.BargehTaxBll(CurrentUser);

            using (var db = GetDb())
            {
                var BargehTax = BargehTaxBll.GetByID(id, db);
                if (BargehTax == null)
                {
                    OkErrorMessage.ShowMessage("رکورد مورد نظر یافت نشد");
                    return;
                }

                if (BargehTax.Dom_ID_TaxStatus == 1571 || BargehTax.Dom_ID_TaxStatus == 2023)
                {
                    OkErrorMessage.ShowMessage("این فاکتور با موفقیت مراحل ارسال به سازمان را طی نموده و در گروه های موفق قرار گرفته است و فقط امکان اصلاحیه و یا ابطالی وجود دارد");
                    return;
                }

                if (BargehTax.Dom_ID_TaxSubjectType == (int)SubjectElectronicInvoicing.DocExpenditure)
                {
                    StartSending(true, SubjectElectronicInvoicing.DocExpenditure, new List<int> { id });
                }
                else
                {
                    OkErrorMessage.ShowMessage("نوع صورتحساب الکترونیکی مشخص نمی باشد");
                }
            }
        }

        /// <summary>
        /// The status check uses its own context. That context is disposed before the inquiry
        /// dialog opens, and the dialog gets just the id and the organization.
        /// </summary>
        private void Inquery(int id)
        {

            var BargehTaxBll = new BargehTax_BLL.BargehTaxBll(CurrentUser);

            using (var db = GetDb())
            {
                var BargehTax = BargehTaxBll.GetByID(id, db);
                if (BargehTax == null)
                {
                    OkErrorMessage.ShowMessage("رکورد مورد نظر یافت نشد");
                    return;
                }

                if (BargehTax.Dom_ID_TaxStatus == 1571 ||
                    BargehTax.Dom_ID_TaxStatus == 2023)
                {
                    OkErrorMessage.ShowMessage("این فاکتور با موفقیت مراحل ارسال به سازمان را طی نموده و در گروه های موفق قرار گرفته است و فقط امکان اصلاحیه و یا ابطالی وجود دارد");
                    return;
                }
            }

            frmInqueryTax frm = new frmInqueryTax(new List<int> { id }, ucOragnization1.SelectedValue.ToInt());
            // The grid is reloaded when the dialog returns OK, and also when it reports Changed
            // without OK.
            if (frm.ShowDialog() == DialogResult.OK || frm.Changed)
            {
                RefreshDG();

            }
        }


        /// <summary>
        /// Only the SelectDate button column reacts. The current row is cast to
        /// ReadyToSendModelView, so the grid must be bound to that type.
        /// </summary>
        private void DatagList_ColumnButtonClick(object sender, ColumnActionEventArgs e)
        {
            if (e.Column.Key == "SelectDate")
            {
                var item = (ReadyToSendModelView)datagList.CurrentRow();
                // The date dialog gets the row's ID and current bill date. A reload follows only
                // when it returns OK.
                frmUpdateTarikhBill frm = new frmUpdateTarikhBill(item.ID, item.TarikhBill);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    RefreshDG();
                }
            }
        }

        /// <summary>
        /// Copies the select-all state into every data row's Selected flag. UpdateData and Refresh
        /// then make the check boxes show the new values.
        /// </summary>
        private void DatagList_CheckAllChanged()
        {
            if (datagList.DataSource == null) return;
            var List = datagList.GetDataRows<ReadyToSendModelView>().ToList();
            foreach (var item in List)
            {
                item.Selected = datagList.btnSelectAll.Checked;
            }
            datagList.DG.UpdateData();
            datagList.DG.Refresh();
        }
        /// <summary>
        /// Runs on the thread that RefreshDG starts, so it touches controls only through Invoke.
        /// </summary>
        public void LoadDataForDGThread()
        {
            var Bll = new ReadyToSendBll(UserStatic.CurrentUser);

            // Clearing the old list does not empty the grid, because the grid was bound to a copy
            // made by ToList.
            if (ListMain != null) ListMain.Clear();

            #region English Culture

            // Sets the en-US culture on this worker thread. Setting DefaultThreadCurrentCulture
            // also changes the default for threads in the process that have no culture set
            // explicitly.
            System.Globalization.CultureInfo englishCulture = new System.Globalization.CultureInfo("en-US");

            Thread.CurrentThread.CurrentCulture = englishCulture;
            System.Globalization.CultureInfo.DefaultThreadCurrentCulture = englishCulture;

            #endregion English Culture

            try
            {
                using (var cnn = GetCnn())
                {
                    // Passes the filter values that RefreshDG captured. The connection is disposed
                    // once the query returns.
                    ListMain = Bll.GetAllView(ListYears,ListOrganization,ListProject,ListSubjectId,TarikhAz,TarikhEla, cnn);
                }
            }
            catch (Exception ex)
            {
                // The error message is marshalled to the UI thread. The inner catch swallows the
                // failure that Invoke throws when the form is already gone.
                try
                {
                    Invoke(new delVoid(
                        delegate { OkErrorMessage.ShowMessage(ex); }
                        ));
                }
                catch //if the form get disposed then invoke faield and becomes exception that we ignore the exception
                {
                }
            }

            // After a failed query the grid receives an empty list instead of null, and the UI
            // code below still runs.
            if (ListMain == null) ListMain = new List<ReadyToSendModelView>();

            if (!Disposing)
            {
                try
                {
                    // Binds a copy of ListMain, hides the loading indicator and re-enables the
                    // Search button that RefreshDG disabled. All of this runs on the UI thread.
                    datagList.Invoke(new delVoid(
                        delegate
                        {
                            datagList.DataSource = ListMain.ToList();
                            datagList.HideLoading();
                            Toolbar.Button(ButtonType.Search).Enabled = true;
                        }
                        ));

                }
                catch
                {
                } //if the form get disposed then invoke faield and becomes exception that we ignore the exception
            }
        }



        /// <summary>
        /// Returns before the form is shown. The grid is cleared first, so a failed check below
        /// leaves it empty instead of showing stale rows.
        /// </summary>
        public override void RefreshDG()
        {
            if (!FormShown) return;
            datagList.DataSource = null;

            if (ucFinance_Cycle1.SelectedYear == null)
            {
                OkErrorMessage.ShowMessage("لطفا سال مالی در چارچوب  مورد نظر را انتخاب نمایید");
                return;
            }

            if (ucOragnization1.SelectedOrganization == null)
            {
                OkErrorMessage.ShowMessage("لطفا سازمان مورد نظر را انتخاب نمایید");
                return;
            }

            // Only one year and one organization are used. The project list stays empty.
            ListYears = new List<int> { ucFinance_Cycle1.SelectedYear.ID };
            ListOrganization = new List<int> { ucOragnization1.SelectedOrganization.ID };
            // An organization ID of zero or less is dropped, which leaves the list empty.
            ListOrganization = ListOrganization.Where(a => a > 0).ToList();
            ListProject = new List<int>();


            // With the date limit checked, both bounds come from the date pickers. Unchecked, they
            // fall back to 0 and 200000000.
            TarikhAz = ucTarikhAzEla.chkMahdoodiat.Checked ? ucTarikhAzEla.dtTarikhAz.GetIntegerDate() : 0;
            TarikhEla = ucTarikhAzEla.chkMahdoodiat.Checked ? ucTarikhAzEla.dtTarikhEla.GetIntegerDate() : 200000000;

            ListSubjectId = ucListCheckedList1.CheckedItemsInt;


            // Search stays disabled until LoadDataForDGThread re-enables it, and the loading
            // indicator covers the grid in the meantime.
            Toolbar.Button(ButtonType.Search).Enabled = false;
            datagList.ShowLoading();

            TrdRunningTimerAutoLevelSave = new Thread(LoadDataForDGThread);
            // A background thread does not keep the process alive if the form closes while it is
            // loading.
            TrdRunningTimerAutoLevelSave.IsBackground = true;
            TrdRunningTimerAutoLevelSave.Start();
        }

        public override void CheckMahdoodiat()
        {
        }

        /// <summary>
        /// Both dates start at today's integer date. The Shown event then presses Search, so the
        /// first load happens after these values are set.
        /// </summary>
        private void frmBargeh_Load(object sender, EventArgs e)
        {
            CheckMahdoodiat();

            TulzCheckMahdoodiat();

            ucTarikhAzEla.dtTarikhAz.SetIntegerDate(PersianNowDate.NowInt());
            ucTarikhAzEla.dtTarikhEla.SetIntegerDate(PersianNowDate.NowInt());
        }

        private void TulzCheckMahdoodiat()
        {
        }
        #endregion Events Control

        #region Events Button

        /// <summary>
        /// Deletes the current row's record after a confirmation, inside a transaction. On an
        /// exception it rolls back, shows the error and skips the reload.
        /// </summary>
        private void BtnDelete_Click(object sender, EventArgs e)
        {
            if (datagList.CurrentRow() == null) return;
            if (MessageForms.YesNoMessage.ShowMessage("آیا از حذف اطمینان دارید؟") != DialogResult.Yes) return;

            var Bll = new BargehTax_BLL.BargehTaxBll(UserStatic.CurrentUser);
            var id = datagList.GetCurrentCode("ID").ToInt();
            using (var db = GetDb())
            {
                // The transaction belongs to this context, so Bll.Delete must run on the same db
                // for the commit to cover it.
                var trn = db.Database.BeginTransaction();
                try
                {

                    Bll.Delete(id, db);
                    trn.Commit();
                }
                catch (Exception ex)
                {
                    trn.Rollback();
                    OkErrorMessage.ShowMessage(ex);
                    return;
                }
            }

            RefreshDG();

        }

        /// <summary>
        /// Prints the current record. Its pattern type chooses the report type, header and detail
        /// rows are loaded, and the user picks a report layout before the preview opens.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (datagList.CurrentRow() == null) return;
            var Bll = new BargehTax_BLL.BargehTaxBll(CurrentUser);

            Entity.BargehTax BargehTax = null;
            using (var db = GetDb())
            {
                BargehTax = Bll.GetByID(datagList.GetCurrentCode("ID").ToInt(), db);
            }

            // A record that is not found stops the print with a message.
            if (BargehTax == null)
            {
                OkErrorMessage.ShowMessage("به دلیل خالی بودن ساختار بارگاه، چاپ صورت گرفت ");
                return;
            }

            ReportType reportType = ReportType.PrintTax;

            // Each pattern type maps to one report type as written below. An unlisted value keeps
            // the default, PrintTax.
            switch ((PatternTypeInTaxOrganization)BargehTax.Dom_ID_TaxPatternType)
            {
                case PatternTypeInTaxOrganization.Normal:
                    reportType = ReportType.PrintTax;
                    break;
                case PatternTypeInTaxOrganization.HousingOfSelfSuppliedGoods:
                    reportType = ReportType.PrintTaxNormalGoods;
                    break;
                case PatternTypeInTaxOrganization.TrustFund:
                    reportType = ReportType.PrintTaxCertificate;
                    break;
                case PatternTypeInTaxOrganization.NormalGoods:
                    reportType = ReportType.PrintTaxSelfSupplied;
                    break;
                case PatternTypeInTaxOrganization.NormalGoods_3DigitOldPacket:
                    reportType = ReportType.PrintTaxNormalGoodsNew;
                    break;
                case PatternTypeInTaxOrganization.OrdinaryGoodsForDiffTax:
                    reportType = ReportType.PrintTaxSelfSuppliedNew;
                    break;
                default:
                    break;
            }
            List<BargehTaxHeaderPrint> HeaderSource;
            List<BargehTaxDetailPrint> DetailSource;
            // Header and detail print data come from one context. The detail call takes a list,
            // here holding only this record's ID.
            using (var cnn = GetDb())
            {
                 HeaderSource = Bll.GetHeaderPrintData(BargehTax.ID, cnn);
                 DetailSource = Bll.GetDetailPrintData(new List<int> { BargehTax.ID }, cnn);
            }

            var Params = new Dictionary<string, object>();
            // The record ID goes into the report as the @taxId parameter.
            Params.Add("@taxId", BargehTax.ID);

            var Details = new List<ReportSettingDetailModelView>();
            // The data source names must match the names the report layouts expect.
            Details.Add(new ReportSettingDetailModelView { DataSourceName = "dsBargehTaxHeaderPrint", LstData = HeaderSource, StructType = typeof(BargehTaxHeaderPrint) });
            Details.Add(new ReportSettingDetailModelView { DataSourceName = "dsBargehTaxDetailPrint", LstData = DetailSource, StructType = typeof(BargehTaxDetailPrint) });

            var RepSetting = new ReportSettingModelView
            {
                LstParam = Params,
                ReportType = reportType,
                Details = Details,
            };

            // Cancelling the layout choice ends the print without a preview.
            var f = new FrmSelectReport(RepSetting.ReportType, RepSetting);
            if (f.ShowDialog() != DialogResult.OK) return;

            var selValue = f.SelectedId;
            var frm = new FrmReportPreview(selValue, RepSetting);
            frm.ShowDialog();
        }

        private void BtnSearch_Click(object sender, EventArgs e)
        {
            RefreshDG();
        }

        #endregion Events Button

        #region Methods

        /// <summary>
        /// Batch inquiry over the rows marked Selected. The IDs are copied with ToList first, so a
        /// reload started by one Inquery call, which replaces ListMain, does not change the loop.
        /// </summary>
        private void StartInqueryReadTax(object sender, EventArgs e)
        {
            if (datagList.DataSource == null || ListMain == null || ListMain.Any() == false)
            {
                OkErrorMessage.ShowMessage("لطفا در ابتدا رکوردی را به نمایش گزارش اضافه نمایید");
                return;
            }
            if (!ListMain.Any(a => a.Selected))
            {
                OkErrorMessage.ShowMessage("لطفا حداقل یک رکورد را علامت بزنید");
                return;
            }

            if (ucOragnization1.SelectedValue.ToInt() <= 0)
            {
                OkErrorMessage.ShowMessage("لطفا شرکت مجازی را انتخاب نمایید");
                return;
            }

            var IDs = ListMain.Where(a => a.Selected).Select(a => a.ID).ToList();
            foreach (var item in IDs)
            {
                Inquery(item);
            }

        }
        /// <summary>
        /// Batch version that runs Cancellation for each selected ID. Each call checks its own
        /// record and may open a send dialog of its own.
        /// </summary>
        private void delete(object sender, EventArgs e)
        {
            if (ListMain == null || ListMain.Any() == false)
            {
                OkErrorMessage.ShowMessage("لطفا در ابتدا رکوردی را به نمایش گزارش اضافه نمایید");
                return;
            }
            if (!ListMain.Any(a => a.Selected))
            {
                OkErrorMessage.ShowMessage("لطفا حداقل یک رکورد را علامت بزنید");
                return;
            }

            if (ucOragnization1.SelectedValue.ToInt() <= 0)
            {
                OkErrorMessage.ShowMessage("لطفا شرکت مجازی را انتخاب نمایید");
                return;
            }

            var IDs = ListMain.Where(a => a.Selected).Select(a => a.ID).ToList();
            foreach (var item in IDs)
            {
                Cancellation(item);
            }
        }

        /// <summary>
        /// Batch version that runs Corrective for each selected ID, with the same checks as the
        /// single-row path.
        /// </summary>
        private void startCorrective(object sender, EventArgs e)
        {
            if (ListMain == null || ListMain.Any() == false)
            {
                OkErrorMessage.ShowMessage("لطفا در ابتدا رکوردی را به نمایش گزارش اضافه نمایید");
                return;
            }
            if (!ListMain.Any(a => a.Selected))
            {
                OkErrorMessage.ShowMessage("لطفا حداقل یک رکورد را علامت بزنید");
                return;
            }
            if (ucOragnization1.SelectedValue.ToInt() <= 0)
            {
                OkErrorMessage.ShowMessage("لطفا شرکت مجازی را انتخاب نمایید");
                return;
            }

            var IDs = ListMain.Where(a => a.Selected).Select(a => a.ID).ToList();
            foreach (var item in IDs)
            {
                Corrective(item);
            }




        }
        /// <summary>
        /// Batch version that runs Main for each selected ID, so only eligible DocExpenditure
        /// records are actually sent.
        /// </summary>
        private void print(object sender, EventArgs e)
        {
            if (ListMain == null || ListMain.Any() == false)
            {
                OkErrorMessage.ShowMessage("لطفا در ابتدا رکوردی را به نمایش گزارش اضافه نمایید");
                return;
            }
            if (!ListMain.Any(a => a.Selected))
            {
                OkErrorMessage.ShowMessage("لطفا حداقل یک رکورد را علامت بزنید");
                return;
            }
            if (ucOragnization1.SelectedValue.ToInt() <= 0)
            {
                OkErrorMessage.ShowMessage("لطفا شرکت مجازی را انتخاب نمایید");
                return;
            }

            var IDs = ListMain.Where(a => a.Selected).Select(a => a.ID).ToList();
            foreach (var item in IDs)
            {
                Main(item);
            }
        }
   
        /// <summary>
        /// Shared exit for all three send paths. The flag, subject type, ID list and selected
        /// organization go to frmSendTaxToServer, and the grid is reloaded when it returns OK or
        /// reports Changed.
        /// </summary>
        private void StartSending(bool IsFromSadreToAst, SubjectElectronicInvoicing subjectElectronicInvoice, List<int> List)
        {
            var f = new frmSendTaxToServer(IsFromSadreToAst, subjectElectronicInvoice, List,ucOragnization1.SelectedValue.ToInt());
            if (f.ShowDialog() == DialogResult.OK || f.Changed)
            {
                RefreshDG();
            }
        }


        #endregion Methods

        #region Events Form
        /// <summary>
        /// Delete and F5 press the toolbar buttons, so the key and the button follow the same path.
        /// Escape closes the form.
        /// </summary>
        private void frmBargeh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                Toolbar.Button(ButtonType.Delete).PerformClick();
            }

            if (e.KeyCode == Keys.F5)
            {
                Toolbar.Button(ButtonType.Search).PerformClick();
            }

            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        private void GridView1_DoubleClick(object sender, EventArgs e)
        {
        }

   

        /// <summary>
        /// While a tracked load thread exists, closing needs confirmation. Yes interrupts it; No
        /// cancels the close.
        /// </summary>
        private void frmBargeh_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (TrdLoadDG != null)
            {
                if (MessageForms.YesNoMessage.ShowMessage("داده ها در حال بارگذاری می باشند آیا می خواهید تغییرات لغو گردند؟", "هشدار") == DialogResult.Yes) TrdLoadDG.Interrupt();
                else e.Cancel = true;
            }
        }

    

      

        /// <summary>
        /// Attached to Shown in the designer, so the first load starts once the form appears.
        /// </summary>
        private void chkTulz_CheckedChanged(object sender, EventArgs e)
        {
            Toolbar.Button(ButtonType.Search).PerformClick();
        }

        /// <summary>
        /// Attached to the year picker's selection change, so picking a year reloads the grid.
        /// </summary>
        private void cbExtra_SelectedChangeCommit()
        {
            Toolbar.Button(ButtonType.Search).PerformClick();
        }

        /// <summary>
        /// Attached to the organization picker's selection change, so picking an organization
        /// reloads the grid.
        /// </summary>
        private void cmbGard_SelectedIndexChanged()
        {
            Toolbar.Button(ButtonType.Search).PerformClick();
        }

        /// <summary>
        /// Each Interrupt sits in its own empty catch, so an exception from one does not stop the
        /// rest of the cleanup.
        /// </summary>
        private void frmBargeh_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                if (TrdLoadDG != null)
                {
                    TrdLoadDG.Interrupt();
                }
            }
            catch { }
            try
            {
                TrdRunningTimerAutoLevelSave.Interrupt();
            }
            catch { }

            // Drops the row list and the grid binding so the loaded data can be collected.
            this.ListMain = null;
            datagList.DataSource = null;

            // Passing true makes GetTotalMemory force a garbage collection before it returns.
            GC.GetTotalMemory(true);
            GC.GetTotalMemory(true);
        }

        /// <summary>
        /// Proposes the current record for Draft status. Status 1568 and the success statuses 1571
        /// and 2023 are refused, the user confirms with the serial shown, and the update runs in a
        /// transaction before a success message and a reload.
        /// </summary>
        private void tsbChangeToDraftInvoiceLocal_Click(object sender, EventArgs e)
        {
            if (datagList.CurrentRow() == null)
            {
                OkErrorMessage.ShowMessage("لطفا ابتدا رکوردی را برای تغییر وضعیت پیشنهاد دهید");
                return;
            }

            var id = datagList.GetCurrentCode("ID").ToInt();

            var Bll = new BargehTax_BLL.BargehTaxBll(CurrentUser);

            Entity.BargehTax BargehTax = null;
            // The record is read with one context. After confirmation, the status is written with
            // a second context and transaction.
            using (var db = GetDb())
            {
                BargehTax = Bll.GetByID(id, db);
            }
            if (BargehTax == null)
            {
                OkErrorMessage.ShowMessage("رکورد مورد نظر یافت نشد");
                return;
            }

            if (BargehTax.Dom_ID_TaxStatus == 1568)
            {
                OkErrorMessage.ShowMessage("این فاکتور در وضعیت فعلی قرار دارد و امکان تغییر آن وجود ندارد");
                return;
            }

            if (BargehTax.Dom_ID_TaxStatus == 1571 || BargehTax.Dom_ID_TaxStatus == 2023)
            {
                OkErrorMessage.ShowMessage("این فاکتور در گروه های موفق قرار دارد و امکان تغییر آن وجود ندارد");
                return;
            }

            if (MessageForms.YesNoMessage.ShowMessage(
                @"آیا فاکتور مورد نظر با سریال "
                + BargehTax.Serial
                + @" را برای تغییر به وضعیت پیش نویس پیشنهاد می دهید؟"
                ) != DialogResult.Yes) return;

            using (var db = GetDb())
            {
                var trn = db.Database.BeginTransaction();
                try
                {
                    // On an exception the transaction is rolled back and the method returns before
                    // the success message and the reload.
                    Bll.UpdateStatus(id, BargehStatusTypeInTax.Draft, db);

                    trn.Commit();
                }
                catch (Exception ex)
                {
                    trn.Rollback();
                    OkErrorMessage.ShowMessage(ex);
                    return;
                }
            }

            OkInfoMessage.ShowMessage();
            RefreshDG();

        }



        #endregion Events Form
    }
}
