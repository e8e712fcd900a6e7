using System.Drawing;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.UserControls;

namespace ALSARIA.Store.Document
{
    partial class frmDraftItemAdd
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
            this.ucKalaProperty1 = new ALSARIA.UserControls.ucKalaProperty();
            this.tlpToolbar = new System.Windows.Forms.TableLayoutPanel();
            this.lblAmount = new System.Windows.Forms.Label();
            this.tblWeight = new System.Windows.Forms.TableLayoutPanel();
            this.txtTedadKol = new ALSARIA.Controls.sTextBox();
            this.lblAmountCaption = new System.Windows.Forms.Label();
            this.txtAmount = new ALSARIA.Controls.sTextBox();
            this.lblSmallUnit = new System.Windows.Forms.Label();
            this.tblMainUnit = new System.Windows.Forms.TableLayoutPanel();
            this.lblMainUnit2 = new System.Windows.Forms.Label();
            this.lblPackageCode = new System.Windows.Forms.Label();
            this.txtTedadSandogh = new ALSARIA.Controls.sTextBox();
            this.txtPackageCode = new ALSARIA.Controls.sTextBox();
            this.tblUnit = new System.Windows.Forms.TableLayoutPanel();
            this.lblSmallUnit0 = new System.Windows.Forms.Label();
            this.lblSmallUnit2 = new System.Windows.Forms.Label();
            this.txtTedadVahed = new ALSARIA.Controls.sTextBox();
            this.txtUnitCode = new ALSARIA.Controls.sTextBox();
            this.tblPackage = new System.Windows.Forms.TableLayoutPanel();
            this.lblPriceSeparator = new System.Windows.Forms.Label();
            this.txtTakhfif = new ALSARIA.Controls.sTextBox();
            this.txtPrice = new ALSARIA.Controls.sTextBox();
            this.lblPrice = new System.Windows.Forms.Label();
            this.lblDescription = new System.Windows.Forms.Label();
            this.txtDescription = new ALSARIA.Controls.sTextBox();
            this.tblQuantity = new System.Windows.Forms.TableLayoutPanel();
            this.txtQuantity = new ALSARIA.Controls.sTextBox();
            this.lblUnit = new System.Windows.Forms.Label();
            this.lblQuantity = new System.Windows.Forms.Label();
            this.lblMainUnit = new System.Windows.Forms.Label();
            this.tabMain = new ALSARIA.Controls.sTabPage();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.ucToolbarProperty1 = new ALSARIA.UserControls.ucToolbarProperty();
            this.tlpToolbar.SuspendLayout();
            this.tblWeight.SuspendLayout();
            this.tblMainUnit.SuspendLayout();
            this.tblUnit.SuspendLayout();
            this.tblPackage.SuspendLayout();
            this.tblQuantity.SuspendLayout();
            this.tabMain.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ucKalaProperty1
            // 
            this.ucKalaProperty1.btnText = "";
            this.ucKalaProperty1.ChangedKala = false;
            this.tlpToolbar.SetColumnSpan(this.ucKalaProperty1, 2);
            this.ucKalaProperty1.Dock = DockStyle.Fill;
            this.ucKalaProperty1.LabelText = "";
            this.ucKalaProperty1.lblText = "";
            this.ucKalaProperty1.Location = new Point(3, 3);
            this.ucKalaProperty1.lstColumnsSize = new int[] { 170, 100, 50 };
            this.ucKalaProperty1.MyKala = null;
            this.ucKalaProperty1.Name = "ucKalaProperty1";
            this.ucKalaProperty1.Restoration_ID = 0;
            this.ucKalaProperty1.RightToLeft = RightToLeft.Yes;
            this.ucKalaProperty1.ShowRestoration = true;
            this.ucKalaProperty1.Size = new Size(764, 26);
            this.ucKalaProperty1.TabIndex = 0;
            this.ucKalaProperty1.txtText = "";
            this.ucKalaProperty1.txtWaterMarkText = "";
            this.ucKalaProperty1.KalaChanged += new ALSARIA.UserControls.ucKalaProperty.delKalaChanged(this.ShowKalaData);
            // 
            // tlpToolbar
            // 
            this.tlpToolbar.ColumnCount = 2;
            this.tlpToolbar.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 170F));
            this.tlpToolbar.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tlpToolbar.Controls.Add(this.lblAmount, 0, 6);
            this.tlpToolbar.Controls.Add(this.tblWeight, 1, 6);
            this.tlpToolbar.Controls.Add(this.lblSmallUnit, 0, 2);
            this.tlpToolbar.Controls.Add(this.tblMainUnit, 1, 1);
            this.tlpToolbar.Controls.Add(this.tblUnit, 1, 2);
            this.tlpToolbar.Controls.Add(this.tblPackage, 1, 4);
            this.tlpToolbar.Controls.Add(this.lblPrice, 0, 4);
            this.tlpToolbar.Controls.Add(this.lblDescription, 0, 5);
            this.tlpToolbar.Controls.Add(this.txtDescription, 1, 5);
            this.tlpToolbar.Controls.Add(this.tblQuantity, 1, 3);
            this.tlpToolbar.Controls.Add(this.lblQuantity, 0, 3);
            this.tlpToolbar.Controls.Add(this.lblMainUnit, 0, 1);
            this.tlpToolbar.Controls.Add(this.ucKalaProperty1, 0, 0);
            this.tlpToolbar.Dock = DockStyle.Fill;
            this.tlpToolbar.Location = new Point(3, 3);
            this.tlpToolbar.Name = "tlpToolbar";
            this.tlpToolbar.RowCount = 8;
            this.tlpToolbar.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tlpToolbar.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tlpToolbar.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tlpToolbar.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tlpToolbar.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tlpToolbar.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tlpToolbar.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tlpToolbar.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tlpToolbar.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tlpToolbar.Size = new Size(770, 258);
            this.tlpToolbar.TabIndex = 0;
            // 
            // lblAmount
            // 
            this.lblAmount.Dock = DockStyle.Fill;
            this.lblAmount.Font = new Font(this.Font.FontFamily, 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.lblAmount.Location = new Point(603, 192);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Size = new Size(164, 32);
            this.lblAmount.TabIndex = 52;
            this.lblAmount.Tag = "";
            this.lblAmount.Text = "";
            this.lblAmount.TextAlign = ContentAlignment.MiddleRight;
            // 
            // tblWeight
            // 
            this.tblWeight.ColumnCount = 3;
            this.tblWeight.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tblWeight.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 150F));
            this.tblWeight.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tblWeight.Controls.Add(this.txtTedadKol, 0, 0);
            this.tblWeight.Controls.Add(this.lblAmountCaption, 1, 0);
            this.tblWeight.Controls.Add(this.txtAmount, 2, 0);
            this.tblWeight.Dock = DockStyle.Fill;
            this.tblWeight.Location = new Point(0, 192);
            this.tblWeight.Margin = new Padding(0);
            this.tblWeight.Name = "tblWeight";
            this.tblWeight.RowCount = 1;
            this.tblWeight.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tblWeight.Size = new Size(600, 32);
            this.tblWeight.TabIndex = 11;
            // 
            // txtTedadKol
            // 
            this.txtTedadKol.Dock = DockStyle.Fill;
            this.txtTedadKol.Font = new Font(this.Font.FontFamily, 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.txtTedadKol.HelpIndex = null;
            this.txtTedadKol.Location = new Point(378, 3);
            this.txtTedadKol.MaxLength = 24;
            this.txtTedadKol.Multiline = true;
            this.txtTedadKol.Name = "txtTedadKol";
            this.txtTedadKol.ReadOnly = true;
            this.txtTedadKol.RightToLeft = RightToLeft.Yes;
            this.txtTedadKol.Size = new Size(219, 26);
            this.txtTedadKol.TabIndex = 0;
            this.txtTedadKol.TabStop = false;
            this.txtTedadKol.Tag = "";
            this.txtTedadKol.TextAlign = HorizontalAlignment.Right;
            this.txtTedadKol.ValidationCheck = ValidationStates.Number;
            this.txtTedadKol.WaterMark = "";
            // 
            // lblAmountCaption
            // 
            this.lblAmountCaption.Dock = DockStyle.Fill;
            this.lblAmountCaption.Font = new Font(this.Font.FontFamily, 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.lblAmountCaption.Location = new Point(228, 0);
            this.lblAmountCaption.Name = "lblAmountCaption";
            this.lblAmountCaption.Size = new Size(144, 32);
            this.lblAmountCaption.TabIndex = 51;
            this.lblAmountCaption.Tag = "";
            this.lblAmountCaption.Text = "";
            this.lblAmountCaption.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtAmount
            // 
            this.txtAmount.Dock = DockStyle.Fill;
            this.txtAmount.Font = new Font(this.Font.FontFamily, 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.txtAmount.HelpIndex = null;
            this.txtAmount.Location = new Point(3, 3);
            this.txtAmount.MaxLength = 24;
            this.txtAmount.Multiline = true;
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.ReadOnly = true;
            this.txtAmount.RightToLeft = RightToLeft.Yes;
            this.txtAmount.Size = new Size(219, 26);
            this.txtAmount.TabIndex = 1;
            this.txtAmount.TabStop = false;
            this.txtAmount.Tag = "";
            this.txtAmount.TextAlign = HorizontalAlignment.Right;
            this.txtAmount.ValidationCheck = ValidationStates.Number;
            this.txtAmount.WaterMark = "";
            // 
            // lblSmallUnit
            // 
            this.lblSmallUnit.Dock = DockStyle.Fill;
            this.lblSmallUnit.Font = new Font(this.Font.FontFamily, 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.lblSmallUnit.Location = new Point(603, 64);
            this.lblSmallUnit.Name = "lblSmallUnit";
            this.lblSmallUnit.Size = new Size(164, 32);
            this.lblSmallUnit.TabIndex = 10;
            this.lblSmallUnit.Tag = "";
            this.lblSmallUnit.Text = "بدون واحد فرعی";
            this.lblSmallUnit.TextAlign = ContentAlignment.MiddleRight;
            // 
            // tblMainUnit
            // 
            this.tblMainUnit.ColumnCount = 5;
            this.tblMainUnit.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            this.tblMainUnit.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 200F));
            this.tblMainUnit.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 50F));
            this.tblMainUnit.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tblMainUnit.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 220F));
            this.tblMainUnit.Controls.Add(this.lblMainUnit2, 1, 0);
            this.tblMainUnit.Controls.Add(this.lblPackageCode, 2, 0);
            this.tblMainUnit.Controls.Add(this.txtTedadSandogh, 0, 0);
            this.tblMainUnit.Controls.Add(this.txtPackageCode, 4, 0);
            this.tblMainUnit.Dock = DockStyle.Fill;
            this.tblMainUnit.Location = new Point(0, 32);
            this.tblMainUnit.Margin = new Padding(0);
            this.tblMainUnit.Name = "tblMainUnit";
            this.tblMainUnit.RowCount = 1;
            this.tblMainUnit.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tblMainUnit.Size = new Size(600, 32);
            this.tblMainUnit.TabIndex = 2;
            // 
            // lblMainUnit2
            // 
            this.lblMainUnit2.Dock = DockStyle.Fill;
            this.lblMainUnit2.Font = new Font(this.Font.FontFamily, 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.lblMainUnit2.Location = new Point(303, 0);
            this.lblMainUnit2.Name = "lblMainUnit2";
            this.lblMainUnit2.Size = new Size(194, 32);
            this.lblMainUnit2.TabIndex = 14;
            this.lblMainUnit2.Tag = "";
            this.lblMainUnit2.Text = "";
            this.lblMainUnit2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblPackageCode
            // 
            this.lblPackageCode.AutoEllipsis = true;
            this.lblPackageCode.Dock = DockStyle.Fill;
            this.lblPackageCode.Font = new Font(this.Font.FontFamily, 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.lblPackageCode.ForeColor = Color.MediumBlue;
            this.lblPackageCode.ImageAlign = ContentAlignment.MiddleRight;
            this.lblPackageCode.Location = new Point(253, 0);
            this.lblPackageCode.Name = "lblPackageCode";
            this.lblPackageCode.Size = new Size(44, 32);
            this.lblPackageCode.TabIndex = 2;
            this.lblPackageCode.Tag = "";
            this.lblPackageCode.Text = "";
            this.lblPackageCode.TextAlign = ContentAlignment.MiddleLeft;
            this.lblPackageCode.Visible = false;
            // 
            // txtTedadSandogh
            // 
            this.txtTedadSandogh.Font = new Font(this.Font.FontFamily, 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.txtTedadSandogh.HelpIndex = null;
            this.txtTedadSandogh.Location = new Point(503, 3);
            this.txtTedadSandogh.MaxLength = 19;
            this.txtTedadSandogh.Multiline = true;
            this.txtTedadSandogh.Name = "txtTedadSandogh";
            this.txtTedadSandogh.RightToLeft = RightToLeft.Yes;
            this.txtTedadSandogh.Size = new Size(94, 26);
            this.txtTedadSandogh.TabIndex = 0;
            this.txtTedadSandogh.Tag = "";
            this.txtTedadSandogh.TextAlign = HorizontalAlignment.Right;
            this.txtTedadSandogh.ValidationCheck = ValidationStates.Number;
            this.txtTedadSandogh.WaterMark = "";
            this.txtTedadSandogh.TextChanged += new System.EventHandler(this.txtTedadSandogh_TextChanged);
            // 
            // txtPackageCode
            // 
            this.txtPackageCode.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.txtPackageCode.Font = new Font(this.Font.FontFamily, 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.txtPackageCode.HelpIndex = null;
            this.txtPackageCode.Location = new Point(3, 3);
            this.txtPackageCode.MaxLength = 19;
            this.txtPackageCode.Multiline = true;
            this.txtPackageCode.Name = "txtPackageCode";
            this.txtPackageCode.ReadOnly = true;
            this.txtPackageCode.RightToLeft = RightToLeft.Yes;
            this.txtPackageCode.Size = new Size(214, 26);
            this.txtPackageCode.TabIndex = 16;
            this.txtPackageCode.TabStop = false;
            this.txtPackageCode.Tag = "";
            this.txtPackageCode.TextAlign = HorizontalAlignment.Right;
            this.txtPackageCode.ValidationCheck = ValidationStates.Number;
            this.txtPackageCode.Visible = false;
            this.txtPackageCode.WaterMark = "";
            // 
            // tblUnit
            // 
            this.tblUnit.ColumnCount = 5;
            this.tblUnit.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            this.tblUnit.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 200F));
            this.tblUnit.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 50F));
            this.tblUnit.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tblUnit.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 220F));
            this.tblUnit.Controls.Add(this.lblSmallUnit0, 2, 0);
            this.tblUnit.Controls.Add(this.lblSmallUnit2, 1, 0);
            this.tblUnit.Controls.Add(this.txtTedadVahed, 0, 0);
            this.tblUnit.Controls.Add(this.txtUnitCode, 4, 0);
            this.tblUnit.Dock = DockStyle.Fill;
            this.tblUnit.Location = new Point(0, 64);
            this.tblUnit.Margin = new Padding(0);
            this.tblUnit.Name = "tblUnit";
            this.tblUnit.RowCount = 1;
            this.tblUnit.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tblUnit.Size = new Size(600, 32);
            this.tblUnit.TabIndex = 3;
            // 
            // lblSmallUnit0
            // 
            this.lblSmallUnit0.AutoEllipsis = true;
            this.lblSmallUnit0.Dock = DockStyle.Fill;
            this.lblSmallUnit0.Font = new Font(this.Font.FontFamily, 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.lblSmallUnit0.ForeColor = Color.MediumBlue;
            this.lblSmallUnit0.ImageAlign = ContentAlignment.MiddleRight;
            this.lblSmallUnit0.Location = new Point(253, 0);
            this.lblSmallUnit0.Name = "lblSmallUnit0";
            this.lblSmallUnit0.Size = new Size(44, 32);
            this.lblSmallUnit0.TabIndex = 2;
            this.lblSmallUnit0.Tag = "";
            this.lblSmallUnit0.Text = "";
            this.lblSmallUnit0.TextAlign = ContentAlignment.MiddleLeft;
            this.lblSmallUnit0.Visible = false;
            // 
            // lblSmallUnit2
            // 
            this.lblSmallUnit2.Dock = DockStyle.Fill;
            this.lblSmallUnit2.Font = new Font(this.Font.FontFamily, 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.lblSmallUnit2.Location = new Point(303, 0);
            this.lblSmallUnit2.Name = "lblSmallUnit2";
            this.lblSmallUnit2.Size = new Size(194, 32);
            this.lblSmallUnit2.TabIndex = 13;
            this.lblSmallUnit2.Tag = "";
            this.lblSmallUnit2.Text = "";
            this.lblSmallUnit2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txtTedadVahed
            // 
            this.txtTedadVahed.Font = new Font(this.Font.FontFamily, 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.txtTedadVahed.HelpIndex = null;
            this.txtTedadVahed.Location = new Point(503, 3);
            this.txtTedadVahed.MaxLength = 19;
            this.txtTedadVahed.Multiline = true;
            this.txtTedadVahed.Name = "txtTedadVahed";
            this.txtTedadVahed.RightToLeft = RightToLeft.Yes;
            this.txtTedadVahed.Size = new Size(94, 26);
            this.txtTedadVahed.TabIndex = 0;
            this.txtTedadVahed.Tag = "";
            this.txtTedadVahed.TextAlign = HorizontalAlignment.Right;
            this.txtTedadVahed.ValidationCheck = ValidationStates.Number;
            this.txtTedadVahed.WaterMark = "";
            this.txtTedadVahed.TextChanged += new System.EventHandler(this.txtTedadVahed_TextChanged);
            // 
            // txtUnitCode
            // 
            this.txtUnitCode.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.txtUnitCode.Font = new Font(this.Font.FontFamily, 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.txtUnitCode.HelpIndex = null;
            this.txtUnitCode.Location = new Point(3, 3);
            this.txtUnitCode.MaxLength = 19;
            this.txtUnitCode.Multiline = true;
            this.txtUnitCode.Name = "txtUnitCode";
            this.txtUnitCode.ReadOnly = true;
            this.txtUnitCode.RightToLeft = RightToLeft.Yes;
            this.txtUnitCode.Size = new Size(214, 26);
            this.txtUnitCode.TabIndex = 15;
            this.txtUnitCode.TabStop = false;
            this.txtUnitCode.Tag = "";
            this.txtUnitCode.TextAlign = HorizontalAlignment.Right;
            this.txtUnitCode.ValidationCheck = ValidationStates.Number;
            this.txtUnitCode.Visible = false;
            this.txtUnitCode.WaterMark = "";
            // 
            // tblPackage
            // 
            this.tblPackage.ColumnCount = 4;
            this.tblPackage.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120F));
            this.tblPackage.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tblPackage.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 50F));
            this.tblPackage.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 220F));
            this.tblPackage.Controls.Add(this.lblPriceSeparator, 2, 0);
            this.tblPackage.Controls.Add(this.txtTakhfif, 3, 0);
            this.tblPackage.Controls.Add(this.txtPrice, 0, 0);
            this.tblPackage.Dock = DockStyle.Fill;
            this.tblPackage.Location = new Point(0, 128);
            this.tblPackage.Margin = new Padding(0);
            this.tblPackage.Name = "tblPackage";
            this.tblPackage.RowCount = 1;
            this.tblPackage.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tblPackage.Size = new Size(600, 32);
            this.tblPackage.TabIndex = 5;
            // 
            // lblPriceSeparator
            // 
            this.lblPriceSeparator.Dock = DockStyle.Fill;
            this.lblPriceSeparator.Font = new Font(this.Font.FontFamily, 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.lblPriceSeparator.Location = new Point(223, 0);
            this.lblPriceSeparator.Name = "lblPriceSeparator";
            this.lblPriceSeparator.Size = new Size(44, 32);
            this.lblPriceSeparator.TabIndex = 51;
            this.lblPriceSeparator.Tag = "";
            this.lblPriceSeparator.Text = "";
            this.lblPriceSeparator.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtTakhfif
            // 
            this.txtTakhfif.Dock = DockStyle.Fill;
            this.txtTakhfif.Font = new Font(this.Font.FontFamily, 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.txtTakhfif.HelpIndex = null;
            this.txtTakhfif.Location = new Point(3, 3);
            this.txtTakhfif.MaxLength = 24;
            this.txtTakhfif.Multiline = true;
            this.txtTakhfif.Name = "txtTakhfif";
            this.txtTakhfif.ReadOnly = true;
            this.txtTakhfif.RightToLeft = RightToLeft.Yes;
            this.txtTakhfif.Size = new Size(214, 26);
            this.txtTakhfif.TabIndex = 1;
            this.txtTakhfif.TabStop = false;
            this.txtTakhfif.Tag = "";
            this.txtTakhfif.TextAlign = HorizontalAlignment.Right;
            this.txtTakhfif.ValidationCheck = ValidationStates.Number;
            this.txtTakhfif.WaterMark = "";
            this.txtTakhfif.TextChanged += new System.EventHandler(this.txtTakhfif_TextChanged);
            this.txtTakhfif.Leave += new System.EventHandler(this.txtTakhfif_Leave);
            // 
            // txtPrice
            // 
            this.txtPrice.Dock = DockStyle.Fill;
            this.txtPrice.Font = new Font(this.Font.FontFamily, 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.txtPrice.HelpIndex = null;
            this.txtPrice.Location = new Point(483, 3);
            this.txtPrice.MaxLength = 19;
            this.txtPrice.Multiline = true;
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.RightToLeft = RightToLeft.Yes;
            this.txtPrice.Size = new Size(114, 26);
            this.txtPrice.TabIndex = 0;
            this.txtPrice.Tag = "";
            this.txtPrice.TextAlign = HorizontalAlignment.Right;
            this.txtPrice.ValidationCheck = ValidationStates.Number;
            this.txtPrice.WaterMark = "";
            this.txtPrice.TextChanged += new System.EventHandler(this.txtMablagh_TextChanged);
            // 
            // lblPrice
            // 
            this.lblPrice.Dock = DockStyle.Fill;
            this.lblPrice.Font = new Font(this.Font.FontFamily, 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.lblPrice.ImageAlign = ContentAlignment.MiddleLeft;
            this.lblPrice.Location = new Point(603, 128);
            this.lblPrice.Name = "lblPrice";
            this.lblPrice.Size = new Size(164, 32);
            this.lblPrice.TabIndex = 9;
            this.lblPrice.Tag = "";
            this.lblPrice.Text = "";
            this.lblPrice.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblDescription
            // 
            this.lblDescription.Dock = DockStyle.Fill;
            this.lblDescription.Font = new Font(this.Font.FontFamily, 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.lblDescription.Location = new Point(603, 160);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new Size(164, 32);
            this.lblDescription.TabIndex = 25;
            this.lblDescription.Tag = "";
            this.lblDescription.Text = "";
            this.lblDescription.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtDescription
            // 
            this.txtDescription.Dock = DockStyle.Fill;
            this.txtDescription.Font = new Font(this.Font.FontFamily, 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.txtDescription.HelpIndex = null;
            this.txtDescription.Location = new Point(3, 163);
            this.txtDescription.MaxLength = 200;
            this.txtDescription.Multiline = true;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.RightToLeft = RightToLeft.Yes;
            this.txtDescription.Size = new Size(594, 26);
            this.txtDescription.TabIndex = 13;
            this.txtDescription.Tag = "";
            this.txtDescription.WaterMark = "";
            // 
            // tblQuantity
            // 
            this.tblQuantity.ColumnCount = 2;
            this.tblQuantity.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            this.tblQuantity.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tblQuantity.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            this.tblQuantity.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            this.tblQuantity.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            this.tblQuantity.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            this.tblQuantity.Controls.Add(this.txtQuantity, 0, 0);
            this.tblQuantity.Controls.Add(this.lblUnit, 1, 0);
            this.tblQuantity.Dock = DockStyle.Fill;
            this.tblQuantity.Location = new Point(0, 96);
            this.tblQuantity.Margin = new Padding(0);
            this.tblQuantity.Name = "tblQuantity";
            this.tblQuantity.RowCount = 1;
            this.tblQuantity.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tblQuantity.Size = new Size(600, 32);
            this.tblQuantity.TabIndex = 4;
            // 
            // txtQuantity
            // 
            this.txtQuantity.Dock = DockStyle.Fill;
            this.txtQuantity.Font = new Font(this.Font.FontFamily, 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.txtQuantity.HelpIndex = null;
            this.txtQuantity.Location = new Point(503, 3);
            this.txtQuantity.MaxLength = 19;
            this.txtQuantity.Multiline = true;
            this.txtQuantity.Name = "txtQuantity";
            this.txtQuantity.RightToLeft = RightToLeft.Yes;
            this.txtQuantity.Size = new Size(94, 26);
            this.txtQuantity.TabIndex = 0;
            this.txtQuantity.Tag = "";
            this.txtQuantity.TextAlign = HorizontalAlignment.Right;
            this.txtQuantity.ValidationCheck = ValidationStates.Number;
            this.txtQuantity.WaterMark = "";
            this.txtQuantity.TextChanged += new System.EventHandler(this.txtMablagh_TextChanged);
            // 
            // lblUnit
            // 
            this.lblUnit.AutoEllipsis = true;
            this.lblUnit.Dock = DockStyle.Fill;
            this.lblUnit.Font = new Font(this.Font.FontFamily, 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.lblUnit.ForeColor = Color.MediumBlue;
            this.lblUnit.ImageAlign = ContentAlignment.MiddleRight;
            this.lblUnit.Location = new Point(3, 0);
            this.lblUnit.Name = "lblUnit";
            this.lblUnit.Size = new Size(494, 32);
            this.lblUnit.TabIndex = 2;
            this.lblUnit.Tag = "";
            this.lblUnit.Text = "";
            this.lblUnit.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblQuantity
            // 
            this.lblQuantity.Dock = DockStyle.Fill;
            this.lblQuantity.Font = new Font(this.Font.FontFamily, 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.lblQuantity.Location = new Point(603, 96);
            this.lblQuantity.Name = "lblQuantity";
            this.lblQuantity.Size = new Size(164, 32);
            this.lblQuantity.TabIndex = 7;
            this.lblQuantity.Tag = "";
            this.lblQuantity.Text = "";
            this.lblQuantity.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblMainUnit
            // 
            this.lblMainUnit.Dock = DockStyle.Fill;
            this.lblMainUnit.Font = new Font(this.Font.FontFamily, 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.lblMainUnit.Location = new Point(603, 32);
            this.lblMainUnit.Name = "lblMainUnit";
            this.lblMainUnit.Size = new Size(164, 32);
            this.lblMainUnit.TabIndex = 11;
            this.lblMainUnit.Tag = "";
            this.lblMainUnit.Text = "بدون واحد بزرگ";
            this.lblMainUnit.TextAlign = ContentAlignment.MiddleRight;
            // 
            // tabMain
            // 
            this.tabMain.Controls.Add(this.tabPage1);
            this.tabMain.Dock = DockStyle.Fill;
            this.tabMain.Location = new Point(0, 0);
            this.tabMain.Name = "tabMain";
            this.tabMain.RightToLeftLayout = true;
            this.tabMain.SelectedIndex = 0;
            this.tabMain.Size = new Size(784, 293);
            this.tabMain.TabIndex = 18;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = SystemColors.Control;
            this.tabPage1.Controls.Add(this.tlpToolbar);
            this.tabPage1.Location = new Point(4, 25);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new Padding(3);
            this.tabPage1.Size = new Size(776, 264);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "افزودن ردیف فاکتور";
            // 
            // ucToolbarProperty1
            // 
            this.ucToolbarProperty1.Dock = DockStyle.Bottom;
            this.ucToolbarProperty1.Location = new Point(0, 293);
            this.ucToolbarProperty1.Margin = new Padding(0);
            this.ucToolbarProperty1.Name = "ucToolbarProperty1";
            this.ucToolbarProperty1.RightToLeft = RightToLeft.Yes;
            this.ucToolbarProperty1.Size = new Size(784, 32);
            this.ucToolbarProperty1.TabIndex = 47;
            // 
            // frmDraftItemAdd
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(784, 325);
            this.Controls.Add(this.tabMain);
            this.Controls.Add(this.ucToolbarProperty1);
            this.MinimumSize = new Size(800, 235);
            this.Name = "frmDraftItemAdd";
            this.Text = "";
            this.FormClosing += new FormClosingEventHandler(this.Kala_FormClosing);
            this.Load += new System.EventHandler(this.Kala_Load);
            this.Shown += new System.EventHandler(this.Kala_Shown);
            this.KeyDown += new KeyEventHandler(this.frmDraftItemAdd_KeyDown);
            this.tlpToolbar.ResumeLayout(false);
            this.tlpToolbar.PerformLayout();
            this.tblWeight.ResumeLayout(false);
            this.tblWeight.PerformLayout();
            this.tblMainUnit.ResumeLayout(false);
            this.tblMainUnit.PerformLayout();
            this.tblUnit.ResumeLayout(false);
            this.tblUnit.PerformLayout();
            this.tblPackage.ResumeLayout(false);
            this.tblPackage.PerformLayout();
            this.tblQuantity.ResumeLayout(false);
            this.tblQuantity.PerformLayout();
            this.tabMain.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpToolbar;
        private System.Windows.Forms.TableLayoutPanel tblMainUnit;
        private ALSARIA.Controls.sTextBox txtDescription;
        private System.Windows.Forms.Label lblQuantity;
        private System.Windows.Forms.Label lblPrice;
        private System.Windows.Forms.Label lblSmallUnit;
        private System.Windows.Forms.Label lblMainUnit;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.TableLayoutPanel tblUnit;
        private ALSARIA.Controls.sTextBox txtTedadVahed;
        private System.Windows.Forms.Label lblSmallUnit0;
        private ALSARIA.Controls.sTextBox txtTedadSandogh;
        private System.Windows.Forms.TableLayoutPanel tblQuantity;
        private ALSARIA.Controls.sTextBox txtQuantity;
        private System.Windows.Forms.Label lblUnit;
        private System.Windows.Forms.TableLayoutPanel tblPackage;
        private System.Windows.Forms.Label lblPriceSeparator;
        private ALSARIA.Controls.sTextBox txtTakhfif;
        private System.Windows.Forms.Label lblSmallUnit2;
        private System.Windows.Forms.Label lblMainUnit2;
        private ALSARIA.Controls.sTextBox txtPackageCode;
        private ALSARIA.Controls.sTextBox txtUnitCode;
        private System.Windows.Forms.TableLayoutPanel tblWeight;
        private System.Windows.Forms.Label lblAmountCaption;
        private ALSARIA.Controls.sTextBox txtAmount;
        private System.Windows.Forms.Label lblAmount;
        private ALSARIA.Controls.sTextBox txtTedadKol;
        private ALSARIA.UserControls.ucKalaProperty ucKalaProperty1;
        private ALSARIA.Controls.sTabPage tabMain;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Label lblPackageCode;
        private ALSARIA.Controls.sTextBox txtPrice;
        private ALSARIA.UserControls.ucToolbarProperty ucToolbarProperty1;
    }
}
