namespace ALSARIA.Store.Report.Official
{
    partial class FrmKartexAnbarOfficialQuantity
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmKartexAnbarOfficialQuantity));
            this.tlpgroupbox = new System.Windows.Forms.TableLayoutPanel();
            this.lblgroupbox = new System.Windows.Forms.Label();
            this.lblSabtNo = new System.Windows.Forms.Label();
            this.tlpData = new System.Windows.Forms.TableLayoutPanel();
            this.ucTafsili = new ALSARIA.UserControls.ucGridJanusProperty();
            this.ucKholase = new ALSARIA.UserControls.ucGridJanusProperty();
            this.tbcMain = new ALSARIA.Controls.sTabPage();
            this.tbpSearch = new System.Windows.Forms.TabPage();
            this.tlpSearch = new System.Windows.Forms.TableLayoutPanel();
            this.tlpAnbar = new System.Windows.Forms.TableLayoutPanel();
            this.ucAnbarCode = new ALSARIA.UserControls.ucAnbarProperty();
            this.ucAnbarName = new ALSARIA.UserControls.ucAnbarProperty();
            this.chkAnbar = new ALSARIA.Controls.sCheckBox();
            this.grpGroupRow = new System.Windows.Forms.GroupBox();
            this.tlpRowGroup = new System.Windows.Forms.TableLayoutPanel();
            this.rdGroupAnbar = new ALSARIA.Controls.sRadioButton();
            this.rdGroupDoc = new ALSARIA.Controls.sRadioButton();
            this.rdGroupKala = new ALSARIA.Controls.sRadioButton();
            this.grpTasvieh_BoundType = new System.Windows.Forms.GroupBox();
            this.tlpProcessType = new System.Windows.Forms.TableLayoutPanel();
            this.rdTafsili = new ALSARIA.Controls.sRadioButton();
            this.rdKholase = new ALSARIA.Controls.sRadioButton();
            this.tlpGroupRow = new System.Windows.Forms.TableLayoutPanel();
            this.ucGroupKala1 = new ALSARIA.UserControls.ucGroohKalaProperty();
            this.ucGroupKala2 = new ALSARIA.UserControls.ucGroohKalaProperty();
            this.chkDate = new ALSARIA.Controls.sCheckBox();
            this.tlpDate = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.ucDate1 = new ALSARIA.UserControls.ucDate();
            this.ucDate2 = new ALSARIA.UserControls.ucDate();
            this.tlpKala = new System.Windows.Forms.TableLayoutPanel();
            this.ucKala1 = new ALSARIA.UserControls.ucKalaProperty();
            this.ucKala2 = new ALSARIA.UserControls.ucKalaProperty();
            this.chkKala = new ALSARIA.Controls.sCheckBox();
            this.chkKala_Else = new ALSARIA.Controls.sCheckBox();
            this.lstNoeSanad = new ALSARIA.UserControls.ucCheckedListBox();
            this.lstKala = new System.Windows.Forms.ListBox();
            this.ucKalaProperty1 = new ALSARIA.UserControls.ucKalaProperty();
            this.ucFinance_CycleProperty1 = new ALSARIA.UserControls.ucFinance_CycleProperty();
            this.tbpList = new System.Windows.Forms.TabPage();
            this.ToolbarButtons = new ALSARIA.UserControls.ucToolbarProperty();
            this.tlpgroupbox.SuspendLayout();
            this.tlpData.SuspendLayout();
            this.tbcMain.SuspendLayout();
            this.tbpSearch.SuspendLayout();
            this.tlpSearch.SuspendLayout();
            this.tlpAnbar.SuspendLayout();
            this.grpTasvieh_BoundType.SuspendLayout();
            this.tlpProcessType.SuspendLayout();
            this.grpGroupRow.SuspendLayout();
            this.tlpRowGroup.SuspendLayout();
            this.tlpGroupRow.SuspendLayout();
            this.tlpDate.SuspendLayout();
            this.tlpKala.SuspendLayout();
            this.tbpList.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpgroupbox
            // 
            this.tlpgroupbox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.tlpgroupbox.ColumnCount = 4;
            this.tlpgroupbox.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 17.71218F));
            this.tlpgroupbox.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20.66421F));
            this.tlpgroupbox.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10.51661F));
            this.tlpgroupbox.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 51.10701F));
            this.tlpgroupbox.Controls.Add(this.lblgroupbox, 0, 0);
            this.tlpgroupbox.Location = new System.Drawing.Point(0, 0);
            this.tlpgroupbox.Name = "tlpgroupbox";
            this.tlpgroupbox.RowCount = 1;
            this.tlpgroupbox.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpgroupbox.Size = new System.Drawing.Size(200, 100);
            this.tlpgroupbox.TabIndex = 0;
            // 
            // lblgroupbox
            // 
            this.lblgroupbox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblgroupbox.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblgroupbox.Location = new System.Drawing.Point(3, 0);
            this.lblgroupbox.Name = "lblgroupbox";
            this.lblgroupbox.Size = new System.Drawing.Size(29, 100);
            this.lblgroupbox.TabIndex = 0;
            this.lblgroupbox.Tag = "1";
            this.lblgroupbox.Text = "...";
            this.lblgroupbox.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblSabtNo
            // 
            this.lblSabtNo.AutoEllipsis = true;
            this.lblSabtNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSabtNo.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lblSabtNo.ForeColor = System.Drawing.Color.MediumBlue;
            this.lblSabtNo.Location = new System.Drawing.Point(3, 0);
            this.lblSabtNo.Name = "lblSabtNo";
            this.lblSabtNo.Size = new System.Drawing.Size(271, 32);
            this.lblSabtNo.TabIndex = 3;
            this.lblSabtNo.Tag = "9";
            this.lblSabtNo.Text = "...";
            this.lblSabtNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tlpData
            // 
            this.tlpData.ColumnCount = 1;
            this.tlpData.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpData.Controls.Add(this.ucTafsili, 0, 0);
            this.tlpData.Controls.Add(this.ucKholase, 0, 1);
            this.tlpData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpData.Location = new System.Drawing.Point(3, 3);
            this.tlpData.Name = "tlpData";
            this.tlpData.RowCount = 2;
            this.tlpData.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpData.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpData.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpData.Size = new System.Drawing.Size(770, 492);
            this.tlpData.TabIndex = 61;
            // 
            // ucTafsili
            // 
            this.ucTafsili.Changed = false;
            this.ucTafsili.DataSource = null;
            this.ucTafsili.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucTafsili.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucTafsili.Location = new System.Drawing.Point(3, 4);
            this.ucTafsili.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ucTafsili.Name = "ucTafsili";
            this.ucTafsili.NextControlForSendingFocuse = null;
            this.ucTafsili.PrintSettings = null;
            this.ucTafsili.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucTafsili.ShowColumnHeader = true;
            this.ucTafsili.ShowFilterBar = true;
            this.ucTafsili.ShowGroupBox = true;
            this.ucTafsili.ShowGroupTotal = true;
            this.ucTafsili.ShowLblSelectAll = false;
            this.ucTafsili.ShowRowHeader = true;
            this.ucTafsili.ShowToolBar = true;
            this.ucTafsili.ShowTotalRow = true;
            this.ucTafsili.Size = new System.Drawing.Size(764, 238);
            this.ucTafsili.TabIndex = 17;
            // 
            // ucKholase
            // 
            this.ucKholase.Changed = false;
            this.ucKholase.DataSource = null;
            this.ucKholase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucKholase.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucKholase.Location = new System.Drawing.Point(3, 250);
            this.ucKholase.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ucKholase.Name = "ucKholase";
            this.ucKholase.NextControlForSendingFocuse = null;
            this.ucKholase.PrintSettings = null;
            this.ucKholase.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucKholase.ShowColumnHeader = true;
            this.ucKholase.ShowFilterBar = true;
            this.ucKholase.ShowGroupBox = true;
            this.ucKholase.ShowGroupTotal = true;
            this.ucKholase.ShowLblSelectAll = false;
            this.ucKholase.ShowRowHeader = true;
            this.ucKholase.ShowToolBar = true;
            this.ucKholase.ShowTotalRow = true;
            this.ucKholase.Size = new System.Drawing.Size(764, 238);
            this.ucKholase.TabIndex = 18;
            // 
            // tbcMain
            // 
            this.tbcMain.Controls.Add(this.tbpSearch);
            this.tbcMain.Controls.Add(this.tbpList);
            this.tbcMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbcMain.Location = new System.Drawing.Point(0, 0);
            this.tbcMain.Name = "tbcMain";
            this.tbcMain.RightToLeftLayout = true;
            this.tbcMain.SelectedIndex = 0;
            this.tbcMain.Size = new System.Drawing.Size(784, 527);
            this.tbcMain.TabIndex = 67;
            // 
            // tbpSearch
            // 
            this.tbpSearch.BackColor = System.Drawing.SystemColors.Control;
            this.tbpSearch.Controls.Add(this.tlpSearch);
            this.tbpSearch.Location = new System.Drawing.Point(4, 25);
            this.tbpSearch.Name = "tbpSearch";
            this.tbpSearch.Padding = new System.Windows.Forms.Padding(3);
            this.tbpSearch.Size = new System.Drawing.Size(776, 498);
            this.tbpSearch.TabIndex = 0;
            this.tbpSearch.Text = "جستجو";
            // 
            // tlpSearch
            // 
            this.tlpSearch.ColumnCount = 3;
            this.tlpSearch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tlpSearch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpSearch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpSearch.Controls.Add(this.tlpAnbar, 1, 2);
            this.tlpSearch.Controls.Add(this.chkAnbar, 0, 2);
            this.tlpSearch.Controls.Add(this.grpGroupRow, 1, 6);
            this.tlpSearch.Controls.Add(this.grpTasvieh_BoundType, 0, 6);
            this.tlpSearch.Controls.Add(this.tlpGroupRow, 1, 3);
            this.tlpSearch.Controls.Add(this.chkDate, 0, 1);
            this.tlpSearch.Controls.Add(this.tlpDate, 1, 1);
            this.tlpSearch.Controls.Add(this.tlpKala, 1, 4);
            this.tlpSearch.Controls.Add(this.chkKala, 0, 3);
            this.tlpSearch.Controls.Add(this.chkKala_Else, 0, 4);
            this.tlpSearch.Controls.Add(this.lstNoeSanad, 0, 7);
            this.tlpSearch.Controls.Add(this.lstKala, 1, 8);
            this.tlpSearch.Controls.Add(this.ucKalaProperty1, 1, 7);
            this.tlpSearch.Controls.Add(this.ucFinance_CycleProperty1, 0, 0);
            this.tlpSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpSearch.Location = new System.Drawing.Point(3, 3);
            this.tlpSearch.Name = "tlpSearch";
            this.tlpSearch.RowCount = 10;
            this.tlpSearch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpSearch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpSearch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tlpSearch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpSearch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tlpSearch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tlpSearch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlpSearch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpSearch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tlpSearch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tlpSearch.Size = new System.Drawing.Size(770, 492);
            this.tlpSearch.TabIndex = 67;
            // 
            // tlpAnbar
            // 
            this.tlpAnbar.ColumnCount = 2;
            this.tlpSearch.SetColumnSpan(this.tlpAnbar, 2);
            this.tlpAnbar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpAnbar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpAnbar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpAnbar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpAnbar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpAnbar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpAnbar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpAnbar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpAnbar.Controls.Add(this.ucAnbarCode, 0, 0);
            this.tlpAnbar.Controls.Add(this.ucAnbarName, 1, 0);
            this.tlpAnbar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpAnbar.Enabled = false;
            this.tlpAnbar.Location = new System.Drawing.Point(3, 67);
            this.tlpAnbar.Name = "tlpAnbar";
            this.tlpAnbar.RowCount = 1;
            this.tlpAnbar.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpAnbar.Size = new System.Drawing.Size(564, 28);
            this.tlpAnbar.TabIndex = 66;
            // 
            // ucAnbarCode
            // 
            this.ucAnbarCode.btnText = "";
            this.ucAnbarCode.Changed = false;
            this.ucAnbarCode.ChangedAnbar = false;
            this.ucAnbarCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucAnbarCode.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucAnbarCode.LabelText = "انبار";
            this.ucAnbarCode.lblText = "";
            this.ucAnbarCode.Location = new System.Drawing.Point(283, 1);
            this.ucAnbarCode.lstColumnsSize = new int[] {
        50,
        100,
        30};
            this.ucAnbarCode.Margin = new System.Windows.Forms.Padding(1);
            this.ucAnbarCode.MyAnbar = null;
            this.ucAnbarCode.Name = "ucAnbarCode";
            this.ucAnbarCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucAnbarCode.Size = new System.Drawing.Size(280, 26);
            this.ucAnbarCode.TabIndex = 62;
            this.ucAnbarCode.txtText = "";
            this.ucAnbarCode.txtWaterMarkText = "کد انبار";
            // 
            // ucAnbarName
            // 
            this.ucAnbarName.btnText = "";
            this.ucAnbarName.Changed = false;
            this.ucAnbarName.ChangedAnbar = false;
            this.ucAnbarName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucAnbarName.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucAnbarName.LabelText = "نام انبار";
            this.ucAnbarName.lblText = "";
            this.ucAnbarName.Location = new System.Drawing.Point(1, 1);
            this.ucAnbarName.lstColumnsSize = new int[] {
        50,
        100,
        30};
            this.ucAnbarName.Margin = new System.Windows.Forms.Padding(1);
            this.ucAnbarName.MyAnbar = null;
            this.ucAnbarName.Name = "ucAnbarName";
            this.ucAnbarName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucAnbarName.Size = new System.Drawing.Size(280, 26);
            this.ucAnbarName.TabIndex = 62;
            this.ucAnbarName.txtText = "";
            this.ucAnbarName.txtWaterMarkText = "کد انبار";
            // 
            // chkAnbar
            // 
            this.chkAnbar.CheckedVisibleControl = null;
            this.chkAnbar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkAnbar.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.chkAnbar.Location = new System.Drawing.Point(573, 67);
            this.chkAnbar.Name = "chkAnbar";
            this.chkAnbar.Size = new System.Drawing.Size(194, 28);
            this.chkAnbar.TabIndex = 8;
            this.chkAnbar.Tag = "1";
            this.chkAnbar.Text = "انبار صادر کننده / وارد کننده";
            this.chkAnbar.UseVisualStyleBackColor = true;
            this.chkAnbar.CheckedChanged += new System.EventHandler(this.chkAnbar_CheckedChanged);
            // 
            // grpGroupRow
            // 
            this.tlpSearch.SetColumnSpan(this.grpGroupRow, 2);
            this.grpGroupRow.Controls.Add(this.tlpRowGroup);
            this.grpGroupRow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpGroupRow.Location = new System.Drawing.Point(3, 201);
            this.grpGroupRow.Name = "grpGroupRow";
            this.grpGroupRow.Size = new System.Drawing.Size(564, 54);
            this.grpGroupRow.TabIndex = 55;
            this.grpGroupRow.TabStop = false;
            this.grpGroupRow.Visible = false;
            // 
            // tlpRowGroup
            // 
            this.tlpRowGroup.ColumnCount = 7;
            this.tlpRowGroup.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tlpRowGroup.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpRowGroup.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tlpRowGroup.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tlpRowGroup.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tlpRowGroup.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tlpRowGroup.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpRowGroup.Controls.Add(this.rdGroupAnbar, 0, 0);
            this.tlpRowGroup.Controls.Add(this.rdGroupDoc, 1, 0);
            this.tlpRowGroup.Controls.Add(this.rdGroupKala, 2, 0);
            this.tlpRowGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpRowGroup.Location = new System.Drawing.Point(3, 19);
            this.tlpRowGroup.Name = "tlpRowGroup";
            this.tlpRowGroup.RowCount = 1;
            this.tlpRowGroup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpRowGroup.Size = new System.Drawing.Size(558, 32);
            this.tlpRowGroup.TabIndex = 67;
            // 
            // rdGroupAnbar
            // 
            this.rdGroupAnbar.Checked = true;
            this.rdGroupAnbar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rdGroupAnbar.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.rdGroupAnbar.Location = new System.Drawing.Point(481, 3);
            this.rdGroupAnbar.Name = "rdGroupAnbar";
            this.rdGroupAnbar.Size = new System.Drawing.Size(74, 26);
            this.rdGroupAnbar.TabIndex = 1;
            this.rdGroupAnbar.TabStop = true;
            this.rdGroupAnbar.Text = "تفضیلی";
            this.rdGroupAnbar.UseVisualStyleBackColor = true;
            this.rdGroupAnbar.CheckedChanged += new System.EventHandler(this.rdGroupAnbar_CheckedChanged);
            // 
            // rdGroupDoc
            // 
            this.rdGroupDoc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rdGroupDoc.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.rdGroupDoc.Location = new System.Drawing.Point(381, 3);
            this.rdGroupDoc.Name = "rdGroupDoc";
            this.rdGroupDoc.Size = new System.Drawing.Size(94, 26);
            this.rdGroupDoc.TabIndex = 0;
            this.rdGroupDoc.Text = "خلاصه بر اساس";
            this.rdGroupDoc.UseVisualStyleBackColor = true;
            this.rdGroupDoc.CheckedChanged += new System.EventHandler(this.rdGroupDoc_CheckedChanged);
            // 
            // rdGroupKala
            // 
            this.rdGroupKala.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rdGroupKala.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.rdGroupKala.Location = new System.Drawing.Point(301, 3);
            this.rdGroupKala.Name = "rdGroupKala";
            this.rdGroupKala.Size = new System.Drawing.Size(74, 26);
            this.rdGroupKala.TabIndex = 39;
            this.rdGroupKala.Text = "همه";
            this.rdGroupKala.UseVisualStyleBackColor = true;
            this.rdGroupKala.CheckedChanged += new System.EventHandler(this.rdGroupKala_CheckedChanged);
            // 
            // grpTasvieh_BoundType
            // 
            this.grpTasvieh_BoundType.Controls.Add(this.tlpProcessType);
            this.grpTasvieh_BoundType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpTasvieh_BoundType.Location = new System.Drawing.Point(573, 201);
            this.grpTasvieh_BoundType.Name = "grpTasvieh_BoundType";
            this.grpTasvieh_BoundType.Size = new System.Drawing.Size(194, 54);
            this.grpTasvieh_BoundType.TabIndex = 56;
            this.grpTasvieh_BoundType.TabStop = false;
            // 
            // tlpProcessType
            // 
            this.tlpProcessType.ColumnCount = 2;
            this.tlpProcessType.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpProcessType.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpProcessType.Controls.Add(this.rdTafsili, 0, 0);
            this.tlpProcessType.Controls.Add(this.rdKholase, 1, 0);
            this.tlpProcessType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpProcessType.Location = new System.Drawing.Point(3, 19);
            this.tlpProcessType.Name = "tlpProcessType";
            this.tlpProcessType.RowCount = 1;
            this.tlpProcessType.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpProcessType.Size = new System.Drawing.Size(188, 32);
            this.tlpProcessType.TabIndex = 2;
            // 
            // rdTafsili
            // 
            this.rdTafsili.Checked = true;
            this.rdTafsili.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rdTafsili.Location = new System.Drawing.Point(97, 3);
            this.rdTafsili.Name = "rdTafsili";
            this.rdTafsili.Size = new System.Drawing.Size(88, 26);
            this.rdTafsili.TabIndex = 1;
            this.rdTafsili.TabStop = true;
            this.rdTafsili.Text = "تفضیلی";
            this.rdTafsili.UseVisualStyleBackColor = true;
            this.rdTafsili.CheckedChanged += new System.EventHandler(this.rdTafsili_CheckedChanged);
            // 
            // rdKholase
            // 
            this.rdKholase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rdKholase.Location = new System.Drawing.Point(3, 3);
            this.rdKholase.Name = "rdKholase";
            this.rdKholase.Size = new System.Drawing.Size(88, 26);
            this.rdKholase.TabIndex = 0;
            this.rdKholase.Text = "خلاصه";
            this.rdKholase.UseVisualStyleBackColor = true;
            this.rdKholase.CheckedChanged += new System.EventHandler(this.rdKholase_CheckedChanged);
            // 
            // tlpGroupRow
            // 
            this.tlpGroupRow.ColumnCount = 2;
            this.tlpSearch.SetColumnSpan(this.tlpGroupRow, 2);
            this.tlpGroupRow.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpGroupRow.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpGroupRow.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpGroupRow.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpGroupRow.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpGroupRow.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpGroupRow.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpGroupRow.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpGroupRow.Controls.Add(this.ucGroupKala1, 0, 0);
            this.tlpGroupRow.Controls.Add(this.ucGroupKala2, 1, 0);
            this.tlpGroupRow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpGroupRow.Enabled = false;
            this.tlpGroupRow.Location = new System.Drawing.Point(3, 101);
            this.tlpGroupRow.Name = "tlpGroupRow";
            this.tlpGroupRow.RowCount = 1;
            this.tlpGroupRow.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpGroupRow.Size = new System.Drawing.Size(564, 26);
            this.tlpGroupRow.TabIndex = 62;
            // 
            // ucGroupKala1
            // 
            this.ucGroupKala1.btnText = "";
            this.ucGroupKala1.Changed = false;
            this.ucGroupKala1.ChangedGroohKala = false;
            this.ucGroupKala1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucGroupKala1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucGroupKala1.LabelText = "گروه کالا";
            this.ucGroupKala1.lblText = "";
            this.ucGroupKala1.Location = new System.Drawing.Point(283, 1);
            this.ucGroupKala1.lstColumnsSize = new int[] {
        50,
        100,
        30};
            this.ucGroupKala1.Margin = new System.Windows.Forms.Padding(1);
            this.ucGroupKala1.MyGroohKala = null;
            this.ucGroupKala1.Name = "ucGroupKala1";
            this.ucGroupKala1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucGroupKala1.Size = new System.Drawing.Size(280, 24);
            this.ucGroupKala1.TabIndex = 62;
            this.ucGroupKala1.txtText = "";
            this.ucGroupKala1.txtWaterMarkText = "کد انبار";
            // 
            // ucGroupKala2
            // 
            this.ucGroupKala2.btnText = "";
            this.ucGroupKala2.Changed = false;
            this.ucGroupKala2.ChangedGroohKala = false;
            this.ucGroupKala2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucGroupKala2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucGroupKala2.LabelText = "تا گروه کالا";
            this.ucGroupKala2.lblText = "";
            this.ucGroupKala2.Location = new System.Drawing.Point(1, 1);
            this.ucGroupKala2.lstColumnsSize = new int[] {
        50,
        100,
        30};
            this.ucGroupKala2.Margin = new System.Windows.Forms.Padding(1);
            this.ucGroupKala2.MyGroohKala = null;
            this.ucGroupKala2.Name = "ucGroupKala2";
            this.ucGroupKala2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucGroupKala2.Size = new System.Drawing.Size(280, 24);
            this.ucGroupKala2.TabIndex = 62;
            this.ucGroupKala2.txtText = "";
            this.ucGroupKala2.txtWaterMarkText = "کد انبار";
            // 
            // chkDate
            // 
            this.chkDate.CheckedVisibleControl = null;
            this.chkDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkDate.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.chkDate.Location = new System.Drawing.Point(573, 35);
            this.chkDate.Name = "chkDate";
            this.chkDate.Size = new System.Drawing.Size(194, 26);
            this.chkDate.TabIndex = 10;
            this.chkDate.Tag = "1";
            this.chkDate.Text = "تاریخ";
            this.chkDate.UseVisualStyleBackColor = true;
            this.chkDate.CheckedChanged += new System.EventHandler(this.chkDate_CheckedChanged);
            // 
            // tlpDate
            // 
            this.tlpDate.ColumnCount = 5;
            this.tlpSearch.SetColumnSpan(this.tlpDate, 2);
            this.tlpDate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlpDate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tlpDate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlpDate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tlpDate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpDate.Controls.Add(this.label1, 0, 0);
            this.tlpDate.Controls.Add(this.label3, 2, 0);
            this.tlpDate.Controls.Add(this.ucDate1, 1, 0);
            this.tlpDate.Controls.Add(this.ucDate2, 3, 0);
            this.tlpDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpDate.Enabled = false;
            this.tlpDate.Location = new System.Drawing.Point(0, 32);
            this.tlpDate.Margin = new System.Windows.Forms.Padding(0);
            this.tlpDate.Name = "tlpDate";
            this.tlpDate.RowCount = 1;
            this.tlpDate.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpDate.Size = new System.Drawing.Size(570, 32);
            this.tlpDate.TabIndex = 11;
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label1.Location = new System.Drawing.Point(523, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(44, 32);
            this.label1.TabIndex = 5;
            this.label1.Tag = "1";
            this.label1.Text = "از تاریخ";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label3.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label3.Location = new System.Drawing.Point(343, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(44, 32);
            this.label3.TabIndex = 9;
            this.label3.Tag = "1";
            this.label3.Text = "تا تاریخ";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ucDate1
            // 
            this.ucDate1.BackColor = System.Drawing.Color.LightSlateGray;
            this.ucDate1.Changed = false;
            this.ucDate1.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.ucDate1.Dock = System.Windows.Forms.DockStyle.Left;
            this.ucDate1.ErrorColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.ucDate1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucDate1.Location = new System.Drawing.Point(393, 3);
            this.ucDate1.Name = "ucDate1";
            this.ucDate1.Padding = new System.Windows.Forms.Padding(1);
            this.ucDate1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucDate1.Size = new System.Drawing.Size(124, 26);
            this.ucDate1.TabIndex = 0;
            this.ucDate1.Tag = "2023/01/01";
            // 
            // ucDate2
            // 
            this.ucDate2.BackColor = System.Drawing.Color.LightSlateGray;
            this.ucDate2.Changed = false;
            this.ucDate2.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.ucDate2.Dock = System.Windows.Forms.DockStyle.Left;
            this.ucDate2.ErrorColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.ucDate2.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucDate2.Location = new System.Drawing.Point(213, 3);
            this.ucDate2.Name = "ucDate2";
            this.ucDate2.Padding = new System.Windows.Forms.Padding(1);
            this.ucDate2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucDate2.Size = new System.Drawing.Size(124, 26);
            this.ucDate2.TabIndex = 1;
            this.ucDate2.Tag = "2023/01/01";
            // 
            // tlpKala
            // 
            this.tlpKala.ColumnCount = 2;
            this.tlpSearch.SetColumnSpan(this.tlpKala, 2);
            this.tlpKala.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpKala.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpKala.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpKala.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpKala.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpKala.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpKala.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpKala.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpKala.Controls.Add(this.ucKala1, 0, 0);
            this.tlpKala.Controls.Add(this.ucKala2, 1, 0);
            this.tlpKala.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpKala.Enabled = false;
            this.tlpKala.Location = new System.Drawing.Point(3, 133);
            this.tlpKala.Name = "tlpKala";
            this.tlpKala.RowCount = 1;
            this.tlpKala.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpKala.Size = new System.Drawing.Size(564, 28);
            this.tlpKala.TabIndex = 63;
            // 
            // ucKala1
            // 
            this.ucKala1.btnText = "";
            this.ucKala1.Changed = false;
            this.ucKala1.ChangedKala = false;
            this.ucKala1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucKala1.FC_ID = 0;
            this.ucKala1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucKala1.LabelText = "کالا";
            this.ucKala1.lblText = "";
            this.ucKala1.Location = new System.Drawing.Point(283, 1);
            this.ucKala1.lstColumnsSize = new int[] {
        50,
        100,
        30};
            this.ucKala1.Margin = new System.Windows.Forms.Padding(1);
            this.ucKala1.MyKala = null;
            this.ucKala1.Name = "ucKala1";
            this.ucKala1.Pro_ID_Anbar = 0;
            this.ucKala1.Pro_ID_Color = 0;
            this.ucKala1.Pro_ID_Size = 0;
            this.ucKala1.Restoration_ID = 0;
            this.ucKala1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucKala1.ShowRemind = false;
            this.ucKala1.Size = new System.Drawing.Size(280, 26);
            this.ucKala1.TabIndex = 62;
            this.ucKala1.ToDate = 0;
            this.ucKala1.txtText = "";
            this.ucKala1.txtWaterMarkText = "کد انبار";
            // 
            // ucKala2
            // 
            this.ucKala2.btnText = "";
            this.ucKala2.Changed = false;
            this.ucKala2.ChangedKala = false;
            this.ucKala2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucKala2.FC_ID = 0;
            this.ucKala2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucKala2.LabelText = "تا کالا";
            this.ucKala2.lblText = "";
            this.ucKala2.Location = new System.Drawing.Point(1, 1);
            this.ucKala2.lstColumnsSize = new int[] {
        50,
        100,
        30};
            this.ucKala2.Margin = new System.Windows.Forms.Padding(1);
            this.ucKala2.MyKala = null;
            this.ucKala2.Name = "ucKala2";
            this.ucKala2.Pro_ID_Anbar = 0;
            this.ucKala2.Pro_ID_Color = 0;
            this.ucKala2.Pro_ID_Size = 0;
            this.ucKala2.Restoration_ID = 0;
            this.ucKala2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucKala2.ShowRemind = false;
            this.ucKala2.Size = new System.Drawing.Size(280, 26);
            this.ucKala2.TabIndex = 62;
            this.ucKala2.ToDate = 0;
            this.ucKala2.txtText = "";
            this.ucKala2.txtWaterMarkText = "کد انبار";
            // 
            // chkKala
            // 
            this.chkKala.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(245)))), ((int)(((byte)(255)))));
            this.chkKala.CheckedVisibleControl = null;
            this.chkKala.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkKala.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.chkKala.Location = new System.Drawing.Point(573, 101);
            this.chkKala.Name = "chkKala";
            this.chkKala.Size = new System.Drawing.Size(194, 26);
            this.chkKala.TabIndex = 0;
            this.chkKala.Tag = "1";
            this.chkKala.Text = "کالا";
            this.chkKala.UseVisualStyleBackColor = false;
            this.chkKala.CheckedChanged += new System.EventHandler(this.chkKala_CheckedChanged);
            // 
            // chkKala_Else
            // 
            this.chkKala_Else.CheckedVisibleControl = null;
            this.chkKala_Else.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkKala_Else.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.chkKala_Else.Location = new System.Drawing.Point(573, 133);
            this.chkKala_Else.Name = "chkKala_Else";
            this.chkKala_Else.Size = new System.Drawing.Size(194, 28);
            this.chkKala_Else.TabIndex = 2;
            this.chkKala_Else.Tag = "1";
            this.chkKala_Else.Text = "کالای ملحقات";
            this.chkKala_Else.UseVisualStyleBackColor = true;
            this.chkKala_Else.CheckedChanged += new System.EventHandler(this.chkKala_Else_CheckedChanged);
            // 
            // lstNoeSanad
            // 
            this.lstNoeSanad.Changed = false;
            this.lstNoeSanad.CheckedItemsInt = ((System.Collections.Generic.List<int>)(resources.GetObject("lstNoeSanad.CheckedItemsInt")));
            this.lstNoeSanad.CheckedItemsString = "";
            this.lstNoeSanad.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstNoeSanad.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lstNoeSanad.Location = new System.Drawing.Point(570, 258);
            this.lstNoeSanad.Margin = new System.Windows.Forms.Padding(0);
            this.lstNoeSanad.Name = "lstNoeSanad";
            this.lstNoeSanad.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tlpSearch.SetRowSpan(this.lstNoeSanad, 3);
            this.lstNoeSanad.Size = new System.Drawing.Size(200, 234);
            this.lstNoeSanad.TabIndex = 68;
            this.lstNoeSanad.Title = "نوع بارگه";
            // 
            // lstKala
            // 
            this.lstKala.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstKala.FormattingEnabled = true;
            this.lstKala.ItemHeight = 16;
            this.lstKala.Location = new System.Drawing.Point(288, 293);
            this.lstKala.Name = "lstKala";
            this.tlpSearch.SetRowSpan(this.lstKala, 2);
            this.lstKala.Size = new System.Drawing.Size(279, 196);
            this.lstKala.TabIndex = 71;
            // 
            // ucKalaProperty1
            // 
            this.ucKalaProperty1.btnText = "";
            this.ucKalaProperty1.Changed = false;
            this.ucKalaProperty1.ChangedKala = false;
            this.ucKalaProperty1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucKalaProperty1.FC_ID = 0;
            this.ucKalaProperty1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucKalaProperty1.LabelText = "اضافه کردن کالا";
            this.ucKalaProperty1.lblText = "";
            this.ucKalaProperty1.Location = new System.Drawing.Point(288, 260);
            this.ucKalaProperty1.lstColumnsSize = new int[] {
        80,
        100,
        30};
            this.ucKalaProperty1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ucKalaProperty1.MyKala = null;
            this.ucKalaProperty1.Name = "ucKalaProperty1";
            this.ucKalaProperty1.Pro_ID_Anbar = 0;
            this.ucKalaProperty1.Pro_ID_Color = 0;
            this.ucKalaProperty1.Pro_ID_Size = 0;
            this.ucKalaProperty1.Restoration_ID = 0;
            this.ucKalaProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucKalaProperty1.ShowRemind = false;
            this.ucKalaProperty1.Size = new System.Drawing.Size(279, 28);
            this.ucKalaProperty1.TabIndex = 69;
            this.ucKalaProperty1.ToDate = 0;
            this.ucKalaProperty1.txtText = "";
            this.ucKalaProperty1.txtWaterMarkText = "کد انبار";
            this.ucKalaProperty1.KalaChanged += new ALSARIA.UserControls.ucKalaProperty.delKalaChanged(this.ucKalaProperty1_KalaChanged);
            // 
            // ucFinance_CycleProperty1
            // 
            this.ucFinance_CycleProperty1.AddBlankRow = false;
            this.ucFinance_CycleProperty1.Changed = false;
            this.tlpSearch.SetColumnSpan(this.ucFinance_CycleProperty1, 2);
            this.ucFinance_CycleProperty1.DisplayMember = "";
            this.ucFinance_CycleProperty1.Dock = System.Windows.Forms.DockStyle.Left;
            this.ucFinance_CycleProperty1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucFinance_CycleProperty1.LableText = "سال مالی";
            this.ucFinance_CycleProperty1.Location = new System.Drawing.Point(386, 3);
            this.ucFinance_CycleProperty1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucFinance_CycleProperty1.Name = "ucFinance_CycleProperty1";
            this.ucFinance_CycleProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucFinance_CycleProperty1.SelectedValue = null;
            this.ucFinance_CycleProperty1.SelectedYear = null;
            this.ucFinance_CycleProperty1.Size = new System.Drawing.Size(380, 26);
            this.ucFinance_CycleProperty1.TabIndex = 58;
            // 
            // tbpList
            // 
            this.tbpList.BackColor = System.Drawing.SystemColors.Control;
            this.tbpList.Controls.Add(this.tlpData);
            this.tbpList.Location = new System.Drawing.Point(4, 25);
            this.tbpList.Name = "tbpList";
            this.tbpList.Padding = new System.Windows.Forms.Padding(3);
            this.tbpList.Size = new System.Drawing.Size(776, 498);
            this.tbpList.TabIndex = 1;
            this.tbpList.Text = "مشاهده";
            // 
            // ToolbarButtons
            // 
            this.ToolbarButtons.Changed = false;
            this.ToolbarButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ToolbarButtons.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ToolbarButtons.Location = new System.Drawing.Point(0, 527);
            this.ToolbarButtons.Margin = new System.Windows.Forms.Padding(0);
            this.ToolbarButtons.Name = "ToolbarButtons";
            this.ToolbarButtons.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ToolbarButtons.Size = new System.Drawing.Size(784, 34);
            this.ToolbarButtons.TabIndex = 84;
            // 
            // FrmKartexAnbarOfficialQuantity
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.tbcMain);
            this.Controls.Add(this.ToolbarButtons);
            this.MinimumSize = new System.Drawing.Size(800, 600);
            this.Name = "FrmKartexAnbarOfficialQuantity";
            this.Text = "گزارش کارت انبار رسمی";
            this.Load += new System.EventHandler(this.FrmKartexAnbarOfficialQuantity_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmKartexAnbarQuantityAmoor_KeyDown);
            this.tlpgroupbox.ResumeLayout(false);
            this.tlpData.ResumeLayout(false);
            this.tbcMain.ResumeLayout(false);
            this.tbpSearch.ResumeLayout(false);
            this.tlpSearch.ResumeLayout(false);
            this.tlpAnbar.ResumeLayout(false);
            this.grpTasvieh_BoundType.ResumeLayout(false);
            this.tlpProcessType.ResumeLayout(false);
            this.grpGroupRow.ResumeLayout(false);
            this.tlpRowGroup.ResumeLayout(false);
            this.tlpGroupRow.ResumeLayout(false);
            this.tlpDate.ResumeLayout(false);
            this.tlpKala.ResumeLayout(false);
            this.tbpList.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpgroupbox;
        private System.Windows.Forms.Label lblgroupbox;
        private System.Windows.Forms.Label lblSabtNo;
        private System.Windows.Forms.TableLayoutPanel tlpData;
        private ALSARIA.UserControls.ucGridJanusProperty ucTafsili;
        private ALSARIA.UserControls.ucGridJanusProperty ucKholase;
        private ALSARIA.Controls.sTabPage tbcMain;
        private System.Windows.Forms.TabPage tbpSearch;
        private System.Windows.Forms.TabPage tbpList;
        private ALSARIA.UserControls.ucToolbarProperty ToolbarButtons;
        private System.Windows.Forms.TableLayoutPanel tlpSearch;
        private System.Windows.Forms.TableLayoutPanel tlpAnbar;
        private ALSARIA.UserControls.ucAnbarProperty ucAnbarCode;
        private ALSARIA.UserControls.ucAnbarProperty ucAnbarName;
        private ALSARIA.Controls.sCheckBox chkAnbar;
        private System.Windows.Forms.GroupBox grpGroupRow;
        private System.Windows.Forms.TableLayoutPanel tlpRowGroup;
        private ALSARIA.Controls.sRadioButton rdGroupAnbar;
        private ALSARIA.Controls.sRadioButton rdGroupDoc;
        private ALSARIA.Controls.sRadioButton rdGroupKala;
        private System.Windows.Forms.GroupBox grpTasvieh_BoundType;
        private System.Windows.Forms.TableLayoutPanel tlpProcessType;
        private ALSARIA.Controls.sRadioButton rdTafsili;
        private ALSARIA.Controls.sRadioButton rdKholase;
        private System.Windows.Forms.TableLayoutPanel tlpGroupRow;
        private ALSARIA.UserControls.ucGroohKalaProperty ucGroupKala1;
        private ALSARIA.UserControls.ucGroohKalaProperty ucGroupKala2;
        private ALSARIA.Controls.sCheckBox chkDate;
        private System.Windows.Forms.TableLayoutPanel tlpDate;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private ALSARIA.UserControls.ucDate ucDate1;
        private ALSARIA.UserControls.ucDate ucDate2;
        private System.Windows.Forms.TableLayoutPanel tlpKala;
        private ALSARIA.UserControls.ucKalaProperty ucKala1;
        private ALSARIA.UserControls.ucKalaProperty ucKala2;
        private ALSARIA.Controls.sCheckBox chkKala;
        private ALSARIA.Controls.sCheckBox chkKala_Else;
        private ALSARIA.UserControls.ucCheckedListBox lstNoeSanad;
        private System.Windows.Forms.ListBox lstKala;
        private ALSARIA.UserControls.ucKalaProperty ucKalaProperty1;
        private ALSARIA.UserControls.ucFinance_CycleProperty ucFinance_CycleProperty1;
    }
}
