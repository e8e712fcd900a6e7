using ALSARIA.Enums;

namespace ALSARIA.Treasury.GardeshCheque
{
    partial class frmKharjChekBeMoshtari
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        System.Windows.Forms.Label txtCheckSerial_label;
        ALSARIA.Controls.sTextBox txtSharh;
        System.Windows.Forms.Label txtTarikh_label;
        UserControls.ucDate ucDate1;
        private UserControls.ucTafsiliProperty ucTafsiliProperty1;
        ALSARIA.UserControls.ucToolbarProperty ucToolbarProperty1;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmKharjChekBeMoshtari));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ucTafsiliProperty1 = new ALSARIA.UserControls.ucTafsiliProperty();
            this.txtCheckSerial_label = new System.Windows.Forms.Label();
            this.txtSharh = new ALSARIA.Controls.sTextBox();
            this.txtTarikh_label = new System.Windows.Forms.Label();
            this.ucDate1 = new ALSARIA.UserControls.ucDate();
            this.ucToolbarProperty1 = new ALSARIA.UserControls.ucToolbarProperty();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.ucTafsiliProperty1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtCheckSerial_label, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtSharh, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtTarikh_label, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.ucDate1, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(514, 148);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // ucTafsiliProperty1
            // 
            this.ucTafsiliProperty1.btnText = "...";
            this.ucTafsiliProperty1.Changed = false;
            this.ucTafsiliProperty1.ChangedTafsili = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucTafsiliProperty1, 2);
            this.ucTafsiliProperty1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucTafsiliProperty1.FC_ID = 0;
            this.ucTafsiliProperty1.Font = new System.Drawing.Font("2  Nazanin", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucTafsiliProperty1.LabelText = "بانک";
            this.ucTafsiliProperty1.lblText = "";
            this.ucTafsiliProperty1.Location = new System.Drawing.Point(2, 32);
            this.ucTafsiliProperty1.lstColumnsSize = new int[] {
        100,
        100,
        50};
            this.ucTafsiliProperty1.Margin = new System.Windows.Forms.Padding(2);
            this.ucTafsiliProperty1.MyBankAccount = null;
            this.ucTafsiliProperty1.MyCompany = null;
            this.ucTafsiliProperty1.MyCost = null;
            this.ucTafsiliProperty1.MyPeople = null;
            this.ucTafsiliProperty1.MySandoogh = null;
            this.ucTafsiliProperty1.MyService = null;
            this.ucTafsiliProperty1.MyTafsili = null;
            this.ucTafsiliProperty1.Name = "ucTafsiliProperty1";
            this.ucTafsiliProperty1.NoeHesabPeriod = ALSARIA.Enums.NoeHesab.Personel;
            this.ucTafsiliProperty1.NoeHesabTafsiliList = ((System.Collections.Generic.List<ALSARIA.Enums.NoeHesab>)(resources.GetObject("ucTafsiliProperty1.NoeHesabTafsiliList")));
            this.ucTafsiliProperty1.Pro_ID_VahedMali = 0;
            this.ucTafsiliProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucTafsiliProperty1.ShowRemind = true;
            this.ucTafsiliProperty1.Size = new System.Drawing.Size(510, 26);
            this.ucTafsiliProperty1.TabIndex = 2;
            this.ucTafsiliProperty1.ToDate = 0;
            this.ucTafsiliProperty1.txtText = "";
            this.ucTafsiliProperty1.txtWaterMarkText = "جستجو ...";
            this.ucTafsiliProperty1.TafsiliChanged += new ALSARIA.UserControls.ucTafsiliProperty.delTafsiliChanged(this.ucTafsiliProperty1_TafsiliChanged);
            // 
            // txtCheckSerial_label
            // 
            this.txtCheckSerial_label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCheckSerial_label.Font = new System.Drawing.Font("2  Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtCheckSerial_label.Location = new System.Drawing.Point(417, 60);
            this.txtCheckSerial_label.Name = "txtCheckSerial_label";
            this.txtCheckSerial_label.Size = new System.Drawing.Size(94, 30);
            this.txtCheckSerial_label.TabIndex = 2;
            this.txtCheckSerial_label.Tag = "سریالچک";
            this.txtCheckSerial_label.Text = "شرح";
            this.txtCheckSerial_label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtSharh
            // 
            this.txtSharh.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSharh.Font = new System.Drawing.Font("2  Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtSharh.HelpIndex = null;
            this.txtSharh.Location = new System.Drawing.Point(1, 61);
            this.txtSharh.Margin = new System.Windows.Forms.Padding(1);
            this.txtSharh.Multiline = true;
            this.txtSharh.Name = "txtSharh";
            this.txtSharh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtSharh.Size = new System.Drawing.Size(412, 26);
            this.txtSharh.TabIndex = 2;
            this.txtSharh.Tag = "سریالچک";
            this.txtSharh.WaterMark = "";
            // 
            // txtTarikh_label
            // 
            this.txtTarikh_label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTarikh_label.Font = new System.Drawing.Font("2  Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtTarikh_label.Location = new System.Drawing.Point(417, 0);
            this.txtTarikh_label.Name = "txtTarikh_label";
            this.txtTarikh_label.Size = new System.Drawing.Size(94, 30);
            this.txtTarikh_label.TabIndex = 2;
            this.txtTarikh_label.Tag = "سریالچک";
            this.txtTarikh_label.Text = "تاریخ";
            this.txtTarikh_label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ucDate1
            // 
            this.ucDate1.BackColor = System.Drawing.Color.LightSlateGray;
            this.ucDate1.Changed = false;
            this.ucDate1.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.ucDate1.ErrorColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.ucDate1.Font = new System.Drawing.Font("2  Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucDate1.Location = new System.Drawing.Point(266, 1);
            this.ucDate1.Margin = new System.Windows.Forms.Padding(1);
            this.ucDate1.Name = "ucDate1";
            this.ucDate1.Padding = new System.Windows.Forms.Padding(1);
            this.ucDate1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucDate1.Size = new System.Drawing.Size(147, 26);
            this.ucDate1.TabIndex = 0;
            this.ucDate1.Tag = "سریالچک";
            // 
            // ucToolbarProperty1
            // 
            this.ucToolbarProperty1.Changed = false;
            this.ucToolbarProperty1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucToolbarProperty1.Font = new System.Drawing.Font("2  Nazanin", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucToolbarProperty1.Location = new System.Drawing.Point(0, 148);
            this.ucToolbarProperty1.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbarProperty1.Name = "ucToolbarProperty1";
            this.ucToolbarProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbarProperty1.Size = new System.Drawing.Size(514, 34);
            this.ucToolbarProperty1.TabIndex = 44;
            // 
            // frmKharjChekBeMoshtari
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(514, 182);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.ucToolbarProperty1);
            this.MinimumSize = new System.Drawing.Size(530, 220);
            this.Name = "frmKharjChekBeMoshtari";
            this.Text = "خرج چک دریافت مشتریان";
            this.Load += new System.EventHandler(this.frmbasic_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmBasic_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
