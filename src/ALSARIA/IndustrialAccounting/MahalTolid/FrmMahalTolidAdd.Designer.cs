namespace ALSARIA.IndustrialAccounting.MahalTolid
{
    partial class FrmMahalTolidAdd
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
        private ALSARIA.UserControls.ucAutoCodeProperty ucAutoCode1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private Controls.sTextBox mtxtNote;
        private System.Windows.Forms.Label lblShortTitle;
        private System.Windows.Forms.Label lblDescription;
        private Controls.sTextBox sTextBox1;
        private ALSARIA.UserControls.ucToolbarProperty ucToolbarProperty1;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.ucAutoCode1 = new ALSARIA.UserControls.ucAutoCodeProperty();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.mtxtNote = new ALSARIA.Controls.sTextBox();
            this.lblShortTitle = new System.Windows.Forms.Label();
            this.lblDescription = new System.Windows.Forms.Label();
            this.sTextBox1 = new ALSARIA.Controls.sTextBox();
            this.ucToolbarProperty1 = new ALSARIA.UserControls.ucToolbarProperty();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ucAutoCode1
            // 
            this.ucAutoCode1.Changed = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucAutoCode1, 2);
            this.ucAutoCode1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucAutoCode1.Font = new System.Drawing.Font("B Nazanin", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ucAutoCode1.LabelText = "کد واحد تولیدی";
            this.ucAutoCode1.Location = new System.Drawing.Point(3, 4);
            this.ucAutoCode1.lstColumnsSize = new int[] {
        120,
        100,
        80};
            this.ucAutoCode1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ucAutoCode1.Name = "ucAutoCode1";
            this.ucAutoCode1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucAutoCode1.ShowDeleteButton = false;
            this.ucAutoCode1.ShowEditButton = false;
            this.ucAutoCode1.Size = new System.Drawing.Size(490, 24);
            this.ucAutoCode1.TabIndex = 3;
            this.ucAutoCode1.txtText = "";
            this.ucAutoCode1.txtWaterMarkText = "";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.mtxtNote, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblShortTitle, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.ucAutoCode1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblDescription, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.sTextBox1, 1, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(496, 183);
            this.tableLayoutPanel1.TabIndex = 4;
            // 
            // mtxtNote
            // 
            this.mtxtNote.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mtxtNote.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.mtxtNote.HelpIndex = null;
            this.mtxtNote.Location = new System.Drawing.Point(3, 67);
            this.mtxtNote.Multiline = true;
            this.mtxtNote.Name = "mtxtNote";
            this.mtxtNote.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.mtxtNote.Size = new System.Drawing.Size(370, 113);
            this.mtxtNote.TabIndex = 19;
            this.mtxtNote.Tag = "textbox;";
            this.mtxtNote.WaterMark = "";
            // 
            // lblShortTitle
            // 
            this.lblShortTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblShortTitle.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblShortTitle.Location = new System.Drawing.Point(379, 32);
            this.lblShortTitle.Name = "lblShortTitle";
            this.lblShortTitle.Size = new System.Drawing.Size(114, 32);
            this.lblShortTitle.TabIndex = 17;
            this.lblShortTitle.Tag = "label;";
            this.lblShortTitle.Text = "نام واحد تولیدی";
            this.lblShortTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDescription
            // 
            this.lblDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDescription.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblDescription.Location = new System.Drawing.Point(379, 64);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(114, 119);
            this.lblDescription.TabIndex = 17;
            this.lblDescription.Tag = "label;";
            this.lblDescription.Text = "توضیحات";
            this.lblDescription.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // sTextBox1
            // 
            this.sTextBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sTextBox1.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sTextBox1.HelpIndex = null;
            this.sTextBox1.Location = new System.Drawing.Point(3, 35);
            this.sTextBox1.Multiline = true;
            this.sTextBox1.Name = "sTextBox1";
            this.sTextBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sTextBox1.Size = new System.Drawing.Size(370, 26);
            this.sTextBox1.TabIndex = 18;
            this.sTextBox1.Tag = "textbox;";
            this.sTextBox1.WaterMark = "";
            // 
            // ucToolbarProperty1
            // 
            this.ucToolbarProperty1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucToolbarProperty1.Location = new System.Drawing.Point(0, 183);
            this.ucToolbarProperty1.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbarProperty1.Name = "ucToolbarProperty1";
            this.ucToolbarProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbarProperty1.Size = new System.Drawing.Size(496, 34);
            this.ucToolbarProperty1.TabIndex = 44;
            // 
            // FrmMahalTolidAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(496, 217);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.ucToolbarProperty1);
            this.Name = "FrmMahalTolidTabAdd";
            this.Text = "FrmMahalTolidTabAdd";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmBase_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
