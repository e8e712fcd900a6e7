namespace ALSARIA.Human.Salary.OperationFolder.SalaryTimecardFolder
{
    partial class frmSalaryTimecardAdd_Backup
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSalaryTimecardAdd));
            this.tblLayoutForm = new System.Windows.Forms.TableLayoutPanel();
            this.grbOmouri = new System.Windows.Forms.GroupBox();
            this.tblLayoutOmouri = new System.Windows.Forms.TableLayoutPanel();
            this.lblNobatKarId = new System.Windows.Forms.Label();
            this.lblNobatKari = new System.Windows.Forms.Label();
            this.txtVaghayeKar = new ALSARIA.Controls.sTextBox();
            this.lblMorakhasKarId = new System.Windows.Forms.Label();
            this.ucttMorakhasKari = new ALSARIA.UserControls.ucTime();
            this.lblMorakhasKari = new System.Windows.Forms.Label();
            this.txtVaghayeKarId = new ALSARIA.Controls.sTextBox();
            this.txtChandinKari = new ALSARIA.Controls.sTextBox();
            this.grpKarkard = new System.Windows.Forms.GroupBox();
            this.tblLayoutKarkard = new System.Windows.Forms.TableLayoutPanel();
            this.ucttTakhirKarSal = new ALSARIA.UserControls.ucTime();
            this.lblTakhirkari = new System.Windows.Forms.Label();
            this.lblVaghayeKari = new System.Windows.Forms.Label();
            this.lblChandinKari = new System.Windows.Forms.Label();
            this.txtKarkard = new ALSARIA.Controls.sTextBox();
            this.txtMorakhasKarId = new ALSARIA.Controls.sTextBox();
            this.uctFCYear = new ALSARIA.UserControls.ucFinance_CycleProperty();
            this.tafsili = new ALSARIA.UserControls.ucTafsiliProperty();
            this.lblDescription = new System.Windows.Forms.Label();
            this.txtDescription = new ALSARIA.Controls.sTextBox();
            this.grpMorakhasi = new System.Windows.Forms.GroupBox();
            this.tblLayoutMoroakhasi = new System.Windows.Forms.TableLayoutPanel();
            this.lblMorakhasSr = new System.Windows.Forms.Label();
            this.txtMorakhasD = new ALSARIA.Controls.sTextBox();
            this.txtMorakhasSR = new System.Windows.Forms.Label();
            this.ucttMorakhas = new ALSARIA.UserControls.ucTime();
            this.grpEzafehKari = new System.Windows.Forms.GroupBox();
            this.tblLayoutEzafehKari = new System.Windows.Forms.TableLayoutPanel();
            this.ucttMissionNormal = new ALSARIA.UserControls.ucTime();
            this.lblVizehSheSet = new System.Windows.Forms.Label();
            this.lblMissionNormal = new System.Windows.Forms.Label();
            this.lblMissionHoliday = new System.Windows.Forms.Label();
            this.ucttMissionHoliday = new ALSARIA.UserControls.ucTime();
            this.lblVizeheJomeh = new System.Windows.Forms.Label();
            this.ucttVizehSheSet = new ALSARIA.UserControls.ucTime();
            this.ucttVizeheJomeh = new ALSARIA.UserControls.ucTime();
            this.lblMonth = new System.Windows.Forms.Label();
            this.cboMonth = new ALSARIA.Controls.sComboBox();
            this.grpName = new System.Windows.Forms.GroupBox();
            this.btnCalculteTimecard = new ALSARIA.Controls.sButton();
            this.rdbNameRizeh = new ALSARIA.Controls.sRadioButton();
            this.rdbNameDetail = new ALSARIA.Controls.sRadioButton();
            this.ucrtTool = new ALSARIA.UserControls.ucToolbarProperty();
            this.tabControl1 = new ALSARIA.Controls.sTabPage();
            this.tabMain = new System.Windows.Forms.TabPage();
            this.tabMosaedeh = new System.Windows.Forms.TabPage();
            this.grdMosaedeh = new ALSARIA.UserControls.ucGridJanusProperty();
            this.tbrMosaedeh = new ALSARIA.UserControls.ucToolbarProperty();
            this.tabMazayaMoredi = new System.Windows.Forms.TabPage();
            this.grdMazayaMoredi = new ALSARIA.UserControls.ucGridJanusProperty();
            this.tbrMazayaMoredi = new ALSARIA.UserControls.ucToolbarProperty();
            this.tabKosooratMoredi = new System.Windows.Forms.TabPage();
            this.grdKosooratMoredi = new ALSARIA.UserControls.ucGridJanusProperty();
            this.tbrKosooratMoredi = new ALSARIA.UserControls.ucToolbarProperty();
            this.tblLayoutForm.SuspendLayout();
            this.grbOmouri.SuspendLayout();
            this.tblLayoutOmouri.SuspendLayout();
            this.grpKarkard.SuspendLayout();
            this.tblLayoutKarkard.SuspendLayout();
            this.grpMorakhasi.SuspendLayout();
            this.tblLayoutMoroakhasi.SuspendLayout();
            this.grpEzafehKari.SuspendLayout();
            this.tblLayoutEzafehKari.SuspendLayout();
            this.grpName.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabMain.SuspendLayout();
            this.tabMosaedeh.SuspendLayout();
            this.tabMazayaMoredi.SuspendLayout();
            this.tabKosooratMoredi.SuspendLayout();
            this.SuspendLayout();
            // 
            // tblLayoutForm
            // 
            this.tblLayoutForm.ColumnCount = 4;
            this.tblLayoutForm.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tblLayoutForm.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 260F));
            this.tblLayoutForm.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tblLayoutForm.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblLayoutForm.Controls.Add(this.grbOmouri, 0, 4);
            this.tblLayoutForm.Controls.Add(this.grpKarkard, 0, 3);
            this.tblLayoutForm.Controls.Add(this.uctFCYear, 0, 0);
            this.tblLayoutForm.Controls.Add(this.tafsili, 0, 1);
            this.tblLayoutForm.Controls.Add(this.lblDescription, 0, 5);
            this.tblLayoutForm.Controls.Add(this.txtDescription, 1, 5);
            this.tblLayoutForm.Controls.Add(this.grpMorakhasi, 2, 3);
            this.tblLayoutForm.Controls.Add(this.grpEzafehKari, 2, 4);
            this.tblLayoutForm.Controls.Add(this.lblMonth, 2, 0);
            this.tblLayoutForm.Controls.Add(this.cboMonth, 3, 0);
            this.tblLayoutForm.Controls.Add(this.grpName, 0, 2);
            this.tblLayoutForm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblLayoutForm.Location = new System.Drawing.Point(3, 3);
            this.tblLayoutForm.Name = "tblLayoutForm";
            this.tblLayoutForm.RowCount = 6;
            this.tblLayoutForm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tblLayoutForm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tblLayoutForm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tblLayoutForm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tblLayoutForm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tblLayoutForm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblLayoutForm.Size = new System.Drawing.Size(720, 364);
            this.tblLayoutForm.TabIndex = 0;
            // 
            // grbOmouri
            // 
            this.tblLayoutForm.SetColumnSpan(this.grbOmouri, 2);
            this.grbOmouri.Controls.Add(this.tblLayoutOmouri);
            this.grbOmouri.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grbOmouri.Location = new System.Drawing.Point(363, 217);
            this.grbOmouri.Name = "grbOmouri";
            this.grbOmouri.Size = new System.Drawing.Size(354, 84);
            this.grbOmouri.TabIndex = 6;
            this.grbOmouri.TabStop = false;
            this.grbOmouri.Text = "عمومي";
            // 
            // tblLayoutOmouri
            // 
            this.tblLayoutOmouri.ColumnCount = 5;
            this.tblLayoutOmouri.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tblLayoutOmouri.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tblLayoutOmouri.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tblLayoutOmouri.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tblLayoutOmouri.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 270F));
            this.tblLayoutOmouri.Controls.Add(this.lblNobatKarId, 0, 0);
            this.tblLayoutOmouri.Controls.Add(this.lblNobatKari, 2, 1);
            this.tblLayoutOmouri.Controls.Add(this.txtVaghayeKar, 1, 0);
            this.tblLayoutOmouri.Controls.Add(this.lblMorakhasKarId, 2, 0);
            this.tblLayoutOmouri.Controls.Add(this.ucttMorakhasKari, 3, 0);
            this.tblLayoutOmouri.Controls.Add(this.lblMorakhasKari, 0, 1);
            this.tblLayoutOmouri.Controls.Add(this.txtVaghayeKarId, 1, 1);
            this.tblLayoutOmouri.Controls.Add(this.txtChandinKari, 3, 1);
            this.tblLayoutOmouri.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblLayoutOmouri.Location = new System.Drawing.Point(3, 19);
            this.tblLayoutOmouri.Name = "tblLayoutOmouri";
            this.tblLayoutOmouri.RowCount = 3;
            this.tblLayoutOmouri.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tblLayoutOmouri.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tblLayoutOmouri.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblLayoutOmouri.Size = new System.Drawing.Size(348, 62);
            this.tblLayoutOmouri.TabIndex = 0;
            // 
            // lblNobatKarId
            // 
            this.lblNobatKarId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblNobatKarId.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblNobatKarId.Location = new System.Drawing.Point(251, 0);
            this.lblNobatKarId.Name = "lblNobatKarId";
            this.lblNobatKarId.Size = new System.Drawing.Size(94, 32);
            this.lblNobatKarId.TabIndex = 30;
            this.lblNobatKarId.Tag = "103";
            this.lblNobatKarId.Text = "مرخصي روزانه:";
            this.lblNobatKarId.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblNobatKari
            // 
            this.lblNobatKari.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblNobatKari.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblNobatKari.Location = new System.Drawing.Point(81, 32);
            this.lblNobatKari.Name = "lblNobatKari";
            this.lblNobatKari.Size = new System.Drawing.Size(84, 32);
            this.lblNobatKari.TabIndex = 30;
            this.lblNobatKari.Tag = "103";
            this.lblNobatKari.Text = "واقعه کاري:";
            this.lblNobatKari.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtVaghayeKar
            // 
            this.txtVaghayeKar.DisabledReplacePersianChar = false;
            this.txtVaghayeKar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtVaghayeKar.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtVaghayeKar.HelpIndex = null;
            this.txtVaghayeKar.Location = new System.Drawing.Point(171, 3);
            this.txtVaghayeKar.Multiline = true;
            this.txtVaghayeKar.Name = "txtVaghayeKar";
            this.txtVaghayeKar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtVaghayeKar.Size = new System.Drawing.Size(74, 26);
            this.txtVaghayeKar.TabIndex = 0;
            this.txtVaghayeKar.Tag = "115";
            this.txtVaghayeKar.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtVaghayeKar.ValidationCheck = ALSARIA.Controls.ValidationStates.Double;
            this.txtVaghayeKar.WaterMark = "";
            // 
            // lblMorakhasKarId
            // 
            this.lblMorakhasKarId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMorakhasKarId.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblMorakhasKarId.Location = new System.Drawing.Point(81, 0);
            this.lblMorakhasKarId.Name = "lblMorakhasKarId";
            this.lblMorakhasKarId.Size = new System.Drawing.Size(84, 32);
            this.lblMorakhasKarId.TabIndex = 30;
            this.lblMorakhasKarId.Tag = "103";
            this.lblMorakhasKarId.Text = "مرخصي ساعتي:";
            this.lblMorakhasKarId.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ucttMorakhasKari
            // 
            this.ucttMorakhasKari.BackColor = System.Drawing.Color.LightSlateGray;
            this.ucttMorakhasKari.CanEnterInvalidTime = false;
            this.ucttMorakhasKari.Changed = false;
            this.ucttMorakhasKari.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.ucttMorakhasKari.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucttMorakhasKari.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucttMorakhasKari.Location = new System.Drawing.Point(1, 3);
            this.ucttMorakhasKari.Name = "ucttMorakhasKari";
            this.ucttMorakhasKari.Padding = new System.Windows.Forms.Padding(1);
            this.ucttMorakhasKari.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucttMorakhasKari.SendTab = true;
            this.ucttMorakhasKari.Size = new System.Drawing.Size(74, 26);
            this.ucttMorakhasKari.TabIndex = 2;
            this.ucttMorakhasKari.Tag = "115";
            // 
            // lblMorakhasKari
            // 
            this.lblMorakhasKari.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMorakhasKari.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblMorakhasKari.Location = new System.Drawing.Point(251, 32);
            this.lblMorakhasKari.Name = "lblMorakhasKari";
            this.lblMorakhasKari.Size = new System.Drawing.Size(94, 32);
            this.lblMorakhasKari.TabIndex = 30;
            this.lblMorakhasKari.Tag = "103";
            this.lblMorakhasKari.Text = "جمع کل مرخصي:";
            this.lblMorakhasKari.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtVaghayeKarId
            // 
            this.txtVaghayeKarId.DisabledReplacePersianChar = false;
            this.txtVaghayeKarId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtVaghayeKarId.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtVaghayeKarId.HelpIndex = null;
            this.txtVaghayeKarId.Location = new System.Drawing.Point(171, 35);
            this.txtVaghayeKarId.Multiline = true;
            this.txtVaghayeKarId.Name = "txtVaghayeKarId";
            this.txtVaghayeKarId.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtVaghayeKarId.Size = new System.Drawing.Size(74, 26);
            this.txtVaghayeKarId.TabIndex = 1;
            this.txtVaghayeKarId.Tag = "115";
            this.txtVaghayeKarId.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtVaghayeKarId.ValidationCheck = ALSARIA.Controls.ValidationStates.Double;
            this.txtVaghayeKarId.WaterMark = "";
            // 
            // txtChandinKari
            // 
            this.txtChandinKari.DisabledReplacePersianChar = false;
            this.txtChandinKari.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtChandinKari.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtChandinKari.HelpIndex = null;
            this.txtChandinKari.Location = new System.Drawing.Point(1, 35);
            this.txtChandinKari.Multiline = true;
            this.txtChandinKari.Name = "txtChandinKari";
            this.txtChandinKari.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtChandinKari.Size = new System.Drawing.Size(74, 26);
            this.txtChandinKari.TabIndex = 3;
            this.txtChandinKari.Tag = "115";
            this.txtChandinKari.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtChandinKari.ValidationCheck = ALSARIA.Controls.ValidationStates.Double;
            this.txtChandinKari.WaterMark = "";
            // 
            // grpKarkard
            // 
            this.tblLayoutForm.SetColumnSpan(this.grpKarkard, 2);
            this.grpKarkard.Controls.Add(this.tblLayoutKarkard);
            this.grpKarkard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpKarkard.Location = new System.Drawing.Point(363, 127);
            this.grpKarkard.Name = "grpKarkard";
            this.grpKarkard.Size = new System.Drawing.Size(354, 84);
            this.grpKarkard.TabIndex = 4;
            this.grpKarkard.TabStop = false;
            this.grpKarkard.Text = "کارکرد";
            // 
            // tblLayoutKarkard
            // 
            this.tblLayoutKarkard.ColumnCount = 5;
            this.tblLayoutKarkard.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tblLayoutKarkard.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tblLayoutKarkard.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tblLayoutKarkard.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tblLayoutKarkard.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblLayoutKarkard.Controls.Add(this.ucttTakhirKarSal, 1, 1);
            this.tblLayoutKarkard.Controls.Add(this.lblTakhirkari, 0, 0);
            this.tblLayoutKarkard.Controls.Add(this.lblVaghayeKari, 0, 1);
            this.tblLayoutKarkard.Controls.Add(this.lblChandinKari, 2, 1);
            this.tblLayoutKarkard.Controls.Add(this.txtKarkard, 1, 0);
            this.tblLayoutKarkard.Controls.Add(this.txtMorakhasKarId, 3, 1);
            this.tblLayoutKarkard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblLayoutKarkard.Location = new System.Drawing.Point(3, 19);
            this.tblLayoutKarkard.Name = "tblLayoutKarkard";
            this.tblLayoutKarkard.RowCount = 3;
            this.tblLayoutKarkard.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tblLayoutKarkard.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tblLayoutKarkard.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblLayoutKarkard.Size = new System.Drawing.Size(348, 62);
            this.tblLayoutKarkard.TabIndex = 0;
            // 
            // ucttTakhirKarSal
            // 
            this.ucttTakhirKarSal.BackColor = System.Drawing.Color.LightSlateGray;
            this.ucttTakhirKarSal.CanEnterInvalidTime = true;
            this.ucttTakhirKarSal.Changed = false;
            this.ucttTakhirKarSal.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.ucttTakhirKarSal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucttTakhirKarSal.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucttTakhirKarSal.Location = new System.Drawing.Point(171, 35);
            this.ucttTakhirKarSal.Name = "ucttTakhirKarSal";
            this.ucttTakhirKarSal.Padding = new System.Windows.Forms.Padding(1);
            this.ucttTakhirKarSal.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucttTakhirKarSal.SendTab = true;
            this.ucttTakhirKarSal.Size = new System.Drawing.Size(74, 26);
            this.ucttTakhirKarSal.TabIndex = 1;
            this.ucttTakhirKarSal.Tag = "115";
            // 
            // lblTakhirkari
            // 
            this.lblTakhirkari.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTakhirkari.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblTakhirkari.Location = new System.Drawing.Point(251, 0);
            this.lblTakhirkari.Name = "lblTakhirkari";
            this.lblTakhirkari.Size = new System.Drawing.Size(94, 32);
            this.lblTakhirkari.TabIndex = 30;
            this.lblTakhirkari.Tag = "103";
            this.lblTakhirkari.Text = "کارکرد";
            this.lblTakhirkari.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblVaghayeKari
            // 
            this.lblVaghayeKari.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblVaghayeKari.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblVaghayeKari.Location = new System.Drawing.Point(251, 32);
            this.lblVaghayeKari.Name = "lblVaghayeKari";
            this.lblVaghayeKari.Size = new System.Drawing.Size(94, 32);
            this.lblVaghayeKari.TabIndex = 30;
            this.lblVaghayeKari.Tag = "103";
            this.lblVaghayeKari.Text = "غيبت:";
            this.lblVaghayeKari.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblChandinKari
            // 
            this.lblChandinKari.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblChandinKari.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblChandinKari.Location = new System.Drawing.Point(81, 32);
            this.lblChandinKari.Name = "lblChandinKari";
            this.lblChandinKari.Size = new System.Drawing.Size(84, 32);
            this.lblChandinKari.TabIndex = 30;
            this.lblChandinKari.Tag = "103";
            this.lblChandinKari.Text = "تا چندين برابر به حقوق تعلق بگيرد:";
            this.lblChandinKari.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtKarkard
            // 
            this.txtKarkard.DisabledReplacePersianChar = false;
            this.txtKarkard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtKarkard.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtKarkard.HelpIndex = null;
            this.txtKarkard.Location = new System.Drawing.Point(171, 3);
            this.txtKarkard.Multiline = true;
            this.txtKarkard.Name = "txtKarkard";
            this.txtKarkard.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtKarkard.Size = new System.Drawing.Size(74, 26);
            this.txtKarkard.TabIndex = 0;
            this.txtKarkard.Tag = "115";
            this.txtKarkard.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtKarkard.ValidationCheck = ALSARIA.Controls.ValidationStates.Double;
            this.txtKarkard.WaterMark = "";
            // 
            // txtMorakhasKarId
            // 
            this.txtMorakhasKarId.DisabledReplacePersianChar = false;
            this.txtMorakhasKarId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtMorakhasKarId.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtMorakhasKarId.HelpIndex = null;
            this.txtMorakhasKarId.Location = new System.Drawing.Point(1, 35);
            this.txtMorakhasKarId.Multiline = true;
            this.txtMorakhasKarId.Name = "txtMorakhasKarId";
            this.txtMorakhasKarId.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtMorakhasKarId.Size = new System.Drawing.Size(74, 26);
            this.txtMorakhasKarId.TabIndex = 2;
            this.txtMorakhasKarId.Tag = "115";
            this.txtMorakhasKarId.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMorakhasKarId.ValidationCheck = ALSARIA.Controls.ValidationStates.Double;
            this.txtMorakhasKarId.WaterMark = "";
            // 
            // uctFCYear
            // 
            this.uctFCYear.AddBlankRow = false;
            this.uctFCYear.Changed = false;
            this.tblLayoutForm.SetColumnSpan(this.uctFCYear, 2);
            this.uctFCYear.DisplayMember = "";
            this.uctFCYear.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uctFCYear.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.uctFCYear.LableText = "سال مالي:";
            this.uctFCYear.Location = new System.Drawing.Point(364, 3);
            this.uctFCYear.lstColumnsSize = new int[] {
        110};
            this.uctFCYear.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.uctFCYear.Name = "uctFCYear";
            this.uctFCYear.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.uctFCYear.SelectedValue = null;
            this.uctFCYear.SelectedYear = null;
            this.uctFCYear.Size = new System.Drawing.Size(352, 26);
            this.uctFCYear.TabIndex = 0;
            // 
            // tafsili
            // 
            this.tafsili.AI_ID_Moin = 0;
            this.tafsili.btnText = "...";
            this.tafsili.Changed = false;
            this.tafsili.ChangedTafsili = false;
            this.tblLayoutForm.SetColumnSpan(this.tafsili, 4);
            this.tafsili.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tafsili.FC_ID = 0;
            this.tafsili.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.tafsili.LabelText = "شماره حساب:";
            this.tafsili.lblText = "";
            this.tafsili.Location = new System.Drawing.Point(4, 35);
            this.tafsili.lstColumnsSize = new int[] {
        110,
        100,
        54};
            this.tafsili.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tafsili.MyBankAccount = null;
            this.tafsili.MyCompany = null;
            this.tafsili.MyCost = null;
            this.tafsili.MyPeople = null;
            this.tafsili.MySandoogh = null;
            this.tafsili.MyService = null;
            this.tafsili.MyTafsili = null;
            this.tafsili.Name = "tafsili";
            this.tafsili.NoeHesabPeriod = ALSARIA.Enums.NoeHesab.None;
            this.tafsili.NoeHesabTafsili = ALSARIA.Enums.NoeHesab.None;
            this.tafsili.NoeHesabTafsiliList = ((System.Collections.Generic.List<ALSARIA.Enums.NoeHesab>)(resources.GetObject("tafsili.NoeHesabTafsiliList")));
            this.tafsili.Pro_ID_VahedMali = 0;
            this.tafsili.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tafsili.ShowRemind = false;
            this.tafsili.Size = new System.Drawing.Size(712, 26);
            this.tafsili.TabIndex = 2;
            this.tafsili.ToDate = 0;
            this.tafsili.txtText = "";
            this.tafsili.txtWaterMarkText = "لطفا حساب مورد نظر را جستجو کنید";
            // 
            // lblDescription
            // 
            this.lblDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDescription.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblDescription.Location = new System.Drawing.Point(623, 304);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(94, 60);
            this.lblDescription.TabIndex = 6;
            this.lblDescription.Tag = "103";
            this.lblDescription.Text = "شرح:";
            this.lblDescription.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtDescription
            // 
            this.txtDescription.AcceptsReturn = true;
            this.tblLayoutForm.SetColumnSpan(this.txtDescription, 3);
            this.txtDescription.DisabledReplacePersianChar = false;
            this.txtDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDescription.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtDescription.HelpIndex = null;
            this.txtDescription.Location = new System.Drawing.Point(3, 307);
            this.txtDescription.Multiline = true;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtDescription.Size = new System.Drawing.Size(614, 54);
            this.txtDescription.TabIndex = 8;
            this.txtDescription.Tag = "115";
            this.txtDescription.WaterMark = "";
            // 
            // grpMorakhasi
            // 
            this.tblLayoutForm.SetColumnSpan(this.grpMorakhasi, 2);
            this.grpMorakhasi.Controls.Add(this.tblLayoutMoroakhasi);
            this.grpMorakhasi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpMorakhasi.Location = new System.Drawing.Point(3, 127);
            this.grpMorakhasi.Name = "grpMorakhasi";
            this.grpMorakhasi.Size = new System.Drawing.Size(354, 84);
            this.grpMorakhasi.TabIndex = 5;
            this.grpMorakhasi.TabStop = false;
            this.grpMorakhasi.Text = "مرخصي";
            // 
            // tblLayoutMoroakhasi
            // 
            this.tblLayoutMoroakhasi.ColumnCount = 5;
            this.tblLayoutMoroakhasi.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tblLayoutMoroakhasi.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tblLayoutMoroakhasi.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tblLayoutMoroakhasi.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tblLayoutMoroakhasi.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblLayoutMoroakhasi.Controls.Add(this.lblMorakhasSr, 0, 0);
            this.tblLayoutMoroakhasi.Controls.Add(this.txtMorakhasD, 1, 0);
            this.tblLayoutMoroakhasi.Controls.Add(this.txtMorakhasSR, 2, 0);
            this.tblLayoutMoroakhasi.Controls.Add(this.ucttMorakhas, 3, 0);
            this.tblLayoutMoroakhasi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblLayoutMoroakhasi.Location = new System.Drawing.Point(3, 19);
            this.tblLayoutMoroakhasi.Name = "tblLayoutMoroakhasi";
            this.tblLayoutMoroakhasi.RowCount = 3;
            this.tblLayoutMoroakhasi.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tblLayoutMoroakhasi.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tblLayoutMoroakhasi.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblLayoutMoroakhasi.Size = new System.Drawing.Size(348, 62);
            this.tblLayoutMoroakhasi.TabIndex = 0;
            // 
            // lblMorakhasSr
            // 
            this.lblMorakhasSr.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMorakhasSr.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblMorakhasSr.Location = new System.Drawing.Point(251, 0);
            this.lblMorakhasSr.Name = "lblMorakhasSr";
            this.lblMorakhasSr.Size = new System.Drawing.Size(94, 32);
            this.lblMorakhasSr.TabIndex = 30;
            this.lblMorakhasSr.Tag = "103";
            this.lblMorakhasSr.Text = "مرخصي روزانه:";
            this.lblMorakhasSr.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtMorakhasD
            // 
            this.txtMorakhasD.DisabledReplacePersianChar = false;
            this.txtMorakhasD.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtMorakhasD.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtMorakhasD.HelpIndex = null;
            this.txtMorakhasD.Location = new System.Drawing.Point(171, 3);
            this.txtMorakhasD.Multiline = true;
            this.txtMorakhasD.Name = "txtMorakhasD";
            this.txtMorakhasD.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtMorakhasD.Size = new System.Drawing.Size(74, 26);
            this.txtMorakhasD.TabIndex = 0;
            this.txtMorakhasD.Tag = "115";
            this.txtMorakhasD.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMorakhasD.ValidationCheck = ALSARIA.Controls.ValidationStates.Double;
            this.txtMorakhasD.WaterMark = "";
            // 
            // txtMorakhasSR
            // 
            this.txtMorakhasSR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtMorakhasSR.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtMorakhasSR.Location = new System.Drawing.Point(81, 0);
            this.txtMorakhasSR.Name = "txtMorakhasSR";
            this.txtMorakhasSR.Size = new System.Drawing.Size(84, 32);
            this.txtMorakhasSR.TabIndex = 30;
            this.txtMorakhasSR.Tag = "103";
            this.txtMorakhasSR.Text = "مرخصي ساعتي:";
            this.txtMorakhasSR.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ucttMorakhas
            // 
            this.ucttMorakhas.BackColor = System.Drawing.Color.LightSlateGray;
            this.ucttMorakhas.CanEnterInvalidTime = true;
            this.ucttMorakhas.Changed = false;
            this.ucttMorakhas.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.ucttMorakhas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucttMorakhas.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucttMorakhas.Location = new System.Drawing.Point(1, 3);
            this.ucttMorakhas.Name = "ucttMorakhas";
            this.ucttMorakhas.Padding = new System.Windows.Forms.Padding(1);
            this.ucttMorakhas.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucttMorakhas.SendTab = true;
            this.ucttMorakhas.Size = new System.Drawing.Size(74, 26);
            this.ucttMorakhas.TabIndex = 1;
            this.ucttMorakhas.Tag = "115";
            // 
            // grpEzafehKari
            // 
            this.tblLayoutForm.SetColumnSpan(this.grpEzafehKari, 2);
            this.grpEzafehKari.Controls.Add(this.tblLayoutEzafehKari);
            this.grpEzafehKari.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpEzafehKari.Location = new System.Drawing.Point(3, 217);
            this.grpEzafehKari.Name = "grpEzafehKari";
            this.grpEzafehKari.Size = new System.Drawing.Size(354, 84);
            this.grpEzafehKari.TabIndex = 7;
            this.grpEzafehKari.TabStop = false;
            this.grpEzafehKari.Text = "";
            // 
            // tblLayoutEzafehKari
            // 
            this.tblLayoutEzafehKari.ColumnCount = 5;
            this.tblLayoutEzafehKari.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tblLayoutEzafehKari.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tblLayoutEzafehKari.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tblLayoutEzafehKari.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tblLayoutEzafehKari.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblLayoutEzafehKari.Controls.Add(this.ucttMissionNormal, 1, 1);
            this.tblLayoutEzafehKari.Controls.Add(this.lblVizehSheSet, 0, 0);
            this.tblLayoutEzafehKari.Controls.Add(this.lblMissionNormal, 0, 1);
            this.tblLayoutEzafehKari.Controls.Add(this.lblMissionHoliday, 2, 1);
            this.tblLayoutEzafehKari.Controls.Add(this.ucttMissionHoliday, 3, 1);
            this.tblLayoutEzafehKari.Controls.Add(this.lblVizeheJomeh, 2, 0);
            this.tblLayoutEzafehKari.Controls.Add(this.ucttVizehSheSet, 1, 0);
            this.tblLayoutEzafehKari.Controls.Add(this.ucttVizeheJomeh, 3, 0);
            this.tblLayoutEzafehKari.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblLayoutEzafehKari.Location = new System.Drawing.Point(3, 19);
            this.tblLayoutEzafehKari.Name = "tblLayoutEzafehKari";
            this.tblLayoutEzafehKari.RowCount = 3;
            this.tblLayoutEzafehKari.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tblLayoutEzafehKari.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tblLayoutEzafehKari.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblLayoutEzafehKari.Size = new System.Drawing.Size(348, 62);
            this.tblLayoutEzafehKari.TabIndex = 0;
            // 
            // ucttMissionNormal
            // 
            this.ucttMissionNormal.BackColor = System.Drawing.Color.LightSlateGray;
            this.ucttMissionNormal.CanEnterInvalidTime = true;
            this.ucttMissionNormal.Changed = false;
            this.ucttMissionNormal.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.ucttMissionNormal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucttMissionNormal.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucttMissionNormal.Location = new System.Drawing.Point(171, 35);
            this.ucttMissionNormal.Name = "ucttMissionNormal";
            this.ucttMissionNormal.Padding = new System.Windows.Forms.Padding(1);
            this.ucttMissionNormal.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucttMissionNormal.SendTab = true;
            this.ucttMissionNormal.Size = new System.Drawing.Size(74, 26);
            this.ucttMissionNormal.TabIndex = 1;
            this.ucttMissionNormal.Tag = "115";
            // 
            // lblVizehSheSet
            // 
            this.lblVizehSheSet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblVizehSheSet.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblVizehSheSet.Location = new System.Drawing.Point(251, 0);
            this.lblVizehSheSet.Name = "lblVizehSheSet";
            this.lblVizehSheSet.Size = new System.Drawing.Size(94, 32);
            this.lblVizehSheSet.TabIndex = 30;
            this.lblVizehSheSet.Tag = "103";
            this.lblVizehSheSet.Text = "";
            this.lblVizehSheSet.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblMissionNormal
            // 
            this.lblMissionNormal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMissionNormal.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblMissionNormal.Location = new System.Drawing.Point(251, 32);
            this.lblMissionNormal.Name = "lblMissionNormal";
            this.lblMissionNormal.Size = new System.Drawing.Size(94, 32);
            this.lblMissionNormal.TabIndex = 30;
            this.lblMissionNormal.Tag = "103";
            this.lblMissionNormal.Text = "";
            this.lblMissionNormal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblMissionHoliday
            // 
            this.lblMissionHoliday.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMissionHoliday.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblMissionHoliday.Location = new System.Drawing.Point(81, 32);
            this.lblMissionHoliday.Name = "lblMissionHoliday";
            this.lblMissionHoliday.Size = new System.Drawing.Size(84, 32);
            this.lblMissionHoliday.TabIndex = 30;
            this.lblMissionHoliday.Tag = "103";
            this.lblMissionHoliday.Text = "";
            this.lblMissionHoliday.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ucttMissionHoliday
            // 
            this.ucttMissionHoliday.BackColor = System.Drawing.Color.LightSlateGray;
            this.ucttMissionHoliday.CanEnterInvalidTime = true;
            this.ucttMissionHoliday.Changed = false;
            this.ucttMissionHoliday.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.ucttMissionHoliday.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucttMissionHoliday.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucttMissionHoliday.Location = new System.Drawing.Point(1, 35);
            this.ucttMissionHoliday.Name = "ucttMissionHoliday";
            this.ucttMissionHoliday.Padding = new System.Windows.Forms.Padding(1);
            this.ucttMissionHoliday.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucttMissionHoliday.SendTab = true;
            this.ucttMissionHoliday.Size = new System.Drawing.Size(74, 26);
            this.ucttMissionHoliday.TabIndex = 3;
            this.ucttMissionHoliday.Tag = "115";
            // 
            // lblVizeheJomeh
            // 
            this.lblVizeheJomeh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblVizeheJomeh.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblVizeheJomeh.Location = new System.Drawing.Point(81, 0);
            this.lblVizeheJomeh.Name = "lblVizeheJomeh";
            this.lblVizeheJomeh.Size = new System.Drawing.Size(84, 32);
            this.lblVizeheJomeh.TabIndex = 30;
            this.lblVizeheJomeh.Tag = "103";
            this.lblVizeheJomeh.Text = "";
            this.lblVizeheJomeh.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ucttVizehSheSet
            // 
            this.ucttVizehSheSet.BackColor = System.Drawing.Color.LightSlateGray;
            this.ucttVizehSheSet.CanEnterInvalidTime = true;
            this.ucttVizehSheSet.Changed = false;
            this.ucttVizehSheSet.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.ucttVizehSheSet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucttVizehSheSet.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucttVizehSheSet.Location = new System.Drawing.Point(171, 3);
            this.ucttVizehSheSet.Name = "ucttVizehSheSet";
            this.ucttVizehSheSet.Padding = new System.Windows.Forms.Padding(1);
            this.ucttVizehSheSet.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucttVizehSheSet.SendTab = true;
            this.ucttVizehSheSet.Size = new System.Drawing.Size(74, 26);
            this.ucttVizehSheSet.TabIndex = 0;
            this.ucttVizehSheSet.Tag = "115";
            // 
            // ucttVizeheJomeh
            // 
            this.ucttVizeheJomeh.BackColor = System.Drawing.Color.LightSlateGray;
            this.ucttVizeheJomeh.CanEnterInvalidTime = true;
            this.ucttVizeheJomeh.Changed = false;
            this.ucttVizeheJomeh.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.ucttVizeheJomeh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucttVizeheJomeh.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucttVizeheJomeh.Location = new System.Drawing.Point(1, 3);
            this.ucttVizeheJomeh.Name = "ucttVizeheJomeh";
            this.ucttVizeheJomeh.Padding = new System.Windows.Forms.Padding(1);
            this.ucttVizeheJomeh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucttVizeheJomeh.SendTab = true;
            this.ucttVizeheJomeh.Size = new System.Drawing.Size(74, 26);
            this.ucttVizeheJomeh.TabIndex = 2;
            this.ucttVizeheJomeh.Tag = "115";
            // 
            // lblMonth
            // 
            this.lblMonth.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMonth.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblMonth.Location = new System.Drawing.Point(253, 0);
            this.lblMonth.Name = "lblMonth";
            this.lblMonth.Size = new System.Drawing.Size(104, 32);
            this.lblMonth.TabIndex = 30;
            this.lblMonth.Tag = "103";
            this.lblMonth.Text = "";
            this.lblMonth.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboMonth
            // 
            this.cboMonth.DisplayMember = "Title";
            this.cboMonth.Dock = System.Windows.Forms.DockStyle.Left;
            this.cboMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMonth.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cboMonth.FormattingEnabled = true;
            this.cboMonth.Location = new System.Drawing.Point(95, 3);
            this.cboMonth.Name = "cboMonth";
            this.cboMonth.Size = new System.Drawing.Size(152, 26);
            this.cboMonth.TabIndex = 1;
            this.cboMonth.Tag = "130";
            this.cboMonth.ValueMember = "ID";
            // 
            // grpName
            // 
            this.tblLayoutForm.SetColumnSpan(this.grpName, 4);
            this.grpName.Controls.Add(this.btnCalculteTimecard);
            this.grpName.Controls.Add(this.rdbNameRizeh);
            this.grpName.Controls.Add(this.rdbNameDetail);
            this.grpName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpName.Location = new System.Drawing.Point(3, 67);
            this.grpName.Name = "grpName";
            this.grpName.Size = new System.Drawing.Size(714, 54);
            this.grpName.TabIndex = 3;
            this.grpName.TabStop = false;
            this.grpName.Text = "نام يک سال مالي";
            // 
            // btnCalculteTimecard
            // 
            this.btnCalculteTimecard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCalculteTimecard.Enabled = false;
            this.btnCalculteTimecard.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.btnCalculteTimecard.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCalculteTimecard.Location = new System.Drawing.Point(214, 15);
            this.btnCalculteTimecard.Name = "btnCalculteTimecard";
            this.btnCalculteTimecard.Size = new System.Drawing.Size(137, 31);
            this.btnCalculteTimecard.TabIndex = 2;
            this.btnCalculteTimecard.Tag = "22";
            this.btnCalculteTimecard.Text = "محاسبه حضور و غياب";
            this.btnCalculteTimecard.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCalculteTimecard.ThemeIconID = "btnTimecard";
            this.btnCalculteTimecard.UseVisualStyleBackColor = true;
            this.btnCalculteTimecard.Visible = false;
            this.btnCalculteTimecard.Click += new System.EventHandler(this.btnCalculteTimecard_Click);
            // 
            // rdbNameRizeh
            // 
            this.rdbNameRizeh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdbNameRizeh.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.rdbNameRizeh.Location = new System.Drawing.Point(368, 22);
            this.rdbNameRizeh.Name = "rdbNameRizeh";
            this.rdbNameRizeh.Size = new System.Drawing.Size(170, 26);
            this.rdbNameRizeh.TabIndex = 1;
            this.rdbNameRizeh.Text = "فهرست لغو شده";
            this.rdbNameRizeh.UseVisualStyleBackColor = true;
            this.rdbNameRizeh.CheckedChanged += new System.EventHandler(this.rdbNameRizeh_CheckedChanged);
            // 
            // rdbNameDetail
            // 
            this.rdbNameDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdbNameDetail.Checked = true;
            this.rdbNameDetail.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.rdbNameDetail.Location = new System.Drawing.Point(549, 22);
            this.rdbNameDetail.Name = "rdbNameDetail";
            this.rdbNameDetail.Size = new System.Drawing.Size(153, 26);
            this.rdbNameDetail.TabIndex = 0;
            this.rdbNameDetail.TabStop = true;
            this.rdbNameDetail.Text = "فهرست پرداخت ها";
            this.rdbNameDetail.UseVisualStyleBackColor = true;
            this.rdbNameDetail.CheckedChanged += new System.EventHandler(this.rdbNameDetail_CheckedChanged);
            // 
            // ucrtTool
            // 
            this.ucrtTool.Changed = false;
            this.ucrtTool.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucrtTool.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucrtTool.Location = new System.Drawing.Point(3, 367);
            this.ucrtTool.Margin = new System.Windows.Forms.Padding(0);
            this.ucrtTool.Name = "ucrtTool";
            this.ucrtTool.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucrtTool.Size = new System.Drawing.Size(720, 32);
            this.ucrtTool.TabIndex = 1;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabMain);
            this.tabControl1.Controls.Add(this.tabMosaedeh);
            this.tabControl1.Controls.Add(this.tabMazayaMoredi);
            this.tabControl1.Controls.Add(this.tabKosooratMoredi);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.RightToLeftLayout = true;
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(734, 431);
            this.tabControl1.TabIndex = 40;
            // 
            // tabMain
            // 
            this.tabMain.BackColor = System.Drawing.SystemColors.Control;
            this.tabMain.Controls.Add(this.tblLayoutForm);
            this.tabMain.Controls.Add(this.ucrtTool);
            this.tabMain.Location = new System.Drawing.Point(4, 25);
            this.tabMain.Name = "tabMain";
            this.tabMain.Padding = new System.Windows.Forms.Padding(3);
            this.tabMain.Size = new System.Drawing.Size(726, 402);
            this.tabMain.TabIndex = 0;
            this.tabMain.Text = "اطلاعات حقوق";
            // 
            // tabMosaedeh
            // 
            this.tabMosaedeh.BackColor = System.Drawing.SystemColors.Control;
            this.tabMosaedeh.Controls.Add(this.grdMosaedeh);
            this.tabMosaedeh.Controls.Add(this.tbrMosaedeh);
            this.tabMosaedeh.Location = new System.Drawing.Point(4, 25);
            this.tabMosaedeh.Name = "tabMosaedeh";
            this.tabMosaedeh.Padding = new System.Windows.Forms.Padding(3);
            this.tabMosaedeh.Size = new System.Drawing.Size(726, 402);
            this.tabMosaedeh.TabIndex = 1;
            this.tabMosaedeh.Text = "مساده ها";
            // 
            // grdMosaedeh
            // 
            this.grdMosaedeh.Changed = false;
            this.grdMosaedeh.DataSource = null;
            this.grdMosaedeh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdMosaedeh.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.grdMosaedeh.Location = new System.Drawing.Point(3, 35);
            this.grdMosaedeh.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.grdMosaedeh.Name = "grdMosaedeh";
            this.grdMosaedeh.NextControlForSendingFocuse = null;
            this.grdMosaedeh.PrintSettings = null;
            this.grdMosaedeh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grdMosaedeh.ShowColumnHeader = true;
            this.grdMosaedeh.ShowFilterBar = true;
            this.grdMosaedeh.ShowGroupBox = false;
            this.grdMosaedeh.ShowGroupTotal = false;
            this.grdMosaedeh.ShowLblSelectAll = false;
            this.grdMosaedeh.ShowRowHeader = true;
            this.grdMosaedeh.ShowToolBar = false;
            this.grdMosaedeh.ShowTotalRow = false;
            this.grdMosaedeh.Size = new System.Drawing.Size(720, 364);
            this.grdMosaedeh.TabIndex = 35;
            // 
            // tbrMosaedeh
            // 
            this.tbrMosaedeh.Changed = false;
            this.tbrMosaedeh.Dock = System.Windows.Forms.DockStyle.Top;
            this.tbrMosaedeh.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.tbrMosaedeh.Location = new System.Drawing.Point(3, 3);
            this.tbrMosaedeh.Margin = new System.Windows.Forms.Padding(0);
            this.tbrMosaedeh.Name = "tbrMosaedeh";
            this.tbrMosaedeh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tbrMosaedeh.Size = new System.Drawing.Size(720, 32);
            this.tbrMosaedeh.TabIndex = 2;
            // 
            // tabMazayaMoredi
            // 
            this.tabMazayaMoredi.BackColor = System.Drawing.SystemColors.Control;
            this.tabMazayaMoredi.Controls.Add(this.grdMazayaMoredi);
            this.tabMazayaMoredi.Controls.Add(this.tbrMazayaMoredi);
            this.tabMazayaMoredi.Location = new System.Drawing.Point(4, 25);
            this.tabMazayaMoredi.Name = "tabMazayaMoredi";
            this.tabMazayaMoredi.Padding = new System.Windows.Forms.Padding(3);
            this.tabMazayaMoredi.Size = new System.Drawing.Size(726, 402);
            this.tabMazayaMoredi.TabIndex = 2;
            this.tabMazayaMoredi.Text = "مزاياي موردي";
            // 
            // grdMazayaMoredi
            // 
            this.grdMazayaMoredi.Changed = false;
            this.grdMazayaMoredi.DataSource = null;
            this.grdMazayaMoredi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdMazayaMoredi.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.grdMazayaMoredi.Location = new System.Drawing.Point(3, 35);
            this.grdMazayaMoredi.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.grdMazayaMoredi.Name = "grdMazayaMoredi";
            this.grdMazayaMoredi.NextControlForSendingFocuse = null;
            this.grdMazayaMoredi.PrintSettings = null;
            this.grdMazayaMoredi.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grdMazayaMoredi.ShowColumnHeader = true;
            this.grdMazayaMoredi.ShowFilterBar = true;
            this.grdMazayaMoredi.ShowGroupBox = false;
            this.grdMazayaMoredi.ShowGroupTotal = false;
            this.grdMazayaMoredi.ShowLblSelectAll = false;
            this.grdMazayaMoredi.ShowRowHeader = true;
            this.grdMazayaMoredi.ShowToolBar = false;
            this.grdMazayaMoredi.ShowTotalRow = false;
            this.grdMazayaMoredi.Size = new System.Drawing.Size(720, 364);
            this.grdMazayaMoredi.TabIndex = 34;
            // 
            // tbrMazayaMoredi
            // 
            this.tbrMazayaMoredi.Changed = false;
            this.tbrMazayaMoredi.Dock = System.Windows.Forms.DockStyle.Top;
            this.tbrMazayaMoredi.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.tbrMazayaMoredi.Location = new System.Drawing.Point(3, 3);
            this.tbrMazayaMoredi.Margin = new System.Windows.Forms.Padding(0);
            this.tbrMazayaMoredi.Name = "tbrMazayaMoredi";
            this.tbrMazayaMoredi.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tbrMazayaMoredi.Size = new System.Drawing.Size(720, 32);
            this.tbrMazayaMoredi.TabIndex = 3;
            // 
            // tabKosooratMoredi
            // 
            this.tabKosooratMoredi.BackColor = System.Drawing.SystemColors.Control;
            this.tabKosooratMoredi.Controls.Add(this.grdKosooratMoredi);
            this.tabKosooratMoredi.Controls.Add(this.tbrKosooratMoredi);
            this.tabKosooratMoredi.Location = new System.Drawing.Point(4, 25);
            this.tabKosooratMoredi.Name = "tabKosooratMoredi";
            this.tabKosooratMoredi.Padding = new System.Windows.Forms.Padding(3);
            this.tabKosooratMoredi.Size = new System.Drawing.Size(726, 402);
            this.tabKosooratMoredi.TabIndex = 3;
            this.tabKosooratMoredi.Text = "کسورات موردي";
            // 
            // grdKosooratMoredi
            // 
            this.grdKosooratMoredi.Changed = false;
            this.grdKosooratMoredi.DataSource = null;
            this.grdKosooratMoredi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdKosooratMoredi.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.grdKosooratMoredi.Location = new System.Drawing.Point(3, 35);
            this.grdKosooratMoredi.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.grdKosooratMoredi.Name = "grdKosooratMoredi";
            this.grdKosooratMoredi.NextControlForSendingFocuse = null;
            this.grdKosooratMoredi.PrintSettings = null;
            this.grdKosooratMoredi.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grdKosooratMoredi.ShowColumnHeader = true;
            this.grdKosooratMoredi.ShowFilterBar = true;
            this.grdKosooratMoredi.ShowGroupBox = false;
            this.grdKosooratMoredi.ShowGroupTotal = false;
            this.grdKosooratMoredi.ShowLblSelectAll = false;
            this.grdKosooratMoredi.ShowRowHeader = true;
            this.grdKosooratMoredi.ShowToolBar = false;
            this.grdKosooratMoredi.ShowTotalRow = false;
            this.grdKosooratMoredi.Size = new System.Drawing.Size(720, 364);
            this.grdKosooratMoredi.TabIndex = 33;
            // 
            // tbrKosooratMoredi
            // 
            this.tbrKosooratMoredi.Changed = false;
            this.tbrKosooratMoredi.Dock = System.Windows.Forms.DockStyle.Top;
            this.tbrKosooratMoredi.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.tbrKosooratMoredi.Location = new System.Drawing.Point(3, 3);
            this.tbrKosooratMoredi.Margin = new System.Windows.Forms.Padding(0);
            this.tbrKosooratMoredi.Name = "tbrKosooratMoredi";
            this.tbrKosooratMoredi.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tbrKosooratMoredi.Size = new System.Drawing.Size(720, 32);
            this.tbrKosooratMoredi.TabIndex = 3;
            // 
            // frmSalaryTimecardAdd_Backup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(734, 431);
            this.Controls.Add(this.tabControl1);
            this.MinimumSize = new System.Drawing.Size(750, 470);
            this.Name = "frmSalaryTimecardAdd";
            this.Text = "اطلاعات حقوق";
            this.Load += new System.EventHandler(this.frmSalaryTypeAdd_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmSalaryTimecardAdd_KeyDown);
            this.tblLayoutForm.ResumeLayout(false);
            this.tblLayoutForm.PerformLayout();
            this.grbOmouri.ResumeLayout(false);
            this.tblLayoutOmouri.ResumeLayout(false);
            this.tblLayoutOmouri.PerformLayout();
            this.grpKarkard.ResumeLayout(false);
            this.tblLayoutKarkard.ResumeLayout(false);
            this.tblLayoutKarkard.PerformLayout();
            this.grpMorakhasi.ResumeLayout(false);
            this.tblLayoutMoroakhasi.ResumeLayout(false);
            this.tblLayoutMoroakhasi.PerformLayout();
            this.grpEzafehKari.ResumeLayout(false);
            this.tblLayoutEzafehKari.ResumeLayout(false);
            this.grpName.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabMain.ResumeLayout(false);
            this.tabMosaedeh.ResumeLayout(false);
            this.tabMazayaMoredi.ResumeLayout(false);
            this.tabKosooratMoredi.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tblLayoutForm;
        private System.Windows.Forms.Label lblNobatKarId;
        private ALSARIA.Controls.sTextBox txtKarkard;
        private System.Windows.Forms.GroupBox grpMorakhasi;
        private System.Windows.Forms.TableLayoutPanel tblLayoutMoroakhasi;
        private System.Windows.Forms.Label lblMorakhasSr;
        private ALSARIA.Controls.sTextBox txtMorakhasD;
        private System.Windows.Forms.Label txtMorakhasSR;
        private ALSARIA.UserControls.ucTime ucttMorakhas;
        private ALSARIA.UserControls.ucFinance_CycleProperty uctFCYear;
        private ALSARIA.UserControls.ucTafsiliProperty tafsili;
        private ALSARIA.Controls.sTextBox txtDescription;
        private System.Windows.Forms.GroupBox grpKarkard;
        private System.Windows.Forms.GroupBox grbOmouri;
        private System.Windows.Forms.TableLayoutPanel tblLayoutOmouri;
        private System.Windows.Forms.Label lblMorakhasKarId;
        private ALSARIA.UserControls.ucTime ucttMorakhasKari;
        private System.Windows.Forms.Label lblMorakhasKari;
        private ALSARIA.Controls.sTextBox txtVaghayeKarId;
        private ALSARIA.Controls.sTextBox txtMorakhasKarId;
        private System.Windows.Forms.TableLayoutPanel tblLayoutKarkard;
        private ALSARIA.UserControls.ucTime ucttTakhirKarSal;
        private System.Windows.Forms.Label lblTakhirkari;
        private System.Windows.Forms.Label lblVaghayeKari;
        private System.Windows.Forms.Label lblChandinKari;
        private ALSARIA.Controls.sTextBox txtChandinKari;
        private ALSARIA.Controls.sComboBox cboMonth;
        private System.Windows.Forms.Label lblMonth;
        private System.Windows.Forms.Label lblNobatKari;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.GroupBox grpEzafehKari;
        private System.Windows.Forms.TableLayoutPanel tblLayoutEzafehKari;
        private System.Windows.Forms.Label lblVizehSheSet;
        private System.Windows.Forms.Label lblVizeheJomeh;
        private System.Windows.Forms.Label lblMissionNormal;
        private System.Windows.Forms.Label lblMissionHoliday;
        private ALSARIA.UserControls.ucTime ucttVizehSheSet;
        private ALSARIA.UserControls.ucTime ucttVizeheJomeh;
        private ALSARIA.UserControls.ucTime ucttMissionNormal;
        private ALSARIA.UserControls.ucTime ucttMissionHoliday;
        private ALSARIA.UserControls.ucToolbarProperty ucrtTool;
        private System.Windows.Forms.GroupBox grpName;
        private ALSARIA.Controls.sButton btnCalculteTimecard;
        private ALSARIA.Controls.sRadioButton rdbNameRizeh;
        private ALSARIA.Controls.sRadioButton rdbNameDetail;
        private ALSARIA.Controls.sTextBox txtVaghayeKar;
        private ALSARIA.Controls.sTabPage tabControl1;
        private System.Windows.Forms.TabPage tabMain;
        private System.Windows.Forms.TabPage tabMosaedeh;
        private System.Windows.Forms.TabPage tabMazayaMoredi;
        private System.Windows.Forms.TabPage tabKosooratMoredi;
        private ALSARIA.UserControls.ucToolbarProperty tbrMosaedeh;
        private ALSARIA.UserControls.ucToolbarProperty tbrMazayaMoredi;
        private ALSARIA.UserControls.ucToolbarProperty tbrKosooratMoredi;

        private ALSARIA.UserControls.ucGridJanusProperty grdMosaedeh;
        private ALSARIA.UserControls.ucGridJanusProperty grdMazayaMoredi;
        private ALSARIA.UserControls.ucGridJanusProperty grdKosooratMoredi;
    }
}
