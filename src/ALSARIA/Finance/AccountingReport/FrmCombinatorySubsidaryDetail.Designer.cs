namespace ALSARIA.Finance.AccountingReport
{
    partial class FrmCombinatorySubsidaryDetail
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCombinatorySubsidaryDetail));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ucOrganization_CheckedListBox1 = new ALSARIA.UserControls.ucOrganization_CheckedListBox();
            this.ucFinance_Cycle_CheckedListBox1 = new ALSARIA.UserControls.ucFinance_Cycle_CheckedListBox();
            this.ucCheckedListBox_VaziatHesab = new ALSARIA.UserControls.ucCheckedListBox();
            this.ucCheckedListBox_MarjaAkhz = new ALSARIA.UserControls.ucCheckedListBox();
            this.ucCheckedListBox_Noe = new ALSARIA.UserControls.ucCheckedListBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.ucTarikhAzElaProperty1 = new ALSARIA.UserControls.ucTarikhAzElaProperty();
            this.ucKarbaranProperty1 = new ALSARIA.UserControls.ucKarbaranProperty();
            this.ucCodeAzElaProperty1 = new ALSARIA.UserControls.ucCodeAzElaProperty();
            this.accountLevels1 = new ALSARIA.Finance.Coding.uc.ucAccountLevels();
            this.tabControl1 = new ALSARIA.Controls.sTabPage();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.ucGridJanusProperty1 = new ALSARIA.UserControls.ucGridJanusProperty();
            this.tScrollableToolbar1 = new ALSARIA.UserControls.ucToolbarProperty();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 5;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.Controls.Add(this.ucOrganization_CheckedListBox1, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.ucFinance_Cycle_CheckedListBox1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.ucCheckedListBox_VaziatHesab, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.ucCheckedListBox_MarjaAkhz, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.ucCheckedListBox_Noe, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 165F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(770, 492);
            this.tableLayoutPanel1.TabIndex = 3;
            // 
            // ucOrganization_CheckedListBox1
            // 
            this.ucOrganization_CheckedListBox1.Changed = false;
            this.ucOrganization_CheckedListBox1.CheckedItemsInt = ((System.Collections.Generic.List<int>)(resources.GetObject("ucOrganization_CheckedListBox1.CheckedItemsInt")));
            this.ucOrganization_CheckedListBox1.CheckedItemsString = "";
            this.ucOrganization_CheckedListBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucOrganization_CheckedListBox1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucOrganization_CheckedListBox1.Location = new System.Drawing.Point(462, 0);
            this.ucOrganization_CheckedListBox1.Margin = new System.Windows.Forms.Padding(0);
            this.ucOrganization_CheckedListBox1.Name = "ucOrganization_CheckedListBox1";
            this.ucOrganization_CheckedListBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucOrganization_CheckedListBox1.Size = new System.Drawing.Size(154, 200);
            this.ucOrganization_CheckedListBox1.TabIndex = 25;
            this.ucOrganization_CheckedListBox1.Title = "Organization";
            // 
            // ucFinance_Cycle_CheckedListBox1
            // 
            this.ucFinance_Cycle_CheckedListBox1.Changed = false;
            this.ucFinance_Cycle_CheckedListBox1.CheckedItemsInt = ((System.Collections.Generic.List<int>)(resources.GetObject("ucFinance_Cycle_CheckedListBox1.CheckedItemsInt")));
            this.ucFinance_Cycle_CheckedListBox1.CheckedItemsString = "";
            this.ucFinance_Cycle_CheckedListBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucFinance_Cycle_CheckedListBox1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucFinance_Cycle_CheckedListBox1.Location = new System.Drawing.Point(616, 0);
            this.ucFinance_Cycle_CheckedListBox1.Margin = new System.Windows.Forms.Padding(0);
            this.ucFinance_Cycle_CheckedListBox1.Name = "ucFinance_Cycle_CheckedListBox1";
            this.ucFinance_Cycle_CheckedListBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucFinance_Cycle_CheckedListBox1.SaveSetting = false;
            this.ucFinance_Cycle_CheckedListBox1.Size = new System.Drawing.Size(154, 200);
            this.ucFinance_Cycle_CheckedListBox1.TabIndex = 24;
            this.ucFinance_Cycle_CheckedListBox1.Title = "Fiscal period";
            // 
            // ucCheckedListBox_VaziatHesab
            // 
            this.ucCheckedListBox_VaziatHesab.Changed = false;
            this.ucCheckedListBox_VaziatHesab.CheckedItemsInt = ((System.Collections.Generic.List<int>)(resources.GetObject("ucCheckedListBox_VaziatHesab.CheckedItemsInt")));
            this.ucCheckedListBox_VaziatHesab.CheckedItemsString = "";
            this.ucCheckedListBox_VaziatHesab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucCheckedListBox_VaziatHesab.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucCheckedListBox_VaziatHesab.Location = new System.Drawing.Point(308, 0);
            this.ucCheckedListBox_VaziatHesab.Margin = new System.Windows.Forms.Padding(0);
            this.ucCheckedListBox_VaziatHesab.Name = "ucCheckedListBox_VaziatHesab";
            this.ucCheckedListBox_VaziatHesab.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucCheckedListBox_VaziatHesab.SaveSetting = false;
            this.ucCheckedListBox_VaziatHesab.Size = new System.Drawing.Size(154, 200);
            this.ucCheckedListBox_VaziatHesab.TabIndex = 26;
            this.ucCheckedListBox_VaziatHesab.Title = "Account status";
            // 
            // ucCheckedListBox_MarjaAkhz
            // 
            this.ucCheckedListBox_MarjaAkhz.Changed = false;
            this.ucCheckedListBox_MarjaAkhz.CheckedItemsInt = ((System.Collections.Generic.List<int>)(resources.GetObject("ucCheckedListBox_MarjaAkhz.CheckedItemsInt")));
            this.ucCheckedListBox_MarjaAkhz.CheckedItemsString = "";
            this.ucCheckedListBox_MarjaAkhz.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucCheckedListBox_MarjaAkhz.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucCheckedListBox_MarjaAkhz.Location = new System.Drawing.Point(0, 0);
            this.ucCheckedListBox_MarjaAkhz.Margin = new System.Windows.Forms.Padding(0);
            this.ucCheckedListBox_MarjaAkhz.Name = "ucCheckedListBox_MarjaAkhz";
            this.ucCheckedListBox_MarjaAkhz.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucCheckedListBox_MarjaAkhz.SaveSetting = false;
            this.ucCheckedListBox_MarjaAkhz.Size = new System.Drawing.Size(154, 200);
            this.ucCheckedListBox_MarjaAkhz.TabIndex = 26;
            this.ucCheckedListBox_MarjaAkhz.Title = "Reference";
            // 
            // ucCheckedListBox_Noe
            // 
            this.ucCheckedListBox_Noe.Changed = false;
            this.ucCheckedListBox_Noe.CheckedItemsInt = ((System.Collections.Generic.List<int>)(resources.GetObject("ucCheckedListBox_Noe.CheckedItemsInt")));
            this.ucCheckedListBox_Noe.CheckedItemsString = "";
            this.ucCheckedListBox_Noe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucCheckedListBox_Noe.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucCheckedListBox_Noe.Location = new System.Drawing.Point(154, 0);
            this.ucCheckedListBox_Noe.Margin = new System.Windows.Forms.Padding(0);
            this.ucCheckedListBox_Noe.Name = "ucCheckedListBox_Noe";
            this.ucCheckedListBox_Noe.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucCheckedListBox_Noe.SaveSetting = false;
            this.ucCheckedListBox_Noe.Size = new System.Drawing.Size(154, 200);
            this.ucCheckedListBox_Noe.TabIndex = 26;
            this.ucCheckedListBox_Noe.Title = "Account type";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel1.SetColumnSpan(this.tableLayoutPanel2, 5);
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 355F));
            this.tableLayoutPanel2.Controls.Add(this.ucTarikhAzElaProperty1, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.ucKarbaranProperty1, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.ucCodeAzElaProperty1, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.accountLevels1, 1, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 203);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 5;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(764, 159);
            this.tableLayoutPanel2.TabIndex = 29;
            // 
            // ucTarikhAzElaProperty1
            // 
            this.ucTarikhAzElaProperty1.Changed = false;
            this.ucTarikhAzElaProperty1.ChkChecked = false;
            this.ucTarikhAzElaProperty1.ChkText = "Date";
            this.ucTarikhAzElaProperty1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucTarikhAzElaProperty1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucTarikhAzElaProperty1.Location = new System.Drawing.Point(356, 1);
            this.ucTarikhAzElaProperty1.lstColumnsSize = new int[] { 60, 30, 130, 40, 130 };
            this.ucTarikhAzElaProperty1.Margin = new System.Windows.Forms.Padding(1);
            this.ucTarikhAzElaProperty1.Name = "ucTarikhAzElaProperty1";
            this.ucTarikhAzElaProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucTarikhAzElaProperty1.Size = new System.Drawing.Size(407, 29);
            this.ucTarikhAzElaProperty1.TabIndex = 42;
            // 
            // ucKarbaranProperty1
            // 
            this.ucKarbaranProperty1.AddBlankRow = true;
            this.ucKarbaranProperty1.Changed = false;
            this.ucKarbaranProperty1.Dock = System.Windows.Forms.DockStyle.Left;
            this.ucKarbaranProperty1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucKarbaranProperty1.Location = new System.Drawing.Point(373, 63);
            this.ucKarbaranProperty1.Margin = new System.Windows.Forms.Padding(1);
            this.ucKarbaranProperty1.Name = "ucKarbaranProperty1";
            this.ucKarbaranProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucKarbaranProperty1.SelectedIndex = -1;
            this.ucKarbaranProperty1.SelectedItem = null;
            this.ucKarbaranProperty1.SelectedText = "";
            this.ucKarbaranProperty1.SelectedValue = 0;
            this.ucKarbaranProperty1.Size = new System.Drawing.Size(390, 29);
            this.ucKarbaranProperty1.TabIndex = 30;
            // 
            // ucCodeAzElaProperty1
            // 
            this.ucCodeAzElaProperty1.Changed = false;
            this.ucCodeAzElaProperty1.ChkChecked = false;
            this.ucCodeAzElaProperty1.ChkText = "Voucher no.";
            this.ucCodeAzElaProperty1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucCodeAzElaProperty1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucCodeAzElaProperty1.Location = new System.Drawing.Point(356, 32);
            this.ucCodeAzElaProperty1.lstColumnsSize = new int[] { 60, 30, 130, 40, 130 };
            this.ucCodeAzElaProperty1.Margin = new System.Windows.Forms.Padding(1);
            this.ucCodeAzElaProperty1.Name = "ucCodeAzElaProperty1";
            this.ucCodeAzElaProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucCodeAzElaProperty1.Size = new System.Drawing.Size(407, 29);
            this.ucCodeAzElaProperty1.TabIndex = 30;
            this.ucCodeAzElaProperty1.ValidationChek = ALSARIA.Controls.ValidationStates.NoValidation;
            // 
            // accountLevels1
            // 
            this.accountLevels1.Changed = false;
            this.accountLevels1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.accountLevels1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.accountLevels1.Location = new System.Drawing.Point(3, 3);
            this.accountLevels1.lstSelectedKols = null;
            this.accountLevels1.lstSelectedMoins = null;
            this.accountLevels1.lstSelectedtaf1 = null;
            this.accountLevels1.lstSelectedtaf2 = null;
            this.accountLevels1.lstSelectedtaf3 = null;
            this.accountLevels1.lstSelectedtaf4 = null;
            this.accountLevels1.Name = "accountLevels1";
            this.accountLevels1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tableLayoutPanel2.SetRowSpan(this.accountLevels1, 5);
            this.accountLevels1.ShowDescriptionRow = true;
            this.accountLevels1.ShowGrouping = false;
            this.accountLevels1.Size = new System.Drawing.Size(349, 153);
            this.accountLevels1.TabIndex = 27;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.RightToLeftLayout = true;
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(784, 527);
            this.tabControl1.TabIndex = 27;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage1.Controls.Add(this.tableLayoutPanel1);
            this.tabPage1.Location = new System.Drawing.Point(4, 25);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(776, 498);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Filter";
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage2.Controls.Add(this.ucGridJanusProperty1);
            this.tabPage2.Location = new System.Drawing.Point(4, 25);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(776, 498);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Result";
            // 
            // ucGridJanusProperty1
            // 
            this.ucGridJanusProperty1.Changed = false;
            this.ucGridJanusProperty1.DataSource = null;
            this.ucGridJanusProperty1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucGridJanusProperty1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucGridJanusProperty1.Location = new System.Drawing.Point(3, 3);
            this.ucGridJanusProperty1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ucGridJanusProperty1.Name = "ucGridJanusProperty1";
            this.ucGridJanusProperty1.NextControlForSendingFocuse = null;
            this.ucGridJanusProperty1.PrintSettings = null;
            this.ucGridJanusProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucGridJanusProperty1.ShowColumnHeader = true;
            this.ucGridJanusProperty1.ShowFilterBar = true;
            this.ucGridJanusProperty1.ShowGroupBox = true;
            this.ucGridJanusProperty1.ShowGroupTotal = true;
            this.ucGridJanusProperty1.ShowLblSelectAll = false;
            this.ucGridJanusProperty1.ShowRowHeader = true;
            this.ucGridJanusProperty1.ShowToolBar = true;
            this.ucGridJanusProperty1.ShowTotalRow = true;
            this.ucGridJanusProperty1.Size = new System.Drawing.Size(770, 492);
            this.ucGridJanusProperty1.TabIndex = 20;
            // 
            // tScrollableToolbar1
            // 
            this.tScrollableToolbar1.Changed = false;
            this.tScrollableToolbar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tScrollableToolbar1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.tScrollableToolbar1.Location = new System.Drawing.Point(0, 527);
            this.tScrollableToolbar1.Margin = new System.Windows.Forms.Padding(0);
            this.tScrollableToolbar1.Name = "tScrollableToolbar1";
            this.tScrollableToolbar1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tScrollableToolbar1.Size = new System.Drawing.Size(784, 34);
            this.tScrollableToolbar1.TabIndex = 45;
            // 
            // FrmCombinatorySubsidaryDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.tScrollableToolbar1);
            this.Name = "FrmCombinatorySubsidaryDetail";
            this.Text = Messages.TitleCombinatorySubsidaryDetail;
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmCombinatorySubsidaryDetail_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private ALSARIA.UserControls.ucFinance_Cycle_CheckedListBox ucFinance_Cycle_CheckedListBox1;
        private ALSARIA.UserControls.ucOrganization_CheckedListBox ucOrganization_CheckedListBox1;
        private ALSARIA.UserControls.ucCheckedListBox ucCheckedListBox_VaziatHesab;
        private ALSARIA.UserControls.ucCheckedListBox ucCheckedListBox_Noe;
        private ALSARIA.UserControls.ucCheckedListBox ucCheckedListBox_MarjaAkhz;
        private ALSARIA.Finance.Coding.uc.ucAccountLevels accountLevels1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private ALSARIA.UserControls.ucCodeAzElaProperty ucCodeAzElaProperty1;
        private ALSARIA.UserControls.ucKarbaranProperty ucKarbaranProperty1;
        private ALSARIA.Controls.sTabPage tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private ALSARIA.UserControls.ucGridJanusProperty ucGridJanusProperty1;
        private ALSARIA.UserControls.ucTarikhAzElaProperty ucTarikhAzElaProperty1;
        private ALSARIA.UserControls.ucToolbarProperty tScrollableToolbar1;
    }
}
