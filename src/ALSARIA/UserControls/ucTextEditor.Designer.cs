namespace ALSARIA.UserControls
{
    partial class ucTextEditor
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel tblTableLooking;
        private ALSARIA.Controls.sComboBox cboSyntaxHighlighting;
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
            this.tblTableLooking = new System.Windows.Forms.TableLayoutPanel();
            this.cboSyntaxHighlighting = new ALSARIA.Controls.sComboBox();
            this.tblTableLooking.SuspendLayout();
            this.SuspendLayout();
            // 
            // tblTableLooking
            // 
            this.tblTableLooking.ColumnCount = 1;
            this.tblTableLooking.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblTableLooking.Controls.Add(this.cboSyntaxHighlighting, 0, 0);
            this.tblTableLooking.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblTableLooking.Location = new System.Drawing.Point(0, 0);
            this.tblTableLooking.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tblTableLooking.Name = "tblTableLooking";
            this.tblTableLooking.RowCount = 2;
            this.tblTableLooking.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 37F));
            this.tblTableLooking.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblTableLooking.Size = new System.Drawing.Size(439, 381);
            this.tblTableLooking.TabIndex = 0;
            // 
            // cboSyntaxHighlighting
            // 
            this.cboSyntaxHighlighting.DisplayMember = "Code";
            this.cboSyntaxHighlighting.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSyntaxHighlighting.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboSyntaxHighlighting.Font = new System.Drawing.Font("B Yekan", 11.25F);
            this.cboSyntaxHighlighting.FormattingEnabled = true;
            this.cboSyntaxHighlighting.Location = new System.Drawing.Point(4, 3);
            this.cboSyntaxHighlighting.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cboSyntaxHighlighting.Name = "cboSyntaxHighlighting";
            this.cboSyntaxHighlighting.Size = new System.Drawing.Size(431, 26);
            this.cboSyntaxHighlighting.TabIndex = 25;
            this.cboSyntaxHighlighting.Tag = "cboR";
            this.cboSyntaxHighlighting.ValueMember = "ID";
            this.cboSyntaxHighlighting.SelectedValueChanged += new System.EventHandler(this.cboSyntaxHighlighting_SelectedValueChanged);
            // 
            // ucTextEditor
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.tblTableLooking);
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "ucTextEditor";
            this.Size = new System.Drawing.Size(439, 381);
            this.tblTableLooking.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
