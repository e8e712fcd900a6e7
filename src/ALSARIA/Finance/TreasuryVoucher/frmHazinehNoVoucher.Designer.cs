using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using ALSARIA.Controls;
using ALSARIA.UserControls;
using ALSARIA.Enums;
using ALSARIA.Utility;
using MessageForms = ALSARIA.Controls.MessageForms;
using ALSARIA.Finance.TreasuryVoucher_BLL.Models;
using System.Drawing;

namespace ALSARIA.Finance.TreasuryVoucher
{
    public class frmHazinehNoVoucher : frmBaseView
    {
        private bool _IsCorporate;
        private List<HazinehNoVoucherModelView> lstHazinehNoVocuher;

        private System.ComponentModel.IContainer components = null;
        private ucToolbarProperty ucToolbarProperty1;
        private TableLayoutPanel tableLayoutPanel1;
        private ucGridJanusProperty ucGridJanusProperty1;
        private ucOrganizationProperty ucOrganizationProperty1;
        private ucFinance_CycleProperty ucFinance_CycleProperty1;
        private ucTarikhAzElaProperty ucTarikhAzElaProperty1;

        public frmHazinehNoVoucher()
            : this(false)
        {

        }

        public frmHazinehNoVoucher( bool isCorporate)
        {
            InitializeComponent();
            
            var buttonList = new List<ToolbarButton>();
            buttonList.Add(new ToolbarButton { Type = ButtonType.Show, Click = new Action<object, EventArgs>( btnShow_Click) });
            buttonList.Add(new ToolbarButton { Type = ButtonType.Add, Click = new Action<object, EventArgs>( btnAddSanad_Click) });
            buttonList.Add(new ToolbarButton { Type = ButtonType.Exit, Click = new Action<object, EventArgs>( btnExit_Click) });

            ucToolbarProperty1.Init(buttonList);
            ucFinance_CycleProperty1.Initialize();
            ucOrganizationProperty1.Initialize();

            List<ALSARIA.EntityView.IntializeGrid> IRows = new List<ALSARIA.EntityView.IntializeGrid>
            {
                new ALSARIA.EntityView.IntializeGrid{
                      NameEnglishCol="Selected",
                    NameFarsiCol="انتخاب",
                    CanEdit = true,
                    ColumnType= ALSARIA.Enums.JanusColumnType.CheckBox
                },
                new ALSARIA.EntityView.IntializeGrid{ NameEnglishCol="Code", NameFarsiCol="کد" },
                                new ALSARIA.EntityView.IntializeGrid{ NameEnglishCol="DisplayCode", NameFarsiCol="کد نمایشی" },
                                new ALSARIA.EntityView.IntializeGrid{ NameEnglishCol="Tarikh", NameFarsiCol="تاریخ" },
                                new ALSARIA.EntityView.IntializeGrid{ NameEnglishCol="NoeHazinehReview", NameFarsiCol="نوع هزینه ( بازنگری)" },
                                new ALSARIA.EntityView.IntializeGrid{ NameEnglishCol="NoeHazineh", NameFarsiCol="نوع هزینه" },
                                new ALSARIA.EntityView.IntializeGrid{ NameEnglishCol="StatusDarayiReview", NameFarsiCol="وضعیت دارائی ( بازنگری)" },
                                new ALSARIA.EntityView.IntializeGrid{ NameEnglishCol="StatusDarayi", NameFarsiCol="وضعیت دارائی" },
                                new ALSARIA.EntityView.IntializeGrid{ NameEnglishCol="ArzAmount", NameFarsiCol="مبلغ به ارز" ,SumCol =true}
            };

            foreach (var col in IRows)
            {
                col.Width = 100;
            }


            this.ucGridJanusProperty1.Initialize(IRows);
            ucGridJanusProperty1.btnSelectAll.Click += new EventHandler(btnSelectAll_Click);

            this.IsCorporate = isCorporate;


        }

        public bool IsCorporate
        {
            get
            {
                return _IsCorporate;
            }
            set
            {
                _IsCorporate = value;
                Text = Terms.NoSanadHazineh + (
                    value ? Terms.Corporative : Terms.Personal);
            }
        }

        void btnSelectAll_Click(object sender, EventArgs e)
        {
            if (ucGridJanusProperty1.DataSource == null)
            {
                return;
            }

            var lst = ucGridJanusProperty1.GetDataRows<HazinehNoVoucherModelView>();
            foreach (var item in lst)
            {
                item.Selected = ucGridJanusProperty1.btnSelectAll.Checked;
            }

            ucGridJanusProperty1.DataSource = lstHazinehNoVocuher.ToList();


        }

        void btnShow_Click(object sender, EventArgs e)
        {
            ShowList();
        }

        private void ShowList()
        {
            if (!this.FormShown)
                return;

            if (ucFinance_CycleProperty1.SelectedYear == null)
            {

                MessageForms.OkErrorMessage.ShowMessage(Terms.PleaseSelectYear);
                return;

            }

            if (ucOrganizationProperty1.SelectedOrganization == null)
            {

                MessageForms.OkErrorMessage.ShowMessage(Terms.ChooseOrgFirstPlease);
                return;

            }

            int e_TarikhEdameh = 0;
            int s_TarikhEdameh = 0;


            if (ucTarikhAzElaProperty1.chkMahdoodiat.Checked)
            {
                e_TarikhEdameh = (int)ucTarikhAzElaProperty1.dtTarikhAz.GetIntegerDate();
                s_TarikhEdameh = (int)ucTarikhAzElaProperty1.dtTarikhEla.GetIntegerDate();
            }

            var hnvBll = new TreasuryVoucher_BLL.HazinehNoVoucherBll(
                ALSARIA.Static.UserStatic.CurrentUser);
            try
            {
                using (var db = GetDb())
                {
                    lstHazinehNoVocuher = hnvBll.GetAllNoAccount(
                        this.IsCorporate,
                        ucFinance_CycleProperty1.SelectedYear.ID,
                        ucOrganizationProperty1.SelectedOrganization.ID,
                        e_TarikhEdameh,
                        s_TarikhEdameh,
                        db);
                }
            }
            catch (Exception ex)
            {
                MessageForms.OkErrorMessage.ShowMessage(ex);
                lstHazinehNoVocuher = new List<HazinehNoVoucherModelView>();
            }
            ucGridJanusProperty1.DataSource = lstHazinehNoVocuher;

        }


        private void btnAddSanad_Click(object sender, EventArgs e)
        {
            if (lstHazinehNoVocuher == null || !lstHazinehNoVocuher.Any())
            {
                MessageForms.OkErrorMessage.ShowMessage(Terms.PleaseEnterData);
                return;
            }

            var lst = lstHazinehNoVocuher.Where(mdl => mdl.Selected).ToList();

            if (!lst.Any())
            {
                MessageForms.OkErrorMessage.ShowMessage(Terms.Please_SelectDataRow);
                return;
            }


            if (IsCorporate == true)
            {
                using var frm = new SanadHandler.frmSanadSettings(
                    MarjaSanad.HazinehNoVoucherShakhsi,
                    SanadPatternType.CorporativeExpenseVoucher,
                    lst.Select(x => x.ID).ToList());

                if (frm.ShowDialog() == DialogResult.OK)
                {
                    ShowList();
                }

            }
            else
            {
                var SettingParams = new VoucherHandler_BLL.Models.VocuherSettingParams
                {
                    Marja = MarjaSanad.HazinehNoVoucherShakhsi,
                    PatternType = SanadPatternType.CorporativeExpenseVoucher,
                    NoeSanad = NoeSanad.XYRSanad,
                    OrgId = ucOrganizationProperty1.SelectedValue.ToInt(),
                    FcId = ucFinance_CycleProperty1.SelectedValue.ToInt(),
                    LstVocuherSettingInfo = new List<VoucherHandler_BLL.Models.VocuherSettingInfo>()
                };


                foreach (var item in lst)
                {
                    SettingParams.LstVocuherSettingInfo.Add(
                        new VoucherHandler_BLL.Models.VocuherSettingInfo { ID = item.ID,Tarikh= item.Tarikh });
                }

                using var frm = new VoucherHandler.frmVocuherSettings(SettingParams);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    ShowList();
                }
            }
        }




        # region Other Control Events

        void btnExit_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void frm_KeyDowm(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
        }

        private void ucFinance_CycleProperty1_SelectedIndexChanged()
        {
            ucToolbarProperty1.Button(ButtonType.Show).PerformClick();
        }

        private void ucOrganizationProperty1_SelectedIndexChanged()
        {
            ucToolbarProperty1.Button(ButtonType.Show).PerformClick();
        }

        private void frmShereKala_Shown(object sender, EventArgs e)
        {
            ucToolbarProperty1.Button(ButtonType.Show).PerformClick();
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.ucToolbarProperty1 = new ucToolbarProperty();
            this.tableLayoutPanel1 = new TableLayoutPanel();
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
            this.ucToolbarProperty1.Dock = DockStyle.Bottom;
            this.ucToolbarProperty1.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point);
            this.ucToolbarProperty1.Location = new Point(0, 473);
            this.ucToolbarProperty1.Margin = new Padding(0);
            this.ucToolbarProperty1.Name = "ucToolbarProperty1";
            this.ucToolbarProperty1.RightToLeft = RightToLeft.Yes;
            this.ucToolbarProperty1.Size = new Size(827, 31);
            this.ucToolbarProperty1.TabIndex = 39;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 370F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.ucGridJanusProperty1, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.ucOrganizationProperty1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.ucFinance_CycleProperty1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.ucTarikhAzElaProperty1, 0, 2);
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
            this.tableLayoutPanel1.Size = new Size(827, 473);
            this.tableLayoutPanel1.TabIndex = 40;
            // 
            // ucGridJanusProperty1
            // 
            this.ucGridJanusProperty1.Changed = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucGridJanusProperty1, 3);
            this.ucGridJanusProperty1.DataSource = null;
            this.ucGridJanusProperty1.Dock = DockStyle.Fill;
            this.ucGridJanusProperty1.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point);
            this.ucGridJanusProperty1.Location = new Point(4, 99);
            this.ucGridJanusProperty1.Margin = new Padding(4, 3, 4, 3);
            this.ucGridJanusProperty1.Name = "ucGridJanusProperty1";
            this.ucGridJanusProperty1.NextControlForSendingFocuse = null;
            this.ucGridJanusProperty1.PrintSettings = null;
            this.ucGridJanusProperty1.RightToLeft = RightToLeft.Yes;
            this.ucGridJanusProperty1.ShowColumnHeader = true;
            this.ucGridJanusProperty1.ShowFilterBar = true;
            this.ucGridJanusProperty1.ShowGroupBox = true;
            this.ucGridJanusProperty1.ShowGroupTotal = true;
            this.ucGridJanusProperty1.ShowLblSelectAll = true;
            this.ucGridJanusProperty1.ShowRowHeader = true;
            this.ucGridJanusProperty1.ShowToolBar = true;
            this.ucGridJanusProperty1.ShowTotalRow = false;
            this.ucGridJanusProperty1.Size = new Size(819, 371);
            this.ucGridJanusProperty1.TabIndex = 43;
            // 
            // ucOrganizationProperty1
            // 
            this.ucOrganizationProperty1.AddBlankRow = false;
            this.ucOrganizationProperty1.Changed = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucOrganizationProperty1, 2);
            this.ucOrganizationProperty1.Dock = DockStyle.Fill;
            this.ucOrganizationProperty1.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point);
            this.ucOrganizationProperty1.LableText = "سازمان";
            this.ucOrganizationProperty1.Location = new Point(361, 35);
            this.ucOrganizationProperty1.lstColumnsSize = new int[] { 100 };
            this.ucOrganizationProperty1.Margin = new Padding(4, 3, 4, 3);
            this.ucOrganizationProperty1.Name = "ucOrganizationProperty1";
            this.ucOrganizationProperty1.RightToLeft = RightToLeft.Yes;
            this.ucOrganizationProperty1.SelectedOrganization = null;
            this.ucOrganizationProperty1.SelectedValue = null;
            this.ucOrganizationProperty1.Size = new Size(462, 26);
            this.ucOrganizationProperty1.TabIndex = 46;
            this.ucOrganizationProperty1.SelectedIndexChanged += new ucOrganizationProperty.delSelectedIndexChanged(this.ucOrganizationProperty1_SelectedIndexChanged);
            // 
            // ucFinance_CycleProperty1
            // 
            this.ucFinance_CycleProperty1.AddBlankRow = false;
            this.ucFinance_CycleProperty1.Changed = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucFinance_CycleProperty1, 2);
            this.ucFinance_CycleProperty1.DisplayMember = "";
            this.ucFinance_CycleProperty1.Dock = DockStyle.Fill;
            this.ucFinance_CycleProperty1.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point);
            this.ucFinance_CycleProperty1.LableText = "سال مالی";
            this.ucFinance_CycleProperty1.Location = new Point(361, 3);
            this.ucFinance_CycleProperty1.lstColumnsSize = new int[] { 100 };
            this.ucFinance_CycleProperty1.Margin = new Padding(4, 3, 4, 3);
            this.ucFinance_CycleProperty1.Name = "ucFinance_CycleProperty1";
            this.ucFinance_CycleProperty1.RightToLeft = RightToLeft.Yes;
            this.ucFinance_CycleProperty1.SelectedValue = null;
            this.ucFinance_CycleProperty1.SelectedYear = null;
            this.ucFinance_CycleProperty1.Size = new Size(462, 26);
            this.ucFinance_CycleProperty1.TabIndex = 45;
            this.ucFinance_CycleProperty1.SelectedIndexChanged += new ucFinance_CycleProperty.delSelectedIndexChanged(this.ucFinance_CycleProperty1_SelectedIndexChanged);
            // 
            // ucTarikhAzElaProperty1
            // 
            this.ucTarikhAzElaProperty1.Changed = false;
            this.ucTarikhAzElaProperty1.ChkChecked = false;
            this.ucTarikhAzElaProperty1.ChkText = "تاریخ";
            this.tableLayoutPanel1.SetColumnSpan(this.ucTarikhAzElaProperty1, 2);
            this.ucTarikhAzElaProperty1.Dock = DockStyle.Fill;
            this.ucTarikhAzElaProperty1.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point);
            this.ucTarikhAzElaProperty1.Location = new Point(360, 67);
            this.ucTarikhAzElaProperty1.lstColumnsSize = new int[] { 100, 40, 140, 40, 140 };
            this.ucTarikhAzElaProperty1.Name = "ucTarikhAzElaProperty1";
            this.ucTarikhAzElaProperty1.RightToLeft = RightToLeft.Yes;
            this.ucTarikhAzElaProperty1.Size = new Size(464, 26);
            this.ucTarikhAzElaProperty1.TabIndex = 54;
            // 
            // frmHazinehNoVoucher
            // 
            this.AutoScaleDimensions = new SizeF(7F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(827, 504);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.ucToolbarProperty1);
            this.Name = "frmHazinehNoVoucher";
            this.Text = "هزینه های بدون سند";
            this.Shown += new EventHandler(this.frmShereKala_Shown);
            this.KeyDown += new KeyEventHandler(this.frm_KeyDowm);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
