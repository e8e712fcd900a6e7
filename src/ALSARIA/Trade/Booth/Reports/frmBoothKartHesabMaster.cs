/*
 * A Windows Forms report that filters rows by one financial year, one organization and an optional
 * date range, loads them on a background thread and shows them in a grid. RefreshDG checks the two
 * pickers and copies the filters into fields. It then disables the search button and starts a
 * worker running LoadDataForDGThread. The worker queries through BoothKartHesabMasterBll inside a
 * GetDb scope, then marshals LoadDataForDGFinaly onto the UI thread to bind the rows and re-enable
 * the button. Closing the form interrupts the worker threads and drops the row lists and the grid
 * source.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.ReportGenerator;
using ALSARIA.ReportGenerator_BLL;
using ALSARIA.Trade.Booth_BLL;
using ALSARIA.Trade.Booth_BLL.Models;
using ALSARIA.UserControls;
using ALSARIA.Utility;

namespace ALSARIA.Trade.Booth.Reports
{
    public class frmBoothKartHesabMaster : ALSARIA.Controls.frmBaseView
    {
        #region Init

        /// <summary>
        /// Builds the toolbar, with F2 wired to RefreshDG. It then sets up the grid's columns and
        /// grouping from the BLL and initializes the year and organization pickers. _isLoad turns
        /// true only after all of these steps have run.
        /// </summary>
        public frmBoothKartHesabMaster()
        {
            InitializeComponent();
            _isLoad = false;
            #region CreateToolbar
            List<ToolbarButton> lstTlb = new List<ToolbarButton>();

            lstTlb.Add(new ToolbarButton()
            {
                Type = ButtonType.SearchGrid,
                Shortcut = "F2",
                Click = delegate (object sender, EventArgs ea)
                {
                    RefreshDG();
                },
            });
            lstTlb.Add(new ToolbarButton()
            {
                Type = ButtonType.Print,
                Shortcut = "F9",
                Click = delegate (object sender, EventArgs ea)
                {
                },
            });

            tlbExtend.Init(lstTlb, true, "");
            #endregion

            #region dg

            // Column layout and grouping come from two separate BLL instances, both created for
            // the current user.
            dg.Initialize(new Booth_BLL.BoothKartHesabMasterBll(CurrentUser).InitGrid(),
                          new Booth_BLL.BoothKartHesabMasterBll(CurrentUser).InitGridGroup());
            dg.DG.DoubleClick += new EventHandler(dg_DoubleClick);
            #endregion

            #region UserControls

            init_accountYear.Initialize();
            init_productOrganization.Initialize();

            #endregion

            _isLoad = true;
        }
        #endregion
        #region variable


        private bool _isLoad = false;
        private List<BoothKartHesabMasterView> _lstSearch;
        private List<BoothKartHesabMasterView> _lstWholeData;
        private Thread _ThreadAsset;
        private Thread _threadLoadData;
        /// <summary>
        /// Integer date bounds passed to GetAllView; when the range checkbox is off they are 0 and
        /// 200000000.
        /// </summary>
        private int _fromDate;
        private int _toDate;
        /// <summary>
        /// Written by RefreshDG on the UI thread and read by the worker thread; each list holds at
        /// most one ID.
        /// </summary>
        private List<int> _lstYearSelected;
        private List<int> _lstOrganizationSelected;

        #endregion
        #region event handlers



        private void dg_DoubleClick(object sender, EventArgs e)
        {

        }


        #endregion
        #region Thread For grid dataload

        /// <summary>
        /// Runs on the worker thread. If GetAllView throws, the error is shown on the UI thread and
        /// _lstSearch keeps the cleared earlier list, or null, so the grid ends up empty.
        /// </summary>
        public void LoadDataForDGThread()
        {
            BoothKartHesabMasterBll _productBoothBLL = new BoothKartHesabMasterBll(CurrentUser);
            if (_lstSearch != null)
                _lstSearch.Clear();
            try
            {

                #region GetData

                using (var db = GetDb())
                {
                    _lstSearch = _productBoothBLL.GetAllView(_lstYearSelected,
                                                              _lstOrganizationSelected,
                                                              _fromDate, _toDate, db);
                }

                #endregion
            }
            catch (Exception ex)
            {
                // The inner catch swallows a failed Invoke, so the worker thread does not crash if
                // the form's handle is already gone.
                try
                {
                    Invoke((delVoid)delegate
                        {
                            OkErrorMessage.ShowMessage(ex);
                        });
                }
                catch { }
            }

            if (_lstSearch == null)
                _lstSearch = new List<BoothKartHesabMasterView>();

            // Stops before marshalling to the grid once the form is being disposed.
            if (Disposing) { return; }

            #region Fill grid Finaly

            try
            {
                // Grid controls must be touched on the UI thread, so the final bind goes through
                // Invoke.
                dg.Invoke((delVoid)LoadDataForDGFinaly);
            }
            catch { }

            #endregion
        }
        private void LoadDataForDGFinaly()
        {
            // ToList binds a copy, so the Clear at the start of the next search does not empty the
            // rows the grid is showing.
            dg.DataSource = _lstSearch.ToList();
            dg.HideLoading();
            // Re-enables the button that RefreshDG disabled before starting the worker.
            tlbExtend.Button(ButtonType.SearchGrid).Enabled = true;
        }

        #endregion

        #region Form Events
        private void AssetCardHesabMaster_Load(object sender, EventArgs e)
        {
            CheckMahdoodiat();
            // Both date boxes start at today's date, even while they stay disabled.
            txtAccounting.SetIntegerDate(PersianNowDate.NowInt());
            txtToAccounting.SetIntegerDate(PersianNowDate.NowInt());

        }

        /// <summary>
        /// The date boxes are usable only while the checkbox is checked; the designer creates them
        /// disabled.
        /// </summary>
        private void chkTimeDurationAccounting_CheckedChanged(object sender, EventArgs e)
        {
            txtAccounting.Enabled = txtToAccounting.Enabled = chkTimeDurationAccounting.Checked;

            if (chkTimeDurationAccounting.Checked)
                txtAccounting.Focus();
        }
        /// <summary>
        /// F2 runs the search through the toolbar button, and Escape closes the form.
        /// </summary>
        private void frmAccounting_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                tlbExtend.Button(ButtonType.SearchGrid).PerformClick();
            }
            if (e.KeyCode == Keys.F3)
            {
            }
            if (e.KeyCode == Keys.Delete)
            {
            }
            if (e.KeyCode == Keys.F5)
            {
            }
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
            if (e.KeyCode == Keys.Enter)
            {
                if (dg.Focused)
                {
                    if (ForSearch)
                    {
                    }
                    else
                    {
                    }
                }
            }
            if (e.KeyCode == Keys.P && System.Windows.Forms.Control.ModifierKeys == Keys.Control)
            {
            }
            if (e.KeyCode == Keys.E && System.Windows.Forms.Control.ModifierKeys == Keys.Control)
            {
            }
            if (e.Control && e.KeyCode == Keys.C)
            {
            }
        }

        /// <summary>
        /// Asks for confirmation only while _ThreadAsset is non-null: Yes interrupts it, No cancels
        /// the close.
        /// </summary>
        private void frmAccounting_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_ThreadAsset != null)
            {
                if (YesNoMessage.ShowMessage("در حال واکشی اطلاعات هستید.با بستن فرم کار قطع می شود. ", "خروج؟") == DialogResult.Yes)
                    _ThreadAsset.Interrupt();
                else
                    e.Cancel = true;
            }
        }

        /// <summary>
        /// Each Interrupt has its own try, so an exception from one does not skip the other or the
        /// cleanup below.
        /// </summary>
        private void frmAccounting_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                _ThreadAsset.Interrupt();
            }
            catch
            {

            }
            try
            {
                _threadLoadData.Interrupt();
            }
            catch
            {

            }
            #region diposing for Memory Leak

            // Clears the row lists and the grid binding, then calls GC.GetTotalMemory(true) twice
            // to force collections.
            _lstWholeData = _lstSearch = null;
            dg.DataSource = null;
            GC.GetTotalMemory(true);
            GC.GetTotalMemory(true);
            #endregion
        }
        #endregion Form Events

        #region Public Methods

        /// <summary>
        /// Stops with a message and leaves the grid empty when the year or the organization is
        /// missing.
        /// </summary>
        public override void RefreshDG()
        {
            dg.DataSource = null;
            if (init_accountYear.SelectedYear == null)
            {
                OkErrorMessage.ShowMessage("سال مالی وارد نشده است");
                return;
            }
            if (init_productOrganization.SelectedOrganization == null)
            {
                OkErrorMessage.ShowMessage("مرکز فعالیت وارد نشده است");
                return;
            }
            _lstYearSelected = new List<int>() { init_accountYear.SelectedYear.ID };
            _lstOrganizationSelected = new List<int>() { init_productOrganization.SelectedOrganization.ID };
            // Keeps only IDs greater than zero. For example, an organization with ID 0 leaves an
            // empty list that is still passed to GetAllView.
            _lstOrganizationSelected = _lstOrganizationSelected.Where(a=>a > 0).ToList();
            // With the checkbox off the range becomes 0 to 200000000. With it on, both bounds come
            // from the date boxes, with no check that the start comes before the end.
            _fromDate = chkTimeDurationAccounting.Checked ? txtAccounting.GetIntegerDate() : 0;
            _toDate = chkTimeDurationAccounting.Checked ? txtToAccounting.GetIntegerDate() : 200000000;

            tlbExtend.Button(ButtonType.SearchGrid).Enabled = false;
            dg.ShowLoading();
            _threadLoadData = new Thread(LoadDataForDGThread);
            // A background thread does not keep the process alive if the application exits
            // mid-load.
            _threadLoadData.IsBackground = true;
            _threadLoadData.Start();
        }

        #endregion

        #region Designer

        private IContainer components = null;
        private ucToolbarProperty tlbExtend;
        private ucGridJanusProperty dg;
        private TableLayoutPanel tlpMain;
        private ucFinance_CycleProperty init_accountYear;
        private ucOrganizationProperty init_productOrganization;
        private TableLayoutPanel tlpDate;
        private Label lblToDate;
        private sCheckBox chkTimeDurationAccounting;
        private ucDate txtAccounting;
        private ucDate txtToAccounting;

        /// <summary>
        /// Disposes the designer component container before the base form's own disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.tlbExtend = new ucToolbarProperty();
            this.dg = new ucGridJanusProperty();
            this.tlpMain = new TableLayoutPanel();
            this.init_accountYear = new ucFinance_CycleProperty();
            this.init_productOrganization = new ucOrganizationProperty();
            this.tlpDate = new TableLayoutPanel();
            this.lblToDate = new Label();
            this.chkTimeDurationAccounting = new sCheckBox();
            this.txtAccounting = new ucDate();
            this.txtToAccounting = new ucDate();
            this.tlpMain.SuspendLayout();
            this.tlpDate.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlbExtend
            // 
            this.tlbExtend.Dock = DockStyle.Bottom;
            this.tlbExtend.Location = new Point(0, 589);
            this.tlbExtend.Margin = new Padding(0);
            this.tlbExtend.Name = "tlbExtend";
            this.tlbExtend.RightToLeft = RightToLeft.Yes;
            this.tlbExtend.Size = new Size(813, 34);
            this.tlbExtend.TabIndex = 42;
            // 
            // dg
            // 
            this.tlpMain.SetColumnSpan(this.dg, 4);
            this.dg.DataSource = null;
            this.dg.Dock = DockStyle.Fill;
            this.dg.Location = new Point(4, 67);
            this.dg.Margin = new Padding(4, 3, 4, 3);
            this.dg.Name = "dg";
            this.dg.NextControlForSendingFocuse = null;
            this.dg.PrintSettings = null;
            this.dg.RightToLeft = RightToLeft.Yes;
            this.dg.ShowColumnHeader = true;
            this.dg.ShowFilterBar = true;
            this.dg.ShowGroupBox = true;
            this.dg.ShowGroupTotal = true;
            this.dg.ShowLblSelectAll = false;
            this.dg.ShowRowHeader = true;
            this.dg.ShowToolBar = true;
            this.dg.ShowTotalRow = true;
            this.dg.Size = new Size(805, 519);
            this.dg.TabIndex = 19;
            // 
            // tlpMain
            // 
            this.tlpMain.ColumnCount = 4;
            this.tlpMain.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 250F));
            this.tlpMain.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 400F));
            this.tlpMain.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 190F));
            this.tlpMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tlpMain.Controls.Add(this.dg, 0, 2);
            this.tlpMain.Controls.Add(this.init_accountYear, 0, 0);
            this.tlpMain.Controls.Add(this.init_productOrganization, 0, 1);
            this.tlpMain.Controls.Add(this.tlpDate, 1, 0);
            this.tlpMain.Dock = DockStyle.Fill;
            this.tlpMain.Location = new Point(0, 0);
            this.tlpMain.Name = "tlpMain";
            this.tlpMain.RowCount = 3;
            this.tlpMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tlpMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tlpMain.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tlpMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tlpMain.Size = new Size(813, 589);
            this.tlpMain.TabIndex = 41;
            // 
            // init_accountYear
            // 
            this.init_accountYear.AddBlankRow = false;
            this.init_accountYear.DisplayMember = "";
            this.init_accountYear.Dock = DockStyle.Fill;
            this.init_accountYear.LableText = "سال مالی";
            this.init_accountYear.Location = new Point(567, 3);
            this.init_accountYear.lstColumnsSize = new int[1];
            this.init_accountYear.Margin = new Padding(4, 3, 4, 3);
            this.init_accountYear.Name = "init_accountYear";
            this.init_accountYear.RightToLeft = RightToLeft.Yes;
            this.init_accountYear.SelectedValue = null;
            this.init_accountYear.SelectedYear = null;
            this.init_accountYear.Size = new Size(242, 26);
            this.init_accountYear.TabIndex = 31;
            // 
            // init_productOrganization
            // 
            this.init_productOrganization.AddBlankRow = false;
            this.init_productOrganization.Dock = DockStyle.Fill;
            this.init_productOrganization.LableText = "مرکز فعالیت";
            this.init_productOrganization.Location = new Point(567, 35);
            this.init_productOrganization.lstColumnsSize = new int[1];
            this.init_productOrganization.Margin = new Padding(4, 3, 4, 3);
            this.init_productOrganization.Name = "init_productOrganization";
            this.init_productOrganization.RightToLeft = RightToLeft.Yes;
            this.init_productOrganization.SelectedOrganization = null;
            this.init_productOrganization.SelectedValue = null;
            this.init_productOrganization.Size = new Size(242, 26);
            this.init_productOrganization.TabIndex = 30;
            // 
            // tlpDate
            // 
            this.tlpDate.ColumnCount = 4;
            this.tlpDate.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80F));
            this.tlpDate.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 130F));
            this.tlpDate.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 60F));
            this.tlpDate.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 130F));
            this.tlpDate.Controls.Add(this.lblToDate, 2, 0);
            this.tlpDate.Controls.Add(this.chkTimeDurationAccounting, 0, 0);
            this.tlpDate.Controls.Add(this.txtAccounting, 1, 0);
            this.tlpDate.Controls.Add(this.txtToAccounting, 3, 0);
            this.tlpDate.Dock = DockStyle.Fill;
            this.tlpDate.Location = new Point(163, 0);
            this.tlpDate.Margin = new Padding(0);
            this.tlpDate.Name = "tlpDate";
            this.tlpDate.RowCount = 1;
            this.tlpDate.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tlpDate.Size = new Size(400, 32);
            this.tlpDate.TabIndex = 3;
            // 
            // lblToDate
            // 
            this.lblToDate.Dock = DockStyle.Fill;
            this.lblToDate.Font = new Font(FontFamily.GenericSansSerif, 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.lblToDate.Location = new Point(133, 0);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new Size(54, 32);
            this.lblToDate.TabIndex = 2;
            this.lblToDate.Tag = "";
            this.lblToDate.Text = "تا";
            this.lblToDate.TextAlign = ContentAlignment.MiddleRight;
            // 
            // chkTimeDurationAccounting
            // 
            this.chkTimeDurationAccounting.Dock = DockStyle.Fill;
            this.chkTimeDurationAccounting.Font = new Font(FontFamily.GenericSansSerif, 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.chkTimeDurationAccounting.Location = new Point(323, 3);
            this.chkTimeDurationAccounting.Name = "chkTimeDurationAccounting";
            this.chkTimeDurationAccounting.Size = new Size(74, 26);
            this.chkTimeDurationAccounting.TabIndex = 0;
            this.chkTimeDurationAccounting.Tag = "";
            this.chkTimeDurationAccounting.Text = "از تاریخ";
            this.chkTimeDurationAccounting.UseVisualStyleBackColor = true;
            this.chkTimeDurationAccounting.CheckedChanged += new EventHandler(this.chkTimeDurationAccounting_CheckedChanged);
            // 
            // txtAccounting
            // 
            this.txtAccounting.BackColor = Color.LightSlateGray;
            this.txtAccounting.Cursor = Cursors.IBeam;
            this.txtAccounting.Dock = DockStyle.Fill;
            this.txtAccounting.Enabled = false;
            this.txtAccounting.ErrorColor = Color.FromArgb(255, 0, 0);
            this.txtAccounting.Font = new Font(FontFamily.GenericSansSerif, 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.txtAccounting.Location = new Point(193, 3);
            this.txtAccounting.Name = "txtAccounting";
            this.txtAccounting.Padding = new Padding(1);
            this.txtAccounting.Size = new Size(124, 26);
            this.txtAccounting.TabIndex = 1;
            this.txtAccounting.Tag = "";
            // 
            // txtToAccounting
            // 
            this.txtToAccounting.BackColor = Color.LightSlateGray;
            this.txtToAccounting.Cursor = Cursors.IBeam;
            this.txtToAccounting.Dock = DockStyle.Fill;
            this.txtToAccounting.Enabled = false;
            this.txtToAccounting.ErrorColor = Color.FromArgb(255, 0, 0);
            this.txtToAccounting.Font = new Font(FontFamily.GenericSansSerif, 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.txtToAccounting.Location = new Point(3, 3);
            this.txtToAccounting.Name = "txtToAccounting";
            this.txtToAccounting.Padding = new Padding(1);
            this.txtToAccounting.Size = new Size(124, 26);
            this.txtToAccounting.TabIndex = 3;
            this.txtToAccounting.Tag = "";
            // 
            // frmBoothKartHesabMaster
            // 
            this.AutoScaleDimensions = new SizeF(7F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(813, 623);
            this.Controls.Add(this.tlpMain);
            this.Controls.Add(this.tlbExtend);
            this.Name = "frmBoothKartHesabMaster";
            this.Text = "کارت حساب غرفه";
            this.FormClosing += new FormClosingEventHandler(this.frmAccounting_FormClosing);
            this.FormClosed += new FormClosedEventHandler(this.frmAccounting_FormClosed);
            this.Load += new EventHandler(this.AssetCardHesabMaster_Load);
            this.KeyDown += new KeyEventHandler(this.frmAccounting_KeyDown);
            this.tlpMain.ResumeLayout(false);
            this.tlpDate.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
