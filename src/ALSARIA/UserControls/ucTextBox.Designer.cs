namespace ALSARIA.UserControls
{
    partial class ucTextBox
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public System.Windows.Forms.TableLayoutPanel tbl;
        public ALSARIA.Controls.sTextBox txt;
        private ALSARIA.Controls.sToolTip sToolTip1;
        public ALSARIA.Controls.sButton btnKeyboard;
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
            this.tbl = new System.Windows.Forms.TableLayoutPanel();
            this.txt = new ALSARIA.Controls.sTextBox();
            this.btnKeyboard = new ALSARIA.Controls.sButton();
            this.sToolTip1 = new ALSARIA.Controls.sToolTip();
            this.tbl.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbl
            // 
            this.tbl.ColumnCount = 2;
            this.tbl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tbl.Controls.Add(this.txt, 0, 0);
            this.tbl.Controls.Add(this.btnKeyboard, 1, 0);
            this.tbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbl.Location = new System.Drawing.Point(0, 0);
            this.tbl.Margin = new System.Windows.Forms.Padding(0);
            this.tbl.Name = "tbl";
            this.tbl.RowCount = 1;
            this.tbl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbl.Size = new System.Drawing.Size(235, 32);
            this.tbl.TabIndex = 1;
            this.sToolTip1.SetToolTip(this.tbl, "");
            // 
            // txt
            // 
            this.txt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt.Font = new System.Drawing.Font("B Yekan", 11.25F);
            this.txt.HelpIndex = null;
            this.txt.Location = new System.Drawing.Point(30, 0);
            this.txt.Margin = new System.Windows.Forms.Padding(0);
            this.txt.MaxLength = 15;
            this.txt.Multiline = true;
            this.txt.Name = "txt";
            this.txt.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt.Size = new System.Drawing.Size(205, 32);
            this.txt.TabIndex = 1;
            this.txt.Tag = "txt";
            this.txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt.ValidationCheck = ALSARIA.Controls.ValidationStates.CheckForSave;
            this.txt.WaterMark = "";
            // 
            // btnKeyboard
            // 
            this.btnKeyboard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnKeyboard.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnKeyboard.Location = new System.Drawing.Point(0, 0);
            this.btnKeyboard.Margin = new System.Windows.Forms.Padding(0);
            this.btnKeyboard.Name = "btnKeyboard";
            this.btnKeyboard.Size = new System.Drawing.Size(30, 32);
            this.btnKeyboard.TabIndex = 2;
            this.btnKeyboard.TabStop = false;
            this.btnKeyboard.Tag = "btn";
            this.btnKeyboard.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnKeyboard.ThemeIconID = "NKEY";
            this.btnKeyboard.UseVisualStyleBackColor = true;
            this.btnKeyboard.Click += new System.EventHandler(this.btnKeyboard_Click);
            // 
            // ucTextBox
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.tbl);
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "ucTextBox";
            this.Size = new System.Drawing.Size(235, 32);
            this.tbl.ResumeLayout(false);
            this.tbl.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
