// The designer part of frmFactorForooshAdd (فاکتور فروش), which no file held: the fields its pieces name, with the
// types their use implies (header: code, date, sale type, customer/commission/supervisor; the goods lines grid with
// its barcode box; the receipts tab with ucDaryaft and the cash and settle boxes; the restaurant tab; the totals;
// the toolbar), built plainly in InitializeComponent.
namespace ALSARIA.Sale.FactorForoosh
{
    partial class frmFactorForooshAdd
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
            this.tlpHeader = new System.Windows.Forms.TableLayoutPanel();
            this.lblCode = new System.Windows.Forms.Label();
            this.ucCode = new ALSARIA.UserControls.ucAutoCodeProperty();
            this.lblTarikh = new System.Windows.Forms.Label();
            this.ucDateTime = new ALSARIA.UserControls.ucDateTime();
            this.lblNoeForosh = new System.Windows.Forms.Label();
            this.cboNoeForosh = new ALSARIA.Controls.sComboBox();
            this.lblMoshtari = new System.Windows.Forms.Label();
            this.nsTanzimatFactor_Taf_ID_Moshtari = new ALSARIA.UserControls.ucTafsiliProperty();
            this.lblKamission = new System.Windows.Forms.Label();
            this.nsTanzimatFactor_Taf_ID_Kamission = new ALSARIA.UserControls.ucTafsiliProperty();
            this.lblSarparast = new System.Windows.Forms.Label();
            this.nsTanzimatFactor_Taf_ID_Sarparast = new ALSARIA.UserControls.ucTafsiliProperty();
            this.lblSharh = new System.Windows.Forms.Label();
            this.txtSharh = new ALSARIA.Controls.sTextBox();
            this.JtabControl1 = new ALSARIA.Controls.sTabPage();
            this.tabPageDetails = new System.Windows.Forms.TabPage();
            this.tabPagePayment = new System.Windows.Forms.TabPage();
            this.tabPageRestooran = new System.Windows.Forms.TabPage();
            this.pnlDetailTools = new System.Windows.Forms.FlowLayoutPanel();
            this.btnAddRow = new ALSARIA.Controls.sButton();
            this.btnEditRow = new ALSARIA.Controls.sButton();
            this.btnDeleteRow = new ALSARIA.Controls.sButton();
            this.lblBarcode = new System.Windows.Forms.Label();
            this.txtBarcode = new ALSARIA.Controls.sTextBox();
            this.btnCode = new ALSARIA.Controls.sButton();
            this.lblTedad = new System.Windows.Forms.Label();
            this.txtTedad = new ALSARIA.Controls.sTextBox();
            this.dgBargehDetails = new ALSARIA.UserControls.ucGridJanusProperty();
            this.tlpPayment = new System.Windows.Forms.TableLayoutPanel();
            this.lblSandoogh = new System.Windows.Forms.Label();
            this.nsTanzimatFactor_Taf_ID_Sandoogh = new ALSARIA.UserControls.ucTafsiliProperty();
            this.lblNaghad = new System.Windows.Forms.Label();
            this.txtNaghad = new ALSARIA.Controls.sTextBox();
            this.lblNaghadPardakht = new System.Windows.Forms.Label();
            this.txtNaghadPardakht = new ALSARIA.Controls.sTextBox();
            this.rdbTasvieMande = new ALSARIA.Controls.sRadioButton();
            this.rdbPardakhtKamel = new ALSARIA.Controls.sRadioButton();
            this.rdbCharge = new ALSARIA.Controls.sRadioButton();
            this.lblPardakht = new System.Windows.Forms.Label();
            this.txtPardakht = new ALSARIA.Controls.sTextBox();
            this.lblShomareh = new System.Windows.Forms.Label();
            this.txtShomareh = new ALSARIA.Controls.sTextBox();
            this.lblKart = new System.Windows.Forms.Label();
            this.txtKart = new ALSARIA.Controls.sTextBox();
            this.lblCharge = new System.Windows.Forms.Label();
            this.txtCharge = new ALSARIA.Controls.sTextBox();
            this.lblChargeSum = new System.Windows.Forms.Label();
            this.txtChargeSum = new ALSARIA.Controls.sTextBox();
            this.lblPos = new System.Windows.Forms.Label();
            this.txtPos = new ALSARIA.Controls.sTextBox();
            this.lblPosSum = new System.Windows.Forms.Label();
            this.txtPosSum = new ALSARIA.Controls.sTextBox();
            this.btnDaryaftPardakht = new ALSARIA.Controls.sButton();
            this.btnSettle = new ALSARIA.Controls.sButton();
            this.GpBoxFee = new System.Windows.Forms.GroupBox();
            this.chkFee = new ALSARIA.Controls.sCheckBox();
            this.txtMablaghFee = new ALSARIA.Controls.sTextBox();
            this.ucDaryaft1 = new ALSARIA.Trade.Base.ucDaryaft();
            this.pnlRestooran = new System.Windows.Forms.FlowLayoutPanel();
            this.cboKalaGroup = new ALSARIA.Controls.sComboBox();
            this.cboGroupKalaRestooran = new ALSARIA.Controls.sComboBox();
            this.dgvSaleKalaRestooran = new System.Windows.Forms.DataGridView();
            this.tlpFooter = new System.Windows.Forms.TableLayoutPanel();
            this.lblJameKol = new System.Windows.Forms.Label();
            this.txtJameKol = new ALSARIA.Controls.sTextBox();
            this.lblTakhfifNaghd = new System.Windows.Forms.Label();
            this.txtMablaghTakhfifNaghd = new ALSARIA.Controls.sTextBox();
            this.lblMablaghKamission = new System.Windows.Forms.Label();
            this.txtMablaghKamission = new ALSARIA.Controls.sTextBox();
            this.lblMablaghService = new System.Windows.Forms.Label();
            this.txtMablaghService = new ALSARIA.Controls.sTextBox();
            this.lblPriceNet = new System.Windows.Forms.Label();
            this.tb_PriceNet = new ALSARIA.Controls.sTextBox();
            this.lblMablaghKol = new System.Windows.Forms.Label();
            this.txtMablaghKol = new ALSARIA.Controls.sTextBox();
            this.lblDaryafti = new System.Windows.Forms.Label();
            this.txtDaryafti = new ALSARIA.Controls.sTextBox();
            this.lblMande = new System.Windows.Forms.Label();
            this.txtMande = new ALSARIA.Controls.sTextBox();
            this.lblBedehkar = new System.Windows.Forms.Label();
            this.txtBedehkar = new ALSARIA.Controls.sTextBox();
            this.lblMabna = new System.Windows.Forms.Label();
            this.txtMabna = new ALSARIA.Controls.sTextBox();
            this.lblKasr = new System.Windows.Forms.Label();
            this.txtKasr = new ALSARIA.Controls.sTextBox();
            this.lblDarsad = new System.Windows.Forms.Label();
            this.txtDarsadTakhfif = new ALSARIA.Controls.sTextBox();
            this.lblMablaghTakhfif = new System.Windows.Forms.Label();
            this.txtMablaghTakhfif = new ALSARIA.Controls.sTextBox();
            this.pnlButtons = new ALSARIA.Controls.sPanelKeys();
            this.btnSaveOnly = new ALSARIA.Controls.sButton();
            this.btnSettings = new ALSARIA.Controls.sButton();
            this.tlpHeader.SuspendLayout();
            this.JtabControl1.SuspendLayout();
            this.tabPageDetails.SuspendLayout();
            this.tabPagePayment.SuspendLayout();
            this.tabPageRestooran.SuspendLayout();
            this.pnlDetailTools.SuspendLayout();
            this.tlpPayment.SuspendLayout();
            this.GpBoxFee.SuspendLayout();
            this.pnlRestooran.SuspendLayout();
            this.tlpFooter.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpHeader
            // 
            this.tlpHeader.Name = "tlpHeader";
            this.tlpHeader.ColumnCount = 4;
            this.tlpHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tlpHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tlpHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpHeader.AutoSize = true;
            this.tlpHeader.Dock = System.Windows.Forms.DockStyle.Top;
            // 
            // lblCode
            // 
            this.lblCode.Name = "lblCode";
            this.lblCode.Text = "شماره";
            this.lblCode.AutoSize = true;
            this.lblCode.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.tlpHeader.Controls.Add(this.lblCode);
            // 
            // ucCode
            // 
            this.ucCode.Name = "ucCode";
            this.ucCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpHeader.Controls.Add(this.ucCode);
            // 
            // lblTarikh
            // 
            this.lblTarikh.Name = "lblTarikh";
            this.lblTarikh.Text = "تاریخ";
            this.lblTarikh.AutoSize = true;
            this.lblTarikh.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.tlpHeader.Controls.Add(this.lblTarikh);
            // 
            // ucDateTime
            // 
            this.ucDateTime.Name = "ucDateTime";
            this.ucDateTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpHeader.Controls.Add(this.ucDateTime);
            // 
            // lblNoeForosh
            // 
            this.lblNoeForosh.Name = "lblNoeForosh";
            this.lblNoeForosh.Text = "نوع فروش";
            this.lblNoeForosh.AutoSize = true;
            this.lblNoeForosh.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.tlpHeader.Controls.Add(this.lblNoeForosh);
            // 
            // cboNoeForosh
            // 
            this.cboNoeForosh.Name = "cboNoeForosh";
            this.cboNoeForosh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboNoeForosh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tlpHeader.Controls.Add(this.cboNoeForosh);
            // 
            // lblMoshtari
            // 
            this.lblMoshtari.Name = "lblMoshtari";
            this.lblMoshtari.Text = "مشتری";
            this.lblMoshtari.AutoSize = true;
            this.lblMoshtari.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.tlpHeader.Controls.Add(this.lblMoshtari);
            // 
            // nsTanzimatFactor_Taf_ID_Moshtari
            // 
            this.nsTanzimatFactor_Taf_ID_Moshtari.Name = "nsTanzimatFactor_Taf_ID_Moshtari";
            this.nsTanzimatFactor_Taf_ID_Moshtari.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpHeader.Controls.Add(this.nsTanzimatFactor_Taf_ID_Moshtari);
            // 
            // lblKamission
            // 
            this.lblKamission.Name = "lblKamission";
            this.lblKamission.Text = "کمیسیون";
            this.lblKamission.AutoSize = true;
            this.lblKamission.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.tlpHeader.Controls.Add(this.lblKamission);
            // 
            // nsTanzimatFactor_Taf_ID_Kamission
            // 
            this.nsTanzimatFactor_Taf_ID_Kamission.Name = "nsTanzimatFactor_Taf_ID_Kamission";
            this.nsTanzimatFactor_Taf_ID_Kamission.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpHeader.Controls.Add(this.nsTanzimatFactor_Taf_ID_Kamission);
            // 
            // lblSarparast
            // 
            this.lblSarparast.Name = "lblSarparast";
            this.lblSarparast.Text = "سرپرست";
            this.lblSarparast.AutoSize = true;
            this.lblSarparast.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.tlpHeader.Controls.Add(this.lblSarparast);
            // 
            // nsTanzimatFactor_Taf_ID_Sarparast
            // 
            this.nsTanzimatFactor_Taf_ID_Sarparast.Name = "nsTanzimatFactor_Taf_ID_Sarparast";
            this.nsTanzimatFactor_Taf_ID_Sarparast.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpHeader.Controls.Add(this.nsTanzimatFactor_Taf_ID_Sarparast);
            // 
            // lblSharh
            // 
            this.lblSharh.Name = "lblSharh";
            this.lblSharh.Text = "شرح";
            this.lblSharh.AutoSize = true;
            this.lblSharh.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.tlpHeader.Controls.Add(this.lblSharh);
            // 
            // txtSharh
            // 
            this.txtSharh.Name = "txtSharh";
            this.txtSharh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpHeader.Controls.Add(this.txtSharh);
            // 
            // JtabControl1
            // 
            this.JtabControl1.Name = "JtabControl1";
            this.JtabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.JtabControl1.RightToLeftLayout = true;
            // 
            // tabPageDetails
            // 
            this.tabPageDetails.Name = "tabPageDetails";
            this.tabPageDetails.Text = "اقلام فاکتور";
            this.tabPageDetails.TabIndex = 0;
            this.tabPageDetails.UseVisualStyleBackColor = true;
            this.JtabControl1.Controls.Add(this.tabPageDetails);
            // 
            // tabPagePayment
            // 
            this.tabPagePayment.Name = "tabPagePayment";
            this.tabPagePayment.Text = "دریافت";
            this.tabPagePayment.TabIndex = 1;
            this.tabPagePayment.UseVisualStyleBackColor = true;
            this.JtabControl1.Controls.Add(this.tabPagePayment);
            // 
            // tabPageRestooran
            // 
            this.tabPageRestooran.Name = "tabPageRestooran";
            this.tabPageRestooran.Text = "رستوران";
            this.tabPageRestooran.TabIndex = 2;
            this.tabPageRestooran.UseVisualStyleBackColor = true;
            this.JtabControl1.Controls.Add(this.tabPageRestooran);
            // 
            // pnlDetailTools
            // 
            this.pnlDetailTools.Name = "pnlDetailTools";
            this.pnlDetailTools.AutoSize = true;
            this.pnlDetailTools.Dock = System.Windows.Forms.DockStyle.Top;
            this.tabPageDetails.Controls.Add(this.pnlDetailTools);
            // 
            // btnAddRow
            // 
            this.btnAddRow.Name = "btnAddRow";
            this.btnAddRow.Text = "افزودن ردیف";
            this.btnAddRow.Size = new System.Drawing.Size(110, 28);
            this.pnlDetailTools.Controls.Add(this.btnAddRow);
            // 
            // btnEditRow
            // 
            this.btnEditRow.Name = "btnEditRow";
            this.btnEditRow.Text = "ویرایش ردیف";
            this.btnEditRow.Size = new System.Drawing.Size(110, 28);
            this.pnlDetailTools.Controls.Add(this.btnEditRow);
            // 
            // btnDeleteRow
            // 
            this.btnDeleteRow.Name = "btnDeleteRow";
            this.btnDeleteRow.Text = "حذف ردیف";
            this.btnDeleteRow.Size = new System.Drawing.Size(110, 28);
            this.pnlDetailTools.Controls.Add(this.btnDeleteRow);
            // 
            // lblBarcode
            // 
            this.lblBarcode.Name = "lblBarcode";
            this.lblBarcode.Text = "بارکد";
            this.lblBarcode.AutoSize = true;
            this.lblBarcode.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.pnlDetailTools.Controls.Add(this.lblBarcode);
            // 
            // txtBarcode
            // 
            this.txtBarcode.Name = "J4Wc5YgwxT";
            this.txtBarcode.Size = new System.Drawing.Size(110, 28);
            this.pnlDetailTools.Controls.Add(this.txtBarcode);
            // 
            // btnCode
            // 
            this.btnCode.Name = "btnCode";
            this.btnCode.Text = "افزودن";
            this.btnCode.Size = new System.Drawing.Size(110, 28);
            this.pnlDetailTools.Controls.Add(this.btnCode);
            // 
            // lblTedad
            // 
            this.lblTedad.Name = "lblTedad";
            this.lblTedad.Text = "پاک کردن";
            this.lblTedad.AutoSize = true;
            this.lblTedad.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.pnlDetailTools.Controls.Add(this.lblTedad);
            // 
            // txtTedad
            // 
            this.txtTedad.Name = "EOTpggBhAh";
            this.txtTedad.Size = new System.Drawing.Size(110, 28);
            this.pnlDetailTools.Controls.Add(this.txtTedad);
            // 
            // dgBargehDetails
            // 
            this.dgBargehDetails.Name = "dgBargehDetails";
            this.dgBargehDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPageDetails.Controls.Add(this.dgBargehDetails);
            // 
            // tlpPayment
            // 
            this.tlpPayment.Name = "tlpPayment";
            this.tlpPayment.ColumnCount = 4;
            this.tlpPayment.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tlpPayment.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpPayment.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tlpPayment.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpPayment.AutoSize = true;
            this.tlpPayment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPagePayment.Controls.Add(this.tlpPayment);
            // 
            // lblSandoogh
            // 
            this.lblSandoogh.Name = "lblSandoogh";
            this.lblSandoogh.Text = "صندوق";
            this.lblSandoogh.AutoSize = true;
            this.lblSandoogh.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.tlpPayment.Controls.Add(this.lblSandoogh);
            // 
            // nsTanzimatFactor_Taf_ID_Sandoogh
            // 
            this.nsTanzimatFactor_Taf_ID_Sandoogh.Name = "nsTanzimatFactor_Taf_ID_Sandoogh";
            this.nsTanzimatFactor_Taf_ID_Sandoogh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPayment.Controls.Add(this.nsTanzimatFactor_Taf_ID_Sandoogh);
            // 
            // lblNaghad
            // 
            this.lblNaghad.Name = "lblNaghad";
            this.lblNaghad.Text = "نقد";
            this.lblNaghad.AutoSize = true;
            this.lblNaghad.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.tlpPayment.Controls.Add(this.lblNaghad);
            // 
            // txtNaghad
            // 
            this.txtNaghad.Name = "txtNaghad";
            this.txtNaghad.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPayment.Controls.Add(this.txtNaghad);
            // 
            // lblNaghadPardakht
            // 
            this.lblNaghadPardakht.Name = "lblNaghadPardakht";
            this.lblNaghadPardakht.Text = "پرداخت نقد";
            this.lblNaghadPardakht.AutoSize = true;
            this.lblNaghadPardakht.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.tlpPayment.Controls.Add(this.lblNaghadPardakht);
            // 
            // txtNaghadPardakht
            // 
            this.txtNaghadPardakht.Name = "txtNaghadPardakht";
            this.txtNaghadPardakht.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPayment.Controls.Add(this.txtNaghadPardakht);
            // 
            // rdbTasvieMande
            // 
            this.rdbTasvieMande.Name = "qnIpVZ9HAw";
            this.rdbTasvieMande.Text = "تسویه باقیمانده";
            this.rdbTasvieMande.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPayment.Controls.Add(this.rdbTasvieMande);
            // 
            // rdbPardakhtKamel
            // 
            this.rdbPardakhtKamel.Name = "yOBpr9DMDT";
            this.rdbPardakhtKamel.Text = "پرداخت کامل";
            this.rdbPardakhtKamel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPayment.Controls.Add(this.rdbPardakhtKamel);
            // 
            // rdbCharge
            // 
            this.rdbCharge.Name = "pnwpH5Cill";
            this.rdbCharge.Text = "شارژ";
            this.rdbCharge.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPayment.Controls.Add(this.rdbCharge);
            // 
            // lblPardakht
            // 
            this.lblPardakht.Name = "lblPardakht";
            this.lblPardakht.Text = "مبلغ پرداخت";
            this.lblPardakht.AutoSize = true;
            this.lblPardakht.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.tlpPayment.Controls.Add(this.lblPardakht);
            // 
            // txtPardakht
            // 
            this.txtPardakht.Name = "tCJaimQ9px";
            this.txtPardakht.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPayment.Controls.Add(this.txtPardakht);
            // 
            // lblShomareh
            // 
            this.lblShomareh.Name = "lblShomareh";
            this.lblShomareh.Text = "شماره سند";
            this.lblShomareh.AutoSize = true;
            this.lblShomareh.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.tlpPayment.Controls.Add(this.lblShomareh);
            // 
            // txtShomareh
            // 
            this.txtShomareh.Name = "IDLpPwWywk";
            this.txtShomareh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPayment.Controls.Add(this.txtShomareh);
            // 
            // lblKart
            // 
            this.lblKart.Name = "lblKart";
            this.lblKart.Text = "مبلغ کارت";
            this.lblKart.AutoSize = true;
            this.lblKart.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.tlpPayment.Controls.Add(this.lblKart);
            // 
            // txtKart
            // 
            this.txtKart.Name = "zrqpukably";
            this.txtKart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPayment.Controls.Add(this.txtKart);
            // 
            // lblCharge
            // 
            this.lblCharge.Name = "lblCharge";
            this.lblCharge.Text = "مبلغ شارژ";
            this.lblCharge.AutoSize = true;
            this.lblCharge.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.tlpPayment.Controls.Add(this.lblCharge);
            // 
            // txtCharge
            // 
            this.txtCharge.Name = "k0ZpdjqPdl";
            this.txtCharge.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPayment.Controls.Add(this.txtCharge);
            // 
            // lblChargeSum
            // 
            this.lblChargeSum.Name = "lblChargeSum";
            this.lblChargeSum.Text = "جمع شارژ";
            this.lblChargeSum.AutoSize = true;
            this.lblChargeSum.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.tlpPayment.Controls.Add(this.lblChargeSum);
            // 
            // txtChargeSum
            // 
            this.txtChargeSum.Name = "hQMaPk0UPy";
            this.txtChargeSum.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPayment.Controls.Add(this.txtChargeSum);
            // 
            // lblPos
            // 
            this.lblPos.Name = "lblPos";
            this.lblPos.Text = "کارتخوان";
            this.lblPos.AutoSize = true;
            this.lblPos.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.tlpPayment.Controls.Add(this.lblPos);
            // 
            // txtPos
            // 
            this.txtPos.Name = "lZ8p1S88bt";
            this.txtPos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPayment.Controls.Add(this.txtPos);
            // 
            // lblPosSum
            // 
            this.lblPosSum.Name = "lblPosSum";
            this.lblPosSum.Text = "جمع کارتخوان";
            this.lblPosSum.AutoSize = true;
            this.lblPosSum.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.tlpPayment.Controls.Add(this.lblPosSum);
            // 
            // txtPosSum
            // 
            this.txtPosSum.Name = "WHxauicG5b";
            this.txtPosSum.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPayment.Controls.Add(this.txtPosSum);
            // 
            // btnDaryaftPardakht
            // 
            this.btnDaryaftPardakht.Name = "btnDaryaftPardakht";
            this.btnDaryaftPardakht.Text = "ثبت دریافت";
            this.btnDaryaftPardakht.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPayment.Controls.Add(this.btnDaryaftPardakht);
            // 
            // btnSettle
            // 
            this.btnSettle.Name = "btnSettle";
            this.btnSettle.Text = "تسویه";
            this.btnSettle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPayment.Controls.Add(this.btnSettle);
            // 
            // GpBoxFee
            // 
            this.GpBoxFee.Name = "GpBoxFee";
            this.GpBoxFee.Text = "کارمزد";
            this.GpBoxFee.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GpBoxFee.Enabled = false;
            this.GpBoxFee.Visible = false;
            this.tlpPayment.Controls.Add(this.GpBoxFee);
            // 
            // chkFee
            // 
            this.chkFee.Name = "chkFee";
            this.chkFee.Text = "کارمزد";
            this.chkFee.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPayment.Controls.Add(this.chkFee);
            // 
            // txtMablaghFee
            // 
            this.txtMablaghFee.Name = "txtMablaghFee";
            this.txtMablaghFee.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GpBoxFee.Controls.Add(this.txtMablaghFee);
            // 
            // ucDaryaft1
            // 
            this.ucDaryaft1.Name = "ucDaryaft1";
            this.ucDaryaft1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucDaryaft1.Height = 220;
            this.tabPagePayment.Controls.Add(this.ucDaryaft1);
            // 
            // pnlRestooran
            // 
            this.pnlRestooran.Name = "pnlRestooran";
            this.pnlRestooran.AutoSize = true;
            this.pnlRestooran.Dock = System.Windows.Forms.DockStyle.Top;
            this.tabPageRestooran.Controls.Add(this.pnlRestooran);
            // 
            // cboKalaGroup
            // 
            this.cboKalaGroup.Name = "cboKalaGroup";
            this.pnlRestooran.Controls.Add(this.cboKalaGroup);
            // 
            // cboGroupKalaRestooran
            // 
            this.cboGroupKalaRestooran.Name = "cboGroupKalaRestooran";
            this.pnlRestooran.Controls.Add(this.cboGroupKalaRestooran);
            // 
            // dgvSaleKalaRestooran
            // 
            this.dgvSaleKalaRestooran.Name = "dgvSaleKalaRestooran";
            this.dgvSaleKalaRestooran.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSaleKalaRestooran.ReadOnly = true;
            this.tabPageRestooran.Controls.Add(this.dgvSaleKalaRestooran);
            // 
            // tlpFooter
            // 
            this.tlpFooter.Name = "tlpFooter";
            this.tlpFooter.ColumnCount = 4;
            this.tlpFooter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tlpFooter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpFooter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tlpFooter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpFooter.AutoSize = true;
            this.tlpFooter.Dock = System.Windows.Forms.DockStyle.Bottom;
            // 
            // lblJameKol
            // 
            this.lblJameKol.Name = "lblJameKol";
            this.lblJameKol.Text = "جمع کل";
            this.lblJameKol.AutoSize = true;
            this.lblJameKol.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.tlpFooter.Controls.Add(this.lblJameKol);
            // 
            // txtJameKol
            // 
            this.txtJameKol.Name = "txtJameKol";
            this.txtJameKol.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpFooter.Controls.Add(this.txtJameKol);
            // 
            // lblTakhfifNaghd
            // 
            this.lblTakhfifNaghd.Name = "lblTakhfifNaghd";
            this.lblTakhfifNaghd.Text = "تخفیف نقدی";
            this.lblTakhfifNaghd.AutoSize = true;
            this.lblTakhfifNaghd.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.tlpFooter.Controls.Add(this.lblTakhfifNaghd);
            // 
            // txtMablaghTakhfifNaghd
            // 
            this.txtMablaghTakhfifNaghd.Name = "txtMablaghTakhfifNaghd";
            this.txtMablaghTakhfifNaghd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpFooter.Controls.Add(this.txtMablaghTakhfifNaghd);
            // 
            // lblMablaghKamission
            // 
            this.lblMablaghKamission.Name = "lblMablaghKamission";
            this.lblMablaghKamission.Text = "کمیسیون";
            this.lblMablaghKamission.AutoSize = true;
            this.lblMablaghKamission.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.tlpFooter.Controls.Add(this.lblMablaghKamission);
            // 
            // txtMablaghKamission
            // 
            this.txtMablaghKamission.Name = "txtMablaghKamission";
            this.txtMablaghKamission.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpFooter.Controls.Add(this.txtMablaghKamission);
            // 
            // lblMablaghService
            // 
            this.lblMablaghService.Name = "lblMablaghService";
            this.lblMablaghService.Text = "خدمات";
            this.lblMablaghService.AutoSize = true;
            this.lblMablaghService.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.tlpFooter.Controls.Add(this.lblMablaghService);
            // 
            // txtMablaghService
            // 
            this.txtMablaghService.Name = "txtMablaghService";
            this.txtMablaghService.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpFooter.Controls.Add(this.txtMablaghService);
            // 
            // lblPriceNet
            // 
            this.lblPriceNet.Name = "lblPriceNet";
            this.lblPriceNet.Text = "مالیات و عوارض";
            this.lblPriceNet.AutoSize = true;
            this.lblPriceNet.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.tlpFooter.Controls.Add(this.lblPriceNet);
            // 
            // tb_PriceNet
            // 
            this.tb_PriceNet.Name = "tb_PriceNet";
            this.tb_PriceNet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpFooter.Controls.Add(this.tb_PriceNet);
            // 
            // lblMablaghKol
            // 
            this.lblMablaghKol.Name = "lblMablaghKol";
            this.lblMablaghKol.Text = "قابل پرداخت";
            this.lblMablaghKol.AutoSize = true;
            this.lblMablaghKol.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.tlpFooter.Controls.Add(this.lblMablaghKol);
            // 
            // txtMablaghKol
            // 
            this.txtMablaghKol.Name = "txtMablaghKol";
            this.txtMablaghKol.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpFooter.Controls.Add(this.txtMablaghKol);
            // 
            // lblDaryafti
            // 
            this.lblDaryafti.Name = "lblDaryafti";
            this.lblDaryafti.Text = "دریافتی";
            this.lblDaryafti.AutoSize = true;
            this.lblDaryafti.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.tlpFooter.Controls.Add(this.lblDaryafti);
            // 
            // txtDaryafti
            // 
            this.txtDaryafti.Name = "Jt0aMZFJCX";
            this.txtDaryafti.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpFooter.Controls.Add(this.txtDaryafti);
            // 
            // lblMande
            // 
            this.lblMande.Name = "lblMande";
            this.lblMande.Text = "مانده";
            this.lblMande.AutoSize = true;
            this.lblMande.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.tlpFooter.Controls.Add(this.lblMande);
            // 
            // txtMande
            // 
            this.txtMande.Name = "a4HpDXuLWI";
            this.txtMande.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpFooter.Controls.Add(this.txtMande);
            // 
            // lblBedehkar
            // 
            this.lblBedehkar.Name = "lblBedehkar";
            this.lblBedehkar.Text = "بدهکار";
            this.lblBedehkar.AutoSize = true;
            this.lblBedehkar.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.tlpFooter.Controls.Add(this.lblBedehkar);
            // 
            // txtBedehkar
            // 
            this.txtBedehkar.Name = "U8epEX5Zc5";
            this.txtBedehkar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpFooter.Controls.Add(this.txtBedehkar);
            // 
            // lblMabna
            // 
            this.lblMabna.Name = "lblMabna";
            this.lblMabna.Text = "مبنای تخفیف";
            this.lblMabna.AutoSize = true;
            this.lblMabna.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.tlpFooter.Controls.Add(this.lblMabna);
            // 
            // txtMabna
            // 
            this.txtMabna.Name = "y33aX9Bqmo";
            this.txtMabna.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpFooter.Controls.Add(this.txtMabna);
            // 
            // lblKasr
            // 
            this.lblKasr.Name = "lblKasr";
            this.lblKasr.Text = "کسورات";
            this.lblKasr.AutoSize = true;
            this.lblKasr.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.tlpFooter.Controls.Add(this.lblKasr);
            // 
            // txtKasr
            // 
            this.txtKasr.Name = "ye3aY4rXLK";
            this.txtKasr.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpFooter.Controls.Add(this.txtKasr);
            // 
            // lblDarsad
            // 
            this.lblDarsad.Name = "lblDarsad";
            this.lblDarsad.Text = "درصد تخفیف";
            this.lblDarsad.AutoSize = true;
            this.lblDarsad.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.tlpFooter.Controls.Add(this.lblDarsad);
            // 
            // txtDarsadTakhfif
            // 
            this.txtDarsadTakhfif.Name = "W0oa8m17M6";
            this.txtDarsadTakhfif.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpFooter.Controls.Add(this.txtDarsadTakhfif);
            // 
            // lblMablaghTakhfif
            // 
            this.lblMablaghTakhfif.Name = "lblMablaghTakhfif";
            this.lblMablaghTakhfif.Text = "مبلغ تخفیف";
            this.lblMablaghTakhfif.AutoSize = true;
            this.lblMablaghTakhfif.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.tlpFooter.Controls.Add(this.lblMablaghTakhfif);
            // 
            // txtMablaghTakhfif
            // 
            this.txtMablaghTakhfif.Name = "xa2a4sWFu5";
            this.txtMablaghTakhfif.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpFooter.Controls.Add(this.txtMablaghTakhfif);
            // 
            // pnlButtons
            // 
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtons.Height = 40;
            // 
            // btnSaveOnly
            // 
            this.btnSaveOnly.Name = "btnSaveOnly";
            this.btnSaveOnly.Text = "ثبت";
            this.btnSaveOnly.Size = new System.Drawing.Size(110, 28);
            this.pnlButtons.Controls.Add(this.btnSaveOnly);
            // 
            // btnSettings
            // 
            this.btnSettings.Name = "btnSettings";
            this.btnSettings.Text = "تنظیمات";
            this.btnSettings.Size = new System.Drawing.Size(110, 28);
            this.pnlButtons.Controls.Add(this.btnSettings);
            this.btnAddRow.Click += new System.EventHandler(this.btnAddRow_Click);
            this.btnEditRow.Click += new System.EventHandler(this.btnEditRow_Click);
            this.btnDeleteRow.Click += new System.EventHandler(this.btnDeleteRow_Click);
            this.btnCode.Click += new System.EventHandler(this.btnCode_Click);
            this.txtTedad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtProduct_Tedad_KeyDown);
            this.btnDaryaftPardakht.Click += new System.EventHandler(this.btnDaryaftPardakht_Click);
            this.btnSettle.Click += new System.EventHandler(this.rdbSaleArz_Send_Pay_Cash_Click);
            this.rdbTasvieMande.CheckedChanged += new System.EventHandler(this.rdbSaleArz_Send_Pay_Cash_CheckedChanged);
            this.rdbPardakhtKamel.CheckedChanged += new System.EventHandler(this.rdbSaleArz_Send_Pay_Cash_CheckedChanged);
            this.rdbCharge.CheckedChanged += new System.EventHandler(this.rdbSaleArz_Send_Pay_Charge_CheckedChanged);
            this.rdbCharge.Click += new System.EventHandler(this.rdbSaleArz_Send_Pay_Charge_Click);
            this.txtPos.TextChanged += new System.EventHandler(this.txtPayByPos_TextChanged);
            this.txtCharge.TextChanged += new System.EventHandler(this.txtSaleArz_Send_Pay_Charge_TextChanged);
            this.txtKart.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAddKala_KeyDown);
            this.chkFee.CheckedChanged += new System.EventHandler(this.ChkFee_CheckedChanged);
            this.txtDarsadTakhfif.TextChanged += new System.EventHandler(this.txtProduct_Tedad_TextChanged);
            this.txtMablaghTakhfif.TextChanged += new System.EventHandler(this.txtProduct_Mashmol_TextChanged);
            this.btnSaveOnly.Click += new System.EventHandler(this.DoPayAndPrint);
            this.btnSettings.Click += new System.EventHandler(this.btnSettings_Click);
            this.ucDaryaft1.OnDaryaftPardakhtChanged += new ALSARIA.Trade.Base.ucDaryaft.DaryaftPardakhtChanged(this.ucDaryaftControl_onDaryaftUpdated);
            // 
            // frmFactorForooshAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 680);
            this.Controls.Add(this.JtabControl1);
            this.Controls.Add(this.tlpFooter);
            this.Controls.Add(this.tlpHeader);
            this.Controls.Add(this.pnlButtons);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.KeyPreview = true;
            this.Name = "frmFactorForooshAdd";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.Text = "فاکتور فروش";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmFactorForooshAdd_FormClosing);
            this.Load += new System.EventHandler(this.frmFactorForooshAdd_Load);
            this.pnlButtons.ResumeLayout(false);
            this.pnlButtons.PerformLayout();
            this.tlpFooter.ResumeLayout(false);
            this.tlpFooter.PerformLayout();
            this.pnlRestooran.ResumeLayout(false);
            this.pnlRestooran.PerformLayout();
            this.GpBoxFee.ResumeLayout(false);
            this.GpBoxFee.PerformLayout();
            this.tlpPayment.ResumeLayout(false);
            this.tlpPayment.PerformLayout();
            this.pnlDetailTools.ResumeLayout(false);
            this.pnlDetailTools.PerformLayout();
            this.tabPageRestooran.ResumeLayout(false);
            this.tabPageRestooran.PerformLayout();
            this.tabPagePayment.ResumeLayout(false);
            this.tabPagePayment.PerformLayout();
            this.tabPageDetails.ResumeLayout(false);
            this.tabPageDetails.PerformLayout();
            this.JtabControl1.ResumeLayout(false);
            this.JtabControl1.PerformLayout();
            this.tlpHeader.ResumeLayout(false);
            this.tlpHeader.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpHeader;
        private System.Windows.Forms.Label lblCode;
        private ALSARIA.UserControls.ucAutoCodeProperty ucCode;
        private System.Windows.Forms.Label lblTarikh;
        private ALSARIA.UserControls.ucDateTime ucDateTime;
        private System.Windows.Forms.Label lblNoeForosh;
        private ALSARIA.Controls.sComboBox cboNoeForosh;
        private System.Windows.Forms.Label lblMoshtari;
        private ALSARIA.UserControls.ucTafsiliProperty nsTanzimatFactor_Taf_ID_Moshtari;
        private System.Windows.Forms.Label lblKamission;
        private ALSARIA.UserControls.ucTafsiliProperty nsTanzimatFactor_Taf_ID_Kamission;
        private System.Windows.Forms.Label lblSarparast;
        private ALSARIA.UserControls.ucTafsiliProperty nsTanzimatFactor_Taf_ID_Sarparast;
        private System.Windows.Forms.Label lblSharh;
        private ALSARIA.Controls.sTextBox txtSharh;
        private ALSARIA.Controls.sTabPage JtabControl1;
        private System.Windows.Forms.TabPage tabPageDetails;
        private System.Windows.Forms.TabPage tabPagePayment;
        private System.Windows.Forms.TabPage tabPageRestooran;
        private System.Windows.Forms.FlowLayoutPanel pnlDetailTools;
        private ALSARIA.Controls.sButton btnAddRow;
        private ALSARIA.Controls.sButton btnEditRow;
        private ALSARIA.Controls.sButton btnDeleteRow;
        private System.Windows.Forms.Label lblBarcode;
        private ALSARIA.Controls.sTextBox txtBarcode;
        private ALSARIA.Controls.sButton btnCode;
        private System.Windows.Forms.Label lblTedad;
        private ALSARIA.Controls.sTextBox txtTedad;
        private ALSARIA.UserControls.ucGridJanusProperty dgBargehDetails;
        private System.Windows.Forms.TableLayoutPanel tlpPayment;
        private System.Windows.Forms.Label lblSandoogh;
        private ALSARIA.UserControls.ucTafsiliProperty nsTanzimatFactor_Taf_ID_Sandoogh;
        private System.Windows.Forms.Label lblNaghad;
        private ALSARIA.Controls.sTextBox txtNaghad;
        private System.Windows.Forms.Label lblNaghadPardakht;
        private ALSARIA.Controls.sTextBox txtNaghadPardakht;
        private ALSARIA.Controls.sRadioButton rdbTasvieMande;
        private ALSARIA.Controls.sRadioButton rdbPardakhtKamel;
        private ALSARIA.Controls.sRadioButton rdbCharge;
        private System.Windows.Forms.Label lblPardakht;
        private ALSARIA.Controls.sTextBox txtPardakht;
        private System.Windows.Forms.Label lblShomareh;
        private ALSARIA.Controls.sTextBox txtShomareh;
        private System.Windows.Forms.Label lblKart;
        private ALSARIA.Controls.sTextBox txtKart;
        private System.Windows.Forms.Label lblCharge;
        private ALSARIA.Controls.sTextBox txtCharge;
        private System.Windows.Forms.Label lblChargeSum;
        private ALSARIA.Controls.sTextBox txtChargeSum;
        private System.Windows.Forms.Label lblPos;
        private ALSARIA.Controls.sTextBox txtPos;
        private System.Windows.Forms.Label lblPosSum;
        private ALSARIA.Controls.sTextBox txtPosSum;
        private ALSARIA.Controls.sButton btnDaryaftPardakht;
        private ALSARIA.Controls.sButton btnSettle;
        private System.Windows.Forms.GroupBox GpBoxFee;
        private ALSARIA.Controls.sCheckBox chkFee;
        private ALSARIA.Controls.sTextBox txtMablaghFee;
        private ALSARIA.Trade.Base.ucDaryaft ucDaryaft1;
        private System.Windows.Forms.FlowLayoutPanel pnlRestooran;
        private ALSARIA.Controls.sComboBox cboKalaGroup;
        private ALSARIA.Controls.sComboBox cboGroupKalaRestooran;
        private System.Windows.Forms.DataGridView dgvSaleKalaRestooran;
        private System.Windows.Forms.TableLayoutPanel tlpFooter;
        private System.Windows.Forms.Label lblJameKol;
        private ALSARIA.Controls.sTextBox txtJameKol;
        private System.Windows.Forms.Label lblTakhfifNaghd;
        private ALSARIA.Controls.sTextBox txtMablaghTakhfifNaghd;
        private System.Windows.Forms.Label lblMablaghKamission;
        private ALSARIA.Controls.sTextBox txtMablaghKamission;
        private System.Windows.Forms.Label lblMablaghService;
        private ALSARIA.Controls.sTextBox txtMablaghService;
        private System.Windows.Forms.Label lblPriceNet;
        private ALSARIA.Controls.sTextBox tb_PriceNet;
        private System.Windows.Forms.Label lblMablaghKol;
        private ALSARIA.Controls.sTextBox txtMablaghKol;
        private System.Windows.Forms.Label lblDaryafti;
        private ALSARIA.Controls.sTextBox txtDaryafti;
        private System.Windows.Forms.Label lblMande;
        private ALSARIA.Controls.sTextBox txtMande;
        private System.Windows.Forms.Label lblBedehkar;
        private ALSARIA.Controls.sTextBox txtBedehkar;
        private System.Windows.Forms.Label lblMabna;
        private ALSARIA.Controls.sTextBox txtMabna;
        private System.Windows.Forms.Label lblKasr;
        private ALSARIA.Controls.sTextBox txtKasr;
        private System.Windows.Forms.Label lblDarsad;
        private ALSARIA.Controls.sTextBox txtDarsadTakhfif;
        private System.Windows.Forms.Label lblMablaghTakhfif;
        private ALSARIA.Controls.sTextBox txtMablaghTakhfif;
        private ALSARIA.Controls.sPanelKeys pnlButtons;
        private ALSARIA.Controls.sButton btnSaveOnly;
        private ALSARIA.Controls.sButton btnSettings;
    }
}
