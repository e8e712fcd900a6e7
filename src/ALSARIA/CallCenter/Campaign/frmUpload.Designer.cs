using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.CallCenter.Campaign_BLL;
using ALSARIA.Resource;
using ALSARIA.UserControls;
using ALSARIA.Voip.Report_BLL;
using ALSARIA.Voip.Report_BLL.Models;

namespace ALSARIA.CallCenter.Campaign
{
    public partial class frmUpload
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;
        private ucToolbarProperty ucToolbarProperty1;


        private GroupBox groupBox1;
        private sTextBox sTxtFileName;
        private Label label3;
        private OpenFileDialog openFileDialog1;
        private TableLayoutPanel tableLayoutPanel1;
        private sButton sBtnBrowse;


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            this.ucToolbarProperty1 = new ucToolbarProperty();
            this.groupBox1 = new GroupBox();
            this.sTxtFileName = new sTextBox();
            this.label3 = new Label();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.sBtnBrowse = new sButton();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ucToolbarProperty1
            // 
            this.ucToolbarProperty1.Dock = DockStyle.Bottom;
            this.ucToolbarProperty1.Location = new Point(0, 62);
            this.ucToolbarProperty1.Margin = new Padding(0);
            this.ucToolbarProperty1.Name = "ucToolbarProperty1";
            this.ucToolbarProperty1.RightToLeft = RightToLeft.Yes;
            this.ucToolbarProperty1.Size = new Size(466, 34);
            this.ucToolbarProperty1.TabIndex = 47;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tableLayoutPanel1);
            this.groupBox1.Dock = DockStyle.Fill;
            this.groupBox1.Location = new Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(466, 62);
            this.groupBox1.TabIndex = 48;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "فایل پشتیبان";
            // 
            // sTxtFileName
            // 
            this.sTxtFileName.Dock = DockStyle.Fill;
            this.sTxtFileName.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.sTxtFileName.HelpIndex = null;
            this.sTxtFileName.Location = new Point(48, 3);
            this.sTxtFileName.MaxLength = 150;
            this.sTxtFileName.Multiline = true;
            this.sTxtFileName.Name = "sTxtFileName";
            this.sTxtFileName.ReadOnly = true;
            this.sTxtFileName.RightToLeft = RightToLeft.Yes;
            this.sTxtFileName.Size = new Size(299, 26);
            this.sTxtFileName.TabIndex = 9;
            this.sTxtFileName.Tag = "string";
            this.sTxtFileName.TextAlign = HorizontalAlignment.Right;
            this.sTxtFileName.ValidationCheck = ValidationStates.NotNull;
            this.sTxtFileName.WaterMark = "";
            //
            // label3
            // 
            this.label3.Dock = DockStyle.Fill;
            this.label3.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.label3.Location = new Point(353, 0);
            this.label3.Name = "label3";
            this.label3.Size = new Size(104, 32);
            this.label3.TabIndex = 10;
            this.label3.Tag = "string";
            this.label3.Text = "فايل پشتيباني :";
            this.label3.TextAlign = ContentAlignment.MiddleRight;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 110F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 45F));
            this.tableLayoutPanel1.Controls.Add(this.sBtnBrowse, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.label3, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.sTxtFileName, 1, 0);
            this.tableLayoutPanel1.Dock = DockStyle.Top;
            this.tableLayoutPanel1.Location = new Point(3, 19);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new Size(460, 32);
            this.tableLayoutPanel1.TabIndex = 11;
            // 
            // sBtnBrowse
            // 
            this.sBtnBrowse.Dock = DockStyle.Fill;
            this.sBtnBrowse.Location = new Point(3, 3);
            this.sBtnBrowse.Name = "sBtnBrowse";
            this.sBtnBrowse.Size = new Size(39, 26);
            this.sBtnBrowse.TabIndex = 45;
            this.sBtnBrowse.ThemeIconID = null;
            this.sBtnBrowse.UseVisualStyleBackColor = true;
            this.sBtnBrowse.Click += new EventHandler(this.BrBrowseClick);
            // 
            // frmUpload
            // 
            this.AutoScaleDimensions = new SizeF(7F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(466, 96);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.ucToolbarProperty1);
            this.Name = "frmUpload";
            this.Text = "فایل پشتیبان";
            this.groupBox1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
