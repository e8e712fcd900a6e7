using ALSARIA.Controls;
using ALSARIA.Entity;
using ALSARIA.Trade.CustomerClub_BLL;
using ALSARIA.UserControls;
using ALSARIA.Enums;
using ALSARIA.Sms;

namespace ALSARIA.Trade.CustomerClub.OperationFolder
{
    partial class frmNoteAdd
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNoteAdd));
            this.ucToolbar = new ALSARIA.UserControls.ucToolbarProperty();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.txtText = new ALSARIA.Controls.sTextBox();
            this.ucTafsili1 = new ALSARIA.UserControls.ucTafsiliProperty();
            this.label2 = new System.Windows.Forms.Label();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ucToolbar
            // 
            this.ucToolbar.Changed = false;
            this.ucToolbar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucToolbar.Font = new System.Drawing.Font("B Yekan", 9F);
            this.ucToolbar.Location = new System.Drawing.Point(0, 255);
            this.ucToolbar.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbar.Name = "ucToolbar";
            this.ucToolbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbar.Size = new System.Drawing.Size(492, 32);
            this.ucToolbar.TabIndex = 3;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.txtText, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.ucTafsili1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.label2, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(492, 255);
            this.tableLayoutPanel1.TabIndex = 4;
            // 
            // txtText
            // 
            this.txtText.AcceptsReturn = true;
            this.txtText.DisabledReplacePersianChar = false;
            this.txtText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtText.Font = new System.Drawing.Font("B Yekan", 11.25F);
            this.txtText.HelpIndex = null;
            this.txtText.Location = new System.Drawing.Point(3, 35);
            this.txtText.MaxLength = 1000;
            this.txtText.Multiline = true;
            this.txtText.Name = "txtText";
            this.txtText.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtText.SendTabWhenDownKeyPressed = false;
            this.txtText.Size = new System.Drawing.Size(366, 217);
            this.txtText.TabIndex = 45;
            this.txtText.Tag = "";
            this.txtText.WaterMark = "";
            // 
            // ucTafsili1
            // 
            this.ucTafsili1.AI_ID_Moin = 0;
            this.ucTafsili1.btnText = "";
            this.ucTafsili1.Changed = false;
            this.ucTafsili1.ChangedTafsili = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucTafsili1, 2);
            this.ucTafsili1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucTafsili1.FC_ID = 0;
            this.ucTafsili1.Font = new System.Drawing.Font("B Yekan", 9F);
            this.ucTafsili1.LabelText = "حساب تفصیلی محل رکورد";
            this.ucTafsili1.lblText = "";
            this.ucTafsili1.Location = new System.Drawing.Point(3, 3);
            this.ucTafsili1.lstColumnsSize = new int[] {
        120,
        100,
        50};
            this.ucTafsili1.MyBankAccount = null;
            this.ucTafsili1.MyCompany = null;
            this.ucTafsili1.MyCost = null;
            this.ucTafsili1.MyPeople = null;
            this.ucTafsili1.MySandoogh = null;
            this.ucTafsili1.MyService = null;
            this.ucTafsili1.MyTafsili = null;
            this.ucTafsili1.Name = "ucTafsili1";
            this.ucTafsili1.NoeHesabPeriod = NoeHesab.شخص;
            this.ucTafsili1.NoeHesabTafsili = NoeHesab.شخص;
            this.ucTafsili1.NoeHesabTafsiliList = (System.Collections.Generic.List<NoeHesab>)resources.GetObject("ucTafsili1.NoeHesabTafsiliList");
            this.ucTafsili1.Pro_ID_VahedMali = 0;
            this.ucTafsili1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucTafsili1.ShowRemind = false;
            this.ucTafsili1.Size = new System.Drawing.Size(486, 26);
            this.ucTafsili1.TabIndex = 44;
            this.ucTafsili1.ToDate = 0;
            this.ucTafsili1.txtText = "";
            this.ucTafsili1.txtWaterMarkText = "";
            // 
            // label2
            // 
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Font = new System.Drawing.Font("B Yekan", 11.25F);
            this.label2.Location = new System.Drawing.Point(375, 32);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(114, 223);
            this.label2.TabIndex = 2;
            this.label2.Tag = "";
            this.label2.Text = "متن یادآوری:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // frmNoteAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(492, 287);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.ucToolbar);
            this.Name = "frmNoteAdd";
            this.Text = "دفترچه یادآوری";
            this.Shown += new System.EventHandler(this.frmNoteAdd_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmNoteAdd_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        public ucToolbarProperty ucToolbar;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private ucTafsiliProperty ucTafsili1;
        private System.Windows.Forms.Label label2;
        private sTextBox txtText;
    }
}
