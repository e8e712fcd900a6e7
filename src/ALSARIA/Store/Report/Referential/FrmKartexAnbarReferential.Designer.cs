namespace ALSARIA.Store.Report.Referential
{
    partial class FrmKartexAnbarReferential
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmKartexAnbarReferential));
            this.tlpHeader = new System.Windows.Forms.TableLayoutPanel();
            this.lblObject = new System.Windows.Forms.Label();
            this.lblTitle = new System.Windows.Forms.Label();
            this.tlpMain = new System.Windows.Forms.TableLayoutPanel();
            this.ucGridExDetails = new ALSARIA.UserControls.ucGridJanusProperty();
            this.ucGridExNewGroupBy = new ALSARIA.UserControls.ucGridJanusProperty();
            this.tbcTabsLarge = new ALSARIA.Controls.sTabPage();
            this.tabPageParameters = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel22 = new System.Windows.Forms.TableLayoutPanel();
            this.tlpAnbarTo_Property = new System.Windows.Forms.TableLayoutPanel();
            this.ucucAnbarProperty_From = new ALSARIA.UserControls.ucAnbarProperty();
            this.ucucAnbarProperty_To = new ALSARIA.UserControls.ucAnbarProperty();
            this.chbAnbarTo_From = new ALSARIA.Controls.sCheckBox();
            this.GrbGharardadKhod = new System.Windows.Forms.GroupBox();
            this.tlpGharardadKhod = new System.Windows.Forms.TableLayoutPanel();
            this.sRdbGharardadKhodHameh = new ALSARIA.Controls.sRadioButton();
            this.sRdbGharardadKhodBedoonGharardad = new ALSARIA.Controls.sRadioButton();
            this.sRdbGharardadKhodBaGharardad = new ALSARIA.Controls.sRadioButton();
            this.GrbMKholaseMeghdariRiali_Visible = new System.Windows.Forms.GroupBox();
            this.tlpMKholaseMeghdariRiali = new System.Windows.Forms.TableLayoutPanel();
            this.rdbKholaseMeghdari = new ALSARIA.Controls.sRadioButton();
            this.rdbKholaseRiali = new ALSARIA.Controls.sRadioButton();
            this.tlpGroupKala = new System.Windows.Forms.TableLayoutPanel();
            this.ucGroohKala_From = new ALSARIA.UserControls.ucGroohKalaProperty();
            this.ucGroohKala_To = new ALSARIA.UserControls.ucGroohKalaProperty();
            this.chbGroupKala_To_From = new ALSARIA.Controls.sCheckBox();
            this.tlpTarikh_Themp = new System.Windows.Forms.TableLayoutPanel();
            this.lblTAz = new System.Windows.Forms.Label();
            this.lblTA = new System.Windows.Forms.Label();
            this.ucTarikhju = new ALSARIA.UserControls.ucDate();
            this.ucLastShamsiDate = new ALSARIA.UserControls.ucDate();
            this.tlpKala_To_From_Visible = new System.Windows.Forms.TableLayoutPanel();
            this.ucKalaProperty_From = new ALSARIA.UserControls.ucKalaProperty();
            this.ucKalaProperty_To = new ALSARIA.UserControls.ucKalaProperty();
            this.chkVisibleForoosh = new ALSARIA.Controls.sCheckBox();
            this.chbKala_To_From_Visible = new ALSARIA.Controls.sCheckBox();
            this.ccblRestriction = new ALSARIA.UserControls.ucCheckedListBox();
            this.lstKala = new System.Windows.Forms.ListBox();
            this.ucKalaProperty_Added = new ALSARIA.UserControls.ucKalaProperty();
            this.ucFinance_CycleProperty_Filter = new ALSARIA.UserControls.ucFinance_CycleProperty();
            this.tabPageSearch = new System.Windows.Forms.TabPage();
            this.ucToolbarProperty = new ALSARIA.UserControls.ucToolbarProperty();
            this.tlpHeader.SuspendLayout();
            this.tlpMain.SuspendLayout();
            this.tbcTabsLarge.SuspendLayout();
            this.tabPageParameters.SuspendLayout();
            this.tableLayoutPanel22.SuspendLayout();
            this.tlpAnbarTo_Property.SuspendLayout();
            this.GrbGharardadKhod.SuspendLayout();
            this.tlpGharardadKhod.SuspendLayout();
            this.GrbMKholaseMeghdariRiali_Visible.SuspendLayout();
            this.tlpMKholaseMeghdariRiali.SuspendLayout();
            this.tlpGroupKala.SuspendLayout();
            this.tlpTarikh_Themp.SuspendLayout();
            this.tlpKala_To_From_Visible.SuspendLayout();
            this.tabPageSearch.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpHeader
            // 
            this.tlpHeader.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpHeader.ColumnCount = 4;
            this.tlpHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 17.71218F));
            this.tlpHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20.66421F));
            this.tlpHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10.51661F));
            this.tlpHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 51.10701F));
            this.tlpHeader.Controls.Add(this.lblObject, 0, 0);
            this.tlpHeader.Location = new System.Drawing.Point(0, 0);
            this.tlpHeader.Name = "tlpHeader";
            this.tlpHeader.RowCount = 1;
            this.tlpHeader.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpHeader.Size = new System.Drawing.Size(200, 100);
            this.tlpHeader.TabIndex = 0;
            // 
            // lblObject
            // 
            this.lblObject.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblObject.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblObject.Location = new System.Drawing.Point(3, 0);
            this.lblObject.Name = "lblObject";
            this.lblObject.Size = new System.Drawing.Size(29, 100);
            this.lblObject.TabIndex = 0;
            this.lblObject.Tag = "";
            this.lblObject.Text = "تاريخ ورود";
            this.lblObject.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoEllipsis = true;
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTitle.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblTitle.ForeColor = System.Drawing.Color.MediumBlue;
            this.lblTitle.Location = new System.Drawing.Point(3, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(271, 32);
            this.lblTitle.TabIndex = 3;
            this.lblTitle.Tag = "";
            this.lblTitle.Text = "شماره قبض";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tlpMain
            // 
            this.tlpMain.ColumnCount = 1;
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMain.Controls.Add(this.ucGridExDetails, 0, 0);
            this.tlpMain.Controls.Add(this.ucGridExNewGroupBy, 0, 1);
            this.tlpMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpMain.Location = new System.Drawing.Point(3, 3);
            this.tlpMain.Name = "tlpMain";
            this.tlpMain.RowCount = 2;
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpMain.Size = new System.Drawing.Size(770, 492);
            this.tlpMain.TabIndex = 61;
            // 
            // ucGridExDetails
            // 
            this.ucGridExDetails.DataSource = null;
            this.ucGridExDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucGridExDetails.Location = new System.Drawing.Point(3, 4);
            this.ucGridExDetails.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ucGridExDetails.Name = "ucGridExDetails";
            this.ucGridExDetails.NextControlForSendingFocuse = null;
            this.ucGridExDetails.PrintSettings = null;
            this.ucGridExDetails.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucGridExDetails.ShowColumnHeader = true;
            this.ucGridExDetails.ShowFilterBar = true;
            this.ucGridExDetails.ShowGroupBox = true;
            this.ucGridExDetails.ShowGroupTotal = true;
            this.ucGridExDetails.ShowLblSelectAll = false;
            this.ucGridExDetails.ShowRowHeader = true;
            this.ucGridExDetails.ShowToolBar = true;
            this.ucGridExDetails.ShowTotalRow = true;
            this.ucGridExDetails.Size = new System.Drawing.Size(764, 238);
            this.ucGridExDetails.TabIndex = 17;
            // 
            // ucGridExNewGroupBy
            // 
            this.ucGridExNewGroupBy.DataSource = null;
            this.ucGridExNewGroupBy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucGridExNewGroupBy.Location = new System.Drawing.Point(3, 250);
            this.ucGridExNewGroupBy.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ucGridExNewGroupBy.Name = "ucGridExNewGroupBy";
            this.ucGridExNewGroupBy.NextControlForSendingFocuse = null;
            this.ucGridExNewGroupBy.PrintSettings = null;
            this.ucGridExNewGroupBy.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucGridExNewGroupBy.ShowColumnHeader = true;
            this.ucGridExNewGroupBy.ShowFilterBar = true;
            this.ucGridExNewGroupBy.ShowGroupBox = true;
            this.ucGridExNewGroupBy.ShowGroupTotal = true;
            this.ucGridExNewGroupBy.ShowLblSelectAll = false;
            this.ucGridExNewGroupBy.ShowRowHeader = true;
            this.ucGridExNewGroupBy.ShowToolBar = true;
            this.ucGridExNewGroupBy.ShowTotalRow = true;
            this.ucGridExNewGroupBy.Size = new System.Drawing.Size(764, 238);
            this.ucGridExNewGroupBy.TabIndex = 18;
            // 
            // tbcTabsLarge
            // 
            this.tbcTabsLarge.Controls.Add(this.tabPageParameters);
            this.tbcTabsLarge.Controls.Add(this.tabPageSearch);
            this.tbcTabsLarge.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbcTabsLarge.Location = new System.Drawing.Point(0, 0);
            this.tbcTabsLarge.Name = "tbcTabsLarge";
            this.tbcTabsLarge.RightToLeftLayout = true;
            this.tbcTabsLarge.SelectedIndex = 0;
            this.tbcTabsLarge.Size = new System.Drawing.Size(784, 527);
            this.tbcTabsLarge.TabIndex = 67;
            // 
            // tabPageParameters
            // 
            this.tabPageParameters.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageParameters.Controls.Add(this.tableLayoutPanel22);
            this.tabPageParameters.Location = new System.Drawing.Point(4, 25);
            this.tabPageParameters.Name = "tabPageParameters";
            this.tabPageParameters.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageParameters.Size = new System.Drawing.Size(776, 498);
            this.tabPageParameters.TabIndex = 0;
            this.tabPageParameters.Text = "پارامترها";
            // 
            // tableLayoutPanel22
            // 
            this.tableLayoutPanel22.ColumnCount = 3;
            this.tableLayoutPanel22.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutPanel22.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel22.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel22.Controls.Add(this.tlpAnbarTo_Property, 1, 2);
            this.tableLayoutPanel22.Controls.Add(this.chbAnbarTo_From, 0, 2);
            this.tableLayoutPanel22.Controls.Add(this.GrbGharardadKhod, 1, 6);
            this.tableLayoutPanel22.Controls.Add(this.GrbMKholaseMeghdariRiali_Visible, 0, 6);
            this.tableLayoutPanel22.Controls.Add(this.tlpGroupKala, 1, 3);
            this.tableLayoutPanel22.Controls.Add(this.chbGroupKala_To_From, 0, 1);
            this.tableLayoutPanel22.Controls.Add(this.tlpTarikh_Themp, 1, 1);
            this.tableLayoutPanel22.Controls.Add(this.tlpKala_To_From_Visible, 1, 4);
            this.tableLayoutPanel22.Controls.Add(this.chkVisibleForoosh, 0, 3);
            this.tableLayoutPanel22.Controls.Add(this.chbKala_To_From_Visible, 0, 4);
            this.tableLayoutPanel22.Controls.Add(this.ccblRestriction, 0, 7);
            this.tableLayoutPanel22.Controls.Add(this.lstKala, 1, 8);
            this.tableLayoutPanel22.Controls.Add(this.ucKalaProperty_Added, 1, 7);
            this.tableLayoutPanel22.Controls.Add(this.ucFinance_CycleProperty_Filter, 0, 0);
            this.tableLayoutPanel22.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel22.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel22.Name = "tableLayoutPanel22";
            this.tableLayoutPanel22.RowCount = 10;
            this.tableLayoutPanel22.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel22.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel22.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tableLayoutPanel22.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel22.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tableLayoutPanel22.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tableLayoutPanel22.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel22.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel22.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tableLayoutPanel22.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tableLayoutPanel22.Size = new System.Drawing.Size(770, 492);
            this.tableLayoutPanel22.TabIndex = 67;
            // 
            // tlpAnbarTo_Property
            // 
            this.tlpAnbarTo_Property.ColumnCount = 2;
            this.tableLayoutPanel22.SetColumnSpan(this.tlpAnbarTo_Property, 2);
            this.tlpAnbarTo_Property.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpAnbarTo_Property.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpAnbarTo_Property.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpAnbarTo_Property.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpAnbarTo_Property.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpAnbarTo_Property.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpAnbarTo_Property.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpAnbarTo_Property.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpAnbarTo_Property.Controls.Add(this.ucucAnbarProperty_From, 0, 0);
            this.tlpAnbarTo_Property.Controls.Add(this.ucucAnbarProperty_To, 1, 0);
            this.tlpAnbarTo_Property.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpAnbarTo_Property.Enabled = false;
            this.tlpAnbarTo_Property.Location = new System.Drawing.Point(3, 67);
            this.tlpAnbarTo_Property.Name = "tlpAnbarTo_Property";
            this.tlpAnbarTo_Property.RowCount = 1;
            this.tlpAnbarTo_Property.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpAnbarTo_Property.Size = new System.Drawing.Size(564, 28);
            this.tlpAnbarTo_Property.TabIndex = 66;
            // 
            // ucucAnbarProperty_From
            // 
            this.ucucAnbarProperty_From.btnText = "";
            this.ucucAnbarProperty_From.ChangedAnbar = false;
            this.ucucAnbarProperty_From.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucucAnbarProperty_From.LabelText = "از";
            this.ucucAnbarProperty_From.lblText = "";
            this.ucucAnbarProperty_From.Location = new System.Drawing.Point(283, 1);
            this.ucucAnbarProperty_From.lstColumnsSize = new int[] {
        50,
        100,
        30};
            this.ucucAnbarProperty_From.Margin = new System.Windows.Forms.Padding(1);
            this.ucucAnbarProperty_From.MyAnbar = null;
            this.ucucAnbarProperty_From.Name = "ucucAnbarProperty_From";
            this.ucucAnbarProperty_From.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucucAnbarProperty_From.Size = new System.Drawing.Size(280, 26);
            this.ucucAnbarProperty_From.TabIndex = 62;
            this.ucucAnbarProperty_From.txtText = "";
            this.ucucAnbarProperty_From.txtWaterMarkText = "";
            // 
            // ucucAnbarProperty_To
            // 
            this.ucucAnbarProperty_To.btnText = "";
            this.ucucAnbarProperty_To.ChangedAnbar = false;
            this.ucucAnbarProperty_To.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucucAnbarProperty_To.LabelText = "تا";
            this.ucucAnbarProperty_To.lblText = "";
            this.ucucAnbarProperty_To.Location = new System.Drawing.Point(1, 1);
            this.ucucAnbarProperty_To.lstColumnsSize = new int[] {
        50,
        100,
        30};
            this.ucucAnbarProperty_To.Margin = new System.Windows.Forms.Padding(1);
            this.ucucAnbarProperty_To.MyAnbar = null;
            this.ucucAnbarProperty_To.Name = "ucucAnbarProperty_To";
            this.ucucAnbarProperty_To.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucucAnbarProperty_To.Size = new System.Drawing.Size(280, 26);
            this.ucucAnbarProperty_To.TabIndex = 62;
            this.ucucAnbarProperty_To.txtText = "";
            this.ucucAnbarProperty_To.txtWaterMarkText = "";
            // 
            // chbAnbarTo_From
            // 
            this.chbAnbarTo_From.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chbAnbarTo_From.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.chbAnbarTo_From.Location = new System.Drawing.Point(573, 67);
            this.chbAnbarTo_From.Name = "chbAnbarTo_From";
            this.chbAnbarTo_From.Size = new System.Drawing.Size(194, 28);
            this.chbAnbarTo_From.TabIndex = 8;
            this.chbAnbarTo_From.Tag = "";
            this.chbAnbarTo_From.Text = "انبار";
            this.chbAnbarTo_From.UseVisualStyleBackColor = true;
            this.chbAnbarTo_From.CheckedChanged += new System.EventHandler(this.cmbNameAnbar_From_Checked_CheckedChanged);
            // 
            // GrbGharardadKhod
            // 
            this.tableLayoutPanel22.SetColumnSpan(this.GrbGharardadKhod, 2);
            this.GrbGharardadKhod.Controls.Add(this.tlpGharardadKhod);
            this.GrbGharardadKhod.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GrbGharardadKhod.Location = new System.Drawing.Point(3, 201);
            this.GrbGharardadKhod.Name = "GrbGharardadKhod";
            this.GrbGharardadKhod.Size = new System.Drawing.Size(564, 54);
            this.GrbGharardadKhod.TabIndex = 55;
            this.GrbGharardadKhod.TabStop = false;
            this.GrbGharardadKhod.Visible = false;
            // 
            // tlpGharardadKhod
            // 
            this.tlpGharardadKhod.ColumnCount = 7;
            this.tlpGharardadKhod.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tlpGharardadKhod.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpGharardadKhod.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tlpGharardadKhod.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tlpGharardadKhod.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tlpGharardadKhod.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tlpGharardadKhod.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpGharardadKhod.Controls.Add(this.sRdbGharardadKhodHameh, 0, 0);
            this.tlpGharardadKhod.Controls.Add(this.sRdbGharardadKhodBedoonGharardad, 1, 0);
            this.tlpGharardadKhod.Controls.Add(this.sRdbGharardadKhodBaGharardad, 2, 0);
            this.tlpGharardadKhod.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpGharardadKhod.Location = new System.Drawing.Point(3, 19);
            this.tlpGharardadKhod.Name = "tlpGharardadKhod";
            this.tlpGharardadKhod.RowCount = 1;
            this.tlpGharardadKhod.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpGharardadKhod.Size = new System.Drawing.Size(558, 32);
            this.tlpGharardadKhod.TabIndex = 67;
            // 
            // sRdbGharardadKhodHameh
            // 
            this.sRdbGharardadKhodHameh.Checked = true;
            this.sRdbGharardadKhodHameh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sRdbGharardadKhodHameh.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.sRdbGharardadKhodHameh.Location = new System.Drawing.Point(481, 3);
            this.sRdbGharardadKhodHameh.Name = "sRdbGharardadKhodHameh";
            this.sRdbGharardadKhodHameh.Size = new System.Drawing.Size(74, 26);
            this.sRdbGharardadKhodHameh.TabIndex = 1;
            this.sRdbGharardadKhodHameh.TabStop = true;
            this.sRdbGharardadKhodHameh.Text = "همه";
            this.sRdbGharardadKhodHameh.UseVisualStyleBackColor = true;
            this.sRdbGharardadKhodHameh.CheckedChanged += new System.EventHandler(this.sRdbGharardadKhodHameh_CheckedChanged);
            // 
            // sRdbGharardadKhodBedoonGharardad
            // 
            this.sRdbGharardadKhodBedoonGharardad.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sRdbGharardadKhodBedoonGharardad.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.sRdbGharardadKhodBedoonGharardad.Location = new System.Drawing.Point(381, 3);
            this.sRdbGharardadKhodBedoonGharardad.Name = "sRdbGharardadKhodBedoonGharardad";
            this.sRdbGharardadKhodBedoonGharardad.Size = new System.Drawing.Size(94, 26);
            this.sRdbGharardadKhodBedoonGharardad.TabIndex = 0;
            this.sRdbGharardadKhodBedoonGharardad.Text = "بدون قرارداد";
            this.sRdbGharardadKhodBedoonGharardad.UseVisualStyleBackColor = true;
            this.sRdbGharardadKhodBedoonGharardad.CheckedChanged += new System.EventHandler(this.sRdbGharardadKhodBedoonGharardad_CheckedChanged);
            // 
            // sRdbGharardadKhodBaGharardad
            // 
            this.sRdbGharardadKhodBaGharardad.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sRdbGharardadKhodBaGharardad.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.sRdbGharardadKhodBaGharardad.Location = new System.Drawing.Point(301, 3);
            this.sRdbGharardadKhodBaGharardad.Name = "sRdbGharardadKhodBaGharardad";
            this.sRdbGharardadKhodBaGharardad.Size = new System.Drawing.Size(74, 26);
            this.sRdbGharardadKhodBaGharardad.TabIndex = 39;
            this.sRdbGharardadKhodBaGharardad.Text = "با قرارداد";
            this.sRdbGharardadKhodBaGharardad.UseVisualStyleBackColor = true;
            this.sRdbGharardadKhodBaGharardad.CheckedChanged += new System.EventHandler(this.sRdbGharardadKhodBaGharardad_CheckedChanged);
            // 
            // GrbMKholaseMeghdariRiali_Visible
            // 
            this.GrbMKholaseMeghdariRiali_Visible.Controls.Add(this.tlpMKholaseMeghdariRiali);
            this.GrbMKholaseMeghdariRiali_Visible.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GrbMKholaseMeghdariRiali_Visible.Location = new System.Drawing.Point(573, 201);
            this.GrbMKholaseMeghdariRiali_Visible.Name = "GrbMKholaseMeghdariRiali_Visible";
            this.GrbMKholaseMeghdariRiali_Visible.Size = new System.Drawing.Size(194, 54);
            this.GrbMKholaseMeghdariRiali_Visible.TabIndex = 56;
            this.GrbMKholaseMeghdariRiali_Visible.TabStop = false;
            // 
            // tlpMKholaseMeghdariRiali
            // 
            this.tlpMKholaseMeghdariRiali.ColumnCount = 2;
            this.tlpMKholaseMeghdariRiali.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpMKholaseMeghdariRiali.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpMKholaseMeghdariRiali.Controls.Add(this.rdbKholaseMeghdari, 0, 0);
            this.tlpMKholaseMeghdariRiali.Controls.Add(this.rdbKholaseRiali, 1, 0);
            this.tlpMKholaseMeghdariRiali.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpMKholaseMeghdariRiali.Location = new System.Drawing.Point(3, 19);
            this.tlpMKholaseMeghdariRiali.Name = "tlpMKholaseMeghdariRiali";
            this.tlpMKholaseMeghdariRiali.RowCount = 1;
            this.tlpMKholaseMeghdariRiali.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpMKholaseMeghdariRiali.Size = new System.Drawing.Size(188, 32);
            this.tlpMKholaseMeghdariRiali.TabIndex = 2;
            // 
            // rdbKholaseMeghdari
            // 
            this.rdbKholaseMeghdari.Checked = true;
            this.rdbKholaseMeghdari.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rdbKholaseMeghdari.Location = new System.Drawing.Point(97, 3);
            this.rdbKholaseMeghdari.Name = "rdbKholaseMeghdari";
            this.rdbKholaseMeghdari.Size = new System.Drawing.Size(88, 26);
            this.rdbKholaseMeghdari.TabIndex = 1;
            this.rdbKholaseMeghdari.TabStop = true;
            this.rdbKholaseMeghdari.Text = "خلاصه مقداری";
            this.rdbKholaseMeghdari.UseVisualStyleBackColor = true;
            this.rdbKholaseMeghdari.CheckedChanged += new System.EventHandler(this.rdbKholaseMeghdari_CheckedChanged);
            // 
            // rdbKholaseRiali
            // 
            this.rdbKholaseRiali.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rdbKholaseRiali.Location = new System.Drawing.Point(3, 3);
            this.rdbKholaseRiali.Name = "rdbKholaseRiali";
            this.rdbKholaseRiali.Size = new System.Drawing.Size(88, 26);
            this.rdbKholaseRiali.TabIndex = 0;
            this.rdbKholaseRiali.Text = "خلاصه ریالی";
            this.rdbKholaseRiali.UseVisualStyleBackColor = true;
            this.rdbKholaseRiali.CheckedChanged += new System.EventHandler(this.rdbKholaseRiali_CheckedChanged);
            // 
            // tlpGroupKala
            // 
            this.tlpGroupKala.ColumnCount = 2;
            this.tableLayoutPanel22.SetColumnSpan(this.tlpGroupKala, 2);
            this.tlpGroupKala.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpGroupKala.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpGroupKala.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpGroupKala.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpGroupKala.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpGroupKala.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpGroupKala.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpGroupKala.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpGroupKala.Controls.Add(this.ucGroohKala_From, 0, 0);
            this.tlpGroupKala.Controls.Add(this.ucGroohKala_To, 1, 0);
            this.tlpGroupKala.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpGroupKala.Enabled = false;
            this.tlpGroupKala.Location = new System.Drawing.Point(3, 101);
            this.tlpGroupKala.Name = "tlpGroupKala";
            this.tlpGroupKala.RowCount = 1;
            this.tlpGroupKala.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpGroupKala.Size = new System.Drawing.Size(564, 26);
            this.tlpGroupKala.TabIndex = 62;
            // 
            // ucGroohKala_From
            // 
            this.ucGroohKala_From.btnText = "";
            this.ucGroohKala_From.ChangedGroohKala = false;
            this.ucGroohKala_From.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucGroohKala_From.LabelText = "از";
            this.ucGroohKala_From.lblText = "";
            this.ucGroohKala_From.Location = new System.Drawing.Point(283, 1);
            this.ucGroohKala_From.lstColumnsSize = new int[] {
        50,
        100,
        30};
            this.ucGroohKala_From.Margin = new System.Windows.Forms.Padding(1);
            this.ucGroohKala_From.MyGroohKala = null;
            this.ucGroohKala_From.Name = "ucGroohKala_From";
            this.ucGroohKala_From.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucGroohKala_From.Size = new System.Drawing.Size(280, 24);
            this.ucGroohKala_From.TabIndex = 62;
            this.ucGroohKala_From.txtText = "";
            this.ucGroohKala_From.txtWaterMarkText = "";
            // 
            // ucGroohKala_To
            // 
            this.ucGroohKala_To.btnText = "";
            this.ucGroohKala_To.ChangedGroohKala = false;
            this.ucGroohKala_To.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucGroohKala_To.LabelText = "تا";
            this.ucGroohKala_To.lblText = "";
            this.ucGroohKala_To.Location = new System.Drawing.Point(1, 1);
            this.ucGroohKala_To.lstColumnsSize = new int[] {
        50,
        100,
        30};
            this.ucGroohKala_To.Margin = new System.Windows.Forms.Padding(1);
            this.ucGroohKala_To.MyGroohKala = null;
            this.ucGroohKala_To.Name = "ucGroohKala_To";
            this.ucGroohKala_To.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucGroohKala_To.Size = new System.Drawing.Size(280, 24);
            this.ucGroohKala_To.TabIndex = 62;
            this.ucGroohKala_To.txtText = "";
            this.ucGroohKala_To.txtWaterMarkText = "";
            // 
            // chbGroupKala_To_From
            // 
            this.chbGroupKala_To_From.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chbGroupKala_To_From.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.chbGroupKala_To_From.Location = new System.Drawing.Point(573, 35);
            this.chbGroupKala_To_From.Name = "chbGroupKala_To_From";
            this.chbGroupKala_To_From.Size = new System.Drawing.Size(194, 26);
            this.chbGroupKala_To_From.TabIndex = 10;
            this.chbGroupKala_To_From.Tag = "";
            this.chbGroupKala_To_From.Text = "تاریخ";
            this.chbGroupKala_To_From.UseVisualStyleBackColor = true;
            this.chbGroupKala_To_From.CheckedChanged += new System.EventHandler(this.chkDate_Visible_CheckedChanged);
            // 
            // tlpTarikh_Themp
            // 
            this.tlpTarikh_Themp.ColumnCount = 5;
            this.tableLayoutPanel22.SetColumnSpan(this.tlpTarikh_Themp, 2);
            this.tlpTarikh_Themp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlpTarikh_Themp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tlpTarikh_Themp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlpTarikh_Themp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tlpTarikh_Themp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpTarikh_Themp.Controls.Add(this.lblTAz, 0, 0);
            this.tlpTarikh_Themp.Controls.Add(this.lblTA, 2, 0);
            this.tlpTarikh_Themp.Controls.Add(this.ucTarikhju, 1, 0);
            this.tlpTarikh_Themp.Controls.Add(this.ucLastShamsiDate, 3, 0);
            this.tlpTarikh_Themp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpTarikh_Themp.Enabled = false;
            this.tlpTarikh_Themp.Location = new System.Drawing.Point(0, 32);
            this.tlpTarikh_Themp.Margin = new System.Windows.Forms.Padding(0);
            this.tlpTarikh_Themp.Name = "tlpTarikh_Themp";
            this.tlpTarikh_Themp.RowCount = 1;
            this.tlpTarikh_Themp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpTarikh_Themp.Size = new System.Drawing.Size(570, 32);
            this.tlpTarikh_Themp.TabIndex = 11;
            // 
            // lblTAz
            // 
            this.lblTAz.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTAz.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblTAz.Location = new System.Drawing.Point(523, 0);
            this.lblTAz.Name = "lblTAz";
            this.lblTAz.Size = new System.Drawing.Size(44, 32);
            this.lblTAz.TabIndex = 5;
            this.lblTAz.Tag = "";
            this.lblTAz.Text = "از";
            this.lblTAz.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTA
            // 
            this.lblTA.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTA.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblTA.Location = new System.Drawing.Point(343, 0);
            this.lblTA.Name = "lblTA";
            this.lblTA.Size = new System.Drawing.Size(44, 32);
            this.lblTA.TabIndex = 9;
            this.lblTA.Tag = "";
            this.lblTA.Text = "تا";
            this.lblTA.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ucTarikhju
            // 
            this.ucTarikhju.BackColor = System.Drawing.Color.LightSlateGray;
            this.ucTarikhju.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.ucTarikhju.Dock = System.Windows.Forms.DockStyle.Left;
            this.ucTarikhju.ErrorColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.ucTarikhju.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ucTarikhju.Location = new System.Drawing.Point(393, 3);
            this.ucTarikhju.Name = "ucTarikhju";
            this.ucTarikhju.Padding = new System.Windows.Forms.Padding(1);
            this.ucTarikhju.Size = new System.Drawing.Size(124, 26);
            this.ucTarikhju.TabIndex = 0;
            this.ucTarikhju.Tag = "";
            // 
            // ucLastShamsiDate
            // 
            this.ucLastShamsiDate.BackColor = System.Drawing.Color.LightSlateGray;
            this.ucLastShamsiDate.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.ucLastShamsiDate.Dock = System.Windows.Forms.DockStyle.Left;
            this.ucLastShamsiDate.ErrorColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.ucLastShamsiDate.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ucLastShamsiDate.Location = new System.Drawing.Point(213, 3);
            this.ucLastShamsiDate.Name = "ucLastShamsiDate";
            this.ucLastShamsiDate.Padding = new System.Windows.Forms.Padding(1);
            this.ucLastShamsiDate.Size = new System.Drawing.Size(124, 26);
            this.ucLastShamsiDate.TabIndex = 1;
            this.ucLastShamsiDate.Tag = "";
            // 
            // tlpKala_To_From_Visible
            // 
            this.tlpKala_To_From_Visible.ColumnCount = 2;
            this.tableLayoutPanel22.SetColumnSpan(this.tlpKala_To_From_Visible, 2);
            this.tlpKala_To_From_Visible.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpKala_To_From_Visible.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpKala_To_From_Visible.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpKala_To_From_Visible.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpKala_To_From_Visible.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpKala_To_From_Visible.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpKala_To_From_Visible.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpKala_To_From_Visible.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpKala_To_From_Visible.Controls.Add(this.ucKalaProperty_From, 0, 0);
            this.tlpKala_To_From_Visible.Controls.Add(this.ucKalaProperty_To, 1, 0);
            this.tlpKala_To_From_Visible.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpKala_To_From_Visible.Enabled = false;
            this.tlpKala_To_From_Visible.Location = new System.Drawing.Point(3, 133);
            this.tlpKala_To_From_Visible.Name = "tlpKala_To_From_Visible";
            this.tlpKala_To_From_Visible.RowCount = 1;
            this.tlpKala_To_From_Visible.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpKala_To_From_Visible.Size = new System.Drawing.Size(564, 28);
            this.tlpKala_To_From_Visible.TabIndex = 63;
            // 
            // ucKalaProperty_From
            // 
            this.ucKalaProperty_From.btnText = "";
            this.ucKalaProperty_From.ChangedKala = false;
            this.ucKalaProperty_From.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucKalaProperty_From.LabelText = "از";
            this.ucKalaProperty_From.lblText = "";
            this.ucKalaProperty_From.Location = new System.Drawing.Point(283, 1);
            this.ucKalaProperty_From.lstColumnsSize = new int[] {
        50,
        100,
        30};
            this.ucKalaProperty_From.Margin = new System.Windows.Forms.Padding(1);
            this.ucKalaProperty_From.MyKala = null;
            this.ucKalaProperty_From.Name = "ucKalaProperty_From";
            this.ucKalaProperty_From.Restoration_ID = 0;
            this.ucKalaProperty_From.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucKalaProperty_From.Size = new System.Drawing.Size(280, 26);
            this.ucKalaProperty_From.TabIndex = 62;
            this.ucKalaProperty_From.txtText = "";
            this.ucKalaProperty_From.txtWaterMarkText = "";
            // 
            // ucKalaProperty_To
            // 
            this.ucKalaProperty_To.btnText = "";
            this.ucKalaProperty_To.ChangedKala = false;
            this.ucKalaProperty_To.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucKalaProperty_To.LabelText = "تا";
            this.ucKalaProperty_To.lblText = "";
            this.ucKalaProperty_To.Location = new System.Drawing.Point(1, 1);
            this.ucKalaProperty_To.lstColumnsSize = new int[] {
        50,
        100,
        30};
            this.ucKalaProperty_To.Margin = new System.Windows.Forms.Padding(1);
            this.ucKalaProperty_To.MyKala = null;
            this.ucKalaProperty_To.Name = "ucKalaProperty_To";
            this.ucKalaProperty_To.Restoration_ID = 0;
            this.ucKalaProperty_To.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucKalaProperty_To.Size = new System.Drawing.Size(280, 26);
            this.ucKalaProperty_To.TabIndex = 62;
            this.ucKalaProperty_To.txtText = "";
            this.ucKalaProperty_To.txtWaterMarkText = "";
            // 
            // chkVisibleForoosh
            // 
            this.chkVisibleForoosh.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(245)))), ((int)(((byte)(255)))));
            this.chkVisibleForoosh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkVisibleForoosh.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.chkVisibleForoosh.Location = new System.Drawing.Point(573, 101);
            this.chkVisibleForoosh.Name = "chkVisibleForoosh";
            this.chkVisibleForoosh.Size = new System.Drawing.Size(194, 26);
            this.chkVisibleForoosh.TabIndex = 0;
            this.chkVisibleForoosh.Tag = "";
            this.chkVisibleForoosh.Text = "گروه کالا";
            this.chkVisibleForoosh.UseVisualStyleBackColor = false;
            this.chkVisibleForoosh.CheckedChanged += new System.EventHandler(this.ChbGroupKala_To_From_CheckedChanged_CheckedChanged);
            // 
            // chbKala_To_From_Visible
            // 
            this.chbKala_To_From_Visible.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chbKala_To_From_Visible.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.chbKala_To_From_Visible.Location = new System.Drawing.Point(573, 133);
            this.chbKala_To_From_Visible.Name = "chbKala_To_From_Visible";
            this.chbKala_To_From_Visible.Size = new System.Drawing.Size(194, 28);
            this.chbKala_To_From_Visible.TabIndex = 2;
            this.chbKala_To_From_Visible.Tag = "";
            this.chbKala_To_From_Visible.Text = "کالا";
            this.chbKala_To_From_Visible.UseVisualStyleBackColor = true;
            this.chbKala_To_From_Visible.CheckedChanged += new System.EventHandler(this.ChbKalaTo_From_CheckedChanged_CheckedChanged);
            // 
            // ccblRestriction
            // 
            this.ccblRestriction.CheckedItemsInt = ((System.Collections.Generic.List<int>)(resources.GetObject("ccblRestriction.CheckedItemsInt")));
            this.ccblRestriction.CheckedItemsString = "";
            this.ccblRestriction.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ccblRestriction.Location = new System.Drawing.Point(570, 258);
            this.ccblRestriction.Margin = new System.Windows.Forms.Padding(0);
            this.ccblRestriction.Name = "ccblRestriction";
            this.ccblRestriction.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tableLayoutPanel22.SetRowSpan(this.ccblRestriction, 3);
            this.ccblRestriction.SaveSetting = false;
            this.ccblRestriction.Size = new System.Drawing.Size(200, 234);
            this.ccblRestriction.TabIndex = 68;
            this.ccblRestriction.Title = "";
            // 
            // lstKala
            // 
            this.lstKala.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstKala.FormattingEnabled = true;
            this.lstKala.ItemHeight = 16;
            this.lstKala.Location = new System.Drawing.Point(288, 293);
            this.lstKala.Name = "lstKala";
            this.tableLayoutPanel22.SetRowSpan(this.lstKala, 2);
            this.lstKala.Size = new System.Drawing.Size(279, 196);
            this.lstKala.TabIndex = 71;
            // 
            // ucKalaProperty_Added
            // 
            this.ucKalaProperty_Added.btnText = "";
            this.ucKalaProperty_Added.ChangedKala = false;
            this.ucKalaProperty_Added.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucKalaProperty_Added.LabelText = "کالا";
            this.ucKalaProperty_Added.lblText = "";
            this.ucKalaProperty_Added.Location = new System.Drawing.Point(288, 260);
            this.ucKalaProperty_Added.lstColumnsSize = new int[] {
        80,
        100,
        30};
            this.ucKalaProperty_Added.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ucKalaProperty_Added.MyKala = null;
            this.ucKalaProperty_Added.Name = "ucKalaProperty_Added";
            this.ucKalaProperty_Added.Restoration_ID = 0;
            this.ucKalaProperty_Added.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucKalaProperty_Added.Size = new System.Drawing.Size(279, 28);
            this.ucKalaProperty_Added.TabIndex = 69;
            this.ucKalaProperty_Added.txtText = "";
            this.ucKalaProperty_Added.txtWaterMarkText = "";
            this.ucKalaProperty_Added.KalaChanged += new ALSARIA.UserControls.ucKalaProperty.delKalaChanged(this.ucKalaProperty_Added_KalaChanged);
            // 
            // ucFinance_CycleProperty_Filter
            // 
            this.ucFinance_CycleProperty_Filter.AddBlankRow = false;
            this.tableLayoutPanel22.SetColumnSpan(this.ucFinance_CycleProperty_Filter, 2);
            this.ucFinance_CycleProperty_Filter.DisplayMember = "";
            this.ucFinance_CycleProperty_Filter.Dock = System.Windows.Forms.DockStyle.Left;
            this.ucFinance_CycleProperty_Filter.LableText = "بازه مالی:";
            this.ucFinance_CycleProperty_Filter.Location = new System.Drawing.Point(387, 3);
            this.ucFinance_CycleProperty_Filter.Name = "ucFinance_CycleProperty_Filter";
            this.ucFinance_CycleProperty_Filter.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucFinance_CycleProperty_Filter.SelectedValue = null;
            this.ucFinance_CycleProperty_Filter.SelectedYear = null;
            this.ucFinance_CycleProperty_Filter.Size = new System.Drawing.Size(380, 26);
            this.ucFinance_CycleProperty_Filter.TabIndex = 58;
            // 
            // tabPageSearch
            // 
            this.tabPageSearch.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageSearch.Controls.Add(this.tlpMain);
            this.tabPageSearch.Location = new System.Drawing.Point(4, 25);
            this.tabPageSearch.Name = "tabPageSearch";
            this.tabPageSearch.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageSearch.Size = new System.Drawing.Size(776, 498);
            this.tabPageSearch.TabIndex = 1;
            this.tabPageSearch.Text = "جستجو";
            // 
            // ucToolbarProperty
            // 
            this.ucToolbarProperty.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucToolbarProperty.Location = new System.Drawing.Point(0, 527);
            this.ucToolbarProperty.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbarProperty.Name = "ucToolbarProperty";
            this.ucToolbarProperty.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbarProperty.Size = new System.Drawing.Size(784, 34);
            this.ucToolbarProperty.TabIndex = 84;
            // 
            // FrmKartexAnbarReferential
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.tbcTabsLarge);
            this.Controls.Add(this.ucToolbarProperty);
            this.MinimumSize = new System.Drawing.Size(800, 600);
            this.Name = "FrmKartexAnbarReferential";
            this.Text = "حسابداری: گزارش کارت انبار";
            this.Load += new System.EventHandler(this.FrmKartexAnbarReferential_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmKartexAnbarReferential_KeyDown);
            this.tlpHeader.ResumeLayout(false);
            this.tlpMain.ResumeLayout(false);
            this.tbcTabsLarge.ResumeLayout(false);
            this.tabPageParameters.ResumeLayout(false);
            this.tableLayoutPanel22.ResumeLayout(false);
            this.tlpAnbarTo_Property.ResumeLayout(false);
            this.GrbGharardadKhod.ResumeLayout(false);
            this.tlpGharardadKhod.ResumeLayout(false);
            this.GrbMKholaseMeghdariRiali_Visible.ResumeLayout(false);
            this.tlpMKholaseMeghdariRiali.ResumeLayout(false);
            this.tlpGroupKala.ResumeLayout(false);
            this.tlpTarikh_Themp.ResumeLayout(false);
            this.tlpKala_To_From_Visible.ResumeLayout(false);
            this.tabPageSearch.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpHeader;
        private System.Windows.Forms.Label lblObject;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.TableLayoutPanel tlpMain;
        private UserControls.ucGridJanusProperty ucGridExDetails;
        private UserControls.ucGridJanusProperty ucGridExNewGroupBy;
        private Controls.sTabPage tbcTabsLarge;
        private System.Windows.Forms.TabPage tabPageParameters;
        private System.Windows.Forms.TabPage tabPageSearch;
        private UserControls.ucToolbarProperty ucToolbarProperty;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel22;
        private System.Windows.Forms.TableLayoutPanel tlpAnbarTo_Property;
        private UserControls.ucAnbarProperty ucucAnbarProperty_From;
        private UserControls.ucAnbarProperty ucucAnbarProperty_To;
        private Controls.sCheckBox chbAnbarTo_From;
        private System.Windows.Forms.GroupBox GrbGharardadKhod;
        private System.Windows.Forms.TableLayoutPanel tlpGharardadKhod;
        private Controls.sRadioButton sRdbGharardadKhodHameh;
        private Controls.sRadioButton sRdbGharardadKhodBedoonGharardad;
        private Controls.sRadioButton sRdbGharardadKhodBaGharardad;
        private System.Windows.Forms.GroupBox GrbMKholaseMeghdariRiali_Visible;
        private System.Windows.Forms.TableLayoutPanel tlpMKholaseMeghdariRiali;
        private Controls.sRadioButton rdbKholaseMeghdari;
        private Controls.sRadioButton rdbKholaseRiali;
        private System.Windows.Forms.TableLayoutPanel tlpGroupKala;
        private UserControls.ucGroohKalaProperty ucGroohKala_From;
        private UserControls.ucGroohKalaProperty ucGroohKala_To;
        private Controls.sCheckBox chbGroupKala_To_From;
        private System.Windows.Forms.TableLayoutPanel tlpTarikh_Themp;
        private System.Windows.Forms.Label lblTAz;
        private System.Windows.Forms.Label lblTA;
        private UserControls.ucDate ucTarikhju;
        private UserControls.ucDate ucLastShamsiDate;
        private System.Windows.Forms.TableLayoutPanel tlpKala_To_From_Visible;
        private UserControls.ucKalaProperty ucKalaProperty_From;
        private UserControls.ucKalaProperty ucKalaProperty_To;
        private Controls.sCheckBox chkVisibleForoosh;
        private Controls.sCheckBox chbKala_To_From_Visible;
        private UserControls.ucCheckedListBox ccblRestriction;
        private System.Windows.Forms.ListBox lstKala;
        private UserControls.ucKalaProperty ucKalaProperty_Added;
        private UserControls.ucFinance_CycleProperty ucFinance_CycleProperty_Filter;
    }
}
