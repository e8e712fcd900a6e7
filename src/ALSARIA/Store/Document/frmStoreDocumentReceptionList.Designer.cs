namespace ALSARIA.Store.Document
{
    partial class frmStoreDocumentReceptionList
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
            this.ucToolbar = new ALSARIA.UserControls.ucToolbarProperty();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.cmbHandOverType = new ALSARIA.Controls.sComboBox();
            this.ucGrid = new ALSARIA.UserControls.ucGridJanusProperty();
            this.lblAnbar = new System.Windows.Forms.Label();
            this.ucFinanceCycle = new ALSARIA.UserControls.ucFinance_CycleProperty();
            this.ucOrganization = new ALSARIA.UserControls.ucOrganizationProperty();
            this.lblCaption = new System.Windows.Forms.Label();
            this.cmbAnbar = new ALSARIA.Controls.sComboBox();
            this.cmbCaption = new ALSARIA.Controls.sComboBox();
            this.lblHandOverType = new System.Windows.Forms.Label();
            this.ucTarikhAzEla = new ALSARIA.UserControls.ucTarikhAzElaProperty();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ucToolbar
            // 
            this.ucToolbar.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucToolbar.Location = new System.Drawing.Point(0, 0);
            this.ucToolbar.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbar.Name = "ucToolbar";
            this.ucToolbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbar.Size = new System.Drawing.Size(782, 32);
            this.ucToolbar.TabIndex = 46;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 5;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 327F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.cmbHandOverType, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.ucGrid, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblAnbar, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.ucFinanceCycle, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.ucOrganization, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblCaption, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.cmbAnbar, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.cmbCaption, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblHandOverType, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.ucTarikhAzEla, 0, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 32);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(782, 474);
            this.tableLayoutPanel1.TabIndex = 48;
            // 
            // cmbHandOverType
            // 
            this.cmbHandOverType.DisplayMember = "Title";
            this.cmbHandOverType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbHandOverType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbHandOverType.Font = new System.Drawing.Font("B Koodak", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.cmbHandOverType.FormattingEnabled = true;
            this.cmbHandOverType.Items.AddRange(new object[] {
            "تحويل/تحصيل از: جاري شخص",
            "دريافت كالا از: تحويلدهنده كالا",
            "دريافت جابجايي بين انبارها: برگه جابجايي بين دو انبار"});
            this.cmbHandOverType.Location = new System.Drawing.Point(58, 67);
            this.cmbHandOverType.Name = "cmbHandOverType";
            this.cmbHandOverType.Size = new System.Drawing.Size(194, 26);
            this.cmbHandOverType.TabIndex = 60;
            this.cmbHandOverType.Tag = "2";
            this.cmbHandOverType.ValueMember = "ID";
            // 
            // ucGrid
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.ucGrid, 5);
            this.ucGrid.DataSource = null;
            this.ucGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucGrid.Location = new System.Drawing.Point(3, 101);
            this.ucGrid.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.ucGrid.Name = "ucGrid";
            this.ucGrid.NextControlForSendingFocuse = null;
            this.ucGrid.PrintSettings = null;
            this.ucGrid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucGrid.ShowColumnHeader = true;
            this.ucGrid.ShowFilterBar = true;
            this.ucGrid.ShowGroupBox = true;
            this.ucGrid.ShowGroupTotal = true;
            this.ucGrid.ShowLblSelectAll = false;
            this.ucGrid.ShowRowHeader = true;
            this.ucGrid.ShowToolBar = true;
            this.ucGrid.ShowTotalRow = true;
            this.ucGrid.Size = new System.Drawing.Size(776, 368);
            this.ucGrid.TabIndex = 59;
            // 
            // lblAnbar
            // 
            this.lblAnbar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAnbar.Font = new System.Drawing.Font("B Koodak", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblAnbar.Location = new System.Drawing.Point(258, 0);
            this.lblAnbar.Name = "lblAnbar";
            this.lblAnbar.Size = new System.Drawing.Size(94, 32);
            this.lblAnbar.TabIndex = 53;
            this.lblAnbar.Tag = "9";
            this.lblAnbar.Text = "انبار";
            this.lblAnbar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ucFinanceCycle
            // 
            this.ucFinanceCycle.AddBlankRow = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucFinanceCycle, 2);
            this.ucFinanceCycle.DisplayMember = "";
            this.ucFinanceCycle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucFinanceCycle.LableText = "سال مالی:";
            this.ucFinanceCycle.Location = new System.Drawing.Point(358, 3);
            this.ucFinanceCycle.lstColumnsSize = new int[] {
        100};
                    this.ucFinanceCycle.Name = "ucFinanceCycle";
                    this.ucFinanceCycle.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                    this.ucFinanceCycle.SaveSetting = true;
                    this.ucFinanceCycle.SelectedValue = null;
                    this.ucFinanceCycle.SelectedYear = null;
                    this.ucFinanceCycle.Size = new System.Drawing.Size(421, 26);
                    this.ucFinanceCycle.TabIndex = 48;
                    // 
                    // ucOrganization
                    // 
                    this.ucOrganization.AddBlankRow = false;
                    this.tableLayoutPanel1.SetColumnSpan(this.ucOrganization, 2);
                    this.ucOrganization.Dock = System.Windows.Forms.DockStyle.Fill;
                    this.ucOrganization.LableText = "دفتر/تفکیک:";
                    this.ucOrganization.Location = new System.Drawing.Point(358, 35);
                    this.ucOrganization.lstColumnsSize = new int[] {
        100};
                    this.ucOrganization.Name = "ucOrganization";
                    this.ucOrganization.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                    this.ucOrganization.SaveSetting = true;
                    this.ucOrganization.SelectedOrganization = null;
                    this.ucOrganization.SelectedValue = null;
                    this.ucOrganization.Size = new System.Drawing.Size(421, 26);
                    this.ucOrganization.TabIndex = 49;
                    // 
                    // lblCaption
                    // 
                    this.lblCaption.Dock = System.Windows.Forms.DockStyle.Fill;
                    this.lblCaption.Font = new System.Drawing.Font("B Koodak", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
                    this.lblCaption.Location = new System.Drawing.Point(258, 32);
                    this.lblCaption.Name = "lblCaption";
                    this.lblCaption.Size = new System.Drawing.Size(94, 32);
                    this.lblCaption.TabIndex = 56;
                    this.lblCaption.Tag = "9";
                    this.lblCaption.Text = "نوع سند";
                    this.lblCaption.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                    // 
                    // cmbAnbar
                    // 
                    this.cmbAnbar.DisplayMember = "Title";
                    this.cmbAnbar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                    this.cmbAnbar.Font = new System.Drawing.Font("B Koodak", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
                    this.cmbAnbar.FormattingEnabled = true;
                    this.cmbAnbar.Location = new System.Drawing.Point(58, 3);
                    this.cmbAnbar.Name = "cmbAnbar";
                    this.cmbAnbar.Size = new System.Drawing.Size(194, 26);
                    this.cmbAnbar.TabIndex = 52;
                    this.cmbAnbar.Tag = "2";
                    this.cmbAnbar.ValueMember = "ID";
                    // 
                    // cmbCaption
                    // 
                    this.cmbCaption.DisplayMember = "Title";
                    this.cmbCaption.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                    this.cmbCaption.Font = new System.Drawing.Font("B Koodak", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
                    this.cmbCaption.FormattingEnabled = true;
                    this.cmbCaption.Location = new System.Drawing.Point(58, 35);
                    this.cmbCaption.Name = "cmbCaption";
                    this.cmbCaption.Size = new System.Drawing.Size(194, 26);
                    this.cmbCaption.TabIndex = 52;
                    this.cmbCaption.Tag = "2";
                    this.cmbCaption.ValueMember = "ID";
                    // 
                    // lblHandOverType
                    // 
                    this.lblHandOverType.Dock = System.Windows.Forms.DockStyle.Fill;
                    this.lblHandOverType.Font = new System.Drawing.Font("B Koodak", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
                    this.lblHandOverType.Location = new System.Drawing.Point(258, 64);
                    this.lblHandOverType.Name = "lblHandOverType";
                    this.lblHandOverType.Size = new System.Drawing.Size(94, 32);
                    this.lblHandOverType.TabIndex = 56;
                    this.lblHandOverType.Tag = "9";
                    this.lblHandOverType.Text = "تحویل گیرنده";
                    this.lblHandOverType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                    // 
                    // ucTarikhAzEla
                    // 
                    this.ucTarikhAzEla.Changed = false;
                    this.ucTarikhAzEla.ChkChecked = false;
                    this.ucTarikhAzEla.ChkText = "محدودیت تاریخ:";
                    this.tableLayoutPanel1.SetColumnSpan(this.ucTarikhAzEla, 2);
                    this.ucTarikhAzEla.Dock = System.Windows.Forms.DockStyle.Fill;
                    this.ucTarikhAzEla.Font = new System.Drawing.Font("B Koodak", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
                    this.ucTarikhAzEla.Location = new System.Drawing.Point(358, 67);
                    this.ucTarikhAzEla.lstColumnsSize = new int[] {
        100,
        0,
        140,
        40,
        140};
                    this.ucTarikhAzEla.Name = "ucTarikhAzEla";
                    this.ucTarikhAzEla.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                    this.ucTarikhAzEla.Size = new System.Drawing.Size(421, 26);
                    this.ucTarikhAzEla.TabIndex = 61;
                    // 
                    // frmStoreDocumentReceptionList
                    // 
                    this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
                    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
                    this.ClientSize = new System.Drawing.Size(782, 506);
                    this.Controls.Add(this.tableLayoutPanel1);
                    this.Controls.Add(this.ucToolbar);
                    this.Name = "frmStoreDocumentReceptionList";
                    this.Text = " فهرست سند ورود و خروج انبار";
                    this.Load += new System.EventHandler(this.frmStoreDocumentReceptionList_Load);
                    this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmStoreDocumentReceptionList_KeyDown);
                    this.tableLayoutPanel1.ResumeLayout(false);
                    this.ResumeLayout(false);

                }

                #endregion

                private ALSARIA.UserControls.ucToolbarProperty ucToolbar;
                private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
                private System.Windows.Forms.Label lblAnbar;
                private Controls.sComboBox cmbAnbar;
                private UserControls.ucFinance_CycleProperty ucFinanceCycle;
                private UserControls.ucOrganizationProperty ucOrganization;
                private System.Windows.Forms.Label lblCaption;
                private Controls.sComboBox cmbCaption;
                private ALSARIA.UserControls.ucGridJanusProperty ucGrid;
                private Controls.sComboBox cmbHandOverType;
                private System.Windows.Forms.Label lblHandOverType;
                private ALSARIA.UserControls.ucTarikhAzElaProperty ucTarikhAzEla;
            }
        }
