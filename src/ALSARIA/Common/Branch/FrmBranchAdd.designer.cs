using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.UserControls;
using ALSARIA.Common_BLL;
using ALSARIA.Entity;
using ALSARIA.Static;
using ALSARIA.Utility;

namespace ALSARIA.Common.Branch
{
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    partial class FrmBranchAdd
    {
        private IContainer components = null;
        private TableLayoutPanel tableLayoutPanel1;
        private sTextBox txt_title;
        private Label label35;
        private ucAutoCodeProperty ucAutoCodeProperty1;
        private ucToolbarProperty ucToolbar1;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity"
            , Justification = "Designer generated code")]
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ucAutoCodeProperty1 = new ALSARIA.UserControls.ucAutoCodeProperty();
            this.txt_title = new ALSARIA.Controls.sTextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.ucToolbar1 = new ucToolbarProperty();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.ucAutoCodeProperty1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.txt_title, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.label35, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(409, 75);
            this.tableLayoutPanel1.TabIndex = 4;
            // 
            // ucAutoCodeProperty1
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.ucAutoCodeProperty1, 2);
            this.ucAutoCodeProperty1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucAutoCodeProperty1.LabelText = "کد";
            this.ucAutoCodeProperty1.Location = new System.Drawing.Point(3, 4);
            this.ucAutoCodeProperty1.lstColumnsSize = new int[]
            {
                120,
                100,
                70
            };
            this.ucAutoCodeProperty1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ucAutoCodeProperty1.Name = "ucAutoCodeProperty1";
            this.ucAutoCodeProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucAutoCodeProperty1.Size = new System.Drawing.Size(403, 24);
            this.ucAutoCodeProperty1.TabIndex = 22;
            this.ucAutoCodeProperty1.txtText = "";
            this.ucAutoCodeProperty1.txtWaterMarkText = "۲۰ رکورد آخر";
            // 
            // txt_title
            // 
            this.txt_title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_title.Font = new Font("B Mitra", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.txt_title.HelpIndex = null;
            this.txt_title.Location = new System.Drawing.Point(3, 35);
            this.txt_title.Multiline = true;
            this.txt_title.Name = "txt_title";
            this.txt_title.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_title.Size = new System.Drawing.Size(283, 26);
            this.txt_title.TabIndex = 1;
            this.txt_title.Tag = "عنوان";
            this.txt_title.WaterMark = "";
            // 
            // label35
            // 
            this.label35.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label35.Font = new Font("B Mitra", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.label35.Location = new System.Drawing.Point(292, 32);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(114, 32);
            this.label35.TabIndex = 21;
            this.label35.Tag = "عنوان";
            this.label35.Text = "عنوان:";
            this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ucToolbar1
            // 
            this.ucToolbar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucToolbar1.Location = new System.Drawing.Point(0, 75);
            this.ucToolbar1.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbar1.Name = "ucToolbar1";
            this.ucToolbar1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbar1.Size = new System.Drawing.Size(409, 34);
            this.ucToolbar1.TabIndex = 45;
            // 
            // FrmBranchAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(409, 109);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.ucToolbar1);
            this.MinimumSize = new System.Drawing.Size(425, 140);
            this.Name = "FrmBranchAdd";
            this.Text = "افزودن " + Domains.Branch;
            this.KeyDown += new KeyEventHandler(this.ToolbarButtons_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
