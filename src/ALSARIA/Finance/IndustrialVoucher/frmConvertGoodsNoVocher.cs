/*
 * Shows a grid of records returned by ConvertGoodsNoVocherBll.GetAllNoAccount for the chosen
 * financial year, organization and optional date range, and lets the user tick rows and send them
 * to a settings dialog. The toolbar's Search button runs GetNoVoucher, which stores the result in
 * lstData and binds it to the grid. The Setting button runs btnConvert_Click, which reads the
 * ticked rows from lstData. It then opens frmSanadSettings or frmVocuherSettings, depending on
 * IsCorporate, and searches again when that dialog returns OK. The form's Shown event and changes
 * to either selector start a search by clicking the Search button in code.
 */
using ALSARIA.EntityView;
using ALSARIA.Finance.IndustrialVoucher_BLL;
using ALSARIA.Finance.IndustrialVoucher_BLL.Models;
using ALSARIA.Finance.SanadHandler;
using ALSARIA.Finance.VoucherHandler;
using ALSARIA.Finance.VoucherHandler_BLL.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.UserControls;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Enums;
namespace ALSARIA.Finance.IndustrialVoucher
{
    public class frmConvertGoodsNoVocher : ALSARIA.Controls.frmBaseView
    {
        #region "Constructor"

        /// <summary>
        /// Backing field for IsCorporate; set it through the property so the window title stays in
        /// step.
        /// </summary>
        private bool isCorporation;
        /// <summary>
        /// Result of the last search, null until GetNoVoucher completes once; select-all and
        /// conversion both work on these rows.
        /// </summary>
        private List<ConvertGoodsNoVoucherModelView> lstData;

        public frmConvertGoodsNoVocher()
            : this(false)
        {
        }

        /// <summary>
        /// The parameterless constructor passes false. IsCorporate is assigned last, so its setter
        /// replaces the designer's window title.
        /// </summary>
        public frmConvertGoodsNoVocher(bool isCorporate)
        {
            InitializeComponent();

            // The Setting button is the one that starts conversion, via btnConvert_Click.
            var lstToolbarState = new List<UserControls.ToolbarButton>()
            {
                new UserControls.ToolbarButton(){Type = UserControls.ButtonType.Search , Click = btnSearch_Click},
                new UserControls.ToolbarButton(){Type =  UserControls.ButtonType.Setting, Click = btnConvert_Click},
                new UserControls.ToolbarButton(){Type =  UserControls.ButtonType.Exit , Click = btnExit_Click},
            };

            ucToolbar.Init(lstToolbarState);

            ucFinanceCycle.Initialize();

            ucOrganization.Initialize();

            //فیلد هایی که میخواهیم توی گرید نمایش دهیم
            var lstField = new List<IntializeGrid>{

                new IntializeGrid(){NameEnglishCol = "Codesort",NameFarsiCol = "کد نوع سند",CanEdit = true,ColumnType = JanusColumnType.Int},
                new IntializeGrid(){NameEnglishCol = "NameDocType",NameFarsiCol = "نام نوع سند"},
                new IntializeGrid(){NameEnglishCol = "Code",NameFarsiCol = "شماره"},
                new IntializeGrid(){NameEnglishCol = "TarikhStr",NameFarsiCol = "تاریخ"},
                new IntializeGrid(){NameEnglishCol = "NoeSanadStr",NameFarsiCol = "نوع سند"},
                new IntializeGrid(){NameEnglishCol = "Mablagh",NameFarsiCol = "مبلغ", SumCol = true},
                new IntializeGrid(){NameEnglishCol = "Madeh",NameFarsiCol = "شرح", SumCol = true},
                new IntializeGrid(){NameEnglishCol = "DocTypeIdForGrid",NameFarsiCol = "DOC Type Id", SumCol = true},

            };

            //اضافه کردن عرض فیلد های گرید
            foreach (var item in lstField)
            {
                // Every column gets the same fixed width of 100, set before the grid is
                // initialized with the list.
                item.Width = 100;
            }

            ///مقداردهی اولیه گرید بر اساس فیلد های مورد نظر  
            ucGrid.Initialize(lstField);
            ucGrid.btnSelectAll.Click += btnSelectAll_Click;

            IsCorporate = isCorporate;
        }

        #endregion

        //*** ایجاد یک پراپرتی عمومی که نشان میدهد خود کارپردازان هستند ***


        #region Propertie

        public bool IsCorporate
        {
            get { return isCorporation; }
            // The title suffix is chosen by the flag, so the two modes can be told apart on
            // screen.
            set { isCorporation = value; Text = "تبدیل سند بدون حساب " + (value ? "کارپردازی" : "مالی"); }
        }

        #endregion

        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            // Nothing to mark before the first search has bound data.
            if (ucGrid.DataSource is null)
                return;
           
            var lstlstGr1Datas = ucGrid.GetDataRows<ConvertGoodsNoVoucherModelView>();
            foreach (var item in lstlstGr1Datas)
            {                 
                // Each row's Selected is set to the select-all checkbox state, so unchecking
                // clears all ticks.
                item.Selected = this.ucGrid.btnSelectAll.Checked;
            }
            // Rebinds the grid to a new list built from lstData, so the data source reference
            // changes.
            ucGrid.DataSource = lstData.ToList();
        }
        private void btnSearch_Click(object sender, EventArgs e)
        {
            GetNoVoucher();
        }

        private void GetNoVoucher()
        {
            // Searches are skipped until FormShown is true; the Shown handler then starts the
            // first search.
            if (this.FormShown == false)
                return;

            if(ucFinanceCycle.SelectedYear == null)
            {
                ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage("سال مالی انتخاب نشده");
                return;
            }
            if(ucOrganization.SelectedOrganization == null)
            {
                ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage("سازمان را انتخاب نمایید");
                return;
            }
            // Both bounds stay 0 when the date checkbox is unchecked, and GetAllNoAccount receives
            // those zeros.
            int tarikhAz = 0, tarikhEla = 0;
            if (ucTarikh.chkMahdoodiat.Checked)
            {
                tarikhAz = ucTarikh.dtTarikhAz.GetIntegerDate();
                tarikhEla = ucTarikh.dtTarikhEla.GetIntegerDate();
            }

            ConvertGoodsNoVocherBll businessEntity = new ConvertGoodsNoVocherBll(CurrentUser);

            using (var db = this.GetDb())
            {
                lstData = businessEntity.GetAllNoAccount(IsCorporate, ucFinanceCycle.SelectedYear.ID, ucOrganization.SelectedOrganization.ID,tarikhAz,tarikhEla, db);
            }
            ucGrid.DataSource = lstData;

            // Any earlier grouping is removed first, so a result with a single Code is shown
            // ungrouped.
            ucGrid.ClearGroup();

            // Groups by Code only when more than one distinct value exists: Codes {5, 5} give a
            // count of 1 and no group, while {5, 7} give 2 and the grid groups.
            if (lstData.Select(x => x.Code).Distinct().Count() > 1) ucGrid.AddGroup("Code");

        }

        private void btnConvert_Click(object sender, EventArgs e)
        {
            // lstData is null if no search has run yet.
            if (lstData is null || !lstData.Any())
            {
                ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage("سندی یافت نشد");
                return;
            }
            var lstToConvert = lstData.Where(x => x.Selected).ToList();
            if (!lstToConvert.Any())
            {
                ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage("هیچ سند انتخاب نشده");
                return;
            }

            // The corporate path passes only the row IDs. The other path also sends each row's
            // Tarikh together with the organization and year IDs.
            if (IsCorporate)
            {
                using (var frmConvert = new frmSanadSettings(Enums.MarjaSanad.ConvertBan, Enums.SanadPatternType.Sanad_Siman, lstToConvert.Select(x=>x.ID).ToList()))
                if (frmConvert.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    GetNoVoucher();
            }
            else
            {
                // OrgId and FcId come from the selectors' SelectedValue through ToInt, whereas the
                // search used SelectedOrganization.ID and SelectedYear.ID.
                var vocuherParam = new VocuherSettingParams
                {
                    Marja = Enums.MarjaSanad.ConvertBan,
                    PatternType = Enums.SanadPatternType.Sanad_Siman,
                    NoeSanad = Enums.NoeSanad.Sanad_Hesabdari_Siman,
                    OrgId = ALSARIA.Utility.Types.ToInt(ucOrganization.SelectedValue),
                    FcId = ALSARIA.Utility.Types.ToInt(ucFinanceCycle.SelectedValue),
                    LstVocuherSettingInfo = new List<VocuherSettingInfo>()
                };
                foreach(var item in lstToConvert)
                {
                    vocuherParam.LstVocuherSettingInfo.Add(new VocuherSettingInfo { ID=item.ID, Tarikh = item.Tarikh });
                }
                // After an OK result the grid is reloaded by searching again.
                using (var frmVocuherSetting = new frmVocuherSettings(vocuherParam))

                if (frmVocuherSetting.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    GetNoVoucher();
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            // Exit and the Escape key in the KeyDown handler both set Cancel before closing.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        #region Events

        private void frmConvertGoodsNoVocher_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                DialogResult = DialogResult.Cancel;
                Close();
            }
        }

        private void ucFinanceCycle_SelectedIndexChanged()
        {
            // Clicking the toolbar button in code runs the same path as a manual search, including
            // its checks for a missing year or organization.
            ucToolbar.Button(UserControls.ButtonType.Search).PerformClick();
        }

        private void ucOrganization_SelectedIndexChanged()
        {
            ucToolbar.Button(UserControls.ButtonType.Search).PerformClick();
        }

        /// <summary>
        /// Wired to the form's Shown event; it runs the first search once FormShown allows it.
        /// </summary>
        private void btnHaveAccount_Shown(object sender, EventArgs e)
        {
            ucToolbar.Button(UserControls.ButtonType.Search).PerformClick();
        }

        #endregion

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private ALSARIA.UserControls.ucGridJanusProperty ucGrid;
        private ALSARIA.UserControls.ucOrganizationProperty ucOrganization;
        private ALSARIA.UserControls.ucFinance_CycleProperty ucFinanceCycle;
        private ALSARIA.UserControls.ucTarikhAzElaProperty ucTarikh;
        private ALSARIA.UserControls.ucToolbarProperty ucToolbar;

        /// <summary>
        /// Disposes the designer component container when it exists, then lets the base form
        /// dispose the rest.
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
        /// The grid sits in table row 3 spanning all three columns, the selectors fill rows 0 to 2,
        /// and the toolbar is docked to the bottom outside the table.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ucGrid = new ALSARIA.UserControls.ucGridJanusProperty();
            this.ucOrganization = new ALSARIA.UserControls.ucOrganizationProperty();
            this.ucFinanceCycle = new ALSARIA.UserControls.ucFinance_CycleProperty();
            this.ucTarikh = new ALSARIA.UserControls.ucTarikhAzElaProperty();
            this.ucToolbar = new ALSARIA.UserControls.ucToolbarProperty();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 370F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.ucGrid, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.ucOrganization, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.ucFinanceCycle, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.ucTarikh, 0, 2);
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
            this.tableLayoutPanel1.Size = new System.Drawing.Size(686, 455);
            this.tableLayoutPanel1.TabIndex = 42;
            // 
            // ucGrid
            // 
            this.ucGrid.Changed = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucGrid, 3);
            this.ucGrid.DataSource = null;
            this.ucGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucGrid.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucGrid.Location = new System.Drawing.Point(4, 99);
            this.ucGrid.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucGrid.Name = "ucGrid";
            this.ucGrid.NextControlForSendingFocuse = null;
            this.ucGrid.PrintSettings = null;
            this.ucGrid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucGrid.ShowColumnHeader = true;
            this.ucGrid.ShowFilterBar = true;
            this.ucGrid.ShowGroupBox = true;
            this.ucGrid.ShowGroupTotal = true;
            this.ucGrid.ShowLblSelectAll = true;
            this.ucGrid.ShowRowHeader = true;
            this.ucGrid.ShowToolBar = true;
            this.ucGrid.ShowTotalRow = false;
            this.ucGrid.Size = new System.Drawing.Size(678, 353);
            this.ucGrid.TabIndex = 43;
            // 
            // ucOrganization
            // 
            this.ucOrganization.AddBlankRow = false;
            this.ucOrganization.Changed = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucOrganization, 2);
            this.ucOrganization.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucOrganization.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucOrganization.LableText = "سازمان";
            this.ucOrganization.Location = new System.Drawing.Point(220, 35);
            this.ucOrganization.lstColumnsSize = new int[] { 100 };
            this.ucOrganization.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucOrganization.Name = "ucOrganization";
            this.ucOrganization.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucOrganization.SelectedOrganization = null;
            this.ucOrganization.SelectedValue = null;
            this.ucOrganization.Size = new System.Drawing.Size(462, 26);
            this.ucOrganization.TabIndex = 46;
            this.ucOrganization.SelectedIndexChanged += new ALSARIA.UserControls.ucOrganizationProperty.delSelectedIndexChanged(this.ucOrganization_SelectedIndexChanged);
            // 
            // ucFinanceCycle
            // 
            this.ucFinanceCycle.AddBlankRow = false;
            this.ucFinanceCycle.Changed = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucFinanceCycle, 2);
            this.ucFinanceCycle.DisplayMember = "";
            this.ucFinanceCycle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucFinanceCycle.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucFinanceCycle.LableText = "سال مالی";
            this.ucFinanceCycle.Location = new System.Drawing.Point(220, 3);
            this.ucFinanceCycle.lstColumnsSize = new int[] { 100 };
            this.ucFinanceCycle.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucFinanceCycle.Name = "ucFinanceCycle";
            this.ucFinanceCycle.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucFinanceCycle.SelectedValue = null;
            this.ucFinanceCycle.SelectedYear = null;
            this.ucFinanceCycle.Size = new System.Drawing.Size(462, 26);
            this.ucFinanceCycle.TabIndex = 45;
            this.ucFinanceCycle.SelectedIndexChanged += new ALSARIA.UserControls.ucFinance_CycleProperty.delSelectedIndexChanged(this.ucFinanceCycle_SelectedIndexChanged);
            // 
            // ucTarikh
            // 
            this.ucTarikh.Changed = false;
            this.ucTarikh.ChkChecked = false;
            this.ucTarikh.ChkText = "تاریخ";
            this.tableLayoutPanel1.SetColumnSpan(this.ucTarikh, 2);
            this.ucTarikh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucTarikh.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucTarikh.Location = new System.Drawing.Point(219, 67);
            this.ucTarikh.lstColumnsSize = new int[] { 100, 40, 140, 40, 140 };
            this.ucTarikh.Name = "ucTarikh";
            this.ucTarikh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucTarikh.Size = new System.Drawing.Size(464, 26);
            this.ucTarikh.TabIndex = 54;
            // 
            // ucToolbar
            // 
            this.ucToolbar.Changed = false;
            this.ucToolbar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucToolbar.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucToolbar.Location = new System.Drawing.Point(0, 455);
            this.ucToolbar.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbar.Name = "ucToolbar";
            this.ucToolbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbar.Size = new System.Drawing.Size(686, 34);
            this.ucToolbar.TabIndex = 41;
            // 
            // frmConvertGoodsNoVocher
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(686, 489);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.ucToolbar);
            this.Name = "frmConvertGoodsNoVocher";
            this.Text = "تبدیل سند بدون حساب";
            this.Shown += new System.EventHandler(this.btnHaveAccount_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmConvertGoodsNoVocher_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
