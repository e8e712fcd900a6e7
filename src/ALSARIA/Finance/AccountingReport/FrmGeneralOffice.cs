/*
 * Builds a report screen that filters accounting rows and shows them in a grid. The constructor
 * fills five checked lists from one database context and sets up the grid columns. The Display
 * button turns the checked IDs and the optional date and voucher-number ranges into a
 * GeneralOfficeFilter, sends it to ClsGeneralOfficeBll, and binds the sorted result. Print reads
 * its rows back from the grid, so Display must run first. The KeyDown handler sends shortcut keys
 * to the same toolbar buttons.
 */
using ALSARIA.Common_BLL;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using HI.CustomUtility;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Finance.AccountingReport_BLL;
using ALSARIA.Finance.Coding_BLL;
using ALSARIA.ReportGenerator;
using ALSARIA.ReportGenerator_BLL.Models;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Static;
using ALSARIA.UserControls;

namespace ALSARIA.Finance.AccountingReport
{
    public class FrmGeneralOffice : ALSARIA.Controls.frmBaseView
    {
        private IContainer components = null;
        private TableLayoutPanel tableLayoutPanel1;
        private ucOrganization_CheckedListBox ucOrganization_CheckedListBox1;
        private ucFinance_Cycle_CheckedListBox ucFinance_Cycle_CheckedListBox1;
        private ucCheckedListBox ucCheckedVaziat;
        private ucCheckedListBox ucCheckedListBox3;
        private ucCheckedListBox ucCheckedListBox2;
        private TableLayoutPanel tableLayoutPanel2;
        private ucTarikhAzElaProperty ucTarikhAzEla1;
        private ucCodeAzElaProperty ucCodeAzEla1;
        private ucGridJanusProperty ucGridJanus1;
        private ucToolbarProperty ucToolbar1;

        /// <summary>
        /// The toolbar handlers are wired first. All list loading shares one db from GetDb, which
        /// is disposed when the using block ends, so every control that needs it is initialized
        /// inside that block.
        /// </summary>
        public FrmGeneralOffice()
        {
            InitializeComponent();
            List<ToolbarButton> lstButtons = new List<ToolbarButton>();
            lstButtons.Add(new ToolbarButton { Type = ButtonType.Display, Click = btnForooshandeGozareshSaz_Click, Shortcut = "F2" });
            lstButtons.Add(new ToolbarButton { Type = ButtonType.Print, Click = btnPrint_Click, Shortcut = "Ctrl+P" });
            lstButtons.Add(new ToolbarButton { Type = ButtonType.Close, Click = btnCancel_Click, Shortcut = "Esc" });
            ucToolbar1.Init(lstButtons, true, "");

            DomainBll domainbll = new DomainBll(UserStatic.CurrentUser);
            using (var db = GetDb())
            {
                ucFinance_Cycle_CheckedListBox1.Initialize(db);
                ucOrganization_CheckedListBox1.Initialize(db);
                // Each Domain row fetched for this fixed ID becomes an unchecked SearchView with
                // its ID and Title, so the list opens with nothing selected.
                var lst = domainbll.GetByDom_ID(161, db);
                List<SearchView> lstsearch = new List<SearchView>();
                foreach (ALSARIA.Entity.Domain item in lst)
                {
                    lstsearch.Add(new SearchView { ID = item.ID, Selected = false, Title = item.Title });
                }
                // The same three NoeVaziat display titles are passed to each of the three
                // ucCheckedListBox controls.
                ucCheckedVaziat.Initialize(lstsearch, UtilityHi.EnumTitle.GetEntityDisplay(ALSARIA.Enums.NoeVaziat.Ghati), UtilityHi.EnumTitle.GetEntityDisplay(ALSARIA.Enums.NoeVaziat.Movaghat), UtilityHi.EnumTitle.GetEntityDisplay(ALSARIA.Enums.NoeVaziat.GhayrGhabelEtemad));
                // lst is reused for a second fixed domain ID. These items fill ucCheckedListBox2,
                // whose checked IDs later become frm.lstNoe.
                lst = domainbll.GetByDom_ID(157, db);
                List<SearchView> lstsearch2 = new List<SearchView>();
                foreach (ALSARIA.Entity.Domain item in lst)
                {
                    lstsearch2.Add(new SearchView { ID = item.ID, Selected = false, Title = item.Title });
                }
                ucCheckedListBox2.Initialize(lstsearch2, UtilityHi.EnumTitle.GetEntityDisplay(ALSARIA.Enums.NoeVaziat.Ghati), UtilityHi.EnumTitle.GetEntityDisplay(ALSARIA.Enums.NoeVaziat.Movaghat), UtilityHi.EnumTitle.GetEntityDisplay(ALSARIA.Enums.NoeVaziat.GhayrGhabelEtemad));
                KolBll kolbll = new KolBll(UserStatic.CurrentUser);
                // The account items from KolBll fill ucCheckedListBox3, whose checked IDs later
                // become frm.lstKols.
                var lstkol = kolbll.GetAll(false, db);
                List<SearchView> lstsearchkol = new List<SearchView>();
                foreach (ALSARIA.Entity.AccountItem item in lstkol)
                {
                    lstsearchkol.Add(new SearchView { ID = item.ID, Selected = false, Title = item.Title });
                }
                ucCheckedListBox3.Initialize(lstsearchkol, UtilityHi.EnumTitle.GetEntityDisplay(ALSARIA.Enums.NoeVaziat.Ghati), UtilityHi.EnumTitle.GetEntityDisplay(ALSARIA.Enums.NoeVaziat.Movaghat), UtilityHi.EnumTitle.GetEntityDisplay(ALSARIA.Enums.NoeVaziat.GhayrGhabelEtemad));
            }
            // Each NameEnglishCol names the row property shown in that column, and NameFarsiCol is
            // its header. Only the four amount columns have SumCol set.
            List<IntializeGrid> Columns = new List<IntializeGrid>();
            Columns.Add(new IntializeGrid { NameEnglishCol = "Ai_Id1", NameFarsiCol = "کد تفصیل" });
            Columns.Add(new IntializeGrid { NameEnglishCol = "Ai_Title1", NameFarsiCol = "عنوان تفصیل" });
            Columns.Add(new IntializeGrid { NameEnglishCol = "Ai_Id3", NameFarsiCol = "درجه تفصیل 2" });
            Columns.Add(new IntializeGrid { NameEnglishCol = "Tafsili2", NameFarsiCol = "عنوان تفصیل 2" });
            Columns.Add(new IntializeGrid { NameEnglishCol = "Vou_Code", NameFarsiCol = "شماره سند" });
            Columns.Add(new IntializeGrid { NameEnglishCol = "Debit", NameFarsiCol = "بدهکار", SumCol = true });
            Columns.Add(new IntializeGrid { NameEnglishCol = "Credit", NameFarsiCol = "بستانکار", SumCol = true });
            Columns.Add(new IntializeGrid { NameEnglishCol = "RemindDebit", NameFarsiCol = "مانده بدهکار", SumCol = true });
            Columns.Add(new IntializeGrid { NameEnglishCol = "RemindCredit", NameFarsiCol = "مانده بستانکار", SumCol = true });
            // The loop overwrites Width on all nine columns, so every column starts at 100
            // regardless of any width set above.
            foreach (var item in Columns)
            {
                item.Width = 100;
            }
            ucGridJanus1.Initialize(Columns);
        }
        private void btnForooshandeGozareshSaz_Click(object sender, EventArgs e)
        {
            ClsGeneralOfficeBll ClsGeneralOfficeBll = new ClsGeneralOfficeBll(UserStatic.CurrentUser);
            ALSARIA.EntityView.GeneralOfficeFilter frm = new ALSARIA.EntityView.GeneralOfficeFilter();
            // The checked IDs go into the filter as they are, even an empty list; nothing here
            // rejects an empty selection.
            frm.lstFc = ucFinance_Cycle_CheckedListBox1.CheckedItemsInt;
            frm.lstOrg = ucOrganization_CheckedListBox1.CheckedItemsInt;
            frm.lstNoe = ucCheckedListBox2.CheckedItemsInt;
            frm.lstVaziat = ucCheckedVaziat.CheckedItemsInt;
            frm.lstKols = ucCheckedListBox3.CheckedItemsInt;

            // The range values are copied only when the checkbox is ticked. Otherwise DateTimeFrom
            // and DateTimeTo keep their defaults, and IsFilterDateTime records that no range was
            // chosen.
            frm.IsFilterDateTime = ucTarikhAzEla1.chkMahdoodiat.Checked;
            if (ucTarikhAzEla1.chkMahdoodiat.Checked)
            {
                frm.DateTimeFrom = ucTarikhAzEla1.dtTarikhAz.GetIntegerDate();
                frm.DateTimeTo = ucTarikhAzEla1.dtTarikhEla.GetIntegerDate();
            }
            frm.IsFilterVouCode = ucCodeAzEla1.chkMahdoodiat.Checked;
            if (ucCodeAzEla1.chkMahdoodiat.Checked)
            {
                frm.VouCodeFrom = ucCodeAzEla1.txtCodeAz.IntegerValue;
                frm.VouCodeTo = ucCodeAzEla1.txtCodeEla.IntegerValue;
            }
            using (var db = GetDb())
            {
                var lst = ClsGeneralOfficeBll.GetList(frm, db);
                // A null result means the BLL call failed. Its LastOperationResult is shown, and
                // the grid keeps whatever rows it already had.
                if (lst == null)
                {
                    OkErrorMessage.ShowMessage(ClsGeneralOfficeBll.LastOperationResult); return;
                }
                // Rows are ordered by Ai_Id1 and then by Tarikh. ToList runs this ordering while
                // still inside the using block, before db is disposed.
                ucGridJanus1.DataSource = lst.OrderBy(q => q.Ai_Id1).ThenBy(q => q.Tarikh).ToList();
            }
        }
        /// <summary>
        /// Print works from the rows currently in the grid, not from a new query. If the filters
        /// are changed without pressing Display again, the printed rows are the earlier result.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Only a null DataSource is blocked. An empty result from Display still goes on to
            // report selection.
            if (ucGridJanus1.DataSource == null)
            {
                OkErrorMessage.ShowMessage("لطفاً اطلاعات مورد نظر را ایجاد نمایید");
                return;
            }

            int TarikhAz = ucTarikhAzEla1.dtTarikhAz.GetIntegerDate();
            int TarikhEla = ucTarikhAzEla1.dtTarikhEla.GetIntegerDate();
            // With the date checkbox off, both parameters become 0 whatever the pickers show. For
            // example, with the box unticked and dates picked in both pickers, the report receives
            // TarikhAz=0 and TarikhEla=0.
            if (!ucTarikhAzEla1.chkMahdoodiat.Checked)
            {
                TarikhAz = 0;
                TarikhEla = 0;
            }
            var dataFilter = new Dictionary<string, object>();
            dataFilter.Add("TarikhAz", TarikhAz);
            dataFilter.Add("TarikhEla", TarikhEla);
            // Cycle and Org are passed as CheckedItemsString, while the Display path used the
            // integer lists.
            dataFilter.Add("Cycle", ucFinance_Cycle_CheckedListBox1.CheckedItemsString);
            dataFilter.Add("Org", ucOrganization_CheckedListBox1.CheckedItemsString);

            var lstData = ucGridJanus1.GetDataRows<ALSARIA.EntityView.GeneralOfficeView>();
            // There is a single detail named "DataSource", whose StructType tells the report forms
            // that lstData holds GeneralOfficeView rows.
            var lstReportSettingModelView = new ReportSettingModelView
            {

                LstParam = dataFilter,
                ReportType = Enums.ReportType.ReportSazFormGeneralOffice,

                Details = new List<ReportSettingDetailModelView> { new ReportSettingDetailModelView{ DataSourceName = "DataSource",LstData = lstData,StructType = typeof(ALSARIA.EntityView.GeneralOfficeView)} }
            };
            // The user picks a report for ReportSazFormGeneralOffice. Any result other than OK
            // ends the method without a preview. Both dialogs are declared with using var, so they
            // are disposed when the method returns.
            using var frm = (new FrmSelectReport(lstReportSettingModelView.ReportType, lstReportSettingModelView));
            if (frm.ShowDialog() != DialogResult.OK)
                return;


            int selectedId = frm.SelectedId;

            // The preview gets the chosen report ID and the same settings object that was given to
            // the selection dialog.
            using var frm2 = new FrmReportPreview(selectedId, lstReportSettingModelView);
            frm2.ShowDialog();
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            Close();
        }
        /// <summary>
        /// F2, Ctrl+P and Esc call PerformClick on the toolbar buttons, so the same handlers run as
        /// for a mouse click.
        /// </summary>
        private void FrmGeneralOffice_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                (ucToolbar1.Button(ButtonType.Display)).PerformClick();
            }
            else if (e.KeyCode == Keys.P && e.Control == true)
            {
                (ucToolbar1.Button(ButtonType.Print)).PerformClick();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                (ucToolbar1.Button(ButtonType.Close)).PerformClick();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout of the outer table, which has five equal columns. Row 0 is 200 pixels tall and
        /// holds the five checked lists. Row 1 is 37 pixels and holds the date and voucher-number
        /// range controls, spanning all columns. Row 2 takes the remaining height for the grid. The
        /// toolbar is docked along the bottom of the form.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmGeneralOffice));
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.ucGridJanus1 = new ucGridJanusProperty();
            this.ucOrganization_CheckedListBox1 = new ucOrganization_CheckedListBox();
            this.ucFinance_Cycle_CheckedListBox1 = new ucFinance_Cycle_CheckedListBox();
            this.ucCheckedVaziat = new ucCheckedListBox();
            this.ucCheckedListBox3 = new ucCheckedListBox();
            this.ucCheckedListBox2 = new ucCheckedListBox();
            this.tableLayoutPanel2 = new TableLayoutPanel();
            this.ucTarikhAzEla1 = new ucTarikhAzElaProperty();
            this.ucCodeAzEla1 = new ucCodeAzElaProperty();
            this.ucToolbar1 = new ucToolbarProperty();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 5;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            this.tableLayoutPanel1.Controls.Add(this.ucGridJanus1, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.ucOrganization_CheckedListBox1, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.ucFinance_Cycle_CheckedListBox1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.ucCheckedVaziat, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.ucCheckedListBox3, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.ucCheckedListBox2, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 1);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 200F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 37F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new Size(784, 527);
            this.tableLayoutPanel1.TabIndex = 28;
            // 
            // ucGridJanus1
            // 
            this.ucGridJanus1.Changed = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucGridJanus1, 5);
            this.ucGridJanus1.DataSource = null;
            this.ucGridJanus1.Dock = DockStyle.Fill;
            this.ucGridJanus1.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point);
            this.ucGridJanus1.Location = new Point(3, 239);
            this.ucGridJanus1.Margin = new Padding(3, 2, 3, 2);
            this.ucGridJanus1.Name = "ucGridJanus1";
            this.ucGridJanus1.NextControlForSendingFocuse = null;
            this.ucGridJanus1.PrintSettings = null;
            this.ucGridJanus1.RightToLeft = RightToLeft.Yes;
            this.ucGridJanus1.ShowColumnHeader = true;
            this.ucGridJanus1.ShowFilterBar = true;
            this.ucGridJanus1.ShowGroupBox = true;
            this.ucGridJanus1.ShowGroupTotal = true;
            this.ucGridJanus1.ShowLblSelectAll = false;
            this.ucGridJanus1.ShowRowHeader = true;
            this.ucGridJanus1.ShowToolBar = true;
            this.ucGridJanus1.ShowTotalRow = true;
            this.ucGridJanus1.Size = new Size(778, 286);
            this.ucGridJanus1.TabIndex = 30;
            // 
            // ucOrganization_CheckedListBox1
            // 
            this.ucOrganization_CheckedListBox1.Changed = false;
            this.ucOrganization_CheckedListBox1.CheckedItemsInt = (List<int>)resources.GetObject("ucOrganization_CheckedListBox1.CheckedItemsInt");
            this.ucOrganization_CheckedListBox1.CheckedItemsString = "";
            this.ucOrganization_CheckedListBox1.Dock = DockStyle.Fill;
            this.ucOrganization_CheckedListBox1.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point);
            this.ucOrganization_CheckedListBox1.Location = new Point(472, 0);
            this.ucOrganization_CheckedListBox1.Margin = new Padding(0);
            this.ucOrganization_CheckedListBox1.Name = "ucOrganization_CheckedListBox1";
            this.ucOrganization_CheckedListBox1.RightToLeft = RightToLeft.Yes;
            this.ucOrganization_CheckedListBox1.Size = new Size(156, 200);
            this.ucOrganization_CheckedListBox1.TabIndex = 25;
            this.ucOrganization_CheckedListBox1.Title = "سازمان";
            // 
            // ucFinance_Cycle_CheckedListBox1
            // 
            this.ucFinance_Cycle_CheckedListBox1.Changed = false;
            this.ucFinance_Cycle_CheckedListBox1.CheckedItemsInt = (List<int>)resources.GetObject("ucFinance_Cycle_CheckedListBox1.CheckedItemsInt");
            this.ucFinance_Cycle_CheckedListBox1.CheckedItemsString = "";
            this.ucFinance_Cycle_CheckedListBox1.Dock = DockStyle.Fill;
            this.ucFinance_Cycle_CheckedListBox1.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point);
            this.ucFinance_Cycle_CheckedListBox1.Location = new Point(628, 0);
            this.ucFinance_Cycle_CheckedListBox1.Margin = new Padding(0);
            this.ucFinance_Cycle_CheckedListBox1.Name = "ucFinance_Cycle_CheckedListBox1";
            this.ucFinance_Cycle_CheckedListBox1.RightToLeft = RightToLeft.Yes;
            this.ucFinance_Cycle_CheckedListBox1.Size = new Size(156, 200);
            this.ucFinance_Cycle_CheckedListBox1.TabIndex = 24;
            this.ucFinance_Cycle_CheckedListBox1.Title = "دوره مالی";
            // 
            // ucCheckedVaziat
            // 
            this.ucCheckedVaziat.Changed = false;
            this.ucCheckedVaziat.CheckedItemsInt = (List<int>)resources.GetObject("ucCheckedVaziat.CheckedItemsInt");
            this.ucCheckedVaziat.CheckedItemsString = "";
            this.ucCheckedVaziat.Dock = DockStyle.Fill;
            this.ucCheckedVaziat.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point);
            this.ucCheckedVaziat.Location = new Point(316, 0);
            this.ucCheckedVaziat.Margin = new Padding(0);
            this.ucCheckedVaziat.Name = "ucCheckedVaziat";
            this.ucCheckedVaziat.RightToLeft = RightToLeft.Yes;
            this.ucCheckedVaziat.Size = new Size(156, 200);
            this.ucCheckedVaziat.TabIndex = 26;
            this.ucCheckedVaziat.Title = "وضعیت";
            // 
            // ucCheckedListBox3
            // 
            this.ucCheckedListBox3.Changed = false;
            this.ucCheckedListBox3.CheckedItemsInt = (List<int>)resources.GetObject("ucCheckedListBox3.CheckedItemsInt");
            this.ucCheckedListBox3.CheckedItemsString = "";
            this.ucCheckedListBox3.Dock = DockStyle.Fill;
            this.ucCheckedListBox3.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point);
            this.ucCheckedListBox3.Location = new Point(0, 0);
            this.ucCheckedListBox3.Margin = new Padding(0);
            this.ucCheckedListBox3.Name = "ucCheckedListBox3";
            this.ucCheckedListBox3.RightToLeft = RightToLeft.Yes;
            this.ucCheckedListBox3.Size = new Size(160, 200);
            this.ucCheckedListBox3.TabIndex = 26;
            this.ucCheckedListBox3.Title = "حساب کل";
            // 
            // ucCheckedListBox2
            // 
            this.ucCheckedListBox2.Changed = false;
            this.ucCheckedListBox2.CheckedItemsInt = (List<int>)resources.GetObject("ucCheckedListBox2.CheckedItemsInt");
            this.ucCheckedListBox2.CheckedItemsString = "";
            this.ucCheckedListBox2.Dock = DockStyle.Fill;
            this.ucCheckedListBox2.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point);
            this.ucCheckedListBox2.Location = new Point(160, 0);
            this.ucCheckedListBox2.Margin = new Padding(0);
            this.ucCheckedListBox2.Name = "ucCheckedListBox2";
            this.ucCheckedListBox2.RightToLeft = RightToLeft.Yes;
            this.ucCheckedListBox2.Size = new Size(156, 200);
            this.ucCheckedListBox2.TabIndex = 26;
            this.ucCheckedListBox2.Title = "نوع سند";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel1.SetColumnSpan(this.tableLayoutPanel2, 5);
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 355F));
            this.tableLayoutPanel2.Controls.Add(this.ucTarikhAzEla1, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.ucCodeAzEla1, 1, 0);
            this.tableLayoutPanel2.Dock = DockStyle.Fill;
            this.tableLayoutPanel2.Location = new Point(3, 203);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 31F));
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Size = new Size(778, 31);
            this.tableLayoutPanel2.TabIndex = 29;
            // 
            // ucTarikhAzEla1
            // 
            this.ucTarikhAzEla1.Changed = false;
            this.ucTarikhAzEla1.ChkChecked = false;
            this.ucTarikhAzEla1.ChkText = "تاریخ";
            this.ucTarikhAzEla1.Dock = DockStyle.Fill;
            this.ucTarikhAzEla1.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point);
            this.ucTarikhAzEla1.Location = new Point(356, 1);
            this.ucTarikhAzEla1.lstColumnsSize = new int[] { 60, 30, 130, 40, 130 };
            this.ucTarikhAzEla1.Margin = new Padding(1);
            this.ucTarikhAzEla1.Name = "ucTarikhAzEla1";
            this.ucTarikhAzEla1.RightToLeft = RightToLeft.Yes;
            this.ucTarikhAzEla1.Size = new Size(421, 29);
            this.ucTarikhAzEla1.TabIndex = 42;
            // 
            // ucCodeAzEla1
            // 
            this.ucCodeAzEla1.Changed = false;
            this.ucCodeAzEla1.ChkChecked = false;
            this.ucCodeAzEla1.ChkText = "شماره سند";
            this.ucCodeAzEla1.Dock = DockStyle.Fill;
            this.ucCodeAzEla1.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point);
            this.ucCodeAzEla1.Location = new Point(1, 1);
            this.ucCodeAzEla1.lstColumnsSize = new int[] { 60, 30, 130, 40, 130 };
            this.ucCodeAzEla1.Margin = new Padding(1);
            this.ucCodeAzEla1.Name = "ucCodeAzEla1";
            this.ucCodeAzEla1.RightToLeft = RightToLeft.Yes;
            this.ucCodeAzEla1.Size = new Size(353, 29);
            this.ucCodeAzEla1.TabIndex = 30;
            this.ucCodeAzEla1.ValidationChek = ValidationStates.NoCheck;
            // 
            // ucToolbar1
            // 
            this.ucToolbar1.Changed = false;
            this.ucToolbar1.Dock = DockStyle.Bottom;
            this.ucToolbar1.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point);
            this.ucToolbar1.Location = new Point(0, 527);
            this.ucToolbar1.Margin = new Padding(0);
            this.ucToolbar1.Name = "ucToolbar1";
            this.ucToolbar1.RightToLeft = RightToLeft.Yes;
            this.ucToolbar1.Size = new Size(784, 34);
            this.ucToolbar1.TabIndex = 46;
            // 
            // FrmGeneralOffice
            // 
            this.AutoScaleDimensions = new SizeF(7F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(784, 561);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.ucToolbar1);
            this.Name = "FrmGeneralOffice";
            this.Text = "دفتر کل";
            this.KeyDown += new KeyEventHandler(this.FrmGeneralOffice_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
