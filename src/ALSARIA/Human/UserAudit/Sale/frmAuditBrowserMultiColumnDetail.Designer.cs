namespace ALSARIA.Human.UserAudit.Sale
{
    partial class frmAuditBrowserMultiColumnDetail
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.ucGridJanus = new ALSARIA.UserControls.ucGridJanusProperty();
            this.ucToolbar = new ALSARIA.UserControls.ucToolbarProperty();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.grpOld = new System.Windows.Forms.GroupBox();
            this.sComboOld = new ALSARIA.Controls.sComboBox();
            this.grpNew = new System.Windows.Forms.GroupBox();
            this.sComboNew = new ALSARIA.Controls.sComboBox();
            this.tableLayoutPanel1.SuspendLayout();
            this.grpOld.SuspendLayout();
            this.grpNew.SuspendLayout();
            this.SuspendLayout();
            // 
            // ucGridJanus
            // 
            this.ucGridJanus.Changed = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucGridJanus, 2);
            this.ucGridJanus.DataSource = null;
            this.ucGridJanus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucGridJanus.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucGridJanus.Location = new System.Drawing.Point(4, 58);
            this.ucGridJanus.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucGridJanus.Name = "ucGridJanus";
            this.ucGridJanus.NextControlForSendingFocuse = null;
            this.ucGridJanus.PrintSettings = null;
            this.ucGridJanus.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucGridJanus.ShowColumnHeader = true;
            this.ucGridJanus.ShowFilterBar = true;
            this.ucGridJanus.ShowGroupBox = false;
            this.ucGridJanus.ShowGroupTotal = true;
            this.ucGridJanus.ShowLblSelectAll = false;
            this.ucGridJanus.ShowRowHeader = true;
            this.ucGridJanus.ShowToolBar = false;
            this.ucGridJanus.ShowTotalRow = true;
            this.ucGridJanus.Size = new System.Drawing.Size(506, 313);
            this.ucGridJanus.TabIndex = 31;
            // 
            // ucToolbar
            // 
            this.ucToolbar.Changed = false;
            this.ucToolbar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucToolbar.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucToolbar.Location = new System.Drawing.Point(0, 374);
            this.ucToolbar.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbar.Name = "ucToolbar";
            this.ucToolbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbar.Size = new System.Drawing.Size(514, 34);
            this.ucToolbar.TabIndex = 41;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.ucGridJanus, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.grpOld, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.grpNew, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 55F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(514, 374);
            this.tableLayoutPanel1.TabIndex = 42;
            // 
            // grpOld
            // 
            this.grpOld.Controls.Add(this.sComboOld);
            this.grpOld.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpOld.Location = new System.Drawing.Point(260, 3);
            this.grpOld.Name = "grpOld";
            this.grpOld.Size = new System.Drawing.Size(251, 49);
            this.grpOld.TabIndex = 32;
            this.grpOld.TabStop = false;
            this.grpOld.Text = "مقدار قبل";
            // 
            // sComboOld
            // 
            this.sComboOld.DisplayMember = "DisplayMember";
            this.sComboOld.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sComboOld.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.sComboOld.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.sComboOld.FormattingEnabled = true;
            this.sComboOld.Location = new System.Drawing.Point(3, 19);
            this.sComboOld.Name = "sComboOld";
            this.sComboOld.Size = new System.Drawing.Size(245, 26);
            this.sComboOld.TabIndex = 26;
            this.sComboOld.Tag = "";
            this.sComboOld.ValueMember = "ValueMember";
            this.sComboOld.SelectedValueChanged += new System.EventHandler(this.sComboOld_SelectedValueChanged);
            // 
            // grpNew
            // 
            this.grpNew.Controls.Add(this.sComboNew);
            this.grpNew.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpNew.Location = new System.Drawing.Point(3, 3);
            this.grpNew.Name = "grpNew";
            this.grpNew.Size = new System.Drawing.Size(251, 49);
            this.grpNew.TabIndex = 32;
            this.grpNew.TabStop = false;
            this.grpNew.Text = "مقدار بعد";
            // 
            // sComboNew
            // 
            this.sComboNew.DisplayMember = "DisplayMember";
            this.sComboNew.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sComboNew.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.sComboNew.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.sComboNew.FormattingEnabled = true;
            this.sComboNew.Location = new System.Drawing.Point(3, 19);
            this.sComboNew.Name = "sComboNew";
            this.sComboNew.Size = new System.Drawing.Size(245, 26);
            this.sComboNew.TabIndex = 26;
            this.sComboNew.Tag = "";
            this.sComboNew.ValueMember = "ValueMember";
            this.sComboNew.SelectedValueChanged += new System.EventHandler(this.sComboNew_SelectedValueChanged);
            // 
            // frmAuditBrowserMultiColumnDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(514, 408);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.ucToolbar);
            this.Name = "frmAuditBrowserMultiColumnDetail";
            this.Text = "";
            this.Load += new System.EventHandler(this.showOrHideMablagh_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmRemainedChequeReport_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.grpOld.ResumeLayout(false);
            this.grpNew.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private ALSARIA.UserControls.ucGridJanusProperty ucGridJanus;
        private ALSARIA.UserControls.ucToolbarProperty ucToolbar;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox grpOld;
        private System.Windows.Forms.GroupBox grpNew;
        private ALSARIA.Controls.sComboBox sComboOld;
        private ALSARIA.Controls.sComboBox sComboNew;
    }
}
