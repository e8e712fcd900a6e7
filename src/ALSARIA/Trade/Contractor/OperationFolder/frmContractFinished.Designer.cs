namespace ALSARIA.Trade.Contractor.OperationFolder
{
    partial class frmContractFinished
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
            this.components = new System.ComponentModel.Container();
            this.ucToolbar = new ALSARIA.UserControls.ucToolbarProperty();
            this.txtDescription = new ALSARIA.Controls.sTextBox();
            this.lblDescription = new System.Windows.Forms.Label();
            this.tlpLayout = new System.Windows.Forms.TableLayoutPanel();
            this.ucContractProperty = new ALSARIA.Trade.Control.ucContractProperty();
            this.ucTrackingPayable = new ALSARIA.UserControls.ucTrackingCode();
            this.lblTarikh = new System.Windows.Forms.Label();
            this.dtTarikh = new ALSARIA.UserControls.ucDate();
            this.TabControlAll = new ALSARIA.Controls.sTabPage();
            this.TabInfo = new System.Windows.Forms.TabPage();
            this.TabControlData = new System.Windows.Forms.TabPage();
            this.ucRepairData1 = new ALSARIA.UserControls.ucControlData();
            this.tlpLayout.SuspendLayout();
            this.TabControlAll.SuspendLayout();
            this.TabInfo.SuspendLayout();
            this.TabControlData.SuspendLayout();
            this.SuspendLayout();
            // 
            // ucToolbar
            // 
            this.ucToolbar.Changed = false;
            this.ucToolbar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucToolbar.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucToolbar.Location = new System.Drawing.Point(0, 431);
            this.ucToolbar.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbar.Name = "ucToolbar";
            this.ucToolbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbar.Size = new System.Drawing.Size(714, 30);
            this.ucToolbar.TabIndex = 2;
            // 
            // txtDescription
            // 
            this.txtDescription.AcceptsReturn = true;
            this.tlpLayout.SetColumnSpan(this.txtDescription, 3);
            this.txtDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDescription.Font = new System.Drawing.Font("B Yekan", 11.25F);
            this.txtDescription.HelpIndex = null;
            this.txtDescription.Location = new System.Drawing.Point(3, 160);
            this.txtDescription.MaxLength = 3000;
            this.txtDescription.Multiline = true;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDescription.Size = new System.Drawing.Size(554, 233);
            this.txtDescription.TabIndex = 15;
            this.txtDescription.Tag = "حداکثر تعداد کاراکتر مجاز15 می باشد";
            this.txtDescription.ValidationCheck = ALSARIA.Controls.ValidationStates.Default;
            this.txtDescription.WaterMark = "";
            // 
            // lblDescription
            // 
            this.lblDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDescription.Font = new System.Drawing.Font("B Yekan", 11.25F);
            this.lblDescription.Location = new System.Drawing.Point(563, 157);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(134, 239);
            this.lblDescription.TabIndex = 31;
            this.lblDescription.Tag = "";
            this.lblDescription.Text = "توضیحات";
            this.lblDescription.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tlpLayout
            // 
            this.tlpLayout.ColumnCount = 4;
            this.tlpLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tlpLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 260F));
            this.tlpLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 280F));
            this.tlpLayout.Controls.Add(this.ucContractProperty, 0, 0);
            this.tlpLayout.Controls.Add(this.ucTrackingPayable, 3, 1);
            this.tlpLayout.Controls.Add(this.lblDescription, 0, 2);
            this.tlpLayout.Controls.Add(this.txtDescription, 1, 2);
            this.tlpLayout.Controls.Add(this.lblTarikh, 0, 1);
            this.tlpLayout.Controls.Add(this.dtTarikh, 1, 1);
            this.tlpLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpLayout.Location = new System.Drawing.Point(3, 3);
            this.tlpLayout.Name = "tlpLayout";
            this.tlpLayout.RowCount = 3;
            this.tlpLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 125F));
            this.tlpLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpLayout.Size = new System.Drawing.Size(700, 396);
            this.tlpLayout.TabIndex = 0;
            // 
            // ucContractProperty
            // 
            this.ucContractProperty.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ucContractProperty.btnText = "...";
            this.ucContractProperty.ChangedContract = false;
            this.tlpLayout.SetColumnSpan(this.ucContractProperty, 5);
            this.ucContractProperty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucContractProperty.LabelText = "قرارداد:";
            this.ucContractProperty.lblText = "";
            this.ucContractProperty.Location = new System.Drawing.Point(3, 3);
            this.ucContractProperty.lstColumnsSize = new int[] {
        140,
        100,
        45};
            this.ucContractProperty.MyContract = null;
            this.ucContractProperty.Name = "ucContractProperty";
            this.ucContractProperty.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucContractProperty.ShowDateTime = true;
            this.ucContractProperty.Size = new System.Drawing.Size(694, 119);
            this.ucContractProperty.TabIndex = 44;
            this.ucContractProperty.txtText = "";
            this.ucContractProperty.txtWaterMarkText = "";
            this.ucContractProperty.ContractChanged += new ALSARIA.Trade.Control.ucContractProperty.delContractChanged(this.ucContractProperty_ContractChanged);
            // 
            // ucTrackingPayable
            // 
            this.ucTrackingPayable.Changed = false;
            this.ucTrackingPayable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucTrackingPayable.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucTrackingPayable.LabelText = "شماره حسابداری:";
            this.ucTrackingPayable.Location = new System.Drawing.Point(3, 127);
            this.ucTrackingPayable.lstColumnsSize = new int[] {
        100};
            this.ucTrackingPayable.Mat_ID = ((long)(0));
            this.ucTrackingPayable.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ucTrackingPayable.Name = "ucTrackingPayable";
            this.ucTrackingPayable.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucTrackingPayable.Size = new System.Drawing.Size(274, 28);
            this.ucTrackingPayable.TabIndex = 41;
            this.ucTrackingPayable.TabStop = false;
            this.ucTrackingPayable.txtText = "...";
            this.ucTrackingPayable.Visible = false;
            // 
            // lblTarikh
            // 
            this.lblTarikh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTarikh.Font = new System.Drawing.Font("B Yekan", 11.25F);
            this.lblTarikh.Location = new System.Drawing.Point(563, 125);
            this.lblTarikh.Name = "lblTarikh";
            this.lblTarikh.Size = new System.Drawing.Size(134, 32);
            this.lblTarikh.TabIndex = 2;
            this.lblTarikh.Tag = "";
            this.lblTarikh.Text = "تاریخ تعویر پایان کار:";
            this.lblTarikh.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dtTarikh
            // 
            this.dtTarikh.BackColor = System.Drawing.Color.LightSlateGray;
            this.dtTarikh.Changed = false;
            this.dtTarikh.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.dtTarikh.Dock = System.Windows.Forms.DockStyle.Left;
            this.dtTarikh.ErrorColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dtTarikh.Font = new System.Drawing.Font("B Yekan", 11.25F);
            this.dtTarikh.Location = new System.Drawing.Point(427, 128);
            this.dtTarikh.Name = "dtTarikh";
            this.dtTarikh.Padding = new System.Windows.Forms.Padding(1);
            this.dtTarikh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dtTarikh.Size = new System.Drawing.Size(130, 26);
            this.dtTarikh.TabIndex = 42;
            this.dtTarikh.Tag = "تاریخ تعویر پایان کار";
            // 
            // TabControlAll
            // 
            this.TabControlAll.Controls.Add(this.TabInfo);
            this.TabControlAll.Controls.Add(this.TabControlData);
            this.TabControlAll.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabControlAll.Location = new System.Drawing.Point(0, 0);
            this.TabControlAll.Name = "TabControlAll";
            this.TabControlAll.RightToLeftLayout = true;
            this.TabControlAll.SelectedIndex = 0;
            this.TabControlAll.Size = new System.Drawing.Size(714, 431);
            this.TabControlAll.TabIndex = 39;
            // 
            // TabInfo
            // 
            this.TabInfo.BackColor = System.Drawing.SystemColors.Control;
            this.TabInfo.Controls.Add(this.tlpLayout);
            this.TabInfo.Location = new System.Drawing.Point(4, 25);
            this.TabInfo.Name = "TabInfo";
            this.TabInfo.Padding = new System.Windows.Forms.Padding(3);
            this.TabInfo.Size = new System.Drawing.Size(706, 402);
            this.TabInfo.TabIndex = 0;
            this.TabInfo.Text = "اطلاعات اصلی";
            // 
            // TabControlData
            // 
            this.TabControlData.BackColor = System.Drawing.SystemColors.Control;
            this.TabControlData.Controls.Add(this.ucRepairData1);
            this.TabControlData.Location = new System.Drawing.Point(4, 25);
            this.TabControlData.Name = "TabControlData";
            this.TabControlData.Padding = new System.Windows.Forms.Padding(3);
            this.TabControlData.Size = new System.Drawing.Size(706, 402);
            this.TabControlData.TabIndex = 2;
            this.TabControlData.Text = "اطلاعات تکمیلی";
            // 
            // ucRepairData1
            // 
            this.ucRepairData1.Changed = false;
            this.ucRepairData1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucRepairData1.EntityControlStructure = null;
            this.ucRepairData1.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucRepairData1.Location = new System.Drawing.Point(3, 3);
            this.ucRepairData1.Name = "ucRepairData1";
            this.ucRepairData1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucRepairData1.Size = new System.Drawing.Size(700, 396);
            this.ucRepairData1.TabIndex = 45;
            // 
            // frmContractFinished
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(714, 461);
            this.Controls.Add(this.TabControlAll);
            this.Controls.Add(this.ucToolbar);
            this.Name = "frmContractFinished";
            this.Text = "پایان کار";
            this.Load += new System.EventHandler(this.frmContractFinished_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmContractFinished_KeyDown);
            this.tlpLayout.ResumeLayout(false);
            this.tlpLayout.PerformLayout();
            this.TabControlAll.ResumeLayout(false);
            this.TabInfo.ResumeLayout(false);
            this.TabControlData.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        public ALSARIA.UserControls.ucToolbarProperty ucToolbar;
        private System.Windows.Forms.TableLayoutPanel tlpLayout;
        private System.Windows.Forms.Label lblDescription;
        private ALSARIA.Controls.sTextBox txtDescription;
        private ALSARIA.Controls.sTabPage TabControlAll;
        private System.Windows.Forms.TabPage TabInfo;
        private System.Windows.Forms.TabPage TabControlData;
        public ALSARIA.UserControls.ucControlData ucRepairData1;
        private System.Windows.Forms.Label lblTarikh;
        public ALSARIA.UserControls.ucDate dtTarikh;
        private ALSARIA.Trade.Control.ucContractProperty ucContractProperty;
        private ALSARIA.UserControls.ucTrackingCode ucTrackingPayable;
    }
}
