namespace ALSARIA.Trade.CustomerClub.OperationFolder
{
    partial class frmCustomerGuilds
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCustomerGuilds));
            this.ucToolbar = new ALSARIA.UserControls.ucToolbarProperty();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ucTafsiliProperty = new ALSARIA.UserControls.ucTafsiliProperty();
            this.ucGuildProperty = new ALSARIA.UserControls.ucGuildProperty();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ucToolbar
            // 
            this.ucToolbar.Changed = false;
            this.ucToolbar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucToolbar.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucToolbar.Location = new System.Drawing.Point(0, 68);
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
            this.tableLayoutPanel1.Controls.Add(this.ucGuildProperty, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.ucTafsiliProperty, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(492, 68);
            this.tableLayoutPanel1.TabIndex = 4;
            // 
            // ucTafsiliProperty
            // 
            this.ucTafsiliProperty.AI_ID_Moin = 0;
            this.ucTafsiliProperty.btnText = "...";
            this.ucTafsiliProperty.Changed = false;
            this.ucTafsiliProperty.ChangedTafsili = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucTafsiliProperty, 2);
            this.ucTafsiliProperty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucTafsiliProperty.FC_ID = 0;
            this.ucTafsiliProperty.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucTafsiliProperty.LabelText = "Customer";
            this.ucTafsiliProperty.lblText = "";
            this.ucTafsiliProperty.Location = new System.Drawing.Point(3, 3);
            this.ucTafsiliProperty.lstColumnsSize = new int[] { 120, 100, 50 };
            this.ucTafsiliProperty.MyBankAccount = null;
            this.ucTafsiliProperty.MyCompany = null;
            this.ucTafsiliProperty.MyCost = null;
            this.ucTafsiliProperty.MyPeople = null;
            this.ucTafsiliProperty.MySandoogh = null;
            this.ucTafsiliProperty.MyService = null;
            this.ucTafsiliProperty.MyTafsili = null;
            this.ucTafsiliProperty.Name = "ucTafsiliProperty";
            this.ucTafsiliProperty.NoeHesabPeriod = ALSARIA.Enums.NoeHesab.All;
            this.ucTafsiliProperty.NoeHesabTafsili = ALSARIA.Enums.NoeHesab.All;
            this.ucTafsiliProperty.NoeHesabTafsiliList = ((System.Collections.Generic.List<ALSARIA.Enums.NoeHesab>)(resources.GetObject("ucTafsiliProperty.NoeHesabTafsiliList")));
            this.ucTafsiliProperty.Pro_ID_VahedMali = 0;
            this.ucTafsiliProperty.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucTafsiliProperty.ShowRemind = false;
            this.ucTafsiliProperty.Size = new System.Drawing.Size(486, 26);
            this.ucTafsiliProperty.TabIndex = 44;
            this.ucTafsiliProperty.ToDate = 0;
            this.ucTafsiliProperty.txtText = "";
            this.ucTafsiliProperty.txtWaterMarkText = "Search";
            this.ucTafsiliProperty.TafsiliChanged += new ALSARIA.UserControls.ucTafsiliProperty.delTafsiliChanged(this.ucTafsiliProperty2_TafsiliChanged);
            // 
            // ucGuildProperty
            // 
            this.ucGuildProperty.btnText = "...";
            this.ucGuildProperty.Changed = false;
            this.ucGuildProperty.ChangedGuild = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucGuildProperty, 2);
            this.ucGuildProperty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucGuildProperty.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucGuildProperty.lblText = "";
            this.ucGuildProperty.Location = new System.Drawing.Point(3, 35);
            this.ucGuildProperty.lstColumnsSize = new int[] { 120, 100, 50 };
            this.ucGuildProperty.MyGuild = null;
            this.ucGuildProperty.Name = "ucGuildProperty";
            this.ucGuildProperty.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucGuildProperty.Size = new System.Drawing.Size(486, 26);
            this.ucGuildProperty.TabIndex = 45;
            this.ucGuildProperty.txtText = "";
            this.ucGuildProperty.txtWaterMarkText = "Search";
            // 
            // frmCustomerGuilds
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(492, 100);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.ucToolbar);
            this.Name = "frmCustomerGuilds";
            this.Text = "Customer guild";
            this.Shown += new System.EventHandler(this.frmCustomerFA_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmBanks_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        public ALSARIA.UserControls.ucToolbarProperty ucToolbar;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private ALSARIA.UserControls.ucTafsiliProperty ucTafsiliProperty;
        private ALSARIA.UserControls.ucGuildProperty ucGuildProperty;
    }
}
