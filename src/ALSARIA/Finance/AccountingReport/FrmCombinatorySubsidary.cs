/*
 * A Windows Forms report screen that gathers filters, asks ClsCombinatorySubsidaryBll for combined
 * subsidiary data and shows the result in one of two grids. The constructor fills every filter
 * control from one data context and defines the columns of both grids. BtnView_Click turns the
 * control state into a CombinatorySubsidaryFilter and loads either grouped rows or detail rows.
 * BtnPrint_Click turns the same state into report parameters and sends the loaded rows through
 * report selection and preview. The "By group" radio button, ucRadioButton1, is the switch all of
 * these read: it picks the grid, the BLL call and the report type.
 */
using Janus.Windows.GridEX;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Common_BLL;
using ALSARIA.Controls;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using ALSARIA.Finance.AccountingReport_BLL;
using ALSARIA.Finance.Coding;
using ALSARIA.Finance.Coding.uc;
using ALSARIA.ReportGenerator;
using ALSARIA.ReportGenerator_BLL.Models;
using ALSARIA.Resource;
using ALSARIA.Static;
using ALSARIA.UserControls;
using ALSARIA.Utility;

namespace ALSARIA.Finance.AccountingReport
{
    /// <summary>
    /// The base form is constructed with UserStatic.CurrentUser; the constructor later reads
    /// this.CurrentUser and this.GetDb() for its lookups.
    /// </summary>
    public class FrmCombinatorySubsidary : frmBaseView
    {
        /// <summary>
        /// Only used in Dispose, where it is disposed when non-null; InitializeComponent never
        /// assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private ALSARIA.UserControls.ucFinance_Cycle_CheckedListBox ucFinance_Cycle_CheckedListBox1;
        private ALSARIA.UserControls.ucOrganization_CheckedListBox ucOrganization_CheckedListBox1;
        /// <summary>
        /// Status list, filled from the LkDomain.masraf domain; its checked IDs become
        /// filter.lstVaziat and its checked text becomes the "Vaziat" report parameter.
        /// </summary>
        private ALSARIA.UserControls.ucCheckedListBox ucCheckedListBox1;
        /// <summary>
        /// Type list, filled from the LkDomain.arze domain; its checked IDs become filter.lstNoe
        /// and its checked text the "Type" parameter.
        /// </summary>
        private ALSARIA.UserControls.ucCheckedListBox ucCheckedListBox2;
        /// <summary>
        /// Reference list, filled from the LkDomain.marja_akhz domain; its checked IDs become
        /// filter.lstMarjaAkhz and its checked text the "MarjaAkhz" parameter.
        /// </summary>
        private ALSARIA.UserControls.ucCheckedListBox ucCheckedListBox4;
        private ALSARIA.Finance.Coding.uc.ucAccountLevels ucAccountLevels1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private ALSARIA.UserControls.ucCodeAzElaProperty ucCodeAzElaProperty1;
        private ALSARIA.UserControls.ucKarbaranProperty ucKarbaranProperty1;
        private System.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// "By group" mode; while checked, the view, print and visibility logic all use
        /// ucGridJanusProperty2 and the group view type.
        /// </summary>
        private ALSARIA.Controls.sRadioButton ucRadioButton1;
        /// <summary>
        /// "By detail account" mode; the designer checks it, so the form opens in detail mode with
        /// ucGridJanusProperty1 visible.
        /// </summary>
        private ALSARIA.Controls.sRadioButton ucRadioButton2;
        private ALSARIA.Controls.sTabPage tabCustom1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        /// <summary>
        /// Detail grid bound to CombinatorySubsidaryTafsiliView rows; the only grid with the Remind
        /// colouring hook.
        /// </summary>
        private ALSARIA.UserControls.ucGridJanusProperty ucGridJanusProperty1;
        private ALSARIA.UserControls.ucTarikhAzElaProperty ucTarikhAzElaProperty1;
        /// <summary>
        /// Group grid bound to CombinatorySubsidaryGroupView rows; the designer starts it hidden.
        /// </summary>
        private ALSARIA.UserControls.ucGridJanusProperty ucGridJanusProperty2;
        private ALSARIA.UserControls.ucToolbarProperty toolbarProperty1;
        /// <summary>
        /// Account group dropdown, filled from the GroohAccountMalis table; its checked IDs become
        /// filter.lstGroohHesab.
        /// </summary>
        private ALSARIA.UserControls.ucCheckedDropdown ucGroohHesab;
        /// <summary>
        /// Account type dropdown, filled from the LkDomain.Noeh1 domain; its checked IDs become
        /// filter.lstNoeHesab.
        /// </summary>
        private ALSARIA.UserControls.ucCheckedDropdown ucCheckedDropdown1;

        public FrmCombinatorySubsidary()
            : base(UserStatic.CurrentUser)
        {
            InitializeComponent();
            // The shortcut texts given here are also handled in FrmCombinatorySubsidary_KeyDown,
            // which clicks the same toolbar buttons.
            List<ToolbarButton> lstSearch = new List<ToolbarButton>();
            lstSearch.Add(new ToolbarButton { Type = ButtonType.View, Click = BtnView_Click, Shortcut = "F2" });
            lstSearch.Add(new ToolbarButton { Type = ButtonType.Print, Shortcut = "Ctrl+P", Click = BtnPrint_Click });
            lstSearch.Add(new ToolbarButton { Type = ButtonType.Close, Click = BtnClose_Click, Shortcut = "Esc" });
            this.toolbarProperty1.Init(lstSearch, true, "");
            this.ucAccountLevels1.Init();
            var dmb = new DomainBll(this.CurrentUser);
            // One context serves every lookup below and is disposed once they are loaded, so the
            // filter controls get their data before the form is shown.
            using (HesabdariDBDataContext context = this.GetDb())
            {
                this.ucFinance_Cycle_CheckedListBox1.Initialize(context);
                this.ucOrganization_CheckedListBox1.Initialize(context);

                // Each domain row becomes a SearchView with Selected = false, so every list opens
                // with nothing checked. The same pattern repeats for the next three domains.
                var dm = dmb.GetByDom_ID((int)LkDomain.masraf, context);
                List<SearchView> Mlist = new List<SearchView>();
                foreach (var item in dm)
                {
                    Mlist.Add(new SearchView { ID = item.ID, Selected = false, Title = item.Title });
                }
                this.ucCheckedListBox1.Initialize<SearchView>(Mlist, "Title", "Title", "Value");
                dm = dmb.GetByDom_ID((int)LkDomain.arze, context);
                List<SearchView> Alist = new List<SearchView>();
                foreach (var item in dm)
                {
                    Alist.Add(new SearchView { ID = item.ID, Selected = false, Title = item.Title });
                }
                this.ucCheckedListBox2.Initialize<SearchView>(Alist, "Title", "Title", "Value");
                dm = dmb.GetByDom_ID((int)LkDomain.marja_akhz, context);
                List<SearchView> Blist = new List<SearchView>();
                foreach (var item in dm)
                {
                    Blist.Add(new SearchView { ID = item.ID, Selected = false, Title = item.Title });
                }
                this.ucCheckedListBox4.Initialize<SearchView>(Blist, "Title", "Title", "Value");


                dm = dmb.GetByDom_ID((int)LkDomain.Noeh1, context);
                List<SearchView> Clist = new List<SearchView>();
                foreach (var item in dm)
                {
                    Clist.Add(new SearchView { ID = item.ID, Selected = false, Title = item.Title });
                }
                this.ucCheckedDropdown1.Initialize<SearchView>(Clist, "Title", "Title", "Value");
                // The whole GroohAccountMalis table is read into memory, without a filter, to
                // build the account group choices.
                List<GroohAccountMali> GroohAccountMalilist = context.GroohAccountMalis.ToList();
                List<SearchView> Clist_GroohHesab = new List<SearchView>();
                foreach (var item in GroohAccountMalilist)
                {
                    Clist_GroohHesab.Add(new SearchView { ID = item.ID, Selected = false, Title = item.Title });
                }
                this.ucGroohHesab.Initialize<SearchView>(Clist_GroohHesab, "Title", "Title", "Value");
            }

            // Detail grid columns. Masraf and Arze are summed in the total row; Moin and Remind
            // use named column formats.
            List<IntializeGrid> lstMldata = new List<IntializeGrid>();
            lstMldata.Add(new IntializeGrid { NameEnglishCol = "Kol", NameFarsiCol = "حساب کل" });
            lstMldata.Add(new IntializeGrid { NameEnglishCol = "Moin", NameFarsiCol = "حساب معین", ColumnFormat = "HI_Account1En" });
            lstMldata.Add(new IntializeGrid { NameEnglishCol = "Tafsili1En", NameFarsiCol = "تفصیلی 1" });
            lstMldata.Add(new IntializeGrid { NameEnglishCol = "Tafsili2En", NameFarsiCol = "تفصیلی 2" });
            lstMldata.Add(new IntializeGrid { NameEnglishCol = "Tafsili3En", NameFarsiCol = "تفصیلی 3" });
            lstMldata.Add(new IntializeGrid { NameEnglishCol = "Tafsili4En", NameFarsiCol = "تفصیلی 4" });
            lstMldata.Add(new IntializeGrid { NameEnglishCol = "Masraf", NameFarsiCol = "هزینه", SumCol = true });
            lstMldata.Add(new IntializeGrid { NameEnglishCol = "Arze", NameFarsiCol = "ارزش", SumCol = true });
            lstMldata.Add(new IntializeGrid { NameEnglishCol = "Remind", NameFarsiCol = "مانده", ColumnFormat = "HI_RemindAsli" });
            // Every column gets width 100, overriding any width set when the column was created.
            foreach (var item in lstMldata)
            {
                item.Width = 100;
            }
            this.ucGridJanusProperty1.Initialize(lstMldata);
            // The formatting hook goes only on the detail grid, because the handler casts each row
            // to CombinatorySubsidaryTafsiliView.
            this.ucGridJanusProperty1.DG.FormattingRow += DG_FormattingRow;

            // Group grid columns: two Tafsili levels plus four summed amount columns. There is no
            // Remind column, so this grid needs no colouring hook.
            lstMldata = new List<IntializeGrid>();
            lstMldata.Add(new IntializeGrid { NameEnglishCol = "Tafsili1En", NameFarsiCol = "تفصیلی 1" });
            lstMldata.Add(new IntializeGrid { NameEnglishCol = "Tafsili2En", NameFarsiCol = "تفصیلی" });
            lstMldata.Add(new IntializeGrid { NameEnglishCol = "Masraf", NameFarsiCol = "جمع هزینه", SumCol = true });
            lstMldata.Add(new IntializeGrid { NameEnglishCol = "Arze", NameFarsiCol = "جمع ارزش", SumCol = true });
            lstMldata.Add(new IntializeGrid { NameEnglishCol = "Sood", NameFarsiCol = "مبلغ سود و زیان", SumCol = true });
            lstMldata.Add(new IntializeGrid { NameEnglishCol = "Bestanakari", NameFarsiCol = "مبلغ بستان کاری", SumCol = true });
            foreach (var item in lstMldata)
            {
                item.Width = 100;
            }
            this.ucGridJanusProperty2.Initialize(lstMldata);
        }

        /// <summary>
        /// Colours the Remind cell by sign. For example, Remind = 1500 turns red and Remind = -200
        /// turns green; zero leaves the cell's current colour unchanged.
        /// </summary>
        private void DG_FormattingRow(object sender, RowLoadEventArgs e)
        {
            // Rows with no bound item are skipped, so item.Remind below is never read from null.
            if (e.Row.DataRow == null)
                return;

            // The style object is created on first use, because ForeColor is set on it below.
            if (e.Row.Cells["Remind"].FormatStyle == null)
            {
                e.Row.Cells["Remind"].FormatStyle = new GridEXFormatStyle();
            }

            var item = (CombinatorySubsidaryTafsiliView)e.Row.DataRow;
            if (item.Remind > 0)
            {
                e.Row.Cells["Remind"].FormatStyle.ForeColor = Color.Red;
            }
            else if (item.Remind < 0)
            {
                e.Row.Cells["Remind"].FormatStyle.ForeColor = Color.Green;
            }
        }

        /// <summary>
        /// Both radio buttons are wired to this handler, and it reads only ucRadioButton1. Checking
        /// either button therefore shows the group grid and account-level grouping exactly when "By
        /// group" is on.
        /// </summary>
        private void ucRadioButton1_CheckedChanged(object sender, EventArgs e)
        {
            this.ucAccountLevels1.ShowGrouping = ucRadioButton1.Checked;
            this.ucGridJanusProperty2.Visible = ucRadioButton1.Checked;
            this.ucGridJanusProperty1.Visible = !ucRadioButton1.Checked;
        }

        private void BtnClose_Click(object sender, EventArgs e)
        {
            // Sets Cancel so any caller that opened the form as a dialog sees it as dismissed.
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        private void BtnView_Click(object sender, EventArgs e)
        {
            // Copies control state into the filter. Every list filter is the checked ID list of
            // its control.
            CombinatorySubsidaryFilter filter = new CombinatorySubsidaryFilter();
            filter.lstFc = ucFinance_Cycle_CheckedListBox1.CheckedItemsInt;
            filter.lstOrg = ucOrganization_CheckedListBox1.CheckedItemsInt;
            filter.lstVaziat = ucCheckedListBox1.CheckedItemsInt;
            filter.lstNoe = ucCheckedListBox2.CheckedItemsInt;
            filter.lstMarjaAkhz = ucCheckedListBox4.CheckedItemsInt;
            // The date and voucher bounds are read even when their checkbox is off; the Is* flags
            // tell the BLL whether to apply them.
            filter.IsFilterDateTime = this.ucTarikhAzElaProperty1.chkMahdoodiat.Checked;
            filter.DateTimeFrom = this.ucTarikhAzElaProperty1.dtTarikhAz.GetIntegerDate();
            filter.DateTimeTo = this.ucTarikhAzElaProperty1.dtTarikhEla.GetIntegerDate();
            filter.IsFilterVouCode = this.ucCodeAzElaProperty1.chkMahdoodiat.Checked;
            filter.VouCodeFrom = this.ucCodeAzElaProperty1.txtCodeAz.IntegerValue;
            filter.VouCodeTo = this.ucCodeAzElaProperty1.txtCodeEla.IntegerValue;
            // A user filter is added only when the selected value converts to a number above 0.
            // The blank row (AddBlankRow, SelectedValue 0) leaves lstUser unset.
            if (Types.ToInt(this.ucKarbaranProperty1.SelectedValue.ToString()) > 0)
            {
                List<int> lstUsr = new List<int>();
                lstUsr.Add(Types.ToInt(this.ucKarbaranProperty1.SelectedValue.ToString()));
                filter.lstUser = lstUsr;
            }
            filter.AccountFilter = this.ucAccountLevels1.GetFilter();
            filter.lstNoeHesab = this.ucCheckedDropdown1.CheckedItemsInt;
            filter.lstGroohHesab = this.ucGroohHesab.CheckedItemsInt;
            // One BLL instance serves both branches, so its LastOperationResult can be read after
            // a null result.
            var bll = new ClsCombinatorySubsidaryBll(UserStatic.CurrentUser);
            if (ucRadioButton1.Checked)
            {

                List<CombinatorySubsidaryGroupView> lstData = null;
                // The using declaration disposes the context when the try block ends. Any
                // exception is shown and the method returns, leaving both grids as they were.
                try
                {
                    using HesabdariDBDataContext context = this.GetDb();
                    lstData = bll.GetListGroup(filter, context);
                }
                catch (Exception ex)
                {
                    ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(ex);
                    return;
                }

                // Null means the BLL reported a failure through LastOperationResult. An empty list
                // is not null and is still bound to the grid.
                if (lstData == null)
                {
                    ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(bll.LastOperationResult);
                }
                else
                {
                    // Binds the rows, switches to the results tab and shows only the group grid,
                    // whatever visibility the radio handler set before.
                    this.ucGridJanusProperty2.DataSource = lstData;
                    this.tabCustom1.SelectedTab = this.tabPage2;
                    this.ucGridJanusProperty1.Visible = false;
                    this.ucGridJanusProperty2.Visible = true;
                }
            }
            else
            {
                List<CombinatorySubsidaryTafsiliView> lstData = null;
                try
                {
                    using HesabdariDBDataContext context = this.GetDb();
                    // Same handling as the group branch, but it loads detail rows into
                    // ucGridJanusProperty1.
                    lstData = bll.GetListTafsili(filter, context);
                }
                catch (Exception ex)
                {
                    ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(ex);
                    return;
                }

                if (lstData == null)
                {
                    ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(bll.LastOperationResult);
                }
                else
                {
                    // Binding this grid raises FormattingRow for its rows, which applies the
                    // Remind colours.
                    this.ucGridJanusProperty1.DataSource = lstData;
                    this.tabCustom1.SelectedTab = this.tabPage2;
                    this.ucGridJanusProperty1.Visible = true;
                    this.ucGridJanusProperty2.Visible = false;
                }
            }
        }

        /// <summary>
        /// Maps keys onto the toolbar buttons through PerformClick, so a key press runs the same
        /// handler as a click on that button.
        /// </summary>
        private void FrmCombinatorySubsidary_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
                this.toolbarProperty1.Button(ButtonType.View).PerformClick();
            else if (e.Control && e.KeyCode == Keys.P)
                this.toolbarProperty1.Button(ButtonType.Print).PerformClick();
            else if (e.KeyCode == Keys.Escape)
                this.toolbarProperty1.Button(ButtonType.Close).PerformClick();
        }

        private void BtnPrint_Click(object sender, EventArgs e)
        {
            // Printing needs data in the grid that matches the current mode. If the mode changed
            // after viewing, the other grid may still be empty, and the print is refused.
            if (ucRadioButton1.Checked)
            {
                if (this.ucGridJanusProperty2.DataSource == null)
                {
                    ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(ExceptionEn.TheAccountListIsNotShown);
                    return;
                }
            }
            else
            {
                if (this.ucGridJanusProperty1.DataSource == null)
                {
                    ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(ExceptionEn.TheAccountListIsNotShown);
                    return;
                }
            }

            // An unchecked range sends zeros. For example, with the date box unchecked, "Starte"
            // and "Ende" are both 0 whatever the pickers show; voucher codes follow the same rule.
            int startdate = this.ucTarikhAzElaProperty1.dtTarikhAz.GetIntegerDate();
            int enddate = this.ucTarikhAzElaProperty1.dtTarikhEla.GetIntegerDate();
            if (!this.ucTarikhAzElaProperty1.chkMahdoodiat.Checked)
            {
                startdate = 0;
                enddate = 0;
            }
            int codestart = this.ucCodeAzElaProperty1.txtCodeAz.IntegerValue;
            int codeend = this.ucCodeAzElaProperty1.txtCodeEla.IntegerValue;
            if (!this.ucCodeAzElaProperty1.chkMahdoodiat.Checked)
            {
                codestart = 0;
                codeend = 0;
            }

            // These keys travel to the report as LstParam, so renaming one changes what the chosen
            // report receives.
            Dictionary<string, object> lst = new Dictionary<string, object>();
            lst.Add("Starte", startdate);
            lst.Add("Ende", enddate);
            lst.Add("CodeStart", codestart);
            lst.Add("CodeEnd", codeend);
            // The list filters go to the report as their CheckedItemsString text, not as ID lists.
            lst.Add("Cycle", this.ucFinance_Cycle_CheckedListBox1.CheckedItemsString);
            lst.Add("Org", this.ucOrganization_CheckedListBox1.CheckedItemsString);
            lst.Add("Vaziat", this.ucCheckedListBox1.CheckedItemsString);
            lst.Add("Type", this.ucCheckedListBox2.CheckedItemsString);
            lst.Add("MarjaAkhz", this.ucCheckedListBox4.CheckedItemsString);
            ReportSettingModelView rpmodel = new ReportSettingModelView { LstParam = lst };
            // The report type, data source name and row type are chosen together by mode.
            // DataSourceName matches the row type's name.
            if (ucRadioButton1.Checked)
            {
                rpmodel.ReportType = ReportType.CombinatorySubsidaryGroup;
                rpmodel.Details = new List<ReportSettingDetailModelView>
                {
                    new ReportSettingDetailModelView
                    {
                        // The rows come from the grid through GetDataRows.
                        DataSourceName = "CombinatorySubsidaryGroupView",
                        LstData = this.ucGridJanusProperty2.GetDataRows<CombinatorySubsidaryGroupView>(),
                        StructType = typeof(CombinatorySubsidaryGroupView)
                    }
                };
            }
            else
            {
                rpmodel.ReportType = ReportType.CombinatorySubsidaryTafsili;
                rpmodel.Details = new List<ReportSettingDetailModelView>
                {
                    new ReportSettingDetailModelView
                    {
                        DataSourceName = "CombinatorySubsidaryTafsiliView",
                        LstData = this.ucGridJanusProperty1.GetDataRows<CombinatorySubsidaryTafsiliView>(),
                        StructType = typeof(CombinatorySubsidaryTafsiliView)
                    }
                };
            }

            using FrmSelectReport frmSelectReport = new FrmSelectReport(rpmodel.ReportType, rpmodel);
            // Cancelling report selection ends printing. Otherwise the selected report ID and the
            // same model are passed to the preview, and both dialogs are disposed when the method
            // ends.
            if (frmSelectReport.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                return;
            int rpId = frmSelectReport.SelectedId;
            using FrmReportPreview frmReport = new FrmReportPreview(rpId, rpmodel);
            frmReport.ShowDialog();
        }

        protected override void Dispose(bool disposing)
        {
            // Only the components container is disposed here; child controls go through
            // base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: a filter tab holding two nested table panels, a results tab with both
        /// grids stacked and docked to fill, and a bottom toolbar. The CheckedItemsInt start values
        /// are loaded from the form's resources.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCombinatorySubsidary));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ucOrganization_CheckedListBox1 = new ALSARIA.UserControls.ucOrganization_CheckedListBox();
            this.ucFinance_Cycle_CheckedListBox1 = new ALSARIA.UserControls.ucFinance_Cycle_CheckedListBox();
            this.ucCheckedListBox1 = new ALSARIA.UserControls.ucCheckedListBox();
            this.ucCheckedListBox4 = new ALSARIA.UserControls.ucCheckedListBox();
            this.ucCheckedListBox2 = new ALSARIA.UserControls.ucCheckedListBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.ucTarikhAzElaProperty1 = new ALSARIA.UserControls.ucTarikhAzElaProperty();
            this.ucKarbaranProperty1 = new ALSARIA.UserControls.ucKarbaranProperty();
            this.ucCodeAzElaProperty1 = new ALSARIA.UserControls.ucCodeAzElaProperty();
            this.ucAccountLevels1 = new ALSARIA.Finance.Coding.uc.ucAccountLevels();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ucRadioButton2 = new ALSARIA.Controls.sRadioButton();
            this.ucRadioButton1 = new ALSARIA.Controls.sRadioButton();
            this.tabCustom1 = new ALSARIA.Controls.sTabPage();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.ucGridJanusProperty2 = new ALSARIA.UserControls.ucGridJanusProperty();
            this.ucGridJanusProperty1 = new ALSARIA.UserControls.ucGridJanusProperty();
            this.toolbarProperty1 = new ALSARIA.UserControls.ucToolbarProperty();
            this.ucGroohHesab = new ALSARIA.UserControls.ucCheckedDropdown();
            this.ucCheckedDropdown1 = new ALSARIA.UserControls.ucCheckedDropdown();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabCustom1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 5;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.Controls.Add(this.ucOrganization_CheckedListBox1, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.ucFinance_Cycle_CheckedListBox1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.ucCheckedListBox1, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.ucCheckedListBox4, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.ucCheckedListBox2, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 229F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(770, 492);
            this.tableLayoutPanel1.TabIndex = 3;
            // 
            // ucOrganization_CheckedListBox1
            // 
            this.ucOrganization_CheckedListBox1.Changed = false;
            this.ucOrganization_CheckedListBox1.CheckedItemsInt = ((System.Collections.Generic.List<int>)(resources.GetObject("ucOrganization_CheckedListBox1.CheckedItemsInt")));
            this.ucOrganization_CheckedListBox1.CheckedItemsString = "";
            this.ucOrganization_CheckedListBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucOrganization_CheckedListBox1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucOrganization_CheckedListBox1.Location = new System.Drawing.Point(462, 0);
            this.ucOrganization_CheckedListBox1.Margin = new System.Windows.Forms.Padding(0);
            this.ucOrganization_CheckedListBox1.Name = "ucOrganization_CheckedListBox1";
            this.ucOrganization_CheckedListBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucOrganization_CheckedListBox1.Size = new System.Drawing.Size(154, 200);
            this.ucOrganization_CheckedListBox1.TabIndex = 25;
            this.ucOrganization_CheckedListBox1.Title = "Organization";
            // 
            // ucFinance_Cycle_CheckedListBox1
            // 
            this.ucFinance_Cycle_CheckedListBox1.Changed = false;
            this.ucFinance_Cycle_CheckedListBox1.CheckedItemsInt = ((System.Collections.Generic.List<int>)(resources.GetObject("ucFinance_Cycle_CheckedListBox1.CheckedItemsInt")));
            this.ucFinance_Cycle_CheckedListBox1.CheckedItemsString = "";
            this.ucFinance_Cycle_CheckedListBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucFinance_Cycle_CheckedListBox1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucFinance_Cycle_CheckedListBox1.Location = new System.Drawing.Point(616, 0);
            this.ucFinance_Cycle_CheckedListBox1.Margin = new System.Windows.Forms.Padding(0);
            this.ucFinance_Cycle_CheckedListBox1.Name = "ucFinance_Cycle_CheckedListBox1";
            this.ucFinance_Cycle_CheckedListBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucFinance_Cycle_CheckedListBox1.Size = new System.Drawing.Size(154, 200);
            this.ucFinance_Cycle_CheckedListBox1.TabIndex = 24;
            this.ucFinance_Cycle_CheckedListBox1.Title = "Fiscal period";
            // 
            // ucCheckedListBox1
            // 
            this.ucCheckedListBox1.Changed = false;
            this.ucCheckedListBox1.CheckedItemsInt = ((System.Collections.Generic.List<int>)(resources.GetObject("ucCheckedListBox1.CheckedItemsInt")));
            this.ucCheckedListBox1.CheckedItemsString = "";
            this.ucCheckedListBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucCheckedListBox1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucCheckedListBox1.Location = new System.Drawing.Point(308, 0);
            this.ucCheckedListBox1.Margin = new System.Windows.Forms.Padding(0);
            this.ucCheckedListBox1.Name = "ucCheckedListBox1";
            this.ucCheckedListBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucCheckedListBox1.Size = new System.Drawing.Size(154, 200);
            this.ucCheckedListBox1.TabIndex = 26;
            this.ucCheckedListBox1.Title = "Status";
            // 
            // ucCheckedListBox4
            // 
            this.ucCheckedListBox4.Changed = false;
            this.ucCheckedListBox4.CheckedItemsInt = ((System.Collections.Generic.List<int>)(resources.GetObject("ucCheckedListBox4.CheckedItemsInt")));
            this.ucCheckedListBox4.CheckedItemsString = "";
            this.ucCheckedListBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucCheckedListBox4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucCheckedListBox4.Location = new System.Drawing.Point(0, 0);
            this.ucCheckedListBox4.Margin = new System.Windows.Forms.Padding(0);
            this.ucCheckedListBox4.Name = "ucCheckedListBox4";
            this.ucCheckedListBox4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucCheckedListBox4.Size = new System.Drawing.Size(154, 200);
            this.ucCheckedListBox4.TabIndex = 26;
            this.ucCheckedListBox4.Title = "Reference";
            // 
            // ucCheckedListBox2
            // 
            this.ucCheckedListBox2.Changed = false;
            this.ucCheckedListBox2.CheckedItemsInt = ((System.Collections.Generic.List<int>)(resources.GetObject("ucCheckedListBox2.CheckedItemsInt")));
            this.ucCheckedListBox2.CheckedItemsString = "";
            this.ucCheckedListBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucCheckedListBox2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucCheckedListBox2.Location = new System.Drawing.Point(154, 0);
            this.ucCheckedListBox2.Margin = new System.Windows.Forms.Padding(0);
            this.ucCheckedListBox2.Name = "ucCheckedListBox2";
            this.ucCheckedListBox2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucCheckedListBox2.Size = new System.Drawing.Size(154, 200);
            this.ucCheckedListBox2.TabIndex = 26;
            this.ucCheckedListBox2.Title = "Type";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel1.SetColumnSpan(this.tableLayoutPanel2, 5);
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 355F));
            this.tableLayoutPanel2.Controls.Add(this.ucTarikhAzElaProperty1, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.ucKarbaranProperty1, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.ucCodeAzElaProperty1, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.ucAccountLevels1, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.groupBox1, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.ucGroohHesab, 0, 5);
            this.tableLayoutPanel2.Controls.Add(this.ucCheckedDropdown1, 0, 6);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 203);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 7;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(764, 223);
            this.tableLayoutPanel2.TabIndex = 29;
            // 
            // ucTarikhAzElaProperty1
            // 
            this.ucTarikhAzElaProperty1.Changed = false;
            this.ucTarikhAzElaProperty1.ChkChecked = false;
            this.ucTarikhAzElaProperty1.ChkText = "Date range";
            this.ucTarikhAzElaProperty1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucTarikhAzElaProperty1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucTarikhAzElaProperty1.Location = new System.Drawing.Point(356, 1);
            this.ucTarikhAzElaProperty1.lstColumnsSize = new int[] { 60, 30, 130, 40, 130 };
            this.ucTarikhAzElaProperty1.Margin = new System.Windows.Forms.Padding(1);
            this.ucTarikhAzElaProperty1.Name = "ucTarikhAzElaProperty1";
            this.ucTarikhAzElaProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucTarikhAzElaProperty1.Size = new System.Drawing.Size(407, 30);
            this.ucTarikhAzElaProperty1.TabIndex = 42;
            // 
            // ucKarbaranProperty1
            // 
            this.ucKarbaranProperty1.AddBlankRow = true;
            this.ucKarbaranProperty1.Changed = false;
            this.ucKarbaranProperty1.Dock = System.Windows.Forms.DockStyle.Left;
            this.ucKarbaranProperty1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucKarbaranProperty1.Location = new System.Drawing.Point(370, 67);
            this.ucKarbaranProperty1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucKarbaranProperty1.Name = "ucKarbaranProperty1";
            this.ucKarbaranProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucKarbaranProperty1.SelectedIndex = -1;
            this.ucKarbaranProperty1.SelectedItem = null;
            this.ucKarbaranProperty1.SelectedText = "";
            this.ucKarbaranProperty1.SelectedValue = 0;
            this.ucKarbaranProperty1.Size = new System.Drawing.Size(390, 26);
            this.ucKarbaranProperty1.TabIndex = 30;
            // 
            // ucCodeAzElaProperty1
            // 
            this.ucCodeAzElaProperty1.Changed = false;
            this.ucCodeAzElaProperty1.ChkChecked = false;
            this.ucCodeAzElaProperty1.ChkText = "Voucher number range";
            this.ucCodeAzElaProperty1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucCodeAzElaProperty1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucCodeAzElaProperty1.Location = new System.Drawing.Point(356, 33);
            this.ucCodeAzElaProperty1.lstColumnsSize = new int[] { 60, 30, 130, 40, 130 };
            this.ucCodeAzElaProperty1.Margin = new System.Windows.Forms.Padding(1);
            this.ucCodeAzElaProperty1.Name = "ucCodeAzElaProperty1";
            this.ucCodeAzElaProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucCodeAzElaProperty1.Size = new System.Drawing.Size(407, 30);
            this.ucCodeAzElaProperty1.TabIndex = 30;
            this.ucCodeAzElaProperty1.ValidationChek = ALSARIA.Controls.ValidationStates.NotCheck;
            // 
            // ucAccountLevels1
            // 
            this.ucAccountLevels1.Changed = false;
            this.ucAccountLevels1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucAccountLevels1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucAccountLevels1.Location = new System.Drawing.Point(3, 3);
            this.ucAccountLevels1.lstSelectedKols = null;
            this.ucAccountLevels1.lstSelectedMoins = null;
            this.ucAccountLevels1.lstSelectedtaf1 = null;
            this.ucAccountLevels1.lstSelectedtaf2 = null;
            this.ucAccountLevels1.lstSelectedtaf3 = null;
            this.ucAccountLevels1.lstSelectedtaf4 = null;
            this.ucAccountLevels1.Name = "ucAccountLevels1";
            this.ucAccountLevels1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tableLayoutPanel2.SetRowSpan(this.ucAccountLevels1, 5);
            this.ucAccountLevels1.ShowDescriptionRow = true;
            this.ucAccountLevels1.ShowGrouping = false;
            this.ucAccountLevels1.Size = new System.Drawing.Size(349, 154);
            this.ucAccountLevels1.TabIndex = 27;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.ucRadioButton2);
            this.groupBox1.Controls.Add(this.ucRadioButton1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox1.Location = new System.Drawing.Point(371, 99);
            this.groupBox1.Name = "groupBox1";
            this.tableLayoutPanel2.SetRowSpan(this.groupBox1, 2);
            this.groupBox1.Size = new System.Drawing.Size(390, 58);
            this.groupBox1.TabIndex = 31;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Report type";
            // 
            // ucRadioButton2
            // 
            this.ucRadioButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ucRadioButton2.AutoSize = true;
            this.ucRadioButton2.Checked = true;
            this.ucRadioButton2.Location = new System.Drawing.Point(224, 22);
            this.ucRadioButton2.Name = "ucRadioButton2";
            this.ucRadioButton2.Size = new System.Drawing.Size(141, 20);
            this.ucRadioButton2.TabIndex = 38;
            this.ucRadioButton2.TabStop = true;
            this.ucRadioButton2.Text = "By detail account";
            this.ucRadioButton2.UseVisualStyleBackColor = true;
            this.ucRadioButton2.CheckedChanged += new System.EventHandler(this.ucRadioButton1_CheckedChanged);
            // 
            // ucRadioButton1
            // 
            this.ucRadioButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ucRadioButton1.AutoSize = true;
            this.ucRadioButton1.Location = new System.Drawing.Point(73, 22);
            this.ucRadioButton1.Name = "ucRadioButton1";
            this.ucRadioButton1.Size = new System.Drawing.Size(133, 20);
            this.ucRadioButton1.TabIndex = 38;
            this.ucRadioButton1.Text = "By group";
            this.ucRadioButton1.UseVisualStyleBackColor = true;
            this.ucRadioButton1.CheckedChanged += new System.EventHandler(this.ucRadioButton1_CheckedChanged);
            // 
            // tabCustom1
            // 
            this.tabCustom1.Controls.Add(this.tabPage1);
            this.tabCustom1.Controls.Add(this.tabPage2);
            this.tabCustom1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabCustom1.Location = new System.Drawing.Point(0, 0);
            this.tabCustom1.Name = "tabCustom1";
            this.tabCustom1.RightToLeftLayout = true;
            this.tabCustom1.SelectedIndex = 0;
            this.tabCustom1.Size = new System.Drawing.Size(784, 527);
            this.tabCustom1.TabIndex = 27;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage1.Controls.Add(this.tableLayoutPanel1);
            this.tabPage1.Location = new System.Drawing.Point(4, 25);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(776, 498);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Filters";
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage2.Controls.Add(this.ucGridJanusProperty2);
            this.tabPage2.Controls.Add(this.ucGridJanusProperty1);
            this.tabPage2.Location = new System.Drawing.Point(4, 25);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(776, 498);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Results";
            // 
            // ucGridJanusProperty2
            // 
            this.ucGridJanusProperty2.Changed = false;
            this.ucGridJanusProperty2.DataSource = null;
            this.ucGridJanusProperty2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucGridJanusProperty2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucGridJanusProperty2.Location = new System.Drawing.Point(3, 3);
            this.ucGridJanusProperty2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ucGridJanusProperty2.Name = "ucGridJanusProperty2";
            this.ucGridJanusProperty2.NextControlForSendingFocuse = null;
            this.ucGridJanusProperty2.PrintSettings = null;
            this.ucGridJanusProperty2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucGridJanusProperty2.ShowColumnHeader = true;
            this.ucGridJanusProperty2.ShowFilterBar = true;
            this.ucGridJanusProperty2.ShowGroupBox = true;
            this.ucGridJanusProperty2.ShowGroupTotal = true;
            this.ucGridJanusProperty2.ShowLblSelectAll = false;
            this.ucGridJanusProperty2.ShowRowHeader = true;
            this.ucGridJanusProperty2.ShowToolBar = true;
            this.ucGridJanusProperty2.ShowTotalRow = true;
            this.ucGridJanusProperty2.Size = new System.Drawing.Size(770, 492);
            this.ucGridJanusProperty2.TabIndex = 21;
            this.ucGridJanusProperty2.Visible = false;
            // 
            // ucGridJanusProperty1
            // 
            this.ucGridJanusProperty1.Changed = false;
            this.ucGridJanusProperty1.DataSource = null;
            this.ucGridJanusProperty1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucGridJanusProperty1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucGridJanusProperty1.Location = new System.Drawing.Point(3, 3);
            this.ucGridJanusProperty1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ucGridJanusProperty1.Name = "ucGridJanusProperty1";
            this.ucGridJanusProperty1.NextControlForSendingFocuse = null;
            this.ucGridJanusProperty1.PrintSettings = null;
            this.ucGridJanusProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucGridJanusProperty1.ShowColumnHeader = true;
            this.ucGridJanusProperty1.ShowFilterBar = true;
            this.ucGridJanusProperty1.ShowGroupBox = true;
            this.ucGridJanusProperty1.ShowGroupTotal = true;
            this.ucGridJanusProperty1.ShowLblSelectAll = false;
            this.ucGridJanusProperty1.ShowRowHeader = true;
            this.ucGridJanusProperty1.ShowToolBar = true;
            this.ucGridJanusProperty1.ShowTotalRow = true;
            this.ucGridJanusProperty1.Size = new System.Drawing.Size(770, 492);
            this.ucGridJanusProperty1.TabIndex = 20;
            // 
            // toolbarProperty1
            // 
            this.toolbarProperty1.Changed = false;
            this.toolbarProperty1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolbarProperty1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.toolbarProperty1.Location = new System.Drawing.Point(0, 527);
            this.toolbarProperty1.Margin = new System.Windows.Forms.Padding(0);
            this.toolbarProperty1.Name = "toolbarProperty1";
            this.toolbarProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.toolbarProperty1.Size = new System.Drawing.Size(784, 34);
            this.toolbarProperty1.TabIndex = 44;
            // 
            // ucGroohHesab
            // 
            this.ucGroohHesab.Changed = false;
            this.ucGroohHesab.CheckedItemsInt = ((System.Collections.Generic.List<int>)(resources.GetObject("ucGroohHesab.CheckedItemsInt")));
            this.ucGroohHesab.CheckedItemsString = "";
            this.ucGroohHesab.Dock = System.Windows.Forms.DockStyle.Left;
            this.ucGroohHesab.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucGroohHesab.LableText = "Account group";
            this.ucGroohHesab.Location = new System.Drawing.Point(373, 163);
            this.ucGroohHesab.Name = "ucGroohHesab";
            this.ucGroohHesab.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucGroohHesab.Size = new System.Drawing.Size(388, 26);
            this.ucGroohHesab.TabIndex = 43;
            // 
            // ucCheckedDropdown1
            // 
            this.ucCheckedDropdown1.Changed = false;
            this.ucCheckedDropdown1.CheckedItemsInt = ((System.Collections.Generic.List<int>)(resources.GetObject("ucCheckedDropdown1.CheckedItemsInt")));
            this.ucCheckedDropdown1.CheckedItemsString = "";
            this.ucCheckedDropdown1.Dock = System.Windows.Forms.DockStyle.Left;
            this.ucCheckedDropdown1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucCheckedDropdown1.LableText = "Account type";
            this.ucCheckedDropdown1.Location = new System.Drawing.Point(373, 195);
            this.ucCheckedDropdown1.Name = "ucCheckedDropdown1";
            this.ucCheckedDropdown1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucCheckedDropdown1.Size = new System.Drawing.Size(388, 25);
            this.ucCheckedDropdown1.TabIndex = 43;
            // 
            // FrmCombinatorySubsidary
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.tabCustom1);
            this.Controls.Add(this.toolbarProperty1);
            this.Name = "FrmCombinatorySubsidary";
            this.Text = "Combined subsidiary ledger";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmCombinatorySubsidary_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabCustom1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
