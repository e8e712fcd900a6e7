namespace ALSARIA.UserControls
{
    partial class ucOrganizationCheckedProperty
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucOrganizationCheckedProperty));
            ALSARIA.EntityView.IDCodeTitleView iDCodeTitleView1 = new ALSARIA.EntityView.IDCodeTitleView();
            this.tbl = new System.Windows.Forms.TableLayoutPanel();
            this.LabelName = new System.Windows.Forms.Label();
            this.drp = new ALSARIA.UserControls.ChekedComboBox();
            this.tbl.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbl
            // 
            this.tbl.ColumnCount = 2;
            this.tbl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 117F));
            this.tbl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbl.Controls.Add(this.LabelName, 0, 0);
            this.tbl.Controls.Add(this.drp, 1, 0);
            this.tbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbl.Location = new System.Drawing.Point(0, 0);
            this.tbl.Margin = new System.Windows.Forms.Padding(0);
            this.tbl.Name = "tbl";
            this.tbl.RowCount = 1;
            this.tbl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbl.Size = new System.Drawing.Size(266, 32);
            this.tbl.TabIndex = 8;
            // 
            // LabelName
            // 
            this.LabelName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelName.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.LabelName.Location = new System.Drawing.Point(149, 0);
            this.LabelName.Margin = new System.Windows.Forms.Padding(0);
            this.LabelName.Name = "LabelName";
            this.LabelName.Size = new System.Drawing.Size(117, 32);
            this.LabelName.TabIndex = 6;
            this.LabelName.Tag = "";
            this.LabelName.Text = "راه اندازی";
            this.LabelName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbl
            // 
            this.drp.CheckedItemsInt = (System.Collections.Generic.List<int>)resources.GetObject(".CheckedItemsInt");
            this.drp.CheckedItemsString = "";
            this.drp.DisplayMember = "Code";
            this.drp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.drp.DropDownHeight = 1;
            this.drp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.drp.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.drp.FormattingEnabled = true;
            this.drp.IntegralHeight = false;
            iDCodeTitleView1.Code = 0;
            iDCodeTitleView1.ID = 1;
            iDCodeTitleView1.Title = resources.GetString("cbl.Items");
            this.drp.Items.AddRange(new object[] {
            iDCodeTitleView1});
            this.drp.Location = new System.Drawing.Point(0, 0);
            this.drp.Margin = new System.Windows.Forms.Padding(0);
            this.drp.Name = "cbl";
            this.drp.Size = new System.Drawing.Size(149, 26);
            this.drp.TabIndex = 2;
            this.drp.Tag = "";
            this.drp.ValueMember = "ID";
            this.drp.SelectedIndexChanged += new System.EventHandler(this.drp_SelectedIndexChanged);
            // 
            // ucOrganizationCheckedProperty
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.tbl);
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "ucOrganizationCheckedProperty";
            this.Size = new System.Drawing.Size(266, 32);
            this.tbl.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.TableLayoutPanel tbl;
        public System.Windows.Forms.Label LabelName;
        public ChekedComboBox drp;
    }
}
