namespace ALSARIA.Common.GoodsSerial
{
    partial class frmSerialAdd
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSerialAdd));
            this.ucToolbarProperty1 = new ALSARIA.UserControls.ucToolbarProperty();
            this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            this.ucKala = new ALSARIA.UserControls.ucKalaProperty();
            this.ucTafsiliProperty1 = new ALSARIA.UserControls.ucTafsiliProperty();
            this.label1 = new System.Windows.Forms.Label();
            this.label123 = new System.Windows.Forms.Label();
            this.sTextBox4 = new ALSARIA.Controls.sTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.sTextBox6 = new ALSARIA.Controls.sTextBox();
            this.sTextBox8 = new ALSARIA.Controls.sTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txtDescription = new ALSARIA.Controls.sTextBox();
            this.ucTrackingCode1 = new ALSARIA.UserControls.ucTrackingCode();
            this.sTextBox3 = new ALSARIA.Controls.sTextBox();
            this.sTextBox1 = new ALSARIA.Controls.sTextBox();
            this.ucDate1 = new ALSARIA.UserControls.ucDate();
            this.label9 = new System.Windows.Forms.Label();
            this.sComboBox1 = new ALSARIA.Controls.sComboBox();
            this.label124 = new System.Windows.Forms.Label();
            this.tableLayoutPanel7.SuspendLayout();
            this.SuspendLayout();
            // 
            // ucToolbarProperty1
            // 
            this.ucToolbarProperty1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucToolbarProperty1.Location = new System.Drawing.Point(0, 363);
            this.ucToolbarProperty1.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbarProperty1.Name = "ucToolbarProperty1";
            this.ucToolbarProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbarProperty1.Size = new System.Drawing.Size(784, 34);
            this.ucToolbarProperty1.TabIndex = 45;
            // 
            // tableLayoutPanel7
            // 
            this.tableLayoutPanel7.ColumnCount = 5;
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutPanel7.Controls.Add(this.ucTafsiliProperty1, 0, 3);
            this.tableLayoutPanel7.Controls.Add(this.ucTrackingCode1, 3, 0);
            this.tableLayoutPanel7.Controls.Add(this.ucKala, 0, 0);
            this.tableLayoutPanel7.Controls.Add(this.label123, 0, 6);
            this.tableLayoutPanel7.Controls.Add(this.label1, 0, 1);
            this.tableLayoutPanel7.Controls.Add(this.sTextBox1, 1, 1);
            this.tableLayoutPanel7.Controls.Add(this.sTextBox6, 1, 2);
            this.tableLayoutPanel7.Controls.Add(this.label3, 0, 2);
            this.tableLayoutPanel7.Controls.Add(this.label124, 3, 2);
            this.tableLayoutPanel7.Controls.Add(this.sTextBox3, 4, 2);
            this.tableLayoutPanel7.Controls.Add(this.txtDescription, 1, 6);
            this.tableLayoutPanel7.Controls.Add(this.label2, 0, 4);
            this.tableLayoutPanel7.Controls.Add(this.label5, 0, 5);
            this.tableLayoutPanel7.Controls.Add(this.sTextBox4, 1, 5);
            this.tableLayoutPanel7.Controls.Add(this.label6, 3, 4);
            this.tableLayoutPanel7.Controls.Add(this.sTextBox8, 4, 4);
            this.tableLayoutPanel7.Controls.Add(this.ucDate1, 1, 4);
            this.tableLayoutPanel7.Controls.Add(this.label9, 3, 3);
            this.tableLayoutPanel7.Controls.Add(this.sComboBox1, 4, 3);
            this.tableLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel7.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            this.tableLayoutPanel7.RowCount = 7;
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel7.Size = new System.Drawing.Size(784, 363);
            this.tableLayoutPanel7.TabIndex = 0;
            // 
            // ucKala
            // 
            this.ucKala.btnText = "";
            this.ucKala.ChangedKala = false;
            this.tableLayoutPanel7.SetColumnSpan(this.ucKala, 3);
            this.ucKala.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucKala.LabelText = "";
            this.ucKala.lblText = "";
            this.ucKala.Location = new System.Drawing.Point(333, 3);
            this.ucKala.lstColumnsSize = new int[] { 150, 100, 50};
            this.ucKala.MyKala = null;
            this.ucKala.Name = "ucKala";
            this.ucKala.Restoration_ID = 0;
            this.ucKala.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucKala.Size = new System.Drawing.Size(448, 26);
            this.ucKala.TabIndex = 0;
            this.ucKala.txtText = "";
            this.ucKala.txtWaterMarkText = "";
            // 
            // ucTafsiliProperty1
            // 
            this.ucTafsiliProperty1.btnText = "";
            this.ucTafsiliProperty1.ChangedTafsili = false;
            this.tableLayoutPanel7.SetColumnSpan(this.ucTafsiliProperty1, 3);
            this.ucTafsiliProperty1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucTafsiliProperty1.LabelText = "";
            this.ucTafsiliProperty1.lblText = "";
            this.ucTafsiliProperty1.Location = new System.Drawing.Point(333, 99);
            this.ucTafsiliProperty1.lstColumnsSize = new int[] { 150, 100, 50};
            this.ucTafsiliProperty1.MyBankAccount = null;
            this.ucTafsiliProperty1.MyCompany = null;
            this.ucTafsiliProperty1.MyCost = null;
            this.ucTafsiliProperty1.MyPeople = null;
            this.ucTafsiliProperty1.MySandoogh = null;
            this.ucTafsiliProperty1.MyService = null;
            this.ucTafsiliProperty1.MyTafsili = null;
            this.ucTafsiliProperty1.Name = "ucTafsiliProperty1";
            this.ucTafsiliProperty1.NoeHesabPeriod = ALSARIA.Enums.NoeHesab.btTafsili;
            this.ucTafsiliProperty1.NoeHesabTafsili = ALSARIA.Enums.NoeHesab.btTafsili;
            this.ucTafsiliProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucTafsiliProperty1.Size = new System.Drawing.Size(448, 26);
            this.ucTafsiliProperty1.TabIndex = 4;
            this.ucTafsiliProperty1.txtText = "";
            this.ucTafsiliProperty1.txtWaterMarkText = "";
            // 
            // ucTrackingCode1
            // 
            this.tableLayoutPanel7.SetColumnSpan(this.ucTrackingCode1, 2);
            this.ucTrackingCode1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucTrackingCode1.Location = new System.Drawing.Point(3, 3);
            this.ucTrackingCode1.lstColumnsSize = new int[] { 130, 100, 50};
            this.ucTrackingCode1.Mat_ID = ((long)(0));
            this.ucTrackingCode1.Name = "ucTrackingCode1";
            this.ucTrackingCode1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucTrackingCode1.Size = new System.Drawing.Size(324, 26);
            this.ucTrackingCode1.TabIndex = 48;
            this.ucTrackingCode1.TabStop = false;
            this.ucTrackingCode1.txtText = "";
            // 
            // sTextBox3
            // 
            this.sTextBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sTextBox3.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sTextBox3.HelpIndex = null;
            this.sTextBox3.Location = new System.Drawing.Point(3, 67);
            this.sTextBox3.MaxLength = 100;
            this.sTextBox3.Multiline = true;
            this.sTextBox3.Name = "sTextBox3";
            this.sTextBox3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sTextBox3.Size = new System.Drawing.Size(194, 26);
            this.sTextBox3.TabIndex = 3;
            this.sTextBox3.Tag = "";
            this.sTextBox3.WaterMark = "کد 16 رقمی بر روی محصول";
            // 
            // sTextBox1
            // 
            this.tableLayoutPanel7.SetColumnSpan(this.sTextBox1, 4);
            this.sTextBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sTextBox1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sTextBox1.HelpIndex = null;
            this.sTextBox1.Location = new System.Drawing.Point(3, 35);
            this.sTextBox1.MaxLength = 100;
            this.sTextBox1.Multiline = true;
            this.sTextBox1.Name = "sTextBox1";
            this.sTextBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sTextBox1.Size = new System.Drawing.Size(628, 26);
            this.sTextBox1.TabIndex = 1;
            this.sTextBox1.Tag = "";
            this.sTextBox1.ValidationCheck = ALSARIA.Controls.ValidationStates.Mandatory;
            this.sTextBox1.WaterMark = "تایپ شود";
            // 
            // ucDate1
            // 
            this.ucDate1.BackColor = System.Drawing.Color.LightSlateGray;
            this.ucDate1.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.ucDate1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucDate1.ErrorColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.ucDate1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ucDate1.Location = new System.Drawing.Point(437, 131);
            this.ucDate1.Name = "ucDate1";
            this.ucDate1.Padding = new System.Windows.Forms.Padding(1);
            this.ucDate1.Size = new System.Drawing.Size(194, 26);
            this.ucDate1.TabIndex = 6;
            this.ucDate1.Tag = "";
            // 
            // label9
            // 
            this.label9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label9.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label9.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label9.Location = new System.Drawing.Point(203, 96);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(124, 32);
            this.label9.TabIndex = 3;
            this.label9.Tag = "";
            this.label9.Text = "حسابداری اختصاصی";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // sComboBox1
            // 
            this.sComboBox1.DisplayMember = "Name";
            this.sComboBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.sComboBox1.Enabled = false;
            this.sComboBox1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sComboBox1.FormattingEnabled = true;
            this.sComboBox1.Location = new System.Drawing.Point(3, 99);
            this.sComboBox1.Name = "sComboBox1";
            this.sComboBox1.Size = new System.Drawing.Size(194, 26);
            this.sComboBox1.TabIndex = 5;
            this.sComboBox1.Tag = "";
            this.sComboBox1.ValueMember = "ID";
            // 
            // label124
            // 
            this.label124.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label124.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label124.Location = new System.Drawing.Point(203, 64);
            this.label124.Name = "label124";
            this.label124.Size = new System.Drawing.Size(124, 32);
            this.label124.TabIndex = 12;
            this.label124.Tag = "";
            this.label124.Text = "کد 16 رقمی";
            this.label124.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label123
            // 
            this.label123.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label123.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label123.Location = new System.Drawing.Point(637, 261);
            this.label123.Name = "label123";
            this.label123.Size = new System.Drawing.Size(144, 102);
            this.label123.TabIndex = 31;
            this.label123.Tag = "";
            this.label123.Text = "";
            this.label123.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label1.Location = new System.Drawing.Point(637, 32);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(144, 32);
            this.label1.TabIndex = 1;
            this.label1.Tag = "";
            this.label1.Text = "";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // sTextBox6
            // 
            this.sTextBox6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sTextBox6.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sTextBox6.HelpIndex = null;
            this.sTextBox6.Location = new System.Drawing.Point(437, 67);
            this.sTextBox6.MaxLength = 100;
            this.sTextBox6.Multiline = true;
            this.sTextBox6.Name = "sTextBox6";
            this.sTextBox6.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sTextBox6.Size = new System.Drawing.Size(194, 26);
            this.sTextBox6.TabIndex = 2;
            this.sTextBox6.Tag = "";
            this.sTextBox6.WaterMark = "";
            // 
            // label3
            // 
            this.label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label3.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label3.Location = new System.Drawing.Point(637, 64);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(144, 32);
            this.label3.TabIndex = 2;
            this.label3.Tag = "";
            this.label3.Text = "";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtDescription
            // 
            this.txtDescription.AcceptsReturn = true;
            this.tableLayoutPanel7.SetColumnSpan(this.txtDescription, 4);
            this.txtDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDescription.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtDescription.HelpIndex = null;
            this.txtDescription.Location = new System.Drawing.Point(3, 264);
            this.txtDescription.Multiline = true;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDescription.Size = new System.Drawing.Size(628, 96);
            this.txtDescription.TabIndex = 9;
            this.txtDescription.Tag = "";
            this.txtDescription.ValidationCheck = ALSARIA.Controls.ValidationStates.Mandatory;
            this.txtDescription.WaterMark = "";
            // 
            // label2
            // 
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label2.Location = new System.Drawing.Point(637, 128);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(144, 32);
            this.label2.TabIndex = 16;
            this.label2.Tag = "";
            this.label2.Text = "";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label5.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label5.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label5.Location = new System.Drawing.Point(637, 160);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(144, 101);
            this.label5.TabIndex = 6;
            this.label5.Tag = "";
            this.label5.Text = "";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // sTextBox4
            // 
            this.sTextBox4.AcceptsReturn = true;
            this.tableLayoutPanel7.SetColumnSpan(this.sTextBox4, 4);
            this.sTextBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sTextBox4.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sTextBox4.HelpIndex = null;
            this.sTextBox4.Location = new System.Drawing.Point(3, 163);
            this.sTextBox4.Multiline = true;
            this.sTextBox4.Name = "sTextBox4";
            this.sTextBox4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sTextBox4.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.sTextBox4.Size = new System.Drawing.Size(628, 95);
            this.sTextBox4.TabIndex = 8;
            this.sTextBox4.Tag = "";
            this.sTextBox4.ValidationCheck = ALSARIA.Controls.ValidationStates.Mandatory;
            this.sTextBox4.WaterMark = "";
            // 
            // sTextBox8
            // 
            this.sTextBox8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sTextBox8.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sTextBox8.HelpIndex = null;
            this.sTextBox8.Location = new System.Drawing.Point(3, 131);
            this.sTextBox8.MaxLength = 6;
            this.sTextBox8.Multiline = true;
            this.sTextBox8.Name = "sTextBox8";
            this.sTextBox8.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sTextBox8.Size = new System.Drawing.Size(194, 26);
            this.sTextBox8.TabIndex = 7;
            this.sTextBox8.Tag = "";
            this.sTextBox8.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sTextBox8.ValidationCheck = ALSARIA.Controls.ValidationStates.Numeric;
            this.sTextBox8.WaterMark = "";
            // 
            // label6
            // 
            this.label6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label6.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label6.Location = new System.Drawing.Point(203, 128);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(124, 32);
            this.label6.TabIndex = 34;
            this.label6.Tag = "";
            this.label6.Text = "";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // frmSerialAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 397);
            this.Controls.Add(this.tableLayoutPanel7);
            this.Controls.Add(this.ucToolbarProperty1);
            this.MinimumSize = new System.Drawing.Size(800, 400);
            this.Name = "frmSerialAdd";
            this.Text = "افزودن شماره سریال";
            this.Load += new System.EventHandler(this.frmSerialAdd_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmSerialAdd_KeyDown);
            this.tableLayoutPanel7.ResumeLayout(false);
            this.tableLayoutPanel7.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private ALSARIA.UserControls.ucToolbarProperty ucToolbarProperty1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
        private ALSARIA.UserControls.ucDate ucDate1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private ALSARIA.Controls.sTextBox sTextBox1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label5;
        private ALSARIA.Controls.sTextBox sTextBox4;
        private System.Windows.Forms.Label label6;
        private ALSARIA.Controls.sTextBox sTextBox3;
        private ALSARIA.Controls.sTextBox sTextBox6;
        private ALSARIA.Controls.sTextBox sTextBox8;
        private System.Windows.Forms.Label label9;
        private ALSARIA.Controls.sComboBox sComboBox1;
        private System.Windows.Forms.Label label123;
        public ALSARIA.UserControls.ucKalaProperty ucKala;
        private ALSARIA.UserControls.ucTrackingCode ucTrackingCode1;
        private ALSARIA.Controls.sTextBox txtDescription;
        private ALSARIA.UserControls.ucTafsiliProperty ucTafsiliProperty1;
        private System.Windows.Forms.Label label124;
    }
}
