namespace ALSARIA.Repaire
{
    partial class FrmRepairAdd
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
            this.tbl = new System.Windows.Forms.TableLayoutPanel();
            this.drpType = new ALSARIA.Controls.sComboBox();
            this.ucFc = new ALSARIA.UserControls.ucFinance_CycleProperty();
            this.ucOrg = new ALSARIA.UserControls.ucOrganizationProperty();
            this.txtCode = new System.Windows.Forms.TextBox();
            this.udtDate = new ALSARIA.UserControls.ucDate();
            this.ucTafsili = new ALSARIA.UserControls.ucTafsiliProperty();
            this.txtSharh = new System.Windows.Forms.TextBox();
            this.txtCustomerDescription = new System.Windows.Forms.TextBox();
            this.txtTechnicianDescription = new System.Windows.Forms.TextBox();
            this.dgProperties = new System.Windows.Forms.DataGridView();
            this.ucflow = new ALSARIA.UserControls.ucWorkflow();
            this.tlb = new ALSARIA.UserControls.ucToolbarProperty();
            ((System.ComponentModel.ISupportInitialize)(this.dgProperties)).BeginInit();
            this.tbl.SuspendLayout();
            this.SuspendLayout();
            //
            // tbl
            //
            this.tbl.ColumnCount = 2;
            this.tbl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tbl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbl.RowCount = 10;
            this.AddRow("نوع", this.drpType, 0);
            this.AddRow("دوره مالی", this.ucFc, 1);
            this.AddRow("سازمان", this.ucOrg, 2);
            this.AddRow("کد", this.txtCode, 3);
            this.AddRow("تاریخ", this.udtDate, 4);
            this.AddRow("مشتری", this.ucTafsili, 5);
            this.AddRow("شرح", this.txtSharh, 6);
            this.AddRow("توضیحات مشتری", this.txtCustomerDescription, 7);
            this.AddRow("توضیحات تعمیرکار", this.txtTechnicianDescription, 8);
            this.tbl.Controls.Add(this.dgProperties, 0, 9);
            this.tbl.SetColumnSpan(this.dgProperties, 2);
            this.tbl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            //
            // drpType
            //
            this.drpType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.drpType.Name = "drpType";
            this.drpType.Tag = "INT";
            this.drpType.SelectedValueChanged += new System.EventHandler(this.drpType_SelectedValueChanged);
            //
            // dgProperties
            //
            this.dgProperties.AllowUserToAddRows = false;
            this.dgProperties.AllowUserToDeleteRows = false;
            this.dgProperties.Columns.Add("ID", "ID");
            this.dgProperties.Columns.Add("CSD_ID", "CSD_ID");
            this.dgProperties.Columns.Add("Title", "عنوان");
            this.dgProperties.Columns.Add("Value", "مقدار");
            this.dgProperties.Columns[0].Visible = false;
            this.dgProperties.Columns[1].Visible = false;
            this.dgProperties.Columns[2].ReadOnly = true;
            this.dgProperties.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgProperties.Name = "dgProperties";
            //
            // ucflow
            //
            this.ucflow.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucflow.Name = "ucflow";
            this.ucflow.Height = 120;
            //
            // tlb
            //
            this.tlb.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tlb.Name = "tlb";
            //
            // FrmRepairAdd
            //
            this.ClientSize = new System.Drawing.Size(700, 640);
            this.Controls.Add(this.tbl);
            this.Controls.Add(this.ucflow);
            this.Controls.Add(this.tlb);
            this.Name = "FrmRepairAdd";
            this.Text = "پذیرش تعمیر";
            ((System.ComponentModel.ISupportInitialize)(this.dgProperties)).EndInit();
            this.tbl.ResumeLayout(false);
            this.tbl.PerformLayout();
            this.ResumeLayout(false);
        }

        private void AddRow(string caption, System.Windows.Forms.Control control, int row)
        {
            this.tbl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            System.Windows.Forms.Label label = new System.Windows.Forms.Label();
            label.Text = caption;
            label.Dock = System.Windows.Forms.DockStyle.Fill;
            label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            control.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbl.Controls.Add(label, 0, row);
            this.tbl.Controls.Add(control, 1, row);
        }

        private System.Windows.Forms.TableLayoutPanel tbl;
        public ALSARIA.Controls.sComboBox drpType;
        private ALSARIA.UserControls.ucFinance_CycleProperty ucFc;
        private ALSARIA.UserControls.ucOrganizationProperty ucOrg;
        private System.Windows.Forms.TextBox txtCode;
        private ALSARIA.UserControls.ucDate udtDate;
        private ALSARIA.UserControls.ucTafsiliProperty ucTafsili;
        private System.Windows.Forms.TextBox txtSharh;
        private System.Windows.Forms.TextBox txtCustomerDescription;
        private System.Windows.Forms.TextBox txtTechnicianDescription;
        private System.Windows.Forms.DataGridView dgProperties;
        public ALSARIA.UserControls.ucWorkflow ucflow;
        public ALSARIA.UserControls.ucToolbarProperty tlb;
    }
}
