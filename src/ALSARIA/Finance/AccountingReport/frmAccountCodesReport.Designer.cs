namespace ALSARIA.Finance.AccountingReport
{
    partial class frmAccountCodesReport
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAccountCodesReport));
            this.uCToolbar = new ALSARIA.UserControls.ucToolbarProperty();
            this.ucChkOrgPost = new ALSARIA.UserControls.ucOrganization_CheckedListBox();
            this.oDG_AccCodeReport = new ALSARIA.UserControls.ucGridJanusProperty();
            this.ucCmbCycleFin = new ALSARIA.UserControls.ucFinance_CycleProperty();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.uC_NoeMoein_Chk = new ALSARIA.UserControls.ucCheckedListBox();
            this.uC_TarikhAzEla = new ALSARIA.UserControls.ucTarikhAzElaHorizontalProperty();
            this.aSplitContainer1 = new ALSARIA.Controls.aSplitContainer();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.btnFirstLevel = new System.Windows.Forms.Button();
            this.btnSecondLevel = new System.Windows.Forms.Button();
            this.btnThirdLevel = new System.Windows.Forms.Button();
            this.btnFourthLevel = new System.Windows.Forms.Button();
            this.btnFifthLevel = new System.Windows.Forms.Button();
            this.btnSixthLevel = new System.Windows.Forms.Button();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.aSplitContainer1)).BeginInit();
            this.aSplitContainer1.Panel1.SuspendLayout();
            this.aSplitContainer1.Panel2.SuspendLayout();
            this.aSplitContainer1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // uCToolbar
            // 
            this.uCToolbar.Changed = false;
            this.uCToolbar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.uCToolbar.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.uCToolbar.Location = new System.Drawing.Point(0, 444);
            this.uCToolbar.Margin = new System.Windows.Forms.Padding(0);
            this.uCToolbar.Name = "uCToolbar";
            this.uCToolbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.uCToolbar.Size = new System.Drawing.Size(800, 36);
            this.uCToolbar.TabIndex = 45;
            // 
            // ucChkOrgPost
            // 
            this.ucChkOrgPost.Changed = false;
            this.ucChkOrgPost.CheckedItemsInt = ((System.Collections.Generic.List<int>)(resources.GetObject("ucChkOrgPost.CheckedItemsInt")));
            this.ucChkOrgPost.CheckedItemsString = "";
            this.ucChkOrgPost.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucChkOrgPost.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucChkOrgPost.Location = new System.Drawing.Point(0, 0);
            this.ucChkOrgPost.Margin = new System.Windows.Forms.Padding(0);
            this.ucChkOrgPost.Name = "ucChkOrgPost";
            this.ucChkOrgPost.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucChkOrgPost.Size = new System.Drawing.Size(264, 150);
            this.ucChkOrgPost.TabIndex = 47;
            this.ucChkOrgPost.Title = "سازمان";
            // 
            // oDG_AccCodeReport
            // 
            this.oDG_AccCodeReport.Changed = false;
            this.tableLayoutPanel2.SetColumnSpan(this.oDG_AccCodeReport, 6);
            this.oDG_AccCodeReport.DataSource = null;
            this.oDG_AccCodeReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.oDG_AccCodeReport.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.oDG_AccCodeReport.Location = new System.Drawing.Point(3, 52);
            this.oDG_AccCodeReport.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.oDG_AccCodeReport.Name = "oDG_AccCodeReport";
            this.oDG_AccCodeReport.NextControlForSendingFocuse = null;
            this.oDG_AccCodeReport.PrintSettings = null;
            this.oDG_AccCodeReport.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.oDG_AccCodeReport.ShowColumnHeader = true;
            this.oDG_AccCodeReport.ShowFilterBar = true;
            this.oDG_AccCodeReport.ShowGroupBox = true;
            this.oDG_AccCodeReport.ShowGroupTotal = true;
            this.oDG_AccCodeReport.ShowLblSelectAll = false;
            this.oDG_AccCodeReport.ShowRowHeader = true;
            this.oDG_AccCodeReport.ShowToolBar = true;
            this.oDG_AccCodeReport.ShowTotalRow = true;
            this.oDG_AccCodeReport.Size = new System.Drawing.Size(525, 390);
            this.oDG_AccCodeReport.TabIndex = 48;
            // 
            // ucCmbCycleFin
            // 
            this.ucCmbCycleFin.AddBlankRow = true;
            this.ucCmbCycleFin.Changed = false;
            this.ucCmbCycleFin.DisplayMember = "";
            this.ucCmbCycleFin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucCmbCycleFin.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucCmbCycleFin.LableText = "دوره مالی";
            this.ucCmbCycleFin.Location = new System.Drawing.Point(4, 153);
            this.ucCmbCycleFin.lstColumnsSize = new int[] { 0 };
            this.ucCmbCycleFin.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucCmbCycleFin.Name = "ucCmbCycleFin";
            this.ucCmbCycleFin.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucCmbCycleFin.SelectedValue = null;
            this.ucCmbCycleFin.SelectedYear = null;
            this.ucCmbCycleFin.Size = new System.Drawing.Size(256, 26);
            this.ucCmbCycleFin.TabIndex = 49;
            this.ucCmbCycleFin.SelectedIndexChanged += new ALSARIA.UserControls.ucFinance_CycleProperty.delSelectedIndexChanged(this.OnEditGirdTypeChanged);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.uC_NoeMoein_Chk, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.uC_TarikhAzEla, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.ucChkOrgPost, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.ucCmbCycleFin, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 65F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(264, 444);
            this.tableLayoutPanel1.TabIndex = 52;
            // 
            // uC_NoeMoein_Chk
            // 
            this.uC_NoeMoein_Chk.Changed = false;
            this.uC_NoeMoein_Chk.CheckedItemsInt = ((System.Collections.Generic.List<int>)(resources.GetObject("uC_NoeMoein_Chk.CheckedItemsInt")));
            this.uC_NoeMoein_Chk.CheckedItemsString = "";
            this.uC_NoeMoein_Chk.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uC_NoeMoein_Chk.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.uC_NoeMoein_Chk.Location = new System.Drawing.Point(0, 247);
            this.uC_NoeMoein_Chk.Margin = new System.Windows.Forms.Padding(0);
            this.uC_NoeMoein_Chk.Name = "uC_NoeMoein_Chk";
            this.uC_NoeMoein_Chk.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.uC_NoeMoein_Chk.Size = new System.Drawing.Size(264, 150);
            this.uC_NoeMoein_Chk.TabIndex = 51;
            this.uC_NoeMoein_Chk.Title = "نوع مربی";
            // 
            // uC_TarikhAzEla
            // 
            this.uC_TarikhAzEla.Changed = false;
            this.uC_TarikhAzEla.ChkChecked = false;
            this.uC_TarikhAzEla.ChkText = "محدودیت تاریخ";
            this.uC_TarikhAzEla.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uC_TarikhAzEla.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.uC_TarikhAzEla.Location = new System.Drawing.Point(3, 185);
            this.uC_TarikhAzEla.lstColumnsSize = new int[] { 60, 40, 140 };
            this.uC_TarikhAzEla.Name = "uC_TarikhAzEla";
            this.uC_TarikhAzEla.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.uC_TarikhAzEla.Size = new System.Drawing.Size(258, 59);
            this.uC_TarikhAzEla.TabIndex = 50;
            // 
            // aSplitContainer1
            // 
            this.aSplitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aSplitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.aSplitContainer1.Location = new System.Drawing.Point(0, 0);
            this.aSplitContainer1.Name = "aSplitContainer1";
            // 
            // aSplitContainer1.Panel1
            // 
            this.aSplitContainer1.Panel1.Controls.Add(this.tableLayoutPanel1);
            this.aSplitContainer1.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // aSplitContainer1.Panel2
            // 
            this.aSplitContainer1.Panel2.Controls.Add(this.tableLayoutPanel2);
            this.aSplitContainer1.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.aSplitContainer1.SaveSize = true;
            this.aSplitContainer1.Size = new System.Drawing.Size(800, 444);
            this.aSplitContainer1.SplitterDistance = 264;
            this.aSplitContainer1.SplitterWidth = 5;
            this.aSplitContainer1.TabIndex = 53;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 6;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel2.Controls.Add(this.oDG_AccCodeReport, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.btnFirstLevel, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnSecondLevel, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnThirdLevel, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnFourthLevel, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnFifthLevel, 4, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnSixthLevel, 5, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(531, 444);
            this.tableLayoutPanel2.TabIndex = 49;
            // 
            // btnFirstLevel
            // 
            this.btnFirstLevel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnFirstLevel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFirstLevel.Location = new System.Drawing.Point(446, 3);
            this.btnFirstLevel.Name = "btnFirstLevel";
            this.btnFirstLevel.Size = new System.Drawing.Size(82, 44);
            this.btnFirstLevel.TabIndex = 49;
            this.btnFirstLevel.Text = "سطح اول";
            this.btnFirstLevel.UseVisualStyleBackColor = true;
            this.btnFirstLevel.Click += new System.EventHandler(this.btnFirstLevel_Click);
            // 
            // btnSecondLevel
            // 
            this.btnSecondLevel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSecondLevel.Enabled = false;
            this.btnSecondLevel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSecondLevel.Location = new System.Drawing.Point(358, 3);
            this.btnSecondLevel.Name = "btnSecondLevel";
            this.btnSecondLevel.Size = new System.Drawing.Size(82, 44);
            this.btnSecondLevel.TabIndex = 49;
            this.btnSecondLevel.Text = "سطح دوم";
            this.btnSecondLevel.UseVisualStyleBackColor = true;
            this.btnSecondLevel.Visible = false;
            this.btnSecondLevel.Click += new System.EventHandler(this.btnSecondLevel_Click);
            // 
            // btnThirdLevel
            // 
            this.btnThirdLevel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnThirdLevel.Enabled = false;
            this.btnThirdLevel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnThirdLevel.Location = new System.Drawing.Point(270, 3);
            this.btnThirdLevel.Name = "btnThirdLevel";
            this.btnThirdLevel.Size = new System.Drawing.Size(82, 44);
            this.btnThirdLevel.TabIndex = 49;
            this.btnThirdLevel.Text = "سطح سوم";
            this.btnThirdLevel.UseVisualStyleBackColor = true;
            this.btnThirdLevel.Visible = false;
            this.btnThirdLevel.Click += new System.EventHandler(this.btnThirdLevel_Click);
            // 
            // btnFourthLevel
            // 
            this.btnFourthLevel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnFourthLevel.Enabled = false;
            this.btnFourthLevel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFourthLevel.Location = new System.Drawing.Point(182, 3);
            this.btnFourthLevel.Name = "btnFourthLevel";
            this.btnFourthLevel.Size = new System.Drawing.Size(82, 44);
            this.btnFourthLevel.TabIndex = 49;
            this.btnFourthLevel.Text = "سطح چهارم";
            this.btnFourthLevel.UseVisualStyleBackColor = true;
            this.btnFourthLevel.Visible = false;
            this.btnFourthLevel.Click += new System.EventHandler(this.btnFourthLevel_Click);
            // 
            // btnFifthLevel
            // 
            this.btnFifthLevel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnFifthLevel.Enabled = false;
            this.btnFifthLevel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFifthLevel.Location = new System.Drawing.Point(94, 3);
            this.btnFifthLevel.Name = "btnFifthLevel";
            this.btnFifthLevel.Size = new System.Drawing.Size(82, 44);
            this.btnFifthLevel.TabIndex = 49;
            this.btnFifthLevel.Text = "سطح پنجم";
            this.btnFifthLevel.UseVisualStyleBackColor = true;
            this.btnFifthLevel.Visible = false;
            this.btnFifthLevel.Click += new System.EventHandler(this.btnFifthLevel_Click);
            // 
            // btnSixthLevel
            // 
            this.btnSixthLevel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSixthLevel.Enabled = false;
            this.btnSixthLevel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSixthLevel.Location = new System.Drawing.Point(3, 3);
            this.btnSixthLevel.Name = "btnSixthLevel";
            this.btnSixthLevel.Size = new System.Drawing.Size(85, 44);
            this.btnSixthLevel.TabIndex = 49;
            this.btnSixthLevel.Text = "سطح ششم";
            this.btnSixthLevel.UseVisualStyleBackColor = true;
            this.btnSixthLevel.Visible = false;
            this.btnSixthLevel.Click += new System.EventHandler(this.btnSixthLevel_Click);
            // 
            // frmAccountCodesReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 480);
            this.Controls.Add(this.aSplitContainer1);
            this.Controls.Add(this.uCToolbar);
            this.Name = "frmAccountCodesReport";
            this.Text = "گزارش کدهای حساب";
            this.Shown += new System.EventHandler(this.frmAccountCodesReport_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmAccountCodesReport_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.aSplitContainer1.Panel1.ResumeLayout(false);
            this.aSplitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.aSplitContainer1)).EndInit();
            this.aSplitContainer1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private ALSARIA.UserControls.ucToolbarProperty uCToolbar;
        private ALSARIA.UserControls.ucOrganization_CheckedListBox ucChkOrgPost;
        private ALSARIA.UserControls.ucGridJanusProperty oDG_AccCodeReport;
        private ALSARIA.UserControls.ucFinance_CycleProperty ucCmbCycleFin;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private ALSARIA.Controls.aSplitContainer aSplitContainer1;
        private ALSARIA.UserControls.ucTarikhAzElaHorizontalProperty uC_TarikhAzEla;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Button btnFirstLevel;
        private System.Windows.Forms.Button btnSecondLevel;
        private System.Windows.Forms.Button btnThirdLevel;
        private System.Windows.Forms.Button btnFourthLevel;
        private System.Windows.Forms.Button btnFifthLevel;
        private System.Windows.Forms.Button btnSixthLevel;
        private ALSARIA.UserControls.ucCheckedListBox uC_NoeMoein_Chk;
    }
}
