using ALSARIA.Controls;
using ALSARIA.UserControls;
using System.ComponentModel;
using System.Windows.Forms;

namespace ALSARIA.Sale.FactorForoosh
{
    partial class frmPurchaseCouponAdd
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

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

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.toolBarContainer = new ucToolbarProperty();
            this.grpMain = new GroupBox();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.tafsiliComboSandogh = new ucTafsiliComboProperty();
            this.lblMablagh = new Label();
            this.txtMablagh = new sTextBox();
            this.popularityCoupon = new ucPopularityCouponProperty();
            this.grpMain.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            //
            // toolBarContainer
            //
            this.toolBarContainer.Changed = false;
            this.toolBarContainer.Dock = DockStyle.Bottom;
            this.toolBarContainer.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.toolBarContainer.Location = new System.Drawing.Point(0, 119);
            this.toolBarContainer.Margin = new Padding(0);
            this.toolBarContainer.Name = "toolBarContainer";
            this.toolBarContainer.RightToLeft = RightToLeft.Yes;
            this.toolBarContainer.Size = new System.Drawing.Size(444, 32);
            this.toolBarContainer.TabIndex = 41;
            //
            // grpMain
            //
            this.grpMain.Controls.Add(this.tableLayoutPanel1);
            this.grpMain.Dock = DockStyle.Fill;
            this.grpMain.Location = new System.Drawing.Point(0, 0);
            this.grpMain.Name = "grpMain";
            this.grpMain.Size = new System.Drawing.Size(444, 119);
            this.grpMain.TabIndex = 42;
            this.grpMain.TabStop = false;
            this.grpMain.Text = "اطلاعات کارت تخفیف";
            //
            // tableLayoutPanel1
            //
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.tafsiliComboSandogh, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblMablagh, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtMablagh, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.popularityCoupon, 0, 0);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 19);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(438, 97);
            this.tableLayoutPanel1.TabIndex = 0;
            //
            // tafsiliComboSandogh
            //
            this.tafsiliComboSandogh.AddBlankRow = false;
            this.tafsiliComboSandogh.Changed = false;
            this.tableLayoutPanel1.SetColumnSpan(this.tafsiliComboSandogh, 2);
            this.tafsiliComboSandogh.Dock = DockStyle.Fill;
            this.tafsiliComboSandogh.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.tafsiliComboSandogh.LabelText = "صندوق :";
            this.tafsiliComboSandogh.Location = new System.Drawing.Point(4, 67);
            this.tafsiliComboSandogh.lstColumnsSize = new int[] { 130 };
            this.tafsiliComboSandogh.Margin = new Padding(4, 3, 4, 3);
            this.tafsiliComboSandogh.Name = "tafsiliComboSandogh";
            this.tafsiliComboSandogh.RightToLeft = RightToLeft.Yes;
            this.tafsiliComboSandogh.SelectedValue = 0L;
            this.tafsiliComboSandogh.Size = new System.Drawing.Size(430, 26);
            this.tafsiliComboSandogh.TabIndex = 6;
            //
            // lblMablagh
            //
            this.lblMablagh.Dock = DockStyle.Fill;
            this.lblMablagh.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblMablagh.Location = new System.Drawing.Point(311, 32);
            this.lblMablagh.Name = "lblMablagh";
            this.lblMablagh.Size = new System.Drawing.Size(124, 32);
            this.lblMablagh.TabIndex = 5;
            this.lblMablagh.Tag = "";
            this.lblMablagh.Text = "مبلغ تخفیف :";
            this.lblMablagh.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // txtMablagh
            //
            this.txtMablagh.Dock = DockStyle.Fill;
            this.txtMablagh.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtMablagh.HelpIndex = null;
            this.txtMablagh.Location = new System.Drawing.Point(3, 35);
            this.txtMablagh.Multiline = true;
            this.txtMablagh.Name = "txtMablagh";
            this.txtMablagh.ReadOnly = true;
            this.txtMablagh.RightToLeft = RightToLeft.Yes;
            this.txtMablagh.Size = new System.Drawing.Size(302, 26);
            this.txtMablagh.TabIndex = 4;
            this.txtMablagh.Tag = "5";
            this.txtMablagh.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMablagh.ValidationCheck = ALSARIA.Controls.ValidationStates.DontCheck;
            this.txtMablagh.WaterMark = "";
            //
            // popularityCoupon
            //
            this.popularityCoupon.btnText = "کارت تخفیف :";
            this.popularityCoupon.Changed = false;
            this.popularityCoupon.ChangedPopularityCoupon = false;
            this.tableLayoutPanel1.SetColumnSpan(this.popularityCoupon, 2);
            this.popularityCoupon.Dock = DockStyle.Fill;
            this.popularityCoupon.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.popularityCoupon.LabelText = "نوع کارت تخفیف :";
            this.popularityCoupon.lblText = "";
            this.popularityCoupon.Location = new System.Drawing.Point(3, 3);
            this.popularityCoupon.lstColumnsSize = new int[] { 130, 200, 50 };
            this.popularityCoupon.MyPopularityCoupon = null;
            this.popularityCoupon.Name = "popularityCoupon";
            this.popularityCoupon.RightToLeft = RightToLeft.Yes;
            this.popularityCoupon.Size = new System.Drawing.Size(432, 26);
            this.popularityCoupon.TabIndex = 7;
            this.popularityCoupon.txtText = "";
            this.popularityCoupon.txtWaterMarkText = "";
            this.popularityCoupon.PopularityCouponChanged += new ucPopularityCouponProperty.delPopularityCouponChanged(this.popularityCoupon_PopularityCouponChanged);
            //
            // frmBezWithCoupon
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(444, 151);
            this.Controls.Add(this.grpMain);
            this.Controls.Add(this.toolBarContainer);
            this.MinimumSize = new System.Drawing.Size(460, 190);
            this.Name = "frmBezWithCoupon";
            this.Text = "افزودن کارت تخفیف";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmBezWithCoupon_KeyDown);
            this.grpMain.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion Designer generated code

        private ALSARIA.UserControls.ucToolbarProperty toolBarContainer;
        private GroupBox grpMain;
        private TableLayoutPanel tableLayoutPanel1;
        private Label lblMablagh;
        private sTextBox txtMablagh;
        private ucTafsiliComboProperty tafsiliComboSandogh;
        private ucPopularityCouponProperty popularityCoupon;
    }
}
