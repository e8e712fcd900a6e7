/*
 * Shows the rows of one electronic-office voucher record in a grid and, in view mode, posts them
 * as a voucher. The constructor loads the record by id, and the MyObject setter pushes its cycle
 * and cost-center ids into two read-only selectors. The ActionType setter decides which toolbar
 * buttons and options are shown. Once the form is shown, RefreshDG loads the rows into
 * _lstDictionary, and new_RefreshDG shows them either as raw detail or as per-account net totals.
 * Saving sends the ids of all loaded rows to the business layer inside a database transaction.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Common_BLL;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Finance.ManagementAccounting_BLL;
using ALSARIA.Finance.ManagementAccounting_BLL.Models;
using ALSARIA.ReportGenerator;
using ALSARIA.ReportGenerator_BLL.Models;
using ALSARIA.Static;
using ALSARIA.UserControls;
using Janus.Windows.GridEX;
using System;
using System.Data.SqlClient;
using Microsoft.EntityFrameworkCore.Storage;
using ButtonType = ALSARIA.UserControls.ButtonType;
using GroupBox = System.Windows.Forms.GroupBox;
using KeyEventHandler = System.Windows.Forms.KeyEventHandler;
using KeyEventArgs = System.Windows.Forms.KeyEventArgs;
using LinkLabel = System.Windows.Forms.LinkLabel;
using RadioButton = System.Windows.Forms.RadioButton;
using ToolStripButton = System.Windows.Forms.ToolStripButton;

namespace ALSARIA.Finance.ManagementAccounting.ElectronicOfficeFolder
{
    public partial class frmVoucherElectronicOfficeViewer : frmBaseNew
    {
        private ALSARIA.Enums.FormActionType _actionType;
        /// <summary>
        /// Raw rows from the last RefreshDG. After a load it is never null, because a failed load
        /// leaves an empty list. The grouped view is built from a copy and is never written back
        /// here, so saving always uses these detail rows.
        /// </summary>
        private List<VoucherElectronicOfficeItemView> _lstDictionary;
        private VoucherElectronicOffice _myObject;
        /// <summary>
        /// Toolbar.Init must run before ActionType is assigned at the end, because the ActionType
        /// setter reads buttons from the toolbar.
        /// </summary>
        public frmVoucherElectronicOfficeViewer(int id, FormActionType action)
        {
            InitializeComponent();
            _lstDictionary = null;

            DGSetting.Initialize(new VoucherElectronicOfficeItemBll(CurrentUser).InitGrid());
            DGSetting.DG.RowDoubleClick += Grid_RowDoubleClick;
            var btns = new List<ToolbarButton>
                       {
                           new ToolbarButton { Type = ButtonType.Save, Click = al_CreateVoucher_Click },
                           new ToolbarButton { Type = ButtonType.Show, Click = PrintDocument },
                           new ToolbarButton { Type = ButtonType.Excel, Click = ExportExcel, Shortcut = "" },
                           new ToolbarButton { Type = ButtonType.Csv, Click = ExportToCsv, Shortcut = "" }
                       };
            Toolbar.Init(btns, true, "");
            Toolbar.SetTitle(ButtonType.Save, "صدور سند");
            finance_CycleProperty1.Initialize();
            ucOrganizationProperty1.Initialize();
            using (var db = GetDb())
            {
                // The record is fetched inside its own short-lived context. Assigning MyObject
                // also fills the cycle and organization selectors.
                MyObject = new VoucherElectronicOfficeBll(CurrentUser).GetByID(id, db);
            }
            ActionType = action;
        }
        public override FormActionType ActionType
        {
            get { return _actionType; }
            set
            {
                _actionType = value;

                // View mode keeps only Save and collapses the third layout row (the radio group)
                // to zero height. Every other mode hides Save and shows the grid-only actions:
                // print, Excel and CSV.
                if (value == FormActionType.View)
                {
                    Toolbar.Button(ButtonType.Show).Enabled = Toolbar.Button(ButtonType.Show).Visible = false;
                    Toolbar.Button(ButtonType.Excel).Enabled = Toolbar.Button(ButtonType.Excel).Visible = false;
                    Toolbar.Button(ButtonType.Csv).Enabled = Toolbar.Button(ButtonType.Csv).Visible = false;
                    groupBox3.Enabled = groupBox3.Visible = false;
                    tableLayoutPanel1.RowStyles[2].Height = 0;
                }
                else
                {
                    Toolbar.Button(ButtonType.Save).Enabled = Toolbar.Button(ButtonType.Save).Visible = false;
                    groupBox3.Enabled = groupBox3.Visible = true;
                    tableLayoutPanel1.RowStyles[2].Height = 60;
                }
            }
        }

        public VoucherElectronicOffice MyObject
        {
            get { return _myObject; }
            set
            {
                _myObject = value;
                // A null record is stored but leaves the selectors as they are. Code that later
                // reads MyObject.ID or its dates would then fail.
                if (value == null) return;

                finance_CycleProperty1.SelectedValue = value.FC_ID;
                ucOrganizationProperty1.SelectedValue = value.Pro_ID_VahedMali;

            }
        }

        private void Grid_RowDoubleClick(object sender, RowActionEventArgs e)
        {
        }
        public override void CheckMahdoodiat()
        {
        }

        public void RefreshDG()
        {
            // The Shown handler calls this. The guard stops a load before the form is on screen.
            if (!FormShown) return;

            var bll = new VoucherElectronicOfficeItemBll(CurrentUser);

            try
            {

                using (var cnn = GetCnn())
                {
                    // View mode loads rows by the record's date range. Other modes load the rows
                    // already linked to the record's ID.
                    if (ActionType == FormActionType.View)
                    {
                        _lstDictionary = bll.GetAllView(MyObject.FromDate, MyObject.ToDate, cnn);
                    }
                    else
                    {
                        _lstDictionary = bll.GetAllView(MyObject.ID, cnn);
                    }
                }
            }
            catch (Exception ex)
            {
                OkErrorMessage.ShowMessage(ex);
                _lstDictionary = null;
            }

            // If loading fails, the grid gets an empty list instead of null, and new_RefreshDG can
            // group it safely.
            if (_lstDictionary == null)
            {
                _lstDictionary = new List<VoucherElectronicOfficeItemView>();
            }

            new_RefreshDG();
        }

        private void new_RefreshDG()
        {
            // Summary mode groups rows by account code and title. It sums debit and credit and
            // keeps the latest date. For example, rows with debit 500 and credit 200 on one
            // account become a single row with debit 700, credit 200, which is then netted below.
            if (rdoNew.Checked)
            {
                var lst = _lstDictionary.GroupBy(x => new
                {
                    x.AI_Code_Kol,
                    x.AI_Title_Kol
                }).Select(g => new VoucherElectronicOfficeItemView
                {
                    AI_Code_Kol = g.Key.AI_Code_Kol,
                    AI_Title_Kol = g.Key.AI_Title_Kol,
                    Debit = g.Sum(x => x.Debit),
                    Credit = g.Sum(x => x.Credit),
                    Tarikh = g.Max(x => x.Tarikh)
                }).ToList();
                foreach (var VoucherElectronicOfficeItemView in lst)
                {
                    // Only the net side of each account is kept. Debit 700 and credit 200 become
                    // debit 500 and credit 0. Equal sides both become 0, and the filter below
                    // removes that account.
                    if (VoucherElectronicOfficeItemView.Debit > VoucherElectronicOfficeItemView.Credit)
                    {
                        VoucherElectronicOfficeItemView.Debit = VoucherElectronicOfficeItemView.Debit - VoucherElectronicOfficeItemView.Credit;
                        VoucherElectronicOfficeItemView.Credit = 0;
                    }
                    else if (VoucherElectronicOfficeItemView.Credit > VoucherElectronicOfficeItemView.Debit)
                    {
                        VoucherElectronicOfficeItemView.Credit = VoucherElectronicOfficeItemView.Credit - VoucherElectronicOfficeItemView.Debit;
                        VoucherElectronicOfficeItemView.Debit = 0;
                    }
                    else
                    {
                        VoucherElectronicOfficeItemView.Debit = VoucherElectronicOfficeItemView.Credit = 0;

                    }
                }

                // Debit-only rows have credit 0, so they sort first, ordered by debit. Credit-only
                // rows follow. Row numbers then restart from 1 in that order.
                lst = lst.Where(a => a.Debit > 0 || a.Credit > 0).OrderBy(b => b.Credit).ThenBy(c => c.Debit).ToList();
                var rwm = 0;
                foreach (var a in lst)
                {
                    a.RowNumber = ++rwm;
                }
                DGSetting.DataSource = lst;
            }
            else
            {
                // Detail mode binds the loaded list itself, without any numbering or filtering.
                DGSetting.DataSource = _lstDictionary;
            }
        }

        private void frmVoucherElectronicOfficeViewer_Load(object sender, EventArgs e)
        {
            CheckMahdoodiat();
        }

        private void frmVoucherElectronicOfficeViewer_Shown(object sender, EventArgs e)
        {
            RefreshDG();
        }

        private void al_CreateVoucher_Click(object sender, EventArgs e)
        {
            // Posting needs at least one loaded row.
            if (_lstDictionary == null || _lstDictionary.Count == 0)
            {
                OkErrorMessage.ShowMessage("صدور سند مجازی امکان پذیر نمی باشد");
                return;
            }


            // The ids come from every loaded detail row, whichever view the grid is showing.
            var lst = new List<int>();
            foreach (var a in _lstDictionary)
            {
                lst.Add(a.VI_ID);
            }
            var bll = new VoucherElectronicOfficeItemBll(CurrentUser);
            using (var db = GetDb())
            {
                var tran = db.Database.BeginTransaction();
                try
                {
                    // The commit happens only when Add reports success. An exception rolls back,
                    // shows the error and leaves the form open.
                    if (bll.Add(lst, MyObject.ID, db))
                    {
                        tran.Commit();
                    }
                }
                catch (Exception ex)
                {
                    tran.Rollback();
                    OkErrorMessage.ShowMessage(ex);
                    return;
                }
            }

            // The form closes with OK, so the caller can tell that a voucher was posted.
            OkInfoMessage.ShowMessage();
            DialogResult = DialogResult.OK;
            Close();
        }

        private void moeenProperty1_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape cancels and closes. F2 triggers the Save toolbar button, so it follows the
            // same path as clicking it.
            if ((e.KeyCode == Keys.Escape))
            {
                DialogResult = DialogResult.Cancel;
                Close();
            }
            if ((e.KeyCode == Keys.F2))
            {
                Toolbar.Button(ButtonType.Save).PerformClick();
            }
            else if ((e.KeyCode == Keys.F5))
            {
            }
        }

        private void frmVoucherElectronicOfficeViewer_Shown1(object sender, EventArgs e)
        {
            // This handler is the one wired to the form's Shown event, so the first data load
            // happens here.
            RefreshDG();

        }

        private void ExportExcel(object sender, EventArgs e)
        {
            DGSetting.ExportToExcel(false);
        }

        private void ExportToCsv(object sender, EventArgs e)
        {
            DGSetting.ExportToCsv(false, true, "متن");
        }
        private void PrintDocument(object sender, EventArgs e)
        {
            // This checks only for null. An empty bound list still goes on to report selection.
            if (DGSetting.DataSource == null)
            {
                OkErrorMessage.ShowMessage("اطلاعاتی برای ایجاد گزارش وجود ندارد.");
                return;
            }


            // The report's date-range parameters come from the record, not from the grid.
            var fromdate = MyObject.FromDate;
            var toDate = MyObject.ToDate;

            var lstParam = new Dictionary<string, object>
            {
                { "ParamRangeFrom", fromdate },
                { "ParamRangeTo", toDate }
            };

            using (var db = GetDb())
            {

                // These lookups turn the record's cycle and cost-center ids into the cycle code
                // and the cost-center title, which the report prints as parameters.
                var titleManyBedi = new Finance_CycleBll(CurrentUser).GetByID(MyObject.FC_ID, db).Code;
                var vahedTitle = new OtherPropertyBll(CurrentUser, NoeRadifProperties.CostCenters).GetByID(MyObject.Pro_ID_VahedMali, db).Title;
                lstParam.Add("pParamHesabYear", titleManyBedi);
                lstParam.Add("pParamMakan", vahedTitle);

            }

            // The report uses the rows the grid currently exposes, so it reflects the grouped or
            // detail choice.
            var lstData = DGSetting.GetDataRows<VoucherElectronicOfficeItemView>();

            var reportSetting = new ReportSettingModelView
                { LstParam = lstParam, ReportType = ReportType.LookupReport, Details = new List<ReportSettingDetailModelView>()
                    {
                        new ReportSettingDetailModelView
                        {
                            DataSourceName = "HesabRptDT",
                            LstData = lstData,
                            StructType = typeof(VoucherElectronicOfficeItemView)
                        }
                    }
                };
            // Preview opens only after the user picks a report and confirms with OK.
            var frm = new FrmSelectReport(reportSetting.ReportType, reportSetting);
            if (frm.ShowDialog() != DialogResult.OK) return;

            var report_id = frm.SelectedId;
            var frmRp = new FrmReportPreview(report_id, reportSetting);
            frmRp.ShowDialog();
        }

        /// <summary>
        /// Both radio buttons are wired to this handler. new_RefreshDG reads rdoNew.Checked itself,
        /// so the grid ends up in the selected mode whichever button raised the event.
        /// </summary>
        private void rdoNew_CheckedChanged(object sender, EventArgs e)
        {
            new_RefreshDG();
        }
    }
}
