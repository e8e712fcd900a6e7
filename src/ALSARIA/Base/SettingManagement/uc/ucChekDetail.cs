/*
 * Shows a titled settings page with an empty table and no input controls; opening it reads no
 * setting and saving writes none.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Entity;
using ALSARIA.Static;
using ALSARIA.Enums;

namespace ALSARIA.Base.SettingManagement.uc
{
    public class ucChekDetail : ucBase
    {
        private IContainer components = null;
        private TableLayoutPanel tableLayoutPanel1;
        private Panel pnlTitle;
        private Label lblTitle;

        public ucChekDetail()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Returns true without writing anything, so a save of this page always reports success.
        /// </summary>
        public override bool SaveSettings()
        {
            var methods = new SettingStatic();
            return true;
        }
        private void frmSettingSodoor_Load(object sender, EventArgs e)
        {
            var methods = new SettingStatic();
        }

        private void methodPattern1_CheckedChanged()
        {
            Changed = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            tableLayoutPanel1 = new TableLayoutPanel();
            pnlTitle = new Panel();
            lblTitle = new Label();
            pnlTitle.SuspendLayout();
            SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 3;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 200F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 200F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new Point(0, 40);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 4;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanel1.Size = new Size(654, 263);
            tableLayoutPanel1.TabIndex = 5;
            // 
            // pnlTitle
            // 
            pnlTitle.Controls.Add(lblTitle);
            pnlTitle.Dock = DockStyle.Top;
            pnlTitle.Location = new Point(0, 0);
            pnlTitle.Name = "pnlTitle";
            pnlTitle.Size = new Size(654, 40);
            pnlTitle.TabIndex = 6;
            // 
            // lblTitle
            // 
            lblTitle.BackColor = Color.Transparent;
            lblTitle.Dock = DockStyle.Fill;
            lblTitle.Font = new Font(Font.FontFamily, 9.75F, FontStyle.Bold, GraphicsUnit.Point, 178);
            lblTitle.Location = new Point(0, 0);
            lblTitle.Name = "lblTitle";
            lblTitle.Size = new Size(654, 40);
            lblTitle.TabIndex = 0;
            lblTitle.Text = "";
            lblTitle.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // ucChekDetail
            // 
            AutoScaleMode = AutoScaleMode.None;
            Controls.Add(tableLayoutPanel1);
            Controls.Add(pnlTitle);
            Name = "ucChekDetail";
            Size = new Size(654, 303);
            Load += new EventHandler(frmSettingSodoor_Load);
            pnlTitle.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
