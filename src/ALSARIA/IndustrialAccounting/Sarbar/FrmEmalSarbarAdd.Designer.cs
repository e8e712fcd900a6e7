namespace ALSARIA.IndustrialAccounting.Sarbar
{
    partial class FrmEmalSarbarAdd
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmEmalSarbarAdd));
            this.lblTarikh = new System.Windows.Forms.Label();
            this.lblQPrice = new System.Windows.Forms.Label();
            this.txtQPrice = new ALSARIA.Controls.sTextBox();
            this.lblSharh = new System.Windows.Forms.Label();
            this.txtSharh = new ALSARIA.Controls.sTextBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ucTolidTafsili_Cmn = new ALSARIA.UserControls.ucTafsiliProperty();
            this.ucAutoCode2 = new ALSARIA.UserControls.ucAutoCodeProperty();
            this.lblKargah = new System.Windows.Forms.Label();
            this.drpKargah = new ALSARIA.IndustrialAccounting.uc.ucKargahProperty2();
            this.ucOrganizationProperty1 = new ALSARIA.UserControls.ucOrganizationProperty();
            this.ucAddFinance_Cycle1 = new ALSARIA.UserControls.ucFinance_CycleProperty();
            this.ucDateTime1 = new ALSARIA.UserControls.ucDateTime();
            this.ucTolidPro = new ALSARIA.IndustrialAccounting.uc.ucTolidProperty();
            this.ucTafsili_Cmn = new ALSARIA.UserControls.ucTafsiliCustomProperty();
            this.lblTedad = new System.Windows.Forms.Label();
            this.txtTedad = new ALSARIA.Controls.sTextBox();
            this.ucFormKeyHandler1 = new ALSARIA.UserControls.ucToolbarProperty();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTarikh
            // 
            this.lblTarikh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTarikh.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblTarikh.Location = new System.Drawing.Point(437, 128);
            this.lblTarikh.Name = "lblTarikh";
            this.lblTarikh.Size = new System.Drawing.Size(134, 32);
            this.lblTarikh.TabIndex = 18;
            this.lblTarikh.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblQPrice
            // 
            this.lblQPrice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblQPrice.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblQPrice.Location = new System.Drawing.Point(437, 256);
            this.lblQPrice.Name = "lblQPrice";
            this.lblQPrice.Size = new System.Drawing.Size(134, 32);
            this.lblQPrice.TabIndex = 18;
            this.lblQPrice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtQPrice
            // 
            this.txtQPrice.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtQPrice.HelpIndex = null;
            this.txtQPrice.Location = new System.Drawing.Point(256, 259);
            this.txtQPrice.MaxLength = 15;
            this.txtQPrice.Multiline = true;
            this.txtQPrice.Name = "txtQPrice";
            this.txtQPrice.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtQPrice.Size = new System.Drawing.Size(175, 26);
            this.txtQPrice.TabIndex = 7;
            this.txtQPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQPrice.ValidationCheck = ALSARIA.Controls.ValidationStates.Number;
            this.txtQPrice.WaterMark = "";
            // 
            // lblSharh
            // 
            this.lblSharh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSharh.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblSharh.Location = new System.Drawing.Point(437, 320);
            this.lblSharh.Name = "lblSharh";
            this.lblSharh.Size = new System.Drawing.Size(134, 55);
            this.lblSharh.TabIndex = 18;
            this.lblSharh.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtSharh
            // 
            this.txtSharh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSharh.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtSharh.HelpIndex = null;
            this.txtSharh.Location = new System.Drawing.Point(3, 323);
            this.txtSharh.Multiline = true;
            this.txtSharh.Name = "txtSharh";
            this.txtSharh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtSharh.Size = new System.Drawing.Size(428, 49);
            this.txtSharh.TabIndex = 9;
            this.txtSharh.WaterMark = "";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.ucTolidTafsili_Cmn, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.ucAutoCode2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblKargah, 0, 9);
            this.tableLayoutPanel1.Controls.Add(this.drpKargah, 1, 9);
            this.tableLayoutPanel1.Controls.Add(this.ucOrganizationProperty1, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.ucAddFinance_Cycle1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.ucDateTime1, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.ucTolidPro, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.txtSharh, 1, 10);
            this.tableLayoutPanel1.Controls.Add(this.lblSharh, 0, 10);
            this.tableLayoutPanel1.Controls.Add(this.txtQPrice, 1, 8);
            this.tableLayoutPanel1.Controls.Add(this.lblQPrice, 0, 8);
            this.tableLayoutPanel1.Controls.Add(this.lblTarikh, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.ucTafsili_Cmn, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.lblTedad, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.txtTedad, 1, 7);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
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
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(574, 375);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // ucTolidTafsili_Cmn
            // 
            this.ucTolidTafsili_Cmn.ChangedTafsili = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucTolidTafsili_Cmn, 2);
            this.ucTolidTafsili_Cmn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucTolidTafsili_Cmn.lblText = "";
            this.ucTolidTafsili_Cmn.Location = new System.Drawing.Point(4, 163);
            this.ucTolidTafsili_Cmn.lstColumnsSize = new int[] { 140, 120, 50 };
            this.ucTolidTafsili_Cmn.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucTolidTafsili_Cmn.MyBankAccount = null;
            this.ucTolidTafsili_Cmn.MyCompany = null;
            this.ucTolidTafsili_Cmn.MyCost = null;
            this.ucTolidTafsili_Cmn.MyPeople = null;
            this.ucTolidTafsili_Cmn.MySandoogh = null;
            this.ucTolidTafsili_Cmn.MyService = null;
            this.ucTolidTafsili_Cmn.MyTafsili = null;
            this.ucTolidTafsili_Cmn.Name = "ucTolidTafsili_Cmn";
            this.ucTolidTafsili_Cmn.NoeHesabPeriod = ALSARIA.Enums.NoeHesab.Tolid;
            this.ucTolidTafsili_Cmn.NoeHesabTafsili = ALSARIA.Enums.NoeHesab.Tolid;
            this.ucTolidTafsili_Cmn.NoeHesabTafsiliList = ((System.Collections.Generic.List<ALSARIA.Enums.NoeHesab>)(resources.GetObject("ucTolidTafsili_Cmn.NoeHesabTafsiliList")));
            this.ucTolidTafsili_Cmn.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucTolidTafsili_Cmn.Size = new System.Drawing.Size(566, 26);
            this.ucTolidTafsili_Cmn.TabIndex = 24;
            this.ucTolidTafsili_Cmn.txtText = "";
            // 
            // ucAutoCode2
            // 
            this.ucAutoCode2.Changed = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucAutoCode2, 2);
            this.ucAutoCode2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucAutoCode2.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucAutoCode2.Location = new System.Drawing.Point(3, 3);
            this.ucAutoCode2.lstColumnsSize = new int[3];
            this.ucAutoCode2.Name = "ucAutoCode2";
            this.ucAutoCode2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucAutoCode2.ShowDeleteButton = true;
            this.ucAutoCode2.ShowEditButton = false;
            this.ucAutoCode2.Size = new System.Drawing.Size(568, 26);
            this.ucAutoCode2.TabIndex = 0;
            this.ucAutoCode2.txtText = "";
            this.ucAutoCode2.btnDeleteClicked += new ALSARIA.UserControls.ucAutoCodeProperty.delBtnDeleteClicked(this.ucAutoCode2_btnDeleteClicked);
            // 
            // lblKargah
            // 
            this.lblKargah.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblKargah.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblKargah.Location = new System.Drawing.Point(437, 288);
            this.lblKargah.Name = "lblKargah";
            this.lblKargah.Size = new System.Drawing.Size(134, 32);
            this.lblKargah.TabIndex = 23;
            this.lblKargah.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // drpKargah
            // 
            this.drpKargah.Dock = System.Windows.Forms.DockStyle.Fill;
            this.drpKargah.Location = new System.Drawing.Point(4, 291);
            this.drpKargah.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.drpKargah.Name = "drpKargah";
            this.drpKargah.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.drpKargah.SelectedValue = 0;
            this.drpKargah.Size = new System.Drawing.Size(426, 26);
            this.drpKargah.TabIndex = 8;
            // 
            // ucOrganizationProperty1
            // 
            this.ucOrganizationProperty1.AddBlankRow = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucOrganizationProperty1, 2);
            this.ucOrganizationProperty1.Dock = System.Windows.Forms.DockStyle.Left;
            this.ucOrganizationProperty1.Location = new System.Drawing.Point(121, 66);
            this.ucOrganizationProperty1.lstColumnsSize = new int[] { 140 };
            this.ucOrganizationProperty1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ucOrganizationProperty1.Name = "ucOrganizationProperty1";
            this.ucOrganizationProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucOrganizationProperty1.SelectedOrganization = null;
            this.ucOrganizationProperty1.SelectedValue = null;
            this.ucOrganizationProperty1.Size = new System.Drawing.Size(450, 28);
            this.ucOrganizationProperty1.TabIndex = 2;
            // 
            // ucAddFinance_Cycle1
            // 
            this.ucAddFinance_Cycle1.AddBlankRow = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucAddFinance_Cycle1, 2);
            this.ucAddFinance_Cycle1.DisplayMember = "";
            this.ucAddFinance_Cycle1.Dock = System.Windows.Forms.DockStyle.Left;
            this.ucAddFinance_Cycle1.Location = new System.Drawing.Point(121, 34);
            this.ucAddFinance_Cycle1.lstColumnsSize = new int[] { 140 };
            this.ucAddFinance_Cycle1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ucAddFinance_Cycle1.Name = "ucAddFinance_Cycle1";
            this.ucAddFinance_Cycle1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucAddFinance_Cycle1.SelectedValue = null;
            this.ucAddFinance_Cycle1.SelectedYear = null;
            this.ucAddFinance_Cycle1.Size = new System.Drawing.Size(450, 28);
            this.ucAddFinance_Cycle1.TabIndex = 1;
            // 
            // ucDateTime1
            // 
            this.ucDateTime1.Dock = System.Windows.Forms.DockStyle.Left;
            this.ucDateTime1.Location = new System.Drawing.Point(235, 130);
            this.ucDateTime1.lstColumnsSize = new int[] { 125, 70 };
            this.ucDateTime1.Margin = new System.Windows.Forms.Padding(2);
            this.ucDateTime1.Name = "ucDateTime1";
            this.ucDateTime1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucDateTime1.Size = new System.Drawing.Size(197, 28);
            this.ucDateTime1.TabIndex = 4;
            // 
            // ucTolidPro
            // 
            this.ucTolidPro.ChangedTolid = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucTolidPro, 2);
            this.ucTolidPro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucTolidPro.lblText = "";
            this.ucTolidPro.Location = new System.Drawing.Point(3, 98);
            this.ucTolidPro.lstColumnsSize = new int[] { 140, 125, 50 };
            this.ucTolidPro.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ucTolidPro.MyTolid = null;
            this.ucTolidPro.Name = "ucTolidPro";
            this.ucTolidPro.ProductType = ALSARIA.Enums.ProductType.Tolidi;
            this.ucTolidPro.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucTolidPro.Size = new System.Drawing.Size(568, 28);
            this.ucTolidPro.TabIndex = 3;
            this.ucTolidPro.txtText = "";
            this.ucTolidPro.TolidChanged += new ALSARIA.IndustrialAccounting.uc.ucTolidProperty.delTolidChanged(this.InitTafsili);
            // 
            // ucTafsili_Cmn
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.ucTafsili_Cmn, 2);
            this.ucTafsili_Cmn.Dock = System.Windows.Forms.DockStyle.Left;
            this.ucTafsili_Cmn.Location = new System.Drawing.Point(121, 194);
            this.ucTafsili_Cmn.lstColumnsSize = new int[] { 140 };
            this.ucTafsili_Cmn.LstTafsili = null;
            this.ucTafsili_Cmn.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ucTafsili_Cmn.Name = "ucTafsili_Cmn";
            this.ucTafsili_Cmn.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucTafsili_Cmn.Size = new System.Drawing.Size(450, 28);
            this.ucTafsili_Cmn.TabIndex = 5;
            // 
            // lblTedad
            // 
            this.lblTedad.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTedad.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblTedad.Location = new System.Drawing.Point(437, 224);
            this.lblTedad.Name = "lblTedad";
            this.lblTedad.Size = new System.Drawing.Size(134, 32);
            this.lblTedad.TabIndex = 18;
            this.lblTedad.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtTedad
            // 
            this.txtTedad.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtTedad.HelpIndex = null;
            this.txtTedad.Location = new System.Drawing.Point(305, 227);
            this.txtTedad.MaxLength = 15;
            this.txtTedad.Multiline = true;
            this.txtTedad.Name = "txtTedad";
            this.txtTedad.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtTedad.Size = new System.Drawing.Size(126, 26);
            this.txtTedad.TabIndex = 6;
            this.txtTedad.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTedad.ValidationCheck = ALSARIA.Controls.ValidationStates.Number;
            this.txtTedad.WaterMark = "";
            // 
            // ucFormKeyHandler1
            // 
            this.ucFormKeyHandler1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucFormKeyHandler1.Location = new System.Drawing.Point(0, 375);
            this.ucFormKeyHandler1.Margin = new System.Windows.Forms.Padding(0);
            this.ucFormKeyHandler1.Name = "ucFormKeyHandler1";
            this.ucFormKeyHandler1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucFormKeyHandler1.Size = new System.Drawing.Size(574, 34);
            this.ucFormKeyHandler1.TabIndex = 1;
            // 
            // FrmEmalSarbarAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(574, 409);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.ucFormKeyHandler1);
            this.MinimumSize = new System.Drawing.Size(590, 400);
            this.Name = "FrmEmalSarbarAdd";
            this.Load += new System.EventHandler(this.FrmEmalSarbarAdd_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmEmalSarbarAdd_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        private ALSARIA.IndustrialAccounting.uc.ucTolidProperty ucTolidPro;
        private System.Windows.Forms.Label lblTarikh;
        private System.Windows.Forms.Label lblQPrice;
        private ALSARIA.Controls.sTextBox txtQPrice;
        private System.Windows.Forms.Label lblSharh;
        private ALSARIA.Controls.sTextBox txtSharh;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private ALSARIA.UserControls.ucTafsiliCustomProperty ucTafsili_Cmn;
        private ALSARIA.UserControls.ucDateTime ucDateTime1;
        private ALSARIA.UserControls.ucFinance_CycleProperty ucAddFinance_Cycle1;
        private ALSARIA.UserControls.ucOrganizationProperty ucOrganizationProperty1;
        private ALSARIA.IndustrialAccounting.uc.ucKargahProperty2 drpKargah;
        private System.Windows.Forms.Label lblKargah;
        private ALSARIA.UserControls.ucToolbarProperty ucFormKeyHandler1;
        private ALSARIA.UserControls.ucAutoCodeProperty ucAutoCode2;
        private System.Windows.Forms.Label lblTedad;
        private ALSARIA.Controls.sTextBox txtTedad;
        private ALSARIA.UserControls.ucTafsiliProperty ucTolidTafsili_Cmn;
    }
}
