/*
 * Shows the movements of one chosen account, filtered by financial cycle, checked organizations,
 * an optional date range and an account level. The constructor builds the toolbar, grid and filter
 * controls and can preset the filters; a preset account id is only stored, and
 * frmAccountTurnover_Shown applies it and runs a search. Search calls AccountTurnoverBll.GetList
 * and binds the rows to the grid, and DG_FormattingRow colours each row. Double-clicking a row
 * opens its document and searches again if it was changed. Print packs the same filters and the
 * grid rows into a report setting, then shows a report picker and a preview.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using ALSARIA.Entity;
using System.Data.SqlClient;
using System.Drawing;
using ALSARIA.Finance.AccountingReport_BLL;
using ALSARIA.Finance.AccountingReport_BLL.Models;
using ALSARIA.Finance.Coding_BLL;
using Janus.Windows.GridEX;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Enums;
using ALSARIA.UserControls;
using ALSARIA.Utility;

namespace ALSARIA.Finance.AccountingReport
{
    /// <summary>
    /// گردش حساب
    /// </summary>
   public partial class frmAccountTurnover : frmBaseView
    {
        /// <summary>
        /// شماره حساب تفصیل برای گزارش
        /// </summary>
        private int _cycleDocNo = 0;


        /// <summary>
        /// Holds the last search result bound to the grid. It is set to null when the level
        /// changes, and a failed search turns it into an empty list.
        /// </summary>
        private List<AccountTurnoverView> _dataSource;

        /// <summary>
        /// Passes zeros and null, so every preset check in the main constructor fails and no filter
        /// is preset.
        /// </summary>
        public frmAccountTurnover() : this(0, null, 0, 0, 0)
        {
            
        }

        /// <param name="fcId">فاکتور سالیانه</param>
        /// <param name="lstOrgId">لیست شماره های سازمان ها</param>
        /// <param name="aiId">شماره حساب تفصیل برای گزارش</param>
        public frmAccountTurnover(int fcId, List<int> lstOrgId, int sDate, int eDate, int aiId)
        {
            // Must run first, because every following line uses controls that InitializeComponent
            // creates.
            InitializeComponent();

            _cycleDocNo = 0;


            // KeyDown, DG_RowDoubleClick and frmAccountTurnover_Shown find the Search and Exit
            // buttons by type through ucToolbar.Button, so those types must stay in this list.
            List<ToolbarButton> btns = new List<ToolbarButton>();
            btns.Add(new ToolbarButton { Type = ButtonType.Search, Click = btnSearch_Click });
            btns.Add(new ToolbarButton { Type = ButtonType.Print, Shortcut = "F7", Click = btnPrint_Click });
            btns.Add(new ToolbarButton { Type = ButtonType.Exit, Click = btnExit_Click });

            ucToolbar.Init(btns);

            // DG_FormattingRow reads the Debit, Credit and Remind cells and DG_RowDoubleClick
            // reads Vou_ID, so the layout from Init must contain those columns.
            ucGridJanus1.Initialize(new AccountTurnoverBll(base.CurrentUser).Init());
            ucGridJanus1.DG.RowDoubleClick += new RowActionEventHandler(DG_RowDoubleClick);
            ucGridJanus1.DG.FormattingRow += new RowLoadEventHandler(DG_FormattingRow);

            ucLevelHesab1.Initialize(false,false);
            ucFinance_Cycle1.Initialize();

            using (HesabdariDBDataContext db = base.GetDb())
            {
                ucOrganization1.Initialize(db);
            }

            // Not applied here; frmAccountTurnover_Shown uses it to select the level and the
            // account, then runs a search.
            _cycleDocNo = aiId;

            if (fcId > 0)
            {
                ucFinance_Cycle1.SelectedValue = fcId;
            }

            // An empty list is ignored, so the organization control keeps its own checked items.
            if (lstOrgId != null && lstOrgId.Any())
            {
                ucOrganization1.CheckedItemsInt = lstOrgId;
            }

            // Either bound being positive enables the range and sets both dates. For example,
            // sDate > 0 with eDate 0 still passes 0 to dtTarikhEla.
            if (sDate > 0 || eDate > 0)
            {
                ucTarikhAzEla1.dtTarikhAz.SetIntegerDate(sDate);
                ucTarikhAzEla1.dtTarikhEla.SetIntegerDate(eDate);
                ucTarikhAzEla1.ChkChecked = true;
            }
        }

        private void DG_RowDoubleClick(object sender, RowActionEventArgs e)
        {
            if (ucGridJanus1.CurrentRow() == null)
            {
                return;
            }

            // A missing or non-positive voucher id opens nothing.
            int code = ucGridJanus1.GetCurrentCode("Vou_ID").ToInt();
            if(code <= 0)
                    return;

            // Loads the form by assembly and type name and passes true and the voucher id as
            // constructor arguments. A null result skips both the dialog and Dispose.
            var obj =
                (frmBaseNew)new HIAssembly().LoadHIFormWithAssembly("HI.Finance.AccountingReport", "HI.Finance.AccountingReport.FrmSummaryDocument", new object[] {true, code});
            // Searches again so the grid shows edits. If ShowDialog returns OK, Changed is not
            // read.
            if (obj != null && (obj.ShowDialog() == DialogResult.OK || obj.Changed))
            {
                ucToolbar.Button(ButtonType.Search).PerformClick();
            }
            if (obj != null)
                obj.Dispose();

        }

        void DG_FormattingRow(object sender, RowLoadEventArgs e)
        {
            // Rows with no bound AccountTurnoverView are left unformatted.
            if (e.Row.DataRow == null)
                return;

            // The three cells get a style when they have none, so the ForeColor assignments below
            // have an object to write to.
            if (e.Row.Cells["Debit"].FormatStyle == null)
                e.Row.Cells["Debit"].FormatStyle = new GridEXFormatStyle();

            if (e.Row.Cells["Credit"].FormatStyle == null)
                e.Row.Cells["Credit"].FormatStyle = new GridEXFormatStyle();

            if (e.Row.Cells["Remind"].FormatStyle == null)
                e.Row.Cells["Remind"].FormatStyle = new GridEXFormatStyle();


            var row = (AccountTurnoverView)e.Row.DataRow;


            // The chained assignment gives Debit, Credit and Remind the same colour. A Nature that
            // matches neither prefix leaves the colours unchanged.
            if (row.Nature.StartsWith("بس"))
            {
                var format = e.Row.Cells["Debit"].FormatStyle;
                var format2 = e.Row.Cells["Credit"].FormatStyle;
         
                e.Row.Cells["Remind"].FormatStyle.ForeColor = format2.ForeColor = format.ForeColor = Color.Red;
            }

            if (row.Nature.StartsWith("بد"))
            {
                var format = e.Row.Cells["Debit"].FormatStyle;
                var format2 = e.Row.Cells["Credit"].FormatStyle;
                e.Row.Cells["Remind"].FormatStyle.ForeColor = format2.ForeColor = format.ForeColor = Color.Green;
            }
        }

        void btnSearch_Click(object sender, EventArgs e)
        {
            // Search needs an account; without one nothing is queried and the grid keeps its rows.
            if (ucAccountItem1.MyAccountItem == null)
            {
                OkErrorMessage.ShowMessage("حساب تفصیل انتخاب نشده است");
                return;
            }

            int dtAz = 0;
            int dtEla = 0;
            // Dates count only when the range box is checked, and an invalid date stays 0. For
            // example, checked with a valid start and an invalid end gives dtAz = that date and
            // dtEla = 0.
            if (ucTarikhAzEla1.chkMahdoodiat.Checked)
            {
                if (ucTarikhAzEla1.dtTarikhAz.IsValidDate())
                    dtAz = ucTarikhAzEla1.dtTarikhAz.GetIntegerDate();

                if (ucTarikhAzEla1.dtTarikhEla.IsValidDate())
                    dtEla = ucTarikhAzEla1.dtTarikhEla.GetIntegerDate();
            }

            AccountTurnoverBll bll = new AccountTurnoverBll(base.CurrentUser);
            try
            {
                // The connection is open only for the GetList call.
                using (SqlConnection sqlConnection = Global.GetSqlConnection())
                {
                    _dataSource = bll.GetList(ucFinance_Cycle1.SelectedValue.ToInt(), ucOrganization1.CheckedItemsInt,
                    dtAz, dtEla,
                    (NoeAccountItem)ucLevelHesab1.drp.SelectedValue, ucAccountItem1.MyAccountItem.ID
                    ,sqlConnection);
                }
               
            }
            catch (Exception ex)
            {
                // The error is shown and the list is reset, and the null check below turns it into
                // an empty list, so the grid is cleared instead of keeping stale rows.
                OkErrorMessage.ShowMessage(ex);
                _dataSource = null;
            }

            if (_dataSource == null)
                _dataSource = new List<AccountTurnoverView>();

            ucGridJanus1.DataSource = _dataSource;
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.Cancel;
            this.Close();
        }


        private void frmAccountTurnover_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                ucToolbar.Button(ButtonType.Search).PerformClick();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                ucToolbar.Button(ButtonType.Exit).PerformClick();
            }
        }

        private void ucLevelHesab1_SelectedIndexChanged()
        {
            // Level changes raised before the form is shown are ignored; frmAccountTurnover_Shown
            // calls this method directly when no account is preset.
            if (!FormShown)
                return;
            // Rebuilds the account picker for the new level, then clears the chosen account and
            // the grid, so rows from the old account are not kept.
            ucAccountItem1.Initialize((NoeAccountItem)ucLevelHesab1.drp.SelectedValue.ToInt(), NoeHesab.All, false);
            ucAccountItem1.MyAccountItem = null;

            // A null DataSource makes btnPrint_Click refuse until the next search.
            ucGridJanus1.DataSource = _dataSource = null;
        }

        private void frmAccountTurnover_Shown(object sender, EventArgs e)
        {
            // The account is set only after the level, because ucLevelHesab1_SelectedIndexChanged
            // clears MyAccountItem. If the id is not found, nothing is selected and no search
            // runs.
            if (_cycleDocNo > 0)
            {
                using (HesabdariDBDataContext db = base.GetDb())
                {
                    var obj = new AccountItemBll(base.CurrentUser).GetByID(_cycleDocNo, db);
                    if (obj != null)
                    {
                        ucLevelHesab1.drp.SelectedValue = obj.Dom_ID_Level;
                        ucLevelHesab1.CreateControl();
                        ucAccountItem1.SetAccountItem(_cycleDocNo);
                        ucToolbar.Button(ButtonType.Search).PerformClick();
                    }
                }
            }
            else
            {
                ucLevelHesab1_SelectedIndexChanged();
            }
        }

        void btnPrint_Click(object sender, EventArgs e)
        {
            // Only a null source is refused; an empty list from a search with no results or a
            // failed search still passes.
            if(ucGridJanus1.DataSource == null)
            {
                OkErrorMessage.ShowMessage("موردی جهت گزارش گیری وجود ندارد");
                return;
            }

            if (ucAccountItem1.MyAccountItem == null)
            {                
                OkErrorMessage.ShowMessage("حساب تفصیل انتخاب نشده است");
                return;
            }

            // Unlike search, the dates are read without IsValidDate, then both are set to 0 when
            // the range box is unchecked.
            int dtAz = ucTarikhAzEla1.dtTarikhAz.GetIntegerDate();
            int dtEla = ucTarikhAzEla1.dtTarikhEla.GetIntegerDate();
            if (!ucTarikhAzEla1.chkMahdoodiat.Checked)
            {
                dtAz = 0;
                dtEla = 0;
            }

            // Same filters as search, except that the organizations go as CheckedItemsString
            // rather than the int list, and the level text and account code and name are added.
            var para = new Dictionary<string, object>();
            para.Add("FromDate", dtAz);
            para.Add("ToDate", dtEla);
            para.Add("FC_ID", ucFinance_Cycle1.SelectedValue.ToInt());
            para.Add("LstOrg_ID", ucOrganization1.CheckedItemsString);
            para.Add("DDL_ID_Level", ucLevelHesab1.drp.SelectedValue.ToInt());
            para.Add("TxtLevelHesabText", ucLevelHesab1.drp.Text);
            para.Add("Debitor_ID", ucAccountItem1.MyAccountItem.ID);
            para.Add("CodeHesab", ucAccountItem1.MyAccountItem.Code);
            para.Add("NameHesab", ucAccountItem1.MyAccountItem.Title);

            // The report receives the rows the grid returns, not _dataSource.
            var DataRows = ucGridJanus1.GetDataRows<AccountTurnoverView>();         

            var rpSetting = new ReportGenerator_BLL.Models.ReportSettingModelView()
                        {
                            LstParam = para,
                            ReportType = ReportType.FinanceAccountTurnoverReport,
                            Details = new List<ReportGenerator_BLL.Models.ReportSettingDetailModelView>()
                                          {
                                              new ReportGenerator_BLL.Models.ReportSettingDetailModelView()
                                                  {
                                                      DataSourceName
                                                          = "AccountTurnoverView",
                                                      LstData = DataRows,
                                                      StructType =
                                                          typeof(
                                                          AccountTurnoverView)
                                                  }
                                             
                                              
                                          }
                        };
            // Cancelling the picker disposes it and stops. Otherwise its SelectedId and the same
            // settings go to the preview form.
            var frm = new ReportGenerator.FrmSelectReport(rpSetting.ReportType, rpSetting);
            if (frm.ShowDialog() != DialogResult.OK)
            {
                frm.Dispose();
                return;
            }

            var rd = frm.SelectedId;
            frm.Dispose();
            var pr = new ReportGenerator.FrmReportPreview(rd, rpSetting);
            pr.ShowDialog();
            pr.Dispose();

        }

      
    }
}
