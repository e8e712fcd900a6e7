/*
 * Shows a sales report screen: the user picks a finance cycle, an organization, an optional
 * tafsili, a date range, kala and kala group filters and a report shape, and the rows come back as
 * VisitorMonthlySaleReportView. btnSearch_Click validates the pickers and copies their values into
 * fields. RefreshDG then starts Process on a background thread, which passes those fields to
 * VisitorMonthlySaleReportBll.GetAll and returns to the UI thread through AfterProcess to bind the
 * rows to dg. Printing reads the same fields and _lstDataSource and hands them to a layout chooser
 * and a preview. A disabled search button serves as the busy flag that ties search, load and print
 * together.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

using ALSARIA.Enums;
using ALSARIA.ReportGenerator;
using ALSARIA.CommercialReport_BLL.Models;
using ALSARIA.CommercialReport_BLL;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms ;
using ALSARIA.ReportGenerator_BLL;
using ALSARIA.ReportGenerator_BLL.Models;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using ALSARIA.Static;
using ALSARIA.Entity.SalesManagement;
using ALSARIA.Entity.ReportsClass;

namespace ALSARIA.CommercialReport
{
    public class FrmVisitorMonthlySaleReport : frmBaseView 
    {

        /// <summary>
        /// Builds the toolbar and sets up dg, the finance cycle picker and the organization picker.
        /// Until the first search, _lstDataSource is an empty list, so print and AfterProcess never
        /// see null.
        /// </summary>
        public FrmVisitorMonthlySaleReport() : base()
		{
			InitializeComponent();

            List<ToolbarButton> lstButton = new List<ToolbarButton>();
            lstButton.Add(new ToolbarButton() { Type = ButtonType.Serach, Shortcut = "F2", Click = btnSearch_Click });
            lstButton.Add(new ToolbarButton() { Type = ButtonType.Print, Shortcut = "F3", Click = btnPrint_Click });
			lstButton.Add(new ToolbarButton() { Type = ButtonType.Close, Shortcut = "F5", Click = btnClose_Click });
           
            ucToolbarProperty1.Init(lstButton, true, "");

            _lstDataSource = new List<VisitorMonthlySaleReportView>();

            dg.DG.SelectionChanged += DGView_CellValueChange;

            // Two separate Bll instances supply the column definitions and the grouping
            // definitions that dg.Initialize receives.
            dg.Initialize(new VisitorMonthlySaleReportBll(CurrentUser).InitGrid(), new VisitorMonthlySaleReportBll(CurrentUser).InitGroup());

            ucFinance_CycleProperty1.Initialize();

            ucOrganizationProperty1.Initialize();
        }

        /// <summary>
        /// F2 and Ctrl+P go through the toolbar buttons, so they follow the same busy checks as a
        /// mouse click. Escape closes without setting DialogResult, unlike btnClose_Click, which
        /// sets Cancel first.
        /// </summary>
        private void FrmVisitorMonthlySaleReport_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F2:
                    ucToolbarProperty1.Button(ButtonType.Serach).PerformClick();
                    break;

                case Keys.F6:
                    ucTafsiliProperty1.btnSearch.PerformClick();
                    break;

                case Keys.F7:
                    ucKalaProperty1.btnSearch.PerformClick();
                    break;
                case Keys.Escape:
                    this.Close();
                    break;

                case Keys.P:
                    if (e.Control)
                    {
                        ucToolbarProperty1.Button(ButtonType.Print).PerformClick();
                    }
                    break;
               
            }
        }

        /// <summary>
        /// The date pickers are usable only while the box is checked. As laid out, the box and the
        /// date panel are hidden and unchecked, so a search sends FromDat and ToDat as 0.
        /// </summary>
        private void CkbFromToDate_CheckedChanged(object sender, EventArgs e)
        {
            ucDate1.Enabled = ucDate2.Enabled = CkbFromToDate.Checked;
            if (CkbFromToDate.Checked)
                ucDate1.Focus();
        }    

        /// <summary>
        /// Load only calls CheckMahdoodiat, whose override here has an empty body.
        /// </summary>
        private void frmReportRecieveAndBuy_Load(object sender, EventArgs e)
        {
            CheckMahdoodiat();
        }

        public override void CheckMahdoodiat()
        {

        }

        private void ucDate1_Leave(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs on the UI thread through dg.Invoke from Process. Binding a ToList copy gives dg a
        /// list separate from the field that the next search replaces. Re-enabling the search
        /// button ends the busy state that RefreshDG began.
        /// </summary>
        private void AfterProcess()
        {
            dg.DataSource = _lstDataSource.ToList();
            dg.HideLoading();
            ucToolbarProperty1.Button(ButtonType.Serach).Enabled = true;
            // A print requested while the grid was empty runs once the rows are loaded.
            if (_printAfterLoad)
            {
                _printAfterLoad = false;
                // BeginInvoke posts print to run after this call returns. This lets the worker's
                // Invoke finish instead of blocking until the modal report dialogs are closed.
                BeginInvoke(new delVoid(print));
            }
        }

        /// <summary>
        /// Runs on the worker thread started by RefreshDG and reads the filter fields that
        /// btnSearch_Click set just before. If GetAll throws, the error is shown on the UI thread
        /// and _lstDataSource stays the fresh empty list, so old rows are never shown again as a
        /// result.
        /// </summary>
        private void Process()
        {
      
            _lstDataSource = new List<VisitorMonthlySaleReportView>();

            VisitorMonthlySaleReportBll bll = new VisitorMonthlySaleReportBll(ALSARIA.Static.UserStatic.CurrentUser);

            try
            {
                // db is disposed as soon as GetAll returns, so the returned rows must not rely on
                // it afterwards.
                using (var db = GetDb())
                {

                    _lstDataSource = bll.GetAll(
                        SAL_Fin_ID,
                        SAL_Org_ID,
                        FromDat,
                        ToDat,
                        KalaId_From,
                        GKalaID_From,
                        TafsiliId_From,
                        Chk_Asnaf,
                        ID_Shekl_Gozaresh,
                    db);
                }
            }
            catch(Exception ex)
            {
                // A failure to show the message, for example after the form is gone, is ignored so
                // that the worker still reaches AfterProcess.
                try
                {
                    Invoke(new delVoid(() => { OkErrorMessage.ShowMessage(ex); }));
                }
                catch { }
            }

            // A null result from GetAll becomes an empty list, so AfterProcess's ToList and print
            // always have a list.
            if (_lstDataSource == null)
                _lstDataSource = new List<VisitorMonthlySaleReportView>();

            try
            {
                // Invoke blocks this thread until AfterProcess finishes. If the form has already
                // closed, the exception is dropped and the thread ends.
                dg.Invoke(new delVoid(AfterProcess));
            }
            catch { }


        }
        /// <summary>
        /// The search button's Enabled state is the busy flag. The check and the reset both run on
        /// the UI thread, so a second request made while a load runs returns here and at most one
        /// Process thread runs.
        /// </summary>
        public override void RefreshDG()
        {
            if (!ucToolbarProperty1.Button(ButtonType.Serach).Enabled)
                return;
            ucToolbarProperty1.Button(ButtonType.Serach).Enabled = false;
            dg.ShowLoading();
            _th = new Thread(Process);
            // As a background thread, the worker does not keep the application alive if it is
            // still loading at exit.
            _th.IsBackground = true;
            _th.Start();
        }

        /// <summary>
        /// Stops with a message and focuses the failing dropdown when the finance cycle or
        /// organization converts to zero or less. Otherwise it snapshots every filter into fields
        /// and then starts the load.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            if (ucFinance_CycleProperty1.SelectedValue.ToInt() <= 0)
            {
                OkErrorMessage.ShowMessage("دوره مالی وارد نشده است ");
                ucFinance_CycleProperty1.drp.Focus();
                return;
            }
            if (ucOrganizationProperty1.SelectedValue.ToInt() <= 0)
            {
                OkErrorMessage.ShowMessage("سازمان وارد نشده است ");
                ucOrganizationProperty1.drp.Focus();
                return;
            }
            SAL_Fin_ID = ucFinance_CycleProperty1.SelectedValue.ToInt();
            SAL_Org_ID = ucOrganizationProperty1.SelectedValue.ToInt();
            // With no tafsili picked, 0 is passed.
            if (ucTafsiliProperty1.MyTafsili != null)
            {
                TafsiliId_From = ucTafsiliProperty1.MyTafsili.ID;
            }
            else
            {
                TafsiliId_From = 0;
            }

            if (CkbFromToDate.Checked)
            {   
                // ToDat is set only when the second date is valid. Otherwise it is 0, no end.
                FromDat = ucDate1.GetIntegerDate();
                if (ucDate2.IsValidDate())
                    ToDat = ucDate2.GetIntegerDate();
                else
                    ToDat = 0;
            }
            else
            {
                FromDat = 0;
                ToDat = 0;
            }


            // In rdbEmpty mode both kala ids are reset to 0, whatever the checkboxes or pickers
            // still hold.
            if (rdbEmpty.Checked)
                KalaId_From =  GKalaID_From = 0;
            else
            {
                // A kala id is sent only when its checkbox is ticked and a kala is picked. A
                // ticked box with an empty picker sends 0.
                if(chkKala.Checked && ucKalaProperty1.MyKala != null)
                {
                    KalaId_From = ucKalaProperty1.MyKala.ID;
                }else
                {
                    KalaId_From = 0;
                }

                if (chkGroohKala.Checked && ucGroohKalaProperty1.MyGroohKala != null)
                {
                    GKalaID_From = ucGroohKalaProperty1.MyGroohKala.ID;
                }
                else
                {
                    GKalaID_From = 0;
                }
            }

            Chk_Asnaf = rdbGroup.Checked;

            // The report shape maps rdbMonth to 1, rdbWeek to 2 and anything else to 3. rdbOther
            // is checked by default, so a first search sends 3.
            if (rdbMonth.Checked)
                ID_Shekl_Gozaresh = 1;
            else
            if (rdbWeek.Checked)
                ID_Shekl_Gozaresh = 2;
            else
                ID_Shekl_Gozaresh = 3;


            RefreshDG();
        }

        private void rdbAsnaf_CheckedChanged(object sender, EventArgs e)
        {
            SelectedRows();
        }

        private void rdbKala_CheckedChanged(object sender, EventArgs e)
        {
            SelectedRows();
        }

        /// <summary>
        /// Shows the kala and kala group pickers and their checkboxes only while rdbGroup is
        /// checked. Clearing dg.DataSource makes the next print start a fresh search.
        /// </summary>
        private void SelectedRows()
        {
            ucKalaProperty1.Visible = chkKala.Visible = chkGroohKala.Visible = ucGroohKalaProperty1.Visible = rdbGroup.Checked;

            dg.DataSource = null;
        }

        /// <summary>
        /// Picking a tafsili clears the old rows and searches at once. Clearing the tafsili only
        /// empties dg.
        /// </summary>
        private void ucTafsiliProperty1_TafsiliChanged()
        {
            dg.DataSource = null;
            if (ucTafsiliProperty1.MyTafsili != null)
            {
                ucToolbarProperty1.Button(ButtonType.Serach).PerformClick();
            }
        }

        /// <summary>
        /// CheckedChanged fires for both the radio button being cleared and the one being set, so
        /// one switch asks for two searches. RefreshDG drops the second while the first is still
        /// loading.
        /// </summary>
        private void rdbMonth_CheckedChanged(object sender, EventArgs e)
        {
            ucToolbarProperty1.Button(ButtonType.Serach).PerformClick();
        }

        private void rdbWeek_CheckedChanged(object sender, EventArgs e)
        {
            ucToolbarProperty1.Button(ButtonType.Serach).PerformClick();
        }

        private void rdbOther_CheckedChanged(object sender, EventArgs e)
        {
            ucToolbarProperty1.Button(ButtonType.Serach).PerformClick();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Builds the report parameters from the pickers, where missing values become 0 or an empty
        /// string, and from the fields of the last search. It then offers layouts for
        /// _lstDataSource.
        /// </summary>
        private void print()
        {
            Dictionary<string, object> lstParam = new Dictionary<string, object>();

            lstParam.Add("PRM_Tafsili_ID", ucTafsiliProperty1.MyTafsili != null ? ucTafsiliProperty1.MyTafsili.ID : 0);
            lstParam.Add("PRM_Tafsili_Key", ucTafsiliProperty1.MyTafsili != null ? ucTafsiliProperty1.MyTafsili.Code : 0);
            lstParam.Add("PRM_Tafsili_Value", ucTafsiliProperty1.MyTafsili != null ? ucTafsiliProperty1.MyTafsili.Title : "");

            lstParam.Add("PRM_FinanceYear_ID", ucFinance_CycleProperty1.SelectedValue.ToInt());
            lstParam.Add("PRM_FinanceYear_Title", ucFinance_CycleProperty1.SelectedYear != null ? ucFinance_CycleProperty1.SelectedYear.Code : 0);

            lstParam.Add("PRM_Organization_ID", ucOrganizationProperty1.SelectedValue.ToInt());
            // The cast to object lets the conditional mix the string Title with the int 0.
            lstParam.Add("PRM_Organization_Title", ucOrganizationProperty1.SelectedOrganization != null ? (object)ucOrganizationProperty1.SelectedOrganization.Title : 0);


            // The dates are those the last search used.
            lstParam.Add("PRM_From_Date", FromDat);
            lstParam.Add("PRM_To_Date", ToDat);

            // The item and item group parameters are present only when the last search filtered
            // by the picked value. A layout must not assume these keys exist.
            if (KalaId_From != 0 && ucKalaProperty1.MyKala != null && ucKalaProperty1.MyKala.ID == KalaId_From)
            {
                lstParam.Add("PRM_Kala_ID", ucKalaProperty1.MyKala.ID);
                lstParam.Add("PRM_Kala_Key", ucKalaProperty1.MyKala.Code);
                lstParam.Add("PRM_Kala_Value", ucKalaProperty1.MyKala.Name);
            }

            if (GKalaID_From != 0 && ucGroohKalaProperty1.MyGroohKala != null && ucGroohKalaProperty1.MyGroohKala.ID == GKalaID_From)
            {
                lstParam.Add("PRM_GKala_ID", ucGroohKalaProperty1.MyGroohKala.ID);
                lstParam.Add("PRM_GKala_Key", ucGroohKalaProperty1.MyGroohKala.Code);
                lstParam.Add("PRM_GKala_Value", ucGroohKalaProperty1.MyGroohKala.Name);
            }


            ReportSettingModelView rpSettingTableList = new ReportSettingModelView()
            {
                Details = new List<ReportSettingDetailModelView>() {
                                new ReportSettingDetailModelView(){
                                    StructType = typeof(VisitorMonthlySaleReportView),
                                    DataSourceName = "VisitorMonthlySaleReportView",
                                    LstData =_lstDataSource
                                }
                            },
                LstParam = lstParam,
                ReportType = ReportType.VisitorMonthlySaleReportView,
            };

            // A preview opens only when the chooser returns OK. It uses the chooser's SelectedId
            // with the same settings and data.
            FrmSelectReport frm = new FrmSelectReport(ReportType.VisitorMonthlySaleReportView, rpSettingTableList);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                int id = frm.SelectedId;
                FrmReportPreview frmPreview = new FrmReportPreview(id, rpSettingTableList);
                frmPreview.ShowDialog();
            }
        }

        /// <summary>
        /// When validation in btnSearch_Click stops the search, the button stays enabled and print
        /// runs at once on the current _lstDataSource.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // A search is started when nothing is bound yet. The search finishes on the background
            // thread, so printing, as while any load runs, is deferred until AfterProcess has
            // loaded _lstDataSource.
            if (dg.DataSource == null)
            {
                ucToolbarProperty1.Button(ButtonType.Serach).PerformClick();
            }
            if (!ucToolbarProperty1.Button(ButtonType.Serach).Enabled)
            {
                // Cleared again in AfterProcess just before the print is posted.
                _printAfterLoad = true;
                return;
            }

            print();
        }

        private void chkKala_CheckedChanged(object sender, EventArgs e)
        {
            ucKalaProperty1.Enabled = chkKala.Checked;

            if (chkKala.Checked)
                ucKalaProperty1.txtCode.Focus();
        }

        private void DGView_CellValueChange(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Interrupt acts only if the worker blocks in a wait, sleep or join, so a GetAll call
        /// already running goes on. Its later Invoke into the closed form then fails and is
        /// swallowed in Process.
        /// </summary>
        private void frmArzCustomerOrderReport_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_th != null)
            {
                if (_th.IsAlive)
                    try
                    {
                        _th.Interrupt();
                    }
                    catch { }
            }

            _lstDataSource = null;
            dg.DataSource = null;

            // Each GetTotalMemory(true) call forces a garbage collection before it returns.
            GC.GetTotalMemory(true);
            GC.GetTotalMemory(true);
        }

        private void chkGroohKala_CheckedChanged(object sender, EventArgs e)
        {
            ucGroohKalaProperty1.Enabled = chkGroohKala.Checked;

            if (chkGroohKala.Checked)
                ucGroohKalaProperty1.txtCode.Focus();
        }

        /// <summary>
        /// Releases the designer components container before the base form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the controls and wires the events. The Leave events of both date controls go to
        /// ucDate1_Leave, rdbGroup goes to rdbAsnaf_CheckedChanged, and rdbEmpty goes to
        /// rdbKala_CheckedChanged.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmVisitorMonthlySaleReport));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rdbGroup = new ALSARIA.Controls.sRadioButton();
            this.rdbEmpty = new ALSARIA.Controls.sRadioButton();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ucOrganizationProperty1 = new ALSARIA.UserControls.ucOrganizationProperty();
            this.ucFinance_CycleProperty1 = new ALSARIA.UserControls.ucFinance_CycleProperty();
            this.dg = new ALSARIA.UserControls.ucGridJanusProperty();
            this.ucTafsiliProperty1 = new ALSARIA.UserControls.ucTafsiliProperty();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.lblTo = new System.Windows.Forms.Label();
            this.ucDate1 = new ALSARIA.UserControls.ucDate();
            this.ucDate2 = new ALSARIA.UserControls.ucDate();
            this.CkbFromToDate = new ALSARIA.Controls.sCheckBox();
            this.chkKala = new ALSARIA.Controls.sCheckBox();
            this.ucKalaProperty1 = new ALSARIA.UserControls.ucKalaProperty();
            this.ucGroohKalaProperty1 = new ALSARIA.UserControls.ucGroohKalaProperty();
            this.chkGroohKala = new ALSARIA.Controls.sCheckBox();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.rdbOther = new ALSARIA.Controls.sRadioButton();
            this.rdbWeek = new ALSARIA.Controls.sRadioButton();
            this.rdbMonth = new ALSARIA.Controls.sRadioButton();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.lblTafsiliTitle = new System.Windows.Forms.Label();
            this.btnSearchTafsili = new ALSARIA.Controls.sButton();
            this.ucToolbarProperty1 = new ALSARIA.UserControls.ucToolbarProperty();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rdbGroup);
            this.groupBox1.Controls.Add(this.rdbEmpty);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(541, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(294, 53);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "";
            // 
            // rdbGroup
            // 
            this.rdbGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdbGroup.AutoSize = true;
            this.rdbGroup.Checked = true;
            this.rdbGroup.Location = new System.Drawing.Point(182, 22);
            this.rdbGroup.Name = "rdbGroup";
            this.rdbGroup.Size = new System.Drawing.Size(87, 20);
            this.rdbGroup.TabIndex = 2;
            this.rdbGroup.TabStop = true;
            this.rdbGroup.Text = "";
            this.rdbGroup.UseVisualStyleBackColor = true;
            this.rdbGroup.CheckedChanged += new System.EventHandler(this.rdbAsnaf_CheckedChanged);
            // 
            // rdbEmpty
            // 
            this.rdbEmpty.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdbEmpty.AutoSize = true;
            this.rdbEmpty.Location = new System.Drawing.Point(57, 22);
            this.rdbEmpty.Name = "rdbEmpty";
            this.rdbEmpty.Size = new System.Drawing.Size(94, 20);
            this.rdbEmpty.TabIndex = 2;
            this.rdbEmpty.Text = "";
            this.rdbEmpty.UseVisualStyleBackColor = true;
            this.rdbEmpty.CheckedChanged += new System.EventHandler(this.rdbKala_CheckedChanged);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 5;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 280F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 350F));
            this.tableLayoutPanel1.Controls.Add(this.ucOrganizationProperty1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.ucFinance_CycleProperty1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.dg, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.ucTafsiliProperty1, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.CkbFromToDate, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.chkKala, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.ucKalaProperty1, 4, 1);
            this.tableLayoutPanel1.Controls.Add(this.ucGroohKalaProperty1, 4, 2);
            this.tableLayoutPanel1.Controls.Add(this.chkGroohKala, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel3, 0, 3);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 65F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(844, 527);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // ucOrganizationProperty1
            // 
            this.ucOrganizationProperty1.AddBlankRow = true;
            this.ucOrganizationProperty1.Changed = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucOrganizationProperty1, 2);
            this.ucOrganizationProperty1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucOrganizationProperty1.Font = new System.Drawing.Font(System.Windows.Forms.Control.DefaultFont.FontFamily, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucOrganizationProperty1.LableText = "";
            this.ucOrganizationProperty1.Location = new System.Drawing.Point(468, 35);
            this.ucOrganizationProperty1.lstColumnsSize = new int[] { 100 };
            this.ucOrganizationProperty1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucOrganizationProperty1.Name = "ucOrganizationProperty1";
            this.ucOrganizationProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucOrganizationProperty1.SelectedOrganization = null;
            this.ucOrganizationProperty1.SelectedValue = null;
            this.ucOrganizationProperty1.Size = new System.Drawing.Size(372, 26);
            this.ucOrganizationProperty1.TabIndex = 62;
            // 
            // ucFinance_CycleProperty1
            // 
            this.ucFinance_CycleProperty1.AddBlankRow = false;
            this.ucFinance_CycleProperty1.Changed = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucFinance_CycleProperty1, 2);
            this.ucFinance_CycleProperty1.DisplayMember = "";
            this.ucFinance_CycleProperty1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucFinance_CycleProperty1.Font = new System.Drawing.Font(System.Windows.Forms.Control.DefaultFont.FontFamily, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucFinance_CycleProperty1.LableText = "";
            this.ucFinance_CycleProperty1.Location = new System.Drawing.Point(468, 3);
            this.ucFinance_CycleProperty1.lstColumnsSize = new int[] { 100 };
            this.ucFinance_CycleProperty1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucFinance_CycleProperty1.Name = "ucFinance_CycleProperty1";
            this.ucFinance_CycleProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucFinance_CycleProperty1.SelectedValue = null;
            this.ucFinance_CycleProperty1.SelectedYear = null;
            this.ucFinance_CycleProperty1.Size = new System.Drawing.Size(372, 26);
            this.ucFinance_CycleProperty1.TabIndex = 61;
            // 
            // dg
            // 
            this.dg.Changed = false;
            this.tableLayoutPanel1.SetColumnSpan(this.dg, 5);
            this.dg.DataSource = null;
            this.dg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg.Font = new System.Drawing.Font(System.Windows.Forms.Control.DefaultFont.FontFamily, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.dg.Location = new System.Drawing.Point(3, 166);
            this.dg.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.dg.Name = "dg";
            this.dg.NextControlForSendingFocuse = null;
            this.dg.PrintSettings = null;
            this.dg.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dg.ShowColumnHeader = true;
            this.dg.ShowFilterBar = true;
            this.dg.ShowGroupBox = true;
            this.dg.ShowGroupTotal = true;
            this.dg.ShowLblSelectAll = false;
            this.dg.ShowRowHeader = true;
            this.dg.ShowToolBar = true;
            this.dg.ShowTotalRow = true;
            this.dg.Size = new System.Drawing.Size(838, 356);
            this.dg.TabIndex = 57;
            // 
            // ucTafsiliProperty1
            // 
            this.ucTafsiliProperty1.btnText = "";
            this.ucTafsiliProperty1.Changed = false;
            this.ucTafsiliProperty1.ChangedTafsili = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucTafsiliProperty1, 2);
            this.ucTafsiliProperty1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucTafsiliProperty1.Font = new System.Drawing.Font(System.Windows.Forms.Control.DefaultFont.FontFamily, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucTafsiliProperty1.LabelText = "";
            this.ucTafsiliProperty1.lblText = "";
            this.ucTafsiliProperty1.Location = new System.Drawing.Point(467, 67);
            this.ucTafsiliProperty1.lstColumnsSize = new int[] { 100, 80, 54 };
            this.ucTafsiliProperty1.MyBankAccount = null;
            this.ucTafsiliProperty1.MyCompany = null;
            this.ucTafsiliProperty1.MyCost = null;
            this.ucTafsiliProperty1.MyPeople = null;
            this.ucTafsiliProperty1.MySandoogh = null;
            this.ucTafsiliProperty1.MyService = null;
            this.ucTafsiliProperty1.MyTafsili = null;
            this.ucTafsiliProperty1.Name = "ucTafsiliProperty1";
            this.ucTafsiliProperty1.NoeHesabPeriod = ALSARIA.Enums.NoeHesab.All;
            this.ucTafsiliProperty1.NoeHesabTafsili = ALSARIA.Enums.NoeHesab.All;
            this.ucTafsiliProperty1.NoeHesabTafsiliList = ((System.Collections.Generic.List<ALSARIA.Enums.NoeHesab>)(resources.GetObject("ucTafsiliProperty1.NoeHesabTafsiliList")));
            this.ucTafsiliProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucTafsiliProperty1.Size = new System.Drawing.Size(374, 26);
            this.ucTafsiliProperty1.TabIndex = 55;
            this.ucTafsiliProperty1.txtText = "";
            this.ucTafsiliProperty1.txtWaterMarkText = "";
            this.ucTafsiliProperty1.TafsiliChanged += new ALSARIA.UserControls.ucTafsiliProperty.delTafsiliChanged(this.ucTafsiliProperty1_TafsiliChanged);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Controls.Add(this.lblTo, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.ucDate1, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.ucDate2, 2, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(350, 32);
            this.tableLayoutPanel2.TabIndex = 0;
            this.tableLayoutPanel2.Visible = false;
            // 
            // lblTo
            // 
            this.lblTo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTo.Font = new System.Drawing.Font(System.Windows.Forms.Control.DefaultFont.FontFamily, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblTo.Location = new System.Drawing.Point(148, 0);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(54, 32);
            this.lblTo.TabIndex = 2;
            this.lblTo.Text = "";
            this.lblTo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ucDate1
            // 
            this.ucDate1.BackColor = System.Drawing.Color.LightSlateGray;
            this.ucDate1.Changed = false;
            this.ucDate1.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.ucDate1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucDate1.Enabled = false;
            this.ucDate1.ErrorColor = System.Drawing.Color.FromArgb(255, 0, 0);
            this.ucDate1.Font = new System.Drawing.Font(System.Windows.Forms.Control.DefaultFont.FontFamily, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucDate1.Location = new System.Drawing.Point(208, 3);
            this.ucDate1.Name = "ucDate1";
            this.ucDate1.Padding = new System.Windows.Forms.Padding(1);
            this.ucDate1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucDate1.Size = new System.Drawing.Size(139, 26);
            this.ucDate1.TabIndex = 1;
            this.ucDate1.Leave += new System.EventHandler(this.ucDate1_Leave);
            // 
            // ucDate2
            // 
            this.ucDate2.BackColor = System.Drawing.Color.LightSlateGray;
            this.ucDate2.Changed = false;
            this.ucDate2.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.ucDate2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucDate2.Enabled = false;
            this.ucDate2.ErrorColor = System.Drawing.Color.FromArgb(255, 0, 0);
            this.ucDate2.Font = new System.Drawing.Font(System.Windows.Forms.Control.DefaultFont.FontFamily, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucDate2.Location = new System.Drawing.Point(3, 3);
            this.ucDate2.Name = "ucDate2";
            this.ucDate2.Padding = new System.Windows.Forms.Padding(1);
            this.ucDate2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucDate2.Size = new System.Drawing.Size(139, 26);
            this.ucDate2.TabIndex = 2;
            this.ucDate2.Leave += new System.EventHandler(this.ucDate1_Leave);
            // 
            // CkbFromToDate
            // 
            this.CkbFromToDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CkbFromToDate.Font = new System.Drawing.Font(System.Windows.Forms.Control.DefaultFont.FontFamily, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.CkbFromToDate.Location = new System.Drawing.Point(353, 3);
            this.CkbFromToDate.Name = "CkbFromToDate";
            this.CkbFromToDate.Size = new System.Drawing.Size(94, 26);
            this.CkbFromToDate.TabIndex = 0;
            this.CkbFromToDate.Text = "";
            this.CkbFromToDate.UseVisualStyleBackColor = true;
            this.CkbFromToDate.Visible = false;
            this.CkbFromToDate.CheckedChanged += new System.EventHandler(this.CkbFromToDate_CheckedChanged);
            // 
            // chkKala
            // 
            this.chkKala.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkKala.Font = new System.Drawing.Font(System.Windows.Forms.Control.DefaultFont.FontFamily, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.chkKala.Location = new System.Drawing.Point(353, 35);
            this.chkKala.Name = "chkKala";
            this.chkKala.Size = new System.Drawing.Size(94, 26);
            this.chkKala.TabIndex = 0;
            this.chkKala.Text = "";
            this.chkKala.UseVisualStyleBackColor = true;
            this.chkKala.CheckedChanged += new System.EventHandler(this.chkKala_CheckedChanged);
            // 
            // ucKalaProperty1
            // 
            this.ucKalaProperty1.btnText = "";
            this.ucKalaProperty1.Changed = false;
            this.ucKalaProperty1.ChangedKala = false;
            this.ucKalaProperty1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucKalaProperty1.Enabled = false;
            this.ucKalaProperty1.Font = new System.Drawing.Font(System.Windows.Forms.Control.DefaultFont.FontFamily, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucKalaProperty1.LabelText = "";
            this.ucKalaProperty1.lblText = "";
            this.ucKalaProperty1.Location = new System.Drawing.Point(4, 35);
            this.ucKalaProperty1.lstColumnsSize = new int[] { 0, 100, 50 };
            this.ucKalaProperty1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucKalaProperty1.MyKala = null;
            this.ucKalaProperty1.Name = "ucKalaProperty1";
            this.ucKalaProperty1.Pro_ID_Color = 0;
            this.ucKalaProperty1.Pro_ID_Size = 0;
            this.ucKalaProperty1.Restoration_ID = 0;
            this.ucKalaProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucKalaProperty1.Size = new System.Drawing.Size(342, 26);
            this.ucKalaProperty1.TabIndex = 56;
            this.ucKalaProperty1.txtText = "";
            this.ucKalaProperty1.txtWaterMarkText = "";
            // 
            // ucGroohKalaProperty1
            // 
            this.ucGroohKalaProperty1.btnText = "";
            this.ucGroohKalaProperty1.Changed = false;
            this.ucGroohKalaProperty1.ChangedGroohKala = false;
            this.ucGroohKalaProperty1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucGroohKalaProperty1.Enabled = false;
            this.ucGroohKalaProperty1.Font = new System.Drawing.Font(System.Windows.Forms.Control.DefaultFont.FontFamily, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucGroohKalaProperty1.LabelText = "";
            this.ucGroohKalaProperty1.lblText = "";
            this.ucGroohKalaProperty1.Location = new System.Drawing.Point(3, 67);
            this.ucGroohKalaProperty1.lstColumnsSize = new int[] { 0, 100, 50 };
            this.ucGroohKalaProperty1.MyGroohKala = null;
            this.ucGroohKalaProperty1.Name = "ucGroohKalaProperty1";
            this.ucGroohKalaProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucGroohKalaProperty1.Size = new System.Drawing.Size(344, 26);
            this.ucGroohKalaProperty1.TabIndex = 56;
            this.ucGroohKalaProperty1.txtText = "";
            this.ucGroohKalaProperty1.txtWaterMarkText = "";
            // 
            // chkGroohKala
            // 
            this.chkGroohKala.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkGroohKala.Font = new System.Drawing.Font(System.Windows.Forms.Control.DefaultFont.FontFamily, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.chkGroohKala.Location = new System.Drawing.Point(353, 67);
            this.chkGroohKala.Name = "chkGroohKala";
            this.chkGroohKala.Size = new System.Drawing.Size(94, 26);
            this.chkGroohKala.TabIndex = 57;
            this.chkGroohKala.Text = "";
            this.chkGroohKala.UseVisualStyleBackColor = true;
            this.chkGroohKala.CheckedChanged += new System.EventHandler(this.chkGroohKala_CheckedChanged);
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 2;
            this.tableLayoutPanel1.SetColumnSpan(this.tableLayoutPanel3, 5);
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 300F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Controls.Add(this.groupBox1, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.groupBox2, 1, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(3, 99);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(838, 59);
            this.tableLayoutPanel3.TabIndex = 63;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.rdbOther);
            this.groupBox2.Controls.Add(this.rdbWeek);
            this.groupBox2.Controls.Add(this.rdbMonth);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(3, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(532, 53);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "";
            // 
            // rdbOther
            // 
            this.rdbOther.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdbOther.AutoSize = true;
            this.rdbOther.Checked = true;
            this.rdbOther.Location = new System.Drawing.Point(38, 22);
            this.rdbOther.Name = "rdbOther";
            this.rdbOther.Size = new System.Drawing.Size(181, 20);
            this.rdbOther.TabIndex = 2;
            this.rdbOther.TabStop = true;
            this.rdbOther.Text = "";
            this.rdbOther.UseVisualStyleBackColor = true;
            this.rdbOther.CheckedChanged += new System.EventHandler(this.rdbOther_CheckedChanged);
            // 
            // rdbWeek
            // 
            this.rdbWeek.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdbWeek.AutoSize = true;
            this.rdbWeek.Location = new System.Drawing.Point(250, 22);
            this.rdbWeek.Name = "rdbWeek";
            this.rdbWeek.Size = new System.Drawing.Size(121, 20);
            this.rdbWeek.TabIndex = 2;
            this.rdbWeek.Text = "";
            this.rdbWeek.UseVisualStyleBackColor = true;
            this.rdbWeek.CheckedChanged += new System.EventHandler(this.rdbWeek_CheckedChanged);
            // 
            // rdbMonth
            // 
            this.rdbMonth.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdbMonth.AutoSize = true;
            this.rdbMonth.Location = new System.Drawing.Point(388, 22);
            this.rdbMonth.Name = "rdbMonth";
            this.rdbMonth.Size = new System.Drawing.Size(129, 20);
            this.rdbMonth.TabIndex = 2;
            this.rdbMonth.Text = "";
            this.rdbMonth.UseVisualStyleBackColor = true;
            this.rdbMonth.CheckedChanged += new System.EventHandler(this.rdbMonth_CheckedChanged);
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel4.ColumnCount = 8;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 55F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 55F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.Controls.Add(this.lblTafsiliTitle, 7, 0);
            this.tableLayoutPanel4.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 1;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(200, 100);
            this.tableLayoutPanel4.TabIndex = 0;
            // 
            // lblTafsiliTitle
            // 
            this.lblTafsiliTitle.AutoEllipsis = true;
            this.lblTafsiliTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTafsiliTitle.Font = new System.Drawing.Font(System.Windows.Forms.Control.DefaultFont.FontFamily, 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lblTafsiliTitle.ForeColor = System.Drawing.Color.MediumBlue;
            this.lblTafsiliTitle.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTafsiliTitle.Location = new System.Drawing.Point(308, 0);
            this.lblTafsiliTitle.Name = "lblTafsiliTitle";
            this.lblTafsiliTitle.Size = new System.Drawing.Size(1, 100);
            this.lblTafsiliTitle.TabIndex = 56;
            this.lblTafsiliTitle.Text = "";
            this.lblTafsiliTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnSearchTafsili
            // 
            this.btnSearchTafsili.Font = new System.Drawing.Font(System.Windows.Forms.Control.DefaultFont.FontFamily, 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.btnSearchTafsili.Image = ((System.Drawing.Image)(resources.GetObject("btnSearchTafsili.Image")));
            this.btnSearchTafsili.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSearchTafsili.Location = new System.Drawing.Point(251, 1);
            this.btnSearchTafsili.Margin = new System.Windows.Forms.Padding(1);
            this.btnSearchTafsili.Name = "btnSearchTafsili";
            this.btnSearchTafsili.Size = new System.Drawing.Size(50, 26);
            this.btnSearchTafsili.TabIndex = 55;
            this.btnSearchTafsili.TabStop = false;
            this.btnSearchTafsili.Text = "";
            this.btnSearchTafsili.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSearchTafsili.ThemeIconID = "";
            this.btnSearchTafsili.UseVisualStyleBackColor = true;
            // 
            // ucToolbarProperty1
            // 
            this.ucToolbarProperty1.Changed = false;
            this.ucToolbarProperty1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucToolbarProperty1.Font = new System.Drawing.Font(System.Windows.Forms.Control.DefaultFont.FontFamily, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucToolbarProperty1.Location = new System.Drawing.Point(0, 527);
            this.ucToolbarProperty1.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbarProperty1.Name = "ucToolbarProperty1";
            this.ucToolbarProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbarProperty1.Size = new System.Drawing.Size(844, 34);
            this.ucToolbarProperty1.TabIndex = 82;
            // 
            // FrmVisitorMonthlySaleReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(844, 561);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.ucToolbarProperty1);
            this.MinimumSize = new System.Drawing.Size(800, 500);
            this.Name = "FrmVisitorMonthlySaleReport";
            this.Text = "";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmArzCustomerOrderReport_FormClosed);
            this.Load += new System.EventHandler(this.frmReportRecieveAndBuy_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmVisitorMonthlySaleReport_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #region Define

        /// <summary>
        /// Replaced by the worker in Process and read on the UI thread by AfterProcess and print.
        /// Nulled when the form closes.
        /// </summary>
        List<VisitorMonthlySaleReportView> _lstDataSource;
        Thread _th;

        /// <summary>
        /// A snapshot of the filters from the last btnSearch_Click. Process and print read these
        /// fields rather than the live controls.
        /// </summary>
        int SAL_Fin_ID,
            SAL_Org_ID,
            FromDat,
            ToDat,
            KalaId_From,
            GKalaID_From,
            ID_Shekl_Gozaresh;

        /// <summary>
        /// Takes the tafsili ID, or 0 when none is picked.
        /// </summary>
        long TafsiliId_From;

        /// <summary>
        /// True when rdbGroup was checked at search time.
        /// </summary>
        bool Chk_Asnaf;

        /// <summary>
        /// Set by btnPrint_Click while a load runs, and consumed once by AfterProcess.
        /// </summary>
        bool _printAfterLoad;

        #endregion Define

        #region Controls

        /// <summary>
        /// Disposed in Dispose when the form is disposed.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label lblTo;
        private ALSARIA.Controls.sCheckBox CkbFromToDate;
        private ALSARIA.UserControls.ucDate ucDate1;
        private ALSARIA.UserControls.ucDate ucDate2;
        private ALSARIA.Controls.sCheckBox chkKala;
        private ALSARIA.Controls.sCheckBox chkGroohKala;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.Label lblTafsiliTitle;
        private ALSARIA.Controls.sButton btnSearchTafsili;
        private ALSARIA.UserControls.ucTafsiliProperty ucTafsiliProperty1;
        private ALSARIA.UserControls.ucKalaProperty ucKalaProperty1;
        private ALSARIA.UserControls.ucGroohKalaProperty ucGroohKalaProperty1;
        private ALSARIA.UserControls.ucGridJanusProperty dg;
        private ALSARIA.UserControls.ucFinance_CycleProperty ucFinance_CycleProperty1;
        private ALSARIA.UserControls.ucOrganizationProperty ucOrganizationProperty1;
        private ALSARIA.UserControls.ucToolbarProperty ucToolbarProperty1;
        private System.Windows.Forms.GroupBox groupBox2;
        /// <summary>
        /// Checked by default, which makes ID_Shekl_Gozaresh 3 until another shape is chosen.
        /// </summary>
        private ALSARIA.Controls.sRadioButton rdbOther;
        private ALSARIA.Controls.sRadioButton rdbWeek;
        private ALSARIA.Controls.sRadioButton rdbMonth;
        /// <summary>
        /// Checked by default. Its state drives Chk_Asnaf and whether the kala pickers are visible.
        /// </summary>
        private ALSARIA.Controls.sRadioButton rdbGroup;
        private ALSARIA.Controls.sRadioButton rdbEmpty;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;

        #endregion Controls

    }
}
