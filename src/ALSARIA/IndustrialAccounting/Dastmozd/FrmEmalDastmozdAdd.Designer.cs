using System.Collections.Generic;
using ALSARIA.Controls;
using ALSARIA.Enums;
using ALSARIA.IndustrialAccounting.uc;
using ALSARIA.Resource;
using ALSARIA.UserControls;

namespace ALSARIA.IndustrialAccounting.Dastmozd
{
    partial class FrmEmalDastmozdAdd
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmEmalDastmozdAdd));
            this.ucTolid = new ALSARIA.IndustrialAccounting.uc.ucTolidProperty();
            this.lblTarikh = new System.Windows.Forms.Label();
            this.lblPrice = new System.Windows.Forms.Label();
            this.txtPrice = new ALSARIA.Controls.sTextBox();
            this.lblSharh = new System.Windows.Forms.Label();
            this.txtSharh = new ALSARIA.Controls.sTextBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ucTafsiliCombo = new ALSARIA.UserControls.ucTafsiliComboProperty();
            this.ucAutoCode = new ALSARIA.UserControls.ucAutoCodeProperty();
            this.ucTafsili = new ALSARIA.UserControls.ucTafsiliProperty();
            this.lblKargah = new System.Windows.Forms.Label();
            this.ucKargah = new ALSARIA.IndustrialAccounting.uc.ucKargahProperty2();
            this.ucOrganization = new ALSARIA.UserControls.ucOrganizationProperty();
            this.ucFinanceCycle = new ALSARIA.UserControls.ucFinance_CycleProperty();
            this.ucDate = new ALSARIA.UserControls.ucDateTime();
            this.txtTedad = new ALSARIA.Controls.sTextBox();
            this.lblTedad = new System.Windows.Forms.Label();
            this.tabMain = new ALSARIA.Controls.sTabPage();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.ucTolidInfo1 = new ALSARIA.IndustrialAccounting.uc.ucTolidInfo();
            this.ucToolbar = new ALSARIA.UserControls.ucToolbarProperty();
            this.tableLayoutPanel1.SuspendLayout();
            this.tabMain.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // ucTolid
            // 
            this.ucTolid.btnText = "SearchButton";
            this.ucTolid.Changed = false;
            this.ucTolid.ChangedTolid = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucTolid, 2);
            this.ucTolid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucTolid.Font = new System.Drawing.Font("FontName", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucTolid.lblText = "";
            this.ucTolid.Location = new System.Drawing.Point(3, 99);
            this.ucTolid.lstColumnsSize = new int[] { 140, 125, 50 };
            this.ucTolid.MyTolid = null;
            this.ucTolid.Name = "ucTolid";
            this.ucTolid.ProductType = ALSARIA.Enums.ProductType.Mahsul;
            this.ucTolid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucTolid.Size = new System.Drawing.Size(554, 26);
            this.ucTolid.TabIndex = 3;
            this.ucTolid.txtText = "";
            this.ucTolid.txtWaterMarkText = "WaterMark";
            this.ucTolid.TolidChanged += new ALSARIA.IndustrialAccounting.uc.ucTolidProperty.delTolidChanged(this.MyTolidChanged);
            // 
            // lblTarikh
            // 
            this.lblTarikh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTarikh.Font = new System.Drawing.Font("FontName", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblTarikh.Location = new System.Drawing.Point(423, 128);
            this.lblTarikh.Name = "lblTarikh";
            this.lblTarikh.Size = new System.Drawing.Size(134, 32);
            this.lblTarikh.TabIndex = 18;
            this.lblTarikh.Tag = "LabelTag";
            this.lblTarikh.Text = "Tarikh";
            this.lblTarikh.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPrice
            // 
            this.lblPrice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPrice.Font = new System.Drawing.Font("FontName", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblPrice.Location = new System.Drawing.Point(423, 256);
            this.lblPrice.Name = "lblPrice";
            this.lblPrice.Size = new System.Drawing.Size(134, 32);
            this.lblPrice.TabIndex = 18;
            this.lblPrice.Tag = "LabelTag";
            this.lblPrice.Text = "Mablagh";
            this.lblPrice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPrice
            // 
            this.txtPrice.DisabledReplacePersianChar = false;
            this.txtPrice.Font = new System.Drawing.Font("FontName", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtPrice.HelpIndex = null;
            this.txtPrice.Location = new System.Drawing.Point(242, 259);
            this.txtPrice.MaxLength = 15;
            this.txtPrice.Multiline = true;
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtPrice.Size = new System.Drawing.Size(175, 26);
            this.txtPrice.TabIndex = 7;
            this.txtPrice.Tag = "TextBoxTag";
            this.txtPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPrice.ValidationCheck = ALSARIA.Controls.ValidationStates.Numeric;
            this.txtPrice.WaterMark = "";
            // 
            // lblSharh
            // 
            this.lblSharh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSharh.Font = new System.Drawing.Font("FontName", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblSharh.Location = new System.Drawing.Point(423, 320);
            this.lblSharh.Name = "lblSharh";
            this.lblSharh.Size = new System.Drawing.Size(134, 51);
            this.lblSharh.TabIndex = 18;
            this.lblSharh.Tag = "LabelTag";
            this.lblSharh.Text = "Sharh";
            this.lblSharh.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtSharh
            // 
            this.txtSharh.DisabledReplacePersianChar = false;
            this.txtSharh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSharh.Font = new System.Drawing.Font("FontName", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtSharh.HelpIndex = null;
            this.txtSharh.Location = new System.Drawing.Point(3, 323);
            this.txtSharh.Multiline = true;
            this.txtSharh.Name = "txtSharh";
            this.txtSharh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtSharh.Size = new System.Drawing.Size(414, 45);
            this.txtSharh.TabIndex = 9;
            this.txtSharh.Tag = "TextBoxTag";
            this.txtSharh.WaterMark = "";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.ucTafsiliCombo, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.ucAutoCode, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.ucTafsili, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.lblKargah, 0, 9);
            this.tableLayoutPanel1.Controls.Add(this.ucKargah, 1, 9);
            this.tableLayoutPanel1.Controls.Add(this.ucOrganization, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.ucFinanceCycle, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.ucDate, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.ucTolid, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.txtSharh, 1, 10);
            this.tableLayoutPanel1.Controls.Add(this.lblSharh, 0, 10);
            this.tableLayoutPanel1.Controls.Add(this.txtPrice, 1, 8);
            this.tableLayoutPanel1.Controls.Add(this.lblPrice, 0, 8);
            this.tableLayoutPanel1.Controls.Add(this.lblTarikh, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.txtTedad, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.lblTedad, 0, 7);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 11;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(560, 371);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // ucTafsiliCombo
            // 
            this.ucTafsiliCombo.AddBlankRow = false;
            this.ucTafsiliCombo.Changed = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucTafsiliCombo, 2);
            this.ucTafsiliCombo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucTafsiliCombo.Font = new System.Drawing.Font("FontName", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucTafsiliCombo.LabelText = "Karmozd";
            this.ucTafsiliCombo.Location = new System.Drawing.Point(4, 163);
            this.ucTafsiliCombo.lstColumnsSize = new int[] { 140 };
            this.ucTafsiliCombo.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucTafsiliCombo.Name = "ucTafsiliCombo";
            this.ucTafsiliCombo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucTafsiliCombo.SelectedValue = 0L;
            this.ucTafsiliCombo.Size = new System.Drawing.Size(552, 26);
            this.ucTafsiliCombo.TabIndex = 23;
            // 
            // ucAutoCode
            // 
            this.ucAutoCode.Changed = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucAutoCode, 2);
            this.ucAutoCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucAutoCode.Font = new System.Drawing.Font("FontName", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucAutoCode.LabelText = "Code";
            this.ucAutoCode.Location = new System.Drawing.Point(3, 3);
            this.ucAutoCode.lstColumnsSize = new int[3];
            this.ucAutoCode.Name = "ucAutoCode";
            this.ucAutoCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucAutoCode.ShowDeleteButton = true;
            this.ucAutoCode.ShowEditButton = false;
            this.ucAutoCode.ShowOtherButton = false;
            this.ucAutoCode.Size = new System.Drawing.Size(554, 26);
            this.ucAutoCode.TabIndex = 0;
            this.ucAutoCode.txtText = "";
            this.ucAutoCode.txtWaterMarkText = "WaterMark";
            this.ucAutoCode.btnDeleteClicked += new ALSARIA.UserControls.ucAutoCodeProperty.delBtnDeleteClicked(this.btnDelete_Click);
            // 
            // ucTafsili
            // 
            this.ucTafsili.AI_ID_Moin = 0;
            this.ucTafsili.btnText = "SearchButton";
            this.ucTafsili.Changed = false;
            this.ucTafsili.ChangedTafsili = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucTafsili, 2);
            this.ucTafsili.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucTafsili.FC_ID = 0;
            this.ucTafsili.Font = new System.Drawing.Font("FontName", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucTafsili.LabelText = "Tafsili";
            this.ucTafsili.lblText = "";
            this.ucTafsili.Location = new System.Drawing.Point(4, 195);
            this.ucTafsili.lstColumnsSize = new int[] { 140, 120, 50 };
            this.ucTafsili.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucTafsili.MyBankAccount = null;
            this.ucTafsili.MyCompany = null;
            this.ucTafsili.MyCost = null;
            this.ucTafsili.MyPeople = null;
            this.ucTafsili.MySandoogh = null;
            this.ucTafsili.MyService = null;
            this.ucTafsili.MyTafsili = null;
            this.ucTafsili.Name = "ucTafsili";
            this.ucTafsili.NoeHesabPeriod = ALSARIA.Enums.NoeHesab.Ashkhas;
            this.ucTafsili.NoeHesabTafsili = ALSARIA.Enums.NoeHesab.Ashkhas;
            this.ucTafsili.NoeHesabTafsiliList = (List<NoeHesab>)resources.GetObject("ucTafsili.NoeHesabTafsiliList");
            this.ucTafsili.Pro_ID_VahedMali = 0;
            this.ucTafsili.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucTafsili.ShowRemind = false;
            this.ucTafsili.Size = new System.Drawing.Size(552, 26);
            this.ucTafsili.TabIndex = 5;
            this.ucTafsili.ToDate = 0;
            this.ucTafsili.txtText = "";
            this.ucTafsili.txtWaterMarkText = "WaterMark";
            // 
            // lblKargah
            // 
            this.lblKargah.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblKargah.Font = new System.Drawing.Font("FontName", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblKargah.Location = new System.Drawing.Point(423, 288);
            this.lblKargah.Name = "lblKargah";
            this.lblKargah.Size = new System.Drawing.Size(134, 32);
            this.lblKargah.TabIndex = 22;
            this.lblKargah.Tag = "LabelTag";
            this.lblKargah.Text = "Kargah";
            this.lblKargah.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ucKargah
            // 
            this.ucKargah.Changed = false;
            this.ucKargah.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucKargah.Font = new System.Drawing.Font("FontName", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucKargah.Location = new System.Drawing.Point(4, 291);
            this.ucKargah.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucKargah.Name = "ucKargah";
            this.ucKargah.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucKargah.SelectedValue = 0;
            this.ucKargah.Size = new System.Drawing.Size(412, 26);
            this.ucKargah.TabIndex = 8;
            // 
            // ucOrganization
            // 
            this.ucOrganization.AddBlankRow = false;
            this.ucOrganization.Changed = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucOrganization, 2);
            this.ucOrganization.Dock = System.Windows.Forms.DockStyle.Left;
            this.ucOrganization.Font = new System.Drawing.Font("FontName", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucOrganization.LableText = "VahedMali";
            this.ucOrganization.Location = new System.Drawing.Point(106, 67);
            this.ucOrganization.lstColumnsSize = new int[] { 140 };
            this.ucOrganization.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucOrganization.Name = "ucOrganization";
            this.ucOrganization.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucOrganization.SelectedOrganization = null;
            this.ucOrganization.SelectedValue = null;
            this.ucOrganization.Size = new System.Drawing.Size(450, 26);
            this.ucOrganization.TabIndex = 2;
            // 
            // ucFinanceCycle
            // 
            this.ucFinanceCycle.AddBlankRow = false;
            this.ucFinanceCycle.Changed = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucFinanceCycle, 2);
            this.ucFinanceCycle.DisplayMember = "";
            this.ucFinanceCycle.Dock = System.Windows.Forms.DockStyle.Left;
            this.ucFinanceCycle.Font = new System.Drawing.Font("FontName", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucFinanceCycle.LableText = "SaleMali";
            this.ucFinanceCycle.Location = new System.Drawing.Point(106, 35);
            this.ucFinanceCycle.lstColumnsSize = new int[] { 140 };
            this.ucFinanceCycle.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucFinanceCycle.Name = "ucFinanceCycle";
            this.ucFinanceCycle.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucFinanceCycle.SelectedValue = null;
            this.ucFinanceCycle.SelectedYear = null;
            this.ucFinanceCycle.Size = new System.Drawing.Size(450, 26);
            this.ucFinanceCycle.TabIndex = 1;
            // 
            // ucDate
            // 
            this.ucDate.Changed = false;
            this.ucDate.Dock = System.Windows.Forms.DockStyle.Left;
            this.ucDate.Font = new System.Drawing.Font("FontName", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucDate.Location = new System.Drawing.Point(219, 130);
            this.ucDate.lstColumnsSize = new int[] { 125, 70 };
            this.ucDate.Margin = new System.Windows.Forms.Padding(2);
            this.ucDate.Name = "ucDate";
            this.ucDate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucDate.Size = new System.Drawing.Size(199, 28);
            this.ucDate.TabIndex = 4;
            // 
            // txtTedad
            // 
            this.txtTedad.DisabledReplacePersianChar = false;
            this.txtTedad.Font = new System.Drawing.Font("FontName", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtTedad.HelpIndex = null;
            this.txtTedad.Location = new System.Drawing.Point(294, 227);
            this.txtTedad.MaxLength = 15;
            this.txtTedad.Multiline = true;
            this.txtTedad.Name = "txtTedad";
            this.txtTedad.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtTedad.Size = new System.Drawing.Size(123, 26);
            this.txtTedad.TabIndex = 6;
            this.txtTedad.Tag = "TextBoxTag";
            this.txtTedad.Text = "1";
            this.txtTedad.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTedad.ValidationCheck = ALSARIA.Controls.ValidationStates.Numeric;
            this.txtTedad.WaterMark = "";
            // 
            // lblTedad
            // 
            this.lblTedad.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTedad.Font = new System.Drawing.Font("FontName", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblTedad.Location = new System.Drawing.Point(423, 224);
            this.lblTedad.Name = "lblTedad";
            this.lblTedad.Size = new System.Drawing.Size(134, 32);
            this.lblTedad.TabIndex = 18;
            this.lblTedad.Tag = "LabelTag";
            this.lblTedad.Text = "Tedad";
            this.lblTedad.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabMain
            // 
            this.tabMain.Controls.Add(this.tabPage1);
            this.tabMain.Controls.Add(this.tabPage2);
            this.tabMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabMain.Location = new System.Drawing.Point(0, 0);
            this.tabMain.Name = "tabMain";
            this.tabMain.RightToLeftLayout = true;
            this.tabMain.SelectedIndex = 0;
            this.tabMain.Size = new System.Drawing.Size(574, 406);
            this.tabMain.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage1.Controls.Add(this.tableLayoutPanel1);
            this.tabPage1.Location = new System.Drawing.Point(4, 25);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(566, 377);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Moshakhasat";
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage2.Controls.Add(this.ucTolidInfo1);
            this.tabPage2.Location = new System.Drawing.Point(4, 25);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(566, 377);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Tolid";
            // 
            // ucTolidInfo1
            // 
            this.ucTolidInfo1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucTolidInfo1.Name = "ucTolidInfo1";
            // 
            // ucToolbar
            // 
            this.ucToolbar.Changed = false;
            this.ucToolbar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucToolbar.Font = new System.Drawing.Font("FontName", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucToolbar.Location = new System.Drawing.Point(0, 406);
            this.ucToolbar.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbar.Name = "ucToolbar";
            this.ucToolbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbar.Size = new System.Drawing.Size(574, 34);
            this.ucToolbar.TabIndex = 0;
            // 
            // FrmEmalDastmozdAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(574, 440);
            this.Controls.Add(this.tabMain);
            this.Controls.Add(this.ucToolbar);
            this.MinimumSize = new System.Drawing.Size(590, 400);
            this.Name = "FrmEmalDastmozdAdd";
            this.Text = Resources.EmalDastmozdAfzodan;
            this.Load += new System.EventHandler(this.frmEmalDastMozdAdd_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmEmalDastMozdAdd_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tabMain.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private ALSARIA.IndustrialAccounting.uc.ucTolidProperty ucTolid;
        private System.Windows.Forms.Label lblTarikh;
        private System.Windows.Forms.Label lblPrice;
        private ALSARIA.Controls.sTextBox txtPrice;
        private System.Windows.Forms.Label lblSharh;
        private ALSARIA.Controls.sTextBox txtSharh;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private ALSARIA.IndustrialAccounting.uc.ucTolidInfo ucTolidInfo1;
        private ALSARIA.UserControls.ucDateTime ucDate;
        private ALSARIA.Controls.sTabPage tabMain;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private ALSARIA.UserControls.ucFinance_CycleProperty ucFinanceCycle;
        private ALSARIA.UserControls.ucOrganizationProperty ucOrganization;
        private ALSARIA.IndustrialAccounting.uc.ucKargahProperty2 ucKargah;
        private System.Windows.Forms.Label lblKargah;
        private ALSARIA.UserControls.ucTafsiliProperty ucTafsili;
        private ALSARIA.UserControls.ucToolbarProperty ucToolbar;
        private ALSARIA.UserControls.ucAutoCodeProperty ucAutoCode;
        private ALSARIA.Controls.sTextBox txtTedad;
        private System.Windows.Forms.Label lblTedad;
        private ALSARIA.UserControls.ucTafsiliComboProperty ucTafsiliCombo;
    }
}
