namespace ALSARIA.CommercialReport
{
    partial class FrmTarazNameh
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
            this.tlpMain = new System.Windows.Forms.TableLayoutPanel();
            this.grpDaraeeHa = new System.Windows.Forms.GroupBox();
            this.tlpDaraeeHa = new System.Windows.Forms.TableLayoutPanel();
            this.txtMojoodiBankHa = new ALSARIA.Controls.sTextBox();
            this.lblMojoodiBankHa = new System.Windows.Forms.Label();
            this.lblMojoodiSandoghHa = new System.Windows.Forms.Label();
            this.lblMojoodiKalaHa = new System.Windows.Forms.Label();
            this.lblMojoodiAsnadDaryaftani = new System.Windows.Forms.Label();
            this.lblMojoodiBedehekaran = new System.Windows.Forms.Label();
            this.lblMojoodiDaraeeSabet = new System.Windows.Forms.Label();
            this.lblJamee = new System.Windows.Forms.Label();
            this.txtMojodoiKalaha = new ALSARIA.Controls.sTextBox();
            this.txtMojodoiSandoghha = new ALSARIA.Controls.sTextBox();
            this.txtMojoodiAsnadDaryaftani = new ALSARIA.Controls.sTextBox();
            this.txtMojoodiBedehkaran = new ALSARIA.Controls.sTextBox();
            this.txtMojodoiJariDaraeesabet = new ALSARIA.Controls.sTextBox();
            this.txtFinalAmount = new ALSARIA.Controls.sTextBox();
            this.grpBedehakaran = new System.Windows.Forms.GroupBox();
            this.tlpBedehakaran = new System.Windows.Forms.TableLayoutPanel();
            this.lblBestankaran = new System.Windows.Forms.Label();
            this.txtMojoodiBestankaran = new ALSARIA.Controls.sTextBox();
            this.lblMojoodiAsnadPardakhti = new System.Windows.Forms.Label();
            this.txtMojoodiAsnadPardakhti = new ALSARIA.Controls.sTextBox();
            this.grpSarmaehJari = new System.Windows.Forms.GroupBox();
            this.tlpSarmaehJari = new System.Windows.Forms.TableLayoutPanel();
            this.lblSarmaeh = new System.Windows.Forms.Label();
            this.txtSarmaeh = new ALSARIA.Controls.sTextBox();
            this.grpBedehakaranAyandeh = new System.Windows.Forms.GroupBox();
            this.tlpBedehakaranAyandeh = new System.Windows.Forms.TableLayoutPanel();
            this.lblJami = new System.Windows.Forms.Label();
            this.txtJami = new ALSARIA.Controls.sTextBox();
            this.tlbMain = new ALSARIA.UserControls.ucToolbarProperty();
            this.tlpMain.SuspendLayout();
            this.grpDaraeeHa.SuspendLayout();
            this.tlpDaraeeHa.SuspendLayout();
            this.grpBedehakaran.SuspendLayout();
            this.tlpBedehakaran.SuspendLayout();
            this.grpSarmaehJari.SuspendLayout();
            this.tlpSarmaehJari.SuspendLayout();
            this.grpBedehakaranAyandeh.SuspendLayout();
            this.tlpBedehakaranAyandeh.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpMain
            // 
            this.tlpMain.ColumnCount = 2;
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpMain.Controls.Add(this.grpDaraeeHa, 0, 0);
            this.tlpMain.Controls.Add(this.grpBedehakaran, 1, 0);
            this.tlpMain.Controls.Add(this.grpSarmaehJari, 1, 1);
            this.tlpMain.Controls.Add(this.grpBedehakaranAyandeh, 1, 2);
            this.tlpMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpMain.Location = new System.Drawing.Point(0, 0);
            this.tlpMain.Name = "tlpMain";
            this.tlpMain.RowCount = 4;
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMain.Size = new System.Drawing.Size(600, 285);
            this.tlpMain.TabIndex = 0;
            // 
            // grpDaraeeHa
            // 
            this.grpDaraeeHa.Controls.Add(this.tlpDaraeeHa);
            this.grpDaraeeHa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpDaraeeHa.Location = new System.Drawing.Point(303, 3);
            this.grpDaraeeHa.Name = "grpDaraeeHa";
            this.tlpMain.SetRowSpan(this.grpDaraeeHa, 3);
            this.grpDaraeeHa.Size = new System.Drawing.Size(294, 254);
            this.grpDaraeeHa.TabIndex = 0;
            this.grpDaraeeHa.TabStop = false;
            this.grpDaraeeHa.Text = "مجموع دارائی ها";
            // 
            // tlpDaraeeHa
            // 
            this.tlpDaraeeHa.ColumnCount = 2;
            this.tlpDaraeeHa.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tlpDaraeeHa.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpDaraeeHa.Controls.Add(this.txtMojoodiBankHa, 1, 1);
            this.tlpDaraeeHa.Controls.Add(this.lblMojoodiBankHa, 0, 1);
            this.tlpDaraeeHa.Controls.Add(this.lblMojoodiSandoghHa, 0, 0);
            this.tlpDaraeeHa.Controls.Add(this.lblMojoodiKalaHa, 0, 2);
            this.tlpDaraeeHa.Controls.Add(this.lblMojoodiAsnadDaryaftani, 0, 3);
            this.tlpDaraeeHa.Controls.Add(this.lblMojoodiBedehekaran, 0, 4);
            this.tlpDaraeeHa.Controls.Add(this.lblMojoodiDaraeeSabet, 0, 5);
            this.tlpDaraeeHa.Controls.Add(this.lblJamee, 0, 6);
            this.tlpDaraeeHa.Controls.Add(this.txtMojodoiKalaha, 1, 2);
            this.tlpDaraeeHa.Controls.Add(this.txtMojodoiSandoghha, 1, 0);
            this.tlpDaraeeHa.Controls.Add(this.txtMojoodiAsnadDaryaftani, 1, 3);
            this.tlpDaraeeHa.Controls.Add(this.txtMojoodiBedehkaran, 1, 4);
            this.tlpDaraeeHa.Controls.Add(this.txtMojodoiJariDaraeesabet, 1, 5);
            this.tlpDaraeeHa.Controls.Add(this.txtFinalAmount, 1, 6);
            this.tlpDaraeeHa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpDaraeeHa.Location = new System.Drawing.Point(3, 19);
            this.tlpDaraeeHa.Name = "tlpDaraeeHa";
            this.tlpDaraeeHa.RowCount = 8;
            this.tlpDaraeeHa.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.tlpDaraeeHa.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.tlpDaraeeHa.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.tlpDaraeeHa.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.tlpDaraeeHa.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.tlpDaraeeHa.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.tlpDaraeeHa.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.tlpDaraeeHa.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.tlpDaraeeHa.Size = new System.Drawing.Size(288, 232);
            this.tlpDaraeeHa.TabIndex = 0;
            // 
            // txtMojoodiBankHa
            // 
            this.txtMojoodiBankHa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtMojoodiBankHa.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtMojoodiBankHa.HelpIndex = null;
            this.txtMojoodiBankHa.Location = new System.Drawing.Point(3, 3);
            this.txtMojoodiBankHa.MaxLength = 19;
            this.txtMojoodiBankHa.Multiline = true;
            this.txtMojoodiBankHa.Name = "txtMojoodiBankHa";
            this.txtMojoodiBankHa.ReadOnly = true;
            this.txtMojoodiBankHa.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtMojoodiBankHa.Size = new System.Drawing.Size(142, 25);
            this.txtMojoodiBankHa.TabIndex = 13;
            this.txtMojoodiBankHa.Tag = "0";
            this.txtMojoodiBankHa.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMojoodiBankHa.ValidationCheck = ALSARIA.Controls.ValidationStates.Default;
            this.txtMojoodiBankHa.WaterMark = "";
            // 
            // lblMojoodiBankHa
            // 
            this.lblMojoodiBankHa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMojoodiBankHa.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblMojoodiBankHa.Location = new System.Drawing.Point(151, 31);
            this.lblMojoodiBankHa.Name = "lblMojoodiBankHa";
            this.lblMojoodiBankHa.Size = new System.Drawing.Size(134, 31);
            this.lblMojoodiBankHa.TabIndex = 12;
            this.lblMojoodiBankHa.Tag = "10";
            this.lblMojoodiBankHa.Text = "موجودی بانک ها (+)";
            this.lblMojoodiBankHa.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblMojoodiSandoghHa
            // 
            this.lblMojoodiSandoghHa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMojoodiSandoghHa.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblMojoodiSandoghHa.Location = new System.Drawing.Point(151, 0);
            this.lblMojoodiSandoghHa.Name = "lblMojoodiSandoghHa";
            this.lblMojoodiSandoghHa.Size = new System.Drawing.Size(134, 31);
            this.lblMojoodiSandoghHa.TabIndex = 12;
            this.lblMojoodiSandoghHa.Tag = "10";
            this.lblMojoodiSandoghHa.Text = "موجودی صندوق ها (+)";
            this.lblMojoodiSandoghHa.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblMojoodiKalaHa
            // 
            this.lblMojoodiKalaHa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMojoodiKalaHa.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblMojoodiKalaHa.Location = new System.Drawing.Point(151, 62);
            this.lblMojoodiKalaHa.Name = "lblMojoodiKalaHa";
            this.lblMojoodiKalaHa.Size = new System.Drawing.Size(134, 31);
            this.lblMojoodiKalaHa.TabIndex = 12;
            this.lblMojoodiKalaHa.Tag = "10";
            this.lblMojoodiKalaHa.Text = "موجودی کالا ها (+)";
            this.lblMojoodiKalaHa.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblMojoodiAsnadDaryaftani
            // 
            this.lblMojoodiAsnadDaryaftani.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMojoodiAsnadDaryaftani.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblMojoodiAsnadDaryaftani.Location = new System.Drawing.Point(151, 93);
            this.lblMojoodiAsnadDaryaftani.Name = "lblMojoodiAsnadDaryaftani";
            this.lblMojoodiAsnadDaryaftani.Size = new System.Drawing.Size(134, 31);
            this.lblMojoodiAsnadDaryaftani.TabIndex = 12;
            this.lblMojoodiAsnadDaryaftani.Tag = "10";
            this.lblMojoodiAsnadDaryaftani.Text = "موجودی اسناد دریافتنی (+)";
            this.lblMojoodiAsnadDaryaftani.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblMojoodiBedehekaran
            // 
            this.lblMojoodiBedehekaran.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMojoodiBedehekaran.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblMojoodiBedehekaran.Location = new System.Drawing.Point(151, 124);
            this.lblMojoodiBedehekaran.Name = "lblMojoodiBedehekaran";
            this.lblMojoodiBedehekaran.Size = new System.Drawing.Size(134, 31);
            this.lblMojoodiBedehekaran.TabIndex = 12;
            this.lblMojoodiBedehekaran.Tag = "10";
            this.lblMojoodiBedehekaran.Text = "موجودی بدهکاران (+)";
            this.lblMojoodiBedehekaran.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblMojoodiDaraeeSabet
            // 
            this.lblMojoodiDaraeeSabet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMojoodiDaraeeSabet.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblMojoodiDaraeeSabet.Location = new System.Drawing.Point(151, 155);
            this.lblMojoodiDaraeeSabet.Name = "lblMojoodiDaraeeSabet";
            this.lblMojoodiDaraeeSabet.Size = new System.Drawing.Size(134, 31);
            this.lblMojoodiDaraeeSabet.TabIndex = 12;
            this.lblMojoodiDaraeeSabet.Tag = "10";
            this.lblMojoodiDaraeeSabet.Text = "موجودی داراعی ثابت (+)";
            this.lblMojoodiDaraeeSabet.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblJamee
            // 
            this.lblJamee.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblJamee.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblJamee.Location = new System.Drawing.Point(151, 186);
            this.lblJamee.Name = "lblJamee";
            this.lblJamee.Size = new System.Drawing.Size(134, 31);
            this.lblJamee.TabIndex = 12;
            this.lblJamee.Tag = "10";
            this.lblJamee.Text = "جمع";
            this.lblJamee.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtMojodoiKalaha
            // 
            this.txtMojodoiKalaha.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtMojodoiKalaha.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtMojodoiKalaha.HelpIndex = null;
            this.txtMojodoiKalaha.Location = new System.Drawing.Point(3, 34);
            this.txtMojodoiKalaha.MaxLength = 19;
            this.txtMojodoiKalaha.Multiline = true;
            this.txtMojodoiKalaha.Name = "txtMojodoiKalaha";
            this.txtMojodoiKalaha.ReadOnly = true;
            this.txtMojodoiKalaha.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtMojodoiKalaha.Size = new System.Drawing.Size(142, 25);
            this.txtMojodoiKalaha.TabIndex = 13;
            this.txtMojodoiKalaha.Tag = "0";
            this.txtMojodoiKalaha.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMojodoiKalaha.ValidationCheck = ALSARIA.Controls.ValidationStates.Default;
            this.txtMojodoiKalaha.WaterMark = "";
            // 
            // txtMojodoiSandoghha
            // 
            this.txtMojodoiSandoghha.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtMojodoiSandoghha.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtMojodoiSandoghha.HelpIndex = null;
            this.txtMojodoiSandoghha.Location = new System.Drawing.Point(3, 65);
            this.txtMojodoiSandoghha.MaxLength = 19;
            this.txtMojodoiSandoghha.Multiline = true;
            this.txtMojodoiSandoghha.Name = "txtMojodoiSandoghha";
            this.txtMojodoiSandoghha.ReadOnly = true;
            this.txtMojodoiSandoghha.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtMojodoiSandoghha.Size = new System.Drawing.Size(142, 25);
            this.txtMojodoiSandoghha.TabIndex = 13;
            this.txtMojodoiSandoghha.Tag = "0";
            this.txtMojodoiSandoghha.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMojodoiSandoghha.ValidationCheck = ALSARIA.Controls.ValidationStates.Default;
            this.txtMojodoiSandoghha.WaterMark = "";
            // 
            // txtMojoodiAsnadDaryaftani
            // 
            this.txtMojoodiAsnadDaryaftani.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtMojoodiAsnadDaryaftani.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtMojoodiAsnadDaryaftani.HelpIndex = null;
            this.txtMojoodiAsnadDaryaftani.Location = new System.Drawing.Point(3, 96);
            this.txtMojoodiAsnadDaryaftani.MaxLength = 19;
            this.txtMojoodiAsnadDaryaftani.Multiline = true;
            this.txtMojoodiAsnadDaryaftani.Name = "txtMojoodiAsnadDaryaftani";
            this.txtMojoodiAsnadDaryaftani.ReadOnly = true;
            this.txtMojoodiAsnadDaryaftani.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtMojoodiAsnadDaryaftani.Size = new System.Drawing.Size(142, 25);
            this.txtMojoodiAsnadDaryaftani.TabIndex = 13;
            this.txtMojoodiAsnadDaryaftani.Tag = "0";
            this.txtMojoodiAsnadDaryaftani.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMojoodiAsnadDaryaftani.ValidationCheck = ALSARIA.Controls.ValidationStates.Default;
            this.txtMojoodiAsnadDaryaftani.WaterMark = "";
            // 
            // txtMojoodiBedehkaran
            // 
            this.txtMojoodiBedehkaran.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtMojoodiBedehkaran.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtMojoodiBedehkaran.HelpIndex = null;
            this.txtMojoodiBedehkaran.Location = new System.Drawing.Point(3, 127);
            this.txtMojoodiBedehkaran.MaxLength = 19;
            this.txtMojoodiBedehkaran.Multiline = true;
            this.txtMojoodiBedehkaran.Name = "txtMojoodiBedehkaran";
            this.txtMojoodiBedehkaran.ReadOnly = true;
            this.txtMojoodiBedehkaran.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtMojoodiBedehkaran.Size = new System.Drawing.Size(142, 25);
            this.txtMojoodiBedehkaran.TabIndex = 13;
            this.txtMojoodiBedehkaran.Tag = "0";
            this.txtMojoodiBedehkaran.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMojoodiBedehkaran.ValidationCheck = ALSARIA.Controls.ValidationStates.Default;
            this.txtMojoodiBedehkaran.WaterMark = "";
            // 
            // txtMojodoiJariDaraeesabet
            // 
            this.txtMojodoiJariDaraeesabet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtMojodoiJariDaraeesabet.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtMojodoiJariDaraeesabet.HelpIndex = null;
            this.txtMojodoiJariDaraeesabet.Location = new System.Drawing.Point(3, 158);
            this.txtMojodoiJariDaraeesabet.MaxLength = 19;
            this.txtMojodoiJariDaraeesabet.Multiline = true;
            this.txtMojodoiJariDaraeesabet.Name = "txtMojodoiJariDaraeesabet";
            this.txtMojodoiJariDaraeesabet.ReadOnly = true;
            this.txtMojodoiJariDaraeesabet.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtMojodoiJariDaraeesabet.Size = new System.Drawing.Size(142, 25);
            this.txtMojodoiJariDaraeesabet.TabIndex = 13;
            this.txtMojodoiJariDaraeesabet.Tag = "0";
            this.txtMojodoiJariDaraeesabet.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMojodoiJariDaraeesabet.ValidationCheck = ALSARIA.Controls.ValidationStates.Default;
            this.txtMojodoiJariDaraeesabet.WaterMark = "";
            // 
            // txtFinalAmount
            // 
            this.txtFinalAmount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtFinalAmount.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtFinalAmount.HelpIndex = null;
            this.txtFinalAmount.Location = new System.Drawing.Point(3, 189);
            this.txtFinalAmount.MaxLength = 19;
            this.txtFinalAmount.Multiline = true;
            this.txtFinalAmount.Name = "txtFinalAmount";
            this.txtFinalAmount.ReadOnly = true;
            this.txtFinalAmount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtFinalAmount.Size = new System.Drawing.Size(142, 25);
            this.txtFinalAmount.TabIndex = 13;
            this.txtFinalAmount.Tag = "0";
            this.txtFinalAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFinalAmount.ValidationCheck = ALSARIA.Controls.ValidationStates.Default;
            this.txtFinalAmount.WaterMark = "";
            // 
            // grpBedehakaran
            // 
            this.grpBedehakaran.Controls.Add(this.tlpBedehakaran);
            this.grpBedehakaran.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpBedehakaran.Location = new System.Drawing.Point(3, 3);
            this.grpBedehakaran.Name = "grpBedehakaran";
            this.grpBedehakaran.Size = new System.Drawing.Size(294, 94);
            this.grpBedehakaran.TabIndex = 1;
            this.grpBedehakaran.TabStop = false;
            this.grpBedehakaran.Text = "مجموع بدهی ها";
            // 
            // tlpBedehakaran
            // 
            this.tlpBedehakaran.ColumnCount = 2;
            this.tlpBedehakaran.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tlpBedehakaran.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpBedehakaran.Controls.Add(this.lblBestankaran, 0, 0);
            this.tlpBedehakaran.Controls.Add(this.txtMojoodiBestankaran, 1, 0);
            this.tlpBedehakaran.Controls.Add(this.lblMojoodiAsnadPardakhti, 0, 1);
            this.tlpBedehakaran.Controls.Add(this.txtMojoodiAsnadPardakhti, 1, 1);
            this.tlpBedehakaran.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpBedehakaran.Location = new System.Drawing.Point(3, 19);
            this.tlpBedehakaran.Name = "tlpBedehakaran";
            this.tlpBedehakaran.RowCount = 3;
            this.tlpBedehakaran.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.tlpBedehakaran.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.tlpBedehakaran.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpBedehakaran.Size = new System.Drawing.Size(288, 72);
            this.tlpBedehakaran.TabIndex = 0;
            // 
            // lblBestankaran
            // 
            this.lblBestankaran.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBestankaran.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblBestankaran.Location = new System.Drawing.Point(151, 0);
            this.lblBestankaran.Name = "lblBestankaran";
            this.lblBestankaran.Size = new System.Drawing.Size(134, 31);
            this.lblBestankaran.TabIndex = 12;
            this.lblBestankaran.Tag = "10";
            this.lblBestankaran.Text = "موجودی بستانکاران (-)";
            this.lblBestankaran.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtMojoodiBestankaran
            // 
            this.txtMojoodiBestankaran.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtMojoodiBestankaran.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtMojoodiBestankaran.HelpIndex = null;
            this.txtMojoodiBestankaran.Location = new System.Drawing.Point(3, 3);
            this.txtMojoodiBestankaran.MaxLength = 19;
            this.txtMojoodiBestankaran.Multiline = true;
            this.txtMojoodiBestankaran.Name = "txtMojoodiBestankaran";
            this.txtMojoodiBestankaran.ReadOnly = true;
            this.txtMojoodiBestankaran.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtMojoodiBestankaran.Size = new System.Drawing.Size(142, 25);
            this.txtMojoodiBestankaran.TabIndex = 13;
            this.txtMojoodiBestankaran.Tag = "0";
            this.txtMojoodiBestankaran.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMojoodiBestankaran.ValidationCheck = ALSARIA.Controls.ValidationStates.Default;
            this.txtMojoodiBestankaran.WaterMark = "";
            // 
            // lblMojoodiAsnadPardakhti
            // 
            this.lblMojoodiAsnadPardakhti.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMojoodiAsnadPardakhti.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblMojoodiAsnadPardakhti.Location = new System.Drawing.Point(151, 31);
            this.lblMojoodiAsnadPardakhti.Name = "lblMojoodiAsnadPardakhti";
            this.lblMojoodiAsnadPardakhti.Size = new System.Drawing.Size(134, 31);
            this.lblMojoodiAsnadPardakhti.TabIndex = 12;
            this.lblMojoodiAsnadPardakhti.Tag = "10";
            this.lblMojoodiAsnadPardakhti.Text = "موجودی اسناد پرداختنی (-)";
            this.lblMojoodiAsnadPardakhti.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtMojoodiAsnadPardakhti
            // 
            this.txtMojoodiAsnadPardakhti.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtMojoodiAsnadPardakhti.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtMojoodiAsnadPardakhti.HelpIndex = null;
            this.txtMojoodiAsnadPardakhti.Location = new System.Drawing.Point(3, 34);
            this.txtMojoodiAsnadPardakhti.MaxLength = 19;
            this.txtMojoodiAsnadPardakhti.Multiline = true;
            this.txtMojoodiAsnadPardakhti.Name = "txtMojoodiAsnadPardakhti";
            this.txtMojoodiAsnadPardakhti.ReadOnly = true;
            this.txtMojoodiAsnadPardakhti.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtMojoodiAsnadPardakhti.Size = new System.Drawing.Size(142, 25);
            this.txtMojoodiAsnadPardakhti.TabIndex = 13;
            this.txtMojoodiAsnadPardakhti.Tag = "0";
            this.txtMojoodiAsnadPardakhti.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMojoodiAsnadPardakhti.ValidationCheck = ALSARIA.Controls.ValidationStates.Default;
            this.txtMojoodiAsnadPardakhti.WaterMark = "";
            // 
            // grpSarmaehJari
            // 
            this.grpSarmaehJari.Controls.Add(this.tlpSarmaehJari);
            this.grpSarmaehJari.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpSarmaehJari.Location = new System.Drawing.Point(3, 103);
            this.grpSarmaehJari.Name = "grpSarmaehJari";
            this.grpSarmaehJari.Size = new System.Drawing.Size(294, 74);
            this.grpSarmaehJari.TabIndex = 14;
            this.grpSarmaehJari.TabStop = false;
            this.grpSarmaehJari.Text = "تخمین سرمایه";
            // 
            // tlpSarmaehJari
            // 
            this.tlpSarmaehJari.ColumnCount = 2;
            this.tlpSarmaehJari.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tlpSarmaehJari.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpSarmaehJari.Controls.Add(this.lblSarmaeh, 0, 0);
            this.tlpSarmaehJari.Controls.Add(this.txtSarmaeh, 1, 0);
            this.tlpSarmaehJari.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpSarmaehJari.Location = new System.Drawing.Point(3, 19);
            this.tlpSarmaehJari.Name = "tlpSarmaehJari";
            this.tlpSarmaehJari.RowCount = 2;
            this.tlpSarmaehJari.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpSarmaehJari.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpSarmaehJari.Size = new System.Drawing.Size(288, 52);
            this.tlpSarmaehJari.TabIndex = 0;
            // 
            // lblSarmaeh
            // 
            this.lblSarmaeh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSarmaeh.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblSarmaeh.Location = new System.Drawing.Point(151, 0);
            this.lblSarmaeh.Name = "lblSarmaeh";
            this.lblSarmaeh.Size = new System.Drawing.Size(134, 32);
            this.lblSarmaeh.TabIndex = 12;
            this.lblSarmaeh.Tag = "10";
            this.lblSarmaeh.Text = "تخمین سرمایه";
            this.lblSarmaeh.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtSarmaeh
            // 
            this.txtSarmaeh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSarmaeh.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtSarmaeh.HelpIndex = null;
            this.txtSarmaeh.Location = new System.Drawing.Point(3, 3);
            this.txtSarmaeh.MaxLength = 19;
            this.txtSarmaeh.Multiline = true;
            this.txtSarmaeh.Name = "txtSarmaeh";
            this.txtSarmaeh.ReadOnly = true;
            this.txtSarmaeh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtSarmaeh.Size = new System.Drawing.Size(142, 26);
            this.txtSarmaeh.TabIndex = 13;
            this.txtSarmaeh.Tag = "0";
            this.txtSarmaeh.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSarmaeh.ValidationCheck = ALSARIA.Controls.ValidationStates.Default;
            this.txtSarmaeh.WaterMark = "";
            // 
            // grpBedehakaranAyandeh
            // 
            this.grpBedehakaranAyandeh.Controls.Add(this.tlpBedehakaranAyandeh);
            this.grpBedehakaranAyandeh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpBedehakaranAyandeh.Location = new System.Drawing.Point(3, 183);
            this.grpBedehakaranAyandeh.Name = "grpBedehakaranAyandeh";
            this.grpBedehakaranAyandeh.Size = new System.Drawing.Size(294, 74);
            this.grpBedehakaranAyandeh.TabIndex = 14;
            this.grpBedehakaranAyandeh.TabStop = false;
            this.grpBedehakaranAyandeh.Text = "جمع";
            // 
            // tlpBedehakaranAyandeh
            // 
            this.tlpBedehakaranAyandeh.ColumnCount = 2;
            this.tlpBedehakaranAyandeh.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tlpBedehakaranAyandeh.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpBedehakaranAyandeh.Controls.Add(this.lblJami, 0, 0);
            this.tlpBedehakaranAyandeh.Controls.Add(this.txtJami, 1, 0);
            this.tlpBedehakaranAyandeh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpBedehakaranAyandeh.Location = new System.Drawing.Point(3, 19);
            this.tlpBedehakaranAyandeh.Name = "tlpBedehakaranAyandeh";
            this.tlpBedehakaranAyandeh.RowCount = 2;
            this.tlpBedehakaranAyandeh.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpBedehakaranAyandeh.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpBedehakaranAyandeh.Size = new System.Drawing.Size(288, 52);
            this.tlpBedehakaranAyandeh.TabIndex = 0;
            // 
            // lblJami
            // 
            this.lblJami.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblJami.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblJami.Location = new System.Drawing.Point(151, 0);
            this.lblJami.Name = "lblJami";
            this.lblJami.Size = new System.Drawing.Size(134, 32);
            this.lblJami.TabIndex = 12;
            this.lblJami.Tag = "10";
            this.lblJami.Text = "جمع";
            this.lblJami.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtJami
            // 
            this.txtJami.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtJami.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtJami.HelpIndex = null;
            this.txtJami.Location = new System.Drawing.Point(3, 3);
            this.txtJami.MaxLength = 19;
            this.txtJami.Multiline = true;
            this.txtJami.Name = "txtJami";
            this.txtJami.ReadOnly = true;
            this.txtJami.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtJami.Size = new System.Drawing.Size(142, 26);
            this.txtJami.TabIndex = 13;
            this.txtJami.Tag = "0";
            this.txtJami.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtJami.ValidationCheck = ALSARIA.Controls.ValidationStates.Default;
            this.txtJami.WaterMark = "";
            // 
            // tlbMain
            // 
            this.tlbMain.Changed = false;
            this.tlbMain.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tlbMain.Font = new System.Drawing.Font("B Nazanin", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.tlbMain.Location = new System.Drawing.Point(0, 285);
            this.tlbMain.Margin = new System.Windows.Forms.Padding(0);
            this.tlbMain.Name = "tlbMain";
            this.tlbMain.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tlbMain.Size = new System.Drawing.Size(600, 34);
            this.tlbMain.TabIndex = 83;
            // 
            // FrmTarazNameh
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 319);
            this.Controls.Add(this.tlpMain);
            this.Controls.Add(this.tlbMain);
            this.MinimumSize = new System.Drawing.Size(616, 358);
            this.Name = "FrmTarazNameh";
            this.Load += new System.EventHandler(this.FrmTarazNameh_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmTarazNameh_KeyDown);
            this.tlpMain.ResumeLayout(false);
            this.grpDaraeeHa.ResumeLayout(false);
            this.tlpDaraeeHa.ResumeLayout(false);
            this.tlpDaraeeHa.PerformLayout();
            this.grpBedehakaran.ResumeLayout(false);
            this.tlpBedehakaran.ResumeLayout(false);
            this.tlpBedehakaran.PerformLayout();
            this.grpSarmaehJari.ResumeLayout(false);
            this.tlpSarmaehJari.ResumeLayout(false);
            this.tlpSarmaehJari.PerformLayout();
            this.grpBedehakaranAyandeh.ResumeLayout(false);
            this.tlpBedehakaranAyandeh.ResumeLayout(false);
            this.tlpBedehakaranAyandeh.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpMain;
        private System.Windows.Forms.GroupBox grpDaraeeHa;
        private System.Windows.Forms.TableLayoutPanel tlpDaraeeHa;
        private System.Windows.Forms.Label lblMojoodiSandoghHa;
        private System.Windows.Forms.Label lblMojoodiBankHa;
        private System.Windows.Forms.Label lblMojoodiKalaHa;
        private System.Windows.Forms.Label lblMojoodiAsnadDaryaftani;
        private System.Windows.Forms.Label lblMojoodiBedehekaran;
        private Controls.sTextBox txtMojoodiBankHa;
        private Controls.sTextBox txtMojodoiKalaha;
        private Controls.sTextBox txtMojodoiSandoghha;
        private Controls.sTextBox txtMojoodiAsnadDaryaftani;
        private Controls.sTextBox txtMojoodiBedehkaran;
        private System.Windows.Forms.Label lblMojoodiDaraeeSabet;
        private System.Windows.Forms.Label lblJamee;
        private Controls.sTextBox txtMojodoiJariDaraeesabet;
        private Controls.sTextBox txtFinalAmount;
        private System.Windows.Forms.GroupBox grpBedehakaran;
        private System.Windows.Forms.TableLayoutPanel tlpBedehakaran;
        private System.Windows.Forms.Label lblBestankaran;
        private Controls.sTextBox txtMojoodiBestankaran;
        private System.Windows.Forms.Label lblMojoodiAsnadPardakhti;
        private Controls.sTextBox txtMojoodiAsnadPardakhti;
        private UserControls.ucToolbarProperty tlbMain;
        private System.Windows.Forms.GroupBox grpSarmaehJari;
        private System.Windows.Forms.TableLayoutPanel tlpSarmaehJari;
        private System.Windows.Forms.Label lblSarmaeh;
        private Controls.sTextBox txtSarmaeh;
        private System.Windows.Forms.GroupBox grpBedehakaranAyandeh;
        private System.Windows.Forms.TableLayoutPanel tlpBedehakaranAyandeh;
        private System.Windows.Forms.Label lblJami;
        private Controls.sTextBox txtJami;


    }
}
