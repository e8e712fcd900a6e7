namespace ALSARIA.Base.SettingManagement.uc
{
    /// <summary>
    /// استفاده برای فاکتور سازمان فروش
    /// </summary>
    public partial class ucFactorForoosh : Controls.ucBase
    {
        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucFactorForoosh));
            this.pnlTop = new System.Windows.Forms.Panel();
            this.lblTitle = new System.Windows.Forms.Label();
            this.sPanelTop1 = new ALSARIA.Controls.sPanelTop();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.sChChangeFacUserSahmDarsad = new ALSARIA.Controls.sCheckBox();
            this.ucOrgFacUserSahmDarsad = new ALSARIA.UserControls.ucOrganizationProperty();
            this.lblFacUserSahmDarsad = new System.Windows.Forms.Label();
            this.sChUseFac8Number = new ALSARIA.Controls.sCheckBox();
            this.sChUseFac16Number = new ALSARIA.Controls.sCheckBox();
            this.sChFacAutoUnitPrice = new ALSARIA.Controls.sCheckBox();
            this.sChUseFacVazSood = new ALSARIA.Controls.sCheckBox();
            this.sChFacMoshaKhasKamatr12 = new ALSARIA.Controls.sCheckBox();
            this.cmb_Foroosh10TransTakhfifSood = new ALSARIA.Controls.sComboBox();
            this.tclVazPardakhtBarayeAfradFac = new System.Windows.Forms.TableLayoutPanel();
            this.sChShowVazPardakhtJameKhales = new ALSARIA.Controls.sCheckBox();
            this.sChShowVazPardakhtSharheKala = new ALSARIA.Controls.sCheckBox();
            this.sChShowVazPardakhtBarcodeKala = new ALSARIA.Controls.sCheckBox();
            this.sChShowVazPardakhtTedadVahedFaktor = new ALSARIA.Controls.sCheckBox();
            this.sChShowVazPardakhtShomareFree = new ALSARIA.Controls.sCheckBox();
            this.sChShowVazPardakhtNameAndazeKala = new ALSARIA.Controls.sCheckBox();
            this.ucAntJamTakhfifat = new ALSARIA.UserControls.ucTafsiliProperty();
            this.ucAntMaliaat = new ALSARIA.UserControls.ucTafsiliProperty();
            this.ucAntAvarez = new ALSARIA.UserControls.ucTafsiliProperty();
            this.ucAntAammetonTol = new ALSARIA.UserControls.ucTafsiliProperty();
            this.ucAntHazinehNaghelEntezar = new ALSARIA.UserControls.ucTafsiliProperty();
            this.lblFacVazPardakhtBarayeAfradVaBazaarYab = new System.Windows.Forms.Label();
            this.sChShowEditFacParvandeDate = new ALSARIA.Controls.sCheckBox();
            this.sChShowEditFacStatus = new ALSARIA.Controls.sCheckBox();
            this.tcloption = new ALSARIA.Controls.sTabPage();
            this.tbpFactorForoosh = new System.Windows.Forms.TabPage();
            this.tclVazSharayetTimeLimitSetup = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel12 = new System.Windows.Forms.TableLayoutPanel();
            this.sChUseNewWeighting = new ALSARIA.Controls.sCheckBox();
            this.tableLayoutPanel13 = new System.Windows.Forms.TableLayoutPanel();
            this.sChUseF_inPeygiri = new ALSARIA.Controls.sCheckBox();
            this.tableLayoutPanel8 = new System.Windows.Forms.TableLayoutPanel();
            this.cmb_F_inPeygiri_TimeLevel = new ALSARIA.Controls.sComboBox();
            this.tableLayoutPanel9 = new System.Windows.Forms.TableLayoutPanel();
            this.my_ucDate_F_inPeygiri_AzTarikh = new ALSARIA.UserControls.ucDate();
            this.lbl_TimeLevelOnwan_F_inPeygiri = new System.Windows.Forms.Label();
            this.txt_TimeLevelAdad_F_inPeygiri = new ALSARIA.Controls.sTextBox();
            this.lbl_TimeLevelText_F_inPeygiri = new System.Windows.Forms.Label();
            this.ucAnt_F_inPeygiri = new ALSARIA.UserControls.ucTafsiliProperty();
            this.tclSanadApproval = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel15 = new System.Windows.Forms.TableLayoutPanel();
            this.sChUseAsv1 = new ALSARIA.Controls.sCheckBox();
            this.sChCheckSandoogh = new ALSARIA.Controls.sCheckBox();
            this.sChCheckBergashtOnline = new ALSARIA.Controls.sCheckBox();
            this.sChCheckUseAsv1 = new ALSARIA.Controls.sCheckBox();
            this.sChCheckTaraziMogayerat = new ALSARIA.Controls.sCheckBox();
            this.sChCheckShortNeveshteZemniSanad = new ALSARIA.Controls.sCheckBox();
            this.sChCheckMablaghAsnadBadhkari = new ALSARIA.Controls.sCheckBox();
            this.sChCheckMablaghArzesheAfzode = new ALSARIA.Controls.sCheckBox();
            this.sChCheckForceUseNaghd = new ALSARIA.Controls.sCheckBox();
            this.sChCheckSanadDate = new ALSARIA.Controls.sCheckBox();
            this.sChV11CalcColumn = new ALSARIA.Controls.sCheckBox();
            this.sChCheckSanadNumber = new ALSARIA.Controls.sCheckBox();
            this.sChMalMojoodiBishAzMojdoodi = new ALSARIA.Controls.sCheckBox();
            this.sChMojoodiHesab = new ALSARIA.Controls.sCheckBox();
            this.sChCheckSanadDescription = new ALSARIA.Controls.sCheckBox();
            this.sChequebook = new System.Windows.Forms.TabPage();
            this.gr1 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel17 = new System.Windows.Forms.TableLayoutPanel();
            this.lblShowDateChequeCursor = new System.Windows.Forms.Label();
            this.lblShowGenLedger = new System.Windows.Forms.Label();
            this.sChUseChequeCursor = new ALSARIA.Controls.sCheckBox();
            this.txtChequeCursor = new ALSARIA.Controls.sTextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.labelSerialNumberCheck = new System.Windows.Forms.Label();
            this.lblSaticChequeCursor = new System.Windows.Forms.Label();
            this.sChIgnoreChequeCursor = new ALSARIA.Controls.sCheckBox();
            this.txtSerialNumberCheck = new ALSARIA.Controls.sTextBox();
            this.cmbSarBargUn1 = new ALSARIA.Controls.sComboBox();
            this.cmbSarBargUn2 = new ALSARIA.Controls.sComboBox();
            this.cmbSarBargUn3 = new ALSARIA.Controls.sComboBox();
            this.cmbSarBargTr3 = new ALSARIA.Controls.sComboBox();
            this.label39 = new System.Windows.Forms.Label();
            this.tableLayoutPanel18 = new System.Windows.Forms.TableLayoutPanel();
            this.txtChequeNumber = new ALSARIA.Controls.sTextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.cmbSarBargTr1 = new ALSARIA.Controls.sComboBox();
            this.cmbSarBargTr2 = new ALSARIA.Controls.sComboBox();
            this.tclSabt = new System.Windows.Forms.TabPage();
            this.tclSabtInner = new ALSARIA.Controls.sTabPage();
            this.tbpSabtGeneral = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel16 = new System.Windows.Forms.TableLayoutPanel();
            this.sChAutoShowTheDate = new ALSARIA.Controls.sCheckBox();
            this.sChCheckLastChequeNum = new ALSARIA.Controls.sCheckBox();
            this.sChAllowRegWithoutBankInformation = new ALSARIA.Controls.sCheckBox();
            this.sChRequireBankInformation = new ALSARIA.Controls.sCheckBox();
            this.tbpSms = new System.Windows.Forms.TabPage();
            this.tableLayoutPanelSms = new System.Windows.Forms.TableLayoutPanel();
            this.sChSmsSendFactor = new ALSARIA.Controls.sCheckBox();
            this.sChSmsSendCheque = new ALSARIA.Controls.sCheckBox();
            this.sChSmsSendSanad = new ALSARIA.Controls.sCheckBox();
            this.sChSmsSendNumber = new ALSARIA.Controls.sCheckBox();
            this.txtSmsNumber = new ALSARIA.Controls.sTextBox();
            this.cmbSmsLine = new ALSARIA.Controls.sComboBox();
            this.cmbSmsTemplate = new ALSARIA.Controls.sComboBox();
            this.tbpOther = new System.Windows.Forms.TabPage();
            this.tableLayoutPanelOther = new System.Windows.Forms.TableLayoutPanel();
            this.sChCheckUseDate = new ALSARIA.Controls.sCheckBox();
            this.tableLayoutPanelDescription = new System.Windows.Forms.TableLayoutPanel();
            this.label48 = new System.Windows.Forms.Label();
            this.btnChequeBrowserPath = new ALSARIA.Controls.sButton();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.tableLayoutPanel_1VY = new System.Windows.Forms.TableLayoutPanel();
            this.cmbChequeSerialText = new ALSARIA.Controls.sComboBox();
            this.tableLayoutPanel19 = new System.Windows.Forms.TableLayoutPanel();
            this.myUcDateChequeCursorInFormForosh = new ALSARIA.UserControls.ucDate();
            this.lblStartDateSaleFoosh = new System.Windows.Forms.Label();
            this.txtCodePostyHafteRaghamiCursorInFormForosh = new ALSARIA.Controls.sTextBox();
            this.lbCodePostyHafteRaghamiCursorInFormForosh = new System.Windows.Forms.Label();
            this.sChSmsSendCheque2 = new ALSARIA.Controls.sCheckBox();
            this.sChSmsSendFactor2 = new ALSARIA.Controls.sCheckBox();
            this.pnlTop.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tclVazPardakhtBarayeAfradFac.SuspendLayout();
            this.tcloption.SuspendLayout();
            this.tbpFactorForoosh.SuspendLayout();
            this.tclVazSharayetTimeLimitSetup.SuspendLayout();
            this.tableLayoutPanel12.SuspendLayout();
            this.tableLayoutPanel13.SuspendLayout();
            this.tableLayoutPanel8.SuspendLayout();
            this.tableLayoutPanel9.SuspendLayout();
            this.tclSanadApproval.SuspendLayout();
            this.tableLayoutPanel15.SuspendLayout();
            this.sChequebook.SuspendLayout();
            this.gr1.SuspendLayout();
            this.tableLayoutPanel17.SuspendLayout();
            this.tableLayoutPanel18.SuspendLayout();
            this.tclSabt.SuspendLayout();
            this.tclSabtInner.SuspendLayout();
            this.tbpSabtGeneral.SuspendLayout();
            this.tableLayoutPanel16.SuspendLayout();
            this.tbpSms.SuspendLayout();
            this.tableLayoutPanelSms.SuspendLayout();
            this.tbpOther.SuspendLayout();
            this.tableLayoutPanelOther.SuspendLayout();
            this.tableLayoutPanelDescription.SuspendLayout();
            this.tableLayoutPanel_1VY.SuspendLayout();
            this.tableLayoutPanel19.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            this.pnlTop.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlTop.BackgroundImage")));
            this.pnlTop.Controls.Add(this.lblTitle);
            this.pnlTop.Controls.Add(this.sPanelTop1);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(712, 40);
            this.pnlTop.TabIndex = 3;
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTitle.Font = new System.Drawing.Font("IRANSystemWeb", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lblTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(712, 40);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "شماره چندین فاکتور، سند حسابداری و پی گیری مربوط به یک تغییر در شرایط باید واحد ب" +
    "اشد اعم از تسویه حساب دوطرفه بابت یک فاکتور بده و فاکتور خرج مرتبط";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // sPanelTop1
            // 
            this.sPanelTop1.Location = new System.Drawing.Point(87, 40);
            this.sPanelTop1.Name = "sPanelTop1";
            this.sPanelTop1.Size = new System.Drawing.Size(200, 29);
            this.sPanelTop1.TabIndex = 35;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.sChChangeFacUserSahmDarsad, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.ucOrgFacUserSahmDarsad, 0, 11);
            this.tableLayoutPanel1.Controls.Add(this.lblFacUserSahmDarsad, 0, 10);
            this.tableLayoutPanel1.Controls.Add(this.sChUseFac8Number, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.sChUseFac16Number, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.sChFacAutoUnitPrice, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.sChUseFacVazSood, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.sChFacMoshaKhasKamatr12, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.cmb_Foroosh10TransTakhfifSood, 1, 10);
            this.tableLayoutPanel1.Controls.Add(this.tclVazPardakhtBarayeAfradFac, 1, 12);
            this.tableLayoutPanel1.Controls.Add(this.sChShowVazPardakhtTedadVahedFaktor, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.sChShowVazPardakhtShomareFree, 1, 8);
            this.tableLayoutPanel1.Controls.Add(this.sChShowVazPardakhtNameAndazeKala, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.ucAntJamTakhfifat, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.ucAntMaliaat, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.ucAntAvarez, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.ucAntAammetonTol, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.ucAntHazinehNaghelEntezar, 0, 9);
            this.tableLayoutPanel1.Controls.Add(this.lblFacVazPardakhtBarayeAfradVaBazaarYab, 0, 12);
            this.tableLayoutPanel1.Controls.Add(this.sChShowEditFacParvandeDate, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.sChShowEditFacStatus, 1, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 15;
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
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(698, 458);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // sChChangeFacUserSahmDarsad
            // 
            this.sChChangeFacUserSahmDarsad.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sChChangeFacUserSahmDarsad.Location = new System.Drawing.Point(3, 67);
            this.sChChangeFacUserSahmDarsad.Name = "sChChangeFacUserSahmDarsad";
            this.sChChangeFacUserSahmDarsad.Size = new System.Drawing.Size(292, 26);
            this.sChChangeFacUserSahmDarsad.TabIndex = 45;
            this.sChChangeFacUserSahmDarsad.Tag = "Sys";
            this.sChChangeFacUserSahmDarsad.Text = "امکان تغییر درصدهای طرف حساب فاکتور( ادمین)";
            this.sChChangeFacUserSahmDarsad.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.sChChangeFacUserSahmDarsad.UseVisualStyleBackColor = true;
            // 
            // ucOrgFacUserSahmDarsad
            // 
            this.ucOrgFacUserSahmDarsad.AddBlankRow = false;
            this.ucOrgFacUserSahmDarsad.Changed = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucOrgFacUserSahmDarsad, 2);
            this.ucOrgFacUserSahmDarsad.Dock = System.Windows.Forms.DockStyle.Left;
            this.ucOrgFacUserSahmDarsad.Font = new System.Drawing.Font("IRANSystemWeb", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucOrgFacUserSahmDarsad.LableText = "طرف حساب پیش فرض";
            this.ucOrgFacUserSahmDarsad.Location = new System.Drawing.Point(302, 355);
            this.ucOrgFacUserSahmDarsad.lstColumnsSize = new int[] {
        200};
            this.ucOrgFacUserSahmDarsad.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucOrgFacUserSahmDarsad.Name = "ucOrgFacUserSahmDarsad";
            this.ucOrgFacUserSahmDarsad.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucOrgFacUserSahmDarsad.SelectedOrganization = null;
            this.ucOrgFacUserSahmDarsad.SelectedValue = null;
            this.ucOrgFacUserSahmDarsad.Size = new System.Drawing.Size(392, 26);
            this.ucOrgFacUserSahmDarsad.TabIndex = 44;
            this.ucOrgFacUserSahmDarsad.SelectedIndexChanged += new ALSARIA.UserControls.ucOrganizationProperty.delSelectedIndexChanged(this.ucOrgFacUserSahmDarsad_SelectedIndexChanged);
            // 
            // lblFacUserSahmDarsad
            // 
            this.lblFacUserSahmDarsad.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblFacUserSahmDarsad.Font = new System.Drawing.Font("IRANSystemWeb", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblFacUserSahmDarsad.Location = new System.Drawing.Point(501, 320);
            this.lblFacUserSahmDarsad.Name = "lblFacUserSahmDarsad";
            this.lblFacUserSahmDarsad.Size = new System.Drawing.Size(194, 32);
            this.lblFacUserSahmDarsad.TabIndex = 35;
            this.lblFacUserSahmDarsad.Tag = "Sys";
            this.lblFacUserSahmDarsad.Text = "فاکتور فروش پیشرفته 10و11و12 ریالی";
            this.lblFacUserSahmDarsad.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // sChUseFac8Number
            // 
            this.sChUseFac8Number.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sChUseFac8Number.Location = new System.Drawing.Point(501, 3);
            this.sChUseFac8Number.Name = "sChUseFac8Number";
            this.sChUseFac8Number.Size = new System.Drawing.Size(194, 26);
            this.sChUseFac8Number.TabIndex = 1;
            this.sChUseFac8Number.Tag = "Sys";
            this.sChUseFac8Number.Text = "فاکتور های 8 رقمی";
            this.sChUseFac8Number.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.sChUseFac8Number.UseVisualStyleBackColor = true;
            // 
            // sChUseFac16Number
            // 
            this.sChUseFac16Number.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sChUseFac16Number.Location = new System.Drawing.Point(301, 3);
            this.sChUseFac16Number.Name = "sChUseFac16Number";
            this.sChUseFac16Number.Size = new System.Drawing.Size(194, 26);
            this.sChUseFac16Number.TabIndex = 2;
            this.sChUseFac16Number.Tag = "Sys";
            this.sChUseFac16Number.Text = "فاکتور های 16 رقمی";
            this.sChUseFac16Number.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.sChUseFac16Number.UseVisualStyleBackColor = true;
            // 
            // sChFacAutoUnitPrice
            // 
            this.sChFacAutoUnitPrice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sChFacAutoUnitPrice.Location = new System.Drawing.Point(3, 3);
            this.sChFacAutoUnitPrice.Name = "sChFacAutoUnitPrice";
            this.sChFacAutoUnitPrice.Size = new System.Drawing.Size(292, 26);
            this.sChFacAutoUnitPrice.TabIndex = 3;
            this.sChFacAutoUnitPrice.Tag = "Sys";
            this.sChFacAutoUnitPrice.Text = "قیمت واحد کالا در فاکتورهای فروش به طور خودکار مشخص شود";
            this.sChFacAutoUnitPrice.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.sChFacAutoUnitPrice.UseVisualStyleBackColor = true;
            // 
            // sChUseFacVazSood
            // 
            this.sChUseFacVazSood.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sChUseFacVazSood.Location = new System.Drawing.Point(501, 35);
            this.sChUseFacVazSood.Name = "sChUseFacVazSood";
            this.sChUseFacVazSood.Size = new System.Drawing.Size(194, 26);
            this.sChUseFacVazSood.TabIndex = 4;
            this.sChUseFacVazSood.Tag = "Sys";
            this.sChUseFacVazSood.Text = "استفاده از موضوع مالی سود و زیان";
            this.sChUseFacVazSood.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.sChUseFacVazSood.UseVisualStyleBackColor = true;
            this.sChUseFacVazSood.CheckedChanged += new System.EventHandler(this.sChUseFacVazSood_CheckedChanged);
            // 
            // sChFacMoshaKhasKamatr12
            // 
            this.sChFacMoshaKhasKamatr12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sChFacMoshaKhasKamatr12.Location = new System.Drawing.Point(301, 35);
            this.sChFacMoshaKhasKamatr12.Name = "sChFacMoshaKhasKamatr12";
            this.sChFacMoshaKhasKamatr12.Size = new System.Drawing.Size(194, 26);
            this.sChFacMoshaKhasKamatr12.TabIndex = 5;
            this.sChFacMoshaKhasKamatr12.Tag = "Sys";
            this.sChFacMoshaKhasKamatr12.Text = "انجام تغییرات مشخصات فاکتور کمتر از x12 ریال";
            this.sChFacMoshaKhasKamatr12.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.sChFacMoshaKhasKamatr12.UseVisualStyleBackColor = true;
            this.sChFacMoshaKhasKamatr12.CheckedChanged += new System.EventHandler(this.sChFacMoshaKhasKamatr12_CheckedChanged);
            // 
            // cmb_Foroosh10TransTakhfifSood
            // 
            this.cmb_Foroosh10TransTakhfifSood.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_Foroosh10TransTakhfifSood.DisplayMember = "Value";
            this.cmb_Foroosh10TransTakhfifSood.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_Foroosh10TransTakhfifSood.Font = new System.Drawing.Font("IRANSystemWeb", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cmb_Foroosh10TransTakhfifSood.FormattingEnabled = true;
            this.cmb_Foroosh10TransTakhfifSood.Items.AddRange(new object[] {
            "replace1",
            "Delete",
            "Create_VazSanad_339_1",
            "ToggleVazSanad_339_1",
            "DoNothing"});
            this.cmb_Foroosh10TransTakhfifSood.Location = new System.Drawing.Point(301, 323);
            this.cmb_Foroosh10TransTakhfifSood.Name = "cmb_Foroosh10TransTakhfifSood";
            this.cmb_Foroosh10TransTakhfifSood.Size = new System.Drawing.Size(194, 26);
            this.cmb_Foroosh10TransTakhfifSood.TabIndex = 11;
            this.cmb_Foroosh10TransTakhfifSood.Tag = "Foroosh10TransTakhfifSood";
            this.cmb_Foroosh10TransTakhfifSood.SelectedIndexChanged += new System.EventHandler(this.cmb_Foroosh10TransTakhfifSood_SelectedIndexChanged);
            // 
            // tclVazPardakhtBarayeAfradFac
            // 
            this.tclVazPardakhtBarayeAfradFac.ColumnCount = 4;
            this.tableLayoutPanel1.SetColumnSpan(this.tclVazPardakhtBarayeAfradFac, 2);
            this.tclVazPardakhtBarayeAfradFac.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tclVazPardakhtBarayeAfradFac.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tclVazPardakhtBarayeAfradFac.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tclVazPardakhtBarayeAfradFac.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tclVazPardakhtBarayeAfradFac.Controls.Add(this.sChShowVazPardakhtJameKhales, 2, 0);
            this.tclVazPardakhtBarayeAfradFac.Controls.Add(this.sChShowVazPardakhtSharheKala, 1, 0);
            this.tclVazPardakhtBarayeAfradFac.Controls.Add(this.sChShowVazPardakhtBarcodeKala, 0, 0);
            this.tclVazPardakhtBarayeAfradFac.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tclVazPardakhtBarayeAfradFac.Location = new System.Drawing.Point(3, 387);
            this.tclVazPardakhtBarayeAfradFac.Name = "tclVazPardakhtBarayeAfradFac";
            this.tclVazPardakhtBarayeAfradFac.RowCount = 1;
            this.tclVazPardakhtBarayeAfradFac.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tclVazPardakhtBarayeAfradFac.Size = new System.Drawing.Size(492, 26);
            this.tclVazPardakhtBarayeAfradFac.TabIndex = 13;
            // 
            // sChShowVazPardakhtJameKhales
            // 
            this.sChShowVazPardakhtJameKhales.AutoSize = true;
            this.sChShowVazPardakhtJameKhales.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sChShowVazPardakhtJameKhales.Location = new System.Drawing.Point(215, 3);
            this.sChShowVazPardakhtJameKhales.Name = "sChShowVazPardakhtJameKhales";
            this.sChShowVazPardakhtJameKhales.Size = new System.Drawing.Size(74, 20);
            this.sChShowVazPardakhtJameKhales.TabIndex = 0;
            this.sChShowVazPardakhtJameKhales.Tag = "Sys";
            this.sChShowVazPardakhtJameKhales.Text = "جمع خالص";
            this.sChShowVazPardakhtJameKhales.UseVisualStyleBackColor = true;
            this.sChShowVazPardakhtJameKhales.CheckedChanged += new System.EventHandler(this.sChShowVazPardakhtJameKhales_CheckedChanged);
            // 
            // sChShowVazPardakhtSharheKala
            // 
            this.sChShowVazPardakhtSharheKala.AutoSize = true;
            this.sChShowVazPardakhtSharheKala.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sChShowVazPardakhtSharheKala.Location = new System.Drawing.Point(295, 3);
            this.sChShowVazPardakhtSharheKala.Name = "sChShowVazPardakhtSharheKala";
            this.sChShowVazPardakhtSharheKala.Size = new System.Drawing.Size(74, 20);
            this.sChShowVazPardakhtSharheKala.TabIndex = 2;
            this.sChShowVazPardakhtSharheKala.Tag = "Sys";
            this.sChShowVazPardakhtSharheKala.Text = "شرح کالا و خدمات";
            this.sChShowVazPardakhtSharheKala.UseVisualStyleBackColor = true;
            this.sChShowVazPardakhtSharheKala.CheckedChanged += new System.EventHandler(this.sChShowVazPardakhtSharheKala_CheckedChanged);
            // 
            // sChShowVazPardakhtBarcodeKala
            // 
            this.sChShowVazPardakhtBarcodeKala.AutoSize = true;
            this.sChShowVazPardakhtBarcodeKala.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sChShowVazPardakhtBarcodeKala.Location = new System.Drawing.Point(375, 3);
            this.sChShowVazPardakhtBarcodeKala.Name = "sChShowVazPardakhtBarcodeKala";
            this.sChShowVazPardakhtBarcodeKala.Size = new System.Drawing.Size(114, 20);
            this.sChShowVazPardakhtBarcodeKala.TabIndex = 1;
            this.sChShowVazPardakhtBarcodeKala.Tag = "Sys";
            this.sChShowVazPardakhtBarcodeKala.Text = "بارکد کالا و خدمات";
            this.sChShowVazPardakhtBarcodeKala.UseVisualStyleBackColor = true;
            this.sChShowVazPardakhtBarcodeKala.CheckedChanged += new System.EventHandler(this.sChShowVazPardakhtBarcodeKala_CheckedChanged);
            // 
            // sChShowVazPardakhtTedadVahedFaktor
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.sChShowVazPardakhtTedadVahedFaktor, 2);
            this.sChShowVazPardakhtTedadVahedFaktor.Location = new System.Drawing.Point(209, 195);
            this.sChShowVazPardakhtTedadVahedFaktor.Name = "sChShowVazPardakhtTedadVahedFaktor";
            this.sChShowVazPardakhtTedadVahedFaktor.Size = new System.Drawing.Size(286, 24);
            this.sChShowVazPardakhtTedadVahedFaktor.TabIndex = 36;
            this.sChShowVazPardakhtTedadVahedFaktor.Tag = "Sys";
            this.sChShowVazPardakhtTedadVahedFaktor.Text = "استفاده از ستون تعداد وحد فاکتور مقداری برای وزن";
            this.sChShowVazPardakhtTedadVahedFaktor.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.sChShowVazPardakhtTedadVahedFaktor.UseVisualStyleBackColor = true;
            this.sChShowVazPardakhtTedadVahedFaktor.CheckedChanged += new System.EventHandler(this.sChShowVazPardakhtTedadVahedFaktor_CheckedChanged);
            // 
            // sChShowVazPardakhtShomareFree
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.sChShowVazPardakhtShomareFree, 2);
            this.sChShowVazPardakhtShomareFree.Location = new System.Drawing.Point(209, 259);
            this.sChShowVazPardakhtShomareFree.Name = "sChShowVazPardakhtShomareFree";
            this.sChShowVazPardakhtShomareFree.Size = new System.Drawing.Size(286, 26);
            this.sChShowVazPardakhtShomareFree.TabIndex = 37;
            this.sChShowVazPardakhtShomareFree.Tag = "Sys";
            this.sChShowVazPardakhtShomareFree.Text = "استفاده از فاکتور بازاریاب در فاکتورهای بدون وزن";
            this.sChShowVazPardakhtShomareFree.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.sChShowVazPardakhtShomareFree.UseVisualStyleBackColor = true;
            this.sChShowVazPardakhtShomareFree.CheckedChanged += new System.EventHandler(this.sChShowVazPardakhtShomareFree_CheckedChanged);
            // 
            // sChShowVazPardakhtNameAndazeKala
            // 
            this.sChShowVazPardakhtNameAndazeKala.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sChShowVazPardakhtNameAndazeKala.Location = new System.Drawing.Point(3, 35);
            this.sChShowVazPardakhtNameAndazeKala.Name = "sChShowVazPardakhtNameAndazeKala";
            this.sChShowVazPardakhtNameAndazeKala.Size = new System.Drawing.Size(292, 26);
            this.sChShowVazPardakhtNameAndazeKala.TabIndex = 38;
            this.sChShowVazPardakhtNameAndazeKala.Tag = "Sys";
            this.sChShowVazPardakhtNameAndazeKala.Text = "استفاده از قسمت شرایط درصدهای فروشگاه های بنگاهی";
            this.sChShowVazPardakhtNameAndazeKala.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.sChShowVazPardakhtNameAndazeKala.UseVisualStyleBackColor = true;
            this.sChShowVazPardakhtNameAndazeKala.CheckedChanged += new System.EventHandler(this.sChShowVazPardakhtNameAndazeKala_CheckedChanged);
            // 
            // ucAntJamTakhfifat
            // 
            this.ucAntJamTakhfifat.AI_ID_Moin = 0;
            this.ucAntJamTakhfifat.btnText = "...";
            this.ucAntJamTakhfifat.Changed = false;
            this.ucAntJamTakhfifat.ChangedTafsili = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucAntJamTakhfifat, 3);
            this.ucAntJamTakhfifat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucAntJamTakhfifat.FC_ID = 0;
            this.ucAntJamTakhfifat.Font = new System.Drawing.Font("IRANSystemWeb", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucAntJamTakhfifat.LabelText = "مشخصات حساب جمع مبالغ تخفیفات در فاکتور فروش";
            this.ucAntJamTakhfifat.lblText = "";
            this.ucAntJamTakhfifat.Location = new System.Drawing.Point(4, 99);
            this.ucAntJamTakhfifat.lstColumnsSize = new int[] {
        200,
        100,
        50};
            this.ucAntJamTakhfifat.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucAntJamTakhfifat.MyBankAccount = null;
            this.ucAntJamTakhfifat.MyCompany = null;
            this.ucAntJamTakhfifat.MyCost = null;
            this.ucAntJamTakhfifat.MyPeople = null;
            this.ucAntJamTakhfifat.MySandoogh = null;
            this.ucAntJamTakhfifat.MyService = null;
            this.ucAntJamTakhfifat.MyTafsili = null;
            this.ucAntJamTakhfifat.Name = "ucAntJamTakhfifat";
            this.ucAntJamTakhfifat.NoeHesabPeriod = ALSARIA.Enums.NoeHesab.n50;
            this.ucAntJamTakhfifat.NoeHesabTafsiliList = ((System.Collections.Generic.List<ALSARIA.Enums.NoeHesab>)(resources.GetObject("ucAntJamTakhfifat.NoeHesabTafsiliList")));
            this.ucAntJamTakhfifat.Pro_ID_VahedMali = 0;
            this.ucAntJamTakhfifat.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucAntJamTakhfifat.ShowRemind = false;
            this.ucAntJamTakhfifat.Size = new System.Drawing.Size(690, 26);
            this.ucAntJamTakhfifat.TabIndex = 39;
            this.ucAntJamTakhfifat.ToDate = 0;
            this.ucAntJamTakhfifat.txtText = "";
            this.ucAntJamTakhfifat.txtWaterMarkText = "تفصیلی های واقعی موردنظر را به ازای واحدهای مالی موجود جستجو کنید";
            this.ucAntJamTakhfifat.TafsiliChanged += new ALSARIA.UserControls.ucTafsiliProperty.delTafsiliChanged(this.ucAntJamTakhfifat_TafsiliChanged);
            // 
            // ucAntMaliaat
            // 
            this.ucAntMaliaat.AI_ID_Moin = 0;
            this.ucAntMaliaat.btnText = "...";
            this.ucAntMaliaat.Changed = false;
            this.ucAntMaliaat.ChangedTafsili = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucAntMaliaat, 3);
            this.ucAntMaliaat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucAntMaliaat.FC_ID = 0;
            this.ucAntMaliaat.Font = new System.Drawing.Font("IRANSystemWeb", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucAntMaliaat.LabelText = "مشخصات حساب جمع مبالغ مالیات و عوارض در فاکتور فروش";
            this.ucAntMaliaat.lblText = "";
            this.ucAntMaliaat.Location = new System.Drawing.Point(4, 131);
            this.ucAntMaliaat.lstColumnsSize = new int[] {
        200,
        100,
        50};
            this.ucAntMaliaat.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucAntMaliaat.MyBankAccount = null;
            this.ucAntMaliaat.MyCompany = null;
            this.ucAntMaliaat.MyCost = null;
            this.ucAntMaliaat.MyPeople = null;
            this.ucAntMaliaat.MySandoogh = null;
            this.ucAntMaliaat.MyService = null;
            this.ucAntMaliaat.MyTafsili = null;
            this.ucAntMaliaat.Name = "ucAntMaliaat";
            this.ucAntMaliaat.NoeHesabPeriod = ALSARIA.Enums.NoeHesab.n51;
            this.ucAntMaliaat.NoeHesabTafsiliList = ((System.Collections.Generic.List<ALSARIA.Enums.NoeHesab>)(resources.GetObject("ucAntMaliaat.NoeHesabTafsiliList")));
            this.ucAntMaliaat.Pro_ID_VahedMali = 0;
            this.ucAntMaliaat.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucAntMaliaat.ShowRemind = false;
            this.ucAntMaliaat.Size = new System.Drawing.Size(690, 26);
            this.ucAntMaliaat.TabIndex = 40;
            this.ucAntMaliaat.ToDate = 0;
            this.ucAntMaliaat.txtText = "";
            this.ucAntMaliaat.txtWaterMarkText = "تفصیلی های واقعی موردنظر را به ازای واحدهای مالی موجود جستجو کنید";
            this.ucAntMaliaat.TafsiliChanged += new ALSARIA.UserControls.ucTafsiliProperty.delTafsiliChanged(this.ucAntJamTakhfifat_TafsiliChanged);
            // 
            // ucAntAvarez
            // 
            this.ucAntAvarez.AI_ID_Moin = 0;
            this.ucAntAvarez.btnText = "...";
            this.ucAntAvarez.Changed = false;
            this.ucAntAvarez.ChangedTafsili = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucAntAvarez, 3);
            this.ucAntAvarez.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucAntAvarez.FC_ID = 0;
            this.ucAntAvarez.Font = new System.Drawing.Font("IRANSystemWeb", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucAntAvarez.LabelText = "مشخصات حساب جمع مبالغ عوارض بر ارزش افزوده درفاکتور فروش";
            this.ucAntAvarez.lblText = "";
            this.ucAntAvarez.Location = new System.Drawing.Point(4, 163);
            this.ucAntAvarez.lstColumnsSize = new int[] {
        200,
        100,
        50};
            this.ucAntAvarez.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucAntAvarez.MyBankAccount = null;
            this.ucAntAvarez.MyCompany = null;
            this.ucAntAvarez.MyCost = null;
            this.ucAntAvarez.MyPeople = null;
            this.ucAntAvarez.MySandoogh = null;
            this.ucAntAvarez.MyService = null;
            this.ucAntAvarez.MyTafsili = null;
            this.ucAntAvarez.Name = "ucAntAvarez";
            this.ucAntAvarez.NoeHesabPeriod = ALSARIA.Enums.NoeHesab.n52;
            this.ucAntAvarez.NoeHesabTafsiliList = ((System.Collections.Generic.List<ALSARIA.Enums.NoeHesab>)(resources.GetObject("ucAntAvarez.NoeHesabTafsiliList")));
            this.ucAntAvarez.Pro_ID_VahedMali = 0;
            this.ucAntAvarez.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucAntAvarez.ShowRemind = false;
            this.ucAntAvarez.Size = new System.Drawing.Size(690, 26);
            this.ucAntAvarez.TabIndex = 41;
            this.ucAntAvarez.ToDate = 0;
            this.ucAntAvarez.txtText = "";
            this.ucAntAvarez.txtWaterMarkText = "تفصیلی های واقعی موردنظر را به ازای واحدهای مالی موجود جستجو کنید";
            this.ucAntAvarez.TafsiliChanged += new ALSARIA.UserControls.ucTafsiliProperty.delTafsiliChanged(this.ucAntJamTakhfifat_TafsiliChanged);
            // 
            // ucAntAammetonTol
            // 
            this.ucAntAammetonTol.AI_ID_Moin = 0;
            this.ucAntAammetonTol.btnText = "...";
            this.ucAntAammetonTol.Changed = false;
            this.ucAntAammetonTol.ChangedTafsili = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucAntAammetonTol, 3);
            this.ucAntAammetonTol.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucAntAammetonTol.FC_ID = 0;
            this.ucAntAammetonTol.Font = new System.Drawing.Font("IRANSystemWeb", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucAntAammetonTol.LabelText = "مشخصات حساب حسابهای متفرقه طرف حساب فاکتور فروش";
            this.ucAntAammetonTol.lblText = "";
            this.ucAntAammetonTol.Location = new System.Drawing.Point(4, 227);
            this.ucAntAammetonTol.lstColumnsSize = new int[] {
        200,
        100,
        50};
            this.ucAntAammetonTol.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucAntAammetonTol.MyBankAccount = null;
            this.ucAntAammetonTol.MyCompany = null;
            this.ucAntAammetonTol.MyCost = null;
            this.ucAntAammetonTol.MyPeople = null;
            this.ucAntAammetonTol.MySandoogh = null;
            this.ucAntAammetonTol.MyService = null;
            this.ucAntAammetonTol.MyTafsili = null;
            this.ucAntAammetonTol.Name = "ucAntAammetonTol";
            this.ucAntAammetonTol.NoeHesabPeriod = ALSARIA.Enums.NoeHesab.n48;
            this.ucAntAammetonTol.NoeHesabTafsili = ALSARIA.Enums.NoeHesab.n48;
            this.ucAntAammetonTol.NoeHesabTafsiliList = ((System.Collections.Generic.List<ALSARIA.Enums.NoeHesab>)(resources.GetObject("ucAntAammetonTol.NoeHesabTafsiliList")));
            this.ucAntAammetonTol.Pro_ID_VahedMali = 0;
            this.ucAntAammetonTol.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucAntAammetonTol.ShowRemind = false;
            this.ucAntAammetonTol.Size = new System.Drawing.Size(690, 26);
            this.ucAntAammetonTol.TabIndex = 42;
            this.ucAntAammetonTol.ToDate = 0;
            this.ucAntAammetonTol.txtText = "";
            this.ucAntAammetonTol.txtWaterMarkText = "تفصیلی های واقعی موردنظر را به ازای واحدهای مالی موجود جستجو کنید";
            this.ucAntAammetonTol.TafsiliChanged += new ALSARIA.UserControls.ucTafsiliProperty.delTafsiliChanged(this.ucAntJamTakhfifat_TafsiliChanged);
            // 
            // ucAntHazinehNaghelEntezar
            // 
            this.ucAntHazinehNaghelEntezar.AI_ID_Moin = 0;
            this.ucAntHazinehNaghelEntezar.btnText = "...";
            this.ucAntHazinehNaghelEntezar.Changed = false;
            this.ucAntHazinehNaghelEntezar.ChangedTafsili = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucAntHazinehNaghelEntezar, 3);
            this.ucAntHazinehNaghelEntezar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucAntHazinehNaghelEntezar.FC_ID = 0;
            this.ucAntHazinehNaghelEntezar.Font = new System.Drawing.Font("IRANSystemWeb", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucAntHazinehNaghelEntezar.LabelText = "مشخصات حساب هزینه حمل مبالغ طرف حساب فاکتور فروش";
            this.ucAntHazinehNaghelEntezar.lblText = "";
            this.ucAntHazinehNaghelEntezar.Location = new System.Drawing.Point(4, 291);
            this.ucAntHazinehNaghelEntezar.lstColumnsSize = new int[] {
        200,
        100,
        50};
            this.ucAntHazinehNaghelEntezar.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucAntHazinehNaghelEntezar.MyBankAccount = null;
            this.ucAntHazinehNaghelEntezar.MyCompany = null;
            this.ucAntHazinehNaghelEntezar.MyCost = null;
            this.ucAntHazinehNaghelEntezar.MyPeople = null;
            this.ucAntHazinehNaghelEntezar.MySandoogh = null;
            this.ucAntHazinehNaghelEntezar.MyService = null;
            this.ucAntHazinehNaghelEntezar.MyTafsili = null;
            this.ucAntHazinehNaghelEntezar.Name = "ucAntHazinehNaghelEntezar";
            this.ucAntHazinehNaghelEntezar.NoeHesabPeriod = ALSARIA.Enums.NoeHesab.n48;
            this.ucAntHazinehNaghelEntezar.NoeHesabTafsili = ALSARIA.Enums.NoeHesab.n48;
            this.ucAntHazinehNaghelEntezar.NoeHesabTafsiliList = ((System.Collections.Generic.List<ALSARIA.Enums.NoeHesab>)(resources.GetObject("ucAntHazinehNaghelEntezar.NoeHesabTafsiliList")));
            this.ucAntHazinehNaghelEntezar.Pro_ID_VahedMali = 0;
            this.ucAntHazinehNaghelEntezar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucAntHazinehNaghelEntezar.ShowRemind = false;
            this.ucAntHazinehNaghelEntezar.Size = new System.Drawing.Size(690, 26);
            this.ucAntHazinehNaghelEntezar.TabIndex = 43;
            this.ucAntHazinehNaghelEntezar.ToDate = 0;
            this.ucAntHazinehNaghelEntezar.txtText = "";
            this.ucAntHazinehNaghelEntezar.txtWaterMarkText = "تفصیلی های واقعی موردنظر را به ازای واحدهای مالی موجود جستجو کنید";
            this.ucAntHazinehNaghelEntezar.TafsiliChanged += new ALSARIA.UserControls.ucTafsiliProperty.delTafsiliChanged(this.ucAntJamTakhfifat_TafsiliChanged);
            // 
            // lblFacVazPardakhtBarayeAfradVaBazaarYab
            // 
            this.lblFacVazPardakhtBarayeAfradVaBazaarYab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblFacVazPardakhtBarayeAfradVaBazaarYab.Font = new System.Drawing.Font("IRANSystemWeb", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblFacVazPardakhtBarayeAfradVaBazaarYab.Location = new System.Drawing.Point(501, 384);
            this.lblFacVazPardakhtBarayeAfradVaBazaarYab.Name = "lblFacVazPardakhtBarayeAfradVaBazaarYab";
            this.lblFacVazPardakhtBarayeAfradVaBazaarYab.Size = new System.Drawing.Size(194, 32);
            this.lblFacVazPardakhtBarayeAfradVaBazaarYab.TabIndex = 35;
            this.lblFacVazPardakhtBarayeAfradVaBazaarYab.Tag = "Sys";
            this.lblFacVazPardakhtBarayeAfradVaBazaarYab.Text = "وزن در فاکتورهای فروش فقط در";
            this.lblFacVazPardakhtBarayeAfradVaBazaarYab.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // sChShowEditFacParvandeDate
            // 
            this.sChShowEditFacParvandeDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sChShowEditFacParvandeDate.Location = new System.Drawing.Point(501, 67);
            this.sChShowEditFacParvandeDate.Name = "sChShowEditFacParvandeDate";
            this.sChShowEditFacParvandeDate.Size = new System.Drawing.Size(194, 26);
            this.sChShowEditFacParvandeDate.TabIndex = 37;
            this.sChShowEditFacParvandeDate.Tag = "Sys";
            this.sChShowEditFacParvandeDate.Text = "امکان ویرایش تاریخ پرونده فاکتور توسط کاربر";
            this.sChShowEditFacParvandeDate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.sChShowEditFacParvandeDate.UseVisualStyleBackColor = true;
            this.sChShowEditFacParvandeDate.CheckedChanged += new System.EventHandler(this.sChShowVazPardakhtShomareFree_CheckedChanged);
            // 
            // sChShowEditFacStatus
            // 
            this.sChShowEditFacStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sChShowEditFacStatus.Location = new System.Drawing.Point(301, 67);
            this.sChShowEditFacStatus.Name = "sChShowEditFacStatus";
            this.sChShowEditFacStatus.Size = new System.Drawing.Size(194, 26);
            this.sChShowEditFacStatus.TabIndex = 37;
            this.sChShowEditFacStatus.Tag = "Sys";
            this.sChShowEditFacStatus.Text = "امکان ویرایش وضعیت فاکتور";
            this.sChShowEditFacStatus.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.sChShowEditFacStatus.UseVisualStyleBackColor = true;
            this.sChShowEditFacStatus.CheckedChanged += new System.EventHandler(this.sChShowVazPardakhtShomareFree_CheckedChanged);
            // 
            // tcloption
            // 
            this.tcloption.Controls.Add(this.tbpFactorForoosh);
            this.tcloption.Controls.Add(this.tclVazSharayetTimeLimitSetup);
            this.tcloption.Controls.Add(this.tclSanadApproval);
            this.tcloption.Controls.Add(this.sChequebook);
            this.tcloption.Controls.Add(this.tclSabt);
            this.tcloption.Controls.Add(this.tbpSms);
            this.tcloption.Controls.Add(this.tbpOther);
            this.tcloption.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcloption.Location = new System.Drawing.Point(0, 40);
            this.tcloption.Name = "tcloption";
            this.tcloption.RightToLeftLayout = true;
            this.tcloption.SelectedIndex = 0;
            this.tcloption.Size = new System.Drawing.Size(712, 491);
            this.tcloption.TabIndex = 6;
            // 
            // tbpFactorForoosh
            // 
            this.tbpFactorForoosh.BackColor = System.Drawing.SystemColors.Control;
            this.tbpFactorForoosh.Controls.Add(this.tableLayoutPanel1);
            this.tbpFactorForoosh.Location = new System.Drawing.Point(4, 23);
            this.tbpFactorForoosh.Name = "tbpFactorForoosh";
            this.tbpFactorForoosh.Padding = new System.Windows.Forms.Padding(3);
            this.tbpFactorForoosh.Size = new System.Drawing.Size(704, 464);
            this.tbpFactorForoosh.TabIndex = 0;
            this.tbpFactorForoosh.Text = "عمومی";
            // 
            // tclVazSharayetTimeLimitSetup
            // 
            this.tclVazSharayetTimeLimitSetup.BackColor = System.Drawing.SystemColors.Control;
            this.tclVazSharayetTimeLimitSetup.Controls.Add(this.tableLayoutPanel12);
            this.tclVazSharayetTimeLimitSetup.Location = new System.Drawing.Point(4, 23);
            this.tclVazSharayetTimeLimitSetup.Name = "tclVazSharayetTimeLimitSetup";
            this.tclVazSharayetTimeLimitSetup.Padding = new System.Windows.Forms.Padding(3);
            this.tclVazSharayetTimeLimitSetup.Size = new System.Drawing.Size(704, 464);
            this.tclVazSharayetTimeLimitSetup.TabIndex = 4;
            this.tclVazSharayetTimeLimitSetup.Text = "شرایط مهلت فروش";
            // 
            // tableLayoutPanel12
            // 
            this.tableLayoutPanel12.ColumnCount = 3;
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 199F));
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 201F));
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel12.Controls.Add(this.sChUseNewWeighting, 0, 0);
            this.tableLayoutPanel12.Controls.Add(this.tableLayoutPanel13, 0, 0);
            this.tableLayoutPanel12.Controls.Add(this.ucAnt_F_inPeygiri, 0, 2);
            this.tableLayoutPanel12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel12.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel12.Name = "tableLayoutPanel12";
            this.tableLayoutPanel12.RowCount = 13;
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel12.Size = new System.Drawing.Size(698, 458);
            this.tableLayoutPanel12.TabIndex = 1;
            // 
            // sChUseNewWeighting
            // 
            this.sChUseNewWeighting.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sChUseNewWeighting.Location = new System.Drawing.Point(502, 34);
            this.sChUseNewWeighting.Name = "sChUseNewWeighting";
            this.sChUseNewWeighting.Size = new System.Drawing.Size(193, 25);
            this.sChUseNewWeighting.TabIndex = 39;
            this.sChUseNewWeighting.Tag = "Sys";
            this.sChUseNewWeighting.Text = "سفارش فوری تایید نشده است";
            this.sChUseNewWeighting.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.sChUseNewWeighting.UseVisualStyleBackColor = true;
            this.sChUseNewWeighting.CheckedChanged += new System.EventHandler(this.sChUseOldWeighting_CheckedChanged);
            // 
            // tableLayoutPanel13
            // 
            this.tableLayoutPanel13.ColumnCount = 2;
            this.tableLayoutPanel12.SetColumnSpan(this.tableLayoutPanel13, 3);
            this.tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 91F));
            this.tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 573F));
            this.tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel13.Controls.Add(this.sChUseF_inPeygiri, 0, 0);
            this.tableLayoutPanel13.Controls.Add(this.tableLayoutPanel8, 1, 0);
            this.tableLayoutPanel13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel13.Location = new System.Drawing.Point(-2, 0);
            this.tableLayoutPanel13.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel13.Name = "tableLayoutPanel13";
            this.tableLayoutPanel13.RowCount = 1;
            this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel13.Size = new System.Drawing.Size(700, 31);
            this.tableLayoutPanel13.TabIndex = 12;
            // 
            // sChUseF_inPeygiri
            // 
            this.sChUseF_inPeygiri.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sChUseF_inPeygiri.Location = new System.Drawing.Point(612, 3);
            this.sChUseF_inPeygiri.Name = "sChUseF_inPeygiri";
            this.sChUseF_inPeygiri.Size = new System.Drawing.Size(85, 25);
            this.sChUseF_inPeygiri.TabIndex = 1;
            this.sChUseF_inPeygiri.Tag = "Sys";
            this.sChUseF_inPeygiri.Text = "استفاده از پی گیری";
            this.sChUseF_inPeygiri.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.sChUseF_inPeygiri.UseVisualStyleBackColor = true;
            this.sChUseF_inPeygiri.CheckedChanged += new System.EventHandler(this.sChUseF_inPeygiri_CheckedChanged);
            // 
            // tableLayoutPanel8
            // 
            this.tableLayoutPanel8.ColumnCount = 2;
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 22.24409F));
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 77.75591F));
            this.tableLayoutPanel8.Controls.Add(this.cmb_F_inPeygiri_TimeLevel, 0, 0);
            this.tableLayoutPanel8.Controls.Add(this.tableLayoutPanel9, 1, 0);
            this.tableLayoutPanel8.Location = new System.Drawing.Point(101, 0);
            this.tableLayoutPanel8.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel8.Name = "tableLayoutPanel8";
            this.tableLayoutPanel8.RowCount = 1;
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel8.Size = new System.Drawing.Size(508, 31);
            this.tableLayoutPanel8.TabIndex = 2;
            this.tableLayoutPanel8.Visible = false;
            // 
            // cmb_F_inPeygiri_TimeLevel
            // 
            this.cmb_F_inPeygiri_TimeLevel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_F_inPeygiri_TimeLevel.DisplayMember = "Value";
            this.cmb_F_inPeygiri_TimeLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_F_inPeygiri_TimeLevel.Font = new System.Drawing.Font("IRANSystemWeb", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cmb_F_inPeygiri_TimeLevel.FormattingEnabled = true;
            this.cmb_F_inPeygiri_TimeLevel.Items.AddRange(new object[] {
            "روز",
            "هفته"});
            this.cmb_F_inPeygiri_TimeLevel.Location = new System.Drawing.Point(399, 3);
            this.cmb_F_inPeygiri_TimeLevel.Name = "cmb_F_inPeygiri_TimeLevel";
            this.cmb_F_inPeygiri_TimeLevel.Size = new System.Drawing.Size(106, 26);
            this.cmb_F_inPeygiri_TimeLevel.TabIndex = 11;
            this.cmb_F_inPeygiri_TimeLevel.Tag = "Foroosh10TransTakhfifSood";
            this.cmb_F_inPeygiri_TimeLevel.SelectedIndexChanged += new System.EventHandler(this.cmb_F_inPeygiri_TimeLevel_SelectedIndexChanged);
            // 
            // tableLayoutPanel9
            // 
            this.tableLayoutPanel9.ColumnCount = 4;
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 74F));
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 81F));
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 86F));
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 169F));
            this.tableLayoutPanel9.Controls.Add(this.my_ucDate_F_inPeygiri_AzTarikh, 3, 0);
            this.tableLayoutPanel9.Controls.Add(this.lbl_TimeLevelOnwan_F_inPeygiri, 0, 0);
            this.tableLayoutPanel9.Controls.Add(this.txt_TimeLevelAdad_F_inPeygiri, 1, 0);
            this.tableLayoutPanel9.Controls.Add(this.lbl_TimeLevelText_F_inPeygiri, 2, 0);
            this.tableLayoutPanel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel9.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel9.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel9.Name = "tableLayoutPanel9";
            this.tableLayoutPanel9.RowCount = 1;
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel9.Size = new System.Drawing.Size(396, 31);
            this.tableLayoutPanel9.TabIndex = 12;
            this.tableLayoutPanel9.Visible = false;
            // 
            // my_ucDate_F_inPeygiri_AzTarikh
            // 
            this.my_ucDate_F_inPeygiri_AzTarikh.BackColor = System.Drawing.Color.LightSlateGray;
            this.my_ucDate_F_inPeygiri_AzTarikh.Changed = false;
            this.my_ucDate_F_inPeygiri_AzTarikh.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.my_ucDate_F_inPeygiri_AzTarikh.Enabled = false;
            this.my_ucDate_F_inPeygiri_AzTarikh.ErrorColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.my_ucDate_F_inPeygiri_AzTarikh.Font = new System.Drawing.Font("IRANSystemWeb", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.my_ucDate_F_inPeygiri_AzTarikh.Location = new System.Drawing.Point(15, 1);
            this.my_ucDate_F_inPeygiri_AzTarikh.Margin = new System.Windows.Forms.Padding(1);
            this.my_ucDate_F_inPeygiri_AzTarikh.Name = "my_ucDate_F_inPeygiri_AzTarikh";
            this.my_ucDate_F_inPeygiri_AzTarikh.Padding = new System.Windows.Forms.Padding(1);
            this.my_ucDate_F_inPeygiri_AzTarikh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.my_ucDate_F_inPeygiri_AzTarikh.Size = new System.Drawing.Size(139, 25);
            this.my_ucDate_F_inPeygiri_AzTarikh.TabIndex = 53;
            this.my_ucDate_F_inPeygiri_AzTarikh.Tag = "0";
            // 
            // lbl_TimeLevelOnwan_F_inPeygiri
            // 
            this.lbl_TimeLevelOnwan_F_inPeygiri.Font = new System.Drawing.Font("IRANSystemWeb", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lbl_TimeLevelOnwan_F_inPeygiri.Location = new System.Drawing.Point(325, 0);
            this.lbl_TimeLevelOnwan_F_inPeygiri.Name = "lbl_TimeLevelOnwan_F_inPeygiri";
            this.lbl_TimeLevelOnwan_F_inPeygiri.Size = new System.Drawing.Size(68, 27);
            this.lbl_TimeLevelOnwan_F_inPeygiri.TabIndex = 51;
            this.lbl_TimeLevelOnwan_F_inPeygiri.Tag = "Sys";
            this.lbl_TimeLevelOnwan_F_inPeygiri.Text = "در سطح زمانی";
            this.lbl_TimeLevelOnwan_F_inPeygiri.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_TimeLevelAdad_F_inPeygiri
            // 
            this.txt_TimeLevelAdad_F_inPeygiri.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_TimeLevelAdad_F_inPeygiri.DisabledReplacePersianChar = false;
            this.txt_TimeLevelAdad_F_inPeygiri.Font = new System.Drawing.Font("IRANSystemWeb", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txt_TimeLevelAdad_F_inPeygiri.HelpIndex = null;
            this.txt_TimeLevelAdad_F_inPeygiri.Location = new System.Drawing.Point(242, 1);
            this.txt_TimeLevelAdad_F_inPeygiri.Margin = new System.Windows.Forms.Padding(1);
            this.txt_TimeLevelAdad_F_inPeygiri.MaxLength = 15;
            this.txt_TimeLevelAdad_F_inPeygiri.Multiline = true;
            this.txt_TimeLevelAdad_F_inPeygiri.Name = "txt_TimeLevelAdad_F_inPeygiri";
            this.txt_TimeLevelAdad_F_inPeygiri.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_TimeLevelAdad_F_inPeygiri.Size = new System.Drawing.Size(79, 25);
            this.txt_TimeLevelAdad_F_inPeygiri.TabIndex = 52;
            this.txt_TimeLevelAdad_F_inPeygiri.Tag = "0";
            this.txt_TimeLevelAdad_F_inPeygiri.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_TimeLevelAdad_F_inPeygiri.ValidationCheck = ALSARIA.Controls.ValidationStates.Number;
            this.txt_TimeLevelAdad_F_inPeygiri.WaterMark = "";
            this.txt_TimeLevelAdad_F_inPeygiri.TextChanged += new System.EventHandler(this.txt_TimeLevelAdad_F_inPeygiri_TextChanged);
            // 
            // lbl_TimeLevelText_F_inPeygiri
            // 
            this.lbl_TimeLevelText_F_inPeygiri.Font = new System.Drawing.Font("IRANSystemWeb", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lbl_TimeLevelText_F_inPeygiri.Location = new System.Drawing.Point(158, 0);
            this.lbl_TimeLevelText_F_inPeygiri.Name = "lbl_TimeLevelText_F_inPeygiri";
            this.lbl_TimeLevelText_F_inPeygiri.Size = new System.Drawing.Size(80, 27);
            this.lbl_TimeLevelText_F_inPeygiri.TabIndex = 54;
            this.lbl_TimeLevelText_F_inPeygiri.Tag = "Sys";
            this.lbl_TimeLevelText_F_inPeygiri.Text = "آخر محاسبه شود";
            this.lbl_TimeLevelText_F_inPeygiri.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ucAnt_F_inPeygiri
            // 
            this.ucAnt_F_inPeygiri.AI_ID_Moin = 0;
            this.ucAnt_F_inPeygiri.btnText = "";
            this.ucAnt_F_inPeygiri.Changed = false;
            this.ucAnt_F_inPeygiri.ChangedTafsili = false;
            this.tableLayoutPanel12.SetColumnSpan(this.ucAnt_F_inPeygiri, 3);
            this.ucAnt_F_inPeygiri.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucAnt_F_inPeygiri.FC_ID = 0;
            this.ucAnt_F_inPeygiri.Font = new System.Drawing.Font("IRANSystemWeb", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucAnt_F_inPeygiri.LabelText = "پی گیری معوقات فروشگاه ها به تفصیلی مشترک تعیین شود";
            this.ucAnt_F_inPeygiri.lblText = "";
            this.ucAnt_F_inPeygiri.Location = new System.Drawing.Point(2, 65);
            this.ucAnt_F_inPeygiri.lstColumnsSize = new int[] {
        200,
        100,
        35};
            this.ucAnt_F_inPeygiri.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucAnt_F_inPeygiri.MyBankAccount = null;
            this.ucAnt_F_inPeygiri.MyCompany = null;
            this.ucAnt_F_inPeygiri.MyCost = null;
            this.ucAnt_F_inPeygiri.MyPeople = null;
            this.ucAnt_F_inPeygiri.MySandoogh = null;
            this.ucAnt_F_inPeygiri.MyService = null;
            this.ucAnt_F_inPeygiri.MyTafsili = null;
            this.ucAnt_F_inPeygiri.Name = "ucAnt_F_inPeygiri";
            this.ucAnt_F_inPeygiri.NoeHesabPeriod = ALSARIA.Enums.NoeHesab.n49;
            this.ucAnt_F_inPeygiri.NoeHesabTafsili = ALSARIA.Enums.NoeHesab.n49;
            this.ucAnt_F_inPeygiri.NoeHesabTafsiliList = ((System.Collections.Generic.List<ALSARIA.Enums.NoeHesab>)(resources.GetObject("ucAnt_F_inPeygiri.NoeHesabTafsiliList")));
            this.ucAnt_F_inPeygiri.Pro_ID_VahedMali = 0;
            this.ucAnt_F_inPeygiri.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucAnt_F_inPeygiri.ShowRemind = false;
            this.ucAnt_F_inPeygiri.Size = new System.Drawing.Size(692, 25);
            this.ucAnt_F_inPeygiri.TabIndex = 43;
            this.ucAnt_F_inPeygiri.ToDate = 0;
            this.ucAnt_F_inPeygiri.txtText = "";
            this.ucAnt_F_inPeygiri.txtWaterMarkText = "تفصیلی های واقعی موردنظر را به ازای واحدهای مالی موجود جستجو کنید";
            this.ucAnt_F_inPeygiri.TafsiliChanged += new ALSARIA.UserControls.ucTafsiliProperty.delTafsiliChanged(this.ucAnt_F_inPeygiri_TafsiliChanged);
            // 
            // tclSanadApproval
            // 
            this.tclSanadApproval.BackColor = System.Drawing.SystemColors.Control;
            this.tclSanadApproval.Controls.Add(this.tableLayoutPanel15);
            this.tclSanadApproval.Location = new System.Drawing.Point(4, 23);
            this.tclSanadApproval.Name = "tclSanadApproval";
            this.tclSanadApproval.Size = new System.Drawing.Size(704, 464);
            this.tclSanadApproval.TabIndex = 2;
            this.tclSanadApproval.Text = "تاییدسند";
            // 
            // tableLayoutPanel15
            // 
            this.tableLayoutPanel15.ColumnCount = 3;
            this.tableLayoutPanel15.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel15.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tableLayoutPanel15.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tableLayoutPanel15.Controls.Add(this.sChUseAsv1, 1, 3);
            this.tableLayoutPanel15.Controls.Add(this.sChCheckSandoogh, 0, 3);
            this.tableLayoutPanel15.Controls.Add(this.sChCheckBergashtOnline, 2, 2);
            this.tableLayoutPanel15.Controls.Add(this.sChCheckUseAsv1, 0, 0);
            this.tableLayoutPanel15.Controls.Add(this.sChCheckTaraziMogayerat, 1, 0);
            this.tableLayoutPanel15.Controls.Add(this.sChCheckShortNeveshteZemniSanad, 2, 0);
            this.tableLayoutPanel15.Controls.Add(this.sChCheckMablaghAsnadBadhkari, 0, 1);
            this.tableLayoutPanel15.Controls.Add(this.sChCheckMablaghArzesheAfzode, 1, 1);
            this.tableLayoutPanel15.Controls.Add(this.sChCheckForceUseNaghd, 2, 1);
            this.tableLayoutPanel15.Controls.Add(this.sChCheckSanadDate, 0, 2);
            this.tableLayoutPanel15.Controls.Add(this.sChV11CalcColumn, 1, 2);
            this.tableLayoutPanel15.Controls.Add(this.sChCheckSanadNumber, 2, 3);
            this.tableLayoutPanel15.Controls.Add(this.sChMalMojoodiBishAzMojdoodi, 0, 4);
            this.tableLayoutPanel15.Controls.Add(this.sChMojoodiHesab, 1, 4);
            this.tableLayoutPanel15.Controls.Add(this.sChCheckSanadDescription, 0, 5);
            this.tableLayoutPanel15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel15.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel15.Name = "tableLayoutPanel15";
            this.tableLayoutPanel15.RowCount = 8;
            this.tableLayoutPanel15.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tableLayoutPanel15.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tableLayoutPanel15.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tableLayoutPanel15.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tableLayoutPanel15.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tableLayoutPanel15.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tableLayoutPanel15.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tableLayoutPanel15.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tableLayoutPanel15.Size = new System.Drawing.Size(704, 464);
            this.tableLayoutPanel15.TabIndex = 0;
            // 
            // sChUseAsv1
            // 
            this.sChUseAsv1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sChUseAsv1.Location = new System.Drawing.Point(239, 105);
            this.sChUseAsv1.Name = "sChUseAsv1";
            this.sChUseAsv1.Size = new System.Drawing.Size(228, 28);
            this.sChUseAsv1.TabIndex = 12;
            this.sChUseAsv1.Tag = "Sys";
            this.sChUseAsv1.Text = "استفاده از شماره سند 1 آسیا در تایید سند";
            this.sChUseAsv1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.sChUseAsv1.UseVisualStyleBackColor = true;
            this.sChUseAsv1.CheckedChanged += new System.EventHandler(this.sChUseAsv1_CheckedChanged);
            // 
            // sChCheckSandoogh
            // 
            this.sChCheckSandoogh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sChCheckSandoogh.Location = new System.Drawing.Point(473, 105);
            this.sChCheckSandoogh.Name = "sChCheckSandoogh";
            this.sChCheckSandoogh.Size = new System.Drawing.Size(228, 28);
            this.sChCheckSandoogh.TabIndex = 11;
            this.sChCheckSandoogh.Tag = "Sys";
            this.sChCheckSandoogh.Text = "در تایید سند از آخرین تاریخ صندوق استفاده شود";
            this.sChCheckSandoogh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.sChCheckSandoogh.UseVisualStyleBackColor = true;
            this.sChCheckSandoogh.CheckedChanged += new System.EventHandler(this.sChCheckSandoogh_CheckedChanged);
            // 
            // sChCheckBergashtOnline
            // 
            this.sChCheckBergashtOnline.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sChCheckBergashtOnline.Location = new System.Drawing.Point(3, 71);
            this.sChCheckBergashtOnline.Name = "sChCheckBergashtOnline";
            this.sChCheckBergashtOnline.Size = new System.Drawing.Size(230, 28);
            this.sChCheckBergashtOnline.TabIndex = 10;
            this.sChCheckBergashtOnline.Tag = "Sys";
            this.sChCheckBergashtOnline.Text = "ایمپورت خودکار سند برگشت به تسویه حساب آنلاین";
            this.sChCheckBergashtOnline.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.sChCheckBergashtOnline.UseVisualStyleBackColor = true;
            this.sChCheckBergashtOnline.CheckedChanged += new System.EventHandler(this.sChCheckBergashtOnline_CheckedChanged);
            // 
            // sChCheckUseAsv1
            // 
            this.sChCheckUseAsv1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sChCheckUseAsv1.Location = new System.Drawing.Point(473, 3);
            this.sChCheckUseAsv1.Name = "sChCheckUseAsv1";
            this.sChCheckUseAsv1.Size = new System.Drawing.Size(228, 28);
            this.sChCheckUseAsv1.TabIndex = 2;
            this.sChCheckUseAsv1.Tag = "Sys";
            this.sChCheckUseAsv1.Text = "از برگشت تسویه حساب آنلاین استفاده شود";
            this.sChCheckUseAsv1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.sChCheckUseAsv1.UseVisualStyleBackColor = true;
            this.sChCheckUseAsv1.CheckedChanged += new System.EventHandler(this.sChCheckUseAsv1_CheckedChanged);
            // 
            // sChCheckTaraziMogayerat
            // 
            this.sChCheckTaraziMogayerat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sChCheckTaraziMogayerat.Location = new System.Drawing.Point(239, 3);
            this.sChCheckTaraziMogayerat.Name = "sChCheckTaraziMogayerat";
            this.sChCheckTaraziMogayerat.Size = new System.Drawing.Size(228, 28);
            this.sChCheckTaraziMogayerat.TabIndex = 5;
            this.sChCheckTaraziMogayerat.Tag = "Sys";
            this.sChCheckTaraziMogayerat.Text = "تایید سند تراز موقت جایگزین تایید سند تراز شود";
            this.sChCheckTaraziMogayerat.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.sChCheckTaraziMogayerat.UseVisualStyleBackColor = true;
            this.sChCheckTaraziMogayerat.CheckedChanged += new System.EventHandler(this.sChCheckTaraziMogayerat_CheckedChanged);
            // 
            // sChCheckShortNeveshteZemniSanad
            // 
            this.sChCheckShortNeveshteZemniSanad.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sChCheckShortNeveshteZemniSanad.Location = new System.Drawing.Point(3, 3);
            this.sChCheckShortNeveshteZemniSanad.Name = "sChCheckShortNeveshteZemniSanad";
            this.sChCheckShortNeveshteZemniSanad.Size = new System.Drawing.Size(230, 28);
            this.sChCheckShortNeveshteZemniSanad.TabIndex = 3;
            this.sChCheckShortNeveshteZemniSanad.Tag = "Sys";
            this.sChCheckShortNeveshteZemniSanad.Text = "حذف توضیحات سند بدون توجه به اولویت آن";
            this.sChCheckShortNeveshteZemniSanad.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.sChCheckShortNeveshteZemniSanad.UseVisualStyleBackColor = true;
            this.sChCheckShortNeveshteZemniSanad.CheckedChanged += new System.EventHandler(this.sChCheckShortNeveshteZemniSanad_CheckedChanged);
            // 
            // sChCheckMablaghAsnadBadhkari
            // 
            this.sChCheckMablaghAsnadBadhkari.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sChCheckMablaghAsnadBadhkari.Location = new System.Drawing.Point(473, 37);
            this.sChCheckMablaghAsnadBadhkari.Name = "sChCheckMablaghAsnadBadhkari";
            this.sChCheckMablaghAsnadBadhkari.Size = new System.Drawing.Size(228, 28);
            this.sChCheckMablaghAsnadBadhkari.TabIndex = 4;
            this.sChCheckMablaghAsnadBadhkari.Tag = "Sys";
            this.sChCheckMablaghAsnadBadhkari.Text = "از موجودی سند تضمین استفاده شود";
            this.sChCheckMablaghAsnadBadhkari.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.sChCheckMablaghAsnadBadhkari.UseVisualStyleBackColor = true;
            this.sChCheckMablaghAsnadBadhkari.CheckedChanged += new System.EventHandler(this.sChCheckMablaghAsnadBadhkari_CheckedChanged);
            // 
            // sChCheckMablaghArzesheAfzode
            // 
            this.sChCheckMablaghArzesheAfzode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sChCheckMablaghArzesheAfzode.Location = new System.Drawing.Point(239, 37);
            this.sChCheckMablaghArzesheAfzode.Name = "sChCheckMablaghArzesheAfzode";
            this.sChCheckMablaghArzesheAfzode.Size = new System.Drawing.Size(228, 28);
            this.sChCheckMablaghArzesheAfzode.TabIndex = 8;
            this.sChCheckMablaghArzesheAfzode.Tag = "Sys";
            this.sChCheckMablaghArzesheAfzode.Text = "نمایش دکمه تسفیه حساب برای سند خرید فروشگاهی";
            this.sChCheckMablaghArzesheAfzode.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.sChCheckMablaghArzesheAfzode.UseVisualStyleBackColor = true;
            this.sChCheckMablaghArzesheAfzode.CheckedChanged += new System.EventHandler(this.sChCheckMablaghArzesheAfzode_CheckedChanged);
            // 
            // sChCheckForceUseNaghd
            // 
            this.sChCheckForceUseNaghd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sChCheckForceUseNaghd.Location = new System.Drawing.Point(3, 37);
            this.sChCheckForceUseNaghd.Name = "sChCheckForceUseNaghd";
            this.sChCheckForceUseNaghd.Size = new System.Drawing.Size(230, 28);
            this.sChCheckForceUseNaghd.TabIndex = 6;
            this.sChCheckForceUseNaghd.Tag = "Sys";
            this.sChCheckForceUseNaghd.Text = "استفاده اجباری از پرداخت نقدی";
            this.sChCheckForceUseNaghd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.sChCheckForceUseNaghd.UseVisualStyleBackColor = true;
            this.sChCheckForceUseNaghd.CheckedChanged += new System.EventHandler(this.sChCheckForceUseNaghd_CheckedChanged);
            // 
            // sChCheckSanadDate
            // 
            this.sChCheckSanadDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sChCheckSanadDate.Location = new System.Drawing.Point(473, 71);
            this.sChCheckSanadDate.Name = "sChCheckSanadDate";
            this.sChCheckSanadDate.Size = new System.Drawing.Size(228, 28);
            this.sChCheckSanadDate.TabIndex = 7;
            this.sChCheckSanadDate.Tag = "Sys";
            this.sChCheckSanadDate.Text = "کنترل تاریخ سند";
            this.sChCheckSanadDate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.sChCheckSanadDate.UseVisualStyleBackColor = true;
            this.sChCheckSanadDate.CheckedChanged += new System.EventHandler(this.sChCheckSanadDate_CheckedChanged);
            // 
            // sChV11CalcColumn
            // 
            this.sChV11CalcColumn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sChV11CalcColumn.Location = new System.Drawing.Point(239, 71);
            this.sChV11CalcColumn.Name = "sChV11CalcColumn";
            this.sChV11CalcColumn.Size = new System.Drawing.Size(228, 28);
            this.sChV11CalcColumn.TabIndex = 9;
            this.sChV11CalcColumn.Tag = "Sys";
            this.sChV11CalcColumn.Text = "محاسبه ستون V11";
            this.sChV11CalcColumn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.sChV11CalcColumn.UseVisualStyleBackColor = true;
            this.sChV11CalcColumn.CheckedChanged += new System.EventHandler(this.sChV11CalcColumn_CheckedChanged);
            // 
            // sChCheckSanadNumber
            // 
            this.sChCheckSanadNumber.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sChCheckSanadNumber.Location = new System.Drawing.Point(3, 105);
            this.sChCheckSanadNumber.Name = "sChCheckSanadNumber";
            this.sChCheckSanadNumber.Size = new System.Drawing.Size(230, 28);
            this.sChCheckSanadNumber.TabIndex = 13;
            this.sChCheckSanadNumber.Tag = "Sys";
            this.sChCheckSanadNumber.Text = "کنترل شماره سند";
            this.sChCheckSanadNumber.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.sChCheckSanadNumber.UseVisualStyleBackColor = true;
            this.sChCheckSanadNumber.CheckedChanged += new System.EventHandler(this.sChCheckSanadNumber_CheckedChanged);
            // 
            // sChMalMojoodiBishAzMojdoodi
            // 
            this.sChMalMojoodiBishAzMojdoodi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sChMalMojoodiBishAzMojdoodi.Location = new System.Drawing.Point(473, 139);
            this.sChMalMojoodiBishAzMojdoodi.Name = "sChMalMojoodiBishAzMojdoodi";
            this.sChMalMojoodiBishAzMojdoodi.Size = new System.Drawing.Size(228, 28);
            this.sChMalMojoodiBishAzMojdoodi.TabIndex = 11;
            this.sChMalMojoodiBishAzMojdoodi.Tag = "Sys";
            this.sChMalMojoodiBishAzMojdoodi.Text = "فروش کالا بیش از موجودی";
            this.sChMalMojoodiBishAzMojdoodi.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.sChMalMojoodiBishAzMojdoodi.UseVisualStyleBackColor = true;
            this.sChMalMojoodiBishAzMojdoodi.CheckedChanged += new System.EventHandler(this.sChCheckSandoogh_CheckedChanged);
            // 
            // sChMojoodiHesab
            // 
            this.sChMojoodiHesab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sChMojoodiHesab.Location = new System.Drawing.Point(239, 139);
            this.sChMojoodiHesab.Name = "sChMojoodiHesab";
            this.sChMojoodiHesab.Size = new System.Drawing.Size(228, 28);
            this.sChMojoodiHesab.TabIndex = 11;
            this.sChMojoodiHesab.Tag = "Sys";
            this.sChMojoodiHesab.Text = "کنترل موجودی حساب";
            this.sChMojoodiHesab.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.sChMojoodiHesab.UseVisualStyleBackColor = true;
            this.sChMojoodiHesab.CheckedChanged += new System.EventHandler(this.sChCheckSandoogh_CheckedChanged);
            // 
            // sChCheckSanadDescription
            // 
            this.sChCheckSanadDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sChCheckSanadDescription.Location = new System.Drawing.Point(473, 173);
            this.sChCheckSanadDescription.Name = "sChCheckSanadDescription";
            this.sChCheckSanadDescription.Size = new System.Drawing.Size(228, 28);
            this.sChCheckSanadDescription.TabIndex = 11;
            this.sChCheckSanadDescription.Tag = "Sys";
            this.sChCheckSanadDescription.Text = "کنترل شرح سند";
            this.sChCheckSanadDescription.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.sChCheckSanadDescription.UseVisualStyleBackColor = true;
            this.sChCheckSanadDescription.CheckedChanged += new System.EventHandler(this.sChCheckSandoogh_CheckedChanged);
            // 
            // sChequebook
            // 
            this.sChequebook.BackColor = System.Drawing.SystemColors.Control;
            this.sChequebook.Controls.Add(this.gr1);
            this.sChequebook.Location = new System.Drawing.Point(4, 23);
            this.sChequebook.Name = "sChequebook";
            this.sChequebook.Padding = new System.Windows.Forms.Padding(3);
            this.sChequebook.Size = new System.Drawing.Size(704, 464);
            this.sChequebook.TabIndex = 1;
            this.sChequebook.Text = "سیستم چک";
            // 
            // gr1
            // 
            this.gr1.Controls.Add(this.tableLayoutPanel17);
            this.gr1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gr1.Location = new System.Drawing.Point(3, 3);
            this.gr1.Name = "gr1";
            this.gr1.Size = new System.Drawing.Size(698, 458);
            this.gr1.TabIndex = 0;
            this.gr1.TabStop = false;
            this.gr1.Text = "تنظیمات سیستم چک";
            // 
            // tableLayoutPanel17
            // 
            this.tableLayoutPanel17.ColumnCount = 4;
            this.tableLayoutPanel17.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 24.39394F));
            this.tableLayoutPanel17.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 23.48485F));
            this.tableLayoutPanel17.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 22.57576F));
            this.tableLayoutPanel17.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 29.54545F));
            this.tableLayoutPanel17.Controls.Add(this.lblShowDateChequeCursor, 0, 1);
            this.tableLayoutPanel17.Controls.Add(this.lblShowGenLedger, 0, 4);
            this.tableLayoutPanel17.Controls.Add(this.sChUseChequeCursor, 0, 0);
            this.tableLayoutPanel17.Controls.Add(this.txtChequeCursor, 1, 7);
            this.tableLayoutPanel17.Controls.Add(this.label28, 0, 7);
            this.tableLayoutPanel17.Controls.Add(this.labelSerialNumberCheck, 0, 6);
            this.tableLayoutPanel17.Controls.Add(this.lblSaticChequeCursor, 0, 2);
            this.tableLayoutPanel17.Controls.Add(this.sChIgnoreChequeCursor, 1, 0);
            this.tableLayoutPanel17.Controls.Add(this.txtSerialNumberCheck, 1, 6);
            this.tableLayoutPanel17.Controls.Add(this.cmbSarBargUn1, 1, 1);
            this.tableLayoutPanel17.Controls.Add(this.cmbSarBargUn2, 1, 2);
            this.tableLayoutPanel17.Controls.Add(this.cmbSarBargUn3, 1, 4);
            this.tableLayoutPanel17.Controls.Add(this.cmbSarBargTr3, 1, 3);
            this.tableLayoutPanel17.Controls.Add(this.label39, 0, 3);
            this.tableLayoutPanel17.Controls.Add(this.tableLayoutPanel18, 3, 1);
            this.tableLayoutPanel17.Controls.Add(this.label35, 0, 5);
            this.tableLayoutPanel17.Controls.Add(this.label30, 2, 5);
            this.tableLayoutPanel17.Controls.Add(this.cmbSarBargTr1, 3, 5);
            this.tableLayoutPanel17.Controls.Add(this.cmbSarBargTr2, 1, 5);
            this.tableLayoutPanel17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel17.Location = new System.Drawing.Point(3, 18);
            this.tableLayoutPanel17.Name = "tableLayoutPanel17";
            this.tableLayoutPanel17.RowCount = 8;
            this.tableLayoutPanel17.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel17.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 37F));
            this.tableLayoutPanel17.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel17.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel17.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel17.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel17.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel17.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 65F));
            this.tableLayoutPanel17.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel17.Size = new System.Drawing.Size(692, 437);
            this.tableLayoutPanel17.TabIndex = 0;
            // 
            // lblShowDateChequeCursor
            // 
            this.lblShowDateChequeCursor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblShowDateChequeCursor.Font = new System.Drawing.Font("IRANSystemWeb", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblShowDateChequeCursor.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblShowDateChequeCursor.Location = new System.Drawing.Point(527, 30);
            this.lblShowDateChequeCursor.Name = "lblShowDateChequeCursor";
            this.lblShowDateChequeCursor.Size = new System.Drawing.Size(162, 37);
            this.lblShowDateChequeCursor.TabIndex = 42;
            this.lblShowDateChequeCursor.Text = "نمایش خودکار تاریخ نهایی اعتبار چک به کاربر شود( پیشفرض)";
            this.lblShowDateChequeCursor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblShowGenLedger
            // 
            this.lblShowGenLedger.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblShowGenLedger.Font = new System.Drawing.Font("IRANSystemWeb", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblShowGenLedger.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblShowGenLedger.Location = new System.Drawing.Point(527, 131);
            this.lblShowGenLedger.Name = "lblShowGenLedger";
            this.lblShowGenLedger.Size = new System.Drawing.Size(162, 32);
            this.lblShowGenLedger.TabIndex = 37;
            this.lblShowGenLedger.Text = "استفاده از گزارش چک به تفکیک تاریخ وصول";
            this.lblShowGenLedger.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // sChUseChequeCursor
            // 
            this.sChUseChequeCursor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sChUseChequeCursor.Location = new System.Drawing.Point(527, 3);
            this.sChUseChequeCursor.Name = "sChUseChequeCursor";
            this.sChUseChequeCursor.Size = new System.Drawing.Size(162, 24);
            this.sChUseChequeCursor.TabIndex = 36;
            this.sChUseChequeCursor.Tag = "Sys";
            this.sChUseChequeCursor.Text = "استفاده از مکان نما در چک پس تاریخ مدت دار";
            this.sChUseChequeCursor.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.sChUseChequeCursor.UseVisualStyleBackColor = true;
            this.sChUseChequeCursor.CheckedChanged += new System.EventHandler(this.sChUseChequeCursor_CheckedChanged);
            // 
            // txtChequeCursor
            // 
            this.txtChequeCursor.AcceptsReturn = true;
            this.tableLayoutPanel17.SetColumnSpan(this.txtChequeCursor, 3);
            this.txtChequeCursor.DisabledReplacePersianChar = false;
            this.txtChequeCursor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtChequeCursor.Font = new System.Drawing.Font("IRANSystemWeb", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtChequeCursor.HelpIndex = null;
            this.txtChequeCursor.Location = new System.Drawing.Point(1, 226);
            this.txtChequeCursor.Margin = new System.Windows.Forms.Padding(1);
            this.txtChequeCursor.MaxLength = 2000;
            this.txtChequeCursor.Multiline = true;
            this.txtChequeCursor.Name = "txtChequeCursor";
            this.txtChequeCursor.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtChequeCursor.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtChequeCursor.Size = new System.Drawing.Size(522, 210);
            this.txtChequeCursor.TabIndex = 18;
            this.txtChequeCursor.Tag = "0";
            this.txtChequeCursor.WaterMark = "تفصیلی های واقعی موردنظر را به ازای واحدهای مالی موجود جستجو کنید";
            this.txtChequeCursor.TextChanged += new System.EventHandler(this.txtChequeCursor_TextChanged);
            // 
            // label28
            // 
            this.label28.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label28.Font = new System.Drawing.Font("IRANSystemWeb", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label28.Location = new System.Drawing.Point(527, 225);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(162, 212);
            this.label28.TabIndex = 18;
            this.label28.Text = "نمونه کدهای مکان نما";
            this.label28.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelSerialNumberCheck
            // 
            this.labelSerialNumberCheck.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelSerialNumberCheck.Font = new System.Drawing.Font("IRANSystemWeb", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.labelSerialNumberCheck.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelSerialNumberCheck.Location = new System.Drawing.Point(527, 195);
            this.labelSerialNumberCheck.Name = "labelSerialNumberCheck";
            this.labelSerialNumberCheck.Size = new System.Drawing.Size(162, 30);
            this.labelSerialNumberCheck.TabIndex = 19;
            this.labelSerialNumberCheck.Text = "متن قبل از شماره سریال";
            this.labelSerialNumberCheck.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblSaticChequeCursor
            // 
            this.lblSaticChequeCursor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSaticChequeCursor.Font = new System.Drawing.Font("IRANSystemWeb", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblSaticChequeCursor.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSaticChequeCursor.Location = new System.Drawing.Point(527, 67);
            this.lblSaticChequeCursor.Name = "lblSaticChequeCursor";
            this.lblSaticChequeCursor.Size = new System.Drawing.Size(162, 32);
            this.lblSaticChequeCursor.TabIndex = 17;
            this.lblSaticChequeCursor.Text = "نمایش تاریخ ایستا در مکان نما";
            this.lblSaticChequeCursor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // sChIgnoreChequeCursor
            // 
            this.sChIgnoreChequeCursor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sChIgnoreChequeCursor.Location = new System.Drawing.Point(365, 3);
            this.sChIgnoreChequeCursor.Name = "sChIgnoreChequeCursor";
            this.sChIgnoreChequeCursor.Size = new System.Drawing.Size(156, 24);
            this.sChIgnoreChequeCursor.TabIndex = 36;
            this.sChIgnoreChequeCursor.Tag = "Sys";
            this.sChIgnoreChequeCursor.Text = "چک های تاریخ دار دریافت، پرداخت پیش فرض وصول شده وارد شوند";
            this.sChIgnoreChequeCursor.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.sChIgnoreChequeCursor.UseVisualStyleBackColor = true;
            this.sChIgnoreChequeCursor.CheckedChanged += new System.EventHandler(this.sChUseChequeCursor_CheckedChanged);
            // 
            // txtSerialNumberCheck
            // 
            this.tableLayoutPanel17.SetColumnSpan(this.txtSerialNumberCheck, 3);
            this.txtSerialNumberCheck.DisabledReplacePersianChar = false;
            this.txtSerialNumberCheck.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSerialNumberCheck.Font = new System.Drawing.Font("IRANSystemWeb", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtSerialNumberCheck.HelpIndex = null;
            this.txtSerialNumberCheck.Location = new System.Drawing.Point(3, 198);
            this.txtSerialNumberCheck.Multiline = true;
            this.txtSerialNumberCheck.Name = "txtSerialNumberCheck";
            this.txtSerialNumberCheck.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtSerialNumberCheck.Size = new System.Drawing.Size(518, 24);
            this.txtSerialNumberCheck.TabIndex = 17;
            this.txtSerialNumberCheck.Tag = "0";
            this.txtSerialNumberCheck.WaterMark = "";
            this.txtSerialNumberCheck.TextChanged += new System.EventHandler(this.txtSerialNumberCheck_TextChanged);
            // 
            // cmbSarBargUn1
            // 
            this.cmbSarBargUn1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel17.SetColumnSpan(this.cmbSarBargUn1, 2);
            this.cmbSarBargUn1.DisplayMember = "Name";
            this.cmbSarBargUn1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSarBargUn1.Font = new System.Drawing.Font("IRANSystemWeb", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cmbSarBargUn1.FormattingEnabled = true;
            this.cmbSarBargUn1.Location = new System.Drawing.Point(209, 33);
            this.cmbSarBargUn1.Name = "cmbSarBargUn1";
            this.cmbSarBargUn1.Size = new System.Drawing.Size(312, 26);
            this.cmbSarBargUn1.TabIndex = 16;
            this.cmbSarBargUn1.ValueMember = "ID";
            this.cmbSarBargUn1.SelectedIndexChanged += new System.EventHandler(this.cmbSarBargUn1_SelectedIndexChanged);
            // 
            // cmbSarBargUn2
            // 
            this.cmbSarBargUn2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel17.SetColumnSpan(this.cmbSarBargUn2, 2);
            this.cmbSarBargUn2.DisplayMember = "Name";
            this.cmbSarBargUn2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSarBargUn2.Font = new System.Drawing.Font("IRANSystemWeb", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cmbSarBargUn2.FormattingEnabled = true;
            this.cmbSarBargUn2.Location = new System.Drawing.Point(209, 70);
            this.cmbSarBargUn2.Name = "cmbSarBargUn2";
            this.cmbSarBargUn2.Size = new System.Drawing.Size(312, 26);
            this.cmbSarBargUn2.TabIndex = 16;
            this.cmbSarBargUn2.ValueMember = "ID";
            this.cmbSarBargUn2.SelectedIndexChanged += new System.EventHandler(this.cmbSarBargUn1_SelectedIndexChanged);
            // 
            // cmbSarBargUn3
            // 
            this.tableLayoutPanel17.SetColumnSpan(this.cmbSarBargUn3, 3);
            this.cmbSarBargUn3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSarBargUn3.Font = new System.Drawing.Font("IRANSystemWeb", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cmbSarBargUn3.FormattingEnabled = true;
            this.cmbSarBargUn3.Location = new System.Drawing.Point(64, 134);
            this.cmbSarBargUn3.Name = "cmbSarBargUn3";
            this.cmbSarBargUn3.Size = new System.Drawing.Size(457, 26);
            this.cmbSarBargUn3.TabIndex = 43;
            this.cmbSarBargUn3.SelectedIndexChanged += new System.EventHandler(this.cmbSarBargUn3_SelectedIndexChanged);
            // 
            // cmbSarBargTr3
            // 
            this.tableLayoutPanel17.SetColumnSpan(this.cmbSarBargTr3, 3);
            this.cmbSarBargTr3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSarBargTr3.Font = new System.Drawing.Font("IRANSystemWeb", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cmbSarBargTr3.FormattingEnabled = true;
            this.cmbSarBargTr3.Location = new System.Drawing.Point(64, 102);
            this.cmbSarBargTr3.Name = "cmbSarBargTr3";
            this.cmbSarBargTr3.Size = new System.Drawing.Size(457, 26);
            this.cmbSarBargTr3.TabIndex = 43;
            this.cmbSarBargTr3.SelectedIndexChanged += new System.EventHandler(this.cmbSarBargUn3_SelectedIndexChanged);
            // 
            // label39
            // 
            this.label39.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label39.Font = new System.Drawing.Font("IRANSystemWeb", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label39.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label39.Location = new System.Drawing.Point(527, 99);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(162, 32);
            this.label39.TabIndex = 37;
            this.label39.Text = "سربرگ";
            this.label39.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tableLayoutPanel18
            // 
            this.tableLayoutPanel18.ColumnCount = 2;
            this.tableLayoutPanel18.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel18.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel18.Controls.Add(this.txtChequeNumber, 1, 0);
            this.tableLayoutPanel18.Controls.Add(this.label32, 0, 0);
            this.tableLayoutPanel18.Location = new System.Drawing.Point(3, 33);
            this.tableLayoutPanel18.Name = "tableLayoutPanel18";
            this.tableLayoutPanel18.RowCount = 1;
            this.tableLayoutPanel18.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel18.Size = new System.Drawing.Size(200, 31);
            this.tableLayoutPanel18.TabIndex = 44;
            // 
            // txtChequeNumber
            // 
            this.txtChequeNumber.DisabledReplacePersianChar = false;
            this.txtChequeNumber.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtChequeNumber.Font = new System.Drawing.Font("IRANSystemWeb", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtChequeNumber.HelpIndex = null;
            this.txtChequeNumber.Location = new System.Drawing.Point(3, 3);
            this.txtChequeNumber.MaxLength = 15;
            this.txtChequeNumber.Multiline = true;
            this.txtChequeNumber.Name = "txtChequeNumber";
            this.txtChequeNumber.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtChequeNumber.Size = new System.Drawing.Size(134, 25);
            this.txtChequeNumber.TabIndex = 53;
            this.txtChequeNumber.Tag = "0";
            this.txtChequeNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtChequeNumber.ValidationCheck = ALSARIA.Controls.ValidationStates.Number;
            this.txtChequeNumber.WaterMark = "";
            this.txtChequeNumber.TextChanged += new System.EventHandler(this.txtChequeNumber_TextChanged);
            // 
            // label32
            // 
            this.label32.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label32.Font = new System.Drawing.Font("IRANSystemWeb", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label32.Location = new System.Drawing.Point(143, 0);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(54, 31);
            this.label32.TabIndex = 52;
            this.label32.Tag = "Sys";
            this.label32.Text = "حد اقل تعداد کاراکترهای شماره چک";
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label35
            // 
            this.label35.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label35.Font = new System.Drawing.Font("IRANSystemWeb", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label35.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label35.Location = new System.Drawing.Point(527, 163);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(162, 32);
            this.label35.TabIndex = 42;
            this.label35.Text = "تراز";
            this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label30
            // 
            this.label30.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label30.Font = new System.Drawing.Font("IRANSystemWeb", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label30.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label30.Location = new System.Drawing.Point(209, 163);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(150, 32);
            this.label30.TabIndex = 42;
            this.label30.Text = "حمل نقل";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbSarBargTr1
            // 
            this.cmbSarBargTr1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbSarBargTr1.DisplayMember = "Name";
            this.cmbSarBargTr1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSarBargTr1.Font = new System.Drawing.Font("IRANSystemWeb", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cmbSarBargTr1.FormattingEnabled = true;
            this.cmbSarBargTr1.Location = new System.Drawing.Point(3, 166);
            this.cmbSarBargTr1.Name = "cmbSarBargTr1";
            this.cmbSarBargTr1.Size = new System.Drawing.Size(200, 26);
            this.cmbSarBargTr1.TabIndex = 16;
            this.cmbSarBargTr1.ValueMember = "ID";
            this.cmbSarBargTr1.SelectedIndexChanged += new System.EventHandler(this.cmbSarBargUn1_SelectedIndexChanged);
            // 
            // cmbSarBargTr2
            // 
            this.cmbSarBargTr2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbSarBargTr2.DisplayMember = "Name";
            this.cmbSarBargTr2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSarBargTr2.Font = new System.Drawing.Font("IRANSystemWeb", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cmbSarBargTr2.FormattingEnabled = true;
            this.cmbSarBargTr2.Location = new System.Drawing.Point(365, 166);
            this.cmbSarBargTr2.Name = "cmbSarBargTr2";
            this.cmbSarBargTr2.Size = new System.Drawing.Size(156, 26);
            this.cmbSarBargTr2.TabIndex = 16;
            this.cmbSarBargTr2.ValueMember = "ID";
            this.cmbSarBargTr2.SelectedIndexChanged += new System.EventHandler(this.cmbSarBargUn1_SelectedIndexChanged);
            // 
            // tclSabt
            // 
            this.tclSabt.BackColor = System.Drawing.SystemColors.Control;
            this.tclSabt.Controls.Add(this.tclSabtInner);
            this.tclSabt.Location = new System.Drawing.Point(4, 23);
            this.tclSabt.Name = "tclSabt";
            this.tclSabt.Padding = new System.Windows.Forms.Padding(3);
            this.tclSabt.Size = new System.Drawing.Size(704, 464);
            this.tclSabt.TabIndex = 5;
            this.tclSabt.Tag = "tclSabt";
            this.tclSabt.Text = "ثبت";
            // 
            // tclSabtInner
            // 
            this.tclSabtInner.Controls.Add(this.tbpSabtGeneral);
            this.tclSabtInner.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tclSabtInner.Location = new System.Drawing.Point(3, 3);
            this.tclSabtInner.Name = "tclSabtInner";
            this.tclSabtInner.RightToLeftLayout = true;
            this.tclSabtInner.SelectedIndex = 0;
            this.tclSabtInner.Size = new System.Drawing.Size(698, 458);
            this.tclSabtInner.TabIndex = 7;
            // 
            // tbpSabtGeneral
            // 
            this.tbpSabtGeneral.BackColor = System.Drawing.SystemColors.Control;
            this.tbpSabtGeneral.Controls.Add(this.tableLayoutPanel16);
            this.tbpSabtGeneral.Location = new System.Drawing.Point(4, 23);
            this.tbpSabtGeneral.Name = "tbpSabtGeneral";
            this.tbpSabtGeneral.Padding = new System.Windows.Forms.Padding(3);
            this.tbpSabtGeneral.Size = new System.Drawing.Size(690, 431);
            this.tbpSabtGeneral.TabIndex = 0;
            this.tbpSabtGeneral.Text = "عمومی";
            // 
            // tableLayoutPanel16
            // 
            this.tableLayoutPanel16.ColumnCount = 3;
            this.tableLayoutPanel16.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutPanel16.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutPanel16.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel16.Controls.Add(this.sChAutoShowTheDate, 0, 3);
            this.tableLayoutPanel16.Controls.Add(this.sChCheckLastChequeNum, 0, 2);
            this.tableLayoutPanel16.Controls.Add(this.sChAllowRegWithoutBankInformation, 0, 1);
            this.tableLayoutPanel16.Controls.Add(this.sChRequireBankInformation, 0, 0);
            this.tableLayoutPanel16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel16.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel16.Name = "tableLayoutPanel16";
            this.tableLayoutPanel16.RowCount = 13;
            this.tableLayoutPanel16.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel16.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel16.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel16.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel16.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel16.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel16.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel16.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel16.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel16.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel16.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel16.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel16.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel16.Size = new System.Drawing.Size(684, 425);
            this.tableLayoutPanel16.TabIndex = 0;
            // 
            // sChAutoShowTheDate
            // 
            this.tableLayoutPanel16.SetColumnSpan(this.sChAutoShowTheDate, 2);
            this.sChAutoShowTheDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sChAutoShowTheDate.Location = new System.Drawing.Point(287, 99);
            this.sChAutoShowTheDate.Name = "sChAutoShowTheDate";
            this.sChAutoShowTheDate.Size = new System.Drawing.Size(394, 26);
            this.sChAutoShowTheDate.TabIndex = 6;
            this.sChAutoShowTheDate.Tag = "Sys";
            this.sChAutoShowTheDate.Text = "نمایش خودکار تاریخ پیشنهادی چک";
            this.sChAutoShowTheDate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.sChAutoShowTheDate.UseVisualStyleBackColor = true;
            this.sChAutoShowTheDate.CheckedChanged += new System.EventHandler(this.sChAutoShowTheDate_CheckedChanged);
            // 
            // sChCheckLastChequeNum
            // 
            this.tableLayoutPanel16.SetColumnSpan(this.sChCheckLastChequeNum, 2);
            this.sChCheckLastChequeNum.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sChCheckLastChequeNum.Location = new System.Drawing.Point(287, 67);
            this.sChCheckLastChequeNum.Name = "sChCheckLastChequeNum";
            this.sChCheckLastChequeNum.Size = new System.Drawing.Size(394, 26);
            this.sChCheckLastChequeNum.TabIndex = 5;
            this.sChCheckLastChequeNum.Tag = "Sys";
            this.sChCheckLastChequeNum.Text = "استفاده از آخرین شماره چک در زیرمجموعه سازمانها";
            this.sChCheckLastChequeNum.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.sChCheckLastChequeNum.UseVisualStyleBackColor = true;
            this.sChCheckLastChequeNum.CheckedChanged += new System.EventHandler(this.sChCheckLastChequeNum_CheckedChanged);
            // 
            // sChAllowRegWithoutBankInformation
            // 
            this.tableLayoutPanel16.SetColumnSpan(this.sChAllowRegWithoutBankInformation, 2);
            this.sChAllowRegWithoutBankInformation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sChAllowRegWithoutBankInformation.Location = new System.Drawing.Point(287, 35);
            this.sChAllowRegWithoutBankInformation.Name = "sChAllowRegWithoutBankInformation";
            this.sChAllowRegWithoutBankInformation.Size = new System.Drawing.Size(394, 26);
            this.sChAllowRegWithoutBankInformation.TabIndex = 4;
            this.sChAllowRegWithoutBankInformation.Tag = "Sys";
            this.sChAllowRegWithoutBankInformation.Text = "امکان تایید مشتری بدون اطلاعات بانکی";
            this.sChAllowRegWithoutBankInformation.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.sChAllowRegWithoutBankInformation.UseVisualStyleBackColor = true;
            this.sChAllowRegWithoutBankInformation.CheckedChanged += new System.EventHandler(this.sChAllowRegWithoutBankInformation_CheckedChanged);
            // 
            // sChRequireBankInformation
            // 
            this.tableLayoutPanel16.SetColumnSpan(this.sChRequireBankInformation, 2);
            this.sChRequireBankInformation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sChRequireBankInformation.Location = new System.Drawing.Point(287, 3);
            this.sChRequireBankInformation.Name = "sChRequireBankInformation";
            this.sChRequireBankInformation.Size = new System.Drawing.Size(394, 26);
            this.sChRequireBankInformation.TabIndex = 3;
            this.sChRequireBankInformation.Tag = "Sys";
            this.sChRequireBankInformation.Text = "تغییرات عدم لزوم وارد کردن اطلاعات بانکی مشتری";
            this.sChRequireBankInformation.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.sChRequireBankInformation.UseVisualStyleBackColor = true;
            this.sChRequireBankInformation.CheckedChanged += new System.EventHandler(this.sChRequireBankInformation_CheckedChanged);
            // 
            // tbpSms
            // 
            this.tbpSms.Controls.Add(this.tableLayoutPanelSms);
            this.tbpSms.Location = new System.Drawing.Point(4, 23);
            this.tbpSms.Name = "tbpSms";
            this.tbpSms.Padding = new System.Windows.Forms.Padding(3);
            this.tbpSms.Size = new System.Drawing.Size(704, 464);
            this.tbpSms.TabIndex = 7;
            this.tbpSms.Text = "پیامک";
            // 
            // tableLayoutPanelSms
            // 
            this.tableLayoutPanelSms.ColumnCount = 3;
            this.tableLayoutPanelSms.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanelSms.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanelSms.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanelSms.Controls.Add(this.sChSmsSendFactor, 0, 0);
            this.tableLayoutPanelSms.Controls.Add(this.sChSmsSendCheque, 2, 0);
            this.tableLayoutPanelSms.Controls.Add(this.sChSmsSendSanad, 1, 0);
            this.tableLayoutPanelSms.Controls.Add(this.sChSmsSendNumber, 0, 1);
            this.tableLayoutPanelSms.Controls.Add(this.txtSmsNumber, 1, 1);
            this.tableLayoutPanelSms.Controls.Add(this.cmbSmsLine, 2, 2);
            this.tableLayoutPanelSms.Controls.Add(this.cmbSmsTemplate, 1, 2);
            this.tableLayoutPanelSms.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelSms.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanelSms.Name = "tableLayoutPanelSms";
            this.tableLayoutPanelSms.RowCount = 6;
            this.tableLayoutPanelSms.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanelSms.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanelSms.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanelSms.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanelSms.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanelSms.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanelSms.Size = new System.Drawing.Size(698, 458);
            this.tableLayoutPanelSms.TabIndex = 3;
            // 
            // sChSmsSendFactor
            // 
            this.sChSmsSendFactor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(245)))), ((int)(((byte)(255)))));
            this.sChSmsSendFactor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sChSmsSendFactor.Image = ((System.Drawing.Image)(resources.GetObject("sChSmsSendFactor.Image")));
            this.sChSmsSendFactor.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.sChSmsSendFactor.Location = new System.Drawing.Point(469, 3);
            this.sChSmsSendFactor.Name = "sChSmsSendFactor";
            this.sChSmsSendFactor.Size = new System.Drawing.Size(226, 26);
            this.sChSmsSendFactor.TabIndex = 0;
            this.sChSmsSendFactor.Text = "ارسال پیامک فاکتور";
            this.sChSmsSendFactor.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.sChSmsSendFactor.UseVisualStyleBackColor = false;
            this.sChSmsSendFactor.CheckedChanged += new System.EventHandler(this.sChSmsSendFactor_CheckedChanged);
            // 
            // sChSmsSendCheque
            // 
            this.sChSmsSendCheque.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(245)))), ((int)(((byte)(255)))));
            this.sChSmsSendCheque.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sChSmsSendCheque.Image = ((System.Drawing.Image)(resources.GetObject("sChSmsSendCheque.Image")));
            this.sChSmsSendCheque.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.sChSmsSendCheque.Location = new System.Drawing.Point(3, 3);
            this.sChSmsSendCheque.Name = "sChSmsSendCheque";
            this.sChSmsSendCheque.Size = new System.Drawing.Size(228, 26);
            this.sChSmsSendCheque.TabIndex = 2;
            this.sChSmsSendCheque.Text = "ارسال پیامک چک";
            this.sChSmsSendCheque.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.sChSmsSendCheque.UseVisualStyleBackColor = false;
            this.sChSmsSendCheque.Visible = false;
            this.sChSmsSendCheque.CheckedChanged += new System.EventHandler(this.sChSmsSendCheque_CheckedChanged);
            // 
            // sChSmsSendSanad
            // 
            this.sChSmsSendSanad.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(245)))), ((int)(((byte)(255)))));
            this.sChSmsSendSanad.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sChSmsSendSanad.Image = ((System.Drawing.Image)(resources.GetObject("sChSmsSendSanad.Image")));
            this.sChSmsSendSanad.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.sChSmsSendSanad.Location = new System.Drawing.Point(237, 3);
            this.sChSmsSendSanad.Name = "sChSmsSendSanad";
            this.sChSmsSendSanad.Size = new System.Drawing.Size(226, 26);
            this.sChSmsSendSanad.TabIndex = 1;
            this.sChSmsSendSanad.Text = "ارسال پیامک سند";
            this.sChSmsSendSanad.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.sChSmsSendSanad.UseVisualStyleBackColor = false;
            this.sChSmsSendSanad.Visible = false;
            this.sChSmsSendSanad.CheckedChanged += new System.EventHandler(this.sChSmsSendSanad_CheckedChanged);
            // 
            // sChSmsSendNumber
            // 
            this.sChSmsSendNumber.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(245)))), ((int)(((byte)(255)))));
            this.sChSmsSendNumber.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sChSmsSendNumber.Image = ((System.Drawing.Image)(resources.GetObject("sChSmsSendNumber.Image")));
            this.sChSmsSendNumber.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.sChSmsSendNumber.Location = new System.Drawing.Point(469, 35);
            this.sChSmsSendNumber.Name = "sChSmsSendNumber";
            this.sChSmsSendNumber.Size = new System.Drawing.Size(226, 26);
            this.sChSmsSendNumber.TabIndex = 0;
            this.sChSmsSendNumber.Text = "ارسال پیامک به شماره ثابت";
            this.sChSmsSendNumber.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.sChSmsSendNumber.UseVisualStyleBackColor = false;
            this.sChSmsSendNumber.CheckedChanged += new System.EventHandler(this.sChSmsSendNumber_CheckedChanged);
            // 
            // txtSmsNumber
            // 
            this.txtSmsNumber.DisabledReplacePersianChar = false;
            this.txtSmsNumber.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSmsNumber.Font = new System.Drawing.Font("IRANSystemWeb", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtSmsNumber.HelpIndex = null;
            this.txtSmsNumber.Location = new System.Drawing.Point(237, 35);
            this.txtSmsNumber.MaxLength = 11;
            this.txtSmsNumber.Multiline = true;
            this.txtSmsNumber.Name = "txtSmsNumber";
            this.txtSmsNumber.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtSmsNumber.Size = new System.Drawing.Size(226, 26);
            this.txtSmsNumber.TabIndex = 54;
            this.txtSmsNumber.Tag = "0";
            this.txtSmsNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSmsNumber.ValidationCheck = ALSARIA.Controls.ValidationStates.Number;
            this.txtSmsNumber.Visible = false;
            this.txtSmsNumber.WaterMark = "شماره همراه";
            this.txtSmsNumber.TextChanged += new System.EventHandler(this.txtSmsNumber_TextChanged);
            // 
            // cmbSmsLine
            // 
            this.cmbSmsLine.DisplayMember = "Title";
            this.cmbSmsLine.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSmsLine.Font = new System.Drawing.Font("IRANSystemWeb", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cmbSmsLine.FormattingEnabled = true;
            this.cmbSmsLine.Location = new System.Drawing.Point(3, 67);
            this.cmbSmsLine.Name = "cmbSmsLine";
            this.cmbSmsLine.Size = new System.Drawing.Size(228, 26);
            this.cmbSmsLine.TabIndex = 56;
            this.cmbSmsLine.Tag = "Foroosh10TransTakhfifSood";
            this.cmbSmsLine.ValueMember = "Code";
            this.cmbSmsLine.Visible = false;
            this.cmbSmsLine.SelectedValueChanged += new System.EventHandler(this.cmbSmsLine_SelectedValueChanged);
            // 
            // cmbSmsTemplate
            // 
            this.cmbSmsTemplate.DisplayMember = "Value";
            this.cmbSmsTemplate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSmsTemplate.Font = new System.Drawing.Font("IRANSystemWeb", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cmbSmsTemplate.FormattingEnabled = true;
            this.cmbSmsTemplate.Location = new System.Drawing.Point(237, 67);
            this.cmbSmsTemplate.Name = "cmbSmsTemplate";
            this.cmbSmsTemplate.Size = new System.Drawing.Size(226, 26);
            this.cmbSmsTemplate.TabIndex = 55;
            this.cmbSmsTemplate.Tag = "Foroosh10TransTakhfifSood";
            this.cmbSmsTemplate.Visible = false;
            this.cmbSmsTemplate.SelectedValueChanged += new System.EventHandler(this.cmbSmsTemplate_SelectedValueChanged);
            // 
            // tbpOther
            // 
            this.tbpOther.BackColor = System.Drawing.SystemColors.Control;
            this.tbpOther.Controls.Add(this.tableLayoutPanelOther);
            this.tbpOther.Location = new System.Drawing.Point(4, 23);
            this.tbpOther.Name = "tbpOther";
            this.tbpOther.Padding = new System.Windows.Forms.Padding(3);
            this.tbpOther.Size = new System.Drawing.Size(704, 464);
            this.tbpOther.TabIndex = 8;
            this.tbpOther.Text = "سایر";
            // 
            // tableLayoutPanelOther
            // 
            this.tableLayoutPanelOther.ColumnCount = 3;
            this.tableLayoutPanelOther.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanelOther.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanelOther.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanelOther.Controls.Add(this.sChCheckUseDate, 0, 0);
            this.tableLayoutPanelOther.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelOther.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanelOther.Name = "tableLayoutPanelOther";
            this.tableLayoutPanelOther.RowCount = 6;
            this.tableLayoutPanelOther.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanelOther.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanelOther.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanelOther.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanelOther.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanelOther.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanelOther.Size = new System.Drawing.Size(698, 458);
            this.tableLayoutPanelOther.TabIndex = 0;
            // 
            // sChCheckUseDate
            // 
            this.sChCheckUseDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sChCheckUseDate.Location = new System.Drawing.Point(469, 3);
            this.sChCheckUseDate.Name = "sChCheckUseDate";
            this.sChCheckUseDate.Size = new System.Drawing.Size(226, 26);
            this.sChCheckUseDate.TabIndex = 5;
            this.sChCheckUseDate.Tag = "Sys";
            this.sChCheckUseDate.Text = "استفاده از تاریخ";
            this.sChCheckUseDate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.sChCheckUseDate.UseVisualStyleBackColor = true;
            this.sChCheckUseDate.CheckedChanged += new System.EventHandler(this.sChCheckUseDate_CheckedChanged);
            // 
            // tableLayoutPanelDescription
            // 
            this.tableLayoutPanelDescription.ColumnCount = 2;
            this.tableLayoutPanelDescription.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutPanelDescription.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelDescription.Controls.Add(this.label48, 1, 0);
            this.tableLayoutPanelDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelDescription.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelDescription.Name = "tableLayoutPanelDescription";
            this.tableLayoutPanelDescription.RowCount = 1;
            this.tableLayoutPanelDescription.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelDescription.Size = new System.Drawing.Size(200, 100);
            this.tableLayoutPanelDescription.TabIndex = 0;
            // 
            // label48
            // 
            this.label48.AutoEllipsis = true;
            this.label48.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label48.Font = new System.Drawing.Font("IRANSystemWeb", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.label48.ForeColor = System.Drawing.Color.MediumBlue;
            this.label48.Location = new System.Drawing.Point(203, 0);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(630, 100);
            this.label48.TabIndex = 4;
            this.label48.Tag = "Description";
            this.label48.Text = "توضیحات";
            this.label48.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnChequeBrowserPath
            // 
            this.btnChequeBrowserPath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnChequeBrowserPath.Font = new System.Drawing.Font("IRANSystemWeb", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.btnChequeBrowserPath.Image = ((System.Drawing.Image)(resources.GetObject("btnChequeBrowserPath.Image")));
            this.btnChequeBrowserPath.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnChequeBrowserPath.Location = new System.Drawing.Point(637, 1);
            this.btnChequeBrowserPath.Margin = new System.Windows.Forms.Padding(1);
            this.btnChequeBrowserPath.Name = "btnChequeBrowserPath";
            this.btnChequeBrowserPath.Size = new System.Drawing.Size(198, 16);
            this.btnChequeBrowserPath.TabIndex = 0;
            this.btnChequeBrowserPath.TabStop = false;
            this.btnChequeBrowserPath.Text = "مسیر فایل مشاهده بصورت Html شماره حساب مشتری ";
            this.btnChequeBrowserPath.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnChequeBrowserPath.ThemeIconID = "91";
            this.btnChequeBrowserPath.UseVisualStyleBackColor = true;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // tableLayoutPanel1VY
            // 
            this.tableLayoutPanel_1VY.ColumnCount = 2;
            this.tableLayoutPanel_1VY.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 22.24409F));
            this.tableLayoutPanel_1VY.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 77.75591F));
            this.tableLayoutPanel_1VY.Controls.Add(this.cmbChequeSerialText, 0, 0);
            this.tableLayoutPanel_1VY.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel_1VY.Name = "tableLayoutPanel1VY";
            this.tableLayoutPanel_1VY.RowCount = 1;
            this.tableLayoutPanel_1VY.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel_1VY.Size = new System.Drawing.Size(200, 100);
            this.tableLayoutPanel_1VY.TabIndex = 0;
            // 
            // cmbChequeSerialText
            // 
            this.cmbChequeSerialText.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbChequeSerialText.DisplayMember = "Value";
            this.cmbChequeSerialText.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbChequeSerialText.Font = new System.Drawing.Font("IRANSystemWeb", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cmbChequeSerialText.FormattingEnabled = true;
            this.cmbChequeSerialText.Items.AddRange(new object[] {
            "روز",
            "هفته"});
            this.cmbChequeSerialText.Location = new System.Drawing.Point(3, 3);
            this.cmbChequeSerialText.Name = "cmbChequeSerialText";
            this.cmbChequeSerialText.Size = new System.Drawing.Size(38, 26);
            this.cmbChequeSerialText.TabIndex = 11;
            this.cmbChequeSerialText.Tag = "Foroosh10TransTakhfifSood";
            this.cmbChequeSerialText.SelectedIndexChanged += new System.EventHandler(this.cmb_F_inPeygiri_TimeLevel_SelectedIndexChanged);
            // 
            // tableLayoutPanel19
            // 
            this.tableLayoutPanel19.ColumnCount = 4;
            this.tableLayoutPanel19.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 74F));
            this.tableLayoutPanel19.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 81F));
            this.tableLayoutPanel19.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 86F));
            this.tableLayoutPanel19.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 169F));
            this.tableLayoutPanel19.Controls.Add(this.myUcDateChequeCursorInFormForosh, 3, 0);
            this.tableLayoutPanel19.Controls.Add(this.lblStartDateSaleFoosh, 0, 0);
            this.tableLayoutPanel19.Controls.Add(this.txtCodePostyHafteRaghamiCursorInFormForosh, 1, 0);
            this.tableLayoutPanel19.Controls.Add(this.lbCodePostyHafteRaghamiCursorInFormForosh, 2, 0);
            this.tableLayoutPanel19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel19.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel19.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel19.Name = "tableLayoutPanel19";
            this.tableLayoutPanel19.RowCount = 1;
            this.tableLayoutPanel19.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel19.Size = new System.Drawing.Size(396, 31);
            this.tableLayoutPanel19.TabIndex = 12;
            this.tableLayoutPanel19.Visible = false;
            // 
            // myUcDateChequeCursorInFormForosh
            // 
            this.myUcDateChequeCursorInFormForosh.BackColor = System.Drawing.Color.LightSlateGray;
            this.myUcDateChequeCursorInFormForosh.Changed = false;
            this.myUcDateChequeCursorInFormForosh.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.myUcDateChequeCursorInFormForosh.Enabled = false;
            this.myUcDateChequeCursorInFormForosh.ErrorColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.myUcDateChequeCursorInFormForosh.Font = new System.Drawing.Font("IRANSystemWeb", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.myUcDateChequeCursorInFormForosh.Location = new System.Drawing.Point(242, 1);
            this.myUcDateChequeCursorInFormForosh.Margin = new System.Windows.Forms.Padding(1);
            this.myUcDateChequeCursorInFormForosh.Name = "myUcDateChequeCursorInFormForosh";
            this.myUcDateChequeCursorInFormForosh.Padding = new System.Windows.Forms.Padding(1);
            this.myUcDateChequeCursorInFormForosh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.myUcDateChequeCursorInFormForosh.Size = new System.Drawing.Size(139, 25);
            this.myUcDateChequeCursorInFormForosh.TabIndex = 53;
            this.myUcDateChequeCursorInFormForosh.Tag = "0";
            // 
            // lblStartDateSaleFoosh
            // 
            this.lblStartDateSaleFoosh.Font = new System.Drawing.Font("IRANSystemWeb", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblStartDateSaleFoosh.Location = new System.Drawing.Point(3, 0);
            this.lblStartDateSaleFoosh.Name = "lblStartDateSaleFoosh";
            this.lblStartDateSaleFoosh.Size = new System.Drawing.Size(68, 27);
            this.lblStartDateSaleFoosh.TabIndex = 51;
            this.lblStartDateSaleFoosh.Tag = "Sys";
            this.lblStartDateSaleFoosh.Text = "در سطح زمانی";
            this.lblStartDateSaleFoosh.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCodePostyHafteRaghamiCursorInFormForosh
            // 
            this.txtCodePostyHafteRaghamiCursorInFormForosh.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCodePostyHafteRaghamiCursorInFormForosh.DisabledReplacePersianChar = false;
            this.txtCodePostyHafteRaghamiCursorInFormForosh.Font = new System.Drawing.Font("IRANSystemWeb", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtCodePostyHafteRaghamiCursorInFormForosh.HelpIndex = null;
            this.txtCodePostyHafteRaghamiCursorInFormForosh.Location = new System.Drawing.Point(75, 1);
            this.txtCodePostyHafteRaghamiCursorInFormForosh.Margin = new System.Windows.Forms.Padding(1);
            this.txtCodePostyHafteRaghamiCursorInFormForosh.MaxLength = 15;
            this.txtCodePostyHafteRaghamiCursorInFormForosh.Multiline = true;
            this.txtCodePostyHafteRaghamiCursorInFormForosh.Name = "txtCodePostyHafteRaghamiCursorInFormForosh";
            this.txtCodePostyHafteRaghamiCursorInFormForosh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtCodePostyHafteRaghamiCursorInFormForosh.Size = new System.Drawing.Size(79, 25);
            this.txtCodePostyHafteRaghamiCursorInFormForosh.TabIndex = 52;
            this.txtCodePostyHafteRaghamiCursorInFormForosh.Tag = "0";
            this.txtCodePostyHafteRaghamiCursorInFormForosh.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCodePostyHafteRaghamiCursorInFormForosh.ValidationCheck = ALSARIA.Controls.ValidationStates.Number;
            this.txtCodePostyHafteRaghamiCursorInFormForosh.WaterMark = "";
            this.txtCodePostyHafteRaghamiCursorInFormForosh.TextChanged += new System.EventHandler(this.txt_TimeLevelAdad_F_inPeygiri_TextChanged);
            // 
            // lbCodePostyHafteRaghamiCursorInFormForosh
            // 
            this.lbCodePostyHafteRaghamiCursorInFormForosh.Font = new System.Drawing.Font("IRANSystemWeb", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lbCodePostyHafteRaghamiCursorInFormForosh.Location = new System.Drawing.Point(158, 0);
            this.lbCodePostyHafteRaghamiCursorInFormForosh.Name = "lbCodePostyHafteRaghamiCursorInFormForosh";
            this.lbCodePostyHafteRaghamiCursorInFormForosh.Size = new System.Drawing.Size(80, 27);
            this.lbCodePostyHafteRaghamiCursorInFormForosh.TabIndex = 54;
            this.lbCodePostyHafteRaghamiCursorInFormForosh.Tag = "Sys";
            this.lbCodePostyHafteRaghamiCursorInFormForosh.Text = "آخر محاسبه شود";
            this.lbCodePostyHafteRaghamiCursorInFormForosh.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // sChSmsSendCheque2
            // 
            this.sChSmsSendCheque2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sChSmsSendCheque2.Image = ((System.Drawing.Image)(resources.GetObject("sChSmsSendCheque2.Image")));
            this.sChSmsSendCheque2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.sChSmsSendCheque2.Location = new System.Drawing.Point(245, 16);
            this.sChSmsSendCheque2.Name = "sChSmsSendCheque2";
            this.sChSmsSendCheque2.Size = new System.Drawing.Size(207, 29);
            this.sChSmsSendCheque2.TabIndex = 1;
            this.sChSmsSendCheque2.Text = "ارسال پیامک چک";
            this.sChSmsSendCheque2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.sChSmsSendCheque2.UseVisualStyleBackColor = true;
            this.sChSmsSendCheque2.Visible = false;
            // 
            // sChSmsSendFactor2
            // 
            this.sChSmsSendFactor2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sChSmsSendFactor2.Image = ((System.Drawing.Image)(resources.GetObject("sChSmsSendFactor2.Image")));
            this.sChSmsSendFactor2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.sChSmsSendFactor2.Location = new System.Drawing.Point(458, 16);
            this.sChSmsSendFactor2.Name = "sChSmsSendFactor2";
            this.sChSmsSendFactor2.Size = new System.Drawing.Size(240, 29);
            this.sChSmsSendFactor2.TabIndex = 1;
            this.sChSmsSendFactor2.Text = "ارسال پیامک فاکتور";
            this.sChSmsSendFactor2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.sChSmsSendFactor2.UseVisualStyleBackColor = true;
            // 
            // FactorForoosh
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.Controls.Add(this.tcloption);
            this.Controls.Add(this.pnlTop);
            this.Name = "FactorForoosh";
            this.Size = new System.Drawing.Size(712, 531);
            this.Load += new System.EventHandler(this.FactorForoosh_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FactorForoosh_KeyDown);
            this.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.UserGroupSetting_PreviewKeyDown);
            this.pnlTop.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tclVazPardakhtBarayeAfradFac.ResumeLayout(false);
            this.tclVazPardakhtBarayeAfradFac.PerformLayout();
            this.tcloption.ResumeLayout(false);
            this.tbpFactorForoosh.ResumeLayout(false);
            this.tclVazSharayetTimeLimitSetup.ResumeLayout(false);
            this.tableLayoutPanel12.ResumeLayout(false);
            this.tableLayoutPanel13.ResumeLayout(false);
            this.tableLayoutPanel8.ResumeLayout(false);
            this.tableLayoutPanel9.ResumeLayout(false);
            this.tableLayoutPanel9.PerformLayout();
            this.tclSanadApproval.ResumeLayout(false);
            this.tableLayoutPanel15.ResumeLayout(false);
            this.sChequebook.ResumeLayout(false);
            this.gr1.ResumeLayout(false);
            this.tableLayoutPanel17.ResumeLayout(false);
            this.tableLayoutPanel17.PerformLayout();
            this.tableLayoutPanel18.ResumeLayout(false);
            this.tableLayoutPanel18.PerformLayout();
            this.tclSabt.ResumeLayout(false);
            this.tclSabtInner.ResumeLayout(false);
            this.tbpSabtGeneral.ResumeLayout(false);
            this.tableLayoutPanel16.ResumeLayout(false);
            this.tbpSms.ResumeLayout(false);
            this.tableLayoutPanelSms.ResumeLayout(false);
            this.tableLayoutPanelSms.PerformLayout();
            this.tbpOther.ResumeLayout(false);
            this.tableLayoutPanelOther.ResumeLayout(false);
            this.tableLayoutPanelDescription.ResumeLayout(false);
            this.tableLayoutPanel_1VY.ResumeLayout(false);
            this.tableLayoutPanel19.ResumeLayout(false);
            this.tableLayoutPanel19.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
