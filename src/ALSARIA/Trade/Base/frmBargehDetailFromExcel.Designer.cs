namespace ALSARIA.Trade.Base
{
    partial class frmBargehDetailFromExcel
    {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBargehDetailFromExcel));
            this.ucToolbar = new ALSARIA.UserControls.ucToolbarProperty();
            this.grpFactor = new System.Windows.Forms.GroupBox();
            this.tlpFactor = new System.Windows.Forms.TableLayoutPanel();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.lblMainAccount = new System.Windows.Forms.Label();
            this.lblVoucher = new System.Windows.Forms.Label();
            this.cmbVoucher = new ALSARIA.Controls.sComboBox();
            this.cmbMainAccount = new ALSARIA.Controls.sComboBox();
            this.lblContract = new System.Windows.Forms.Label();
            this.cmbContract = new ALSARIA.Controls.sComboBox();
            this.lblDescription = new System.Windows.Forms.Label();
            this.lblVoucherNumber = new System.Windows.Forms.Label();
            this.cmbVoucherNumber = new ALSARIA.Controls.sComboBox();
            this.cmbFactorType = new ALSARIA.Controls.sComboBox();
            this.lblFactorType = new System.Windows.Forms.Label();
            this.cmbStore = new ALSARIA.Controls.sComboBox();
            this.lblStore = new System.Windows.Forms.Label();
            this.tabMain = new ALSARIA.Controls.sTabPage();
            this.tabReceiveTransport = new System.Windows.Forms.TabPage();
            this.tlpReceiveTransport = new System.Windows.Forms.TableLayoutPanel();
            this.grpReceiveTransport = new System.Windows.Forms.GroupBox();
            this.tlpReceiveTransportDetail = new System.Windows.Forms.TableLayoutPanel();
            this.ucProject = new ALSARIA.UserControls.ucTafsiliProperty();
            this.cmbSupplier = new ALSARIA.Controls.sComboBox();
            this.lblSupplier = new System.Windows.Forms.Label();
            this.chkReceiveOption = new ALSARIA.Controls.sCheckBox();
            this.cmbDriver = new ALSARIA.Controls.sComboBox();
            this.lblDriver = new System.Windows.Forms.Label();
            this.cmbReceiveFleetType = new ALSARIA.Controls.sComboBox();
            this.lblReceiveFleetType = new System.Windows.Forms.Label();
            this.chkReceiveSubcontract = new ALSARIA.Controls.sCheckBox();
            this.tabWarehousing = new System.Windows.Forms.TabPage();
            this.tlpWarehousing = new System.Windows.Forms.TableLayoutPanel();
            this.grpWarehousing = new System.Windows.Forms.GroupBox();
            this.tlpWarehousingDetail = new System.Windows.Forms.TableLayoutPanel();
            this.ucDestinationOffice = new ALSARIA.UserControls.ucTafsiliProperty();
            this.cmbReceiver = new ALSARIA.Controls.sComboBox();
            this.lblReceiver = new System.Windows.Forms.Label();
            this.chkWarehousingOption = new ALSARIA.Controls.sCheckBox();
            this.cmbDestinationOffice = new ALSARIA.Controls.sComboBox();
            this.lblDestinationOffice = new System.Windows.Forms.Label();
            this.cmbWarehousingFleetType = new ALSARIA.Controls.sComboBox();
            this.lblWarehousingFleetType = new System.Windows.Forms.Label();
            this.chkSettleInTransport = new ALSARIA.Controls.sCheckBox();
            this.tabDeliverTransport = new System.Windows.Forms.TabPage();
            this.tlpDeliverTransport = new System.Windows.Forms.TableLayoutPanel();
            this.grpDeliverTransport = new System.Windows.Forms.GroupBox();
            this.tlpDeliverTransportDetail = new System.Windows.Forms.TableLayoutPanel();
            this.ucTransportOrigin = new ALSARIA.UserControls.ucTafsiliProperty();
            this.ucLoadingOrigin = new ALSARIA.UserControls.ucTafsiliProperty();
            this.cmbDeliverer = new ALSARIA.Controls.sComboBox();
            this.lblDeliverer = new System.Windows.Forms.Label();
            this.chkDeliverOption2 = new ALSARIA.Controls.sCheckBox();
            this.chkDeliverOption1 = new ALSARIA.Controls.sCheckBox();
            this.cmbDescription2 = new ALSARIA.Controls.sComboBox();
            this.cmbDescription1 = new ALSARIA.Controls.sComboBox();
            this.lblDescription2 = new System.Windows.Forms.Label();
            this.lblDescription1 = new System.Windows.Forms.Label();
            this.cmbDeliverFleetType = new ALSARIA.Controls.sComboBox();
            this.lblDeliverFleetType = new System.Windows.Forms.Label();
            this.chkDeliverSubcontract = new ALSARIA.Controls.sCheckBox();
            this.tabCustoms = new System.Windows.Forms.TabPage();
            this.tlpCustoms = new System.Windows.Forms.TableLayoutPanel();
            this.grpCustoms = new System.Windows.Forms.GroupBox();
            this.tlpCustomsDetail = new System.Windows.Forms.TableLayoutPanel();
            this.cmbUnloadingFleet = new ALSARIA.Controls.sComboBox();
            this.lblUnloadingFleet = new System.Windows.Forms.Label();
            this.cmbLoadingFleet = new ALSARIA.Controls.sComboBox();
            this.lblLoadingFleet = new System.Windows.Forms.Label();
            this.grpFactor.SuspendLayout();
            this.tlpFactor.SuspendLayout();
            this.tabMain.SuspendLayout();
            this.tabReceiveTransport.SuspendLayout();
            this.tlpReceiveTransport.SuspendLayout();
            this.grpReceiveTransport.SuspendLayout();
            this.tlpReceiveTransportDetail.SuspendLayout();
            this.tabWarehousing.SuspendLayout();
            this.tlpWarehousing.SuspendLayout();
            this.grpWarehousing.SuspendLayout();
            this.tlpWarehousingDetail.SuspendLayout();
            this.tabDeliverTransport.SuspendLayout();
            this.tlpDeliverTransport.SuspendLayout();
            this.grpDeliverTransport.SuspendLayout();
            this.tlpDeliverTransportDetail.SuspendLayout();
            this.tabCustoms.SuspendLayout();
            this.tlpCustoms.SuspendLayout();
            this.grpCustoms.SuspendLayout();
            this.tlpCustomsDetail.SuspendLayout();
            this.SuspendLayout();
            // 
            // ucToolbar
            // 
            this.ucToolbar.Changed = false;
            this.ucToolbar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucToolbar.Font = new System.Drawing.Font("B Nazanin", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucToolbar.Location = new System.Drawing.Point(0, 334);
            this.ucToolbar.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbar.Name = "ucToolbar";
            this.ucToolbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbar.Size = new System.Drawing.Size(710, 36);
            this.ucToolbar.TabIndex = 46;
            // 
            // grpFactor
            // 
            this.grpFactor.Controls.Add(this.tlpFactor);
            this.grpFactor.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpFactor.Location = new System.Drawing.Point(0, 0);
            this.grpFactor.Name = "grpFactor";
            this.grpFactor.Size = new System.Drawing.Size(710, 123);
            this.grpFactor.TabIndex = 63;
            this.grpFactor.TabStop = false;
            this.grpFactor.Text = "مشخصات فاکتور";
            // 
            // tlpFactor
            // 
            this.tlpFactor.ColumnCount = 6;
            this.tlpFactor.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpFactor.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpFactor.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpFactor.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpFactor.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpFactor.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpFactor.Controls.Add(this.progressBar, 0, 2);
            this.tlpFactor.Controls.Add(this.lblMainAccount, 2, 1);
            this.tlpFactor.Controls.Add(this.lblVoucher, 0, 1);
            this.tlpFactor.Controls.Add(this.cmbVoucher, 1, 1);
            this.tlpFactor.Controls.Add(this.cmbMainAccount, 3, 1);
            this.tlpFactor.Controls.Add(this.lblContract, 0, 0);
            this.tlpFactor.Controls.Add(this.cmbContract, 1, 0);
            this.tlpFactor.Controls.Add(this.lblDescription, 1, 2);
            this.tlpFactor.Controls.Add(this.lblVoucherNumber, 2, 0);
            this.tlpFactor.Controls.Add(this.cmbVoucherNumber, 3, 0);
            this.tlpFactor.Controls.Add(this.cmbFactorType, 5, 0);
            this.tlpFactor.Controls.Add(this.lblFactorType, 4, 0);
            this.tlpFactor.Controls.Add(this.cmbStore, 5, 1);
            this.tlpFactor.Controls.Add(this.lblStore, 4, 1);
            this.tlpFactor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpFactor.Location = new System.Drawing.Point(3, 19);
            this.tlpFactor.Name = "tlpFactor";
            this.tlpFactor.RowCount = 4;
            this.tlpFactor.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpFactor.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpFactor.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpFactor.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpFactor.Size = new System.Drawing.Size(704, 101);
            this.tlpFactor.TabIndex = 50;
            // 
            // progressBar
            // 
            this.progressBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.progressBar.Location = new System.Drawing.Point(607, 67);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(94, 26);
            this.progressBar.TabIndex = 60;
            // 
            // lblMainAccount
            // 
            this.lblMainAccount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMainAccount.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblMainAccount.Location = new System.Drawing.Point(373, 32);
            this.lblMainAccount.Name = "lblMainAccount";
            this.lblMainAccount.Size = new System.Drawing.Size(94, 32);
            this.lblMainAccount.TabIndex = 49;
            this.lblMainAccount.Tag = "s";
            this.lblMainAccount.Text = "حساب اصلی";
            this.lblMainAccount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblVoucher
            // 
            this.lblVoucher.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblVoucher.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblVoucher.Location = new System.Drawing.Point(607, 32);
            this.lblVoucher.Name = "lblVoucher";
            this.lblVoucher.Size = new System.Drawing.Size(94, 32);
            this.lblVoucher.TabIndex = 49;
            this.lblVoucher.Tag = "s";
            this.lblVoucher.Text = "سند مالی";
            this.lblVoucher.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbVoucher
            // 
            this.cmbVoucher.DisplayMember = "Name";
            this.cmbVoucher.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbVoucher.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbVoucher.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cmbVoucher.FormattingEnabled = true;
            this.cmbVoucher.Location = new System.Drawing.Point(473, 35);
            this.cmbVoucher.Name = "cmbVoucher";
            this.cmbVoucher.Size = new System.Drawing.Size(128, 26);
            this.cmbVoucher.TabIndex = 48;
            this.cmbVoucher.Tag = "2";
            this.cmbVoucher.ValueMember = "Value";
            // 
            // cmbMainAccount
            // 
            this.cmbMainAccount.DisplayMember = "Name";
            this.cmbMainAccount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbMainAccount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMainAccount.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cmbMainAccount.FormattingEnabled = true;
            this.cmbMainAccount.Location = new System.Drawing.Point(239, 35);
            this.cmbMainAccount.Name = "cmbMainAccount";
            this.cmbMainAccount.Size = new System.Drawing.Size(128, 26);
            this.cmbMainAccount.TabIndex = 48;
            this.cmbMainAccount.Tag = "2";
            this.cmbMainAccount.ValueMember = "Value";
            // 
            // lblContract
            // 
            this.lblContract.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblContract.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblContract.Location = new System.Drawing.Point(607, 0);
            this.lblContract.Name = "lblContract";
            this.lblContract.Size = new System.Drawing.Size(94, 32);
            this.lblContract.TabIndex = 49;
            this.lblContract.Tag = "s";
            this.lblContract.Text = "شماره پیمان";
            this.lblContract.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbContract
            // 
            this.cmbContract.DisplayMember = "Name";
            this.cmbContract.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbContract.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbContract.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cmbContract.FormattingEnabled = true;
            this.cmbContract.Location = new System.Drawing.Point(473, 3);
            this.cmbContract.Name = "cmbContract";
            this.cmbContract.Size = new System.Drawing.Size(128, 26);
            this.cmbContract.TabIndex = 48;
            this.cmbContract.Tag = "2";
            this.cmbContract.ValueMember = "Value";
            this.cmbContract.SelectedValueChanged += new System.EventHandler(this.cmbContract_SelectedValueChanged);
            // 
            // lblDescription
            // 
            this.tlpFactor.SetColumnSpan(this.lblDescription, 5);
            this.lblDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDescription.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblDescription.Location = new System.Drawing.Point(3, 64);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(598, 32);
            this.lblDescription.TabIndex = 61;
            this.lblDescription.Tag = "s";
            this.lblDescription.Text = "شرح";
            this.lblDescription.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblVoucherNumber
            // 
            this.lblVoucherNumber.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblVoucherNumber.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblVoucherNumber.Location = new System.Drawing.Point(373, 0);
            this.lblVoucherNumber.Name = "lblVoucherNumber";
            this.lblVoucherNumber.Size = new System.Drawing.Size(94, 32);
            this.lblVoucherNumber.TabIndex = 49;
            this.lblVoucherNumber.Tag = "s";
            this.lblVoucherNumber.Text = "شماره سند";
            this.lblVoucherNumber.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbVoucherNumber
            // 
            this.cmbVoucherNumber.DisplayMember = "Name";
            this.cmbVoucherNumber.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbVoucherNumber.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbVoucherNumber.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cmbVoucherNumber.FormattingEnabled = true;
            this.cmbVoucherNumber.Location = new System.Drawing.Point(239, 3);
            this.cmbVoucherNumber.Name = "cmbVoucherNumber";
            this.cmbVoucherNumber.Size = new System.Drawing.Size(128, 26);
            this.cmbVoucherNumber.TabIndex = 48;
            this.cmbVoucherNumber.Tag = "2";
            this.cmbVoucherNumber.ValueMember = "Value";
            // 
            // cmbFactorType
            // 
            this.cmbFactorType.DisplayMember = "Name";
            this.cmbFactorType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbFactorType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFactorType.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cmbFactorType.FormattingEnabled = true;
            this.cmbFactorType.Location = new System.Drawing.Point(3, 3);
            this.cmbFactorType.Name = "cmbFactorType";
            this.cmbFactorType.Size = new System.Drawing.Size(130, 26);
            this.cmbFactorType.TabIndex = 48;
            this.cmbFactorType.Tag = "2";
            this.cmbFactorType.ValueMember = "Value";
            // 
            // lblFactorType
            // 
            this.lblFactorType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblFactorType.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblFactorType.Location = new System.Drawing.Point(139, 0);
            this.lblFactorType.Name = "lblFactorType";
            this.lblFactorType.Size = new System.Drawing.Size(94, 32);
            this.lblFactorType.TabIndex = 49;
            this.lblFactorType.Tag = "s";
            this.lblFactorType.Text = "نوع فاکتور";
            this.lblFactorType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbStore
            // 
            this.cmbStore.DisplayMember = "Name";
            this.cmbStore.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbStore.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStore.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cmbStore.FormattingEnabled = true;
            this.cmbStore.Location = new System.Drawing.Point(3, 35);
            this.cmbStore.Name = "cmbStore";
            this.cmbStore.Size = new System.Drawing.Size(130, 26);
            this.cmbStore.TabIndex = 48;
            this.cmbStore.Tag = "2";
            this.cmbStore.ValueMember = "Value";
            // 
            // lblStore
            // 
            this.lblStore.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblStore.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblStore.Location = new System.Drawing.Point(139, 32);
            this.lblStore.Name = "lblStore";
            this.lblStore.Size = new System.Drawing.Size(94, 32);
            this.lblStore.TabIndex = 50;
            this.lblStore.Tag = "s";
            this.lblStore.Text = "انبار";
            this.lblStore.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabMain
            // 
            this.tabMain.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            this.tabMain.Controls.Add(this.tabReceiveTransport);
            this.tabMain.Controls.Add(this.tabWarehousing);
            this.tabMain.Controls.Add(this.tabDeliverTransport);
            this.tabMain.Controls.Add(this.tabCustoms);
            this.tabMain.Location = new System.Drawing.Point(3, 129);
            this.tabMain.Name = "tabMain";
            this.tabMain.RightToLeftLayout = true;
            this.tabMain.SelectedIndex = 0;
            this.tabMain.Size = new System.Drawing.Size(704, 202);
            this.tabMain.TabIndex = 62;
            // 
            // tabReceiveTransport
            // 
            this.tabReceiveTransport.BackColor = System.Drawing.SystemColors.Control;
            this.tabReceiveTransport.Controls.Add(this.tlpReceiveTransport);
            this.tabReceiveTransport.Location = new System.Drawing.Point(4, 25);
            this.tabReceiveTransport.Name = "tabReceiveTransport";
            this.tabReceiveTransport.Padding = new System.Windows.Forms.Padding(3);
            this.tabReceiveTransport.Size = new System.Drawing.Size(696, 173);
            this.tabReceiveTransport.TabIndex = 1;
            this.tabReceiveTransport.Text = "دریافت حمل و نقل";
            // 
            // tlpReceiveTransport
            // 
            this.tlpReceiveTransport.ColumnCount = 2;
            this.tlpReceiveTransport.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tlpReceiveTransport.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpReceiveTransport.Controls.Add(this.grpReceiveTransport, 0, 1);
            this.tlpReceiveTransport.Controls.Add(this.chkReceiveSubcontract, 0, 0);
            this.tlpReceiveTransport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpReceiveTransport.Location = new System.Drawing.Point(3, 3);
            this.tlpReceiveTransport.Name = "tlpReceiveTransport";
            this.tlpReceiveTransport.RowCount = 2;
            this.tlpReceiveTransport.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpReceiveTransport.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpReceiveTransport.Size = new System.Drawing.Size(690, 167);
            this.tlpReceiveTransport.TabIndex = 58;
            // 
            // grpReceiveTransport
            // 
            this.tlpReceiveTransport.SetColumnSpan(this.grpReceiveTransport, 2);
            this.grpReceiveTransport.Controls.Add(this.tlpReceiveTransportDetail);
            this.grpReceiveTransport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpReceiveTransport.Enabled = false;
            this.grpReceiveTransport.Location = new System.Drawing.Point(3, 35);
            this.grpReceiveTransport.Name = "grpReceiveTransport";
            this.grpReceiveTransport.Size = new System.Drawing.Size(684, 129);
            this.grpReceiveTransport.TabIndex = 59;
            this.grpReceiveTransport.TabStop = false;
            this.grpReceiveTransport.Visible = false;
            // 
            // tlpReceiveTransportDetail
            // 
            this.tlpReceiveTransportDetail.ColumnCount = 4;
            this.tlpReceiveTransportDetail.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tlpReceiveTransportDetail.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tlpReceiveTransportDetail.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpReceiveTransportDetail.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpReceiveTransportDetail.Controls.Add(this.ucProject, 3, 1);
            this.tlpReceiveTransportDetail.Controls.Add(this.cmbSupplier, 1, 0);
            this.tlpReceiveTransportDetail.Controls.Add(this.lblSupplier, 0, 0);
            this.tlpReceiveTransportDetail.Controls.Add(this.chkReceiveOption, 2, 1);
            this.tlpReceiveTransportDetail.Controls.Add(this.cmbDriver, 1, 1);
            this.tlpReceiveTransportDetail.Controls.Add(this.lblDriver, 0, 1);
            this.tlpReceiveTransportDetail.Controls.Add(this.cmbReceiveFleetType, 3, 0);
            this.tlpReceiveTransportDetail.Controls.Add(this.lblReceiveFleetType, 2, 0);
            this.tlpReceiveTransportDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpReceiveTransportDetail.Location = new System.Drawing.Point(3, 19);
            this.tlpReceiveTransportDetail.Name = "tlpReceiveTransportDetail";
            this.tlpReceiveTransportDetail.RowCount = 3;
            this.tlpReceiveTransportDetail.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpReceiveTransportDetail.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpReceiveTransportDetail.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpReceiveTransportDetail.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpReceiveTransportDetail.Size = new System.Drawing.Size(678, 107);
            this.tlpReceiveTransportDetail.TabIndex = 57;
            // 
            // ucProject
            // 
            this.ucProject.AI_ID_Moin = 0;
            this.ucProject.btnText = "انتخاب حساب";
            this.ucProject.Changed = false;
            this.ucProject.ChangedTafsili = false;
            this.ucProject.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucProject.Enabled = false;
            this.ucProject.FC_ID = 0;
            this.ucProject.Font = new System.Drawing.Font("B Nazanin", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucProject.LabelText = "پروژه";
            this.ucProject.lblText = "";
            this.ucProject.Location = new System.Drawing.Point(3, 35);
            this.ucProject.lstColumnsSize = new int[] { 100, 100, 50};
            this.ucProject.MyBankAccount = null;
            this.ucProject.MyCompany = null;
            this.ucProject.MyCost = null;
            this.ucProject.MyPeople = null;
            this.ucProject.MySandoogh = null;
            this.ucProject.MyService = null;
            this.ucProject.MyTafsili = null;
            this.ucProject.Name = "ucProject";
            this.ucProject.NoeHesabPeriod = ALSARIA.Enums.NoeHesab.T50;
            this.ucProject.NoeHesabTafsili = ALSARIA.Enums.NoeHesab.T50;
            this.ucProject.NoeHesabTafsiliList = ((System.Collections.Generic.List<ALSARIA.Enums.NoeHesab>)(resources.GetObject("ucProject.NoeHesabTafsiliList")));
            this.ucProject.Pro_ID_VahedMali = 0;
            this.ucProject.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucProject.ShowRemind = false;
            this.ucProject.Size = new System.Drawing.Size(312, 26);
            this.ucProject.TabIndex = 59;
            this.ucProject.ToDate = 0;
            this.ucProject.txtText = "";
            this.ucProject.txtWaterMarkText = "جستجو ..";
            this.ucProject.Visible = false;
            // 
            // cmbSupplier
            // 
            this.cmbSupplier.DisplayMember = "Name";
            this.cmbSupplier.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbSupplier.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSupplier.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cmbSupplier.FormattingEnabled = true;
            this.cmbSupplier.Location = new System.Drawing.Point(421, 3);
            this.cmbSupplier.Name = "cmbSupplier";
            this.cmbSupplier.Size = new System.Drawing.Size(144, 26);
            this.cmbSupplier.TabIndex = 56;
            this.cmbSupplier.Tag = "2";
            this.cmbSupplier.ValueMember = "Value";
            // 
            // lblSupplier
            // 
            this.lblSupplier.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSupplier.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblSupplier.Location = new System.Drawing.Point(571, 0);
            this.lblSupplier.Name = "lblSupplier";
            this.lblSupplier.Size = new System.Drawing.Size(104, 32);
            this.lblSupplier.TabIndex = 50;
            this.lblSupplier.Tag = "s";
            this.lblSupplier.Text = "تامین کننده";
            this.lblSupplier.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkReceiveOption
            // 
            this.chkReceiveOption.CheckedVisibleControl = null;
            this.chkReceiveOption.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkReceiveOption.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.chkReceiveOption.Location = new System.Drawing.Point(321, 35);
            this.chkReceiveOption.Name = "chkReceiveOption";
            this.chkReceiveOption.Size = new System.Drawing.Size(94, 26);
            this.chkReceiveOption.TabIndex = 58;
            this.chkReceiveOption.TabStop = false;
            this.chkReceiveOption.Tag = "s";
            this.chkReceiveOption.Text = "کرایه بر صندلی";
            this.chkReceiveOption.UseVisualStyleBackColor = true;
            // 
            // cmbDriver
            // 
            this.cmbDriver.DisplayMember = "Name";
            this.cmbDriver.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbDriver.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDriver.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cmbDriver.FormattingEnabled = true;
            this.cmbDriver.Location = new System.Drawing.Point(421, 35);
            this.cmbDriver.Name = "cmbDriver";
            this.cmbDriver.Size = new System.Drawing.Size(144, 26);
            this.cmbDriver.TabIndex = 56;
            this.cmbDriver.Tag = "2";
            this.cmbDriver.ValueMember = "Value";
            // 
            // lblDriver
            // 
            this.lblDriver.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDriver.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblDriver.Location = new System.Drawing.Point(571, 32);
            this.lblDriver.Name = "lblDriver";
            this.lblDriver.Size = new System.Drawing.Size(104, 32);
            this.lblDriver.TabIndex = 50;
            this.lblDriver.Tag = "s";
            this.lblDriver.Text = "راننده";
            this.lblDriver.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbReceiveFleetType
            // 
            this.cmbReceiveFleetType.DisplayMember = "Name";
            this.cmbReceiveFleetType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbReceiveFleetType.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cmbReceiveFleetType.FormattingEnabled = true;
            this.cmbReceiveFleetType.Location = new System.Drawing.Point(171, 3);
            this.cmbReceiveFleetType.Name = "cmbReceiveFleetType";
            this.cmbReceiveFleetType.Size = new System.Drawing.Size(144, 26);
            this.cmbReceiveFleetType.TabIndex = 56;
            this.cmbReceiveFleetType.Tag = "2";
            this.cmbReceiveFleetType.ValueMember = "Value";
            // 
            // lblReceiveFleetType
            // 
            this.lblReceiveFleetType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblReceiveFleetType.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblReceiveFleetType.Location = new System.Drawing.Point(321, 0);
            this.lblReceiveFleetType.Name = "lblReceiveFleetType";
            this.lblReceiveFleetType.Size = new System.Drawing.Size(94, 32);
            this.lblReceiveFleetType.TabIndex = 50;
            this.lblReceiveFleetType.Tag = "s";
            this.lblReceiveFleetType.Text = "نوع ناوگان";
            this.lblReceiveFleetType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkReceiveSubcontract
            // 
            this.chkReceiveSubcontract.CheckedVisibleControl = null;
            this.chkReceiveSubcontract.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkReceiveSubcontract.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.chkReceiveSubcontract.Location = new System.Drawing.Point(493, 3);
            this.chkReceiveSubcontract.Name = "chkReceiveSubcontract";
            this.chkReceiveSubcontract.Size = new System.Drawing.Size(194, 26);
            this.chkReceiveSubcontract.TabIndex = 60;
            this.chkReceiveSubcontract.TabStop = false;
            this.chkReceiveSubcontract.Tag = "s";
            this.chkReceiveSubcontract.Text = "واگذاری حمل و نقل به پیمانکار فرعی";
            this.chkReceiveSubcontract.UseVisualStyleBackColor = true;
            // 
            // tabWarehousing
            // 
            this.tabWarehousing.BackColor = System.Drawing.SystemColors.Control;
            this.tabWarehousing.Controls.Add(this.tlpWarehousing);
            this.tabWarehousing.Location = new System.Drawing.Point(4, 25);
            this.tabWarehousing.Name = "tabWarehousing";
            this.tabWarehousing.Padding = new System.Windows.Forms.Padding(3);
            this.tabWarehousing.Size = new System.Drawing.Size(696, 173);
            this.tabWarehousing.TabIndex = 2;
            this.tabWarehousing.Text = "انبارداری";
            // 
            // tlpWarehousing
            // 
            this.tlpWarehousing.ColumnCount = 2;
            this.tlpWarehousing.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tlpWarehousing.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpWarehousing.Controls.Add(this.grpWarehousing, 0, 1);
            this.tlpWarehousing.Controls.Add(this.chkSettleInTransport, 0, 0);
            this.tlpWarehousing.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpWarehousing.Location = new System.Drawing.Point(3, 3);
            this.tlpWarehousing.Name = "tlpWarehousing";
            this.tlpWarehousing.RowCount = 2;
            this.tlpWarehousing.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpWarehousing.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpWarehousing.Size = new System.Drawing.Size(690, 167);
            this.tlpWarehousing.TabIndex = 59;
            // 
            // grpWarehousing
            // 
            this.tlpWarehousing.SetColumnSpan(this.grpWarehousing, 2);
            this.grpWarehousing.Controls.Add(this.tlpWarehousingDetail);
            this.grpWarehousing.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpWarehousing.Enabled = false;
            this.grpWarehousing.Location = new System.Drawing.Point(3, 35);
            this.grpWarehousing.Name = "grpWarehousing";
            this.grpWarehousing.Size = new System.Drawing.Size(684, 129);
            this.grpWarehousing.TabIndex = 59;
            this.grpWarehousing.TabStop = false;
            this.grpWarehousing.Visible = false;
            // 
            // tlpWarehousingDetail
            // 
            this.tlpWarehousingDetail.ColumnCount = 4;
            this.tlpWarehousingDetail.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 160F));
            this.tlpWarehousingDetail.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tlpWarehousingDetail.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpWarehousingDetail.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpWarehousingDetail.Controls.Add(this.ucDestinationOffice, 3, 1);
            this.tlpWarehousingDetail.Controls.Add(this.cmbReceiver, 1, 0);
            this.tlpWarehousingDetail.Controls.Add(this.lblReceiver, 0, 0);
            this.tlpWarehousingDetail.Controls.Add(this.chkWarehousingOption, 2, 1);
            this.tlpWarehousingDetail.Controls.Add(this.cmbDestinationOffice, 1, 1);
            this.tlpWarehousingDetail.Controls.Add(this.lblDestinationOffice, 0, 1);
            this.tlpWarehousingDetail.Controls.Add(this.cmbWarehousingFleetType, 3, 0);
            this.tlpWarehousingDetail.Controls.Add(this.lblWarehousingFleetType, 2, 0);
            this.tlpWarehousingDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpWarehousingDetail.Location = new System.Drawing.Point(3, 19);
            this.tlpWarehousingDetail.Name = "tlpWarehousingDetail";
            this.tlpWarehousingDetail.RowCount = 3;
            this.tlpWarehousingDetail.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpWarehousingDetail.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpWarehousingDetail.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpWarehousingDetail.Size = new System.Drawing.Size(678, 107);
            this.tlpWarehousingDetail.TabIndex = 57;
            // 
            // ucDestinationOffice
            // 
            this.ucDestinationOffice.AI_ID_Moin = 0;
            this.ucDestinationOffice.btnText = "انتخاب حساب";
            this.ucDestinationOffice.Changed = false;
            this.ucDestinationOffice.ChangedTafsili = false;
            this.ucDestinationOffice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucDestinationOffice.Enabled = false;
            this.ucDestinationOffice.FC_ID = 0;
            this.ucDestinationOffice.Font = new System.Drawing.Font("B Nazanin", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucDestinationOffice.LabelText = "اداره کل مقصد";
            this.ucDestinationOffice.lblText = "";
            this.ucDestinationOffice.Location = new System.Drawing.Point(3, 35);
            this.ucDestinationOffice.lstColumnsSize = new int[] { 150, 100, 50};
            this.ucDestinationOffice.MyBankAccount = null;
            this.ucDestinationOffice.MyCompany = null;
            this.ucDestinationOffice.MyCost = null;
            this.ucDestinationOffice.MyPeople = null;
            this.ucDestinationOffice.MySandoogh = null;
            this.ucDestinationOffice.MyService = null;
            this.ucDestinationOffice.MyTafsili = null;
            this.ucDestinationOffice.Name = "ucDestinationOffice";
            this.ucDestinationOffice.NoeHesabPeriod = ALSARIA.Enums.NoeHesab.T50;
            this.ucDestinationOffice.NoeHesabTafsili = ALSARIA.Enums.NoeHesab.T50;
            this.ucDestinationOffice.NoeHesabTafsiliList = ((System.Collections.Generic.List<ALSARIA.Enums.NoeHesab>)(resources.GetObject("ucDestinationOffice.NoeHesabTafsiliList")));
            this.ucDestinationOffice.Pro_ID_VahedMali = 0;
            this.ucDestinationOffice.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucDestinationOffice.ShowRemind = false;
            this.ucDestinationOffice.Size = new System.Drawing.Size(262, 26);
            this.ucDestinationOffice.TabIndex = 59;
            this.ucDestinationOffice.ToDate = 0;
            this.ucDestinationOffice.txtText = "";
            this.ucDestinationOffice.txtWaterMarkText = "جستجو ..";
            this.ucDestinationOffice.Visible = false;
            // 
            // cmbReceiver
            // 
            this.cmbReceiver.DisplayMember = "Name";
            this.cmbReceiver.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbReceiver.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbReceiver.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cmbReceiver.FormattingEnabled = true;
            this.cmbReceiver.Location = new System.Drawing.Point(371, 3);
            this.cmbReceiver.Name = "cmbReceiver";
            this.cmbReceiver.Size = new System.Drawing.Size(144, 26);
            this.cmbReceiver.TabIndex = 56;
            this.cmbReceiver.Tag = "2";
            this.cmbReceiver.ValueMember = "Value";
            // 
            // lblReceiver
            // 
            this.lblReceiver.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblReceiver.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblReceiver.Location = new System.Drawing.Point(521, 0);
            this.lblReceiver.Name = "lblReceiver";
            this.lblReceiver.Size = new System.Drawing.Size(154, 32);
            this.lblReceiver.TabIndex = 50;
            this.lblReceiver.Tag = "s";
            this.lblReceiver.Text = "تامین کننده";
            this.lblReceiver.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkWarehousingOption
            // 
            this.chkWarehousingOption.CheckedVisibleControl = null;
            this.chkWarehousingOption.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkWarehousingOption.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.chkWarehousingOption.Location = new System.Drawing.Point(271, 35);
            this.chkWarehousingOption.Name = "chkWarehousingOption";
            this.chkWarehousingOption.Size = new System.Drawing.Size(94, 26);
            this.chkWarehousingOption.TabIndex = 58;
            this.chkWarehousingOption.TabStop = false;
            this.chkWarehousingOption.Tag = "s";
            this.chkWarehousingOption.Text = "کرایه بر صندلی";
            this.chkWarehousingOption.UseVisualStyleBackColor = true;
            // 
            // cmbDestinationOffice
            // 
            this.cmbDestinationOffice.DisplayMember = "Name";
            this.cmbDestinationOffice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbDestinationOffice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDestinationOffice.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cmbDestinationOffice.FormattingEnabled = true;
            this.cmbDestinationOffice.Location = new System.Drawing.Point(371, 35);
            this.cmbDestinationOffice.Name = "cmbDestinationOffice";
            this.cmbDestinationOffice.Size = new System.Drawing.Size(144, 26);
            this.cmbDestinationOffice.TabIndex = 56;
            this.cmbDestinationOffice.Tag = "2";
            this.cmbDestinationOffice.ValueMember = "Value";
            // 
            // lblDestinationOffice
            // 
            this.lblDestinationOffice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDestinationOffice.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblDestinationOffice.Location = new System.Drawing.Point(521, 32);
            this.lblDestinationOffice.Name = "lblDestinationOffice";
            this.lblDestinationOffice.Size = new System.Drawing.Size(154, 32);
            this.lblDestinationOffice.TabIndex = 50;
            this.lblDestinationOffice.Tag = "s";
            this.lblDestinationOffice.Text = "اداره کل مقصد";
            this.lblDestinationOffice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbWarehousingFleetType
            // 
            this.cmbWarehousingFleetType.DisplayMember = "Name";
            this.cmbWarehousingFleetType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbWarehousingFleetType.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cmbWarehousingFleetType.FormattingEnabled = true;
            this.cmbWarehousingFleetType.Location = new System.Drawing.Point(121, 3);
            this.cmbWarehousingFleetType.Name = "cmbWarehousingFleetType";
            this.cmbWarehousingFleetType.Size = new System.Drawing.Size(144, 26);
            this.cmbWarehousingFleetType.TabIndex = 56;
            this.cmbWarehousingFleetType.Tag = "2";
            this.cmbWarehousingFleetType.ValueMember = "Value";
            // 
            // lblWarehousingFleetType
            // 
            this.lblWarehousingFleetType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblWarehousingFleetType.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblWarehousingFleetType.Location = new System.Drawing.Point(271, 0);
            this.lblWarehousingFleetType.Name = "lblWarehousingFleetType";
            this.lblWarehousingFleetType.Size = new System.Drawing.Size(94, 32);
            this.lblWarehousingFleetType.TabIndex = 50;
            this.lblWarehousingFleetType.Tag = "s";
            this.lblWarehousingFleetType.Text = "نوع ناوگان";
            this.lblWarehousingFleetType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkSettleInTransport
            // 
            this.chkSettleInTransport.CheckedVisibleControl = null;
            this.chkSettleInTransport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkSettleInTransport.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.chkSettleInTransport.Location = new System.Drawing.Point(493, 3);
            this.chkSettleInTransport.Name = "chkSettleInTransport";
            this.chkSettleInTransport.Size = new System.Drawing.Size(194, 26);
            this.chkSettleInTransport.TabIndex = 60;
            this.chkSettleInTransport.TabStop = false;
            this.chkSettleInTransport.Tag = "s";
            this.chkSettleInTransport.Text = "تسویه در حمل و نقل";
            this.chkSettleInTransport.UseVisualStyleBackColor = true;
            // 
            // tabDeliverTransport
            // 
            this.tabDeliverTransport.BackColor = System.Drawing.SystemColors.Control;
            this.tabDeliverTransport.Controls.Add(this.tlpDeliverTransport);
            this.tabDeliverTransport.Location = new System.Drawing.Point(4, 25);
            this.tabDeliverTransport.Name = "tabDeliverTransport";
            this.tabDeliverTransport.Padding = new System.Windows.Forms.Padding(3);
            this.tabDeliverTransport.Size = new System.Drawing.Size(696, 173);
            this.tabDeliverTransport.TabIndex = 0;
            this.tabDeliverTransport.Text = "تحویل حمل و نقل";
            // 
            // tlpDeliverTransport
            // 
            this.tlpDeliverTransport.ColumnCount = 2;
            this.tlpDeliverTransport.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tlpDeliverTransport.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpDeliverTransport.Controls.Add(this.grpDeliverTransport, 0, 1);
            this.tlpDeliverTransport.Controls.Add(this.chkDeliverSubcontract, 0, 0);
            this.tlpDeliverTransport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpDeliverTransport.Location = new System.Drawing.Point(3, 3);
            this.tlpDeliverTransport.Name = "tlpDeliverTransport";
            this.tlpDeliverTransport.RowCount = 2;
            this.tlpDeliverTransport.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpDeliverTransport.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpDeliverTransport.Size = new System.Drawing.Size(690, 167);
            this.tlpDeliverTransport.TabIndex = 57;
            // 
            // grpDeliverTransport
            // 
            this.tlpDeliverTransport.SetColumnSpan(this.grpDeliverTransport, 2);
            this.grpDeliverTransport.Controls.Add(this.tlpDeliverTransportDetail);
            this.grpDeliverTransport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpDeliverTransport.Enabled = false;
            this.grpDeliverTransport.Location = new System.Drawing.Point(3, 35);
            this.grpDeliverTransport.Name = "grpDeliverTransport";
            this.grpDeliverTransport.Size = new System.Drawing.Size(684, 129);
            this.grpDeliverTransport.TabIndex = 59;
            this.grpDeliverTransport.TabStop = false;
            this.grpDeliverTransport.Visible = false;
            // 
            // tlpDeliverTransportDetail
            // 
            this.tlpDeliverTransportDetail.ColumnCount = 4;
            this.tlpDeliverTransportDetail.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tlpDeliverTransportDetail.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tlpDeliverTransportDetail.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpDeliverTransportDetail.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpDeliverTransportDetail.Controls.Add(this.ucTransportOrigin, 3, 2);
            this.tlpDeliverTransportDetail.Controls.Add(this.ucLoadingOrigin, 3, 1);
            this.tlpDeliverTransportDetail.Controls.Add(this.cmbDeliverer, 1, 0);
            this.tlpDeliverTransportDetail.Controls.Add(this.lblDeliverer, 0, 0);
            this.tlpDeliverTransportDetail.Controls.Add(this.chkDeliverOption2, 2, 2);
            this.tlpDeliverTransportDetail.Controls.Add(this.chkDeliverOption1, 2, 1);
            this.tlpDeliverTransportDetail.Controls.Add(this.cmbDescription2, 1, 2);
            this.tlpDeliverTransportDetail.Controls.Add(this.cmbDescription1, 1, 1);
            this.tlpDeliverTransportDetail.Controls.Add(this.lblDescription2, 0, 2);
            this.tlpDeliverTransportDetail.Controls.Add(this.lblDescription1, 0, 1);
            this.tlpDeliverTransportDetail.Controls.Add(this.cmbDeliverFleetType, 3, 0);
            this.tlpDeliverTransportDetail.Controls.Add(this.lblDeliverFleetType, 2, 0);
            this.tlpDeliverTransportDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpDeliverTransportDetail.Location = new System.Drawing.Point(3, 19);
            this.tlpDeliverTransportDetail.Name = "tlpDeliverTransportDetail";
            this.tlpDeliverTransportDetail.RowCount = 4;
            this.tlpDeliverTransportDetail.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpDeliverTransportDetail.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpDeliverTransportDetail.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpDeliverTransportDetail.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpDeliverTransportDetail.Size = new System.Drawing.Size(678, 107);
            this.tlpDeliverTransportDetail.TabIndex = 57;
            // 
            // ucTransportOrigin
            // 
            this.ucTransportOrigin.AI_ID_Moin = 0;
            this.ucTransportOrigin.btnText = "انتخاب حساب";
            this.ucTransportOrigin.Changed = false;
            this.ucTransportOrigin.ChangedTafsili = false;
            this.ucTransportOrigin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucTransportOrigin.Enabled = false;
            this.ucTransportOrigin.FC_ID = 0;
            this.ucTransportOrigin.Font = new System.Drawing.Font("B Nazanin", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucTransportOrigin.LabelText = "مبدا حمل";
            this.ucTransportOrigin.lblText = "";
            this.ucTransportOrigin.Location = new System.Drawing.Point(3, 67);
            this.ucTransportOrigin.lstColumnsSize = new int[] { 100, 100, 50};
            this.ucTransportOrigin.MyBankAccount = null;
            this.ucTransportOrigin.MyCompany = null;
            this.ucTransportOrigin.MyCost = null;
            this.ucTransportOrigin.MyPeople = null;
            this.ucTransportOrigin.MySandoogh = null;
            this.ucTransportOrigin.MyService = null;
            this.ucTransportOrigin.MyTafsili = null;
            this.ucTransportOrigin.Name = "ucTransportOrigin";
            this.ucTransportOrigin.NoeHesabPeriod = ALSARIA.Enums.NoeHesab.T50;
            this.ucTransportOrigin.NoeHesabTafsili = ALSARIA.Enums.NoeHesab.T50;
            this.ucTransportOrigin.NoeHesabTafsiliList = ((System.Collections.Generic.List<ALSARIA.Enums.NoeHesab>)(resources.GetObject("ucTransportOrigin.NoeHesabTafsiliList")));
            this.ucTransportOrigin.Pro_ID_VahedMali = 0;
            this.ucTransportOrigin.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucTransportOrigin.ShowRemind = false;
            this.ucTransportOrigin.Size = new System.Drawing.Size(312, 26);
            this.ucTransportOrigin.TabIndex = 59;
            this.ucTransportOrigin.ToDate = 0;
            this.ucTransportOrigin.txtText = "";
            this.ucTransportOrigin.txtWaterMarkText = "جستجو ..";
            this.ucTransportOrigin.Visible = false;
            // 
            // ucLoadingOrigin
            // 
            this.ucLoadingOrigin.AI_ID_Moin = 0;
            this.ucLoadingOrigin.btnText = "انتخاب حساب";
            this.ucLoadingOrigin.Changed = false;
            this.ucLoadingOrigin.ChangedTafsili = false;
            this.ucLoadingOrigin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucLoadingOrigin.Enabled = false;
            this.ucLoadingOrigin.FC_ID = 0;
            this.ucLoadingOrigin.Font = new System.Drawing.Font("B Nazanin", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucLoadingOrigin.LabelText = "مبدا بارگیری";
            this.ucLoadingOrigin.lblText = "";
            this.ucLoadingOrigin.Location = new System.Drawing.Point(3, 35);
            this.ucLoadingOrigin.lstColumnsSize = new int[] { 100, 100, 50};
            this.ucLoadingOrigin.MyBankAccount = null;
            this.ucLoadingOrigin.MyCompany = null;
            this.ucLoadingOrigin.MyCost = null;
            this.ucLoadingOrigin.MyPeople = null;
            this.ucLoadingOrigin.MySandoogh = null;
            this.ucLoadingOrigin.MyService = null;
            this.ucLoadingOrigin.MyTafsili = null;
            this.ucLoadingOrigin.Name = "ucLoadingOrigin";
            this.ucLoadingOrigin.NoeHesabPeriod = ALSARIA.Enums.NoeHesab.T50;
            this.ucLoadingOrigin.NoeHesabTafsili = ALSARIA.Enums.NoeHesab.T50;
            this.ucLoadingOrigin.NoeHesabTafsiliList = ((System.Collections.Generic.List<ALSARIA.Enums.NoeHesab>)(resources.GetObject("ucLoadingOrigin.NoeHesabTafsiliList")));
            this.ucLoadingOrigin.Pro_ID_VahedMali = 0;
            this.ucLoadingOrigin.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucLoadingOrigin.ShowRemind = false;
            this.ucLoadingOrigin.Size = new System.Drawing.Size(312, 26);
            this.ucLoadingOrigin.TabIndex = 59;
            this.ucLoadingOrigin.ToDate = 0;
            this.ucLoadingOrigin.txtText = "";
            this.ucLoadingOrigin.txtWaterMarkText = "جستجو ..";
            this.ucLoadingOrigin.Visible = false;
            // 
            // cmbDeliverer
            // 
            this.cmbDeliverer.DisplayMember = "Name";
            this.cmbDeliverer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbDeliverer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDeliverer.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cmbDeliverer.FormattingEnabled = true;
            this.cmbDeliverer.Location = new System.Drawing.Point(421, 3);
            this.cmbDeliverer.Name = "cmbDeliverer";
            this.cmbDeliverer.Size = new System.Drawing.Size(144, 26);
            this.cmbDeliverer.TabIndex = 56;
            this.cmbDeliverer.Tag = "2";
            this.cmbDeliverer.ValueMember = "Value";
            // 
            // lblDeliverer
            // 
            this.lblDeliverer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDeliverer.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblDeliverer.Location = new System.Drawing.Point(571, 0);
            this.lblDeliverer.Name = "lblDeliverer";
            this.lblDeliverer.Size = new System.Drawing.Size(104, 32);
            this.lblDeliverer.TabIndex = 50;
            this.lblDeliverer.Tag = "s";
            this.lblDeliverer.Text = "تامین کننده";
            this.lblDeliverer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkDeliverOption2
            // 
            this.chkDeliverOption2.CheckedVisibleControl = null;
            this.chkDeliverOption2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkDeliverOption2.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.chkDeliverOption2.Location = new System.Drawing.Point(321, 67);
            this.chkDeliverOption2.Name = "chkDeliverOption2";
            this.chkDeliverOption2.Size = new System.Drawing.Size(94, 26);
            this.chkDeliverOption2.TabIndex = 58;
            this.chkDeliverOption2.TabStop = false;
            this.chkDeliverOption2.Tag = "s";
            this.chkDeliverOption2.Text = "کرایه بر صندلی";
            this.chkDeliverOption2.UseVisualStyleBackColor = true;
            // 
            // chkDeliverOption1
            // 
            this.chkDeliverOption1.CheckedVisibleControl = null;
            this.chkDeliverOption1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkDeliverOption1.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.chkDeliverOption1.Location = new System.Drawing.Point(321, 35);
            this.chkDeliverOption1.Name = "chkDeliverOption1";
            this.chkDeliverOption1.Size = new System.Drawing.Size(94, 26);
            this.chkDeliverOption1.TabIndex = 58;
            this.chkDeliverOption1.TabStop = false;
            this.chkDeliverOption1.Tag = "s";
            this.chkDeliverOption1.Text = "کرایه بر صندلی";
            this.chkDeliverOption1.UseVisualStyleBackColor = true;
            // 
            // cmbDescription2
            // 
            this.cmbDescription2.DisplayMember = "Name";
            this.cmbDescription2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbDescription2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDescription2.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cmbDescription2.FormattingEnabled = true;
            this.cmbDescription2.Location = new System.Drawing.Point(421, 67);
            this.cmbDescription2.Name = "cmbDescription2";
            this.cmbDescription2.Size = new System.Drawing.Size(144, 26);
            this.cmbDescription2.TabIndex = 56;
            this.cmbDescription2.Tag = "2";
            this.cmbDescription2.ValueMember = "Value";
            // 
            // cmbDescription1
            // 
            this.cmbDescription1.DisplayMember = "Name";
            this.cmbDescription1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbDescription1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDescription1.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cmbDescription1.FormattingEnabled = true;
            this.cmbDescription1.Location = new System.Drawing.Point(421, 35);
            this.cmbDescription1.Name = "cmbDescription1";
            this.cmbDescription1.Size = new System.Drawing.Size(144, 26);
            this.cmbDescription1.TabIndex = 56;
            this.cmbDescription1.Tag = "2";
            this.cmbDescription1.ValueMember = "Value";
            // 
            // lblDescription2
            // 
            this.lblDescription2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDescription2.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblDescription2.Location = new System.Drawing.Point(571, 64);
            this.lblDescription2.Name = "lblDescription2";
            this.lblDescription2.Size = new System.Drawing.Size(104, 32);
            this.lblDescription2.TabIndex = 50;
            this.lblDescription2.Tag = "s";
            this.lblDescription2.Text = "شرح 2";
            this.lblDescription2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDescription1
            // 
            this.lblDescription1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDescription1.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblDescription1.Location = new System.Drawing.Point(571, 32);
            this.lblDescription1.Name = "lblDescription1";
            this.lblDescription1.Size = new System.Drawing.Size(104, 32);
            this.lblDescription1.TabIndex = 50;
            this.lblDescription1.Tag = "s";
            this.lblDescription1.Text = "شرح 1";
            this.lblDescription1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbDeliverFleetType
            // 
            this.cmbDeliverFleetType.DisplayMember = "Name";
            this.cmbDeliverFleetType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDeliverFleetType.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cmbDeliverFleetType.FormattingEnabled = true;
            this.cmbDeliverFleetType.Location = new System.Drawing.Point(171, 3);
            this.cmbDeliverFleetType.Name = "cmbDeliverFleetType";
            this.cmbDeliverFleetType.Size = new System.Drawing.Size(144, 26);
            this.cmbDeliverFleetType.TabIndex = 56;
            this.cmbDeliverFleetType.Tag = "2";
            this.cmbDeliverFleetType.ValueMember = "Value";
            // 
            // lblDeliverFleetType
            // 
            this.lblDeliverFleetType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDeliverFleetType.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblDeliverFleetType.Location = new System.Drawing.Point(321, 0);
            this.lblDeliverFleetType.Name = "lblDeliverFleetType";
            this.lblDeliverFleetType.Size = new System.Drawing.Size(94, 32);
            this.lblDeliverFleetType.TabIndex = 50;
            this.lblDeliverFleetType.Tag = "s";
            this.lblDeliverFleetType.Text = "نوع ناوگان";
            this.lblDeliverFleetType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkDeliverSubcontract
            // 
            this.chkDeliverSubcontract.CheckedVisibleControl = null;
            this.chkDeliverSubcontract.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkDeliverSubcontract.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.chkDeliverSubcontract.Location = new System.Drawing.Point(493, 3);
            this.chkDeliverSubcontract.Name = "chkDeliverSubcontract";
            this.chkDeliverSubcontract.Size = new System.Drawing.Size(194, 26);
            this.chkDeliverSubcontract.TabIndex = 60;
            this.chkDeliverSubcontract.TabStop = false;
            this.chkDeliverSubcontract.Tag = "s";
            this.chkDeliverSubcontract.Text = "واگذاری حمل و نقل به پیمانکار فرعی";
            this.chkDeliverSubcontract.UseVisualStyleBackColor = true;
            // 
            // tabCustoms
            // 
            this.tabCustoms.BackColor = System.Drawing.SystemColors.Control;
            this.tabCustoms.Controls.Add(this.tlpCustoms);
            this.tabCustoms.Location = new System.Drawing.Point(4, 25);
            this.tabCustoms.Name = "tabCustoms";
            this.tabCustoms.Padding = new System.Windows.Forms.Padding(3);
            this.tabCustoms.Size = new System.Drawing.Size(696, 173);
            this.tabCustoms.TabIndex = 4;
            this.tabCustoms.Text = "حقوق گمرکی";
            // 
            // tlpCustoms
            // 
            this.tlpCustoms.ColumnCount = 2;
            this.tlpCustoms.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tlpCustoms.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpCustoms.Controls.Add(this.grpCustoms, 0, 1);
            this.tlpCustoms.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpCustoms.Location = new System.Drawing.Point(3, 3);
            this.tlpCustoms.Name = "tlpCustoms";
            this.tlpCustoms.RowCount = 2;
            this.tlpCustoms.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpCustoms.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpCustoms.Size = new System.Drawing.Size(690, 167);
            this.tlpCustoms.TabIndex = 61;
            // 
            // grpCustoms
            // 
            this.tlpCustoms.SetColumnSpan(this.grpCustoms, 2);
            this.grpCustoms.Controls.Add(this.tlpCustomsDetail);
            this.grpCustoms.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpCustoms.Location = new System.Drawing.Point(3, 35);
            this.grpCustoms.Name = "grpCustoms";
            this.grpCustoms.Size = new System.Drawing.Size(684, 129);
            this.grpCustoms.TabIndex = 59;
            this.grpCustoms.TabStop = false;
            // 
            // tlpCustomsDetail
            // 
            this.tlpCustomsDetail.ColumnCount = 4;
            this.tlpCustomsDetail.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tlpCustomsDetail.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tlpCustomsDetail.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpCustomsDetail.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpCustomsDetail.Controls.Add(this.cmbUnloadingFleet, 1, 0);
            this.tlpCustomsDetail.Controls.Add(this.lblUnloadingFleet, 0, 0);
            this.tlpCustomsDetail.Controls.Add(this.cmbLoadingFleet, 1, 1);
            this.tlpCustomsDetail.Controls.Add(this.lblLoadingFleet, 0, 1);
            this.tlpCustomsDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpCustomsDetail.Location = new System.Drawing.Point(3, 19);
            this.tlpCustomsDetail.Name = "tlpCustomsDetail";
            this.tlpCustomsDetail.RowCount = 3;
            this.tlpCustomsDetail.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpCustomsDetail.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpCustomsDetail.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpCustomsDetail.Size = new System.Drawing.Size(678, 107);
            this.tlpCustomsDetail.TabIndex = 57;
            // 
            // cmbUnloadingFleet
            // 
            this.cmbUnloadingFleet.DisplayMember = "Name";
            this.cmbUnloadingFleet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbUnloadingFleet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUnloadingFleet.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cmbUnloadingFleet.FormattingEnabled = true;
            this.cmbUnloadingFleet.Location = new System.Drawing.Point(381, 3);
            this.cmbUnloadingFleet.Name = "cmbUnloadingFleet";
            this.cmbUnloadingFleet.Size = new System.Drawing.Size(144, 26);
            this.cmbUnloadingFleet.TabIndex = 56;
            this.cmbUnloadingFleet.Tag = "2";
            this.cmbUnloadingFleet.ValueMember = "Value";
            // 
            // lblUnloadingFleet
            // 
            this.lblUnloadingFleet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblUnloadingFleet.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblUnloadingFleet.Location = new System.Drawing.Point(531, 0);
            this.lblUnloadingFleet.Name = "lblUnloadingFleet";
            this.lblUnloadingFleet.Size = new System.Drawing.Size(144, 32);
            this.lblUnloadingFleet.TabIndex = 50;
            this.lblUnloadingFleet.Tag = "s";
            this.lblUnloadingFleet.Text = "ناوگان تحویل بار";
            this.lblUnloadingFleet.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbLoadingFleet
            // 
            this.cmbLoadingFleet.DisplayMember = "Name";
            this.cmbLoadingFleet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbLoadingFleet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLoadingFleet.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cmbLoadingFleet.FormattingEnabled = true;
            this.cmbLoadingFleet.Location = new System.Drawing.Point(381, 35);
            this.cmbLoadingFleet.Name = "cmbLoadingFleet";
            this.cmbLoadingFleet.Size = new System.Drawing.Size(144, 26);
            this.cmbLoadingFleet.TabIndex = 56;
            this.cmbLoadingFleet.Tag = "2";
            this.cmbLoadingFleet.ValueMember = "Value";
            // 
            // lblLoadingFleet
            // 
            this.lblLoadingFleet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblLoadingFleet.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblLoadingFleet.Location = new System.Drawing.Point(531, 32);
            this.lblLoadingFleet.Name = "lblLoadingFleet";
            this.lblLoadingFleet.Size = new System.Drawing.Size(144, 32);
            this.lblLoadingFleet.TabIndex = 50;
            this.lblLoadingFleet.Tag = "s";
            this.lblLoadingFleet.Text = "ناوگان بارگیری بار";
            this.lblLoadingFleet.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // frmBargehDetailFromExcel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(710, 370);
            this.Controls.Add(this.tabMain);
            this.Controls.Add(this.grpFactor);
            this.Controls.Add(this.ucToolbar);
            this.Name = "frmBargehDetailFromExcel";
            this.Text = "افزوردن برگه حمل و نقل از فایل اکسل";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmBargehDetailFromExcel_FormClosing);
            this.Shown += new System.EventHandler(this.frmBargehDetailFromExcel_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmBargehDetailFromExcel_KeyDown);
            this.grpFactor.ResumeLayout(false);
            this.tlpFactor.ResumeLayout(false);
            this.tabMain.ResumeLayout(false);
            this.tabReceiveTransport.ResumeLayout(false);
            this.tlpReceiveTransport.ResumeLayout(false);
            this.grpReceiveTransport.ResumeLayout(false);
            this.tlpReceiveTransportDetail.ResumeLayout(false);
            this.tabWarehousing.ResumeLayout(false);
            this.tlpWarehousing.ResumeLayout(false);
            this.grpWarehousing.ResumeLayout(false);
            this.tlpWarehousingDetail.ResumeLayout(false);
            this.tabDeliverTransport.ResumeLayout(false);
            this.tlpDeliverTransport.ResumeLayout(false);
            this.grpDeliverTransport.ResumeLayout(false);
            this.tlpDeliverTransportDetail.ResumeLayout(false);
            this.tabCustoms.ResumeLayout(false);
            this.tlpCustoms.ResumeLayout(false);
            this.grpCustoms.ResumeLayout(false);
            this.tlpCustomsDetail.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
