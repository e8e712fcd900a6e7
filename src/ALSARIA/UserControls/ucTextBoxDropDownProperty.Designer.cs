using System.ComponentModel;

namespace ALSARIA.UserControls
{
    partial class ucTextBoxDropDownProperty
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;
        public System.Windows.Forms.TableLayoutPanel tbl;
        public ALSARIA.Controls.sTextBox txt;
        public System.Windows.Forms.Label lblDown;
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
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(ucTextBoxDropDownProperty));
            this.tbl = new System.Windows.Forms.TableLayoutPanel();
            this.lblDown = new System.Windows.Forms.Label();
            this.txt = new ALSARIA.Controls.sTextBox();
            this.tbl.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbl
            // 
            this.tbl.ColumnCount = 2;
            this.tbl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tbl.Controls.Add(this.lblDown, 1, 0);
            this.tbl.Controls.Add(this.txt, 0, 0);
            this.tbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbl.Location = new System.Drawing.Point(0, 0);
            this.tbl.Margin = new System.Windows.Forms.Padding(0);
            this.tbl.Name = "tbl";
            this.tbl.RowCount = 1;
            this.tbl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbl.Size = new System.Drawing.Size(183, 25);
            this.tbl.TabIndex = 3;
            // 
            // lblDown
            // 
            this.lblDown.AutoEllipsis = true;
            this.lblDown.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblDown.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDown.Font = new System.Drawing.Font("B Yekan", 9.0F, System.Drawing.FontStyle.Bold);
            this.lblDown.ForeColor = System.Drawing.Color.MediumBlue;
            this.lblDown.Image = ((System.Drawing.Image)resources.GetObject("lblDown.Image"));
            this.lblDown.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblDown.Location = new System.Drawing.Point(0, 0);
            this.lblDown.Margin = new System.Windows.Forms.Padding(0);
            this.lblDown.Name = "lblDown";
            this.lblDown.Size = new System.Drawing.Size(25, 25);
            this.lblDown.TabIndex = 4;
            this.lblDown.Tag = "L";
            this.lblDown.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDown.Click += new System.EventHandler(this.lblDown_Click);
            // 
            // txt
            // 
            this.txt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt.Font = new System.Drawing.Font("B Yekan", 11.25F);
            this.txt.HelpIndex = null;
            this.txt.Location = new System.Drawing.Point(25, 0);
            this.txt.Margin = new System.Windows.Forms.Padding(0);
            this.txt.MaxLength = 15;
            this.txt.Multiline = true;
            this.txt.Name = "txt";
            this.txt.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt.Size = new System.Drawing.Size(158, 25);
            this.txt.TabIndex = 1;
            this.txt.Tag = "txt";
            this.txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt.ValidationCheck = ALSARIA.Controls.ValidationStates.CheckForSave;
            this.txt.WaterMark = "انتخاب";
            // 
            // ucTextBoxDropDownProperty
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.tbl);
            this.Name = "ucTextBoxDropDownProperty";
            this.Size = new System.Drawing.Size(183, 25);
            this.tbl.ResumeLayout(false);
            this.tbl.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
