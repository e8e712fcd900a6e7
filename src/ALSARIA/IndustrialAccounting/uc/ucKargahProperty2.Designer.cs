namespace ALSARIA.IndustrialAccounting.uc
{
    partial class ucKargahProperty2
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
            this.sComboBox2 = new ALSARIA.Controls.sComboBox();
            this.SuspendLayout();
            // 
            // sComboBox2
            // 
            this.sComboBox2.DisplayMember = "Code";
            this.sComboBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sComboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.sComboBox2.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sComboBox2.FormattingEnabled = true;
            this.sComboBox2.Location = new System.Drawing.Point(0, 0);
            this.sComboBox2.Name = "sComboBox2";
            this.sComboBox2.Size = new System.Drawing.Size(243, 26);
            this.sComboBox2.TabIndex = 25;
            this.sComboBox2.Tag = "";
            this.sComboBox2.ValueMember = "ID";
            // 
            // ucKargahProperty2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.sComboBox2);
            this.Name = "ucKargahProperty2";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(243, 28);
            this.ResumeLayout(false);

        }

        #endregion

        private Controls.sComboBox sComboBox2;

    }
}
