using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Resource;
using ALSARIA.Sms;
using ALSARIA.Static;
using ALSARIA.Trade.CustomerClub_BLL;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ALSARIA.Trade.CustomerClub.BaseFolder.CouponFolder
{
    public class frmPurchaseCouponAdd : frmBaseNew
    {
        #region Constructor

        public frmPurchaseCouponAdd(bool forEdit, int id)
        {
            InitializeComponent();
            btnGenerateCode.Image = Images.Png(ImageType._381);
            ucToolbar.Init(new List<ToolbarButton>
                {
                    new ToolbarButton { Type = ButtonType.OK, Click = btnOk_Click, },
                    new ToolbarButton { Type = ButtonType.Cancel, Click = btnCancel_Click,},
                }, changedMode: true, HelpId: "");

            ForEdit = forEdit;

            if (id > 0)
            {
                using (var db = GetDb())
                {
                    MyObject = new PopularityPurchaseCouponBll(CurrentUser).GetByID(id, db);
                }
            }
        }

        #endregion

        #region Event

        public void GenerateCode()
        {
            txtCode.Text = new PopularityPurchaseCouponBll(CurrentUser).RandomString("", 8);
        }

        public override void CheckMahdoodiat()
        {
        }

        #endregion

        #region Property

        bool forEdit;
        public override bool ForEdit
        {
            get
            {
                return forEdit;
            }
            set
            {
                forEdit = value;
                this.Text = value ? "" : "";
            }
        }

        PopularityCoupon popularityCoupon;
        public PopularityCoupon MyObject
        {
            get
            {
                return popularityCoupon;
            }
            set
            {
                popularityCoupon = value;
                if (value == null)
                {
                    ucTrackingCode.Mat_ID = 0;
                    txtCode.Text = string.Empty;
                }
                else
                {
                    ucTrackingCode.Mat_ID = value.Mat_ID;

                    txtCode.Text = value.Code;

                    if (value.Taf_ID != null)
                    {
                        chkAllocationToCustomer.Checked = true;

                        ucTafsiliCustomer.SetTafsili(value.Taf_ID);
                    }
                    else
                    {
                        chkAllocationToCustomer.Checked = false;
                    }

                    if (value.Dom_ID == 1697)
                    {
                        rdbPriceType.Checked = true;

                        txtValue.Text = Types.ToString(value.Value, true);
                    }
                    else
                    {
                        rdbPercent.Checked = true;
                        txtPercent.Text = Types.ToString(value.Value, true);
                    }

                    ucDateFromDate.SetIntegerDate(value.FromDate);

                    ucDateToDate.SetIntegerDate(value.ToDate);

                    txtDescription.Text = value.Description;
                }
            }
        }

        #endregion

        #region Method

        public override bool CheckFormFields()
        {
            if (string.IsNullOrEmpty(txtCode.Text.Trim()))
            {
                OkErrorMessage.ShowMessage("");
                txtCode.Focus();
                return false;
            }

            if (chkAllocationToCustomer.Checked)
            {
                if (ucTafsiliCustomer.MyTafsili == null)
                {
                    OkErrorMessage.ShowMessage("");
                    ucTafsiliCustomer.Focus();
                    return false;
                }
            }

            if (rdbPriceType.Checked)
            {
                if (txtValue.DecimalValue <= 0)
                {
                    OkErrorMessage.ShowMessage("");
                    txtValue.Focus();
                    return false;
                }
            }
            else
            {
                if (txtPercent.DecimalValue <= 0)
                {
                    OkErrorMessage.ShowMessage("");
                    txtPercent.Focus();
                    return false;
                }
                else if (txtPercent.DecimalValue >= 100)
                {
                    OkErrorMessage.ShowMessage("");
                    txtPercent.Focus();
                    return false;
                }
            }
            return true;
        }

        #endregion

        #region *** Buttons ***

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (!CheckFormFields())
                return;

            if (!ForEdit)
            {
                popularityCoupon = new PopularityCoupon();
            }
            popularityCoupon.Mat_ID = ucTrackingCode.Mat_ID;
            popularityCoupon.Code = txtCode.Text.Trim();

            if (chkAllocationToCustomer.Checked)
            {
                popularityCoupon.Taf_ID = ucTafsiliCustomer.MyTafsili.ID;
            }
            else
            {
                popularityCoupon.Taf_ID = null;
            }

            if (rdbPriceType.Checked)
            {
                popularityCoupon.Dom_ID = 1697;
                popularityCoupon.Value = txtValue.DecimalValue;
            }
            else
            {
                popularityCoupon.Dom_ID = 1698;
                popularityCoupon.Value = txtPercent.DecimalValue;
            }

            if (ucDateFromDate.IsValidDate())
            {
                popularityCoupon.FromDate = ucDateFromDate.GetIntegerDate();
            }
            else
            {
                popularityCoupon.FromDate = 0;
            }
            if (ucDateToDate.IsValidDate())
            {
                popularityCoupon.ToDate = ucDateToDate.GetIntegerDate();
            }
            else
            {
                popularityCoupon.ToDate = 0;
            }

            popularityCoupon.Description = txtDescription.Text.Trim();

            PopularityPurchaseCouponBll bll = new PopularityPurchaseCouponBll(UserStatic.CurrentUser);
            using (var db = GetDb())
            {
                var trans = db.Database.BeginTransaction();
                try
                {
                    if (ForEdit)
                    {
                        bll.Update(popularityCoupon, db);
                    }
                    else
                    {
                        bll.Add(popularityCoupon, db);
                    }
                    trans.Commit();

                    OkInfoMessage.ShowMessage();

                    DialogResult = DialogResult.OK;
                    Close();
                }
                catch (Exception exc)
                {
                    trans.Rollback();
                    OkErrorMessage.ShowMessage(exc);
                    return;
                }
            }

            using (var db = GetDb())
            {
                var setting = new PopularitySettingBll(CurrentUser).GetConfig(db);

                if (setting == null)
                    return;

                if (setting.SaleSetting.SendSmsAfterPurchaseCoupon)
                {
                    if (chkAllocationToCustomer.Checked && ucTafsiliCustomer.MyTafsili != null)
                    {
                        List<EntityView.KeyValue> lst = new List<EntityView.KeyValue>();
                        lst.Add(new EntityView.KeyValue { Key = "", Value = MyObject.ID });

                        var frm = new frmSendCustomSms(SmsReferenceType._1797, ucTafsiliCustomer.MyPeople.Mobile, lst);
                        frm.ShowDialog();
                    }
                }
            }
        }

        private void ucCoupon_Changed(object sender, EventArgs e)
        {
            CheckMahdoodiat();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void frmPurchaseCouponAdd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
                ucToolbar.Button(ButtonType.OK).PerformClick();
            else if (e.KeyCode == Keys.Escape)
                ucToolbar.Button(ButtonType.Cancel).PerformClick();
        }

        private void btnGenerateCode_Click(object sender, EventArgs e)
        {
            GenerateCode();
        }

        #endregion

        private void chkAllocationToCustomer_CheckedChanged(object sender, EventArgs e)
        {
            ucTafsiliCustomer.Enabled = ucTafsiliCustomer.Visible = chkAllocationToCustomer.Checked;

            if (chkAllocationToCustomer.Checked)
                ucTafsiliCustomer.Focus();
        }

        private void rdbPriceType_CheckedChanged(object sender, EventArgs e)
        {
            txtValue.Enabled = txtValue.Visible = rdbPriceType.Checked;

            if (rdbPriceType.Checked)
                txtValue.Focus();
        }

        private void rdbPercent_CheckedChanged(object sender, EventArgs e)
        {
            txtPercent.Enabled = txtPercent.Visible = rdbPercent.Checked;

            if (rdbPercent.Checked)
                txtPercent.Focus();
        }

        #region Windows Form Designer generated code

        private IContainer components = null;
        public ucToolbarProperty ucToolbar;
        private TableLayoutPanel tableLayoutPanel1;
        private ucTafsiliProperty ucTafsiliCustomer;
        private Label lblCode;
        private sTextBox txtCode;
        private GroupBox grpType;
        private sRadioButton rdbPercent;
        private sRadioButton rdbPriceType;
        private TableLayoutPanel tableLayoutPanel2;
        private sTextBox txtValue;
        private sTextBox txtPercent;
        public sCheckBox chkAllocationToCustomer;
        private Label lblDescription;
        private sTextBox txtDescription;
        private sButton btnGenerateCode;
        private GroupBox grpDate;
        private TableLayoutPanel tableLayoutPanel3;
        private Label lblFromDate;
        private Label lblToDate;
        private ucDate ucDateFromDate;
        private ucDate ucDateToDate;
        private ALSARIA.UserControls.ucTrackingCode ucTrackingCode;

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
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmPurchaseCouponAdd));
            this.ucToolbar = new ucToolbarProperty();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.grpDate = new GroupBox();
            this.tableLayoutPanel3 = new TableLayoutPanel();
            this.ucDateFromDate = new ucDate();
            this.lblFromDate = new Label();
            this.lblToDate = new Label();
            this.ucDateToDate = new ucDate();
            this.btnGenerateCode = new sButton();
            this.grpType = new GroupBox();
            this.tableLayoutPanel2 = new TableLayoutPanel();
            this.rdbPriceType = new sRadioButton();
            this.txtValue = new sTextBox();
            this.rdbPercent = new sRadioButton();
            this.txtPercent = new sTextBox();
            this.txtCode = new sTextBox();
            this.ucTafsiliCustomer = new ucTafsiliProperty();
            this.lblCode = new Label();
            this.chkAllocationToCustomer = new sCheckBox();
            this.lblDescription = new Label();
            this.txtDescription = new sTextBox();
            this.ucTrackingCode = new ALSARIA.UserControls.ucTrackingCode();
            this.tableLayoutPanel1.SuspendLayout();
            this.grpDate.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.grpType.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // ucToolbar
            // 
            this.ucToolbar.Changed = false;
            this.ucToolbar.Dock = DockStyle.Bottom;
            this.ucToolbar.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point);
            this.ucToolbar.Location = new Point(0, 308);
            this.ucToolbar.Margin = new Padding(0);
            this.ucToolbar.Name = "ucToolbar";
            this.ucToolbar.RightToLeft = RightToLeft.Yes;
            this.ucToolbar.Size = new Size(492, 32);
            this.ucToolbar.TabIndex = 3;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 200F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.ucTrackingCode, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.grpDate, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.btnGenerateCode, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.grpType, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.txtCode, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.ucTafsiliCustomer, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblCode, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.chkAllocationToCustomer, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblDescription, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.txtDescription, 1, 5);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 6;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 65F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new Size(492, 308);
            this.tableLayoutPanel1.TabIndex = 4;
            // 
            // grpDate
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.grpDate, 3);
            this.grpDate.Controls.Add(this.tableLayoutPanel3);
            this.grpDate.Dock = DockStyle.Fill;
            this.grpDate.Location = new Point(3, 199);
            this.grpDate.Name = "grpDate";
            this.grpDate.Size = new Size(486, 59);
            this.grpDate.TabIndex = 58;
            this.grpDate.TabStop = false;
            this.grpDate.Text = "";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 5;
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 115F));
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 150F));
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 50F));
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 150F));
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel3.Controls.Add(this.ucDateFromDate, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.lblFromDate, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.lblToDate, 2, 0);
            this.tableLayoutPanel3.Controls.Add(this.ucDateToDate, 3, 0);
            this.tableLayoutPanel3.Dock = DockStyle.Fill;
            this.tableLayoutPanel3.Location = new Point(3, 19);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 2;
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel3.Size = new Size(480, 37);
            this.tableLayoutPanel3.TabIndex = 39;
            // 
            // ucDateFromDate
            // 
            this.ucDateFromDate.BackColor = Color.LightSlateGray;
            this.ucDateFromDate.Changed = false;
            this.ucDateFromDate.Cursor = Cursors.IBeam;
            this.ucDateFromDate.Dock = DockStyle.Fill;
            this.ucDateFromDate.ErrorColor = Color.FromArgb(255, 0, 0);
            this.ucDateFromDate.Font = new Font("", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.ucDateFromDate.Location = new Point(218, 3);
            this.ucDateFromDate.Name = "ucDateFromDate";
            this.ucDateFromDate.Padding = new Padding(1);
            this.ucDateFromDate.RightToLeft = RightToLeft.Yes;
            this.ucDateFromDate.Size = new Size(144, 26);
            this.ucDateFromDate.TabIndex = 46;
            this.ucDateFromDate.Tag = "";
            // 
            // lblFromDate
            // 
            this.lblFromDate.Dock = DockStyle.Fill;
            this.lblFromDate.Font = new Font("", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.lblFromDate.Location = new Point(368, 0);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new Size(109, 32);
            this.lblFromDate.TabIndex = 45;
            this.lblFromDate.Tag = "";
            this.lblFromDate.Text = "";
            this.lblFromDate.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblToDate
            // 
            this.lblToDate.Dock = DockStyle.Fill;
            this.lblToDate.Font = new Font("", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.lblToDate.Location = new Point(168, 0);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new Size(44, 32);
            this.lblToDate.TabIndex = 45;
            this.lblToDate.Tag = "";
            this.lblToDate.Text = "";
            this.lblToDate.TextAlign = ContentAlignment.MiddleRight;
            // 
            // ucDateToDate
            // 
            this.ucDateToDate.BackColor = Color.LightSlateGray;
            this.ucDateToDate.Changed = false;
            this.ucDateToDate.Cursor = Cursors.IBeam;
            this.ucDateToDate.Dock = DockStyle.Fill;
            this.ucDateToDate.ErrorColor = Color.FromArgb(255, 0, 0);
            this.ucDateToDate.Font = new Font("", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.ucDateToDate.Location = new Point(18, 3);
            this.ucDateToDate.Name = "ucDateToDate";
            this.ucDateToDate.Padding = new Padding(1);
            this.ucDateToDate.RightToLeft = RightToLeft.Yes;
            this.ucDateToDate.Size = new Size(144, 26);
            this.ucDateToDate.TabIndex = 46;
            this.ucDateToDate.Tag = "";
            // 
            // btnGenerateCode
            // 
            this.btnGenerateCode.Dock = DockStyle.Left;
            this.btnGenerateCode.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point);
            this.btnGenerateCode.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnGenerateCode.Location = new Point(65, 35);
            this.btnGenerateCode.Name = "btnGenerateCode";
            this.btnGenerateCode.Size = new Size(104, 26);
            this.btnGenerateCode.TabIndex = 57;
            this.btnGenerateCode.Tag = "";
            this.btnGenerateCode.Text = "";
            this.btnGenerateCode.TextAlign = ContentAlignment.MiddleRight;
            this.btnGenerateCode.ThemeIconID = "";
            this.btnGenerateCode.UseVisualStyleBackColor = true;
            this.btnGenerateCode.Click += new EventHandler(this.btnGenerateCode_Click);
            // 
            // grpType
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.grpType, 3);
            this.grpType.Controls.Add(this.tableLayoutPanel2);
            this.grpType.Dock = DockStyle.Fill;
            this.grpType.Location = new Point(3, 99);
            this.grpType.Name = "grpType";
            this.grpType.Size = new Size(486, 94);
            this.grpType.TabIndex = 55;
            this.grpType.TabStop = false;
            this.grpType.Text = "";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 115F));
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.rdbPriceType, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.txtValue, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.rdbPercent, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.txtPercent, 1, 1);
            this.tableLayoutPanel2.Dock = DockStyle.Fill;
            this.tableLayoutPanel2.Location = new Point(3, 19);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 3;
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new Size(480, 72);
            this.tableLayoutPanel2.TabIndex = 39;
            // 
            // rdbPriceType
            // 
            this.rdbPriceType.Checked = true;
            this.rdbPriceType.Dock = DockStyle.Fill;
            this.rdbPriceType.Location = new Point(368, 3);
            this.rdbPriceType.Name = "rdbPriceType";
            this.rdbPriceType.Size = new Size(109, 26);
            this.rdbPriceType.TabIndex = 38;
            this.rdbPriceType.TabStop = true;
            this.rdbPriceType.Tag = "";
            this.rdbPriceType.Text = "";
            this.rdbPriceType.UseVisualStyleBackColor = true;
            this.rdbPriceType.CheckedChanged += new EventHandler(this.rdbPriceType_CheckedChanged);
            // 
            // txtValue
            // 
            this.txtValue.Dock = DockStyle.Left;
            this.txtValue.Font = new Font("", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.txtValue.HelpIndex = null;
            this.txtValue.Location = new Point(212, 3);
            this.txtValue.MaxLength = 100;
            this.txtValue.Multiline = true;
            this.txtValue.Name = "txtValue";
            this.txtValue.RightToLeft = RightToLeft.Yes;
            this.txtValue.Size = new Size(150, 26);
            this.txtValue.TabIndex = 46;
            this.txtValue.Tag = "";
            this.txtValue.TextAlign = HorizontalAlignment.Right;
            this.txtValue.ValidationCheck = ValidationStates.Price;
            this.txtValue.WaterMark = "";
            // 
            // rdbPercent
            // 
            this.rdbPercent.Dock = DockStyle.Fill;
            this.rdbPercent.Location = new Point(368, 35);
            this.rdbPercent.Name = "rdbPercent";
            this.rdbPercent.Size = new Size(109, 26);
            this.rdbPercent.TabIndex = 38;
            this.rdbPercent.Tag = "";
            this.rdbPercent.Text = "";
            this.rdbPercent.UseVisualStyleBackColor = true;
            this.rdbPercent.CheckedChanged += new EventHandler(this.rdbPercent_CheckedChanged);
            // 
            // txtPercent
            // 
            this.txtPercent.Dock = DockStyle.Left;
            this.txtPercent.Enabled = false;
            this.txtPercent.Font = new Font("", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.txtPercent.HelpIndex = null;
            this.txtPercent.Location = new Point(212, 35);
            this.txtPercent.MaxLength = 2;
            this.txtPercent.Multiline = true;
            this.txtPercent.Name = "txtPercent";
            this.txtPercent.RightToLeft = RightToLeft.Yes;
            this.txtPercent.Size = new Size(150, 26);
            this.txtPercent.TabIndex = 46;
            this.txtPercent.Tag = "";
            this.txtPercent.TextAlign = HorizontalAlignment.Right;
            this.txtPercent.ValidationCheck = ValidationStates.Number;
            this.txtPercent.Visible = false;
            this.txtPercent.WaterMark = "";
            // 
            // txtCode
            // 
            this.txtCode.Font = new Font("", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.txtCode.HelpIndex = null;
            this.txtCode.Location = new Point(175, 35);
            this.txtCode.MaxLength = 100;
            this.txtCode.Multiline = true;
            this.txtCode.Name = "txtCode";
            this.txtCode.RightToLeft = RightToLeft.Yes;
            this.txtCode.Size = new Size(194, 26);
            this.txtCode.TabIndex = 46;
            this.txtCode.Tag = "";
            this.txtCode.WaterMark = "";
            // 
            // ucTafsiliCustomer
            // 
            this.ucTafsiliCustomer.btnText = "";
            this.ucTafsiliCustomer.Changed = false;
            this.ucTafsiliCustomer.ChangedTafsili = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucTafsiliCustomer, 2);
            this.ucTafsiliCustomer.Dock = DockStyle.Fill;
            this.ucTafsiliCustomer.Enabled = false;
            this.ucTafsiliCustomer.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point);
            this.ucTafsiliCustomer.LabelText = "";
            this.ucTafsiliCustomer.lblText = "";
            this.ucTafsiliCustomer.Location = new Point(3, 67);
            this.ucTafsiliCustomer.lstColumnsSize = new int[] { 0, 100, 50 };
            this.ucTafsiliCustomer.MyBankAccount = null;
            this.ucTafsiliCustomer.MyCompany = null;
            this.ucTafsiliCustomer.MyCost = null;
            this.ucTafsiliCustomer.MyPeople = null;
            this.ucTafsiliCustomer.MySandoogh = null;
            this.ucTafsiliCustomer.MyService = null;
            this.ucTafsiliCustomer.MyTafsili = null;
            this.ucTafsiliCustomer.Name = "ucTafsiliCustomer";
            this.ucTafsiliCustomer.NoeHesabPeriod = NoeHesab.Customer;
            this.ucTafsiliCustomer.NoeHesabTafsili = NoeHesab.Customer;
            this.ucTafsiliCustomer.NoeHesabTafsiliList = (List<NoeHesab>)resources.GetObject("ucTafsiliCustomer.NoeHesabTafsiliList");
            this.ucTafsiliCustomer.RightToLeft = RightToLeft.Yes;
            this.ucTafsiliCustomer.Size = new Size(366, 26);
            this.ucTafsiliCustomer.TabIndex = 44;
            this.ucTafsiliCustomer.txtText = "";
            this.ucTafsiliCustomer.txtWaterMarkText = "";
            this.ucTafsiliCustomer.Visible = false;
            // 
            // lblCode
            // 
            this.lblCode.Dock = DockStyle.Fill;
            this.lblCode.Font = new Font("", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.lblCode.Location = new Point(375, 32);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new Size(114, 32);
            this.lblCode.TabIndex = 45;
            this.lblCode.Tag = "";
            this.lblCode.Text = "";
            this.lblCode.TextAlign = ContentAlignment.MiddleRight;
            // 
            // chkAllocationToCustomer
            // 
            this.chkAllocationToCustomer.Dock = DockStyle.Fill;
            this.chkAllocationToCustomer.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point);
            this.chkAllocationToCustomer.Location = new Point(372, 64);
            this.chkAllocationToCustomer.Margin = new Padding(0);
            this.chkAllocationToCustomer.Name = "chkAllocationToCustomer";
            this.chkAllocationToCustomer.Size = new Size(120, 32);
            this.chkAllocationToCustomer.TabIndex = 56;
            this.chkAllocationToCustomer.TabStop = false;
            this.chkAllocationToCustomer.Tag = "";
            this.chkAllocationToCustomer.Text = "";
            this.chkAllocationToCustomer.UseVisualStyleBackColor = true;
            this.chkAllocationToCustomer.CheckedChanged += new EventHandler(this.chkAllocationToCustomer_CheckedChanged);
            // 
            // lblDescription
            // 
            this.lblDescription.Dock = DockStyle.Fill;
            this.lblDescription.Font = new Font("", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.lblDescription.Location = new Point(375, 261);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new Size(114, 47);
            this.lblDescription.TabIndex = 45;
            this.lblDescription.Tag = "";
            this.lblDescription.Text = "";
            this.lblDescription.TextAlign = ContentAlignment.TopRight;
            // 
            // txtDescription
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.txtDescription, 2);
            this.txtDescription.Dock = DockStyle.Fill;
            this.txtDescription.Font = new Font("", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.txtDescription.HelpIndex = null;
            this.txtDescription.Location = new Point(3, 264);
            this.txtDescription.MaxLength = 100;
            this.txtDescription.Multiline = true;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.RightToLeft = RightToLeft.Yes;
            this.txtDescription.Size = new Size(366, 41);
            this.txtDescription.TabIndex = 46;
            this.txtDescription.Tag = "";
            this.txtDescription.WaterMark = "";
            // 
            // ucTrackingCode
            // 
            this.ucTrackingCode.Changed = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucTrackingCode, 2);
            this.ucTrackingCode.Dock = DockStyle.Fill;
            this.ucTrackingCode.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point);
            this.ucTrackingCode.Location = new Point(176, 3);
            this.ucTrackingCode.lstColumnsSize = new int[] { 120, 100, 40 };
            this.ucTrackingCode.Margin = new Padding(4, 3, 4, 3);
            this.ucTrackingCode.Mat_ID = 0L;
            this.ucTrackingCode.Name = "ucTrackingCode";
            this.ucTrackingCode.RightToLeft = RightToLeft.Yes;
            this.ucTrackingCode.Size = new Size(312, 26);
            this.ucTrackingCode.TabIndex = 60;
            this.ucTrackingCode.txtText = "";
            // 
            // frmPurchaseCouponAdd
            // 
            this.AutoScaleDimensions = new SizeF(7F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(492, 340);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.ucToolbar);
            this.Name = "frmPurchaseCouponAdd";
            this.Text = "";
            this.KeyDown += new KeyEventHandler(this.frmPurchaseCouponAdd_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.grpDate.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.grpType.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
