using ALSARIA.Finance.Coding.uc;
using ALSARIA.Controls;

namespace ALSARIA.Finance.GeneralAccounting
{
    partial class frmVoucherAddRow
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmVoucherAddRow));
            tblValues = new System.Windows.Forms.TableLayoutPanel();
            tblRadif = new System.Windows.Forms.TableLayoutPanel();
            txtNames = new sTextBox();
            btnShowOghfl = new sButton();
            btnNext = new sButton();
            txtBed = new sTextBox();
            txtBes = new sTextBox();
            masmarofi1 = new sTextBox();
            lblResult = new sTextBox();
            toolTip1 = new System.Windows.Forms.ToolTip(components);
            masmarofi = new ucAccountProperty();
            tblValues.SuspendLayout();
            tblRadif.SuspendLayout();
            SuspendLayout();
            // 
            // tblValues
            // 
            tblValues.BackColor = System.Drawing.Color.Transparent;
            tblValues.ColumnCount = 6;
            tblValues.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            tblValues.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 250F));
            tblValues.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tblValues.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            tblValues.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            tblValues.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            tblValues.Controls.Add(masmarofi, 1, 0);
            tblValues.Controls.Add(tblRadif, 2, 0);
            tblValues.Controls.Add(btnNext, 5, 0);
            tblValues.Controls.Add(txtBed, 3, 0);
            tblValues.Controls.Add(txtBes, 4, 0);
            tblValues.Controls.Add(masmarofi1, 0, 0);
            tblValues.Controls.Add(lblResult, 0, 1);
            tblValues.Dock = System.Windows.Forms.DockStyle.Fill;
            tblValues.Location = new System.Drawing.Point(0, 0);
            tblValues.Margin = new System.Windows.Forms.Padding(1);
            tblValues.Name = "tblValues";
            tblValues.RowCount = 3;
            tblValues.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            tblValues.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            tblValues.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tblValues.Size = new System.Drawing.Size(700, 57);
            tblValues.TabIndex = 0;
            // 
            // tblRadif
            // 
            tblRadif.ColumnCount = 2;
            tblRadif.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tblRadif.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            tblRadif.Controls.Add(txtNames, 0, 0);
            tblRadif.Controls.Add(btnShowOghfl, 1, 0);
            tblRadif.Dock = System.Windows.Forms.DockStyle.Fill;
            tblRadif.Location = new System.Drawing.Point(129, 0);
            tblRadif.Margin = new System.Windows.Forms.Padding(0);
            tblRadif.Name = "tblRadif";
            tblRadif.RowCount = 1;
            tblRadif.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tblRadif.Size = new System.Drawing.Size(271, 29);
            tblRadif.TabIndex = 2;
            // 
            // txtName
            // 
            txtNames.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtNames.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            txtNames.HelpIndex = null;
            txtNames.Location = new System.Drawing.Point(31, 1);
            txtNames.Margin = new System.Windows.Forms.Padding(1);
            txtNames.Name = "txtName";
            txtNames.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            txtNames.Size = new System.Drawing.Size(239, 26);
            txtNames.TabIndex = 0;
            txtNames.Tag = "2";
            txtNames.WaterMark = "شرح";
            // 
            // btnShowOghfl
            // 
            btnShowOghfl.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            btnShowOghfl.Image = (System.Drawing.Image)resources.GetObject("btnShowOghfl.Image");
            btnShowOghfl.Location = new System.Drawing.Point(0, 0);
            btnShowOghfl.Margin = new System.Windows.Forms.Padding(0);
            btnShowOghfl.Name = "btnShowOghfl";
            btnShowOghfl.Size = new System.Drawing.Size(30, 26);
            btnShowOghfl.TabIndex = 1;
            btnShowOghfl.TabStop = false;
            btnShowOghfl.Tag = "-1";
            btnShowOghfl.ThemeIconID = "89";
            toolTip1.SetToolTip(btnShowOghfl, "معرفی حسابها");
            btnShowOghfl.UseVisualStyleBackColor = true;
            btnShowOghfl.Click += btnShowOghfl_Click;
            // 
            // btnNext
            // 
            btnNext.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            btnNext.Image = (System.Drawing.Image)resources.GetObject("btnNext.Image");
            btnNext.Location = new System.Drawing.Point(0, 0);
            btnNext.Margin = new System.Windows.Forms.Padding(0);
            btnNext.Name = "btnNext";
            btnNext.Size = new System.Drawing.Size(29, 26);
            btnNext.TabIndex = 5;
            btnNext.Tag = "-1";
            btnNext.ThemeIconID = "89";
            btnNext.UseVisualStyleBackColor = true;
            btnNext.Click += btnNext_Click;
            // 
            // txtBed
            // 
            txtBed.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtBed.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            txtBed.HelpIndex = null;
            txtBed.Location = new System.Drawing.Point(80, 1);
            txtBed.Margin = new System.Windows.Forms.Padding(1);
            txtBed.Name = "txtBed";
            txtBed.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            txtBed.Size = new System.Drawing.Size(48, 26);
            txtBed.TabIndex = 3;
            txtBed.Tag = "2";
            txtBed.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtBed.ValidationCheck = ValidationStates.OnlyNumberAndNegetive;
            txtBed.WaterMark = "بدهکار";
            // 
            // txtBes
            // 
            txtBes.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtBes.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            txtBes.HelpIndex = null;
            txtBes.Location = new System.Drawing.Point(30, 1);
            txtBes.Margin = new System.Windows.Forms.Padding(1);
            txtBes.Name = "txtBes";
            txtBes.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            txtBes.SendTabWhenDownKeyPressed = false;
            txtBes.Size = new System.Drawing.Size(48, 26);
            txtBes.TabIndex = 4;
            txtBes.Tag = "2";
            txtBes.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtBes.ValidationCheck = ValidationStates.OnlyNumberAndNegetive;
            txtBes.WaterMark = "بستانکار";
            txtBes.KeyDown += txtBes_KeyDown;
            // 
            // masmarofi1
            // 
            masmarofi1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            masmarofi1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            masmarofi1.HelpIndex = null;
            masmarofi1.Location = new System.Drawing.Point(651, 1);
            masmarofi1.Margin = new System.Windows.Forms.Padding(1);
            masmarofi1.Name = "masmarofi1";
            masmarofi1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            masmarofi1.ShowlblClear = false;
            masmarofi1.Size = new System.Drawing.Size(48, 26);
            masmarofi1.TabIndex = 0;
            masmarofi1.Tag = "2";
            masmarofi1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            masmarofi1.ValidationCheck = ValidationStates.OnlyIntegerPositive;
            masmarofi1.WaterMark = "سطر";
            // 
            // lblResult
            // 
            lblResult.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            tblValues.SetColumnSpan(lblResult, 6);
            lblResult.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            lblResult.HelpIndex = null;
            lblResult.Location = new System.Drawing.Point(0, 29);
            lblResult.Margin = new System.Windows.Forms.Padding(0);
            lblResult.Multiline = true;
            lblResult.Name = "lblResult";
            lblResult.ReadOnly = true;
            lblResult.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            lblResult.Size = new System.Drawing.Size(700, 26);
            lblResult.TabIndex = 6;
            lblResult.TabStop = false;
            lblResult.Tag = "2";
            lblResult.WaterMark = "";
            // 
            // masmarofi
            // 
            masmarofi.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            masmarofi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            masmarofi.Cursor = System.Windows.Forms.Cursors.IBeam;
            masmarofi.Location = new System.Drawing.Point(401, 1);
            masmarofi.Margin = new System.Windows.Forms.Padding(1);
            masmarofi.MyAccount = null;
            masmarofi.MyKol = null;
            masmarofi.MyMoin = null;
            masmarofi.MyTaf1 = null;
            masmarofi.MyTaf2 = null;
            masmarofi.MyTaf3 = null;
            masmarofi.MyTaf4 = null;
            masmarofi.Name = "masmarofi";
            masmarofi.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            masmarofi.Size = new System.Drawing.Size(248, 26);
            masmarofi.TabIndex = 1;

            AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(700, 57);
            Controls.Add(tblValues);
            Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            Name = "frmVoucherAddRow";
            RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            ShowInTaskbar = false;
            Text = "افزودن ردیف سند حسابداری";
            Shown += frmVoucherAddRow_Shown;
            KeyDown += frmVoucherAddRow_KeyDown;
            tblValues.ResumeLayout(false);
            tblValues.PerformLayout();
            tblRadif.ResumeLayout(false);
            tblRadif.PerformLayout();
            ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tblValues;
        private sTextBox txtNames;
        private sTextBox lblResult;
        private ucAccountProperty masmarofi;
        private System.Windows.Forms.ToolTip toolTip1;
        private sButton btnNext;
        private sTextBox txtBed;
        private sTextBox txtBes;
        private System.Windows.Forms.TableLayoutPanel tblRadif;
        private sButton btnShowOghfl;
        private sTextBox masmarofi1;
    }
}
