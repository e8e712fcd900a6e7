/*
 * Lists records fetched by PurchaseBackNoVoucherBll.GetAllNoAccount for a chosen fiscal cycle,
 * organization and optional date range, and lets the user tick rows and open a settings dialog for
 * them. _lstData holds the last loaded list. The grid shows it, and ApplySettings reads its
 * Selected flags. Every reload goes through SetDataToGrid, which does nothing until the form has
 * been shown. The Shown event and changes to the cycle or organization trigger a reload by
 * clicking the Refresh toolbar button. IsCorporate decides both the query flag and which settings
 * dialog opens.
 */
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.EntityView;
using ALSARIA.Finance.PurchaseVoucher_BLL;
using ALSARIA.Finance.PurchaseVoucher_BLL.Models;
using ALSARIA.Finance.SanadHandler;
using ALSARIA.Finance.VoucherHandler;
using ALSARIA.Finance.VoucherHandler_BLL.Models;
using ALSARIA.Static;

namespace ALSARIA.Finance.PurchaseVoucher
{
    public class frmPurchaseBackNoVoucher : frmBaseView
    {
        #region UserControl
        ucToolbarProperty ucToolbarProperty1;
        private TableLayoutPanel tableLayoutPanel1;
        private ucGridJanusProperty ucGridJanusProperty1;
        private ucOrganizationProperty ucOrganizationProperty1;
        private ucFinance_CycleProperty ucFinance_CycleProperty1;
        private ucTarikhAzElaProperty ucTarikhAzElaProperty1;

        #endregion

        /// <summary>
        /// Backing field for IsCorporate. It is passed to GetAllNoAccount and selects the dialog
        /// branch in ApplySettings.
        /// </summary>
        private bool _isCorporate;
        private IContainer components;
        /// <summary>
        /// Null until the first SetDataToGrid call gets past its checks, and an empty list after a
        /// failed load. Its items carry the Selected flags that ApplySettings filters on.
        /// </summary>
        private List<PurchaseBackNoVoucherModelView> _lstData;

        /// <summary>
        /// Defaults to the non-corporate mode.
        /// </summary>
        public frmPurchaseBackNoVoucher()
            : this(false)
        {
        }

        public frmPurchaseBackNoVoucher(bool isCorporate)
        {
            this.components = null;
            InitializeComponent();
            // Refresh reloads the grid, Setting runs ApplySettings for the ticked rows, and Exit
            // closes with Cancel.
            var lstToolbar = new List<ToolbarButton>
            {
                new ToolbarButton
                {
                    Type = ButtonType.Refresh,
                    Click = delegate { SetDataToGrid(); }
                },
                new ToolbarButton
                {
                    Type = ButtonType.Setting,
                    Click = delegate { ApplySettings(); }
                },
                new ToolbarButton
                {
                    Type = ButtonType.Exit,
                    Click = btnClose_Click
                }
            };
            this.ucToolbarProperty1.Init(lstToolbar);
            ucFinance_CycleProperty1.Initialize();
            ucOrganizationProperty1.Initialize();

            // Only the Selected checkbox column is editable, so ticking rows is the only edit the
            // grid allows. The loop below then forces every column to a width of 100.
            var intializeGrids = new List<IntializeGrid>()
            {
                new IntializeGrid{NameEnglishCol="Selected" , NameFarsiCol="انتخاب", CanEdit=true , ColumnType = JanusColumnType.CheckBox},
                new IntializeGrid{NameEnglishCol="Code" , NameFarsiCol="کد"},
                new IntializeGrid{NameEnglishCol="Tarikh" , NameFarsiCol="تاریخ"},
                new IntializeGrid{NameEnglishCol="No" , NameFarsiCol="شماره"},
                new IntializeGrid{NameEnglishCol="TafsiliMoienName" , NameFarsiCol="تامین کننده"},
                new IntializeGrid{NameEnglishCol="ForoshandeName" , NameFarsiCol="فروشنده"}
            };

            foreach (var item in intializeGrids)
                item.Width = 100;

            this.ucGridJanusProperty1.Initialize(intializeGrids);
            // Returns early when nothing is bound. Otherwise every row from GetDataRows takes the
            // select-all button's checked state. The grid is then rebound to a new List built from
            // _lstData, so the data source reference changes.
            this.ucGridJanusProperty1.btnSelectAll.Click += delegate
            {
                if (ucGridJanusProperty1.DataSource == null)
                    return;

                var gridData = ucGridJanusProperty1.GetDataRows<PurchaseBackNoVoucherModelView>();
                foreach (var item in gridData)
                    item.Selected = ucGridJanusProperty1.btnSelectAll.Checked;

                ucGridJanusProperty1.DataSource = _lstData.ToList();
            };

            // Assigned through the property, after the controls exist, so the title text is set
            // too.
            IsCorporate = isCorporate;
        }

        public bool IsCorporate
        {
            get { return _isCorporate; }
            set
            {
                _isCorporate = value;
                // The title text depends only on the flag. The designer's initial title matches
                // the true case.
                this.Text = "گروه: " + (value ? "تفصیلی " : "هزینه ");
            }
        }

        void SetDataToGrid()
        {
            // Calls made before the form is shown are ignored, which is why the Shown handler
            // performs the first load.
            if (!this.FormShown) return;
            if (ucFinance_CycleProperty1.SelectedYear == null)
            {
                OkErrorMessage.ShowMessage("لطفا دوره مالی را مشخص کنید.");
                return;
            }

            if (ucOrganizationProperty1.SelectedOrganization == null)
            {
                OkErrorMessage.ShowMessage("لطفا سازمان را مشخص نمایید.");
                return;
            }

            // When the limit checkbox is off, both bounds stay 0 when they are passed to the
            // query.
            var _tarikhAz = 0;
            var _tarikhEla = 0;

            if (ucTarikhAzElaProperty1.chkMahdoodiat.Checked)
            {
                _tarikhAz = ucTarikhAzElaProperty1.dtTarikhAz.GetIntegerDate();
                _tarikhEla = ucTarikhAzElaProperty1.dtTarikhEla.GetIntegerDate();
            }

            var bll = new PurchaseBackNoVoucherBll(UserStatic.CurrentUser);
            try
            {
                // The context from GetDb is disposed as soon as GetAllNoAccount returns.
                using (var db = base.GetDb())
                    _lstData = bll.GetAllNoAccount(this.IsCorporate, ucFinance_CycleProperty1.SelectedYear.ID, ucOrganizationProperty1.SelectedOrganization.ID,
                        _tarikhAz, _tarikhEla, db);
            }
            catch (Exception ex)
            {
                OkErrorMessage.ShowMessage(ex);
                // On failure the grid is bound to an empty list, so stale rows disappear and
                // ApplySettings stops at its first check.
                _lstData = new List<PurchaseBackNoVoucherModelView>();
            }

            ucGridJanusProperty1.DataSource = _lstData;
        }

        void ApplySettings()
        {
            // The same message is shown when no data is loaded and when rows exist but none is
            // ticked.
            if (_lstData == null || !_lstData.Any())
            {
                OkErrorMessage.ShowMessage("درخواستی جهت تولید سند انتخاب نشده است.");
                return;
            }

            var data = _lstData.Where(p => p.Selected).ToList();
            if (!data.Any())
            {
                OkErrorMessage.ShowMessage("درخواستی جهت تولید سند انتخاب نشده است.");
                return;
            }

            // The corporate branch passes only the ticked IDs to frmSanadSettings. The other
            // branch builds VocuherSettingParams with organization and cycle taken from
            // SelectedValue through Types.ToInt, plus an ID and Tarikh pair for each ticked row.
            // Either dialog returning OK triggers a reload.
            if (IsCorporate)
            {
                using (var frm = new frmSanadSettings(MarjaSanad.FaktorKharid,
                    SanadPatternType.ExportExcel, data.Select(p => p.ID).ToList()))

                if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    SetDataToGrid();
            }
            else
            {
                var param = new VocuherSettingParams
                {
                    Marja = MarjaSanad.FaktorKharid,
                    PatternType = SanadPatternType.ExportExcel,
                    NoeSanad = NoeSanad.Movaghat,
                    OrgId = Types.ToInt(ucOrganizationProperty1.SelectedValue),
                    FcId = Types.ToInt(ucFinance_CycleProperty1.SelectedValue),
                    LstVocuherSettingInfo = new List<VocuherSettingInfo>()
                };

                foreach (var item in data)
                    param.LstVocuherSettingInfo.Add(
                        new VocuherSettingInfo { ID = item.ID, Tarikh = item.Tarikh });

                using (var frm = new frmVocuherSettings(param))
                if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    SetDataToGrid();
            }
        }

        void btnClose_Click(object sender, EventArgs e)
        {
            // Setting DialogResult before Close lets a caller that opened this form with
            // ShowDialog see Cancel.
            this.DialogResult = DialogResult.Cancel;
            Close();
        }

        private void frmDrpExcel_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape behaves exactly like the Exit button.
            if (e.KeyCode == Keys.Escape)
            {
                this.DialogResult = DialogResult.Cancel;
                Close();
            }
        }

        private void ucFinance_CycleProperty1_SelectedIndexChanged()
        {
            // Routing through the Refresh button reuses the same validation and loading path as a
            // manual refresh.
            ucToolbarProperty1.Button(ButtonType.Refresh).PerformClick();
        }

        private void ucOrganizationProperty1_SelectedIndexChanged()
        {
            ucToolbarProperty1.Button(ButtonType.Refresh).PerformClick();
        }

        private void frmPurchaseBackNoVoucher_Shown(object sender, EventArgs e)
        {
            ucToolbarProperty1.Button(ButtonType.Refresh).PerformClick();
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
        /// The three pickers sit in the 32-pixel rows 0 to 2 and span two columns. The grid fills
        /// row 3 across all three columns, and the toolbar is docked to the bottom outside the
        /// table.
        /// </summary>
        private void InitializeComponent()
        {
            this.ucToolbarProperty1 = new ucToolbarProperty();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ucGridJanusProperty1 = new ucGridJanusProperty();
            this.ucOrganizationProperty1 = new ucOrganizationProperty();
            this.ucFinance_CycleProperty1 = new ucFinance_CycleProperty();
            this.ucTarikhAzElaProperty1 = new ucTarikhAzElaProperty();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ucToolbarProperty1
            // 
            this.ucToolbarProperty1.Changed = false;
            this.ucToolbarProperty1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucToolbarProperty1.Font = new System.Drawing.Font("B Nazanin", 9F);
            this.ucToolbarProperty1.Location = new System.Drawing.Point(0, 497);
            this.ucToolbarProperty1.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbarProperty1.Name = "ucToolbarProperty1";
            this.ucToolbarProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbarProperty1.Size = new System.Drawing.Size(787, 31);
            this.ucToolbarProperty1.TabIndex = 43;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 370F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.ucGridJanusProperty1, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.ucOrganizationProperty1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.ucFinance_CycleProperty1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.ucTarikhAzElaProperty1, 0, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(787, 497);
            this.tableLayoutPanel1.TabIndex = 44;
            // 
            // ucGridJanusProperty1
            // 
            this.ucGridJanusProperty1.Changed = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucGridJanusProperty1, 3);
            this.ucGridJanusProperty1.DataSource = null;
            this.ucGridJanusProperty1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucGridJanusProperty1.Font = new System.Drawing.Font("B Nazanin", 9F);
            this.ucGridJanusProperty1.Location = new System.Drawing.Point(4, 99);
            this.ucGridJanusProperty1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucGridJanusProperty1.Name = "ucGridJanusProperty1";
            this.ucGridJanusProperty1.NextControlForSendingFocuse = null;
            this.ucGridJanusProperty1.PrintSettings = null;
            this.ucGridJanusProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucGridJanusProperty1.ShowColumnHeader = true;
            this.ucGridJanusProperty1.ShowFilterBar = true;
            this.ucGridJanusProperty1.ShowGroupBox = true;
            this.ucGridJanusProperty1.ShowGroupTotal = true;
            this.ucGridJanusProperty1.ShowLblSelectAll = true;
            this.ucGridJanusProperty1.ShowRowHeader = true;
            this.ucGridJanusProperty1.ShowToolBar = true;
            this.ucGridJanusProperty1.ShowTotalRow = false;
            this.ucGridJanusProperty1.Size = new System.Drawing.Size(779, 395);
            this.ucGridJanusProperty1.TabIndex = 43;
            // 
            // ucOrganizationProperty1
            // 
            this.ucOrganizationProperty1.AddBlankRow = false;
            this.ucOrganizationProperty1.Changed = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucOrganizationProperty1, 2);
            this.ucOrganizationProperty1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucOrganizationProperty1.Font = new System.Drawing.Font("B Nazanin", 9F);
            this.ucOrganizationProperty1.LableText = "سازمان :";
            this.ucOrganizationProperty1.Location = new System.Drawing.Point(321, 35);
            this.ucOrganizationProperty1.lstColumnsSize = new int[] {
        100};
            this.ucOrganizationProperty1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucOrganizationProperty1.Name = "ucOrganizationProperty1";
            this.ucOrganizationProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucOrganizationProperty1.SelectedOrganization = null;
            this.ucOrganizationProperty1.SelectedValue = null;
            this.ucOrganizationProperty1.Size = new System.Drawing.Size(462, 26);
            this.ucOrganizationProperty1.TabIndex = 46;
            this.ucOrganizationProperty1.SelectedIndexChanged += new ucOrganizationProperty.delSelectedIndexChanged(this.ucOrganizationProperty1_SelectedIndexChanged);
            // 
            // ucFinance_CycleProperty1
            // 
            this.ucFinance_CycleProperty1.AddBlankRow = false;
            this.ucFinance_CycleProperty1.Changed = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucFinance_CycleProperty1, 2);
            this.ucFinance_CycleProperty1.DisplayMember = "";
            this.ucFinance_CycleProperty1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucFinance_CycleProperty1.Font = new System.Drawing.Font("B Nazanin", 9F);
            this.ucFinance_CycleProperty1.LableText = "سال مالی :";
            this.ucFinance_CycleProperty1.Location = new System.Drawing.Point(321, 3);
            this.ucFinance_CycleProperty1.lstColumnsSize = new int[] {
        100};
            this.ucFinance_CycleProperty1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucFinance_CycleProperty1.Name = "ucFinance_CycleProperty1";
            this.ucFinance_CycleProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucFinance_CycleProperty1.SelectedValue = null;
            this.ucFinance_CycleProperty1.SelectedYear = null;
            this.ucFinance_CycleProperty1.Size = new System.Drawing.Size(462, 26);
            this.ucFinance_CycleProperty1.TabIndex = 45;
            this.ucFinance_CycleProperty1.SelectedIndexChanged += new ucFinance_CycleProperty.delSelectedIndexChanged(this.ucFinance_CycleProperty1_SelectedIndexChanged);
            // 
            // ucTarikhAzElaProperty1
            // 
            this.ucTarikhAzElaProperty1.Changed = false;
            this.ucTarikhAzElaProperty1.ChkChecked = false;
            this.ucTarikhAzElaProperty1.ChkText = "تاریخ از:";
            this.tableLayoutPanel1.SetColumnSpan(this.ucTarikhAzElaProperty1, 2);
            this.ucTarikhAzElaProperty1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucTarikhAzElaProperty1.Font = new System.Drawing.Font("B Nazanin", 9F);
            this.ucTarikhAzElaProperty1.Location = new System.Drawing.Point(320, 67);
            this.ucTarikhAzElaProperty1.lstColumnsSize = new int[] {
        100,
        40,
        140,
        40,
        140};
            this.ucTarikhAzElaProperty1.Name = "ucTarikhAzElaProperty1";
            this.ucTarikhAzElaProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucTarikhAzElaProperty1.Size = new System.Drawing.Size(464, 26);
            this.ucTarikhAzElaProperty1.TabIndex = 54;
            // 
            // frmPurchaseBackNoVoucher
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(787, 528);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.ucToolbarProperty1);
            this.Name = "frmPurchaseBackNoVoucher";
            this.Text = "گروه: تفصیلی ";
            this.Shown += new System.EventHandler(this.frmPurchaseBackNoVoucher_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmDrpExcel_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
