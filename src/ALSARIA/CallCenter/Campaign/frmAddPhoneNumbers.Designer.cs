namespace ALSARIA.CallCenter.Campaign
{
    partial class frmAddPhoneNumbers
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.sCheckBox1 = new ALSARIA.Controls.sCheckBox();
            this.lblCodeMeli = new System.Windows.Forms.Label();
            this.txtSearch = new ALSARIA.Controls.sTextBox();
            this.ToolbarProperty = new ALSARIA.UserControls.ucToolbarProperty();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 301F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.sCheckBox1, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblCodeMeli, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtSearch, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(473, 289);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // sCheckBox1
            // 
            this.sCheckBox1.Checked = true;
            this.sCheckBox1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.sCheckBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.sCheckBox1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.sCheckBox1.Location = new System.Drawing.Point(210, 260);
            this.sCheckBox1.Name = "sCheckBox1";
            this.sCheckBox1.Size = new System.Drawing.Size(260, 26);
            this.sCheckBox1.TabIndex = 24;
            this.sCheckBox1.Tag = "0";
            this.sCheckBox1.Text = "فیلتر به وسیله داده ها";
            this.sCheckBox1.UseVisualStyleBackColor = true;
            // 
            // lblCodeMeli
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.lblCodeMeli, 2);
            this.lblCodeMeli.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCodeMeli.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblCodeMeli.Location = new System.Drawing.Point(3, 0);
            this.lblCodeMeli.Name = "lblCodeMeli";
            this.lblCodeMeli.Size = new System.Drawing.Size(467, 32);
            this.lblCodeMeli.TabIndex = 2;
            this.lblCodeMeli.Tag = "0";
            this.lblCodeMeli.Text = "شماره های جدید را با , جدا کنید";
            this.lblCodeMeli.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtSearch
            // 
            this.txtSearch.AcceptsReturn = true;
            this.tableLayoutPanel1.SetColumnSpan(this.txtSearch, 2);
            this.txtSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSearch.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtSearch.HelpIndex = null;
            this.txtSearch.Location = new System.Drawing.Point(3, 35);
            this.txtSearch.Multiline = true;
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtSearch.SendTabWhenDownKeyPressed = false;
            this.txtSearch.ShowlblClear = false;
            this.txtSearch.Size = new System.Drawing.Size(467, 219);
            this.txtSearch.TabIndex = 8;
            this.txtSearch.Tag = "0";
            this.txtSearch.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSearch.WaterMark = "";
            // 
            // ToolbarProperty
            // 
            this.ToolbarProperty.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ToolbarProperty.Location = new System.Drawing.Point(0, 289);
            this.ToolbarProperty.Margin = new System.Windows.Forms.Padding(0);
            this.ToolbarProperty.Name = "ToolbarProperty";
            this.ToolbarProperty.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ToolbarProperty.Size = new System.Drawing.Size(473, 34);
            this.ToolbarProperty.TabIndex = 46;
            // 
            // frmAddPhoneNumbers
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(473, 323);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.ToolbarProperty);
            this.Name = "frmAddPhoneNumbers";
            this.Text = "افزودن شماره جدید";
            this.Load += new System.EventHandler(this.frmAddPhoneNumbers_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmAddPhoneNumbers_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lblCodeMeli;
        private ALSARIA.UserControls.ucToolbarProperty ToolbarProperty;
        private Controls.sTextBox txtSearch;
        private Controls.sCheckBox sCheckBox1;
    }
}
