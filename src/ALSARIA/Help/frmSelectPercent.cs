/*
 * A small modal dialog that asks for a whole-number percentage. The caller checks for
 * DialogResult.OK and then reads SelectedPercent. Save closes with OK only when the value is above
 * zero, while Cancel or Escape close with Cancel. F2 and Escape press the toolbar buttons, so keys
 * and clicks take the same path.
 */
using ALSARIA.Controls.MessageForms;

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Cryptography.Utilities;
using ALSARIA.Controls;
using ALSARIA.Entity;
using ALSARIA.Properties_BLL;
using ALSARIA.UserControls;

namespace ALSARIA.Help
{
    public class frmSelectPercent : ALSARIA.Controls.frmBaseNew
    {
        
        public frmSelectPercent()
        {
            InitializeComponent();
            this.toolbarProperty1.Init(new List<ALSARIA.UserControls.ToolbarButton>
            {
       
                new ALSARIA.UserControls.ToolbarButton(){Type=
                    UserControls.ButtonType.Save, Click = btnOk_Click},
                new ALSARIA.UserControls.ToolbarButton(){Type=
                    UserControls.ButtonType.Cancel, Click = btnCancel_Click},
            });
        }

        /// <summary>
        /// Read from the text box each time it is accessed, so after the dialog closes it returns
        /// whatever the box held; the box's MaxLength of 3 limits the entry to three characters.
        /// </summary>
        public int SelectedPercent => txtPercent.IntegerValue;
        


        #region Button Events

        /// <summary>
        /// A value of zero or less keeps the dialog open and puts focus back on the box. Otherwise
        /// the dialog sets Changed and closes with OK.
        /// </summary>
        private void btnOk_Click(object? sender, EventArgs e)
        {
            if (txtPercent.IntegerValue <= 0)
            {
                OkErrorMessage.ShowMessage("مقدار درصد باید بزرگتر از صفر باشد");
                this.txtPercent.Focus();
                return;
            }
            this.Changed = true;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object? sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        #endregion Button Events

        /// <summary>
        /// F2 saves and Escape cancels by pressing the toolbar buttons, so the validation in
        /// btnOk_Click also applies to the key.
        /// </summary>
        private void frm_KeyDown(object? sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)//Save
            {
                this.toolbarProperty1.Button(ButtonType.Save).PerformClick();
            }
            else if (e.KeyCode == Keys.Escape)//escape
            {
                this.toolbarProperty1.Button(ButtonType.Cancel).PerformClick();
            }

        }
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

        private System.ComponentModel.IContainer components = null;
        private ALSARIA.UserControls.ucToolbarProperty toolbarProperty1;
        private TableLayoutPanel tableMain;
        private Label lblMarhale;
        public sTextBox txtPercent;
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.toolbarProperty1 = new ALSARIA.UserControls.ucToolbarProperty();
            this.tableMain = new System.Windows.Forms.TableLayoutPanel();
            this.lblMarhale = new System.Windows.Forms.Label();
            this.txtPercent = new ALSARIA.Controls.sTextBox();
            this.tableMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolbarProperty1
            // 
            this.toolbarProperty1.Changed = false;
            this.toolbarProperty1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolbarProperty1.Font = new System.Drawing.Font(ResourceLoader.DecodeResourceString(262), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.toolbarProperty1.Location = new System.Drawing.Point(0, 39);
            this.toolbarProperty1.Margin = new System.Windows.Forms.Padding(0);
            this.toolbarProperty1.Name = "toolbarProperty1";
            this.toolbarProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.toolbarProperty1.Size = new System.Drawing.Size(385, 31);
            this.toolbarProperty1.TabIndex = 1;
            // 
            // tableMain
            // 
            this.tableMain.ColumnCount = 2;
            this.tableMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 180F));
            this.tableMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableMain.Controls.Add(this.lblMarhale, 0, 0);
            this.tableMain.Controls.Add(this.txtPercent, 1, 0);
            this.tableMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableMain.Location = new System.Drawing.Point(0, 0);
            this.tableMain.Name = "tableMain";
            this.tableMain.RowCount = 2;
            this.tableMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableMain.Size = new System.Drawing.Size(385, 39);
            this.tableMain.TabIndex = 0;
            // 
            // lblMarhale
            // 
            this.lblMarhale.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMarhale.Font = new System.Drawing.Font(ResourceLoader.DecodeResourceString(262), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblMarhale.Location = new System.Drawing.Point(208, 0);
            this.lblMarhale.Name = "lblMarhale";
            this.lblMarhale.Size = new System.Drawing.Size(174, 32);
            this.lblMarhale.TabIndex = 22;
            this.lblMarhale.Tag = "L";
            this.lblMarhale.Text = "درصد افزایش :";
            this.lblMarhale.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPercent
            // 
            this.txtPercent.DisabledReplacePersianChar = false;
            this.txtPercent.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtPercent.Font = new System.Drawing.Font(ResourceLoader.DecodeResourceString(262), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtPercent.HelpIndex = null;
            this.txtPercent.Location = new System.Drawing.Point(131, 3);
            this.txtPercent.MaxLength = 3;
            this.txtPercent.Multiline = true;
            this.txtPercent.Name = "txtPercent";
            this.txtPercent.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtPercent.Size = new System.Drawing.Size(71, 26);
            this.txtPercent.TabIndex = 2;
            this.txtPercent.Tag = "#";
            this.txtPercent.WaterMark = "0";
            // 
            // frmSelectPercent
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(385, 70);
            this.Controls.Add(this.tableMain);
            this.Controls.Add(this.toolbarProperty1);
            this.Name = "frmSelectPercent";
            this.Text = "درصد افزایش ";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frm_KeyDown);
            this.tableMain.ResumeLayout(false);
            this.tableMain.PerformLayout();
            this.ResumeLayout(false);

        }


        #endregion
    }
}
