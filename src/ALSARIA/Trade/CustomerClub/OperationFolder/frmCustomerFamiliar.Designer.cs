namespace ALSARIA.Trade.CustomerClub.OperationFolder
{
    partial class frmCustomerFamiliar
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCustomerFamiliar));
            this.ucToolbar = new ALSARIA.UserControls.ucToolbarProperty();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ucProperty = new ALSARIA.UserControls.ucOtherPropertyDropdown();
            this.iucTafsiliProperty = new ALSARIA.UserControls.ucTafsiliProperty();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ucToolbar
            // 
            this.ucToolbar.Changed = false;
            this.ucToolbar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucToolbar.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucToolbar.Location = new System.Drawing.Point(0, 69);
            this.ucToolbar.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbar.Name = "ucToolbar";
            this.ucToolbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbar.Size = new System.Drawing.Size(492, 32);
            this.ucToolbar.TabIndex = 3;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.ucProperty, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.iucTafsiliProperty, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(492, 69);
            this.tableLayoutPanel1.TabIndex = 4;
            // 
            // ucProperty
            // 
            this.ucProperty.Changed = false;
            this.ucProperty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucProperty.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucProperty.LabelText = "Familiarity";
            this.ucProperty.Location = new System.Drawing.Point(4, 35);
            this.ucProperty.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucProperty.Name = "ucProperty";
            this.ucProperty.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucProperty.SelectedValue = 0;
            this.ucProperty.ShowAddButton = true;
            this.ucProperty.ShowDeleteButton = false;
            this.ucProperty.ShowEditButton = false;
            this.ucProperty.Size = new System.Drawing.Size(484, 26);
            this.ucProperty.TabIndex = 45;
            // 
            // iucTafsiliProperty
            // 
            this.iucTafsiliProperty.AI_ID_Moin = 0;
            this.iucTafsiliProperty.btnText = "...";
            this.iucTafsiliProperty.Changed = false;
            this.iucTafsiliProperty.ChangedTafsili = false;
            this.iucTafsiliProperty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.iucTafsiliProperty.FC_ID = 0;
            this.iucTafsiliProperty.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.iucTafsiliProperty.LabelText = "Customer";
            this.iucTafsiliProperty.lblText = "";
            this.iucTafsiliProperty.Location = new System.Drawing.Point(3, 3);
            this.iucTafsiliProperty.lstColumnsSize = new int[] { 120, 100, 50 };
            this.iucTafsiliProperty.MyBankAccount = null;
            this.iucTafsiliProperty.MyCompany = null;
            this.iucTafsiliProperty.MyCost = null;
            this.iucTafsiliProperty.MyPeople = null;
            this.iucTafsiliProperty.MySandoogh = null;
            this.iucTafsiliProperty.MyService = null;
            this.iucTafsiliProperty.MyTafsili = null;
            this.iucTafsiliProperty.Name = "iucTafsiliProperty";
            this.iucTafsiliProperty.NoeHesabPeriod = ALSARIA.Enums.NoeHesab.All;
            this.iucTafsiliProperty.NoeHesabTafsili = ALSARIA.Enums.NoeHesab.All;
            this.iucTafsiliProperty.NoeHesabTafsiliList = ((System.Collections.Generic.List<ALSARIA.Enums.NoeHesab>)(resources.GetObject("iucTafsiliProperty.NoeHesabTafsiliList")));
            this.iucTafsiliProperty.Pro_ID_VahedMali = 0;
            this.iucTafsiliProperty.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.iucTafsiliProperty.ShowRemind = false;
            this.iucTafsiliProperty.Size = new System.Drawing.Size(486, 26);
            this.iucTafsiliProperty.TabIndex = 44;
            this.iucTafsiliProperty.ToDate = 0;
            this.iucTafsiliProperty.txtText = "";
            this.iucTafsiliProperty.txtWaterMarkText = "Search";
            this.iucTafsiliProperty.TafsiliChanged += new ALSARIA.UserControls.ucTafsiliProperty.delTafsiliChanged(this.ucTafsiliProperty2_TafsiliChanged);
            // 
            // frmCustomerFamiliar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(492, 101);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.ucToolbar);
            this.Name = "frmCustomerFamiliar";
            this.Text = "Customer familiarity";
            this.Shown += new System.EventHandler(this.frmCustomerFA_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmBanks_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        public ALSARIA.UserControls.ucToolbarProperty ucToolbar;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private ALSARIA.UserControls.ucTafsiliProperty iucTafsiliProperty;
        public ALSARIA.UserControls.ucOtherPropertyDropdown ucProperty;
    }
}
