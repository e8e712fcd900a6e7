namespace ALSARIA.UserControls
{
    partial class ucTafsiliProperty
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucTafsiliProperty));
            this.tbl = new System.Windows.Forms.TableLayoutPanel();
            this.drp = new ALSARIA.Controls.sComboBox();
            this.txtCode = new ALSARIA.Controls.sTextBox();
            this.btnSearch = new ALSARIA.Controls.sButton();
            this.LabelName = new System.Windows.Forms.Label();
            this.splitName = new ALSARIA.Controls.aSplitContainer();
            this.lblName = new System.Windows.Forms.Label();
            this.lblRemind = new System.Windows.Forms.Label();
            this.tbl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitName)).BeginInit();
            this.splitName.Panel1.SuspendLayout();
            this.splitName.Panel2.SuspendLayout();
            this.splitName.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbl
            // 
            this.tbl.ColumnCount = 5;
            this.tbl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tbl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tbl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 55F));
            this.tbl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 300F));
            this.tbl.Controls.Add(this.drp, 4, 0);
            this.tbl.Controls.Add(this.txtCode, 0, 0);
            this.tbl.Controls.Add(this.btnSearch, 2, 0);
            this.tbl.Controls.Add(this.LabelName, 0, 0);
            this.tbl.Controls.Add(this.splitName, 3, 0);
            this.tbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbl.Location = new System.Drawing.Point(0, 0);
            this.tbl.Margin = new System.Windows.Forms.Padding(0);
            this.tbl.Name = "tbl";
            this.tbl.RowCount = 1;
            this.tbl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbl.Size = new System.Drawing.Size(720, 28);
            this.tbl.TabIndex = 0;
            // 
            // drp
            // 
            this.drp.DisplayMember = "Title";
            this.drp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.drp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.drp.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.drp.Location = new System.Drawing.Point(0, 0);
            this.drp.Margin = new System.Windows.Forms.Padding(0);
            this.drp.Name = "drp";
            this.drp.Size = new System.Drawing.Size(300, 26);
            this.drp.TabIndex = 34;
            this.drp.Tag = "1#r";
            this.drp.ValueMember = "ID";
            // 
            // txtCode
            // 
            this.txtCode.DisabledReplacePersianChar = false;
            this.txtCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCode.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtCode.HelpIndex = null;
            this.txtCode.Location = new System.Drawing.Point(520, 0);
            this.txtCode.Margin = new System.Windows.Forms.Padding(0);
            this.txtCode.MaxLength = 15;
            this.txtCode.Multiline = true;
            this.txtCode.Name = "txtCode";
            this.txtCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtCode.Size = new System.Drawing.Size(100, 28);
            this.txtCode.TabIndex = 33;
            this.txtCode.Tag = "2#r    1#t";
            this.txtCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCode.ValidationCheck = ALSARIA.Controls.ValidationStates.Int;
            this.txtCode.WaterMark = "کد حساب";
            this.txtCode.SearchFor += new ALSARIA.Controls.sTextBox.delSearchFor(this.drp_Id_Article_SelectedIndexChanged);
            this.txtCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox1_KeyDown);
            this.txtCode.Leave += new System.EventHandler(this.txtCode_Leave);
            // 
            // btnSearch
            // 
            this.btnSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSearch.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.btnSearch.Image = ((System.Drawing.Image)(resources.GetObject("btnSearch.Image")));
            this.btnSearch.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSearch.Location = new System.Drawing.Point(465, 0);
            this.btnSearch.Margin = new System.Windows.Forms.Padding(0);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(55, 28);
            this.btnSearch.TabIndex = 2;
            this.btnSearch.TabStop = false;
            this.btnSearch.Tag = "0#l";
            this.btnSearch.Text = "جستجو";
            this.btnSearch.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSearch.ThemeIconID = "Search";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // LabelName
            // 
            this.LabelName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelName.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.LabelName.Location = new System.Drawing.Point(620, 0);
            this.LabelName.Margin = new System.Windows.Forms.Padding(0);
            this.LabelName.Name = "LabelName";
            this.LabelName.Size = new System.Drawing.Size(100, 28);
            this.LabelName.TabIndex = 6;
            this.LabelName.Tag = "1#r";
            this.LabelName.Text = "تفصیلی";
            this.LabelName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // splitName
            // 
            this.splitName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitName.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitName.Location = new System.Drawing.Point(303, 3);
            this.splitName.Name = "splitName";
            // 
            // splitName.Panel1
            // 
            this.splitName.Panel1.Controls.Add(this.lblName);
            this.splitName.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // splitName.Panel2
            // 
            this.splitName.Panel2.Controls.Add(this.lblRemind);
            this.splitName.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.splitName.Panel2Collapsed = true;
            this.splitName.SaveSize = true;
            this.splitName.Size = new System.Drawing.Size(159, 22);
            this.splitName.SplitterDistance = 129;
            this.splitName.SplitterWidth = 5;
            this.splitName.TabIndex = 32;
            this.splitName.TabStop = false;
            // 
            // lblName
            // 
            this.lblName.AutoEllipsis = true;
            this.lblName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblName.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lblName.ForeColor = System.Drawing.Color.MediumBlue;
            this.lblName.Image = ((System.Drawing.Image)(resources.GetObject("lblName.Image")));
            this.lblName.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblName.Location = new System.Drawing.Point(0, 0);
            this.lblName.Margin = new System.Windows.Forms.Padding(0);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(159, 22);
            this.lblName.TabIndex = 4;
            this.lblName.Tag = "2#l";
            this.lblName.Text = "تفصیلی";
            this.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblRemind
            // 
            this.lblRemind.AutoEllipsis = true;
            this.lblRemind.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRemind.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lblRemind.ForeColor = System.Drawing.Color.MediumBlue;
            this.lblRemind.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblRemind.Location = new System.Drawing.Point(0, 0);
            this.lblRemind.Margin = new System.Windows.Forms.Padding(0);
            this.lblRemind.Name = "lblRemind";
            this.lblRemind.Size = new System.Drawing.Size(96, 100);
            this.lblRemind.TabIndex = 4;
            this.lblRemind.Tag = "2#l";
            this.lblRemind.Text = "مانده حساب";
            this.lblRemind.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ucTafsiliProperty
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.tbl);
            this.Name = "ucTafsiliProperty";
            this.Size = new System.Drawing.Size(720, 28);
            this.tbl.ResumeLayout(false);
            this.tbl.PerformLayout();
            this.splitName.Panel1.ResumeLayout(false);
            this.splitName.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitName)).EndInit();
            this.splitName.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.Label lblName;

        public System.Windows.Forms.Label LabelName;
        public Controls.sButton btnSearch; public System.Windows.Forms.TableLayoutPanel tbl;
        private Controls.aSplitContainer splitName;
        public System.Windows.Forms.Label lblRemind;
        public Controls.sTextBox txtCode;
        public Controls.sComboBox drp;
    }
}
