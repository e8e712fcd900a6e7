using ALSARIA.Entity;
using ALSARIA.Enums;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ALSARIA.Purchase.BargashtAzKharid
{
    public partial class frmBargashtAzKharidAdd
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBargashtAzKharidAdd));
            this.pnlHaed = new System.Windows.Forms.Panel();
            this.tblLayout = new System.Windows.Forms.TableLayoutPanel();
            this.ucSelectTafsiliSanad = new ALSARIA.UserControls.ucTafsiliProperty();
            this.gbPardakht = new System.Windows.Forms.GroupBox();
            this.tblGroupBoxP = new System.Windows.Forms.TableLayoutPanel();
            this.lblTashimPs = new System.Windows.Forms.Label();
            this.txtTashim = new ALSARIA.Controls.sTextBox();
            this.txtGroupTashim = new ALSARIA.Controls.sTextBox();
            this.txtSarPaziresh = new ALSARIA.Controls.sTextBox();
            this.lblHazine = new System.Windows.Forms.Label();
            this.lblMablagh = new System.Windows.Forms.Label();
            this.chkMahdoodpardakht = new ALSARIA.Controls.sCheckBox();
            this.lblBarayeTaklifsazi = new System.Windows.Forms.Label();
            this.lblBaskol = new System.Windows.Forms.Label();
            this.lblHazinehahayejari = new System.Windows.Forms.Label();
            this.txtSarpardakht = new ALSARIA.Controls.sTextBox();
            this.txtshomarehtaklifejari = new ALSARIA.Controls.sTextBox();
            this.txtmablaghekol = new ALSARIA.Controls.sTextBox();
            this.labelmande = new System.Windows.Forms.Label();
            this.txtHazineharidkharandeh = new ALSARIA.Controls.sTextBox();
            this.lbllanghezamandi = new System.Windows.Forms.Label();
            this.lblNotekhososi = new System.Windows.Forms.Label();
            this.txtPardakhvdiyafteneghdi = new ALSARIA.Controls.sTextBox();
            this.lblNahveepardakht = new System.Windows.Forms.Label();
            this.txtNotekhososibarayenotevaraghanhazine = new ALSARIA.Controls.sTextBox();
            this.lblDaryaftvapardakhtnaghdi = new System.Windows.Forms.Label();
            this.txtmablaghvaranzedakherrani = new ALSARIA.Controls.sTextBox();
            this.txtSarTashim = new ALSARIA.Controls.sTextBox();
            this.lblSarTashim = new System.Windows.Forms.Label();
            this.ucDaryaf = new ALSARIA.UserControls.ucDateTime();
            this.lblDate1 = new System.Windows.Forms.Label();
            this.UCPropertyAutoCode = new ALSARIA.UserControls.ucAutoCodeProperty();
            this.tblLayout2 = new System.Windows.Forms.TableLayoutPanel();
            this.txtDesc = new ALSARIA.Controls.sTextBox();
            this.lblDesc = new System.Windows.Forms.Label();
            this.sGridJanus1 = new ALSARIA.UserControls.ucGridJanusProperty();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.TableLayoutLoiving = new System.Windows.Forms.TableLayoutPanel();
            this.ucSelectFaaliat = new ALSARIA.UserControls.ucTafsiliProperty();
            this.sTextShomareSanad = new ALSARIA.Controls.sTextBox();
            this.txtSanadId = new ALSARIA.Controls.sTextBox();
            this.chkAutomatic = new ALSARIA.Controls.sCheckBox();
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.btnNext = new ALSARIA.Controls.sButton();
            this.btnBack = new ALSARIA.Controls.sButton();
            this.btnLast = new ALSARIA.Controls.sButton();
            this.btnFirst = new ALSARIA.Controls.sButton();
            this.btnNew = new ALSARIA.Controls.sButton();
            this.pnlKeys = new ALSARIA.Controls.sPanelKeys();
            this.btnTafsiliMali = new ALSARIA.Controls.sButton();
            this.btnShowHistory = new ALSARIA.Controls.sButton();
            this.btnDocs = new ALSARIA.Controls.sButton();
            this.menuOtherType = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.btnChangeSendState = new System.Windows.Forms.ToolStripMenuItem();
            this.btnOtherOption = new System.Windows.Forms.ToolStripMenuItem();
            this.btnSayerOption = new ALSARIA.Controls.sButton();
            this.sButton5 = new ALSARIA.Controls.sButton();
            this.btnRecycle = new ALSARIA.Controls.sButton();
            this.sButton2 = new ALSARIA.Controls.sButton();
            this.btnDarkhastKala = new ALSARIA.Controls.sButton();
            this.sTabPage2 = new ALSARIA.Controls.sTabPage();
            this.tabAddEdit = new System.Windows.Forms.TabPage();
            this.tabOther = new System.Windows.Forms.TabPage();
            this.tlbOther = new System.Windows.Forms.TableLayoutPanel();
            this.ucSelectOrganizationPeygiri = new ALSARIA.UserControls.ucOrganizationProperty();
            this.ucSelectRohesabfaroosh = new ALSARIA.UserControls.ucTafsiliProperty();
            this.ucEmployee2 = new ALSARIA.UserControls.ucTafsiliProperty();
            this.ucEmployee1 = new ALSARIA.UserControls.ucTafsiliProperty();
            this.ucSelectLogistic = new ALSARIA.UserControls.ucTafsiliProperty();
            this.tblPeygiri = new System.Windows.Forms.TableLayoutPanel();
            this.lblAutomaticPeigiri = new System.Windows.Forms.Label();
            this.txtPeigiriSanadId = new ALSARIA.Controls.sTextBox();
            this.ucTrackingCode = new ALSARIA.UserControls.ucTrackingCode();
            this.tabDarayi = new System.Windows.Forms.TabPage();
            this.ucMElatSaderkonande = new ALSARIA.Trade.Base.ucDaryaft();
            this.pnlHaed.SuspendLayout();
            this.tblLayout.SuspendLayout();
            this.gbPardakht.SuspendLayout();
            this.tblGroupBoxP.SuspendLayout();
            this.tblLayout2.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.TableLayoutLoiving.SuspendLayout();
            this.tableLayoutPanel.SuspendLayout();
            this.pnlKeys.SuspendLayout();
            this.menuOtherType.SuspendLayout();
            this.sTabPage2.SuspendLayout();
            this.tabAddEdit.SuspendLayout();
            this.tabOther.SuspendLayout();
            this.tlbOther.SuspendLayout();
            this.tblPeygiri.SuspendLayout();
            this.tabDarayi.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlHaed
            // 
            this.pnlHaed.Controls.Add(this.tblLayout);
            this.pnlHaed.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlHaed.Location = new System.Drawing.Point(3, 3);
            this.pnlHaed.Name = "pnlHaed";
            this.pnlHaed.Size = new System.Drawing.Size(870, 622);
            this.pnlHaed.TabIndex = 0;
            // 
            // tblLayout
            // 
            this.tblLayout.ColumnCount = 4;
            this.tblLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 500F));
            this.tblLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tblLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 220F));
            this.tblLayout.Controls.Add(this.ucSelectTafsiliSanad, 0, 0);
            this.tblLayout.Controls.Add(this.gbPardakht, 0, 5);
            this.tblLayout.Controls.Add(this.ucDaryaf, 3, 1);
            this.tblLayout.Controls.Add(this.lblDate1, 2, 1);
            this.tblLayout.Controls.Add(this.UCPropertyAutoCode, 2, 0);
            this.tblLayout.Controls.Add(this.tblLayout2, 0, 4);
            this.tblLayout.Controls.Add(this.sGridJanus1, 0, 3);
            this.tblLayout.Controls.Add(this.tableLayoutPanel1, 0, 1);
            this.tblLayout.Controls.Add(this.tableLayoutPanel, 0, 2);
            this.tblLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblLayout.Location = new System.Drawing.Point(0, 0);
            this.tblLayout.Name = "tblLayout";
            this.tblLayout.RowCount = 6;
            this.tblLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tblLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tblLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tblLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tblLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tblLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblLayout.Size = new System.Drawing.Size(870, 622);
            this.tblLayout.TabIndex = 0;
            // 
            // ucSelectTafsiliSanad
            // 
            this.ucSelectTafsiliSanad.AI_ID_Moin = 0;
            this.ucSelectTafsiliSanad.btnText = "نام تفصیلی";
            this.ucSelectTafsiliSanad.Changed = false;
            this.ucSelectTafsiliSanad.ChangedTafsili = false;
            this.ucSelectTafsiliSanad.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucSelectTafsiliSanad.FC_ID = 0;
            this.ucSelectTafsiliSanad.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucSelectTafsiliSanad.LabelText = "نام حساب:";
            this.ucSelectTafsiliSanad.lblText = "";
            this.ucSelectTafsiliSanad.Location = new System.Drawing.Point(374, 3);
            this.ucSelectTafsiliSanad.lstColumnsSize = new int[] {
        120,
        100,
        50};
            this.ucSelectTafsiliSanad.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucSelectTafsiliSanad.MyBankAccount = null;
            this.ucSelectTafsiliSanad.MyCompany = null;
            this.ucSelectTafsiliSanad.MyCost = null;
            this.ucSelectTafsiliSanad.MyPeople = null;
            this.ucSelectTafsiliSanad.MySandoogh = null;
            this.ucSelectTafsiliSanad.MyService = null;
            this.ucSelectTafsiliSanad.MyTafsili = null;
            this.ucSelectTafsiliSanad.Name = "ucSelectTafsiliSanad";
            this.ucSelectTafsiliSanad.NoeHesabPeriod = NoeHesab.Hesab;
            this.ucSelectTafsiliSanad.NoeHesabTafsili = NoeHesab.Hesab;
            this.ucSelectTafsiliSanad.NoeHesabTafsiliList = ((List<ALSARIA.Enums.NoeHesab>)(resources.GetObject("ucSelectTafsiliSanad.NoeHesabTafsiliList")));
            this.ucSelectTafsiliSanad.Pro_ID_VahedMali = 0;
            this.ucSelectTafsiliSanad.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucSelectTafsiliSanad.ShowRemind = false;
            this.ucSelectTafsiliSanad.Size = new System.Drawing.Size(492, 26);
            this.ucSelectTafsiliSanad.TabIndex = 1;
            this.ucSelectTafsiliSanad.ToDate = 0;
            this.ucSelectTafsiliSanad.txtText = "";
            this.ucSelectTafsiliSanad.txtWaterMarkText = "نام شخص را جستجو کنید";
            this.ucSelectTafsiliSanad.TafsiliChanged += new UserControls.ucTafsiliProperty.delTafsiliChanged(this.ucSelectTafsiliSanad_TafsiliChanged);
            // 
            // gbPardakht
            // 
            this.tblLayout.SetColumnSpan(this.gbPardakht, 4);
            this.gbPardakht.Controls.Add(this.tblGroupBoxP);
            this.gbPardakht.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbPardakht.Location = new System.Drawing.Point(3, 485);
            this.gbPardakht.Name = "gbPardakht";
            this.gbPardakht.Size = new System.Drawing.Size(864, 134);
            this.gbPardakht.TabIndex = 8;
            this.gbPardakht.TabStop = false;
            // 
            // tblGroupBoxP
            // 
            this.tblGroupBoxP.ColumnCount = 7;
            this.tblGroupBoxP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tblGroupBoxP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tblGroupBoxP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tblGroupBoxP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tblGroupBoxP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tblGroupBoxP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tblGroupBoxP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tblGroupBoxP.Controls.Add(this.lblTashimPs, 2, 2);
            this.tblGroupBoxP.Controls.Add(this.txtTashim, 3, 2);
            this.tblGroupBoxP.Controls.Add(this.txtGroupTashim, 1, 0);
            this.tblGroupBoxP.Controls.Add(this.txtSarPaziresh, 1, 2);
            this.tblGroupBoxP.Controls.Add(this.lblHazine, 0, 2);
            this.tblGroupBoxP.Controls.Add(this.lblMablagh, 4, 2);
            this.tblGroupBoxP.Controls.Add(this.chkMahdoodpardakht, 4, 1);
            this.tblGroupBoxP.Controls.Add(this.lblBarayeTaklifsazi, 6, 1);
            this.tblGroupBoxP.Controls.Add(this.lblBaskol, 6, 3);
            this.tblGroupBoxP.Controls.Add(this.lblHazinehahayejari, 0, 0);
            this.tblGroupBoxP.Controls.Add(this.txtSarpardakht, 5, 1);
            this.tblGroupBoxP.Controls.Add(this.txtshomarehtaklifejari, 5, 2);
            this.tblGroupBoxP.Controls.Add(this.txtmablaghekol, 5, 3);
            this.tblGroupBoxP.Controls.Add(this.labelmande, 4, 3);
            this.tblGroupBoxP.Controls.Add(this.txtHazineharidkharandeh, 5, 0);
            this.tblGroupBoxP.Controls.Add(this.lbllanghezamandi, 4, 0);
            this.tblGroupBoxP.Controls.Add(this.lblNotekhososi, 2, 3);
            this.tblGroupBoxP.Controls.Add(this.txtPardakhvdiyafteneghdi, 3, 3);
            this.tblGroupBoxP.Controls.Add(this.lblNahveepardakht, 2, 1);
            this.tblGroupBoxP.Controls.Add(this.txtNotekhososibarayenotevaraghanhazine, 3, 1);
            this.tblGroupBoxP.Controls.Add(this.lblDaryaftvapardakhtnaghdi, 2, 0);
            this.tblGroupBoxP.Controls.Add(this.txtmablaghvaranzedakherrani, 3, 0);
            this.tblGroupBoxP.Controls.Add(this.txtSarTashim, 1, 1);
            this.tblGroupBoxP.Controls.Add(this.lblSarTashim, 0, 1);
            this.tblGroupBoxP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblGroupBoxP.Location = new System.Drawing.Point(3, 19);
            this.tblGroupBoxP.Name = "tblGroupBoxP";
            this.tblGroupBoxP.RowCount = 5;
            this.tblGroupBoxP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tblGroupBoxP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tblGroupBoxP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tblGroupBoxP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tblGroupBoxP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblGroupBoxP.Size = new System.Drawing.Size(858, 112);
            this.tblGroupBoxP.TabIndex = 0;
            // 
            // lblTashimPs
            // 
            this.lblTashimPs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTashimPs.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.lblTashimPs.Location = new System.Drawing.Point(505, 52);
            this.lblTashimPs.Name = "lblTashimPs";
            this.lblTashimPs.Size = new System.Drawing.Size(104, 26);
            this.lblTashimPs.TabIndex = 0;
            this.lblTashimPs.Tag = "header";
            this.lblTashimPs.Text = "تشیم حساب";
            this.lblTashimPs.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtTashim
            // 
            this.txtTashim.DisabledReplacePersianChar = false;
            this.txtTashim.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTashim.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.txtTashim.HelpIndex = null;
            this.txtTashim.Location = new System.Drawing.Point(356, 52);
            this.txtTashim.Margin = new System.Windows.Forms.Padding(0);
            this.txtTashim.Multiline = true;
            this.txtTashim.Name = "txtTashim";
            this.txtTashim.ReadOnly = true;
            this.txtTashim.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtTashim.Size = new System.Drawing.Size(146, 26);
            this.txtTashim.TabIndex = 0;
            this.txtTashim.TabStop = false;
            this.txtTashim.Tag = "requered";
            this.txtTashim.Text = "0";
            this.txtTashim.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTashim.ValidationCheck = ALSARIA.Controls.ValidationStates.Numeric;
            this.txtTashim.WaterMark = "0.00";
            // 
            // txtGroupTashim
            // 
            this.txtGroupTashim.DisabledReplacePersianChar = false;
            this.txtGroupTashim.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtGroupTashim.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.txtGroupTashim.HelpIndex = null;
            this.txtGroupTashim.Location = new System.Drawing.Point(612, 0);
            this.txtGroupTashim.Margin = new System.Windows.Forms.Padding(0);
            this.txtGroupTashim.Multiline = true;
            this.txtGroupTashim.Name = "txtGroupTashim";
            this.txtGroupTashim.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtGroupTashim.Size = new System.Drawing.Size(146, 26);
            this.txtGroupTashim.TabIndex = 0;
            this.txtGroupTashim.Tag = "requered";
            this.txtGroupTashim.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtGroupTashim.ValidationCheck = ALSARIA.Controls.ValidationStates.Numeric;
            this.txtGroupTashim.WaterMark = "0.00";
            this.txtGroupTashim.Leave += new System.EventHandler(this.Txt_age_sood_Leave);
            // 
            // txtSarPaziresh
            // 
            this.txtSarPaziresh.DisabledReplacePersianChar = false;
            this.txtSarPaziresh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSarPaziresh.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.txtSarPaziresh.HelpIndex = null;
            this.txtSarPaziresh.Location = new System.Drawing.Point(612, 52);
            this.txtSarPaziresh.Margin = new System.Windows.Forms.Padding(0);
            this.txtSarPaziresh.Multiline = true;
            this.txtSarPaziresh.Name = "txtSarPaziresh";
            this.txtSarPaziresh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtSarPaziresh.Size = new System.Drawing.Size(146, 26);
            this.txtSarPaziresh.TabIndex = 2;
            this.txtSarPaziresh.Tag = "requered";
            this.txtSarPaziresh.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSarPaziresh.ValidationCheck = ALSARIA.Controls.ValidationStates.Numeric;
            this.txtSarPaziresh.WaterMark = "0.00";
            this.txtSarPaziresh.Leave += new System.EventHandler(this.txtSarPaziresh_Leave);
            // 
            // lblHazine
            // 
            this.lblHazine.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblHazine.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.lblHazine.Location = new System.Drawing.Point(761, 52);
            this.lblHazine.Name = "lblHazine";
            this.lblHazine.Size = new System.Drawing.Size(94, 26);
            this.lblHazine.TabIndex = 0;
            this.lblHazine.Tag = "header";
            this.lblHazine.Text = "مبلغ برنده واقعی:";
            this.lblHazine.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblMablagh
            // 
            this.lblMablagh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMablagh.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.lblMablagh.Location = new System.Drawing.Point(249, 52);
            this.lblMablagh.Name = "lblMablagh";
            this.lblMablagh.Size = new System.Drawing.Size(104, 26);
            this.lblMablagh.TabIndex = 12;
            this.lblMablagh.Tag = "header";
            this.lblMablagh.Text = "انتخاب تخفیف:";
            this.lblMablagh.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkMahdoodpardakht
            // 
            this.chkMahdoodpardakht.AutoEllipsis = true;
            this.chkMahdoodpardakht.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkMahdoodpardakht.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.chkMahdoodpardakht.Location = new System.Drawing.Point(249, 29);
            this.chkMahdoodpardakht.Name = "chkMahdoodpardakht";
            this.chkMahdoodpardakht.Size = new System.Drawing.Size(104, 20);
            this.chkMahdoodpardakht.TabIndex = 6;
            this.chkMahdoodpardakht.TabStop = false;
            this.chkMahdoodpardakht.Tag = "";
            this.chkMahdoodpardakht.Text = "";
            this.chkMahdoodpardakht.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkMahdoodpardakht.UseVisualStyleBackColor = true;
            this.chkMahdoodpardakht.CheckedChanged += new System.EventHandler(this.chkMahdoodpardakht_CheckedChanged);
            // 
            // lblBarayeTaklifsazi
            // 
            this.lblBarayeTaklifsazi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBarayeTaklifsazi.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblBarayeTaklifsazi.ForeColor = System.Drawing.Color.MediumBlue;
            this.lblBarayeTaklifsazi.Location = new System.Drawing.Point(3, 26);
            this.lblBarayeTaklifsazi.Name = "lblBarayeTaklifsazi";
            this.lblBarayeTaklifsazi.Size = new System.Drawing.Size(94, 26);
            this.lblBarayeTaklifsazi.TabIndex = 18;
            this.lblBarayeTaklifsazi.Tag = "header";
            this.lblBarayeTaklifsazi.Text = "خریده حساب";
            this.lblBarayeTaklifsazi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblBaskol
            // 
            this.lblBaskol.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBaskol.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblBaskol.ForeColor = System.Drawing.Color.MediumBlue;
            this.lblBaskol.Location = new System.Drawing.Point(3, 78);
            this.lblBaskol.Name = "lblBaskol";
            this.lblBaskol.Size = new System.Drawing.Size(94, 26);
            this.lblBaskol.TabIndex = 24;
            this.lblBaskol.Tag = "header";
            this.lblBaskol.Text = "خریده حساب";
            this.lblBaskol.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblHazinehahayejari
            // 
            this.lblHazinehahayejari.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblHazinehahayejari.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.lblHazinehahayejari.Location = new System.Drawing.Point(761, 0);
            this.lblHazinehahayejari.Name = "lblHazinehahayejari";
            this.lblHazinehahayejari.Size = new System.Drawing.Size(94, 26);
            this.lblHazinehahayejari.TabIndex = 0;
            this.lblHazinehahayejari.Tag = "header";
            this.lblHazinehahayejari.Text = "رسید:";
            this.lblHazinehahayejari.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtSarpardakht
            // 
            this.txtSarpardakht.DisabledReplacePersianChar = false;
            this.txtSarpardakht.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSarpardakht.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.txtSarpardakht.HelpIndex = null;
            this.txtSarpardakht.Location = new System.Drawing.Point(100, 26);
            this.txtSarpardakht.Margin = new System.Windows.Forms.Padding(0);
            this.txtSarpardakht.Multiline = true;
            this.txtSarpardakht.Name = "txtSarpardakht";
            this.txtSarpardakht.ReadOnly = true;
            this.txtSarpardakht.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtSarpardakht.Size = new System.Drawing.Size(146, 26);
            this.txtSarpardakht.TabIndex = 7;
            this.txtSarpardakht.TabStop = false;
            this.txtSarpardakht.Tag = "requered";
            this.txtSarpardakht.Text = "0";
            this.txtSarpardakht.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSarpardakht.ValidationCheck = ALSARIA.Controls.ValidationStates.Numeric;
            this.txtSarpardakht.WaterMark = "";
            // 
            // txtshomarehtaklifejari
            // 
            this.txtshomarehtaklifejari.DisabledReplacePersianChar = false;
            this.txtshomarehtaklifejari.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtshomarehtaklifejari.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.txtshomarehtaklifejari.HelpIndex = null;
            this.txtshomarehtaklifejari.Location = new System.Drawing.Point(100, 52);
            this.txtshomarehtaklifejari.Margin = new System.Windows.Forms.Padding(0);
            this.txtshomarehtaklifejari.Multiline = true;
            this.txtshomarehtaklifejari.Name = "txtshomarehtaklifejari";
            this.txtshomarehtaklifejari.ReadOnly = true;
            this.txtshomarehtaklifejari.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtshomarehtaklifejari.Size = new System.Drawing.Size(146, 26);
            this.txtshomarehtaklifejari.TabIndex = 8;
            this.txtshomarehtaklifejari.TabStop = false;
            this.txtshomarehtaklifejari.Tag = "requered";
            this.txtshomarehtaklifejari.Text = "0";
            this.txtshomarehtaklifejari.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtshomarehtaklifejari.ValidationCheck = ALSARIA.Controls.ValidationStates.Numeric;
            this.txtshomarehtaklifejari.WaterMark = "";
            // 
            // txtmablaghekol
            // 
            this.txtmablaghekol.DisabledReplacePersianChar = false;
            this.txtmablaghekol.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtmablaghekol.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.txtmablaghekol.HelpIndex = null;
            this.txtmablaghekol.Location = new System.Drawing.Point(100, 78);
            this.txtmablaghekol.Margin = new System.Windows.Forms.Padding(0);
            this.txtmablaghekol.Multiline = true;
            this.txtmablaghekol.Name = "txtmablaghekol";
            this.txtmablaghekol.ReadOnly = true;
            this.txtmablaghekol.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtmablaghekol.Size = new System.Drawing.Size(146, 26);
            this.txtmablaghekol.TabIndex = 25;
            this.txtmablaghekol.TabStop = false;
            this.txtmablaghekol.Tag = "requered";
            this.txtmablaghekol.Text = "0";
            this.txtmablaghekol.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtmablaghekol.ValidationCheck = ALSARIA.Controls.ValidationStates.Numeric;
            this.txtmablaghekol.WaterMark = "";
            // 
            // labelmande
            // 
            this.labelmande.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelmande.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.labelmande.Location = new System.Drawing.Point(249, 78);
            this.labelmande.Name = "labelmande";
            this.labelmande.Size = new System.Drawing.Size(104, 26);
            this.labelmande.TabIndex = 22;
            this.labelmande.Tag = "header";
            this.labelmande.Text = "مبلغ خرید:";
            this.labelmande.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtHazineharidkharandeh
            // 
            this.txtHazineharidkharandeh.DisabledReplacePersianChar = false;
            this.txtHazineharidkharandeh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtHazineharidkharandeh.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.txtHazineharidkharandeh.HelpIndex = null;
            this.txtHazineharidkharandeh.Location = new System.Drawing.Point(100, 0);
            this.txtHazineharidkharandeh.Margin = new System.Windows.Forms.Padding(0);
            this.txtHazineharidkharandeh.Multiline = true;
            this.txtHazineharidkharandeh.Name = "txtHazineharidkharandeh";
            this.txtHazineharidkharandeh.ReadOnly = true;
            this.txtHazineharidkharandeh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtHazineharidkharandeh.Size = new System.Drawing.Size(146, 26);
            this.txtHazineharidkharandeh.TabIndex = 0;
            this.txtHazineharidkharandeh.TabStop = false;
            this.txtHazineharidkharandeh.Tag = "requered";
            this.txtHazineharidkharandeh.Text = "0";
            this.txtHazineharidkharandeh.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtHazineharidkharandeh.ValidationCheck = ALSARIA.Controls.ValidationStates.Numeric;
            this.txtHazineharidkharandeh.WaterMark = "";
            // 
            // lbllanghezamandi
            // 
            this.lbllanghezamandi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbllanghezamandi.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.lbllanghezamandi.Location = new System.Drawing.Point(249, 0);
            this.lbllanghezamandi.Name = "lbllanghezamandi";
            this.lbllanghezamandi.Size = new System.Drawing.Size(104, 26);
            this.lbllanghezamandi.TabIndex = 1;
            this.lbllanghezamandi.Tag = "header";
            this.lbllanghezamandi.Text = "تیم فنی:";
            this.lbllanghezamandi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblNotekhososi
            // 
            this.lblNotekhososi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblNotekhososi.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.lblNotekhososi.Location = new System.Drawing.Point(505, 78);
            this.lblNotekhososi.Name = "lblNotekhososi";
            this.lblNotekhososi.Size = new System.Drawing.Size(104, 26);
            this.lblNotekhososi.TabIndex = 2;
            this.lblNotekhososi.Tag = "header";
            this.lblNotekhososi.Text = "یادداشت:";
            this.lblNotekhososi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPardakhvdiyafteneghdi
            // 
            this.txtPardakhvdiyafteneghdi.DisabledReplacePersianChar = false;
            this.txtPardakhvdiyafteneghdi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPardakhvdiyafteneghdi.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.txtPardakhvdiyafteneghdi.HelpIndex = null;
            this.txtPardakhvdiyafteneghdi.Location = new System.Drawing.Point(356, 78);
            this.txtPardakhvdiyafteneghdi.Margin = new System.Windows.Forms.Padding(0);
            this.txtPardakhvdiyafteneghdi.Multiline = true;
            this.txtPardakhvdiyafteneghdi.Name = "txtPardakhvdiyafteneghdi";
            this.txtPardakhvdiyafteneghdi.ReadOnly = true;
            this.txtPardakhvdiyafteneghdi.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtPardakhvdiyafteneghdi.Size = new System.Drawing.Size(146, 26);
            this.txtPardakhvdiyafteneghdi.TabIndex = 1;
            this.txtPardakhvdiyafteneghdi.TabStop = false;
            this.txtPardakhvdiyafteneghdi.Tag = "requered";
            this.txtPardakhvdiyafteneghdi.Text = "0";
            this.txtPardakhvdiyafteneghdi.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPardakhvdiyafteneghdi.ValidationCheck = ALSARIA.Controls.ValidationStates.Numeric;
            this.txtPardakhvdiyafteneghdi.WaterMark = "";
            // 
            // lblNahveepardakht
            // 
            this.lblNahveepardakht.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblNahveepardakht.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.lblNahveepardakht.Location = new System.Drawing.Point(505, 26);
            this.lblNahveepardakht.Name = "lblNahveepardakht";
            this.lblNahveepardakht.Size = new System.Drawing.Size(104, 26);
            this.lblNahveepardakht.TabIndex = 10;
            this.lblNahveepardakht.Tag = "header";
            this.lblNahveepardakht.Text = "تولیدکننده:";
            this.lblNahveepardakht.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtNotekhososibarayenotevaraghanhazine
            // 
            this.txtNotekhososibarayenotevaraghanhazine.DisabledReplacePersianChar = false;
            this.txtNotekhososibarayenotevaraghanhazine.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtNotekhososibarayenotevaraghanhazine.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.txtNotekhososibarayenotevaraghanhazine.HelpIndex = null;
            this.txtNotekhososibarayenotevaraghanhazine.Location = new System.Drawing.Point(356, 26);
            this.txtNotekhososibarayenotevaraghanhazine.Margin = new System.Windows.Forms.Padding(0);
            this.txtNotekhososibarayenotevaraghanhazine.Multiline = true;
            this.txtNotekhososibarayenotevaraghanhazine.Name = "txtNotekhososibarayenotevaraghanhazine";
            this.txtNotekhososibarayenotevaraghanhazine.ReadOnly = true;
            this.txtNotekhososibarayenotevaraghanhazine.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtNotekhososibarayenotevaraghanhazine.Size = new System.Drawing.Size(146, 26);
            this.txtNotekhososibarayenotevaraghanhazine.TabIndex = 2;
            this.txtNotekhososibarayenotevaraghanhazine.TabStop = false;
            this.txtNotekhososibarayenotevaraghanhazine.Tag = "requered";
            this.txtNotekhososibarayenotevaraghanhazine.Text = "0";
            this.txtNotekhososibarayenotevaraghanhazine.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNotekhososibarayenotevaraghanhazine.ValidationCheck = ALSARIA.Controls.ValidationStates.Numeric;
            this.txtNotekhososibarayenotevaraghanhazine.WaterMark = "";
            // 
            // lblDaryaftvapardakhtnaghdi
            // 
            this.lblDaryaftvapardakhtnaghdi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDaryaftvapardakhtnaghdi.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.lblDaryaftvapardakhtnaghdi.Location = new System.Drawing.Point(505, 0);
            this.lblDaryaftvapardakhtnaghdi.Name = "lblDaryaftvapardakhtnaghdi";
            this.lblDaryaftvapardakhtnaghdi.Size = new System.Drawing.Size(104, 26);
            this.lblDaryaftvapardakhtnaghdi.TabIndex = 23;
            this.lblDaryaftvapardakhtnaghdi.Tag = "header";
            this.lblDaryaftvapardakhtnaghdi.Text = "ایرادات و موانع:";
            this.lblDaryaftvapardakhtnaghdi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtmablaghvaranzedakherrani
            // 
            this.txtmablaghvaranzedakherrani.DisabledReplacePersianChar = false;
            this.txtmablaghvaranzedakherrani.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtmablaghvaranzedakherrani.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.txtmablaghvaranzedakherrani.HelpIndex = null;
            this.txtmablaghvaranzedakherrani.Location = new System.Drawing.Point(356, 0);
            this.txtmablaghvaranzedakherrani.Margin = new System.Windows.Forms.Padding(0);
            this.txtmablaghvaranzedakherrani.Multiline = true;
            this.txtmablaghvaranzedakherrani.Name = "txtmablaghvaranzedakherrani";
            this.txtmablaghvaranzedakherrani.ReadOnly = true;
            this.txtmablaghvaranzedakherrani.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtmablaghvaranzedakherrani.Size = new System.Drawing.Size(146, 26);
            this.txtmablaghvaranzedakherrani.TabIndex = 23;
            this.txtmablaghvaranzedakherrani.TabStop = false;
            this.txtmablaghvaranzedakherrani.Tag = "requered";
            this.txtmablaghvaranzedakherrani.Text = "0";
            this.txtmablaghvaranzedakherrani.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtmablaghvaranzedakherrani.ValidationCheck = ALSARIA.Controls.ValidationStates.Numeric;
            this.txtmablaghvaranzedakherrani.WaterMark = "";
            // 
            // txtSarTashim
            // 
            this.txtSarTashim.DisabledReplacePersianChar = false;
            this.txtSarTashim.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSarTashim.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.txtSarTashim.HelpIndex = null;
            this.txtSarTashim.Location = new System.Drawing.Point(612, 26);
            this.txtSarTashim.Margin = new System.Windows.Forms.Padding(0);
            this.txtSarTashim.Multiline = true;
            this.txtSarTashim.Name = "txtSarTashim";
            this.txtSarTashim.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtSarTashim.Size = new System.Drawing.Size(146, 26);
            this.txtSarTashim.TabIndex = 1;
            this.txtSarTashim.Tag = "requered";
            this.txtSarTashim.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSarTashim.ValidationCheck = ALSARIA.Controls.ValidationStates.Numeric;
            this.txtSarTashim.WaterMark = "0.00";
            this.txtSarTashim.Leave += new System.EventHandler(this.Txt_age_sood_Leave);
            // 
            // lblSarTashim
            // 
            this.lblSarTashim.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSarTashim.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.lblSarTashim.Location = new System.Drawing.Point(761, 26);
            this.lblSarTashim.Name = "lblSarTashim";
            this.lblSarTashim.Size = new System.Drawing.Size(94, 26);
            this.lblSarTashim.TabIndex = 0;
            this.lblSarTashim.Tag = "header";
            this.lblSarTashim.Text = "";
            this.lblSarTashim.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ucDaryaf
            // 
            this.ucDaryaf.Changed = false;
            this.ucDaryaf.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucDaryaf.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucDaryaf.Location = new System.Drawing.Point(4, 35);
            this.ucDaryaf.lstColumnsSize = new int[] {
        120,
        70};
            this.ucDaryaf.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucDaryaf.Name = "ucDaryaf";
            this.ucDaryaf.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucDaryaf.Size = new System.Drawing.Size(212, 26);
            this.ucDaryaf.TabIndex = 4;
            // 
            // lblDate1
            // 
            this.lblDate1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDate1.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.lblDate1.Location = new System.Drawing.Point(223, 32);
            this.lblDate1.Name = "lblDate1";
            this.lblDate1.Size = new System.Drawing.Size(94, 32);
            this.lblDate1.TabIndex = 0;
            this.lblDate1.Tag = "header";
            this.lblDate1.Text = "";
            this.lblDate1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // UCPropertyAutoCode
            // 
            this.UCPropertyAutoCode.Changed = false;
            this.tblLayout.SetColumnSpan(this.UCPropertyAutoCode, 2);
            this.UCPropertyAutoCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UCPropertyAutoCode.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.UCPropertyAutoCode.LabelText = "";
            this.UCPropertyAutoCode.Location = new System.Drawing.Point(3, 3);
            this.UCPropertyAutoCode.lstColumnsSize = new int[] {
        100,
        60,
        65};
            this.UCPropertyAutoCode.Name = "UCPropertyAutoCode";
            this.UCPropertyAutoCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.UCPropertyAutoCode.ShowDeleteButton = true;
            this.UCPropertyAutoCode.ShowEditButton = true;
            this.UCPropertyAutoCode.ShowOtherButton = true;
            this.UCPropertyAutoCode.Size = new System.Drawing.Size(314, 26);
            this.UCPropertyAutoCode.TabIndex = 3;
            this.UCPropertyAutoCode.txtText = "";
            this.UCPropertyAutoCode.txtWaterMarkText = "";
            this.UCPropertyAutoCode.btnEditClicked += new ALSARIA.UserControls.ucAutoCodeProperty.delBtnEditClicked(this.UCPropertyAutoCode_btnEditClicked);
            this.UCPropertyAutoCode.btnDeleteClicked += new ALSARIA.UserControls.ucAutoCodeProperty.delBtnDeleteClicked(this.UCPropertyAutoCode_btnDeleteClicked);
            // 
            // tblLayout2
            // 
            this.tblLayout2.ColumnCount = 2;
            this.tblLayout.SetColumnSpan(this.tblLayout2, 4);
            this.tblLayout2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tblLayout2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblLayout2.Controls.Add(this.txtDesc, 0, 0);
            this.tblLayout2.Controls.Add(this.lblDesc, 0, 0);
            this.tblLayout2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblLayout2.Location = new System.Drawing.Point(3, 453);
            this.tblLayout2.Name = "tblLayout2";
            this.tblLayout2.RowCount = 1;
            this.tblLayout2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblLayout2.Size = new System.Drawing.Size(864, 26);
            this.tblLayout2.TabIndex = 7;
            // 
            // txtDesc
            // 
            this.txtDesc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDesc.DisabledReplacePersianChar = false;
            this.txtDesc.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.txtDesc.HelpIndex = null;
            this.txtDesc.Location = new System.Drawing.Point(1, 1);
            this.txtDesc.Margin = new System.Windows.Forms.Padding(1);
            this.txtDesc.Multiline = true;
            this.txtDesc.Name = "txtDesc";
            this.txtDesc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtDesc.Size = new System.Drawing.Size(762, 24);
            this.txtDesc.TabIndex = 0;
            this.txtDesc.Tag = "requered";
            this.txtDesc.WaterMark = "";
            // 
            // lblDesc
            // 
            this.lblDesc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDesc.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.lblDesc.Location = new System.Drawing.Point(767, 0);
            this.lblDesc.Name = "lblDesc";
            this.lblDesc.Size = new System.Drawing.Size(94, 26);
            this.lblDesc.TabIndex = 4;
            this.lblDesc.Tag = "header";
            this.lblDesc.Text = "توضیحات:";
            this.lblDesc.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // sGridJanus1
            // 
            this.sGridJanus1.Changed = false;
            this.tblLayout.SetColumnSpan(this.sGridJanus1, 4);
            this.sGridJanus1.DataSource = null;
            this.sGridJanus1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sGridJanus1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.sGridJanus1.Location = new System.Drawing.Point(4, 101);
            this.sGridJanus1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.sGridJanus1.Name = "sGridJanus1";
            this.sGridJanus1.NextControlForSendingFocuse = null;
            this.sGridJanus1.PrintSettings = null;
            this.sGridJanus1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sGridJanus1.ShowColumnHeader = true;
            this.sGridJanus1.ShowFilterBar = false;
            this.sGridJanus1.ShowGroupBox = false;
            this.sGridJanus1.ShowGroupTotal = true;
            this.sGridJanus1.ShowLblSelectAll = false;
            this.sGridJanus1.ShowRowHeader = true;
            this.sGridJanus1.ShowToolBar = true;
            this.sGridJanus1.ShowTotalRow = true;
            this.sGridJanus1.Size = new System.Drawing.Size(862, 346);
            this.sGridJanus1.TabIndex = 6;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.TableLayoutLoiving, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.chkAutomatic, 0, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(372, 34);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(496, 28);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // TableLayoutLoiving
            // 
            this.TableLayoutLoiving.ColumnCount = 3;
            this.TableLayoutLoiving.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TableLayoutLoiving.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.TableLayoutLoiving.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.TableLayoutLoiving.Controls.Add(this.ucSelectFaaliat, 0, 0);
            this.TableLayoutLoiving.Controls.Add(this.sTextShomareSanad, 2, 0);
            this.TableLayoutLoiving.Controls.Add(this.txtSanadId, 1, 0);
            this.TableLayoutLoiving.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TableLayoutLoiving.Enabled = false;
            this.TableLayoutLoiving.Location = new System.Drawing.Point(0, 0);
            this.TableLayoutLoiving.Margin = new System.Windows.Forms.Padding(0);
            this.TableLayoutLoiving.Name = "TableLayoutLoiving";
            this.TableLayoutLoiving.RowCount = 1;
            this.TableLayoutLoiving.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TableLayoutLoiving.Size = new System.Drawing.Size(376, 28);
            this.TableLayoutLoiving.TabIndex = 1;
            this.TableLayoutLoiving.Visible = false;
            // 
            // ucSelectFaaliat
            // 
            this.ucSelectFaaliat.AI_ID_Moin = 0;
            this.ucSelectFaaliat.btnText = "نام حساب";
            this.ucSelectFaaliat.Changed = false;
            this.ucSelectFaaliat.ChangedTafsili = false;
            this.ucSelectFaaliat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucSelectFaaliat.FC_ID = 0;
            this.ucSelectFaaliat.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucSelectFaaliat.LabelText = "شماره/نام لیزینگ:";
            this.ucSelectFaaliat.lblText = "";
            this.ucSelectFaaliat.Location = new System.Drawing.Point(151, 1);
            this.ucSelectFaaliat.lstColumnsSize = new int[] {
        0,
        100,
        50};
            this.ucSelectFaaliat.Margin = new System.Windows.Forms.Padding(1);
            this.ucSelectFaaliat.MyBankAccount = null;
            this.ucSelectFaaliat.MyCompany = null;
            this.ucSelectFaaliat.MyCost = null;
            this.ucSelectFaaliat.MyPeople = null;
            this.ucSelectFaaliat.MySandoogh = null;
            this.ucSelectFaaliat.MyService = null;
            this.ucSelectFaaliat.MyTafsili = null;
            this.ucSelectFaaliat.Name = "ucSelectFaaliat";
            this.ucSelectFaaliat.NoeHesabPeriod = NoeHesab.Hesab;
            this.ucSelectFaaliat.NoeHesabTafsili = NoeHesab.Hesab;
            this.ucSelectFaaliat.NoeHesabTafsiliList = ((List<ALSARIA.Enums.NoeHesab>)(resources.GetObject("ucSelectFaaliat.NoeHesabTafsiliList")));
            this.ucSelectFaaliat.Pro_ID_VahedMali = 0;
            this.ucSelectFaaliat.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucSelectFaaliat.ShowRemind = false;
            this.ucSelectFaaliat.Size = new System.Drawing.Size(224, 26);
            this.ucSelectFaaliat.TabIndex = 0;
            this.ucSelectFaaliat.ToDate = 0;
            this.ucSelectFaaliat.txtText = "";
            this.ucSelectFaaliat.txtWaterMarkText = "شماره لیزینگ را جستجو کنید";
            // 
            // sTextShomareSanad
            // 
            this.sTextShomareSanad.DisabledReplacePersianChar = false;
            this.sTextShomareSanad.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sTextShomareSanad.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.sTextShomareSanad.HelpIndex = null;
            this.sTextShomareSanad.Location = new System.Drawing.Point(1, 1);
            this.sTextShomareSanad.Margin = new System.Windows.Forms.Padding(1);
            this.sTextShomareSanad.Multiline = true;
            this.sTextShomareSanad.Name = "sTextShomareSanad";
            this.sTextShomareSanad.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sTextShomareSanad.Size = new System.Drawing.Size(98, 26);
            this.sTextShomareSanad.TabIndex = 2;
            this.sTextShomareSanad.Tag = "requered";
            this.sTextShomareSanad.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sTextShomareSanad.ValidationCheck = ALSARIA.Controls.ValidationStates.Numeric;
            this.sTextShomareSanad.WaterMark = "شماره سند حسابداری";
            // 
            // txtSanadId
            // 
            this.txtSanadId.DisabledReplacePersianChar = false;
            this.txtSanadId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSanadId.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.txtSanadId.HelpIndex = null;
            this.txtSanadId.Location = new System.Drawing.Point(101, 1);
            this.txtSanadId.Margin = new System.Windows.Forms.Padding(1);
            this.txtSanadId.MaxLength = 5;
            this.txtSanadId.Multiline = true;
            this.txtSanadId.Name = "txtSanadId";
            this.txtSanadId.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtSanadId.Size = new System.Drawing.Size(48, 26);
            this.txtSanadId.TabIndex = 1;
            this.txtSanadId.Tag = "requered";
            this.txtSanadId.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSanadId.ValidationCheck = ALSARIA.Controls.ValidationStates.Numeric;
            this.txtSanadId.WaterMark = "شماره سند";
            // 
            // chkAutomatic
            // 
            this.chkAutomatic.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkAutomatic.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.chkAutomatic.Image = ((System.Drawing.Image)(resources.GetObject("chkAutomatic.Image")));
            this.chkAutomatic.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkAutomatic.Location = new System.Drawing.Point(379, 3);
            this.chkAutomatic.Name = "chkAutomatic";
            this.chkAutomatic.Size = new System.Drawing.Size(114, 22);
            this.chkAutomatic.TabIndex = 0;
            this.chkAutomatic.TabStop = false;
            this.chkAutomatic.Tag = "header";
            this.chkAutomatic.Text = "شماره سند خودکار";
            this.chkAutomatic.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkAutomatic.UseVisualStyleBackColor = true;
            this.chkAutomatic.CheckedChanged += new System.EventHandler(this.chkAuto_CheckedChanged);
            // 
            // tableLayoutPanel
            // 
            this.tableLayoutPanel.ColumnCount = 6;
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 75F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 65F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel.Controls.Add(this.btnNext, 4, 0);
            this.tableLayoutPanel.Controls.Add(this.btnBack, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.btnLast, 1, 0);
            this.tableLayoutPanel.Controls.Add(this.btnFirst, 2, 0);
            this.tableLayoutPanel.Controls.Add(this.btnNew, 3, 0);
            this.tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel.Location = new System.Drawing.Point(370, 64);
            this.tableLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            this.tableLayoutPanel.RowCount = 1;
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel.Size = new System.Drawing.Size(500, 34);
            this.tableLayoutPanel.TabIndex = 5;
            // 
            // btnNext
            // 
            this.btnNext.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnNext.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnNext.Image = ((System.Drawing.Image)(resources.GetObject("btnNext.Image")));
            this.btnNext.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNext.Location = new System.Drawing.Point(255, 3);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(59, 28);
            this.btnNext.TabIndex = 4;
            this.btnNext.TabStop = false;
            this.btnNext.Tag = "Ht";
            this.btnNext.Text = "بعدی";
            this.btnNext.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnNext.ThemeIconID = "Next";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.BtnSanadNext_Click);
            // 
            // btnBack
            // 
            this.btnBack.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnBack.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnBack.Image = ((System.Drawing.Image)(resources.GetObject("btnBack.Image")));
            this.btnBack.Location = new System.Drawing.Point(467, 3);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(30, 28);
            this.btnBack.TabIndex = 0;
            this.btnBack.TabStop = false;
            this.btnBack.Tag = "Ht";
            this.btnBack.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnBack.ThemeIconID = "Arrow_Down";
            this.btnBack.UseVisualStyleBackColor = true;
            this.btnBack.Click += new System.EventHandler(this.BtnSanadBack_Click);
            // 
            // btnLast
            // 
            this.btnLast.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnLast.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnLast.Image = ((System.Drawing.Image)(resources.GetObject("btnLast.Image")));
            this.btnLast.Location = new System.Drawing.Point(431, 3);
            this.btnLast.Name = "btnLast";
            this.btnLast.Size = new System.Drawing.Size(30, 28);
            this.btnLast.TabIndex = 1;
            this.btnLast.TabStop = false;
            this.btnLast.Tag = "Ht";
            this.btnLast.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnLast.ThemeIconID = "Arrow_Down";
            this.btnLast.UseVisualStyleBackColor = true;
            this.btnLast.Click += new System.EventHandler(this.btnLast_Click);
            // 
            // btnFirst
            // 
            this.btnFirst.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnFirst.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnFirst.Image = ((System.Drawing.Image)(resources.GetObject("btnFirst.Image")));
            this.btnFirst.Location = new System.Drawing.Point(395, 3);
            this.btnFirst.Name = "btnFirst";
            this.btnFirst.Size = new System.Drawing.Size(30, 28);
            this.btnFirst.TabIndex = 2;
            this.btnFirst.TabStop = false;
            this.btnFirst.Tag = "Ht";
            this.btnFirst.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnFirst.ThemeIconID = "Arrow_Down";
            this.btnFirst.UseVisualStyleBackColor = true;
            this.btnFirst.Click += new System.EventHandler(this.btnFirst_Click);
            // 
            // btnNew
            // 
            this.btnNew.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnNew.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnNew.Image = ((System.Drawing.Image)(resources.GetObject("btnNew.Image")));
            this.btnNew.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNew.Location = new System.Drawing.Point(320, 3);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(69, 28);
            this.btnNew.TabIndex = 4;
            this.btnNew.TabStop = false;
            this.btnNew.Tag = "Ht";
            this.btnNew.Text = "جدید";
            this.btnNew.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnNew.ThemeIconID = "Next";
            this.btnNew.UseVisualStyleBackColor = true;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // pnlKeys
            // 
            this.pnlKeys.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlKeys.BackgroundImage")));
            this.pnlKeys.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlKeys.Controls.Add(this.btnTafsiliMali);
            this.pnlKeys.Controls.Add(this.btnShowHistory);
            this.pnlKeys.Controls.Add(this.btnDocs);
            this.pnlKeys.Controls.Add(this.btnSayerOption);
            this.pnlKeys.Controls.Add(this.sButton5);
            this.pnlKeys.Controls.Add(this.btnRecycle);
            this.pnlKeys.Controls.Add(this.sButton2);
            this.pnlKeys.Controls.Add(this.btnDarkhastKala);
            this.pnlKeys.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlKeys.Location = new System.Drawing.Point(0, 657);
            this.pnlKeys.Name = "pnlKeys";
            this.pnlKeys.Size = new System.Drawing.Size(884, 45);
            this.pnlKeys.TabIndex = 1;
            // 
            // btnTafsiliMali
            // 
            this.btnTafsiliMali.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTafsiliMali.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnTafsiliMali.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTafsiliMali.Location = new System.Drawing.Point(505, 7);
            this.btnTafsiliMali.Name = "btnTafsiliMali";
            this.btnTafsiliMali.Size = new System.Drawing.Size(110, 31);
            this.btnTafsiliMali.TabIndex = 12;
            this.btnTafsiliMali.Tag = "Ht";
            this.btnTafsiliMali.Text = "تفصیلی مالی";
            this.btnTafsiliMali.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnTafsiliMali.ThemeIconID = "Report";
            this.btnTafsiliMali.UseVisualStyleBackColor = true;
            this.btnTafsiliMali.Click += new System.EventHandler(this.btnTafsiliMali_Click);
            // 
            // btnShowHistory
            // 
            this.btnShowHistory.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnShowHistory.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnShowHistory.Image = ((System.Drawing.Image)(resources.GetObject("btnShowHistory.Image")));
            this.btnShowHistory.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnShowHistory.Location = new System.Drawing.Point(621, 7);
            this.btnShowHistory.Name = "btnShowHistory";
            this.btnShowHistory.Size = new System.Drawing.Size(110, 31);
            this.btnShowHistory.TabIndex = 3;
            this.btnShowHistory.Tag = "Ht";
            this.btnShowHistory.Text = "تاریخچه سند";
            this.btnShowHistory.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnShowHistory.ThemeIconID = "Report";
            this.btnShowHistory.UseVisualStyleBackColor = true;
            this.btnShowHistory.Click += new System.EventHandler(this.btnShowHistory_Click);
            // 
            // btnDocs
            // 
            this.btnDocs.AutoSize = true;
            this.btnDocs.ContextMenuStrip = this.menuOtherType;
            this.btnDocs.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnDocs.Image = ((System.Drawing.Image)(resources.GetObject("btnDocs.Image")));
            this.btnDocs.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDocs.Location = new System.Drawing.Point(293, 7);
            this.btnDocs.Name = "btnDocs";
            this.btnDocs.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnDocs.Size = new System.Drawing.Size(117, 31);
            this.btnDocs.TabIndex = 2;
            this.btnDocs.Text = "بارگذاری مدارک";
            this.btnDocs.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDocs.ThemeIconID = null;
            this.btnDocs.UseVisualStyleBackColor = true;
            this.btnDocs.Click += new System.EventHandler(this.btnDocs_Click);
            // 
            // menuOtherType
            // 
            this.menuOtherType.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnChangeSendState,
            this.btnOtherOption});
            this.menuOtherType.Name = "contextMenu";
            this.menuOtherType.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.menuOtherType.Size = new System.Drawing.Size(113, 48);
            // 
            // btnChangeSendState
            // 
            this.btnChangeSendState.Name = "btnChangeSendState";
            this.btnChangeSendState.Size = new System.Drawing.Size(112, 22);
            this.btnChangeSendState.Text = "تغییر وضعیت ارسال";
            // 
            // btnOtherOption
            // 
            this.btnOtherOption.Name = "btnOtherOption";
            this.btnOtherOption.Size = new System.Drawing.Size(112, 22);
            this.btnOtherOption.Text = "";
            // 
            // btnSayerOption
            // 
            this.btnSayerOption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnSayerOption.Image = ((System.Drawing.Image)(resources.GetObject("btnSayerOption.Image")));
            this.btnSayerOption.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSayerOption.Location = new System.Drawing.Point(195, 7);
            this.btnSayerOption.Name = "btnSayerOption";
            this.btnSayerOption.Size = new System.Drawing.Size(93, 31);
            this.btnSayerOption.TabIndex = 1;
            this.btnSayerOption.Tag = "Ht";
            this.btnSayerOption.Text = "سایر گزینه ها";
            this.btnSayerOption.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSayerOption.ThemeIconID = "Report";
            this.btnSayerOption.UseVisualStyleBackColor = true;
            this.btnSayerOption.Click += new System.EventHandler(this.btnSayerOption_Click);
            // 
            // sButton5
            // 
            this.sButton5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sButton5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.sButton5.Image = ((System.Drawing.Image)(resources.GetObject("sButton5.Image")));
            this.sButton5.Location = new System.Drawing.Point(838, 7);
            this.sButton5.Name = "sButton5";
            this.sButton5.Size = new System.Drawing.Size(34, 31);
            this.sButton5.TabIndex = 5;
            this.sButton5.Tag = "Ht";
            this.sButton5.ThemeIconID = "Report";
            this.sButton5.UseVisualStyleBackColor = true;
            this.sButton5.Click += new System.EventHandler(this.sButton5_Click);
            // 
            // btnRecycle
            // 
            this.btnRecycle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRecycle.Enabled = false;
            this.btnRecycle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnRecycle.Image = ((System.Drawing.Image)(resources.GetObject("btnRecycle.Image")));
            this.btnRecycle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRecycle.Location = new System.Drawing.Point(737, 7);
            this.btnRecycle.Name = "btnRecycle";
            this.btnRecycle.Size = new System.Drawing.Size(96, 31);
            this.btnRecycle.TabIndex = 4;
            this.btnRecycle.Tag = "Ht";
            this.btnRecycle.Text = "دارایی";
            this.btnRecycle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnRecycle.ThemeIconID = "Report";
            this.btnRecycle.UseVisualStyleBackColor = true;
            this.btnRecycle.Visible = false;
            this.btnRecycle.Click += new System.EventHandler(this.btnRecycle_Click);
            // 
            // sButton2
            // 
            this.sButton2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.sButton2.Image = ((System.Drawing.Image)(resources.GetObject("sButton2.Image")));
            this.sButton2.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.sButton2.Location = new System.Drawing.Point(12, 7);
            this.sButton2.Name = "sButton2";
            this.sButton2.Size = new System.Drawing.Size(78, 31);
            this.sButton2.TabIndex = 6;
            this.sButton2.Tag = "Ht";
            this.sButton2.Text = "جدید ";
            this.sButton2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.sButton2.ThemeIconID = "Add";
            this.sButton2.UseVisualStyleBackColor = true;
            this.sButton2.Click += new System.EventHandler(this.sButton2_Click);
            // 
            // btnDarkhastKala
            // 
            this.btnDarkhastKala.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnDarkhastKala.Image = ((System.Drawing.Image)(resources.GetObject("btnDarkhastKala.Image")));
            this.btnDarkhastKala.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDarkhastKala.Location = new System.Drawing.Point(96, 7);
            this.btnDarkhastKala.Name = "btnDarkhastKala";
            this.btnDarkhastKala.Size = new System.Drawing.Size(94, 31);
            this.btnDarkhastKala.TabIndex = 0;
            this.btnDarkhastKala.Tag = "Ht";
            this.btnDarkhastKala.Text = "ثبت سند ";
            this.btnDarkhastKala.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDarkhastKala.ThemeIconID = "Report";
            this.btnDarkhastKala.UseVisualStyleBackColor = true;
            this.btnDarkhastKala.Click += new System.EventHandler(this.btnDarkhastKala_Click);
            // 
            // sTabPage2
            // 
            this.sTabPage2.Controls.Add(this.tabAddEdit);
            this.sTabPage2.Controls.Add(this.tabOther);
            this.sTabPage2.Controls.Add(this.tabDarayi);
            this.sTabPage2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sTabPage2.Location = new System.Drawing.Point(0, 0);
            this.sTabPage2.Name = "sTabPage2";
            this.sTabPage2.RightToLeftLayout = true;
            this.sTabPage2.SelectedIndex = 0;
            this.sTabPage2.Size = new System.Drawing.Size(884, 657);
            this.sTabPage2.TabIndex = 0;
            // 
            // tabAddEdit
            // 
            this.tabAddEdit.BackColor = System.Drawing.SystemColors.Control;
            this.tabAddEdit.Controls.Add(this.pnlHaed);
            this.tabAddEdit.Location = new System.Drawing.Point(4, 25);
            this.tabAddEdit.Name = "tabAddEdit";
            this.tabAddEdit.Padding = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.tabAddEdit.Size = new System.Drawing.Size(876, 628);
            this.tabAddEdit.TabIndex = 0;
            this.tabAddEdit.Text = "انتخاب و ویرایش سند ثبتی";
            // 
            // tabOther
            // 
            this.tabOther.BackColor = System.Drawing.SystemColors.Control;
            this.tabOther.Controls.Add(this.tlbOther);
            this.tabOther.Location = new System.Drawing.Point(4, 25);
            this.tabOther.Name = "tabOther";
            this.tabOther.Padding = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.tabOther.Size = new System.Drawing.Size(876, 628);
            this.tabOther.TabIndex = 1;
            this.tabOther.Text = "سایر اطلاعات ";
            // 
            // tlbOther
            // 
            this.tlbOther.ColumnCount = 1;
            this.tlbOther.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlbOther.Controls.Add(this.ucSelectOrganizationPeygiri, 0, 4);
            this.tlbOther.Controls.Add(this.ucSelectRohesabfaroosh, 0, 0);
            this.tlbOther.Controls.Add(this.ucEmployee2, 0, 1);
            this.tlbOther.Controls.Add(this.ucEmployee1, 0, 2);
            this.tlbOther.Controls.Add(this.ucSelectLogistic, 0, 3);
            this.tlbOther.Controls.Add(this.tblPeygiri, 0, 8);
            this.tlbOther.Controls.Add(this.ucTrackingCode, 0, 5);
            this.tlbOther.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlbOther.Location = new System.Drawing.Point(3, 3);
            this.tlbOther.Name = "tlbOther";
            this.tlbOther.RowCount = 10;
            this.tlbOther.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlbOther.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlbOther.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlbOther.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlbOther.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlbOther.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlbOther.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlbOther.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlbOther.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlbOther.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlbOther.Size = new System.Drawing.Size(870, 622);
            this.tlbOther.TabIndex = 37;
            // 
            // ucSelectOrganizationPeygiri
            // 
            this.ucSelectOrganizationPeygiri.AddBlankRow = false;
            this.ucSelectOrganizationPeygiri.Changed = false;
            this.ucSelectOrganizationPeygiri.Dock = System.Windows.Forms.DockStyle.Left;
            this.ucSelectOrganizationPeygiri.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucSelectOrganizationPeygiri.LableText = "پیگری توسط سازمان";
            this.ucSelectOrganizationPeygiri.Location = new System.Drawing.Point(429, 131);
            this.ucSelectOrganizationPeygiri.lstColumnsSize = new int[] {
        200};
            this.ucSelectOrganizationPeygiri.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucSelectOrganizationPeygiri.Name = "ucSelectOrganizationPeygiri";
            this.ucSelectOrganizationPeygiri.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucSelectOrganizationPeygiri.SelectedOrganization = null;
            this.ucSelectOrganizationPeygiri.SelectedValue = null;
            this.ucSelectOrganizationPeygiri.Size = new System.Drawing.Size(437, 26);
            this.ucSelectOrganizationPeygiri.TabIndex = 37;
            // 
            // ucSelectRohesabfaroosh
            // 
            this.ucSelectRohesabfaroosh.AI_ID_Moin = 0;
            this.ucSelectRohesabfaroosh.btnText = "نام شخص";
            this.ucSelectRohesabfaroosh.Changed = false;
            this.ucSelectRohesabfaroosh.ChangedTafsili = false;
            this.ucSelectRohesabfaroosh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucSelectRohesabfaroosh.FC_ID = 0;
            this.ucSelectRohesabfaroosh.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucSelectRohesabfaroosh.LabelText = "مشتری(خریدار):";
            this.ucSelectRohesabfaroosh.lblText = "";
            this.ucSelectRohesabfaroosh.Location = new System.Drawing.Point(4, 3);
            this.ucSelectRohesabfaroosh.lstColumnsSize = new int[] {
        200,
        120,
        40};
            this.ucSelectRohesabfaroosh.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucSelectRohesabfaroosh.MyBankAccount = null;
            this.ucSelectRohesabfaroosh.MyCompany = null;
            this.ucSelectRohesabfaroosh.MyCost = null;
            this.ucSelectRohesabfaroosh.MyPeople = null;
            this.ucSelectRohesabfaroosh.MySandoogh = null;
            this.ucSelectRohesabfaroosh.MyService = null;
            this.ucSelectRohesabfaroosh.MyTafsili = null;
            this.ucSelectRohesabfaroosh.Name = "ucSelectRohesabfaroosh";
            this.ucSelectRohesabfaroosh.NoeHesabTafsiliList = ((List<ALSARIA.Enums.NoeHesab>)(resources.GetObject("ucSelectRohesabfaroosh.NoeHesabTafsiliList")));
            this.ucSelectRohesabfaroosh.Pro_ID_VahedMali = 0;
            this.ucSelectRohesabfaroosh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucSelectRohesabfaroosh.ShowRemind = false;
            this.ucSelectRohesabfaroosh.Size = new System.Drawing.Size(862, 26);
            this.ucSelectRohesabfaroosh.TabIndex = 18;
            this.ucSelectRohesabfaroosh.ToDate = 0;
            this.ucSelectRohesabfaroosh.txtText = "";
            this.ucSelectRohesabfaroosh.txtWaterMarkText = "نام شخص را جستجو کنید";
            // 
            // ucEmployee2
            // 
            this.ucEmployee2.AI_ID_Moin = 0;
            this.ucEmployee2.btnText = "نام حساب";
            this.ucEmployee2.Changed = false;
            this.ucEmployee2.ChangedTafsili = false;
            this.ucEmployee2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucEmployee2.FC_ID = 0;
            this.ucEmployee2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucEmployee2.LabelText = "صادروکننده:";
            this.ucEmployee2.lblText = "";
            this.ucEmployee2.Location = new System.Drawing.Point(4, 35);
            this.ucEmployee2.lstColumnsSize = new int[] {
        200,
        120,
        40};
            this.ucEmployee2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucEmployee2.MyBankAccount = null;
            this.ucEmployee2.MyCompany = null;
            this.ucEmployee2.MyCost = null;
            this.ucEmployee2.MyPeople = null;
            this.ucEmployee2.MySandoogh = null;
            this.ucEmployee2.MyService = null;
            this.ucEmployee2.MyTafsili = null;
            this.ucEmployee2.Name = "ucEmployee2";
            this.ucEmployee2.NoeHesabPeriod = NoeHesab.Employee;
            this.ucEmployee2.NoeHesabTafsili = NoeHesab.Employee;
            this.ucEmployee2.NoeHesabTafsiliList = ((List<ALSARIA.Enums.NoeHesab>)(resources.GetObject("ucEmployee2.NoeHesabTafsiliList")));
            this.ucEmployee2.Pro_ID_VahedMali = 0;
            this.ucEmployee2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucEmployee2.ShowRemind = false;
            this.ucEmployee2.Size = new System.Drawing.Size(862, 26);
            this.ucEmployee2.TabIndex = 36;
            this.ucEmployee2.ToDate = 0;
            this.ucEmployee2.txtText = "";
            this.ucEmployee2.txtWaterMarkText = "";
            // 
            // ucEmployee1
            // 
            this.ucEmployee1.AI_ID_Moin = 0;
            this.ucEmployee1.btnText = "نام شخص";
            this.ucEmployee1.Changed = false;
            this.ucEmployee1.ChangedTafsili = false;
            this.ucEmployee1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucEmployee1.FC_ID = 0;
            this.ucEmployee1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucEmployee1.LabelText = "کارمند سازنده:";
            this.ucEmployee1.lblText = "";
            this.ucEmployee1.Location = new System.Drawing.Point(4, 67);
            this.ucEmployee1.lstColumnsSize = new int[] {
        200,
        120,
        40};
            this.ucEmployee1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucEmployee1.MyBankAccount = null;
            this.ucEmployee1.MyCompany = null;
            this.ucEmployee1.MyCost = null;
            this.ucEmployee1.MyPeople = null;
            this.ucEmployee1.MySandoogh = null;
            this.ucEmployee1.MyService = null;
            this.ucEmployee1.MyTafsili = null;
            this.ucEmployee1.Name = "ucEmployee1";
            this.ucEmployee1.NoeHesabPeriod = NoeHesab.Employee;
            this.ucEmployee1.NoeHesabTafsiliList = ((List<ALSARIA.Enums.NoeHesab>)(resources.GetObject("ucEmployee1.NoeHesabTafsiliList")));
            this.ucEmployee1.Pro_ID_VahedMali = 0;
            this.ucEmployee1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucEmployee1.ShowRemind = false;
            this.ucEmployee1.Size = new System.Drawing.Size(862, 26);
            this.ucEmployee1.TabIndex = 18;
            this.ucEmployee1.ToDate = 0;
            this.ucEmployee1.txtText = "";
            this.ucEmployee1.txtWaterMarkText = "نام شخص را جستجو کنید";
            // 
            // ucSelectLogistic
            // 
            this.ucSelectLogistic.AI_ID_Moin = 0;
            this.ucSelectLogistic.btnText = "نام شخص";
            this.ucSelectLogistic.Changed = false;
            this.ucSelectLogistic.ChangedTafsili = false;
            this.ucSelectLogistic.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucSelectLogistic.FC_ID = 0;
            this.ucSelectLogistic.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucSelectLogistic.LabelText = "شرکت سازنده:";
            this.ucSelectLogistic.lblText = "";
            this.ucSelectLogistic.Location = new System.Drawing.Point(4, 99);
            this.ucSelectLogistic.lstColumnsSize = new int[] {
        200,
        120,
        40};
            this.ucSelectLogistic.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucSelectLogistic.MyBankAccount = null;
            this.ucSelectLogistic.MyCompany = null;
            this.ucSelectLogistic.MyCost = null;
            this.ucSelectLogistic.MyPeople = null;
            this.ucSelectLogistic.MySandoogh = null;
            this.ucSelectLogistic.MyService = null;
            this.ucSelectLogistic.MyTafsili = null;
            this.ucSelectLogistic.Name = "ucSelectLogistic";
            this.ucSelectLogistic.NoeHesabPeriod = NoeHesab.Logistic;
            this.ucSelectLogistic.NoeHesabTafsiliList = ((List<ALSARIA.Enums.NoeHesab>)(resources.GetObject("ucSelectLogistic.NoeHesabTafsiliList")));
            this.ucSelectLogistic.Pro_ID_VahedMali = 0;
            this.ucSelectLogistic.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucSelectLogistic.ShowRemind = false;
            this.ucSelectLogistic.Size = new System.Drawing.Size(862, 26);
            this.ucSelectLogistic.TabIndex = 18;
            this.ucSelectLogistic.ToDate = 0;
            this.ucSelectLogistic.txtText = "";
            this.ucSelectLogistic.txtWaterMarkText = "نام شخص را جستجو کنید";
            // 
            // tblPeygiri
            // 
            this.tblPeygiri.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tblPeygiri.ColumnCount = 2;
            this.tblPeygiri.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 55.31401F));
            this.tblPeygiri.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 44.68599F));
            this.tblPeygiri.Controls.Add(this.lblAutomaticPeigiri, 0, 0);
            this.tblPeygiri.Controls.Add(this.txtPeigiriSanadId, 1, 0);
            this.tblPeygiri.Enabled = false;
            this.tblPeygiri.Location = new System.Drawing.Point(3, 259);
            this.tblPeygiri.Name = "tblPeygiri";
            this.tblPeygiri.RowCount = 1;
            this.tblPeygiri.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tblPeygiri.Size = new System.Drawing.Size(414, 26);
            this.tblPeygiri.TabIndex = 31;
            this.tblPeygiri.Visible = false;
            // 
            // lblAutomaticPeigiri
            // 
            this.lblAutomaticPeigiri.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAutomaticPeigiri.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.lblAutomaticPeigiri.Location = new System.Drawing.Point(188, 0);
            this.lblAutomaticPeigiri.Name = "lblAutomaticPeigiri";
            this.lblAutomaticPeigiri.Size = new System.Drawing.Size(223, 26);
            this.lblAutomaticPeigiri.TabIndex = 0;
            this.lblAutomaticPeigiri.Tag = "header";
            this.lblAutomaticPeigiri.Text = "شماره سند خودکار پیگری";
            this.lblAutomaticPeigiri.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtPeigiriSanadId
            // 
            this.txtPeigiriSanadId.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPeigiriSanadId.DisabledReplacePersianChar = false;
            this.txtPeigiriSanadId.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.txtPeigiriSanadId.HelpIndex = null;
            this.txtPeigiriSanadId.Location = new System.Drawing.Point(1, 1);
            this.txtPeigiriSanadId.Margin = new System.Windows.Forms.Padding(1);
            this.txtPeigiriSanadId.Multiline = true;
            this.txtPeigiriSanadId.Name = "txtPeigiriSanadId";
            this.txtPeigiriSanadId.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtPeigiriSanadId.Size = new System.Drawing.Size(183, 24);
            this.txtPeigiriSanadId.TabIndex = 0;
            this.txtPeigiriSanadId.Tag = "requered";
            this.txtPeigiriSanadId.WaterMark = "";
            // 
            // ucTrackingCode
            // 
            this.ucTrackingCode.Changed = false;
            this.ucTrackingCode.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucTrackingCode.Location = new System.Drawing.Point(503, 163);
            this.ucTrackingCode.lstColumnsSize = new int[] {
        200};
            this.ucTrackingCode.Mat_ID = 0L;
            this.ucTrackingCode.Name = "ucTrackingCode";
            this.ucTrackingCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucTrackingCode.Size = new System.Drawing.Size(364, 26);
            this.ucTrackingCode.TabIndex = 38;
            this.ucTrackingCode.txtText = "کد رهگیری: ";
            // 
            // tabDarayi
            // 
            this.tabDarayi.BackColor = System.Drawing.SystemColors.Control;
            this.tabDarayi.Controls.Add(this.ucMElatSaderkonande);
            this.tabDarayi.Location = new System.Drawing.Point(4, 25);
            this.tabDarayi.Name = "tabDarayi";
            this.tabDarayi.Padding = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.tabDarayi.Size = new System.Drawing.Size(876, 628);
            this.tabDarayi.TabIndex = 3;
            this.tabDarayi.Text = "دارایی";
            // 
            // ucMElatSaderkonande
            // 
            this.ucMElatSaderkonande.Changed = false;
            this.ucMElatSaderkonande.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucMElatSaderkonande.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucMElatSaderkonande.ForEdit = false;
            this.ucMElatSaderkonande.Location = new System.Drawing.Point(3, 3);
            this.ucMElatSaderkonande.Name = "ucMElatSaderkonande";
            this.ucMElatSaderkonande.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucMElatSaderkonande.Size = new System.Drawing.Size(870, 622);
            this.ucMElatSaderkonande.TabIndex = 2;
            // 
            // frmBargashtAzKharidAdd
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(884, 702);
            this.Controls.Add(this.sTabPage2);
            this.Controls.Add(this.pnlKeys);
            this.MaximizeBox = true;
            this.MinimizeBox = true;
            this.Name = "frmBargashtAzKharidAdd";
            this.Text = "برگشت از خرید و تامین کالا";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmBargashtAzKharidAdd_FormClosing);
            this.Load += new System.EventHandler(this.frmBargashtAzKharidAdd_Load);
            this.Shown += new System.EventHandler(this.frmBargashtAzKharidAdd_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmBargashtAzKharidAdd_KeyDown);
            this.pnlHaed.ResumeLayout(false);
            this.tblLayout.ResumeLayout(false);
            this.gbPardakht.ResumeLayout(false);
            this.tblGroupBoxP.ResumeLayout(false);
            this.tblGroupBoxP.PerformLayout();
            this.tblLayout2.ResumeLayout(false);
            this.tblLayout2.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.TableLayoutLoiving.ResumeLayout(false);
            this.TableLayoutLoiving.PerformLayout();
            this.tableLayoutPanel.ResumeLayout(false);
            this.pnlKeys.ResumeLayout(false);
            this.pnlKeys.PerformLayout();
            this.menuOtherType.ResumeLayout(false);
            this.sTabPage2.ResumeLayout(false);
            this.tabAddEdit.ResumeLayout(false);
            this.tabOther.ResumeLayout(false);
            this.tlbOther.ResumeLayout(false);
            this.tblPeygiri.ResumeLayout(false);
            this.tblPeygiri.PerformLayout();
            this.tabDarayi.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
