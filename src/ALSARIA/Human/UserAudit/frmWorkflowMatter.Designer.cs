namespace ALSARIA.Human.UserAudit
{
    partial class frmWorkflowMatter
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
            this.ucToolbarProperty1 = new ALSARIA.UserControls.ucToolbarProperty();
            this.aSplitContainer1 = new ALSARIA.Controls.aSplitContainer();
            this.treeView1 = new ALSARIA.Controls.sTreeView();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.txtTraceCode = new ALSARIA.Controls.sTextBox();
            this.lblTraceCode = new System.Windows.Forms.Label();
            this.lblMatterType = new System.Windows.Forms.Label();
            this.lblActionType = new System.Windows.Forms.Label();
            this.lblTarikhSabt = new System.Windows.Forms.Label();
            this.lblSaatSabt = new System.Windows.Forms.Label();
            this.lblUserCreator = new System.Windows.Forms.Label();
            this.txtMatterType = new ALSARIA.Controls.sTextBox();
            this.txtActionType = new ALSARIA.Controls.sTextBox();
            this.txtTarikhSabt = new ALSARIA.Controls.sTextBox();
            this.txtSaatSabt = new ALSARIA.Controls.sTextBox();
            this.txtUserCreator = new ALSARIA.Controls.sTextBox();
            this.brdAudit = new ALSARIA.Controls.sButton();
            ((System.ComponentModel.ISupportInitialize)(this.aSplitContainer1)).BeginInit();
            this.aSplitContainer1.Panel1.SuspendLayout();
            this.aSplitContainer1.Panel2.SuspendLayout();
            this.aSplitContainer1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ucToolbarProperty1
            // 
            this.ucToolbarProperty1.Changed = false;
            this.ucToolbarProperty1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucToolbarProperty1.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucToolbarProperty1.Location = new System.Drawing.Point(0, 332);
            this.ucToolbarProperty1.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbarProperty1.Name = "ucToolbarProperty1";
            this.ucToolbarProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbarProperty1.Size = new System.Drawing.Size(581, 34);
            this.ucToolbarProperty1.TabIndex = 41;
            // 
            // aSplitContainer1
            // 
            this.aSplitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aSplitContainer1.Location = new System.Drawing.Point(0, 0);
            this.aSplitContainer1.Name = "aSplitContainer1";
            // 
            // aSplitContainer1.Panel1
            // 
            this.aSplitContainer1.Panel1.Controls.Add(this.treeView1);
            this.aSplitContainer1.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // aSplitContainer1.Panel2
            // 
            this.aSplitContainer1.Panel2.Controls.Add(this.tableLayoutPanel1);
            this.aSplitContainer1.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.aSplitContainer1.SaveSize = true;
            this.aSplitContainer1.Size = new System.Drawing.Size(581, 332);
            this.aSplitContainer1.SplitterDistance = 268;
            this.aSplitContainer1.SplitterWidth = 5;
            this.aSplitContainer1.TabIndex = 42;
            // 
            // treeView1
            // 
            this.treeView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView1.Location = new System.Drawing.Point(0, 0);
            this.treeView1.Name = "treeView1";
            this.treeView1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.treeView1.RightToLeftLayout = true;
            this.treeView1.Size = new System.Drawing.Size(268, 332);
            this.treeView1.TabIndex = 0;
            this.treeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterSelect);
            this.treeView1.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeView1_NodeMouseDoubleClick);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.txtTraceCode, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblTraceCode, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblMatterType, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblActionType, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblTarikhSabt, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblSaatSabt, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.lblUserCreator, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.txtMatterType, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtActionType, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtTarikhSabt, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.txtSaatSabt, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.txtUserCreator, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.brdAudit, 1, 6);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 10;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(308, 332);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // txtTraceCode
            // 
            this.txtTraceCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTraceCode.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtTraceCode.HelpIndex = null;
            this.txtTraceCode.Location = new System.Drawing.Point(3, 3);
            this.txtTraceCode.MaxLength = 15;
            this.txtTraceCode.Name = "txtTraceCode";
            this.txtTraceCode.ReadOnly = true;
            this.txtTraceCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtTraceCode.Size = new System.Drawing.Size(202, 26);
            this.txtTraceCode.TabIndex = 47;
            this.txtTraceCode.Tag = "";
            this.txtTraceCode.WaterMark = "";
            // 
            // lblTraceCode
            // 
            this.lblTraceCode.AutoEllipsis = true;
            this.lblTraceCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTraceCode.Location = new System.Drawing.Point(211, 0);
            this.lblTraceCode.Name = "lblTraceCode";
            this.lblTraceCode.Size = new System.Drawing.Size(94, 32);
            this.lblTraceCode.TabIndex = 22;
            this.lblTraceCode.Tag = "";
            this.lblTraceCode.Text = "";
            this.lblTraceCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblMatterType
            // 
            this.lblMatterType.AutoEllipsis = true;
            this.lblMatterType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMatterType.Location = new System.Drawing.Point(211, 32);
            this.lblMatterType.Name = "lblMatterType";
            this.lblMatterType.Size = new System.Drawing.Size(94, 32);
            this.lblMatterType.TabIndex = 22;
            this.lblMatterType.Tag = "";
            this.lblMatterType.Text = "";
            this.lblMatterType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblActionType
            // 
            this.lblActionType.AutoEllipsis = true;
            this.lblActionType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblActionType.Location = new System.Drawing.Point(211, 64);
            this.lblActionType.Name = "lblActionType";
            this.lblActionType.Size = new System.Drawing.Size(94, 32);
            this.lblActionType.TabIndex = 22;
            this.lblActionType.Tag = "";
            this.lblActionType.Text = "";
            this.lblActionType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTarikhSabt
            // 
            this.lblTarikhSabt.AutoEllipsis = true;
            this.lblTarikhSabt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTarikhSabt.Location = new System.Drawing.Point(211, 128);
            this.lblTarikhSabt.Name = "lblTarikhSabt";
            this.lblTarikhSabt.Size = new System.Drawing.Size(94, 32);
            this.lblTarikhSabt.TabIndex = 22;
            this.lblTarikhSabt.Tag = "";
            this.lblTarikhSabt.Text = "";
            this.lblTarikhSabt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblSaatSabt
            // 
            this.lblSaatSabt.AutoEllipsis = true;
            this.lblSaatSabt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSaatSabt.Location = new System.Drawing.Point(211, 160);
            this.lblSaatSabt.Name = "lblSaatSabt";
            this.lblSaatSabt.Size = new System.Drawing.Size(94, 32);
            this.lblSaatSabt.TabIndex = 22;
            this.lblSaatSabt.Tag = "";
            this.lblSaatSabt.Text = "";
            this.lblSaatSabt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblUserCreator
            // 
            this.lblUserCreator.AutoEllipsis = true;
            this.lblUserCreator.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblUserCreator.Location = new System.Drawing.Point(211, 96);
            this.lblUserCreator.Name = "lblUserCreator";
            this.lblUserCreator.Size = new System.Drawing.Size(94, 32);
            this.lblUserCreator.TabIndex = 22;
            this.lblUserCreator.Tag = "";
            this.lblUserCreator.Text = "";
            this.lblUserCreator.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtMatterType
            // 
            this.txtMatterType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtMatterType.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtMatterType.HelpIndex = null;
            this.txtMatterType.Location = new System.Drawing.Point(3, 35);
            this.txtMatterType.MaxLength = 15;
            this.txtMatterType.Name = "txtMatterType";
            this.txtMatterType.ReadOnly = true;
            this.txtMatterType.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtMatterType.Size = new System.Drawing.Size(202, 26);
            this.txtMatterType.TabIndex = 47;
            this.txtMatterType.Tag = "";
            this.txtMatterType.WaterMark = "";
            // 
            // txtActionType
            // 
            this.txtActionType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtActionType.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtActionType.HelpIndex = null;
            this.txtActionType.Location = new System.Drawing.Point(3, 67);
            this.txtActionType.MaxLength = 15;
            this.txtActionType.Name = "txtActionType";
            this.txtActionType.ReadOnly = true;
            this.txtActionType.Size = new System.Drawing.Size(202, 26);
            this.txtActionType.TabIndex = 47;
            this.txtActionType.Tag = "";
            this.txtActionType.WaterMark = "";
            // 
            // txtTarikhSabt
            // 
            this.txtTarikhSabt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTarikhSabt.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtTarikhSabt.HelpIndex = null;
            this.txtTarikhSabt.Location = new System.Drawing.Point(3, 131);
            this.txtTarikhSabt.MaxLength = 15;
            this.txtTarikhSabt.Name = "txtTarikhSabt";
            this.txtTarikhSabt.ReadOnly = true;
            this.txtTarikhSabt.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtTarikhSabt.Size = new System.Drawing.Size(202, 26);
            this.txtTarikhSabt.TabIndex = 47;
            this.txtTarikhSabt.Tag = "";
            this.txtTarikhSabt.WaterMark = "";
            // 
            // txtSaatSabt
            // 
            this.txtSaatSabt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSaatSabt.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtSaatSabt.HelpIndex = null;
            this.txtSaatSabt.Location = new System.Drawing.Point(3, 163);
            this.txtSaatSabt.MaxLength = 15;
            this.txtSaatSabt.Name = "txtSaatSabt";
            this.txtSaatSabt.ReadOnly = true;
            this.txtSaatSabt.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtSaatSabt.Size = new System.Drawing.Size(202, 26);
            this.txtSaatSabt.TabIndex = 47;
            this.txtSaatSabt.Tag = "";
            this.txtSaatSabt.WaterMark = "";
            // 
            // txtUserCreator
            // 
            this.txtUserCreator.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtUserCreator.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtUserCreator.HelpIndex = null;
            this.txtUserCreator.Location = new System.Drawing.Point(3, 99);
            this.txtUserCreator.MaxLength = 15;
            this.txtUserCreator.Name = "txtUserCreator";
            this.txtUserCreator.ReadOnly = true;
            this.txtUserCreator.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtUserCreator.Size = new System.Drawing.Size(202, 26);
            this.txtUserCreator.TabIndex = 47;
            this.txtUserCreator.Tag = "";
            this.txtUserCreator.WaterMark = "";
            // 
            // brdAudit
            // 
            this.brdAudit.Dock = System.Windows.Forms.DockStyle.Left;
            this.brdAudit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.brdAudit.Location = new System.Drawing.Point(50, 195);
            this.brdAudit.Name = "brdAudit";
            this.brdAudit.Size = new System.Drawing.Size(155, 26);
            this.brdAudit.TabIndex = 48;
            this.brdAudit.Text = "";
            this.brdAudit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.brdAudit.ThemeIconID = null;
            this.brdAudit.UseVisualStyleBackColor = true;
            this.brdAudit.Click += new System.EventHandler(this.brdAudit_Click);
            // 
            // frmWorkflowMatter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(581, 366);
            this.Controls.Add(this.aSplitContainer1);
            this.Controls.Add(this.ucToolbarProperty1);
            this.Name = "frmWorkflowMatter";
            this.Text = "";
            this.Load += new System.EventHandler(this.Form_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmWorkflowMatter_KeyDown);
            this.aSplitContainer1.Panel1.ResumeLayout(false);
            this.aSplitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.aSplitContainer1)).EndInit();
            this.aSplitContainer1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private ALSARIA.UserControls.ucToolbarProperty ucToolbarProperty1;
        private ALSARIA.Controls.aSplitContainer aSplitContainer1;
        private ALSARIA.Controls.sTreeView treeView1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        public ALSARIA.Controls.sTextBox txtTraceCode;
        private System.Windows.Forms.Label lblTraceCode;
        private System.Windows.Forms.Label lblMatterType;
        private System.Windows.Forms.Label lblActionType;
        private System.Windows.Forms.Label lblTarikhSabt;
        private System.Windows.Forms.Label lblSaatSabt;
        private System.Windows.Forms.Label lblUserCreator;
        public ALSARIA.Controls.sTextBox txtMatterType;
        public ALSARIA.Controls.sTextBox txtActionType;
        public ALSARIA.Controls.sTextBox txtTarikhSabt;
        public ALSARIA.Controls.sTextBox txtSaatSabt;
        public ALSARIA.Controls.sTextBox txtUserCreator;
        private ALSARIA.Controls.sButton brdAudit;
    }
}
