namespace ALSARIA.Store.Document
{
    partial class frmStoreDocumentReceptionAdd
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ucBtnStore = new ALSARIA.UserControls.ucToolbarProperty();
            this.tlpMain = new System.Windows.Forms.TableLayoutPanel();
            this.ucToolbarGrid = new ALSARIA.UserControls.ucToolbarProperty();
            this.ucDateTimeTarikh = new ALSARIA.UserControls.ucDateTime();
            this.cmbDom_ID_RowType = new ALSARIA.Controls.sComboBox();
            this.ucGridControl = new ALSARIA.UserControls.ucGridJanusProperty();
            this.txtDescription = new ALSARIA.Controls.sTextBox();
            this.lblAnbar = new System.Windows.Forms.Label();
            this.ucFC_ID = new ALSARIA.UserControls.ucFinance_CycleProperty();
            this.ucPro_ID_VahedMali = new ALSARIA.UserControls.ucOrganizationProperty();
            this.ucSepordeh = new ALSARIA.UserControls.ucTrackingCode();
            this.ucCode = new ALSARIA.UserControls.ucAutoCodeProperty();
            this.lblDocType = new System.Windows.Forms.Label();
            this.lblDescription = new System.Windows.Forms.Label();
            this.lblTarikh = new System.Windows.Forms.Label();
            this.cmbPro_ID_Anbar = new ALSARIA.Controls.sComboBox();
            this.cmbPro_ID_DocType = new ALSARIA.Controls.sComboBox();
            this.lblRowType = new System.Windows.Forms.Label();
            this.tlpMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // ucBtnStore
            // 
            this.ucBtnStore.Changed = false;
            this.ucBtnStore.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucBtnStore.Font = new System.Drawing.Font(this.Font.FontFamily, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucBtnStore.Location = new System.Drawing.Point(0, 474);
            this.ucBtnStore.Margin = new System.Windows.Forms.Padding(0);
            this.ucBtnStore.Name = "ucBtnStore";
            this.ucBtnStore.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucBtnStore.Size = new System.Drawing.Size(758, 32);
            this.ucBtnStore.TabIndex = 46;
            // 
            // tlpMain
            // 
            this.tlpMain.ColumnCount = 5;
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 250F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 230F));
            this.tlpMain.Controls.Add(this.ucToolbarGrid, 0, 5);
            this.tlpMain.Controls.Add(this.ucDateTimeTarikh, 4, 2);
            this.tlpMain.Controls.Add(this.cmbDom_ID_RowType, 4, 3);
            this.tlpMain.Controls.Add(this.ucGridControl, 0, 6);
            this.tlpMain.Controls.Add(this.txtDescription, 1, 4);
            this.tlpMain.Controls.Add(this.lblAnbar, 0, 2);
            this.tlpMain.Controls.Add(this.ucFC_ID, 0, 0);
            this.tlpMain.Controls.Add(this.ucPro_ID_VahedMali, 0, 1);
            this.tlpMain.Controls.Add(this.ucSepordeh, 3, 0);
            this.tlpMain.Controls.Add(this.ucCode, 3, 1);
            this.tlpMain.Controls.Add(this.lblDocType, 0, 3);
            this.tlpMain.Controls.Add(this.lblDescription, 0, 4);
            this.tlpMain.Controls.Add(this.lblTarikh, 3, 2);
            this.tlpMain.Controls.Add(this.cmbPro_ID_Anbar, 1, 2);
            this.tlpMain.Controls.Add(this.cmbPro_ID_DocType, 1, 3);
            this.tlpMain.Controls.Add(this.lblRowType, 3, 3);
            this.tlpMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpMain.Location = new System.Drawing.Point(0, 0);
            this.tlpMain.Name = "tlpMain";
            this.tlpMain.RowCount = 7;
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMain.Size = new System.Drawing.Size(758, 474);
            this.tlpMain.TabIndex = 48;
            // 
            // ucToolbarGrid
            // 
            this.ucToolbarGrid.Changed = false;
            this.tlpMain.SetColumnSpan(this.ucToolbarGrid, 5);
            this.ucToolbarGrid.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucToolbarGrid.Font = new System.Drawing.Font(this.Font.FontFamily, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucToolbarGrid.Location = new System.Drawing.Point(0, 160);
            this.ucToolbarGrid.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbarGrid.Name = "ucToolbarGrid";
            this.ucToolbarGrid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbarGrid.Size = new System.Drawing.Size(758, 32);
            this.ucToolbarGrid.TabIndex = 63;
            // 
            // ucDateTimeTarikh
            // 
            this.ucDateTimeTarikh.Changed = false;
            this.ucDateTimeTarikh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucDateTimeTarikh.Font = new System.Drawing.Font(this.Font.FontFamily, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucDateTimeTarikh.Location = new System.Drawing.Point(3, 67);
            this.ucDateTimeTarikh.lstColumnsSize = new int[] { 150, 70 };
            this.ucDateTimeTarikh.Name = "ucDateTimeTarikh";
            this.ucDateTimeTarikh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucDateTimeTarikh.Size = new System.Drawing.Size(224, 26);
            this.ucDateTimeTarikh.TabIndex = 62;
            // 
            // cmbDom_ID_RowType
            // 
            this.cmbDom_ID_RowType.DisplayMember = ALSARIA.Static.PropertyName.Title;
            this.cmbDom_ID_RowType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbDom_ID_RowType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDom_ID_RowType.Enabled = false;
            this.cmbDom_ID_RowType.Font = new System.Drawing.Font(this.Font.FontFamily, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cmbDom_ID_RowType.FormattingEnabled = true;
            this.cmbDom_ID_RowType.Location = new System.Drawing.Point(3, 99);
            this.cmbDom_ID_RowType.Name = "cmbDom_ID_RowType";
            this.cmbDom_ID_RowType.Size = new System.Drawing.Size(224, 26);
            this.cmbDom_ID_RowType.TabIndex = 60;
            this.cmbDom_ID_RowType.ValueMember = ALSARIA.Static.PropertyName.ID;
            this.cmbDom_ID_RowType.SelectedValueChanged += new System.EventHandler(this.cmbDom_ID_RowType_SelectedValueChanged);
            // 
            // ucGridControl
            // 
            this.ucGridControl.Changed = false;
            this.tlpMain.SetColumnSpan(this.ucGridControl, 5);
            this.ucGridControl.DataSource = null;
            this.ucGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucGridControl.Font = new System.Drawing.Font(this.Font.FontFamily, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucGridControl.Location = new System.Drawing.Point(3, 197);
            this.ucGridControl.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.ucGridControl.Name = "ucGridControl";
            this.ucGridControl.NextControlForSendingFocuse = null;
            this.ucGridControl.PrintSettings = null;
            this.ucGridControl.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucGridControl.ShowColumnHeader = true;
            this.ucGridControl.ShowFilterBar = true;
            this.ucGridControl.ShowGroupBox = true;
            this.ucGridControl.ShowGroupTotal = true;
            this.ucGridControl.ShowLblSelectAll = false;
            this.ucGridControl.ShowRowHeader = true;
            this.ucGridControl.ShowToolBar = true;
            this.ucGridControl.ShowTotalRow = true;
            this.ucGridControl.Size = new System.Drawing.Size(752, 272);
            this.ucGridControl.TabIndex = 59;
            // 
            // txtDescription
            // 
            this.tlpMain.SetColumnSpan(this.txtDescription, 4);
            this.txtDescription.DisabledReplacePersianChar = false;
            this.txtDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDescription.Font = new System.Drawing.Font(this.Font.FontFamily, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtDescription.HelpIndex = null;
            this.txtDescription.Location = new System.Drawing.Point(3, 131);
            this.txtDescription.MaxLength = 200;
            this.txtDescription.Multiline = true;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtDescription.Size = new System.Drawing.Size(632, 26);
            this.txtDescription.TabIndex = 58;
            // 
            // lblAnbar
            // 
            this.lblAnbar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAnbar.Font = new System.Drawing.Font(this.Font.FontFamily, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblAnbar.Location = new System.Drawing.Point(641, 64);
            this.lblAnbar.Name = "lblAnbar";
            this.lblAnbar.Size = new System.Drawing.Size(114, 32);
            this.lblAnbar.TabIndex = 53;
            this.lblAnbar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ucFC_ID
            // 
            this.ucFC_ID.AddBlankRow = false;
            this.ucFC_ID.Changed = false;
            this.tlpMain.SetColumnSpan(this.ucFC_ID, 2);
            this.ucFC_ID.DisplayMember = "";
            this.ucFC_ID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucFC_ID.Font = new System.Drawing.Font(this.Font.FontFamily, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucFC_ID.Location = new System.Drawing.Point(392, 3);
            this.ucFC_ID.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucFC_ID.Name = "ucFC_ID";
            this.ucFC_ID.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucFC_ID.SaveSetting = true;
            this.ucFC_ID.SelectedValue = null;
            this.ucFC_ID.SelectedYear = null;
            this.ucFC_ID.Size = new System.Drawing.Size(362, 26);
            this.ucFC_ID.TabIndex = 48;
            // 
            // ucPro_ID_VahedMali
            // 
            this.ucPro_ID_VahedMali.AddBlankRow = false;
            this.ucPro_ID_VahedMali.Changed = false;
            this.tlpMain.SetColumnSpan(this.ucPro_ID_VahedMali, 2);
            this.ucPro_ID_VahedMali.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucPro_ID_VahedMali.Font = new System.Drawing.Font(this.Font.FontFamily, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucPro_ID_VahedMali.Location = new System.Drawing.Point(392, 35);
            this.ucPro_ID_VahedMali.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucPro_ID_VahedMali.Name = "ucPro_ID_VahedMali";
            this.ucPro_ID_VahedMali.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucPro_ID_VahedMali.SaveSetting = true;
            this.ucPro_ID_VahedMali.SelectedOrganization = null;
            this.ucPro_ID_VahedMali.SelectedValue = null;
            this.ucPro_ID_VahedMali.Size = new System.Drawing.Size(362, 26);
            this.ucPro_ID_VahedMali.TabIndex = 49;
            // 
            // ucSepordeh
            // 
            this.ucSepordeh.Changed = false;
            this.tlpMain.SetColumnSpan(this.ucSepordeh, 2);
            this.ucSepordeh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucSepordeh.Font = new System.Drawing.Font(this.Font.FontFamily, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucSepordeh.Location = new System.Drawing.Point(3, 3);
            this.ucSepordeh.lstColumnsSize = new int[] { 100, 130, 60 };
            this.ucSepordeh.Mat_ID = 0L;
            this.ucSepordeh.Name = "ucSepordeh";
            this.ucSepordeh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucSepordeh.Size = new System.Drawing.Size(324, 26);
            this.ucSepordeh.TabIndex = 54;
            // 
            // ucCode
            // 
            this.ucCode.Changed = false;
            this.tlpMain.SetColumnSpan(this.ucCode, 2);
            this.ucCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucCode.Font = new System.Drawing.Font(this.Font.FontFamily, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucCode.Location = new System.Drawing.Point(3, 35);
            this.ucCode.lstColumnsSize = new int[] { 100, 90, 60 };
            this.ucCode.Name = "ucCode";
            this.ucCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucCode.ShowDeleteButton = true;
            this.ucCode.ShowEditButton = false;
            this.ucCode.ShowOtherButton = false;
            this.ucCode.Size = new System.Drawing.Size(324, 26);
            this.ucCode.TabIndex = 55;
            this.ucCode.txtText = "";
            this.ucCode.btnDeleteClicked += new ALSARIA.UserControls.ucAutoCodeProperty.delBtnDeleteClicked(this.ucCode_btnDeleteClicked);
            // 
            // lblDocType
            // 
            this.lblDocType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDocType.Font = new System.Drawing.Font(this.Font.FontFamily, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblDocType.Location = new System.Drawing.Point(641, 96);
            this.lblDocType.Name = "lblDocType";
            this.lblDocType.Size = new System.Drawing.Size(114, 32);
            this.lblDocType.TabIndex = 56;
            this.lblDocType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDescription
            // 
            this.lblDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDescription.Font = new System.Drawing.Font(this.Font.FontFamily, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblDescription.Location = new System.Drawing.Point(641, 128);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(114, 32);
            this.lblDescription.TabIndex = 56;
            this.lblDescription.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblTarikh
            // 
            this.lblTarikh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTarikh.Font = new System.Drawing.Font(this.Font.FontFamily, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblTarikh.Location = new System.Drawing.Point(233, 64);
            this.lblTarikh.Name = "lblTarikh";
            this.lblTarikh.Size = new System.Drawing.Size(94, 32);
            this.lblTarikh.TabIndex = 56;
            this.lblTarikh.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbPro_ID_Anbar
            // 
            this.cmbPro_ID_Anbar.DisplayMember = ALSARIA.Static.PropertyName.Title;
            this.cmbPro_ID_Anbar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPro_ID_Anbar.Font = new System.Drawing.Font(this.Font.FontFamily, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cmbPro_ID_Anbar.FormattingEnabled = true;
            this.cmbPro_ID_Anbar.Location = new System.Drawing.Point(391, 67);
            this.cmbPro_ID_Anbar.Name = "cmbPro_ID_Anbar";
            this.cmbPro_ID_Anbar.Size = new System.Drawing.Size(244, 26);
            this.cmbPro_ID_Anbar.TabIndex = 52;
            this.cmbPro_ID_Anbar.ValueMember = ALSARIA.Static.PropertyName.ID;
            // 
            // cmbPro_ID_DocType
            // 
            this.cmbPro_ID_DocType.DisplayMember = ALSARIA.Static.PropertyName.Title;
            this.cmbPro_ID_DocType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPro_ID_DocType.Font = new System.Drawing.Font(this.Font.FontFamily, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cmbPro_ID_DocType.FormattingEnabled = true;
            this.cmbPro_ID_DocType.Location = new System.Drawing.Point(391, 99);
            this.cmbPro_ID_DocType.Name = "cmbPro_ID_DocType";
            this.cmbPro_ID_DocType.Size = new System.Drawing.Size(244, 26);
            this.cmbPro_ID_DocType.TabIndex = 52;
            this.cmbPro_ID_DocType.ValueMember = ALSARIA.Static.PropertyName.ID;
            // 
            // lblRowType
            // 
            this.lblRowType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRowType.Font = new System.Drawing.Font(this.Font.FontFamily, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblRowType.Location = new System.Drawing.Point(233, 96);
            this.lblRowType.Name = "lblRowType";
            this.lblRowType.Size = new System.Drawing.Size(94, 32);
            this.lblRowType.TabIndex = 56;
            this.lblRowType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // frmStoreDocumentReceptionAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(758, 506);
            this.Controls.Add(this.tlpMain);
            this.Controls.Add(this.ucBtnStore);
            this.MaximizeBox = true;
            this.MinimizeBox = true;
            this.Name = "frmStoreDocumentReceptionAdd";
            this.Load += new System.EventHandler(this.frmStoreDocumentReceptionAdd_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmStoreDocumentReceptionAdd_KeyDown);
            this.tlpMain.ResumeLayout(false);
            this.tlpMain.PerformLayout();
            this.ResumeLayout(false);
        }

        private ALSARIA.UserControls.ucToolbarProperty ucBtnStore;
        private System.Windows.Forms.TableLayoutPanel tlpMain;
        private System.Windows.Forms.Label lblAnbar;
        private ALSARIA.Controls.sComboBox cmbPro_ID_Anbar;
        private ALSARIA.UserControls.ucFinance_CycleProperty ucFC_ID;
        private ALSARIA.UserControls.ucOrganizationProperty ucPro_ID_VahedMali;
        private ALSARIA.UserControls.ucTrackingCode ucSepordeh;
        private ALSARIA.UserControls.ucAutoCodeProperty ucCode;
        private System.Windows.Forms.Label lblTarikh;
        private System.Windows.Forms.Label lblDocType;
        private System.Windows.Forms.Label lblDescription;
        public ALSARIA.Controls.sTextBox txtDescription;
        private ALSARIA.Controls.sComboBox cmbPro_ID_DocType;
        private ALSARIA.UserControls.ucGridJanusProperty ucGridControl;
        private ALSARIA.Controls.sComboBox cmbDom_ID_RowType;
        private System.Windows.Forms.Label lblRowType;
        private ALSARIA.UserControls.ucDateTime ucDateTimeTarikh;
        private ALSARIA.UserControls.ucToolbarProperty ucToolbarGrid;
    }
}
