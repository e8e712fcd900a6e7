namespace ALSARIA.Finance.AccountingReport
{
    partial class FrmTrialBalance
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmTrialBalance));
            this.tlPnlMain = new System.Windows.Forms.TableLayoutPanel();
            this.ucOrganizationCheckedListBoxMarjaElaMali = new ALSARIA.UserControls.ucOrganization_CheckedListBox();
            this.ucFincance_Cycle_CheckedListBox = new ALSARIA.UserControls.ucFinance_Cycle_CheckedListBox();
            this.ucCheckedListBoxVaziatTarazeState = new ALSARIA.UserControls.ucCheckedListBox();
            this.ucCheckedListBoxMarjaAkhzTaraz = new ALSARIA.UserControls.ucCheckedListBox();
            this.ucCheckedListBoxMarjaElaMali = new ALSARIA.UserControls.ucCheckedListBox();
            this.tlPnlFilters = new System.Windows.Forms.TableLayoutPanel();
            this.ucTarikhAzElaProperty1 = new ALSARIA.UserControls.ucTarikhAzElaProperty();
            this.ucKarbaranProperty1 = new ALSARIA.UserControls.ucKarbaranProperty();
            this.ucCodeAzElaProperty1 = new ALSARIA.UserControls.ucCodeAzElaProperty();
            this.ucAccountLevels1 = new ALSARIA.Finance.Coding.uc.ucAccountLevels();
            this.grpBoxTarazekol = new System.Windows.Forms.GroupBox();
            this.rbtSix = new ALSARIA.Controls.sRadioButton();
            this.rbtEight = new ALSARIA.Controls.sRadioButton();
            this.tbCntrlMain = new ALSARIA.Controls.sTabPage();
            this.tbPagegrdCriteria = new System.Windows.Forms.TabPage();
            this.tbPageGrdReport = new System.Windows.Forms.TabPage();
            this.ucGridJanusProperty1 = new ALSARIA.UserControls.ucGridJanusProperty();
            this.ucToolbarProperty1 = new ALSARIA.UserControls.ucToolbarProperty();
            this.tlPnlMain.SuspendLayout();
            this.tlPnlFilters.SuspendLayout();
            this.grpBoxTarazekol.SuspendLayout();
            this.tbCntrlMain.SuspendLayout();
            this.tbPagegrdCriteria.SuspendLayout();
            this.tbPageGrdReport.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlPnlMain
            // 
            this.tlPnlMain.ColumnCount = 5;
            this.tlPnlMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlPnlMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlPnlMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlPnlMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlPnlMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlPnlMain.Controls.Add(this.ucOrganizationCheckedListBoxMarjaElaMali, 1, 0);
            this.tlPnlMain.Controls.Add(this.ucFincance_Cycle_CheckedListBox, 0, 0);
            this.tlPnlMain.Controls.Add(this.ucCheckedListBoxVaziatTarazeState, 2, 0);
            this.tlPnlMain.Controls.Add(this.ucCheckedListBoxMarjaAkhzTaraz, 4, 0);
            this.tlPnlMain.Controls.Add(this.ucCheckedListBoxMarjaElaMali, 3, 0);
            this.tlPnlMain.Controls.Add(this.tlPnlFilters, 0, 1);
            this.tlPnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlPnlMain.Location = new System.Drawing.Point(3, 3);
            this.tlPnlMain.Name = "tlPnlMain";
            this.tlPnlMain.RowCount = 3;
            this.tlPnlMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tlPnlMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 165F));
            this.tlPnlMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlPnlMain.Size = new System.Drawing.Size(770, 492);
            this.tlPnlMain.TabIndex = 3;
            // 
            // ucOrganizationCheckedListBoxMarjaElaMali
            // 
            this.ucOrganizationCheckedListBoxMarjaElaMali.Changed = false;
            this.ucOrganizationCheckedListBoxMarjaElaMali.CheckedItemsInt = ((System.Collections.Generic.List<int>)(resources.GetObject("ucOrganizationCheckedListBoxMarjaElaMali.CheckedItemsInt")));
            this.ucOrganizationCheckedListBoxMarjaElaMali.CheckedItemsString = "";
            this.ucOrganizationCheckedListBoxMarjaElaMali.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucOrganizationCheckedListBoxMarjaElaMali.Font = new System.Drawing.Font("Nazanin", 9F);
            this.ucOrganizationCheckedListBoxMarjaElaMali.Location = new System.Drawing.Point(462, 0);
            this.ucOrganizationCheckedListBoxMarjaElaMali.Margin = new System.Windows.Forms.Padding(0);
            this.ucOrganizationCheckedListBoxMarjaElaMali.Name = "ucOrganizationCheckedListBoxMarjaElaMali";
            this.ucOrganizationCheckedListBoxMarjaElaMali.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucOrganizationCheckedListBoxMarjaElaMali.Size = new System.Drawing.Size(154, 200);
            this.ucOrganizationCheckedListBoxMarjaElaMali.TabIndex = 25;
            this.ucOrganizationCheckedListBoxMarjaElaMali.Title = "بنیادهای گزارشگر";
            // 
            // ucFincance_Cycle_CheckedListBox
            // 
            this.ucFincance_Cycle_CheckedListBox.Changed = false;
            this.ucFincance_Cycle_CheckedListBox.CheckedItemsInt = ((System.Collections.Generic.List<int>)(resources.GetObject("ucFincance_Cycle_CheckedListBox.CheckedItemsInt")));
            this.ucFincance_Cycle_CheckedListBox.CheckedItemsString = "";
            this.ucFincance_Cycle_CheckedListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucFincance_Cycle_CheckedListBox.Font = new System.Drawing.Font("Nazanin", 9F);
            this.ucFincance_Cycle_CheckedListBox.Location = new System.Drawing.Point(616, 0);
            this.ucFincance_Cycle_CheckedListBox.Margin = new System.Windows.Forms.Padding(0);
            this.ucFincance_Cycle_CheckedListBox.Name = "ucFincance_Cycle_CheckedListBox";
            this.ucFincance_Cycle_CheckedListBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucFincance_Cycle_CheckedListBox.SaveSetting = false;
            this.ucFincance_Cycle_CheckedListBox.Size = new System.Drawing.Size(154, 200);
            this.ucFincance_Cycle_CheckedListBox.TabIndex = 24;
            this.ucFincance_Cycle_CheckedListBox.Title = "دوران مالی";
            // 
            // ucCheckedListBoxVaziatTarazeState
            // 
            this.ucCheckedListBoxVaziatTarazeState.Changed = false;
            this.ucCheckedListBoxVaziatTarazeState.CheckedItemsInt = ((System.Collections.Generic.List<int>)(resources.GetObject("ucCheckedListBoxVaziatTarazeState.CheckedItemsInt")));
            this.ucCheckedListBoxVaziatTarazeState.CheckedItemsString = "";
            this.ucCheckedListBoxVaziatTarazeState.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucCheckedListBoxVaziatTarazeState.Font = new System.Drawing.Font("Nazanin", 9F);
            this.ucCheckedListBoxVaziatTarazeState.Location = new System.Drawing.Point(308, 0);
            this.ucCheckedListBoxVaziatTarazeState.Margin = new System.Windows.Forms.Padding(0);
            this.ucCheckedListBoxVaziatTarazeState.Name = "ucCheckedListBoxVaziatTarazeState";
            this.ucCheckedListBoxVaziatTarazeState.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucCheckedListBoxVaziatTarazeState.SaveSetting = false;
            this.ucCheckedListBoxVaziatTarazeState.Size = new System.Drawing.Size(154, 200);
            this.ucCheckedListBoxVaziatTarazeState.TabIndex = 26;
            this.ucCheckedListBoxVaziatTarazeState.Title = "وضعیت ترازنامه";
            // 
            // ucCheckedListBoxMarjaAkhzTaraz
            // 
            this.ucCheckedListBoxMarjaAkhzTaraz.Changed = false;
            this.ucCheckedListBoxMarjaAkhzTaraz.CheckedItemsInt = ((System.Collections.Generic.List<int>)(resources.GetObject("ucCheckedListBoxMarjaAkhzTaraz.CheckedItemsInt")));
            this.ucCheckedListBoxMarjaAkhzTaraz.CheckedItemsString = "";
            this.ucCheckedListBoxMarjaAkhzTaraz.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucCheckedListBoxMarjaAkhzTaraz.Font = new System.Drawing.Font("Nazanin", 9F);
            this.ucCheckedListBoxMarjaAkhzTaraz.Location = new System.Drawing.Point(0, 0);
            this.ucCheckedListBoxMarjaAkhzTaraz.Margin = new System.Windows.Forms.Padding(0);
            this.ucCheckedListBoxMarjaAkhzTaraz.Name = "ucCheckedListBoxMarjaAkhzTaraz";
            this.ucCheckedListBoxMarjaAkhzTaraz.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucCheckedListBoxMarjaAkhzTaraz.SaveSetting = false;
            this.ucCheckedListBoxMarjaAkhzTaraz.Size = new System.Drawing.Size(154, 200);
            this.ucCheckedListBoxMarjaAkhzTaraz.TabIndex = 26;
            this.ucCheckedListBoxMarjaAkhzTaraz.Title = "مرجع اخذ تراز";
            // 
            // ucCheckedListBoxMarjaElaMali
            // 
            this.ucCheckedListBoxMarjaElaMali.Changed = false;
            this.ucCheckedListBoxMarjaElaMali.CheckedItemsInt = ((System.Collections.Generic.List<int>)(resources.GetObject("ucCheckedListBoxMarjaElaMali.CheckedItemsInt")));
            this.ucCheckedListBoxMarjaElaMali.CheckedItemsString = "";
            this.ucCheckedListBoxMarjaElaMali.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucCheckedListBoxMarjaElaMali.Font = new System.Drawing.Font("Nazanin", 9F);
            this.ucCheckedListBoxMarjaElaMali.Location = new System.Drawing.Point(154, 0);
            this.ucCheckedListBoxMarjaElaMali.Margin = new System.Windows.Forms.Padding(0);
            this.ucCheckedListBoxMarjaElaMali.Name = "ucCheckedListBoxMarjaElaMali";
            this.ucCheckedListBoxMarjaElaMali.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucCheckedListBoxMarjaElaMali.SaveSetting = false;
            this.ucCheckedListBoxMarjaElaMali.Size = new System.Drawing.Size(154, 200);
            this.ucCheckedListBoxMarjaElaMali.TabIndex = 26;
            this.ucCheckedListBoxMarjaElaMali.Title = "مرجع مالی";
            // 
            // tlPnlFilters
            // 
            this.tlPnlFilters.ColumnCount = 2;
            this.tlPnlMain.SetColumnSpan(this.tlPnlFilters, 5);
            this.tlPnlFilters.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlPnlFilters.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 355F));
            this.tlPnlFilters.Controls.Add(this.ucTarikhAzElaProperty1, 0, 0);
            this.tlPnlFilters.Controls.Add(this.ucKarbaranProperty1, 0, 2);
            this.tlPnlFilters.Controls.Add(this.ucCodeAzElaProperty1, 0, 1);
            this.tlPnlFilters.Controls.Add(this.ucAccountLevels1, 1, 0);
            this.tlPnlFilters.Controls.Add(this.grpBoxTarazekol, 0, 3);
            this.tlPnlFilters.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlPnlFilters.Location = new System.Drawing.Point(3, 203);
            this.tlPnlFilters.Name = "tlPnlFilters";
            this.tlPnlFilters.RowCount = 5;
            this.tlPnlFilters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.tlPnlFilters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.tlPnlFilters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.tlPnlFilters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.tlPnlFilters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlPnlFilters.Size = new System.Drawing.Size(764, 159);
            this.tlPnlFilters.TabIndex = 29;
            // 
            // ucTarikhAzElaProperty1
            // 
            this.ucTarikhAzElaProperty1.Changed = false;
            this.ucTarikhAzElaProperty1.ChkChecked = false;
            this.ucTarikhAzElaProperty1.ChkText = "تاریخ";
            this.ucTarikhAzElaProperty1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucTarikhAzElaProperty1.Font = new System.Drawing.Font("Nazanin", 9F);
            this.ucTarikhAzElaProperty1.Location = new System.Drawing.Point(356, 1);
            this.ucTarikhAzElaProperty1.lstColumnsSize = new int[] {
        60,
        30,
        130,
        40,
        130};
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
            this.ucKarbaranProperty1.Font = new System.Drawing.Font("Nazanin", 9F);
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
            this.ucCodeAzElaProperty1.ChkText = "کد سند";
            this.ucCodeAzElaProperty1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucCodeAzElaProperty1.Font = new System.Drawing.Font("Nazanin", 9F);
            this.ucCodeAzElaProperty1.Location = new System.Drawing.Point(356, 32);
            this.ucCodeAzElaProperty1.lstColumnsSize = new int[] {
        60,
        30,
        130,
        40,
        130};
            this.ucCodeAzElaProperty1.Margin = new System.Windows.Forms.Padding(1);
            this.ucCodeAzElaProperty1.Name = "ucCodeAzElaProperty1";
            this.ucCodeAzElaProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucCodeAzElaProperty1.Size = new System.Drawing.Size(407, 29);
            this.ucCodeAzElaProperty1.TabIndex = 30;
            this.ucCodeAzElaProperty1.ValidationChek = ALSARIA.Controls.ValidationStates.None;
            // 
            // ucAccountLevels1
            // 
            this.ucAccountLevels1.Changed = false;
            this.ucAccountLevels1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucAccountLevels1.Font = new System.Drawing.Font("Nazanin", 9F);
            this.ucAccountLevels1.Location = new System.Drawing.Point(3, 3);
            this.ucAccountLevels1.lstSelectedKols = null;
            this.ucAccountLevels1.lstSelectedMoins = null;
            this.ucAccountLevels1.lstSelectedtaf1 = null;
            this.ucAccountLevels1.lstSelectedtaf2 = null;
            this.ucAccountLevels1.lstSelectedtaf3 = null;
            this.ucAccountLevels1.lstSelectedtaf4 = null;
            this.ucAccountLevels1.Name = "ucAccountLevels1";
            this.ucAccountLevels1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tlPnlFilters.SetRowSpan(this.ucAccountLevels1, 5);
            this.ucAccountLevels1.ShowDescriptionRow = false;
            this.ucAccountLevels1.ShowGrouping = true;
            this.ucAccountLevels1.Size = new System.Drawing.Size(349, 153);
            this.ucAccountLevels1.TabIndex = 27;
            // 
            // grpBoxTarazekol
            // 
            this.grpBoxTarazekol.Controls.Add(this.rbtSix);
            this.grpBoxTarazekol.Controls.Add(this.rbtEight);
            this.grpBoxTarazekol.Dock = System.Windows.Forms.DockStyle.Left;
            this.grpBoxTarazekol.Location = new System.Drawing.Point(371, 96);
            this.grpBoxTarazekol.Name = "grpBoxTarazekol";
            this.tlPnlFilters.SetRowSpan(this.grpBoxTarazekol, 2);
            this.grpBoxTarazekol.Size = new System.Drawing.Size(390, 60);
            this.grpBoxTarazekol.TabIndex = 31;
            this.grpBoxTarazekol.TabStop = false;
            this.grpBoxTarazekol.Text = "تراز کل";
            // 
            // rbtSix
            // 
            this.rbtSix.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbtSix.AutoSize = true;
            this.rbtSix.Location = new System.Drawing.Point(265, 22);
            this.rbtSix.Name = "rbtSix";
            this.rbtSix.Size = new System.Drawing.Size(100, 20);
            this.rbtSix.TabIndex = 38;
            this.rbtSix.Text = "تا ۶ ستونی";
            this.rbtSix.UseVisualStyleBackColor = true;
            this.rbtSix.CheckedChanged += new System.EventHandler(this.rbtSix_CheckedChanged);
            // 
            // rbtEight
            // 
            this.rbtEight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbtEight.AutoSize = true;
            this.rbtEight.Checked = true;
            this.rbtEight.Location = new System.Drawing.Point(101, 22);
            this.rbtEight.Name = "rbtEight";
            this.rbtEight.Size = new System.Drawing.Size(105, 20);
            this.rbtEight.TabIndex = 38;
            this.rbtEight.TabStop = true;
            this.rbtEight.Text = "تا ۸ ستونی";
            this.rbtEight.UseVisualStyleBackColor = true;
            this.rbtEight.CheckedChanged += new System.EventHandler(this.rbtSix_CheckedChanged);
            // 
            // tbCntrlMain
            // 
            this.tbCntrlMain.Controls.Add(this.tbPagegrdCriteria);
            this.tbCntrlMain.Controls.Add(this.tbPageGrdReport);
            this.tbCntrlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbCntrlMain.Location = new System.Drawing.Point(0, 0);
            this.tbCntrlMain.Name = "tbCntrlMain";
            this.tbCntrlMain.RightToLeftLayout = true;
            this.tbCntrlMain.SelectedIndex = 0;
            this.tbCntrlMain.Size = new System.Drawing.Size(784, 527);
            this.tbCntrlMain.TabIndex = 27;
            // 
            // tbPagegrdCriteria
            // 
            this.tbPagegrdCriteria.BackColor = System.Drawing.SystemColors.Control;
            this.tbPagegrdCriteria.Controls.Add(this.tlPnlMain);
            this.tbPagegrdCriteria.Location = new System.Drawing.Point(4, 25);
            this.tbPagegrdCriteria.Name = "tbPagegrdCriteria";
            this.tbPagegrdCriteria.Padding = new System.Windows.Forms.Padding(3);
            this.tbPagegrdCriteria.Size = new System.Drawing.Size(776, 498);
            this.tbPagegrdCriteria.TabIndex = 0;
            this.tbPagegrdCriteria.Text = "معیارها";
            // 
            // tbPageGrdReport
            // 
            this.tbPageGrdReport.BackColor = System.Drawing.SystemColors.Control;
            this.tbPageGrdReport.Controls.Add(this.ucGridJanusProperty1);
            this.tbPageGrdReport.Location = new System.Drawing.Point(4, 25);
            this.tbPageGrdReport.Name = "tbPageGrdReport";
            this.tbPageGrdReport.Padding = new System.Windows.Forms.Padding(3);
            this.tbPageGrdReport.Size = new System.Drawing.Size(776, 498);
            this.tbPageGrdReport.TabIndex = 1;
            this.tbPageGrdReport.Text = "نتیجه";
            // 
            // ucGridJanusProperty1
            // 
            this.ucGridJanusProperty1.Changed = false;
            this.ucGridJanusProperty1.DataSource = null;
            this.ucGridJanusProperty1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucGridJanusProperty1.Font = new System.Drawing.Font("Nazanin", 9F);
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
            this.ucGridJanusProperty1.TabIndex = 21;
            // 
            // ucToolbarProperty1
            // 
            this.ucToolbarProperty1.Changed = false;
            this.ucToolbarProperty1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucToolbarProperty1.Font = new System.Drawing.Font("Nazanin", 9F);
            this.ucToolbarProperty1.Location = new System.Drawing.Point(0, 527);
            this.ucToolbarProperty1.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbarProperty1.Name = "ucToolbarProperty1";
            this.ucToolbarProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbarProperty1.Size = new System.Drawing.Size(784, 34);
            this.ucToolbarProperty1.TabIndex = 48;
            // 
            // FrmTrialBalance2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.tbCntrlMain);
            this.Controls.Add(this.ucToolbarProperty1);
            this.Name = "FrmTrialBalance2";
            this.Text = "گزارش تراز آزمایشی";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmTrialBalance_KeyDown);
            this.tlPnlMain.ResumeLayout(false);
            this.tlPnlFilters.ResumeLayout(false);
            this.grpBoxTarazekol.ResumeLayout(false);
            this.grpBoxTarazekol.PerformLayout();
            this.tbCntrlMain.ResumeLayout(false);
            this.tbPagegrdCriteria.ResumeLayout(false);
            this.tbPageGrdReport.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.TableLayoutPanel tlPnlMain;
        private ALSARIA.UserControls.ucFinance_Cycle_CheckedListBox ucFincance_Cycle_CheckedListBox;
        private ALSARIA.UserControls.ucOrganization_CheckedListBox ucOrganizationCheckedListBoxMarjaElaMali;
        private ALSARIA.UserControls.ucCheckedListBox ucCheckedListBoxVaziatTarazeState;
        private ALSARIA.UserControls.ucCheckedListBox ucCheckedListBoxMarjaAkhzTaraz;
        private ALSARIA.UserControls.ucCheckedListBox ucCheckedListBoxMarjaElaMali;
        private ALSARIA.Finance.Coding.uc.ucAccountLevels ucAccountLevels1;
        private System.Windows.Forms.TableLayoutPanel tlPnlFilters;
        private ALSARIA.UserControls.ucCodeAzElaProperty ucCodeAzElaProperty1;
        private ALSARIA.UserControls.ucKarbaranProperty ucKarbaranProperty1;
        private System.Windows.Forms.GroupBox grpBoxTarazekol;
        private ALSARIA.Controls.sRadioButton rbtSix;
        private ALSARIA.Controls.sRadioButton rbtEight;
        private ALSARIA.Controls.sTabPage tbCntrlMain;
        private System.Windows.Forms.TabPage tbPagegrdCriteria;
        private System.Windows.Forms.TabPage tbPageGrdReport;
        private ALSARIA.UserControls.ucTarikhAzElaProperty ucTarikhAzElaProperty1;
        private ALSARIA.UserControls.ucGridJanusProperty ucGridJanusProperty1;
        private ALSARIA.UserControls.ucToolbarProperty ucToolbarProperty1;
    }
}
