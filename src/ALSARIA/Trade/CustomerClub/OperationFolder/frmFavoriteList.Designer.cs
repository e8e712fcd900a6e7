using static ALSARIA.Entity.frmVariables;
using static ALSARIA.Trade.frmVariablesTrade;

namespace ALSARIA.Trade.CustomerClub.OperationFolder
{
    partial class frmFavoriteList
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFavoriteList));
            this.DG = new ALSARIA.UserControls.ucGridJanusProperty();
            this.tlb = new ALSARIA.UserControls.ucToolbarProperty();
            this.ucTafsiliProperty_Search = new ALSARIA.UserControls.ucTafsiliProperty();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // DG
            // 
            this.DG.DataSource = null;
            this.DG.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DG.Font = new System.Drawing.Font(Get(216), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.DG.Location = new System.Drawing.Point(3, 35);
            this.DG.Name = "DG";
            this.DG.NextControlForSendingFocuse = null;
            this.DG.PrintSettings = null;
            this.DG.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.DG.ShowColumnHeader = true;
            this.DG.ShowFilterBar = true;
            this.DG.ShowGroupBox = false;
            this.DG.ShowGroupTotal = true;
            this.DG.ShowLblSelectAll = false;
            this.DG.ShowRowHeader = true;
            this.DG.ShowToolBar = true;
            this.DG.ShowTotalRow = true;
            this.DG.Size = new System.Drawing.Size(570, 353);
            this.DG.TabIndex = 41;
            // 
            // tlb
            // 
            this.tlb.Dock = System.Windows.Forms.DockStyle.Top;
            this.tlb.Font = new System.Drawing.Font(Get(216), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.tlb.Location = new System.Drawing.Point(0, 0);
            this.tlb.Margin = new System.Windows.Forms.Padding(0);
            this.tlb.Name = "tlb";
            this.tlb.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tlb.Size = new System.Drawing.Size(576, 32);
            this.tlb.TabIndex = 42;
            // 
            // ucTafsiliProperty_Search
            // 
            this.ucTafsiliProperty_Search.btnText = Get(562);
            this.ucTafsiliProperty_Search.ChangedTafsili = false;
            this.ucTafsiliProperty_Search.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucTafsiliProperty_Search.Font = new System.Drawing.Font(Get(216), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucTafsiliProperty_Search.LabelText = Get(1792);
            this.ucTafsiliProperty_Search.lblText = "";
            this.ucTafsiliProperty_Search.Location = new System.Drawing.Point(3, 3);
            this.ucTafsiliProperty_Search.lstColumnsSize = new int[] { 120, 100, 50 };
            this.ucTafsiliProperty_Search.MyBankAccount = null;
            this.ucTafsiliProperty_Search.MyCompany = null;
            this.ucTafsiliProperty_Search.MyCost = null;
            this.ucTafsiliProperty_Search.MyPeople = null;
            this.ucTafsiliProperty_Search.MySandoogh = null;
            this.ucTafsiliProperty_Search.MyService = null;
            this.ucTafsiliProperty_Search.MyTafsili = null;
            this.ucTafsiliProperty_Search.Name = "ucTafsiliProperty_Search";
            this.ucTafsiliProperty_Search.NoeHesabPeriod = ALSARIA.Enums.NoeHesab.None;
            this.ucTafsiliProperty_Search.NoeHesabTafsili = ALSARIA.Enums.NoeHesab.None;
            this.ucTafsiliProperty_Search.NoeHesabTafsiliList = (System.Collections.Generic.List<ALSARIA.Enums.NoeHesab>)resources.GetObject(Get(4564));
            this.ucTafsiliProperty_Search.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucTafsiliProperty_Search.Size = new System.Drawing.Size(570, 26);
            this.ucTafsiliProperty_Search.TabIndex = 45;
            this.ucTafsiliProperty_Search.txtText = "";
            this.ucTafsiliProperty_Search.txtWaterMarkText = Get(258);
            this.ucTafsiliProperty_Search.TafsiliChanged += new ALSARIA.UserControls.ucTafsiliProperty.delTafsiliChanged(this.ucTafsiliProperty_Search_TafsiliChanged);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.ucTafsiliProperty_Search, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.DG, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 32);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(576, 391);
            this.tableLayoutPanel1.TabIndex = 46;
            // 
            // frmFavoriteList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(576, 423);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.tlb);
            this.Name = "frmFavoriteList";
            this.Text = Get(5430);
            this.Load += new System.EventHandler(this.frmEmployeeList_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmEmployeeList_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private ALSARIA.UserControls.ucGridJanusProperty DG;
        public ALSARIA.UserControls.ucToolbarProperty tlb;
        private ALSARIA.UserControls.ucTafsiliProperty ucTafsiliProperty_Search;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    }
}
