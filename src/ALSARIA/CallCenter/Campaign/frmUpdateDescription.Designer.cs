namespace ALSARIA.CallCenter.Campaign
{
    using ALSARIA.Controls;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using System;

    partial class frmUpdateDescription
    {
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.tableLayoutPanelFacility = new TableLayoutPanel();
            this.label18 = new Label();
            this.ucTxtDescription = new sTextBox();
            this.btnToolbar = new ALSARIA.UserControls.ucToolbarProperty();
            this.tableLayoutPanelFacility.SuspendLayout();
            this.SuspendLayout();
            //
            // tableLayoutPanelFacility
            //
            this.tableLayoutPanelFacility.ColumnCount = 1;
            this.tableLayoutPanelFacility.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 301F));
            this.tableLayoutPanelFacility.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanelFacility.Controls.Add(this.label18, 0, 0);
            this.tableLayoutPanelFacility.Controls.Add(this.ucTxtDescription, 0, 1);
            this.tableLayoutPanelFacility.Dock = DockStyle.Fill;
            this.tableLayoutPanelFacility.Location = new Point(0, 0);
            this.tableLayoutPanelFacility.Name = "tableLayoutPanelFacility";
            this.tableLayoutPanelFacility.RowCount = 2;
            this.tableLayoutPanelFacility.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tableLayoutPanelFacility.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanelFacility.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanelFacility.Size = new Size(473, 289);
            this.tableLayoutPanelFacility.TabIndex = 0;
            //
            // label18
            //
            this.label18.Dock = DockStyle.Fill;
            this.label18.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.label18.Location = new Point(3, 0);
            this.label18.Name = "label18";
            this.label18.Size = new Size(467, 32);
            this.label18.TabIndex = 2;
            this.label18.Tag = "Header1";
            this.label18.Text = "توضیحات";
            this.label18.TextAlign = ContentAlignment.MiddleLeft;
            //
            // ucTxtDescription
            //
            this.ucTxtDescription.AcceptsReturn = true;
            this.ucTxtDescription.Dock = DockStyle.Fill;
            this.ucTxtDescription.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.ucTxtDescription.HelpIndex = null;
            this.ucTxtDescription.Location = new Point(3, 35);
            this.ucTxtDescription.Multiline = true;
            this.ucTxtDescription.Name = "ucTxtDescription";
            this.ucTxtDescription.RightToLeft = RightToLeft.Yes;
            this.ucTxtDescription.SendTabWhenDownKeyPressed = false;
            this.ucTxtDescription.ShowlblClear = false;
            this.ucTxtDescription.Size = new Size(467, 251);
            this.ucTxtDescription.TabIndex = 8;
            this.ucTxtDescription.Tag = "fromsumPrice";
            this.ucTxtDescription.WaterMark = "";
            //
            // btnToolbar
            //
            this.btnToolbar.Dock = DockStyle.Bottom;
            this.btnToolbar.Location = new Point(0, 289);
            this.btnToolbar.Margin = new Padding(0);
            this.btnToolbar.Name = "btnToolbar";
            this.btnToolbar.RightToLeft = RightToLeft.Yes;
            this.btnToolbar.Size = new Size(473, 34);
            this.btnToolbar.TabIndex = 46;
            //
            // frmUpdateDescription
            //
            this.AutoScaleDimensions = new SizeF(7F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(473, 323);
            this.Controls.Add(this.tableLayoutPanelFacility);
            this.Controls.Add(this.btnToolbar);
            this.Name = "frmUpdateDescription";
            this.Text = "ویرایش توضیحات";
            this.Load += new System.EventHandler(this.frmUpdateDescription_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ucFrmUpdateDescription_KeyDown);
            this.tableLayoutPanelFacility.ResumeLayout(false);
            this.tableLayoutPanelFacility.PerformLayout();
            this.ResumeLayout(false);
        }

        private TableLayoutPanel tableLayoutPanelFacility;
        private Label label18;
        private sTextBox ucTxtDescription;
        private ALSARIA.UserControls.ucToolbarProperty btnToolbar;
    }
}
