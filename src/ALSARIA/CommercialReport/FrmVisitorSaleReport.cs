/*
 * Shows a per-salesperson sales report in a grid and lets the user print it through a chosen
 * template. The constructor wires the toolbar and grid. btnSearch_Click checks the filters and
 * copies them into fields. RefreshDG then starts LoadData on a background thread. LoadData fills
 * lstReport through VisitorSaleReportBll and marshals BindGrid back to the UI thread. The Search
 * toolbar button's Enabled flag is the only busy guard between these steps. PrintReport hands the
 * current lstReport and the filter values to the report selector and the preview window.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Entity;
using ALSARIA.Utility;
using ALSARIA.UserControls;
using ALSARIA.Enums;
using ALSARIA.Static;
using ALSARIA.ReportGenerator_BLL.Models;
using ALSARIA.CommercialReport_BLL;
using ALSARIA.CommercialReport_BLL.Models;
using System.Threading;
using System.ComponentModel;
using System.Drawing;

namespace ALSARIA.CommercialReport
{
    public class FrmVisitorSaleReport : frmBaseView
    {
        /// <summary>
        /// Rows from the latest load. LoadData replaces the whole list on the worker thread, and
        /// BindGrid and PrintReport read it on the UI thread.
        /// </summary>
        private System.Collections.Generic.List<ALSARIA.CommercialReport_BLL.Models.VisitorSaleReportView> lstReport = new System.Collections.Generic.List<ALSARIA.CommercialReport_BLL.Models.VisitorSaleReportView>();
        /// <summary>
        /// Thread of the most recent load, kept so FormClosed can interrupt it if it is still
        /// running.
        /// </summary>
        private System.Threading.Thread loadThread = null;
        /// <summary>
        /// A print asked for while a load runs; BindGrid prints once the rows are there.
        /// </summary>
        private bool printAfterLoad = false;
        /// <summary>
        /// These filter fields are a snapshot taken by btnSearch_Click before the thread starts, so
        /// LoadData never reads the controls. 0 marks a filter that was left unset when the values
        /// are passed to GetAll.
        /// </summary>
        private int financeCycleId = 0;
        private int organizationId = 0;
        private int fromDate = 0;
        private int toDate = 0;
        private int kalaId = 0;
        private int groohKalaId = 0;
        private long tafsiliId = 0;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox grpFilter;
        private System.Windows.Forms.TableLayoutPanel tlpFilter;
        private System.Windows.Forms.TableLayoutPanel tlpDate;
        private System.Windows.Forms.Label lblDateRange;
        private ALSARIA.Controls.sCheckBox chkDate;
        private ALSARIA.UserControls.ucDate dtFrom;
        private ALSARIA.UserControls.ucDate dtTo;
        private ALSARIA.Controls.sCheckBox chkKala;
        private ALSARIA.Controls.sCheckBox chkGroohKala;
        private System.Windows.Forms.TableLayoutPanel tlpTitle;
        private System.Windows.Forms.Label lblTitle;
        private ALSARIA.Controls.sButton btnShow;
        private ALSARIA.UserControls.ucTafsiliProperty ucTafsili;
        private ALSARIA.UserControls.ucKalaProperty ucKala;
        private ALSARIA.UserControls.ucGroohKalaProperty ucGroohKala;
        private ALSARIA.UserControls.ucGridJanusProperty ucGrid;
        private ALSARIA.UserControls.ucFinance_CycleProperty ucFinanceCycle;
        private ALSARIA.UserControls.ucOrganizationProperty ucOrganization;
        private ALSARIA.UserControls.ucToolbarProperty ucToolbar;
        /// <summary>
        /// Registers Search (F2), Print (F7) and Exit (F12) on the toolbar. Grid columns and
        /// grouping come from two separate VisitorSaleReportBll instances built for the current
        /// user, and the fiscal-year and organization combos are filled before the form is shown.
        /// </summary>
        public FrmVisitorSaleReport()
        {
            InitializeComponent();
            System.Collections.Generic.List<ALSARIA.UserControls.ToolbarButton> lstButton = new System.Collections.Generic.List<ALSARIA.UserControls.ToolbarButton>();
            lstButton.Add(new ALSARIA.UserControls.ToolbarButton() { Type = ALSARIA.UserControls.ButtonType.Search, Shortcut = System.Windows.Forms.Keys.F2, Click = btnSearch_Click });
            lstButton.Add(new ALSARIA.UserControls.ToolbarButton() { Type = ALSARIA.UserControls.ButtonType.Print, Shortcut = System.Windows.Forms.Keys.F7, Click = btnPrint_Click });
            lstButton.Add(new ALSARIA.UserControls.ToolbarButton() { Type = ALSARIA.UserControls.ButtonType.Exit, Shortcut = System.Windows.Forms.Keys.F12, Click = btnExit_Click });
            this.ucToolbar.Init(lstButton, true, "");
            this.lstReport = new System.Collections.Generic.List<ALSARIA.CommercialReport_BLL.Models.VisitorSaleReportView>();
            this.ucGrid.DG.SelectionChanged += new System.EventHandler(DG_SelectionChanged);
            this.ucGrid.Initialize(new ALSARIA.CommercialReport_BLL.VisitorSaleReportBll(this.CurrentUser).InitGrid(), new ALSARIA.CommercialReport_BLL.VisitorSaleReportBll(this.CurrentUser).InitGroup());
            this.ucFinanceCycle.Initialize();
            this.ucOrganization.Initialize();
        }
        /// <summary>
        /// F2 and Ctrl+P go through the toolbar buttons, so the same handlers and checks run as for
        /// a mouse click. F6 and F7 open the lookup of the account and product pickers.
        /// </summary>
        private void FrmVisitorSaleReport_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case System.Windows.Forms.Keys.F2:
                    this.ucToolbar.Button(ALSARIA.UserControls.ButtonType.Search).PerformClick();
                    break;
                case System.Windows.Forms.Keys.F6:
                    this.ucTafsili.btnSearch.PerformClick();
                    break;
                case System.Windows.Forms.Keys.F7:
                    this.ucKala.btnSearch.PerformClick();
                    break;
                case System.Windows.Forms.Keys.Escape:
                    this.Close();
                    break;
                case System.Windows.Forms.Keys.P:
                    if (e.Control)
                    {
                        this.ucToolbar.Button(ALSARIA.UserControls.ButtonType.Print).PerformClick();
                    }
                    break;
            }
        }
        /// <summary>
        /// Both date pickers are enabled or disabled together, so the range is either fully
        /// editable or ignored. The designer starts them disabled.
        /// </summary>
        private void chkDate_CheckedChanged(object sender, System.EventArgs e)
        {
            this.dtFrom.Enabled = this.dtTo.Enabled = this.chkDate.Checked;
            if (this.chkDate.Checked)
            {
                this.dtFrom.Focus();
            }
        }
        /// <summary>
        /// CheckMahdoodiat is overridden below with an empty body, so loading the form applies no
        /// extra restriction here.
        /// </summary>
        private void FrmVisitorSaleReport_Load(object sender, System.EventArgs e)
        {
            this.CheckMahdoodiat();
        }
        public override void CheckMahdoodiat()
        {
        }
        private void dtDate_Leave(object sender, System.EventArgs e)
        {
        }
        /// <summary>
        /// Runs only on the UI thread through Invoke from LoadData. ToList binds the grid to a
        /// separate copy of lstReport. Re-enabling Search ends the busy state that RefreshDG set.
        /// </summary>
        private void BindGrid()
        {
            this.ucGrid.DataSource = lstReport.ToList();
            this.ucGrid.HideLoading();
            this.ucToolbar.Button(ALSARIA.UserControls.ButtonType.Search).Enabled = true;
            if (this.printAfterLoad)
            {
                this.printAfterLoad = false;
                this.BeginInvoke((ALSARIA.Controls.frmBase.delVoid)delegate () { this.PrintReport(false); });
            }
        }
        /// <summary>
        /// Runs on the background thread. Each call opens its own data context with GetDb, and the
        /// using block disposes it once GetAll returns.
        /// </summary>
        private void LoadData()
        {
            lstReport = new System.Collections.Generic.List<ALSARIA.CommercialReport_BLL.Models.VisitorSaleReportView>();
            ALSARIA.CommercialReport_BLL.VisitorSaleReportBll VisitorSaleReportBllCtrl = new ALSARIA.CommercialReport_BLL.VisitorSaleReportBll(
                ALSARIA.Static.UserStatic.CurrentUser);
            try
            {
                using (ALSARIA.Entity.HesabdariDBDataContext _db = GetDb())
                {
                    lstReport = VisitorSaleReportBllCtrl.GetAll(financeCycleId, organizationId, fromDate, toDate, kalaId, groohKalaId, tafsiliId, _db);
                }
            }
            catch (System.Exception ex)
            {
                // The error box must be shown on the UI thread. The empty catch absorbs an Invoke
                // failure, which happens when the form's handle is already gone.
                try
                {
                    this.Invoke((ALSARIA.Controls.frmBase.delVoid)delegate ()
                       {
                           ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(ex);
                       });
                }
                catch
                {
                }
            }
            // GetAll may return null. After an exception, lstReport is still the empty list set at
            // the start. Either way BindGrid receives a list and Search gets re-enabled.
            if (lstReport == null)
            {
                lstReport = new System.Collections.Generic.List<ALSARIA.CommercialReport_BLL.Models.VisitorSaleReportView>();
            }
            try
            {
                // Binding happens on the grid's thread. A failing Invoke, such as after the form
                // closed, is swallowed so the worker thread ends quietly.
                this.ucGrid.Invoke((ALSARIA.Controls.frmBase.delVoid)BindGrid);
            }
            catch
            {
            }
        }
        /// <summary>
        /// A disabled Search button means a load is in progress, so a second request returns at
        /// once instead of starting a parallel thread. IsBackground stops an unfinished load from
        /// keeping the process alive after the form and app exit.
        /// </summary>
        public override void RefreshDG()
        {
            if (!this.ucToolbar.Button(ALSARIA.UserControls.ButtonType.Search).Enabled)
                return;
            this.ucToolbar.Button(ALSARIA.UserControls.ButtonType.Search).Enabled = false;
            this.ucGrid.ShowLoading();
            this.loadThread = new System.Threading.Thread(LoadData);
            this.loadThread.IsBackground = true;
            this.loadThread.Start();
        }
        /// <summary>
        /// Fiscal year and organization are mandatory: a value that does not convert to a positive
        /// int shows the field's label as an error and focuses its combo. All other filters are
        /// optional and fall back to 0.
        /// </summary>
        private void btnSearch_Click(object sender, System.EventArgs e)
        {
            if (!(ALSARIA.Utility.Types.ToInt(this.ucFinanceCycle.SelectedValue) > 0))
            {
                ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage("سال مالي");
                this.ucFinanceCycle.drp.Focus();
                return;
            }
            if (!(ALSARIA.Utility.Types.ToInt(this.ucOrganization.SelectedValue) > 0))
            {
                ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage("سازمان");
                this.ucOrganization.drp.Focus();
                return;
            }
            this.financeCycleId = ALSARIA.Utility.Types.ToInt(this.ucFinanceCycle.SelectedValue);
            this.organizationId = ALSARIA.Utility.Types.ToInt(this.ucOrganization.SelectedValue);
            // The account filter has no checkbox, so any account picked in ucTafsili always
            // narrows the search.
            if (this.ucTafsili.MyTafsili != null)
            {
                this.tafsiliId = this.ucTafsili.MyTafsili.ID;
            }
            else
            {
                this.tafsiliId = 0;
            }
            // When the date box is checked, fromDate is always read. toDate is read only if
            // dtTo holds a valid date, otherwise it is left unset as 0.
            if (this.chkDate.Checked)
            {
                this.fromDate = this.dtFrom.GetIntegerDate();
                if (this.dtTo.IsValidDate())
                {
                    this.toDate = this.dtTo.GetIntegerDate();
                }
                else
                {
                    this.toDate = 0;
                }
            }
            else
            {
                this.fromDate = 0;
                this.toDate = 0;
            }
            // A filter is used only when its box is checked and an item is picked. For example,
            // checking the product box without choosing a product gives kalaId 0.
            if (this.chkKala.Checked && this.ucKala.MyKala != null)
            {
                this.kalaId = this.ucKala.MyKala.ID;
            }
            else
            {
                this.kalaId = 0;
            }
            if (this.chkGroohKala.Checked && this.ucGroohKala.MyGroohKala != null)
            {
                this.groohKalaId = this.ucGroohKala.MyGroohKala.ID;
            }
            else
            {
                this.groohKalaId = 0;
            }
            this.RefreshDG();
        }
        /// <summary>
        /// Cancel is the dialog result seen by any caller that opened this form with ShowDialog.
        /// </summary>
        private void btnExit_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }
        /// <summary>
        /// Dates and product filters come from the search snapshot fields; other parameters are
        /// read from the controls at print time. The data source is whatever lstReport holds now. If the user cancels the
        /// template selector, nothing is previewed. Otherwise FrmReportPreview renders the chosen
        /// template with the same settings object.
        /// </summary>
        private void PrintReport(bool preview)
        {
            System.Collections.Generic.Dictionary<string, object> lstParam = new System.Collections.Generic.Dictionary<string, object>();
            lstParam.Add("TafsiliID", this.ucTafsili.MyTafsili != null ? this.ucTafsili.MyTafsili.ID : (long)0);
            lstParam.Add("TafsiliCode", this.ucTafsili.MyTafsili != null ? this.ucTafsili.MyTafsili.Code : (long)0);
            lstParam.Add("TafsiliName", this.ucTafsili.MyTafsili != null ? this.ucTafsili.MyTafsili.Title : "");
            lstParam.Add("cmbFinancialYear", ALSARIA.Utility.Types.ToInt(this.ucFinanceCycle.SelectedValue));
            lstParam.Add("FinancialYear", this.ucFinanceCycle.SelectedYear != null ? this.ucFinanceCycle.SelectedYear.Code : 0);
            lstParam.Add("cmbOrganization", ALSARIA.Utility.Types.ToInt(this.ucOrganization.SelectedValue));
            // The ternary's branches are a string Title and an int, so 0 is cast to object to give
            // them a common type.
            lstParam.Add("cmbOrganizationValue", this.ucOrganization.SelectedOrganization != null ? this.ucOrganization.SelectedOrganization.Title : (object)0);
            lstParam.Add("tpDateStart", this.fromDate);
            lstParam.Add("tpDateEnd", this.toDate);
            // Product and product-group keys are left out entirely, rather than set to 0, when
            // the last search did not filter by the picked item.
            if (this.kalaId != 0 && this.ucKala.MyKala != null && this.ucKala.MyKala.ID == this.kalaId)
            {
                lstParam.Add("txtKalaId", this.ucKala.MyKala.ID);
                lstParam.Add("txtKalaCode", this.ucKala.MyKala.Code);
                lstParam.Add("txtKalaName", this.ucKala.MyKala.Name);
            }
            if (this.groohKalaId != 0 && this.ucGroohKala.MyGroohKala != null && this.ucGroohKala.MyGroohKala.ID == this.groohKalaId)
            {
                lstParam.Add("txtGroohKalaId", this.ucGroohKala.MyGroohKala.ID);
                lstParam.Add("txtGroohKalaCode", this.ucGroohKala.MyGroohKala.Code);
                lstParam.Add("txtGroohKalaName", this.ucGroohKala.MyGroohKala.Name);
            }
            ALSARIA.ReportGenerator_BLL.Models.ReportSettingModelView reportSettingModelView = new ALSARIA.ReportGenerator_BLL.Models.ReportSettingModelView()
            {
                Details = new System.Collections.Generic.List<ALSARIA.ReportGenerator_BLL.Models.ReportSettingDetailModelView>()
            {
                new ALSARIA.ReportGenerator_BLL.Models.ReportSettingDetailModelView()
                {
                    StructType = typeof(ALSARIA.CommercialReport_BLL.Models.VisitorSaleReportView),
                    DataSourceName ="VisitorSaleReport",
                    LstData =this.lstReport
                }
            },
                LstParam = lstParam,
                ReportType = ALSARIA.Enums.ReportType.ReportWithThreeParameter
            };
            ALSARIA.ReportGenerator.FrmSelectReport frmSelectReport = new ALSARIA.ReportGenerator.FrmSelectReport(ALSARIA.Enums.ReportType.ReportWithThreeParameter, reportSettingModelView);
            if (frmSelectReport.ShowDialog() != System.Windows.Forms.DialogResult.OK)
            {
                return;
            }
            int Id = frmSelectReport.SelectedId;
            ReportGenerator.FrmReportPreview frm = new ALSARIA.ReportGenerator.FrmReportPreview(Id, reportSettingModelView);
            frm.ShowDialog();
        }
        /// <summary>
        /// A grid that was never bound triggers a search first. That search only starts a
        /// background load, so printing waits until BindGrid has the rows, as does a print asked
        /// for while a load runs.
        /// </summary>
        private void btnPrint_Click(object sender, System.EventArgs e)
        {
            if (this.ucGrid.DataSource == null)
            {
                this.ucToolbar.Button(ALSARIA.UserControls.ButtonType.Search).PerformClick();
            }
            if (!this.ucToolbar.Button(ALSARIA.UserControls.ButtonType.Search).Enabled)
            {
                this.printAfterLoad = true;
                return;
            }
            this.PrintReport(false);
        }
        /// <summary>
        /// Enables the product picker only while its box is checked, and moves focus to its code
        /// box when checked.
        /// </summary>
        private void chkKala_CheckedChanged(object sender, System.EventArgs e)
        {
            this.ucKala.Enabled = this.chkKala.Checked;
            if (this.chkKala.Checked)
            {
                this.ucKala.txtCode.Focus();
            }
        }
        private void DG_SelectionChanged(object sender, System.EventArgs e)
        {
        }
        /// <summary>
        /// Interrupts a load that is still running, then drops the list and the grid binding.
        /// GetAll may still be running at this point. GC.GetTotalMemory(true) forces a full
        /// collection before returning.
        /// </summary>
        private void FrmVisitorSaleReport_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            if (this.loadThread != null && this.loadThread.IsAlive)
            {
                try
                {
                    this.loadThread.Interrupt();
                }
                catch
                {
                }
            }
            lstReport = null;
            this.ucGrid.DataSource = null;
            GC.GetTotalMemory(true);
            GC.GetTotalMemory(true);
        }
        /// <summary>
        /// Same pattern as the product box, for the product-group picker.
        /// </summary>
        private void chkGroohKala_CheckedChanged(object sender, System.EventArgs e)
        {
            this.ucGroohKala.Enabled = this.chkGroohKala.Checked;
            if (this.chkGroohKala.Checked)
            {
                this.ucGroohKala.txtCode.Focus();
            }
        }
        /// <summary>
        /// Disposes the designer's component container, if one was created, before the base form
        /// cleans up its controls.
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
        /// Builds the layout. Fiscal year, organization and account span the two left columns of
        /// tlpFilter. The date range, product and product group sit in column 4, each with its
        /// checkbox in column 3. The date pickers and the product and group pickers start disabled
        /// until their boxes are checked. FormClosed, Load and KeyDown are hooked up at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmVisitorSaleReport));
            this.grpFilter = new System.Windows.Forms.GroupBox();
            this.tlpFilter = new System.Windows.Forms.TableLayoutPanel();
            this.ucOrganization = new ALSARIA.UserControls.ucOrganizationProperty();
            this.ucFinanceCycle = new ALSARIA.UserControls.ucFinance_CycleProperty();
            this.ucTafsili = new ALSARIA.UserControls.ucTafsiliProperty();
            this.tlpDate = new System.Windows.Forms.TableLayoutPanel();
            this.lblDateRange = new System.Windows.Forms.Label();
            this.dtFrom = new ALSARIA.UserControls.ucDate();
            this.dtTo = new ALSARIA.UserControls.ucDate();
            this.chkDate = new ALSARIA.Controls.sCheckBox();
            this.chkKala = new ALSARIA.Controls.sCheckBox();
            this.ucKala = new ALSARIA.UserControls.ucKalaProperty();
            this.ucGroohKala = new ALSARIA.UserControls.ucGroohKalaProperty();
            this.chkGroohKala = new ALSARIA.Controls.sCheckBox();
            this.tlpTitle = new System.Windows.Forms.TableLayoutPanel();
            this.lblTitle = new System.Windows.Forms.Label();
            this.btnShow = new ALSARIA.Controls.sButton();
            this.ucGrid = new ALSARIA.UserControls.ucGridJanusProperty();
            this.ucToolbar = new ALSARIA.UserControls.ucToolbarProperty();
            this.grpFilter.SuspendLayout();
            this.tlpFilter.SuspendLayout();
            this.tlpDate.SuspendLayout();
            this.tlpTitle.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpFilter
            // 
            this.grpFilter.Controls.Add(this.tlpFilter);
            this.grpFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpFilter.Location = new System.Drawing.Point(0, 0);
            this.grpFilter.Name = "QvyndpgWod";
            this.grpFilter.Size = new System.Drawing.Size(844, 123);
            this.grpFilter.TabIndex = 1;
            this.grpFilter.TabStop = false;
            this.grpFilter.Text = "شرح گزارش";
            // 
            // tlpFilter
            // 
            this.tlpFilter.ColumnCount = 5;
            this.tlpFilter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpFilter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 280F));
            this.tlpFilter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpFilter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpFilter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 350F));
            this.tlpFilter.Controls.Add(this.ucOrganization, 0, 1);
            this.tlpFilter.Controls.Add(this.ucFinanceCycle, 0, 0);
            this.tlpFilter.Controls.Add(this.ucTafsili, 0, 2);
            this.tlpFilter.Controls.Add(this.tlpDate, 4, 0);
            this.tlpFilter.Controls.Add(this.chkDate, 3, 0);
            this.tlpFilter.Controls.Add(this.chkKala, 3, 1);
            this.tlpFilter.Controls.Add(this.ucKala, 4, 1);
            this.tlpFilter.Controls.Add(this.ucGroohKala, 4, 2);
            this.tlpFilter.Controls.Add(this.chkGroohKala, 3, 2);
            this.tlpFilter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpFilter.Location = new System.Drawing.Point(3, 19);
            this.tlpFilter.Name = "KoLlcLqmI7";
            this.tlpFilter.RowCount = 4;
            this.tlpFilter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpFilter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpFilter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpFilter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpFilter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpFilter.Size = new System.Drawing.Size(838, 101);
            this.tlpFilter.TabIndex = 0;
            // 
            // ucOrganization
            // 
            this.ucOrganization.AddBlankRow = true;
            this.ucOrganization.Changed = false;
            this.tlpFilter.SetColumnSpan(this.ucOrganization, 2);
            this.ucOrganization.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucOrganization.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucOrganization.LableText = "سازمان";
            this.ucOrganization.Location = new System.Drawing.Point(462, 35);
            this.ucOrganization.lstColumnsSize = new int[] {
        100};
            this.ucOrganization.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucOrganization.Name = "JVLcTWyUeY";
            this.ucOrganization.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucOrganization.SelectedOrganization = null;
            this.ucOrganization.SelectedValue = null;
            this.ucOrganization.Size = new System.Drawing.Size(372, 26);
            this.ucOrganization.TabIndex = 62;
            // 
            // ucFinanceCycle
            // 
            this.ucFinanceCycle.AddBlankRow = false;
            this.ucFinanceCycle.Changed = false;
            this.tlpFilter.SetColumnSpan(this.ucFinanceCycle, 2);
            this.ucFinanceCycle.DisplayMember = "";
            this.ucFinanceCycle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucFinanceCycle.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucFinanceCycle.LableText = "سال مالي";
            this.ucFinanceCycle.Location = new System.Drawing.Point(462, 3);
            this.ucFinanceCycle.lstColumnsSize = new int[] {
        100};
            this.ucFinanceCycle.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucFinanceCycle.Name = "ySmkcoXEKb";
            this.ucFinanceCycle.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucFinanceCycle.SelectedValue = null;
            this.ucFinanceCycle.SelectedYear = null;
            this.ucFinanceCycle.Size = new System.Drawing.Size(372, 26);
            this.ucFinanceCycle.TabIndex = 61;
            // 
            // ucTafsili
            // 
            this.ucTafsili.btnText = "";
            this.ucTafsili.Changed = false;
            this.ucTafsili.ChangedTafsili = false;
            this.tlpFilter.SetColumnSpan(this.ucTafsili, 2);
            this.ucTafsili.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucTafsili.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucTafsili.LabelText = "کد تفصيلي:";
            this.ucTafsili.lblText = "";
            this.ucTafsili.Location = new System.Drawing.Point(461, 67);
            this.ucTafsili.lstColumnsSize = new int[] {
        100,
        80,
        54};
            this.ucTafsili.MyBankAccount = null;
            this.ucTafsili.MyCompany = null;
            this.ucTafsili.MyCost = null;
            this.ucTafsili.MyPeople = null;
            this.ucTafsili.MySandoogh = null;
            this.ucTafsili.MyService = null;
            this.ucTafsili.MyTafsili = null;
            this.ucTafsili.Name = "PxakS6k97s";
            this.ucTafsili.NoeHesabPeriod = ALSARIA.Enums.NoeHesab.None;
            this.ucTafsili.NoeHesabTafsili = ALSARIA.Enums.NoeHesab.None;
            this.ucTafsili.NoeHesabTafsiliList = ((System.Collections.Generic.List<ALSARIA.Enums.NoeHesab>)(resources.GetObject("eQmnhkpalg.NoeHesabTafsiliList")));
            this.ucTafsili.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucTafsili.Size = new System.Drawing.Size(374, 26);
            this.ucTafsili.TabIndex = 55;
            this.ucTafsili.txtText = "";
            this.ucTafsili.txtWaterMarkText = "کد";
            // 
            // tlpDate
            // 
            this.tlpDate.ColumnCount = 3;
            this.tlpDate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpDate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlpDate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpDate.Controls.Add(this.lblDateRange, 1, 0);
            this.tlpDate.Controls.Add(this.dtFrom, 0, 0);
            this.tlpDate.Controls.Add(this.dtTo, 2, 0);
            this.tlpDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpDate.Location = new System.Drawing.Point(0, 0);
            this.tlpDate.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.tlpDate.Name = "WEOUwab6Nr";
            this.tlpDate.RowCount = 1;
            this.tlpDate.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpDate.Size = new System.Drawing.Size(350, 32);
            this.tlpDate.TabIndex = 0;
            // 
            // lblDateRange
            // 
            this.lblDateRange.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDateRange.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblDateRange.Location = new System.Drawing.Point(148, 0);
            this.lblDateRange.Name = "tvb8dgP8m8";
            this.lblDateRange.Size = new System.Drawing.Size(54, 32);
            this.lblDateRange.TabIndex = 2;
            this.lblDateRange.Tag = "*";
            this.lblDateRange.Text = "بازه زماني";
            this.lblDateRange.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dtFrom
            // 
            this.dtFrom.BackColor = System.Drawing.Color.LightSlateGray;
            this.dtFrom.Changed = false;
            this.dtFrom.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.dtFrom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtFrom.Enabled = false;
            this.dtFrom.ErrorColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dtFrom.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.dtFrom.Location = new System.Drawing.Point(208, 3);
            this.dtFrom.Name = "K0WKVEe7Xq";
            this.dtFrom.Padding = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.dtFrom.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dtFrom.Size = new System.Drawing.Size(139, 26);
            this.dtFrom.TabIndex = 1;
            this.dtFrom.Tag = "**a";
            this.dtFrom.Leave += new System.EventHandler(this.dtDate_Leave);
            // 
            // dtTo
            // 
            this.dtTo.BackColor = System.Drawing.Color.LightSlateGray;
            this.dtTo.Changed = false;
            this.dtTo.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.dtTo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtTo.Enabled = false;
            this.dtTo.ErrorColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dtTo.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.dtTo.Location = new System.Drawing.Point(3, 3);
            this.dtTo.Name = "gNBkfG8bV2";
            this.dtTo.Padding = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.dtTo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dtTo.Size = new System.Drawing.Size(139, 26);
            this.dtTo.TabIndex = 2;
            this.dtTo.Tag = "**a";
            this.dtTo.Leave += new System.EventHandler(this.dtDate_Leave);
            // 
            // chkDate
            // 
            this.chkDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkDate.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.chkDate.Location = new System.Drawing.Point(353, 3);
            this.chkDate.Name = "NOjuMQeSEg";
            this.chkDate.Size = new System.Drawing.Size(94, 26);
            this.chkDate.TabIndex = 0;
            this.chkDate.Tag = "*";
            this.chkDate.Text = "ماين زماني";
            this.chkDate.UseVisualStyleBackColor = true;
            this.chkDate.CheckedChanged += new System.EventHandler(this.chkDate_CheckedChanged);
            // 
            // chkKala
            // 
            this.chkKala.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkKala.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.chkKala.Location = new System.Drawing.Point(353, 35);
            this.chkKala.Name = "rlkLyecSYd";
            this.chkKala.Size = new System.Drawing.Size(94, 26);
            this.chkKala.TabIndex = 0;
            this.chkKala.Tag = "*";
            this.chkKala.Text = "ماين کالا";
            this.chkKala.UseVisualStyleBackColor = true;
            this.chkKala.CheckedChanged += new System.EventHandler(this.chkKala_CheckedChanged);
            // 
            // ucKala
            // 
            this.ucKala.btnText = "";
            this.ucKala.Changed = false;
            this.ucKala.ChangedKala = false;
            this.ucKala.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucKala.Enabled = false;
            this.ucKala.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucKala.LabelText = "کد کالا:";
            this.ucKala.lblText = "";
            this.ucKala.Location = new System.Drawing.Point(4, 35);
            this.ucKala.lstColumnsSize = new int[] {
        0,
        100,
        50};
            this.ucKala.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucKala.MyKala = null;
            this.ucKala.Name = "YXsDUm4ybc";
            this.ucKala.Pro_ID_Color = 0;
            this.ucKala.Pro_ID_Size = 0;
            this.ucKala.Restoration_ID = 0;
            this.ucKala.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucKala.Size = new System.Drawing.Size(342, 26);
            this.ucKala.TabIndex = 56;
            this.ucKala.txtText = "";
            this.ucKala.txtWaterMarkText = "کد";
            // 
            // ucGroohKala
            // 
            this.ucGroohKala.btnText = "";
            this.ucGroohKala.Changed = false;
            this.ucGroohKala.ChangedGroohKala = false;
            this.ucGroohKala.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucGroohKala.Enabled = false;
            this.ucGroohKala.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucGroohKala.LabelText = "کد کالا:";
            this.ucGroohKala.lblText = "";
            this.ucGroohKala.Location = new System.Drawing.Point(3, 67);
            this.ucGroohKala.lstColumnsSize = new int[] {
        0,
        100,
        50};
            this.ucGroohKala.MyGroohKala = null;
            this.ucGroohKala.Name = "fUPfWwecbV";
            this.ucGroohKala.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucGroohKala.Size = new System.Drawing.Size(344, 26);
            this.ucGroohKala.TabIndex = 56;
            this.ucGroohKala.txtText = "";
            this.ucGroohKala.txtWaterMarkText = "کد";
            // 
            // chkGroohKala
            // 
            this.chkGroohKala.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkGroohKala.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.chkGroohKala.Location = new System.Drawing.Point(353, 67);
            this.chkGroohKala.Name = "ExOdJZtLEN";
            this.chkGroohKala.Size = new System.Drawing.Size(94, 26);
            this.chkGroohKala.TabIndex = 57;
            this.chkGroohKala.Tag = "*";
            this.chkGroohKala.Text = "گروه کالا";
            this.chkGroohKala.UseVisualStyleBackColor = true;
            this.chkGroohKala.CheckedChanged += new System.EventHandler(this.chkGroohKala_CheckedChanged);
            // 
            // tlpTitle
            // 
            this.tlpTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpTitle.ColumnCount = 8;
            this.tlpTitle.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlpTitle.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpTitle.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 55F));
            this.tlpTitle.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpTitle.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlpTitle.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpTitle.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 55F));
            this.tlpTitle.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpTitle.Controls.Add(this.lblTitle, 7, 0);
            this.tlpTitle.Location = new System.Drawing.Point(0, 0);
            this.tlpTitle.Name = "B7qm5UaTcO";
            this.tlpTitle.RowCount = 1;
            this.tlpTitle.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpTitle.Size = new System.Drawing.Size(200, 100);
            this.tlpTitle.TabIndex = 0;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoEllipsis = true;
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTitle.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lblTitle.ForeColor = System.Drawing.Color.MediumBlue;
            this.lblTitle.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitle.Location = new System.Drawing.Point(308, 0);
            this.lblTitle.Name = "sRoAK0ck0p";
            this.lblTitle.Size = new System.Drawing.Size(1, 100);
            this.lblTitle.TabIndex = 56;
            this.lblTitle.Tag = "*";
            this.lblTitle.Text = "گزارش فروش ويزيتور";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnShow
            // 
            this.btnShow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.btnShow.Image = ((System.Drawing.Image)(resources.GetObject("zSKnMLMShi.Image")));
            this.btnShow.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnShow.Location = new System.Drawing.Point(251, 1);
            this.btnShow.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.btnShow.Name = "FZ9ZqEJFbu";
            this.btnShow.Size = new System.Drawing.Size(50, 26);
            this.btnShow.TabIndex = 55;
            this.btnShow.TabStop = false;
            this.btnShow.Tag = "show,attIDs";
            this.btnShow.Text = "نمايش";
            this.btnShow.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnShow.ThemeIconID = "W4dkkAB2a1";
            this.btnShow.UseVisualStyleBackColor = true;
            // 
            // ucGrid
            // 
            this.ucGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucGrid.Changed = false;
            this.ucGrid.DataSource = null;
            this.ucGrid.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucGrid.Location = new System.Drawing.Point(5, 128);
            this.ucGrid.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.ucGrid.Name = "LyhUWhTPkn";
            this.ucGrid.NextControlForSendingFocuse = null;
            this.ucGrid.PrintSettings = null;
            this.ucGrid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucGrid.ShowColumnHeader = true;
            this.ucGrid.ShowFilterBar = true;
            this.ucGrid.ShowGroupBox = true;
            this.ucGrid.ShowGroupTotal = true;
            this.ucGrid.ShowLblSelectAll = false;
            this.ucGrid.ShowRowHeader = true;
            this.ucGrid.ShowToolBar = true;
            this.ucGrid.ShowTotalRow = true;
            this.ucGrid.Size = new System.Drawing.Size(835, 396);
            this.ucGrid.TabIndex = 57;
            // 
            // ucToolbar
            // 
            this.ucToolbar.Changed = false;
            this.ucToolbar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucToolbar.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucToolbar.Location = new System.Drawing.Point(0, 527);
            this.ucToolbar.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.ucToolbar.Name = "o1wxVRzl7u";
            this.ucToolbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbar.Size = new System.Drawing.Size(844, 34);
            this.ucToolbar.TabIndex = 82;
            // 
            // FrmVisitorSaleReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(844, 561);
            this.Controls.Add(this.ucToolbar);
            this.Controls.Add(this.ucGrid);
            this.Controls.Add(this.grpFilter);
            this.MinimumSize = new System.Drawing.Size(800, 500);
            this.Name = "O8iLKumsNu";
            this.Text = "گزارش فروش ويزيتور";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmVisitorSaleReport_FormClosed);
            this.Load += new System.EventHandler(this.FrmVisitorSaleReport_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmVisitorSaleReport_KeyDown);
            this.grpFilter.ResumeLayout(false);
            this.tlpFilter.ResumeLayout(false);
            this.tlpDate.ResumeLayout(false);
            this.tlpTitle.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
