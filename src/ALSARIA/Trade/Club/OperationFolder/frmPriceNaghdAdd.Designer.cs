using System;
using ALSARIA.Base.SettingManagement;
using ALSARIA.Common_BLL;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Static;
using ALSARIA.Trade.Club_BLL;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using Microsoft.EntityFrameworkCore.Storage;

#pragma warning disable CS8618 // Non-nullable field must contain a non-null value when exiting constructor. Consider adding the 'required' modifier or declaring as nullable.
#pragma warning disable CS0168 // The variable is declared but never used

namespace ALSARIA.Trade.Club.OperationFolder
{
    partial class frmPriceNaghdAdd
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
            if (disposing && this.components != null)
            {
                this.components.Dispose();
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
            this.tlp = new System.Windows.Forms.TableLayoutPanel();
            this.cbxSandoogh = new ALSARIA.Controls.sComboBox();
            this.lblSanname = new System.Windows.Forms.Label();
            this.txtMablagh = new ALSARIA.Controls.sTextBox();
            this.lblMOjud = new System.Windows.Forms.Label();
            this.toolbar = new ALSARIA.UserControls.ucToolbarProperty();
            this.btn = new ALSARIA.Controls.sButton();
            this.tlp.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlp
            // 
            this.tlp.ColumnCount = 3;
            this.tlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp.Controls.Add(this.btn, 2, 0);
            this.tlp.Controls.Add(this.cbxSandoogh, 1, 0);
            this.tlp.Controls.Add(this.lblSanname, 0, 1);
            this.tlp.Controls.Add(this.txtMablagh, 1, 1);
            this.tlp.Controls.Add(this.lblMOjud, 0, 0);
            this.tlp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp.Location = new System.Drawing.Point(0, 0);
            this.tlp.Name = "tlp";
            this.tlp.RowCount = 3;
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlp.Size = new System.Drawing.Size(445, 69);
            this.tlp.TabIndex = 0;
            // 
            // cbxSandoogh
            // 
            this.cbxSandoogh.DisplayMember = "Title";
            this.cbxSandoogh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbxSandoogh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxSandoogh.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.cbxSandoogh.FormattingEnabled = true;
            this.cbxSandoogh.Location = new System.Drawing.Point(148, 3);
            this.cbxSandoogh.Name = "cbxSandoogh";
            this.cbxSandoogh.Size = new System.Drawing.Size(194, 26);
            this.cbxSandoogh.TabIndex = 40;
            this.cbxSandoogh.Tag = "Columns=[Taf_ID_Sandoogh];Columns1=[table=Tafsili;Type=int;Title={Operation:Labe" +
    "l:lblSandoogh};Enable=false];";
            this.cbxSandoogh.ValueMember = "ID";
            // 
            // lblSanname
            // 
            this.lblSanname.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSanname.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblSanname.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSanname.Location = new System.Drawing.Point(348, 32);
            this.lblSanname.Name = "lblSanname";
            this.lblSanname.Size = new System.Drawing.Size(94, 32);
            this.lblSanname.TabIndex = 21;
            this.lblSanname.Tag = "LblDef";
            this.lblSanname.Text = "مبلغ نقدی";
            this.lblSanname.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtMablagh
            // 
            this.txtMablagh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtMablagh.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtMablagh.HelpIndex = null;
            this.txtMablagh.Location = new System.Drawing.Point(148, 35);
            this.txtMablagh.MaxLength = 30;
            this.txtMablagh.Multiline = true;
            this.txtMablagh.Name = "txtMablagh";
            this.txtMablagh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtMablagh.Size = new System.Drawing.Size(194, 26);
            this.txtMablagh.TabIndex = 2;
            this.txtMablagh.Tag = "TableName=ReceiveBarges;Index=Money;";
            this.txtMablagh.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMablagh.ValidationCheck = ALSARIA.Controls.ValidationStates.Empty0Validation;
            this.txtMablagh.WaterMark = "0";
            // 
            // lblMOjud
            // 
            this.lblMOjud.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMOjud.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblMOjud.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMOjud.Location = new System.Drawing.Point(348, 0);
            this.lblMOjud.Name = "lblMOjud";
            this.lblMOjud.Size = new System.Drawing.Size(94, 32);
            this.lblMOjud.TabIndex = 21;
            this.lblMOjud.Tag = "LblDef";
            this.lblMOjud.Text = "صندوق:";
            this.lblMOjud.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // sToolbar1
            // 
            this.toolbar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolbar.Location = new System.Drawing.Point(0, 69);
            this.toolbar.Margin = new System.Windows.Forms.Padding(0);
            this.toolbar.Name = "sToolbar1";
            this.toolbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.toolbar.Size = new System.Drawing.Size(445, 34);
            this.toolbar.TabIndex = 1;
            // 
            // btn
            // 
            this.btn.Dock = System.Windows.Forms.DockStyle.Left;
            this.btn.Location = new System.Drawing.Point(12, 3);
            this.btn.Name = "btn";
            this.btn.Size = new System.Drawing.Size(130, 26);
            this.btn.TabIndex = 45;
            this.btn.Text = "نقل قیمت از برگ بار";
            this.btn.ThemeIconID = null;
            this.btn.UseVisualStyleBackColor = true;
            this.btn.Click += new System.EventHandler(this.Btn_Click);
            // 
            // FormPriceNaghdAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(445, 103);
            this.Controls.Add(this.tlp);
            this.Controls.Add(this.toolbar);
            this.Name = "FormPriceNaghdAdd";
            this.Text = "پرداخت نقدی";
            this.Load += new System.EventHandler(this.Form_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_KeyDown);
            this.tlp.ResumeLayout(false);
            this.tlp.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.TableLayoutPanel tlp;
        private UserControls.ucToolbarProperty toolbar;
        private System.Windows.Forms.Label lblMOjud;
        private ALSARIA.Controls.sTextBox txtMablagh;
        private ALSARIA.Controls.sComboBox cbxSandoogh;
        private System.Windows.Forms.Label lblSanname;
        private ALSARIA.Controls.sButton btn;
    }
}
#pragma warning restore CS8618 // Non-nullable field must contain a non-null value when exiting constructor. Consider adding the 'required' modifier or declaring as nullable.
#pragma warning restore CS0168 // The variable is declared but never used
