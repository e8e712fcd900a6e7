using System.ComponentModel;

namespace ALSARIA.UserControls
{
    public partial class ucAnbar_DropDownList : ALSARIA.Controls.ucBase
    {
        private System.ComponentModel.IContainer components = null;

        //UserControl overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            if (disposing && components is object)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        private void InitializeComponent()
        {
            this.tbl = new System.Windows.Forms.TableLayoutPanel();
            this.LabelName = new System.Windows.Forms.Label();
            this.drp = new ALSARIA.Controls.sComboBox();
            this.tbl.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbl
            // 
            this.tbl.ColumnCount = 2;
            this.tbl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 117.0f));
            this.tbl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100.0f));
            this.tbl.Controls.Add(this.LabelName, 0, 0);
            this.tbl.Controls.Add(this.drp, 1, 0);
            this.tbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbl.Location = new System.Drawing.Point(0, 0);
            this.tbl.Margin = new System.Windows.Forms.Padding(0);
            this.tbl.Name = "tbl";
            this.tbl.RowCount = 1;
            this.tbl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100.0f));
            this.tbl.Size = new System.Drawing.Size(356, 30);
            this.tbl.TabIndex = 7;
            // 
            // LabelName
            // 
            this.LabelName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelName.Font = new System.Drawing.Font("B Mitra", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.LabelName.Location = new System.Drawing.Point(239, 0);
            this.LabelName.Margin = new System.Windows.Forms.Padding(0);
            this.LabelName.Name = "LabelName";
            this.LabelName.Size = new System.Drawing.Size(117, 30);
            this.LabelName.TabIndex = 6;
            this.LabelName.Tag = "GholdarDaryaft";
            this.LabelName.Text = "کد انبار";
            this.LabelName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // drp
            // 
            this.drp.DisplayMember = "Given";
            this.drp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.drp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.drp.Font = new System.Drawing.Font("B Mitra", 11.25f);
            this.drp.FormattingEnabled = true;
            this.drp.Location = new System.Drawing.Point(0, 0);
            this.drp.Margin = new System.Windows.Forms.Padding(0);
            this.drp.Name = "drp";
            this.drp.Size = new System.Drawing.Size(239, 26);
            this.drp.TabIndex = 2;
            this.drp.Tag = "";
            this.drp.ValueMember = "ID";
            this.drp.SelectedIndexChanged += this.drp_SelectedIndexChanged;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.tbl);
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "ucAnbar_DropDownList";
            this.Size = new System.Drawing.Size(356, 30);
            this.tbl.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        public System.Windows.Forms.TableLayoutPanel tbl;
        public System.Windows.Forms.Label LabelName;
        public ALSARIA.Controls.sComboBox drp;
    }
}
