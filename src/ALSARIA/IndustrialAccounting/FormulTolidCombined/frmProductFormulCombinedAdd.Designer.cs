using System.Drawing;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using ALSARIA.ReportGenerator;
using ALSARIA.UserControls;
using ALSARIA.Entity;
using ALSARIA.Resource;
using ALSARIA.Static;
using MyLinq = System.Linq.Queryable;
using System.Linq;
using Controller = ALSARIA.IndustrialAccounting_BLL;
using View = ALSARIA.ViewEntity;
using ALSARIA.Controls.MessageForms;
using MessageException = ALSARIA.Controls.MessageForms.OkErrorMessage;
using Message = ALSARIA.Controls.MessageForms.OkInfoMessage;
using Question = ALSARIA.Controls.MessageForms.YesNoMessage;
using MsgInfo = ALSARIA.Controls.MessageForms.OkInfoMessage;
using ALSARIA.Base.Goods_BLL;

namespace ALSARIA.IndustrialAccounting.FormulTolidCombined
{
    partial class frmProductFormulCombinedAdd
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private ALSARIA.UserControls.ucToolbarProperty ucToolbarProperty1;

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.ucToolbarProperty1 = new ALSARIA.UserControls.ucToolbarProperty();
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.chStatus = new ALSARIA.Controls.sCheckBox();
            this.ucCode = new ALSARIA.UserControls.ucAutoCodeProperty();
            this.ucToolbarProperty2 = new ALSARIA.UserControls.ucToolbarProperty();
            this.txtTitle = new ALSARIA.Controls.sTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.tvUserGroups = new ALSARIA.Controls.sTreeView();
            this.label2 = new System.Windows.Forms.Label();
            this.txtDescription = new ALSARIA.Controls.sTextBox();
            this.tableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // ucToolbarProperty1
            // 
            this.ucToolbarProperty1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucToolbarProperty1.Location = new System.Drawing.Point(0, 379);
            this.ucToolbarProperty1.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbarProperty1.Name = "ucToolbarProperty1";
            this.ucToolbarProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbarProperty1.Size = new System.Drawing.Size(511, 34);
            this.ucToolbarProperty1.TabIndex = 45;
            // 
            // tableLayoutPanel
            // 
            this.tableLayoutPanel.ColumnCount = 2;
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel.Controls.Add(this.chStatus, 1, 1);
            this.tableLayoutPanel.Controls.Add(this.ucCode, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.ucToolbarProperty2, 0, 3);
            this.tableLayoutPanel.Controls.Add(this.txtTitle, 1, 2);
            this.tableLayoutPanel.Controls.Add(this.label7, 0, 2);
            this.tableLayoutPanel.Controls.Add(this.tvUserGroups, 0, 4);
            this.tableLayoutPanel.Controls.Add(this.label2, 0, 5);
            this.tableLayoutPanel.Controls.Add(this.txtDescription, 1, 5);
            this.tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            this.tableLayoutPanel.RowCount = 6;
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel.Size = new System.Drawing.Size(511, 379);
            this.tableLayoutPanel.TabIndex = 46;
            // 
            // chStatus
            // 
            this.chStatus.Checked = true;
            this.chStatus.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chStatus.Dock = System.Windows.Forms.DockStyle.Left;
            this.chStatus.Font = new System.Drawing.Font("B Mitra", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.chStatus.Location = new System.Drawing.Point(299, 35);
            this.chStatus.Name = "chStatus";
            this.chStatus.Size = new System.Drawing.Size(89, 26);
            this.chStatus.TabIndex = 47;
            this.chStatus.Tag = "720";
            this.chStatus.Text = "فعال";
            this.chStatus.UseVisualStyleBackColor = true;
            // 
            // ucCode
            // 
            this.ucCode.Changed = false;
            this.tableLayoutPanel.SetColumnSpan(this.ucCode, 2);
            this.ucCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucCode.Font = new System.Drawing.Font("B Mitra", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucCode.LabelText = "کد فرمولاسیون ترکیبی";
            this.ucCode.Location = new System.Drawing.Point(3, 3);
            this.ucCode.lstColumnsSize = new int[] {
        120,
        125,
        80};
            this.ucCode.Name = "ucCode";
            this.ucCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucCode.ShowDeleteButton = true;
            this.ucCode.ShowEditButton = false;
            this.ucCode.Size = new System.Drawing.Size(505, 26);
            this.ucCode.TabIndex = 46;
            this.ucCode.txtText = "";
            this.ucCode.txtWaterMarkText = "خودکد";
            // 
            // ucToolbarProperty2
            // 
            this.tableLayoutPanel.SetColumnSpan(this.ucToolbarProperty2, 2);
            this.ucToolbarProperty2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucToolbarProperty2.Location = new System.Drawing.Point(0, 96);
            this.ucToolbarProperty2.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbarProperty2.Name = "ucToolbarProperty2";
            this.ucToolbarProperty2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbarProperty2.Size = new System.Drawing.Size(511, 32);
            this.ucToolbarProperty2.TabIndex = 45;
            // 
            // txtTitle
            // 
            this.txtTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTitle.Font = new System.Drawing.Font("B Mitra", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtTitle.HelpIndex = null;
            this.txtTitle.Location = new System.Drawing.Point(3, 67);
            this.txtTitle.MaxLength = 200;
            this.txtTitle.Multiline = true;
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtTitle.Size = new System.Drawing.Size(385, 26);
            this.txtTitle.TabIndex = 6;
            this.txtTitle.Tag = "728";
            this.txtTitle.WaterMark = "نام فرمولاسیون را تایپ نمائید...";
            // 
            // label7
            // 
            this.label7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label7.Font = new System.Drawing.Font("B Mitra", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label7.Location = new System.Drawing.Point(394, 64);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(114, 32);
            this.label7.TabIndex = 18;
            this.label7.Tag = "720";
            this.label7.Text = "عنوان";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tvUserGroups
            // 
            this.tableLayoutPanel.SetColumnSpan(this.tvUserGroups, 2);
            this.tvUserGroups.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvUserGroups.Location = new System.Drawing.Point(3, 131);
            this.tvUserGroups.Name = "tvUserGroups";
            this.tvUserGroups.RightToLeftLayout = true;
            this.tvUserGroups.Size = new System.Drawing.Size(505, 195);
            this.tvUserGroups.TabIndex = 19;
            // 
            // label2
            // 
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Font = new System.Drawing.Font("B Mitra", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label2.Location = new System.Drawing.Point(394, 329);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(114, 50);
            this.label2.TabIndex = 18;
            this.label2.Tag = "720";
            this.label2.Text = "توضیحات";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtDescription
            // 
            this.txtDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDescription.Font = new System.Drawing.Font("B Mitra", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtDescription.HelpIndex = null;
            this.txtDescription.Location = new System.Drawing.Point(3, 332);
            this.txtDescription.MaxLength = 1000;
            this.txtDescription.Multiline = true;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtDescription.Size = new System.Drawing.Size(385, 44);
            this.txtDescription.TabIndex = 6;
            this.txtDescription.Tag = "728";
            this.txtDescription.WaterMark = "";
            // 
            // frmProductFormulCombinedAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(511, 413);
            this.Controls.Add(this.tableLayoutPanel);
            this.Controls.Add(this.ucToolbarProperty1);
            this.Name = "frmProductFormulCombinedAdd";
            this.Text = "frmProductFormulCombinedAdd";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmProductFormulCombinedAdd_KeyDown);
            this.tableLayoutPanel.ResumeLayout(false);
            this.tableLayoutPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private ALSARIA.UserControls.ucToolbarProperty ucToolbarProperty2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private ALSARIA.Controls.sTextBox txtTitle;
        private System.Windows.Forms.Label label7;
        private ALSARIA.Controls.sTreeView tvUserGroups;
        private ALSARIA.UserControls.ucAutoCodeProperty ucCode;
        private ALSARIA.Controls.sCheckBox chStatus;
        private System.Windows.Forms.Label label2;
        private ALSARIA.Controls.sTextBox txtDescription;
    }
}
