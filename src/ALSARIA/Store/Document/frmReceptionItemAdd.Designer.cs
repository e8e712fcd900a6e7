using ResourceStrings;
namespace ALSARIA.Store.Document
{
    partial class frmReceptionItemAdd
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
            this.ucKalaProperty1 = new ALSARIA.UserControls.ucKalaProperty();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblTedadKol = new System.Windows.Forms.Label();
            this.tlpnlTedadKol = new System.Windows.Forms.TableLayoutPanel();
            this.txtTedadKol = new ALSARIA.Controls.sTextBox();
            this.lblMablaghKol = new System.Windows.Forms.Label();
            this.txtMablaghKol = new ALSARIA.Controls.sTextBox();
            this.lblKalaVahedeKol = new System.Windows.Forms.Label();
            this.tlpnlLabelKol = new System.Windows.Forms.TableLayoutPanel();
            this.lblIDI_Tedad = new System.Windows.Forms.Label();
            this.lblKalaTedadVahedAsli = new System.Windows.Forms.Label();
            this.txtKalaTedadVahedAsliPayeh = new ALSARIA.Controls.sTextBox();
            this.txtIDI_Barkod = new ALSARIA.Controls.sTextBox();
            this.tlpnlKol = new System.Windows.Forms.TableLayoutPanel();
            this.lblTedadVahedeMotevaset = new System.Windows.Forms.Label();
            this.lblKalaTedadVahedKol = new System.Windows.Forms.Label();
            this.txtMotevasetTedadVahed = new ALSARIA.Controls.sTextBox();
            this.txtKalaVahedAsli = new ALSARIA.Controls.sTextBox();
            this.tlpnlPrice = new System.Windows.Forms.TableLayoutPanel();
            this.lblIDI_Mablagh = new System.Windows.Forms.Label();
            this.txtIDI_Mablagh = new ALSARIA.Controls.sTextBox();
            this.txtPrice = new ALSARIA.Controls.sTextBox();
            this.lblPrice = new System.Windows.Forms.Label();
            this.lblDescription = new System.Windows.Forms.Label();
            this.txtDescription = new ALSARIA.Controls.sTextBox();
            this.tlpnlTedad = new System.Windows.Forms.TableLayoutPanel();
            this.txtTedadBaghiMande = new ALSARIA.Controls.sTextBox();
            this.lblVahedeKol = new System.Windows.Forms.Label();
            this.lblTedadBaghiMande = new System.Windows.Forms.Label();
            this.lblIDI_Vahed = new System.Windows.Forms.Label();
            this.tabControl1 = new ALSARIA.Controls.sTabPage();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.ucToolbarProperty1 = new ALSARIA.UserControls.ucToolbarProperty();
            this.tableLayoutPanel1.SuspendLayout();
            this.tlpnlTedadKol.SuspendLayout();
            this.tlpnlLabelKol.SuspendLayout();
            this.tlpnlKol.SuspendLayout();
            this.tlpnlPrice.SuspendLayout();
            this.tlpnlTedad.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ucKalaProperty1
            // 
            this.ucKalaProperty1.btnText = LocalizationStrings.GetDesignerText(706);
            this.ucKalaProperty1.ChangedKala = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucKalaProperty1, 2);
            this.ucKalaProperty1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucKalaProperty1.LabelText = LocalizationStrings.GetDesignerText(714);
            this.ucKalaProperty1.lblText = "";
            this.ucKalaProperty1.Location = new System.Drawing.Point(3, 3);
            this.ucKalaProperty1.lstColumnsSize = new int[] { 170, 100, 50 };
            this.ucKalaProperty1.MyKala = null;
            this.ucKalaProperty1.Name = LocalizationStrings.GetDesignerText(734);
            this.ucKalaProperty1.Restoration_ID = 0;
            this.ucKalaProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucKalaProperty1.ShowRestoration = true;
            this.ucKalaProperty1.Size = new System.Drawing.Size(764, 26);
            this.ucKalaProperty1.TabIndex = 0;
            this.ucKalaProperty1.txtText = "";
            this.ucKalaProperty1.txtWaterMarkText = LocalizationStrings.GetDesignerText(750);
            this.ucKalaProperty1.KalaChanged += new ALSARIA.UserControls.ucKalaProperty.delKalaChanged(this.TxtPrice_TextChanged);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 170F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.lblTedadKol, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.tlpnlTedadKol, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.lblKalaVahedeKol, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.tlpnlLabelKol, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.tlpnlKol, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.tlpnlPrice, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblPrice, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblDescription, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.txtDescription, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.tlpnlTedad, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblTedadBaghiMande, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblIDI_Vahed, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.ucKalaProperty1, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel1.Name = LocalizationStrings.GetDesignerText(756);
            this.tableLayoutPanel1.RowCount = 8;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(770, 258);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // lblTedadKol
            // 
            this.lblTedadKol.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTedadKol.Font = new System.Drawing.Font(LocalizationStrings.GetDesignerText(774), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblTedadKol.Location = new System.Drawing.Point(603, 192);
            this.lblTedadKol.Name = LocalizationStrings.GetDesignerText(2056);
            this.lblTedadKol.Size = new System.Drawing.Size(164, 32);
            this.lblTedadKol.TabIndex = 52;
            this.lblTedadKol.Tag = LocalizationStrings.GetDesignerText(826);
            this.lblTedadKol.Text = LocalizationStrings.GetDesignerText(832);
            this.lblTedadKol.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tlpnlTedadKol
            // 
            this.tlpnlTedadKol.ColumnCount = 3;
            this.tlpnlTedadKol.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpnlTedadKol.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tlpnlTedadKol.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpnlTedadKol.Controls.Add(this.txtTedadKol, 0, 0);
            this.tlpnlTedadKol.Controls.Add(this.lblMablaghKol, 1, 0);
            this.tlpnlTedadKol.Controls.Add(this.txtMablaghKol, 2, 0);
            this.tlpnlTedadKol.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpnlTedadKol.Location = new System.Drawing.Point(0, 192);
            this.tlpnlTedadKol.Margin = new System.Windows.Forms.Padding(0);
            this.tlpnlTedadKol.Name = LocalizationStrings.GetDesignerText(2074);
            this.tlpnlTedadKol.RowCount = 1;
            this.tlpnlTedadKol.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpnlTedadKol.Size = new System.Drawing.Size(600, 32);
            this.tlpnlTedadKol.TabIndex = 11;
            // 
            // txtTedadKol
            // 
            this.txtTedadKol.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTedadKol.Font = new System.Drawing.Font(LocalizationStrings.GetDesignerText(774), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtTedadKol.HelpIndex = null;
            this.txtTedadKol.Location = new System.Drawing.Point(378, 3);
            this.txtTedadKol.MaxLength = 24;
            this.txtTedadKol.Multiline = true;
            this.txtTedadKol.Name = LocalizationStrings.GetDesignerText(880);
            this.txtTedadKol.ReadOnly = true;
            this.txtTedadKol.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtTedadKol.Size = new System.Drawing.Size(219, 26);
            this.txtTedadKol.TabIndex = 0;
            this.txtTedadKol.TabStop = false;
            this.txtTedadKol.Tag = LocalizationStrings.GetDesignerText(906);
            this.txtTedadKol.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTedadKol.ValidationCheck = ALSARIA.Controls.ValidationStates.DecimalNotZero;
            this.txtTedadKol.WaterMark = "";
            // 
            // lblMablaghKol
            // 
            this.lblMablaghKol.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMablaghKol.Font = new System.Drawing.Font(LocalizationStrings.GetDesignerText(774), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblMablaghKol.Location = new System.Drawing.Point(228, 0);
            this.lblMablaghKol.Name = LocalizationStrings.GetDesignerText(912);
            this.lblMablaghKol.Size = new System.Drawing.Size(144, 32);
            this.lblMablaghKol.TabIndex = 51;
            this.lblMablaghKol.Tag = LocalizationStrings.GetDesignerText(826);
            this.lblMablaghKol.Text = LocalizationStrings.GetDesignerText(944);
            this.lblMablaghKol.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtMablaghKol
            // 
            this.txtMablaghKol.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtMablaghKol.Font = new System.Drawing.Font(LocalizationStrings.GetDesignerText(774), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtMablaghKol.HelpIndex = null;
            this.txtMablaghKol.Location = new System.Drawing.Point(3, 3);
            this.txtMablaghKol.MaxLength = 24;
            this.txtMablaghKol.Multiline = true;
            this.txtMablaghKol.Name = LocalizationStrings.GetDesignerText(966);
            this.txtMablaghKol.ReadOnly = true;
            this.txtMablaghKol.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtMablaghKol.Size = new System.Drawing.Size(219, 26);
            this.txtMablaghKol.TabIndex = 1;
            this.txtMablaghKol.TabStop = false;
            this.txtMablaghKol.Tag = LocalizationStrings.GetDesignerText(906);
            this.txtMablaghKol.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMablaghKol.ValidationCheck = ALSARIA.Controls.ValidationStates.DecimalNotZero;
            this.txtMablaghKol.WaterMark = "";
            // 
            // lblKalaVahedeKol
            // 
            this.lblKalaVahedeKol.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblKalaVahedeKol.Font = new System.Drawing.Font(LocalizationStrings.GetDesignerText(774), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblKalaVahedeKol.Location = new System.Drawing.Point(603, 64);
            this.lblKalaVahedeKol.Name = LocalizationStrings.GetDesignerText(994);
            this.lblKalaVahedeKol.Size = new System.Drawing.Size(164, 32);
            this.lblKalaVahedeKol.TabIndex = 10;
            this.lblKalaVahedeKol.Tag = LocalizationStrings.GetDesignerText(826);
            this.lblKalaVahedeKol.Text = "واحد کدینگ کالا نا مشخص است";
            this.lblKalaVahedeKol.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tlpnlLabelKol
            // 
            this.tlpnlLabelKol.ColumnCount = 5;
            this.tlpnlLabelKol.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpnlLabelKol.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tlpnlLabelKol.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlpnlLabelKol.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpnlLabelKol.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 220F));
            this.tlpnlLabelKol.Controls.Add(this.lblIDI_Tedad, 1, 0);
            this.tlpnlLabelKol.Controls.Add(this.lblKalaTedadVahedAsli, 2, 0);
            this.tlpnlLabelKol.Controls.Add(this.txtKalaTedadVahedAsliPayeh, 0, 0);
            this.tlpnlLabelKol.Controls.Add(this.txtIDI_Barkod, 4, 0);
            this.tlpnlLabelKol.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpnlLabelKol.Location = new System.Drawing.Point(0, 32);
            this.tlpnlLabelKol.Margin = new System.Windows.Forms.Padding(0);
            this.tlpnlLabelKol.Name = LocalizationStrings.GetDesignerText(1036);
            this.tlpnlLabelKol.RowCount = 1;
            this.tlpnlLabelKol.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpnlLabelKol.Size = new System.Drawing.Size(600, 32);
            this.tlpnlLabelKol.TabIndex = 2;
            // 
            // lblIDI_Tedad
            // 
            this.lblIDI_Tedad.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblIDI_Tedad.Font = new System.Drawing.Font(LocalizationStrings.GetDesignerText(774), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblIDI_Tedad.Location = new System.Drawing.Point(303, 0);
            this.lblIDI_Tedad.Name = LocalizationStrings.GetDesignerText(1086);
            this.lblIDI_Tedad.Size = new System.Drawing.Size(194, 32);
            this.lblIDI_Tedad.TabIndex = 14;
            this.lblIDI_Tedad.Tag = LocalizationStrings.GetDesignerText(1118);
            this.lblIDI_Tedad.Text = LocalizationStrings.GetDesignerText(1124);
            this.lblIDI_Tedad.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblKalaTedadVahedAsli
            // 
            this.lblKalaTedadVahedAsli.AutoEllipsis = true;
            this.lblKalaTedadVahedAsli.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblKalaTedadVahedAsli.Font = new System.Drawing.Font(LocalizationStrings.GetDesignerText(774), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblKalaTedadVahedAsli.ForeColor = System.Drawing.Color.MediumBlue;
            this.lblKalaTedadVahedAsli.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblKalaTedadVahedAsli.Location = new System.Drawing.Point(253, 0);
            this.lblKalaTedadVahedAsli.Name = LocalizationStrings.GetDesignerText(1132);
            this.lblKalaTedadVahedAsli.Size = new System.Drawing.Size(44, 32);
            this.lblKalaTedadVahedAsli.TabIndex = 2;
            this.lblKalaTedadVahedAsli.Tag = LocalizationStrings.GetDesignerText(1174);
            this.lblKalaTedadVahedAsli.Text = LocalizationStrings.GetDesignerText(1180);
            this.lblKalaTedadVahedAsli.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblKalaTedadVahedAsli.Visible = false;
            // 
            // txtKalaTedadVahedAsliPayeh
            // 
            this.txtKalaTedadVahedAsliPayeh.Font = new System.Drawing.Font(LocalizationStrings.GetDesignerText(774), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtKalaTedadVahedAsliPayeh.HelpIndex = null;
            this.txtKalaTedadVahedAsliPayeh.Location = new System.Drawing.Point(503, 3);
            this.txtKalaTedadVahedAsliPayeh.MaxLength = 19;
            this.txtKalaTedadVahedAsliPayeh.Multiline = true;
            this.txtKalaTedadVahedAsliPayeh.Name = LocalizationStrings.GetDesignerText(1186);
            this.txtKalaTedadVahedAsliPayeh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtKalaTedadVahedAsliPayeh.Size = new System.Drawing.Size(94, 26);
            this.txtKalaTedadVahedAsliPayeh.TabIndex = 0;
            this.txtKalaTedadVahedAsliPayeh.Tag = LocalizationStrings.GetDesignerText(906);
            this.txtKalaTedadVahedAsliPayeh.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtKalaTedadVahedAsliPayeh.ValidationCheck = ALSARIA.Controls.ValidationStates.DecimalNotZero;
            this.txtKalaTedadVahedAsliPayeh.WaterMark = "";
            this.txtKalaTedadVahedAsliPayeh.TextChanged += new System.EventHandler(this.txtKalaTedadVahedAsliPayeh_TextChanged);
            // 
            // txtIDI_Barkod
            // 
            this.txtIDI_Barkod.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtIDI_Barkod.Font = new System.Drawing.Font(LocalizationStrings.GetDesignerText(774), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtIDI_Barkod.HelpIndex = null;
            this.txtIDI_Barkod.Location = new System.Drawing.Point(3, 3);
            this.txtIDI_Barkod.MaxLength = 19;
            this.txtIDI_Barkod.Multiline = true;
            this.txtIDI_Barkod.Name = LocalizationStrings.GetDesignerText(1222);
            this.txtIDI_Barkod.ReadOnly = true;
            this.txtIDI_Barkod.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtIDI_Barkod.Size = new System.Drawing.Size(214, 26);
            this.txtIDI_Barkod.TabIndex = 16;
            this.txtIDI_Barkod.TabStop = false;
            this.txtIDI_Barkod.Tag = LocalizationStrings.GetDesignerText(906);
            this.txtIDI_Barkod.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtIDI_Barkod.ValidationCheck = ALSARIA.Controls.ValidationStates.DecimalNotZero;
            this.txtIDI_Barkod.Visible = false;
            this.txtIDI_Barkod.WaterMark = "";
            // 
            // tlpnlKol
            // 
            this.tlpnlKol.ColumnCount = 5;
            this.tlpnlKol.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpnlKol.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tlpnlKol.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlpnlKol.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpnlKol.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 220F));
            this.tlpnlKol.Controls.Add(this.lblTedadVahedeMotevaset, 2, 0);
            this.tlpnlKol.Controls.Add(this.lblKalaTedadVahedKol, 1, 0);
            this.tlpnlKol.Controls.Add(this.txtMotevasetTedadVahed, 0, 0);
            this.tlpnlKol.Controls.Add(this.txtKalaVahedAsli, 4, 0);
            this.tlpnlKol.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpnlKol.Location = new System.Drawing.Point(0, 64);
            this.tlpnlKol.Margin = new System.Windows.Forms.Padding(0);
            this.tlpnlKol.Name = LocalizationStrings.GetDesignerText(1262);
            this.tlpnlKol.RowCount = 1;
            this.tlpnlKol.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpnlKol.Size = new System.Drawing.Size(600, 32);
            this.tlpnlKol.TabIndex = 3;
            // 
            // lblTedadVahedeMotevaset
            // 
            this.lblTedadVahedeMotevaset.AutoEllipsis = true;
            this.lblTedadVahedeMotevaset.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTedadVahedeMotevaset.Font = new System.Drawing.Font(LocalizationStrings.GetDesignerText(774), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblTedadVahedeMotevaset.ForeColor = System.Drawing.Color.MediumBlue;
            this.lblTedadVahedeMotevaset.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTedadVahedeMotevaset.Location = new System.Drawing.Point(253, 0);
            this.lblTedadVahedeMotevaset.Name = LocalizationStrings.GetDesignerText(1318);
            this.lblTedadVahedeMotevaset.Size = new System.Drawing.Size(44, 32);
            this.lblTedadVahedeMotevaset.TabIndex = 2;
            this.lblTedadVahedeMotevaset.Tag = LocalizationStrings.GetDesignerText(1174);
            this.lblTedadVahedeMotevaset.Text = LocalizationStrings.GetDesignerText(1180);
            this.lblTedadVahedeMotevaset.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTedadVahedeMotevaset.Visible = false;
            // 
            // lblKalaTedadVahedKol
            // 
            this.lblKalaTedadVahedKol.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblKalaTedadVahedKol.Font = new System.Drawing.Font(LocalizationStrings.GetDesignerText(774), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblKalaTedadVahedKol.Location = new System.Drawing.Point(303, 0);
            this.lblKalaTedadVahedKol.Name = LocalizationStrings.GetDesignerText(1366);
            this.lblKalaTedadVahedKol.Size = new System.Drawing.Size(194, 32);
            this.lblKalaTedadVahedKol.TabIndex = 13;
            this.lblKalaTedadVahedKol.Tag = LocalizationStrings.GetDesignerText(1118);
            this.lblKalaTedadVahedKol.Text = LocalizationStrings.GetDesignerText(1124);
            this.lblKalaTedadVahedKol.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtMotevasetTedadVahed
            // 
            this.txtMotevasetTedadVahed.Font = new System.Drawing.Font(LocalizationStrings.GetDesignerText(774), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtMotevasetTedadVahed.HelpIndex = null;
            this.txtMotevasetTedadVahed.Location = new System.Drawing.Point(503, 3);
            this.txtMotevasetTedadVahed.MaxLength = 19;
            this.txtMotevasetTedadVahed.Multiline = true;
            this.txtMotevasetTedadVahed.Name = LocalizationStrings.GetDesignerText(1404);
            this.txtMotevasetTedadVahed.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtMotevasetTedadVahed.Size = new System.Drawing.Size(94, 26);
            this.txtMotevasetTedadVahed.TabIndex = 0;
            this.txtMotevasetTedadVahed.Tag = LocalizationStrings.GetDesignerText(906);
            this.txtMotevasetTedadVahed.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMotevasetTedadVahed.ValidationCheck = ALSARIA.Controls.ValidationStates.DecimalNotZero;
            this.txtMotevasetTedadVahed.WaterMark = "";
            this.txtMotevasetTedadVahed.TextChanged += new System.EventHandler(this.txtMotevasetTedadVahed_TextChanged);
            // 
            // txtKalaVahedAsli
            // 
            this.txtKalaVahedAsli.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtKalaVahedAsli.Font = new System.Drawing.Font(LocalizationStrings.GetDesignerText(774), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtKalaVahedAsli.HelpIndex = null;
            this.txtKalaVahedAsli.Location = new System.Drawing.Point(3, 3);
            this.txtKalaVahedAsli.MaxLength = 19;
            this.txtKalaVahedAsli.Multiline = true;
            this.txtKalaVahedAsli.Name = LocalizationStrings.GetDesignerText(1446);
            this.txtKalaVahedAsli.ReadOnly = true;
            this.txtKalaVahedAsli.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtKalaVahedAsli.Size = new System.Drawing.Size(214, 26);
            this.txtKalaVahedAsli.TabIndex = 15;
            this.txtKalaVahedAsli.TabStop = false;
            this.txtKalaVahedAsli.Tag = LocalizationStrings.GetDesignerText(906);
            this.txtKalaVahedAsli.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtKalaVahedAsli.ValidationCheck = ALSARIA.Controls.ValidationStates.DecimalNotZero;
            this.txtKalaVahedAsli.Visible = false;
            this.txtKalaVahedAsli.WaterMark = "";
            // 
            // tlpnlPrice
            // 
            this.tlpnlPrice.ColumnCount = 4;
            this.tlpnlPrice.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tlpnlPrice.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpnlPrice.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlpnlPrice.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 220F));
            this.tlpnlPrice.Controls.Add(this.lblIDI_Mablagh, 2, 0);
            this.tlpnlPrice.Controls.Add(this.txtIDI_Mablagh, 3, 0);
            this.tlpnlPrice.Controls.Add(this.txtPrice, 0, 0);
            this.tlpnlPrice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpnlPrice.Location = new System.Drawing.Point(0, 128);
            this.tlpnlPrice.Margin = new System.Windows.Forms.Padding(0);
            this.tlpnlPrice.Name = LocalizationStrings.GetDesignerText(2112);
            this.tlpnlPrice.RowCount = 1;
            this.tlpnlPrice.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpnlPrice.Size = new System.Drawing.Size(600, 32);
            this.tlpnlPrice.TabIndex = 5;
            // 
            // lblIDI_Mablagh
            // 
            this.lblIDI_Mablagh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblIDI_Mablagh.Font = new System.Drawing.Font(LocalizationStrings.GetDesignerText(774), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblIDI_Mablagh.Location = new System.Drawing.Point(223, 0);
            this.lblIDI_Mablagh.Name = LocalizationStrings.GetDesignerText(1512);
            this.lblIDI_Mablagh.Size = new System.Drawing.Size(44, 32);
            this.lblIDI_Mablagh.TabIndex = 51;
            this.lblIDI_Mablagh.Tag = LocalizationStrings.GetDesignerText(826);
            this.lblIDI_Mablagh.Text = LocalizationStrings.GetDesignerText(1528);
            this.lblIDI_Mablagh.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtIDI_Mablagh
            // 
            this.txtIDI_Mablagh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtIDI_Mablagh.Font = new System.Drawing.Font(LocalizationStrings.GetDesignerText(774), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtIDI_Mablagh.HelpIndex = null;
            this.txtIDI_Mablagh.Location = new System.Drawing.Point(3, 3);
            this.txtIDI_Mablagh.MaxLength = 24;
            this.txtIDI_Mablagh.Multiline = true;
            this.txtIDI_Mablagh.Name = LocalizationStrings.GetDesignerText(1540);
            this.txtIDI_Mablagh.ReadOnly = true;
            this.txtIDI_Mablagh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtIDI_Mablagh.Size = new System.Drawing.Size(214, 26);
            this.txtIDI_Mablagh.TabIndex = 1;
            this.txtIDI_Mablagh.TabStop = false;
            this.txtIDI_Mablagh.Tag = LocalizationStrings.GetDesignerText(906);
            this.txtIDI_Mablagh.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtIDI_Mablagh.ValidationCheck = ALSARIA.Controls.ValidationStates.DecimalNotZero;
            this.txtIDI_Mablagh.WaterMark = "";
            this.txtIDI_Mablagh.TextChanged += new System.EventHandler(this.txtIDI_Mablagh_TextChanged);
            this.txtIDI_Mablagh.Leave += new System.EventHandler(this.txtVazn_Leave);
            // 
            // txtPrice
            // 
            this.txtPrice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPrice.Font = new System.Drawing.Font(LocalizationStrings.GetDesignerText(774), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtPrice.HelpIndex = null;
            this.txtPrice.Location = new System.Drawing.Point(483, 3);
            this.txtPrice.MaxLength = 19;
            this.txtPrice.Multiline = true;
            this.txtPrice.Name = LocalizationStrings.GetDesignerText(1570);
            this.txtPrice.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtPrice.Size = new System.Drawing.Size(114, 26);
            this.txtPrice.TabIndex = 0;
            this.txtPrice.Tag = LocalizationStrings.GetDesignerText(906);
            this.txtPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPrice.ValidationCheck = ALSARIA.Controls.ValidationStates.DecimalNotZero;
            this.txtPrice.WaterMark = LocalizationStrings.GetDesignerText(750);
            this.txtPrice.TextChanged += new System.EventHandler(this.txtPriceOrTedad_TextChanged);
            // 
            // lblPrice
            // 
            this.lblPrice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPrice.Font = new System.Drawing.Font(LocalizationStrings.GetDesignerText(774), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblPrice.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPrice.Location = new System.Drawing.Point(603, 128);
            this.lblPrice.Name = LocalizationStrings.GetDesignerText(1594);
            this.lblPrice.Size = new System.Drawing.Size(164, 32);
            this.lblPrice.TabIndex = 9;
            this.lblPrice.Tag = LocalizationStrings.GetDesignerText(826);
            this.lblPrice.Text = LocalizationStrings.GetDesignerText(1610);
            this.lblPrice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDescription
            // 
            this.lblDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDescription.Font = new System.Drawing.Font(LocalizationStrings.GetDesignerText(774), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblDescription.Location = new System.Drawing.Point(603, 160);
            this.lblDescription.Name = LocalizationStrings.GetDesignerText(1624);
            this.lblDescription.Size = new System.Drawing.Size(164, 32);
            this.lblDescription.TabIndex = 25;
            this.lblDescription.Tag = LocalizationStrings.GetDesignerText(826);
            this.lblDescription.Text = LocalizationStrings.GetDesignerText(1648);
            this.lblDescription.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtDescription
            // 
            this.txtDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDescription.Font = new System.Drawing.Font(LocalizationStrings.GetDesignerText(774), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtDescription.HelpIndex = null;
            this.txtDescription.Location = new System.Drawing.Point(3, 163);
            this.txtDescription.MaxLength = 200;
            this.txtDescription.Multiline = true;
            this.txtDescription.Name = LocalizationStrings.GetDesignerText(1670);
            this.txtDescription.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtDescription.Size = new System.Drawing.Size(594, 26);
            this.txtDescription.TabIndex = 13;
            this.txtDescription.Tag = LocalizationStrings.GetDesignerText(1690);
            this.txtDescription.WaterMark = "";
            // 
            // tlpnlTedad
            // 
            this.tlpnlTedad.ColumnCount = 2;
            this.tlpnlTedad.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpnlTedad.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpnlTedad.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpnlTedad.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpnlTedad.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpnlTedad.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpnlTedad.Controls.Add(this.txtTedadBaghiMande, 0, 0);
            this.tlpnlTedad.Controls.Add(this.lblVahedeKol, 1, 0);
            this.tlpnlTedad.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpnlTedad.Location = new System.Drawing.Point(0, 96);
            this.tlpnlTedad.Margin = new System.Windows.Forms.Padding(0);
            this.tlpnlTedad.Name = LocalizationStrings.GetDesignerText(1696);
            this.tlpnlTedad.RowCount = 1;
            this.tlpnlTedad.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpnlTedad.Size = new System.Drawing.Size(600, 32);
            this.tlpnlTedad.TabIndex = 4;
            // 
            // txtTedadBaghiMande
            // 
            this.txtTedadBaghiMande.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTedadBaghiMande.Font = new System.Drawing.Font(LocalizationStrings.GetDesignerText(774), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtTedadBaghiMande.HelpIndex = null;
            this.txtTedadBaghiMande.Location = new System.Drawing.Point(503, 3);
            this.txtTedadBaghiMande.MaxLength = 19;
            this.txtTedadBaghiMande.Multiline = true;
            this.txtTedadBaghiMande.Name = LocalizationStrings.GetDesignerText(1734);
            this.txtTedadBaghiMande.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtTedadBaghiMande.Size = new System.Drawing.Size(94, 26);
            this.txtTedadBaghiMande.TabIndex = 0;
            this.txtTedadBaghiMande.Tag = LocalizationStrings.GetDesignerText(906);
            this.txtTedadBaghiMande.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTedadBaghiMande.ValidationCheck = ALSARIA.Controls.ValidationStates.DecimalNotZero;
            this.txtTedadBaghiMande.WaterMark = LocalizationStrings.GetDesignerText(750);
            this.txtTedadBaghiMande.TextChanged += new System.EventHandler(this.txtPriceOrTedad_TextChanged);
            // 
            // lblVahedeKol
            // 
            this.lblVahedeKol.AutoEllipsis = true;
            this.lblVahedeKol.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblVahedeKol.Font = new System.Drawing.Font(LocalizationStrings.GetDesignerText(774), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblVahedeKol.ForeColor = System.Drawing.Color.MediumBlue;
            this.lblVahedeKol.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblVahedeKol.Location = new System.Drawing.Point(3, 0);
            this.lblVahedeKol.Name = LocalizationStrings.GetDesignerText(1754);
            this.lblVahedeKol.Size = new System.Drawing.Size(494, 32);
            this.lblVahedeKol.TabIndex = 2;
            this.lblVahedeKol.Tag = LocalizationStrings.GetDesignerText(1174);
            this.lblVahedeKol.Text = LocalizationStrings.GetDesignerText(1124);
            this.lblVahedeKol.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTedadBaghiMande
            // 
            this.lblTedadBaghiMande.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTedadBaghiMande.Font = new System.Drawing.Font(LocalizationStrings.GetDesignerText(774), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblTedadBaghiMande.Location = new System.Drawing.Point(603, 96);
            this.lblTedadBaghiMande.Name = LocalizationStrings.GetDesignerText(2150);
            this.lblTedadBaghiMande.Size = new System.Drawing.Size(164, 32);
            this.lblTedadBaghiMande.TabIndex = 7;
            this.lblTedadBaghiMande.Tag = LocalizationStrings.GetDesignerText(826);
            this.lblTedadBaghiMande.Text = LocalizationStrings.GetDesignerText(1812);
            this.lblTedadBaghiMande.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblIDI_Vahed
            // 
            this.lblIDI_Vahed.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblIDI_Vahed.Font = new System.Drawing.Font(LocalizationStrings.GetDesignerText(774), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblIDI_Vahed.Location = new System.Drawing.Point(603, 32);
            this.lblIDI_Vahed.Name = LocalizationStrings.GetDesignerText(1840);
            this.lblIDI_Vahed.Size = new System.Drawing.Size(164, 32);
            this.lblIDI_Vahed.TabIndex = 11;
            this.lblIDI_Vahed.Tag = LocalizationStrings.GetDesignerText(826);
            this.lblIDI_Vahed.Text = "کد بارکد بسته ی بزرگ ";
            this.lblIDI_Vahed.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = LocalizationStrings.GetDesignerText(1876);
            this.tabControl1.RightToLeftLayout = true;
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(784, 293);
            this.tabControl1.TabIndex = 18;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage1.Controls.Add(this.tableLayoutPanel1);
            this.tabPage1.Location = new System.Drawing.Point(4, 25);
            this.tabPage1.Name = LocalizationStrings.GetDesignerText(1894);
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(776, 264);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "افزودن آیتم پذیرش";
            // 
            // ucToolbarProperty1
            // 
            this.ucToolbarProperty1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucToolbarProperty1.Location = new System.Drawing.Point(0, 293);
            this.ucToolbarProperty1.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbarProperty1.Name = LocalizationStrings.GetDesignerText(1916);
            this.ucToolbarProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbarProperty1.Size = new System.Drawing.Size(784, 32);
            this.ucToolbarProperty1.TabIndex = 48;
            // 
            // frmReceptionItemAdd
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(784, 325);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.ucToolbarProperty1);
            this.MinimumSize = new System.Drawing.Size(800, 300);
            this.Name = LocalizationStrings.GetDesignerText(2166);
            this.Text = LocalizationStrings.GetDesignerText(1960);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmReceptionItemAdd_FormClosing);
            this.Load += new System.EventHandler(this.frmReceptionItemAdd_Load);
            this.Shown += new System.EventHandler(this.frmReceptionItemAdd_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmReceptionItemAdd_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tlpnlTedadKol.ResumeLayout(false);
            this.tlpnlTedadKol.PerformLayout();
            this.tlpnlLabelKol.ResumeLayout(false);
            this.tlpnlLabelKol.PerformLayout();
            this.tlpnlKol.ResumeLayout(false);
            this.tlpnlKol.PerformLayout();
            this.tlpnlPrice.ResumeLayout(false);
            this.tlpnlPrice.PerformLayout();
            this.tlpnlTedad.ResumeLayout(false);
            this.tlpnlTedad.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tlpnlLabelKol;
        private ALSARIA.Controls.sTextBox txtDescription;
        private System.Windows.Forms.Label lblTedadBaghiMande;
        private System.Windows.Forms.Label lblPrice;
        private System.Windows.Forms.Label lblKalaVahedeKol;
        private System.Windows.Forms.Label lblIDI_Vahed;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.TableLayoutPanel tlpnlKol;
        private ALSARIA.Controls.sTextBox txtMotevasetTedadVahed;
        private System.Windows.Forms.Label lblTedadVahedeMotevaset;
        private ALSARIA.Controls.sTextBox txtKalaTedadVahedAsliPayeh;
        private System.Windows.Forms.TableLayoutPanel tlpnlTedad;
        private ALSARIA.Controls.sTextBox txtTedadBaghiMande;
        private System.Windows.Forms.Label lblVahedeKol;
        private System.Windows.Forms.TableLayoutPanel tlpnlPrice;
        private System.Windows.Forms.Label lblIDI_Mablagh;
        private ALSARIA.Controls.sTextBox txtIDI_Mablagh;
        private System.Windows.Forms.Label lblKalaTedadVahedKol;
        private System.Windows.Forms.Label lblIDI_Tedad;
        private ALSARIA.Controls.sTextBox txtIDI_Barkod;
        private ALSARIA.Controls.sTextBox txtKalaVahedAsli;
        private System.Windows.Forms.TableLayoutPanel tlpnlTedadKol;
        private System.Windows.Forms.Label lblMablaghKol;
        private ALSARIA.Controls.sTextBox txtMablaghKol;
        private System.Windows.Forms.Label lblTedadKol;
        private ALSARIA.Controls.sTextBox txtTedadKol;
        private ALSARIA.UserControls.ucKalaProperty ucKalaProperty1;
        private ALSARIA.Controls.sTabPage tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Label lblKalaTedadVahedAsli;
        private ALSARIA.Controls.sTextBox txtPrice;
        private ALSARIA.UserControls.ucToolbarProperty ucToolbarProperty1;
    }
}
