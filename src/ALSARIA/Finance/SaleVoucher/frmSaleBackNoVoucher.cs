/*
 * A Windows Forms screen that lists the rows returned by SaleBackNoVoucherBll.GetAllNoAccount for
 * a chosen financial year, organizational unit and optional date range, lets the user tick rows in
 * a grid, and passes the ticked rows to a voucher settings dialog. Changing either selector, or
 * showing the form, presses the toolbar's ShowData button, which runs ShowData. ShowData stores
 * its result in _lstRes and binds it to the grid. The create-voucher handler reads the Selected
 * flags from that same list. IsCorporate chooses which settings dialog opens, and an OK from
 * either dialog reloads the list.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using ALSARIA.Finance.SaleVoucher_BLL;
using ALSARIA.Finance.SaleVoucher_BLL.Models;
using ALSARIA.Finance.SanadHandler;
using ALSARIA.Finance.VoucherHandler;
using ALSARIA.Finance.VoucherHandler_BLL.Models;
using ALSARIA.Static;
using ALSARIA.UserControls;
using ALSARIA.Utility;


namespace ALSARIA.Finance.SaleVoucher
{
    public class frmSaleBackNoVoucher : frmBaseView
    {
        #region MyRegion
        /// <summary>
        /// The parameterless form defaults IsCorporate to false, so it takes the non-corporate
        /// branch in btnCreateVoucher_Click.
        /// </summary>
        public frmSaleBackNoVoucher() : this(false) { }

        //**********************************************************************************
        //***************** CONSTRUCTOR ****************************************************
        //**********************************************************************************
        public frmSaleBackNoVoucher(bool isCorporate)
        {
            // Must run first, because the toolbar, grid and selector fields used below are created
            // inside InitializeComponent.
            InitializeComponent();

            // Initialize the buttonbar
            List<ToolbarButton> toolbarButtons = new List<ToolbarButton>();
            // The ShowData button is also pressed in code by both selector change handlers and by
            // frm_Shown, so every reload goes through btnShow_Click.
            toolbarButtons.Add(new ToolbarButton { Type = ButtonType.ShowData, Click = btnShow_Click });
            toolbarButtons.Add(new ToolbarButton { Type = ButtonType.CreateVoucher, Click = btnCreateVoucher_Click });
            toolbarButtons.Add(new ToolbarButton { Type = ButtonType.Cancel, Click = BtnCancel_Click });
            ucToolbar.Init(toolbarButtons);

            // The selectors' change events are already wired in InitializeComponent, but ShowData
            // returns early while FormShown is false, so no query runs during construction.
            ucFinanceCycle.Initialize();
            ucOrganizationPlace.Initialize();
            List<IntializeGrid> lstCol = new List<IntializeGrid>();
            // Selected is the only editable column, and it is the flag that btnCreateVoucher_Click
            // filters on.
            lstCol.Add(new IntializeGrid
            {
                NameEnglishCol = nameof(SaleBackNoVoucherModelView.Selected),
                NameFarsiCol = "  " + "تایید",
                CanEdit = true,
                ColumnType = JanusColumnType.CheckBox
            });
            lstCol.Add(new IntializeGrid
            {
                NameEnglishCol = nameof(SaleBackNoVoucherModelView.Code),
                NameFarsiCol = "کد سند"
            });
            lstCol.Add(new IntializeGrid
            {
                NameEnglishCol = nameof(SaleBackNoVoucherModelView.Tarikh),
                NameFarsiCol = "تاریخ"
            });
            lstCol.Add(new IntializeGrid
            {
                NameEnglishCol = nameof(SaleBackNoVoucherModelView.OrgName),
                NameFarsiCol = "نام پروژه"
            });
            lstCol.Add(new IntializeGrid
            {
                NameEnglishCol = nameof(SaleBackNoVoucherModelView.Username),
                NameFarsiCol = "کاربر ایجاد کننده"
            });
            lstCol.Add(new IntializeGrid
            {
                NameEnglishCol = nameof(SaleBackNoVoucherModelView.Detail),
                NameFarsiCol = "شرح عملیات"
            });
            foreach (IntializeGrid item in lstCol)
            {
                // Every column gets the same width of 100.
                item.Width = 100;
            }

            ucGridJanus.Initialize(lstCol);
            ucGridJanus.btnSelectAll.Click += BtnSelectAll_Click;
            // Assigned last through the property, so the setter replaces the designer's window
            // title with one carrying the mode suffix.
            this.IsCorporate = isCorporate;
        }
        #endregion

        #region Properties
        bool _isCorporate;
        /// <summary>
        /// Holds the most recent load. It is null before the first ShowData and an empty list after
        /// a failed load. It serves as the grid source and as the source of the rows used for
        /// voucher creation.
        /// </summary>
        List<SaleBackNoVoucherModelView> _lstRes;

        public bool IsCorporate
        {
            get { return _isCorporate; }
            set
            {
                _isCorporate = value;
                // The title suffix follows the value, so switching the mode after construction
                // also updates the caption.
                this.Text = "صدور سند حسابداری مرجوعی فروش بی سند - " + (value ? "سند تفصیلی" : "سند خلاصه");
            }
        }
        #endregion

        #region Events
        /// <summary>
        /// Copies the select-all checkbox state onto each grid row, then assigns a new list built
        /// from _lstRes to the grid so that it rebinds.
        /// </summary>
        void BtnSelectAll_Click(object sender, EventArgs e)
        {
            // Nothing has been loaded yet, so there are no rows to toggle.
            if (ucGridJanus.DataSource == null)
            {
                return;
            }

            List<SaleBackNoVoucherModelView> dataSource = ucGridJanus.GetDataRows<SaleBackNoVoucherModelView>();
            foreach (SaleBackNoVoucherModelView item in dataSource)
            {
                item.Selected = ucGridJanus.btnSelectAll.Checked;
            }
            ucGridJanus.DataSource = _lstRes.ToList();
        }

        void btnShow_Click(object sender, EventArgs e)
        {
            ShowData();
        }

        void ShowData()
        {
            // Skips calls made before the form is shown, such as those raised while the selectors
            // initialize.
            if (!FormShown)
            {
                return;
            }
            if(ucFinanceCycle.SelectedYear == null)
            {
                OkErrorMessage.ShowMessage("جهت نمایش اطلاعات، سال مالی انتخاب نشده است");
                return;
            }
            if(ucOrganizationPlace.SelectedOrganization == null)
            {
                OkErrorMessage.ShowMessage("جهت نمایش اطلاعات، واحد سازمانی انتخاب نشده است");
                return;
            }

            // When the date limit checkbox is off, 0 is sent for both bounds; otherwise both
            // pickers are read as integer dates.
            int fromDate = 0;
            int toDate = 0;
            if (ucTarikhAzEla.chkMahdoodiat.Checked)
            {
                fromDate = ucTarikhAzEla.dtTarikhAz.GetIntegerDate();
                toDate = ucTarikhAzEla.dtTarikhEla.GetIntegerDate();
            }
            SaleBackNoVoucherBll bll = new SaleBackNoVoucherBll(UserStatic.CurrentUser);
            try
            {
                // The database context lives only for the single query, and the results are kept
                // in _lstRes after it is disposed.
                using (var db = GetDb())
                {
                    _lstRes = bll.GetAllNoAccount(IsCorporate, ucFinanceCycle.SelectedYear.ID, ucOrganizationPlace.SelectedOrganization.ID,
                        fromDate, toDate, db);
                }
            }
            catch (Exception ex)
            {
                OkErrorMessage.ShowMessage(ex);
                // After an error the list is reset to empty, so the grid clears and create-voucher
                // reports that no data is loaded instead of acting on the previous rows.
                _lstRes = new List<SaleBackNoVoucherModelView>();
            }
            ucGridJanus.DataSource = _lstRes;
        }

        void btnCreateVoucher_Click(object sender, EventArgs e)
        {
            // A load is required first; both a null list and an empty list stop here.
            if (_lstRes == null || !_lstRes.Any())
            {
                OkErrorMessage.ShowMessage("جهت صدور سند، ابتدا اطلاعات موجودی را نمایش دهید");
                return;
            }

            // For example, with 5 loaded rows of which 2 are ticked, only those 2 rows continue to
            // the dialogs.
            List<SaleBackNoVoucherModelView> lst = _lstRes.Where(a => a.Selected).ToList();
            if (!lst.Any())
            {
                OkErrorMessage.ShowMessage("جهت صدور سند، ابتدا اطلاعات مورد نظر را انتخاب کنید");
                return;
            }
            // The corporate path sends only the row IDs; the other path also sends dates, the
            // organization and the financial cycle.
            if (IsCorporate)
            {
                using (frmSanadSettings frm = new frmSanadSettings(
                    MarjaSanad.SanadeKotahMoamelgarane,
                    SanadPatternType.MarjoohiForosh,
                    lst.Select(a => a.ID).ToList()))
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // After OK the list is reloaded, so the grid reflects whatever the dialog
                    // changed.
                    ShowData();
                }
            }
            else
            {
                // OrgId and FcId come from the selectors' SelectedValue through Types.ToInt, not
                // from the SelectedOrganization and SelectedYear objects that ShowData used.
                VocuherSettingParams p = new VocuherSettingParams
                {
                    Marja = MarjaSanad.SanadeKotahMoamelgarane,
                    PatternType = SanadPatternType.MarjoohiForosh,
                    NoeSanad = NoeSanad.Sale_,
                    OrgId = Types.ToInt(ucOrganizationPlace.SelectedValue),
                    FcId = Types.ToInt(ucFinanceCycle.SelectedValue),
                    LstVocuherSettingInfo = new List<VocuherSettingInfo>()
                };
                foreach (SaleBackNoVoucherModelView item in lst)
                {
                    // Each ticked row contributes its ID and its own date.
                    p.LstVocuherSettingInfo.Add(new VocuherSettingInfo
                    {
                        ID = item.ID,
                        Tarikh = item.Tarikh
                    });
                }
                using (frmVocuherSettings frm = new frmVocuherSettings(p))
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    ShowData();
                }
            }
        }
        private void BtnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Pressing Escape closes the form with Cancel, the same result as the toolbar Cancel
        /// button; the handler is wired to KeyDown in InitializeComponent.
        /// </summary>
        private void frmPOS2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
        }

        /// <summary>
        /// Pressing the button in code makes a selector change follow exactly the same path as a
        /// user click.
        /// </summary>
        private void ucFinanceCycle_SelectedIndexChanged()
        {
            ucToolbar.Button(ButtonType.ShowData).PerformClick();
        }

        private void ucOrganizationPlace_SelectedIndexChanged()
        {
            ucToolbar.Button(ButtonType.ShowData).PerformClick();
        }

        /// <summary>
        /// The first data load happens here, once the form is displayed.
        /// </summary>
        private void frm_Shown(object sender, EventArgs e)
        {
            ucToolbar.Button(ButtonType.ShowData).PerformClick();
        }
        #endregion

        #region Designer
        private System.ComponentModel.IContainer components = null;
        private TableLayoutPanel tableLayoutPanel1;
        private ucGridJanusProperty ucGridJanus;
        private ucOrganizationProperty ucOrganizationPlace;
        private ucFinance_CycleProperty ucFinanceCycle;
        private ucTarikhAzElaProperty ucTarikhAzEla;
        private ucToolbarProperty ucToolbar;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The three selector rows are fixed at 32 pixels, and the grid in row 3 spans all three
        /// columns and fills the remaining height.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.ucGridJanus = new ucGridJanusProperty();
            this.ucOrganizationPlace = new ucOrganizationProperty();
            this.ucFinanceCycle = new ucFinance_CycleProperty();
            this.ucTarikhAzEla = new ucTarikhAzElaProperty();
            this.ucToolbar = new ucToolbarProperty();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 370F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.ucGridJanus, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.ucOrganizationPlace, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.ucFinanceCycle, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.ucTarikhAzEla, 0, 2);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new Size(785, 466);
            this.tableLayoutPanel1.TabIndex = 41;
            // 
            // ucGridJanus
            // 
            this.ucGridJanus.Changed = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucGridJanus, 3);
            this.ucGridJanus.DataSource = null;
            this.ucGridJanus.Dock = DockStyle.Fill;
            this.ucGridJanus.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point);
            this.ucGridJanus.Location = new Point(4, 99);
            this.ucGridJanus.Margin = new Padding(4, 3, 4, 3);
            this.ucGridJanus.Name = "ucGridJanus";
            this.ucGridJanus.NextControlForSendingFocuse = null;
            this.ucGridJanus.PrintSettings = null;
            this.ucGridJanus.RightToLeft = RightToLeft.Yes;
            this.ucGridJanus.ShowColumnHeader = true;
            this.ucGridJanus.ShowFilterBar = true;
            this.ucGridJanus.ShowGroupBox = true;
            this.ucGridJanus.ShowGroupTotal = true;
            this.ucGridJanus.ShowLblSelectAll = true;
            this.ucGridJanus.ShowRowHeader = true;
            this.ucGridJanus.ShowToolBar = true;
            this.ucGridJanus.ShowTotalRow = false;
            this.ucGridJanus.Size = new Size(777, 364);
            this.ucGridJanus.TabIndex = 43;
            // 
            // ucOrganizationPlace
            // 
            this.ucOrganizationPlace.AddBlankRow = false;
            this.ucOrganizationPlace.Changed = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucOrganizationPlace, 2);
            this.ucOrganizationPlace.Dock = DockStyle.Fill;
            this.ucOrganizationPlace.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point);
            this.ucOrganizationPlace.LableText = "واحد سازمانی";
            this.ucOrganizationPlace.Location = new Point(319, 35);
            this.ucOrganizationPlace.lstColumnsSize = new int[] { 100 };
            this.ucOrganizationPlace.Margin = new Padding(4, 3, 4, 3);
            this.ucOrganizationPlace.Name = "ucOrganizationPlace";
            this.ucOrganizationPlace.RightToLeft = RightToLeft.Yes;
            this.ucOrganizationPlace.SelectedOrganization = null;
            this.ucOrganizationPlace.SelectedValue = null;
            this.ucOrganizationPlace.Size = new Size(462, 26);
            this.ucOrganizationPlace.TabIndex = 46;
            this.ucOrganizationPlace.SelectedIndexChanged += new ucOrganizationProperty.delSelectedIndexChanged(this.ucOrganizationPlace_SelectedIndexChanged);
            // 
            // ucFinanceCycle
            // 
            this.ucFinanceCycle.AddBlankRow = false;
            this.ucFinanceCycle.Changed = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucFinanceCycle, 2);
            this.ucFinanceCycle.DisplayMember = "";
            this.ucFinanceCycle.Dock = DockStyle.Fill;
            this.ucFinanceCycle.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point);
            this.ucFinanceCycle.LableText = "سال مالی";
            this.ucFinanceCycle.Location = new Point(319, 3);
            this.ucFinanceCycle.lstColumnsSize = new int[] { 100 };
            this.ucFinanceCycle.Margin = new Padding(4, 3, 4, 3);
            this.ucFinanceCycle.Name = "ucFinanceCycle";
            this.ucFinanceCycle.RightToLeft = RightToLeft.Yes;
            this.ucFinanceCycle.SelectedValue = null;
            this.ucFinanceCycle.SelectedYear = null;
            this.ucFinanceCycle.Size = new Size(462, 26);
            this.ucFinanceCycle.TabIndex = 45;
            this.ucFinanceCycle.SelectedIndexChanged += new ucFinance_CycleProperty.delSelectedIndexChanged(this.ucFinanceCycle_SelectedIndexChanged);
            // 
            // ucTarikhAzEla
            // 
            this.ucTarikhAzEla.Changed = false;
            this.ucTarikhAzEla.ChkChecked = false;
            this.ucTarikhAzEla.ChkText = "تاریخ";
            this.tableLayoutPanel1.SetColumnSpan(this.ucTarikhAzEla, 2);
            this.ucTarikhAzEla.Dock = DockStyle.Fill;
            this.ucTarikhAzEla.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point);
            this.ucTarikhAzEla.Location = new Point(318, 67);
            this.ucTarikhAzEla.lstColumnsSize = new int[] { 100, 40, 140, 40, 140 };
            this.ucTarikhAzEla.Name = "ucTarikhAzEla";
            this.ucTarikhAzEla.RightToLeft = RightToLeft.Yes;
            this.ucTarikhAzEla.Size = new Size(464, 26);
            this.ucTarikhAzEla.TabIndex = 54;
            // 
            // ucToolbar
            // 
            this.ucToolbar.Changed = false;
            this.ucToolbar.Dock = DockStyle.Bottom;
            this.ucToolbar.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point);
            this.ucToolbar.Location = new Point(0, 466);
            this.ucToolbar.Margin = new Padding(0);
            this.ucToolbar.Name = "ucToolbar";
            this.ucToolbar.RightToLeft = RightToLeft.Yes;
            this.ucToolbar.Size = new Size(785, 31);
            this.ucToolbar.TabIndex = 42;
            // 
            // frmSaleBackNoVoucher
            // 
            this.AutoScaleDimensions = new SizeF(7F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(785, 497);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.ucToolbar);
            this.Name = "frmSaleBackNoVoucher";
            this.Text = "صدور سند حسابداری مرجوعی فروش بی سند";
            this.Shown += new EventHandler(this.frm_Shown);
            this.KeyDown += new KeyEventHandler(this.frmPOS2_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
