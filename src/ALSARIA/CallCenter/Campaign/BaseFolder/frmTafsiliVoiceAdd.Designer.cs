namespace ALSARIA.CallCenter.Campaign.BaseFolder
{
    using System.Collections.Generic;
    using System.Windows.Forms;
    using ALSARIA.Enums;

    partial class frmTafsiliVoiceAdd
    {
        private System.ComponentModel.IContainer components = null;
        public ALSARIA.UserControls.ucToolbarProperty ucToolbar;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private ALSARIA.UserControls.ucTafsiliProperty utucTafsiliProperty1;
        private System.Windows.Forms.Label label1;
        private ALSARIA.Controls.sTextBox txtCaller;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTafsiliVoiceAdd));
            this.ucToolbar = new ALSARIA.UserControls.ucToolbarProperty();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.txtCaller = new ALSARIA.Controls.sTextBox();
            this.utucTafsiliProperty1 = new ALSARIA.UserControls.ucTafsiliProperty();
            this.label1 = new System.Windows.Forms.Label();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ucToolbar
            // 
            this.ucToolbar.Changed = false;
            this.ucToolbar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucToolbar.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucToolbar.Location = new System.Drawing.Point(0, 70);
            this.ucToolbar.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbar.Name = "ucToolbar";
            this.ucToolbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbar.Size = new System.Drawing.Size(523, 32);
            this.ucToolbar.TabIndex = 3;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.txtCaller, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.utucTafsiliProperty1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(523, 70);
            this.tableLayoutPanel1.TabIndex = 4;
            // 
            // txtCaller
            // 
            this.txtCaller.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCaller.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtCaller.HelpIndex = null;
            this.txtCaller.Location = new System.Drawing.Point(3, 35);
            this.txtCaller.MaxLength = 200;
            this.txtCaller.Multiline = true;
            this.txtCaller.Name = "txtCaller";
            this.txtCaller.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtCaller.Size = new System.Drawing.Size(397, 26);
            this.txtCaller.TabIndex = 45;
            this.txtCaller.Tag = "";
            this.txtCaller.WaterMark = "";
            // 
            // utucTafsiliProperty1
            // 
            this.utucTafsiliProperty1.btnText = "";
            this.utucTafsiliProperty1.Changed = false;
            this.utucTafsiliProperty1.ChangedTafsili = false;
            this.tableLayoutPanel1.SetColumnSpan(this.utucTafsiliProperty1, 2);
            this.utucTafsiliProperty1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.utucTafsiliProperty1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.utucTafsiliProperty1.LabelText = "شماره ورودی";
            this.utucTafsiliProperty1.lblText = "";
            this.utucTafsiliProperty1.Location = new System.Drawing.Point(3, 3);
            this.utucTafsiliProperty1.lstColumnsSize = new int[] { 120, 100, 50 };
            this.utucTafsiliProperty1.MyBankAccount = null;
            this.utucTafsiliProperty1.MyCompany = null;
            this.utucTafsiliProperty1.MyCost = null;
            this.utucTafsiliProperty1.MyPeople = null;
            this.utucTafsiliProperty1.MySandoogh = null;
            this.utucTafsiliProperty1.MyService = null;
            this.utucTafsiliProperty1.MyTafsili = null;
            this.utucTafsiliProperty1.Name = "utucTafsiliProperty1";
            this.utucTafsiliProperty1.NoeHesabPeriod = NoeHesab.None;
            this.utucTafsiliProperty1.NoeHesabTafsili = NoeHesab.None;
            this.utucTafsiliProperty1.NoeHesabTafsiliList = (List<NoeHesab>)resources.GetObject("utucTafsiliProperty1.NoeHesabTafsiliList");
            this.utucTafsiliProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.utucTafsiliProperty1.Size = new System.Drawing.Size(517, 26);
            this.utucTafsiliProperty1.TabIndex = 44;
            this.utucTafsiliProperty1.txtText = "";
            this.utucTafsiliProperty1.txtWaterMarkText = "";
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label1.Location = new System.Drawing.Point(406, 32);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(114, 32);
            this.label1.TabIndex = 2;
            this.label1.Tag = "";
            this.label1.Text = "شماره تماس";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // frmTafsiliVoiceAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(523, 102);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.ucToolbar);
            this.Name = "frmTafsiliVoiceAdd";
            this.Text = "تعریف شماره  ورودی";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmAddServiceScrolingMessage_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
