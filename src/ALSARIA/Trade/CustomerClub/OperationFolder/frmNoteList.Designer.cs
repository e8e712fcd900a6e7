namespace ALSARIA.Trade.CustomerClub.OperationFolder
{
    partial class frmNoteList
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNoteList));
            this.dg = new ALSARIA.UserControls.ucGridJanusProperty();
            this.tlb = new ALSARIA.UserControls.ucToolbarProperty();
            this.tafsili = new ALSARIA.UserControls.ucTafsiliProperty();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dg
            // 
            this.dg.Changed = false;
            this.dg.DataSource = null;
            this.dg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg.Font = new System.Drawing.Font(System.Windows.Forms.Control.DefaultFont.FontFamily, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.dg.Location = new System.Drawing.Point(3, 36);
            this.dg.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dg.Name = "dg";
            this.dg.NextControlForSendingFocuse = null;
            this.dg.PrintSettings = null;
            this.dg.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dg.ShowColumnHeader = true;
            this.dg.ShowFilterBar = true;
            this.dg.ShowGroupBox = false;
            this.dg.ShowGroupTotal = true;
            this.dg.ShowLblSelectAll = false;
            this.dg.ShowRowHeader = true;
            this.dg.ShowToolBar = true;
            this.dg.ShowTotalRow = true;
            this.dg.Size = new System.Drawing.Size(570, 351);
            this.dg.TabIndex = 41;
            // 
            // tlb
            // 
            this.tlb.Changed = false;
            this.tlb.Dock = System.Windows.Forms.DockStyle.Top;
            this.tlb.Font = new System.Drawing.Font(System.Windows.Forms.Control.DefaultFont.FontFamily, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.tlb.Location = new System.Drawing.Point(0, 0);
            this.tlb.Margin = new System.Windows.Forms.Padding(0);
            this.tlb.Name = "tlb";
            this.tlb.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tlb.Size = new System.Drawing.Size(576, 32);
            this.tlb.TabIndex = 42;
            // 
            // tafsili
            // 
            this.tafsili.btnText = "F5";
            this.tafsili.Changed = false;
            this.tafsili.ChangedTafsili = false;
            this.tafsili.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tafsili.Font = new System.Drawing.Font(System.Windows.Forms.Control.DefaultFont.FontFamily, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.tafsili.LabelText = "Account";
            this.tafsili.lblText = "";
            this.tafsili.Location = new System.Drawing.Point(3, 3);
            this.tafsili.lstColumnsSize = new int[] { 120, 100, 50 };
            this.tafsili.MyBankAccount = null;
            this.tafsili.MyCompany = null;
            this.tafsili.MyCost = null;
            this.tafsili.MyPeople = null;
            this.tafsili.MySandoogh = null;
            this.tafsili.MyService = null;
            this.tafsili.MyTafsili = null;
            this.tafsili.Name = "tafsili";
            this.tafsili.NoeHesabPeriod = ALSARIA.Enums.NoeHesab.All;
            this.tafsili.NoeHesabTafsili = ALSARIA.Enums.NoeHesab.All;
            this.tafsili.NoeHesabTafsiliList = ((System.Collections.Generic.List<ALSARIA.Enums.NoeHesab>)(resources.GetObject("tafsili.NoeHesabTafsiliList")));
            this.tafsili.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tafsili.Size = new System.Drawing.Size(570, 26);
            this.tafsili.TabIndex = 45;
            this.tafsili.txtText = "";
            this.tafsili.txtWaterMarkText = "Search";
            this.tafsili.TafsiliChanged += new ALSARIA.UserControls.ucTafsiliProperty.delTafsiliChanged(this.tafsili_TafsiliChanged);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.tafsili, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.dg, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 32);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(576, 391);
            this.tableLayoutPanel1.TabIndex = 46;
            // 
            // frmNoteList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(576, 423);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.tlb);
            this.Name = "frmNoteList";
            this.Text = "Notes";
            this.Load += new System.EventHandler(this.frmList_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmList_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private ALSARIA.UserControls.ucGridJanusProperty dg;
        public ALSARIA.UserControls.ucToolbarProperty tlb;
        private ALSARIA.UserControls.ucTafsiliProperty tafsili;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    }
}
