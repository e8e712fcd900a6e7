namespace ALSARIA.Tools
{
    using ALSARIA.UserControls;

    public partial class frmConvertPeople : ALSARIA.Controls.frmBaseNew
    {
        private System.Windows.Forms.Label ResultLabel;
        private System.Windows.Forms.Label StageLabel;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Components = new System.ComponentModel.Container();
            this.Toolbar = new ALSARIA.UserControls.ucToolbarProperty();
            this.ResultLabel = new System.Windows.Forms.Label();
            this.MainLayout = new System.Windows.Forms.TableLayoutPanel();
            this.ImportProgressBar = new System.Windows.Forms.ProgressBar();
            this.ActionButton = new System.Windows.Forms.Button();
            this.HeaderGroup = new System.Windows.Forms.GroupBox();
            this.DataGrid = new System.Windows.Forms.DataGridView();
            this.MainTabs = new ALSARIA.Controls.sTabPage();
            this.OptionsTab = new System.Windows.Forms.TabPage();
            this.ImportTab = new System.Windows.Forms.TabPage();
            this.OptionsGroup = new System.Windows.Forms.GroupBox();
            this.FilterLayout = new System.Windows.Forms.TableLayoutPanel();
            this.SchedulingGroup = new System.Windows.Forms.GroupBox();
            this.SchedulingLayout = new System.Windows.Forms.TableLayoutPanel();
            this.ActivityLabel = new System.Windows.Forms.Label();
            this.ActivityCombo = new ALSARIA.Controls.sComboBox();
            this.CostCenterCombo = new ALSARIA.Controls.sComboBox();
            this.ProjectCombo = new ALSARIA.Controls.sComboBox();
            this.DepartmentCombo = new ALSARIA.Controls.sComboBox();
            this.SubjectCombo = new ALSARIA.Controls.sComboBox();
            this.ModeCombo = new ALSARIA.Controls.sComboBox();
            this.ReasonCombo = new ALSARIA.Controls.sComboBox();
            this.KindCombo = new ALSARIA.Controls.sComboBox();
            this.SectionLabel = new System.Windows.Forms.Label();
            this.ProjectLabel = new System.Windows.Forms.Label();
            this.DepartmentLabel = new System.Windows.Forms.Label();
            this.RegionLabel = new System.Windows.Forms.Label();
            this.TypeLabel = new System.Windows.Forms.Label();
            this.LevelLabel = new System.Windows.Forms.Label();
            this.CostCenterLabel = new System.Windows.Forms.Label();
            this.ClassCombo = new ALSARIA.Controls.sComboBox();
            this.ModeLabel = new System.Windows.Forms.Label();
            this.UnitCombo = new ALSARIA.Controls.sComboBox();
            this.UnitLabel = new System.Windows.Forms.Label();
            this.LevelCombo = new ALSARIA.Controls.sComboBox();
            this.TypeCombo = new ALSARIA.Controls.sComboBox();
            this.ReasonLabel = new System.Windows.Forms.Label();
            this.KindLabel = new System.Windows.Forms.Label();
            this.ClassLabel = new System.Windows.Forms.Label();
            this.PeriodCombo = new ALSARIA.Controls.sComboBox();
            this.PeriodLabel = new System.Windows.Forms.Label();
            this.ShiftLabel = new System.Windows.Forms.Label();
            this.ScopeLabel = new System.Windows.Forms.Label();
            this.StageLabel = new System.Windows.Forms.Label();
            this.CategoryLabel = new System.Windows.Forms.Label();
            this.StatusCombo = new ALSARIA.Controls.sComboBox();
            this.ShiftCombo = new ALSARIA.Controls.sComboBox();
            this.ScopeCombo = new ALSARIA.Controls.sComboBox();
            this.ChannelCombo = new ALSARIA.Controls.sComboBox();
            this.SubjectLabel = new System.Windows.Forms.Label();
            this.RegionCombo = new ALSARIA.Controls.sComboBox();
            this.CategoryCombo = new ALSARIA.Controls.sComboBox();
            this.AssignmentGroup = new System.Windows.Forms.GroupBox();
            this.OptionsLayout = new System.Windows.Forms.TableLayoutPanel();
            this.GroohAshkhasPicker = new ALSARIA.UserControls.ucGroohAshkhasProperty();
            this.UseGroohAshkhasCheck = new ALSARIA.Controls.sCheckBox();
            this.AssignmentCombo = new ALSARIA.Controls.sComboBox();
            this.AssignmentLabel = new System.Windows.Forms.Label();
            this.GroupCombo = new ALSARIA.Controls.sComboBox();
            this.OrganizationLabel = new System.Windows.Forms.Label();
            this.OrganizationPicker = new ALSARIA.UserControls.ucOrganizationProperty();
            this.JobLabel = new System.Windows.Forms.Label();
            this.ProgressTextLabel = new System.Windows.Forms.Label();
            this.BranchCombo = new ALSARIA.Controls.sComboBox();
            this.GroupLabel = new System.Windows.Forms.Label();
            this.SectionCombo = new ALSARIA.Controls.sComboBox();
            this.JobCombo = new ALSARIA.Controls.sComboBox();
            this.GroupsTab = new System.Windows.Forms.TabPage();
            this.GroupingGroup = new System.Windows.Forms.GroupBox();
            this.GroupingLayout = new System.Windows.Forms.TableLayoutPanel();
            this.CyclePicker = new ALSARIA.UserControls.ucFinance_CycleProperty();
            this.CycleLabel = new System.Windows.Forms.Label();
            this.PrimaryGroupLabel = new System.Windows.Forms.Label();
            this.PrimaryGroupCombo = new ALSARIA.Controls.sComboBox();
            this.SecondaryGroupCombo = new ALSARIA.Controls.sComboBox();
            this.HelpToolTip = new System.Windows.Forms.ToolTip(this.Components);
            this.MainLayout.SuspendLayout();
            this.HeaderGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DataGrid)).BeginInit();
            this.MainTabs.SuspendLayout();
            this.OptionsTab.SuspendLayout();
            this.ImportTab.SuspendLayout();
            this.OptionsGroup.SuspendLayout();
            this.FilterLayout.SuspendLayout();
            this.SchedulingGroup.SuspendLayout();
            this.SchedulingLayout.SuspendLayout();
            this.AssignmentGroup.SuspendLayout();
            this.OptionsLayout.SuspendLayout();
            this.GroupsTab.SuspendLayout();
            this.GroupingGroup.SuspendLayout();
            this.GroupingLayout.SuspendLayout();
            this.SuspendLayout();
            // 
            // Toolbar
            // 
            this.Toolbar.Changed = false;
            this.Toolbar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Toolbar.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Toolbar.Location = new System.Drawing.Point(0, 604);
            this.Toolbar.Margin = new System.Windows.Forms.Padding(0);
            this.Toolbar.Name = "ucToolbar_1";
            this.Toolbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Toolbar.Size = new System.Drawing.Size(784, 36);
            this.Toolbar.TabIndex = 46;
            // 
            // ResultLabel
            // 
            this.MainLayout.SetColumnSpan(this.ResultLabel, 2);
            this.ResultLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ResultLabel.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.ResultLabel.Location = new System.Drawing.Point(3, 469);
            this.ResultLabel.Name = "lblResult";
            this.ResultLabel.Size = new System.Drawing.Size(764, 100);
            this.ResultLabel.TabIndex = 49;
            this.ResultLabel.Tag = "1";
            this.ResultLabel.Text = "نتیجه:";
            // 
            // MainLayout
            // 
            this.MainLayout.ColumnCount = 2;
            this.MainLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.MainLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.MainLayout.Controls.Add(this.ImportProgressBar, 1, 0);
            this.MainLayout.Controls.Add(this.ActionButton, 0, 0);
            this.MainLayout.Controls.Add(this.HeaderGroup, 0, 1);
            this.MainLayout.Controls.Add(this.ResultLabel, 0, 2);
            this.MainLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainLayout.Location = new System.Drawing.Point(3, 3);
            this.MainLayout.Name = "tableLayoutPanel2";
            this.MainLayout.RowCount = 3;
            this.MainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.MainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.MainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.MainLayout.Size = new System.Drawing.Size(770, 569);
            this.MainLayout.TabIndex = 51;
            // 
            // ImportProgressBar
            // 
            this.ImportProgressBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ImportProgressBar.Location = new System.Drawing.Point(3, 3);
            this.ImportProgressBar.Name = "progressBar";
            this.ImportProgressBar.Size = new System.Drawing.Size(564, 26);
            this.ImportProgressBar.TabIndex = 59;
            // 
            // ActionButton
            // 
            this.ActionButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ActionButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ActionButton.Location = new System.Drawing.Point(573, 3);
            this.ActionButton.Name = "button1";
            this.ActionButton.Size = new System.Drawing.Size(194, 26);
            this.ActionButton.TabIndex = 58;
            this.ActionButton.TabStop = false;
            this.ActionButton.Text = "شروع";
            this.ActionButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ActionButton.UseVisualStyleBackColor = true;
            this.ActionButton.Click += new System.EventHandler(this.OnLoadExcelClick);
            // 
            // HeaderGroup
            // 
            this.MainLayout.SetColumnSpan(this.HeaderGroup, 2);
            this.HeaderGroup.Controls.Add(this.DataGrid);
            this.HeaderGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.HeaderGroup.Location = new System.Drawing.Point(3, 35);
            this.HeaderGroup.Name = "groupBox1";
            this.HeaderGroup.Size = new System.Drawing.Size(764, 431);
            this.HeaderGroup.TabIndex = 50;
            this.HeaderGroup.TabStop = false;
            this.HeaderGroup.Text = "اشخاصی که تغییر یافته اند.";
            // 
            // DataGrid
            // 
            this.DataGrid.AllowUserToAddRows = false;
            this.DataGrid.AllowUserToDeleteRows = false;
            this.DataGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DataGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DataGrid.Location = new System.Drawing.Point(3, 19);
            this.DataGrid.Name = "grdResult";
            this.DataGrid.ReadOnly = true;
            this.DataGrid.RowTemplate.Height = 25;
            this.DataGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DataGrid.Size = new System.Drawing.Size(758, 409);
            this.DataGrid.TabIndex = 0;
            // 
            // MainTabs
            // 
            this.MainTabs.Controls.Add(this.OptionsTab);
            this.MainTabs.Controls.Add(this.ImportTab);
            this.MainTabs.Controls.Add(this.GroupsTab);
            this.MainTabs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainTabs.Location = new System.Drawing.Point(0, 0);
            this.MainTabs.Name = "tabOptions";
            this.MainTabs.RightToLeftLayout = true;
            this.MainTabs.SelectedIndex = 0;
            this.MainTabs.Size = new System.Drawing.Size(784, 604);
            this.MainTabs.TabIndex = 51;
            // 
            // OptionsTab
            // 
            this.OptionsTab.BackColor = System.Drawing.SystemColors.Control;
            this.OptionsTab.Controls.Add(this.MainLayout);
            this.OptionsTab.Location = new System.Drawing.Point(4, 25);
            this.OptionsTab.Name = "tabPage1";
            this.OptionsTab.Padding = new System.Windows.Forms.Padding(3);
            this.OptionsTab.Size = new System.Drawing.Size(776, 575);
            this.OptionsTab.TabIndex = 6;
            this.OptionsTab.Text = "تغییر و اصلاح اطلاعات";
            // 
            // ImportTab
            // 
            this.ImportTab.BackColor = System.Drawing.SystemColors.Control;
            this.ImportTab.Controls.Add(this.OptionsGroup);
            this.ImportTab.Location = new System.Drawing.Point(4, 25);
            this.ImportTab.Name = "tabPage2";
            this.ImportTab.Padding = new System.Windows.Forms.Padding(3);
            this.ImportTab.Size = new System.Drawing.Size(776, 575);
            this.ImportTab.TabIndex = 5;
            this.ImportTab.Text = "انتخاب سرستون";
            // 
            // OptionsGroup
            // 
            this.OptionsGroup.Controls.Add(this.FilterLayout);
            this.OptionsGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.OptionsGroup.Location = new System.Drawing.Point(3, 3);
            this.OptionsGroup.Name = "groupBox2";
            this.OptionsGroup.Size = new System.Drawing.Size(770, 569);
            this.OptionsGroup.TabIndex = 56;
            this.OptionsGroup.TabStop = false;
            this.OptionsGroup.Text = "اطلاعات پایه شخص";
            // 
            // FilterLayout
            // 
            this.FilterLayout.ColumnCount = 5;
            this.FilterLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.FilterLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.FilterLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.FilterLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.FilterLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.FilterLayout.Controls.Add(this.SchedulingGroup, 0, 4);
            this.FilterLayout.Controls.Add(this.AssignmentGroup, 0, 3);
            this.FilterLayout.Controls.Add(this.GroupCombo, 1, 2);
            this.FilterLayout.Controls.Add(this.OrganizationLabel, 3, 0);
            this.FilterLayout.Controls.Add(this.OrganizationPicker, 0, 0);
            this.FilterLayout.Controls.Add(this.JobLabel, 0, 1);
            this.FilterLayout.Controls.Add(this.ProgressTextLabel, 0, 2);
            this.FilterLayout.Controls.Add(this.BranchCombo, 4, 1);
            this.FilterLayout.Controls.Add(this.GroupLabel, 3, 1);
            this.FilterLayout.Controls.Add(this.SectionCombo, 4, 0);
            this.FilterLayout.Controls.Add(this.JobCombo, 1, 1);
            this.FilterLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FilterLayout.Location = new System.Drawing.Point(3, 19);
            this.FilterLayout.Name = "tableLayoutPanel3";
            this.FilterLayout.RowCount = 5;
            this.FilterLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.FilterLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.FilterLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.FilterLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.FilterLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.FilterLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.FilterLayout.Size = new System.Drawing.Size(764, 547);
            this.FilterLayout.TabIndex = 48;
            // 
            // SchedulingGroup
            // 
            this.FilterLayout.SetColumnSpan(this.SchedulingGroup, 5);
            this.SchedulingGroup.Controls.Add(this.SchedulingLayout);
            this.SchedulingGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SchedulingGroup.Location = new System.Drawing.Point(3, 159);
            this.SchedulingGroup.Name = "groupBox3";
            this.SchedulingGroup.Size = new System.Drawing.Size(758, 385);
            this.SchedulingGroup.TabIndex = 60;
            this.SchedulingGroup.TabStop = false;
            this.SchedulingGroup.Text = "ستون های اضافی";
            // 
            // SchedulingLayout
            // 
            this.SchedulingLayout.ColumnCount = 5;
            this.SchedulingLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.SchedulingLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.SchedulingLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.SchedulingLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.SchedulingLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.SchedulingLayout.Controls.Add(this.ActivityLabel, 0, 0);
            this.SchedulingLayout.Controls.Add(this.ActivityCombo, 1, 0);
            this.SchedulingLayout.Controls.Add(this.CostCenterCombo, 1, 1);
            this.SchedulingLayout.Controls.Add(this.ProjectCombo, 1, 2);
            this.SchedulingLayout.Controls.Add(this.DepartmentCombo, 1, 3);
            this.SchedulingLayout.Controls.Add(this.SubjectCombo, 4, 0);
            this.SchedulingLayout.Controls.Add(this.ModeCombo, 4, 1);
            this.SchedulingLayout.Controls.Add(this.ReasonCombo, 4, 2);
            this.SchedulingLayout.Controls.Add(this.KindCombo, 4, 3);
            this.SchedulingLayout.Controls.Add(this.SectionLabel, 0, 1);
            this.SchedulingLayout.Controls.Add(this.ProjectLabel, 0, 2);
            this.SchedulingLayout.Controls.Add(this.DepartmentLabel, 0, 3);
            this.SchedulingLayout.Controls.Add(this.RegionLabel, 3, 3);
            this.SchedulingLayout.Controls.Add(this.TypeLabel, 3, 2);
            this.SchedulingLayout.Controls.Add(this.LevelLabel, 3, 1);
            this.SchedulingLayout.Controls.Add(this.CostCenterLabel, 3, 0);
            this.SchedulingLayout.Controls.Add(this.ClassCombo, 4, 4);
            this.SchedulingLayout.Controls.Add(this.ModeLabel, 3, 4);
            this.SchedulingLayout.Controls.Add(this.UnitCombo, 1, 4);
            this.SchedulingLayout.Controls.Add(this.UnitLabel, 0, 4);
            this.SchedulingLayout.Controls.Add(this.LevelCombo, 1, 5);
            this.SchedulingLayout.Controls.Add(this.TypeCombo, 1, 6);
            this.SchedulingLayout.Controls.Add(this.ReasonLabel, 0, 5);
            this.SchedulingLayout.Controls.Add(this.KindLabel, 0, 6);
            this.SchedulingLayout.Controls.Add(this.ClassLabel, 3, 5);
            this.SchedulingLayout.Controls.Add(this.PeriodCombo, 4, 5);
            this.SchedulingLayout.Controls.Add(this.PeriodLabel, 0, 7);
            this.SchedulingLayout.Controls.Add(this.ShiftLabel, 0, 8);
            this.SchedulingLayout.Controls.Add(this.ScopeLabel, 3, 6);
            this.SchedulingLayout.Controls.Add(this.StageLabel, 3, 7);
            this.SchedulingLayout.Controls.Add(this.CategoryLabel, 3, 8);
            this.SchedulingLayout.Controls.Add(this.StatusCombo, 1, 7);
            this.SchedulingLayout.Controls.Add(this.ShiftCombo, 4, 6);
            this.SchedulingLayout.Controls.Add(this.ScopeCombo, 4, 7);
            this.SchedulingLayout.Controls.Add(this.ChannelCombo, 4, 8);
            this.SchedulingLayout.Controls.Add(this.SubjectLabel, 0, 9);
            this.SchedulingLayout.Controls.Add(this.RegionCombo, 1, 9);
            this.SchedulingLayout.Controls.Add(this.CategoryCombo, 1, 8);
            this.SchedulingLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SchedulingLayout.Location = new System.Drawing.Point(3, 19);
            this.SchedulingLayout.Name = "tableLayoutPanel4";
            this.SchedulingLayout.RowCount = 11;
            this.SchedulingLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.SchedulingLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.SchedulingLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.SchedulingLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.SchedulingLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.SchedulingLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.SchedulingLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.SchedulingLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.SchedulingLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.SchedulingLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.SchedulingLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.SchedulingLayout.Size = new System.Drawing.Size(752, 363);
            this.SchedulingLayout.TabIndex = 57;
            // 
            // ActivityLabel
            // 
            this.ActivityLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ActivityLabel.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.ActivityLabel.Location = new System.Drawing.Point(605, 0);
            this.ActivityLabel.Name = "label7";
            this.ActivityLabel.Size = new System.Drawing.Size(144, 32);
            this.ActivityLabel.TabIndex = 50;
            this.ActivityLabel.Tag = "1";
            this.ActivityLabel.Text = "کد ملی:";
            this.ActivityLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ActivityCombo
            // 
            this.ActivityCombo.DisplayMember = "Text";
            this.ActivityCombo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ActivityCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ActivityCombo.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.ActivityCombo.FormattingEnabled = true;
            this.ActivityCombo.Location = new System.Drawing.Point(405, 3);
            this.ActivityCombo.Name = "cmbName";
            this.ActivityCombo.Size = new System.Drawing.Size(194, 26);
            this.ActivityCombo.TabIndex = 56;
            this.ActivityCombo.Tag = "combo";
            this.ActivityCombo.ValueMember = "ID";
            // 
            // CostCenterCombo
            // 
            this.CostCenterCombo.DisplayMember = "Text";
            this.CostCenterCombo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CostCenterCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CostCenterCombo.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.CostCenterCombo.FormattingEnabled = true;
            this.CostCenterCombo.Location = new System.Drawing.Point(405, 35);
            this.CostCenterCombo.Name = "cmbCenterCode";
            this.CostCenterCombo.Size = new System.Drawing.Size(194, 26);
            this.CostCenterCombo.TabIndex = 56;
            this.CostCenterCombo.Tag = "combo";
            this.CostCenterCombo.ValueMember = "ID";
            // 
            // ProjectCombo
            // 
            this.ProjectCombo.DisplayMember = "Text";
            this.ProjectCombo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ProjectCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ProjectCombo.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.ProjectCombo.FormattingEnabled = true;
            this.ProjectCombo.Location = new System.Drawing.Point(405, 67);
            this.ProjectCombo.Name = "cmbNationalCode";
            this.ProjectCombo.Size = new System.Drawing.Size(194, 26);
            this.ProjectCombo.TabIndex = 56;
            this.ProjectCombo.Tag = "combo";
            this.ProjectCombo.ValueMember = "ID";
            // 
            // DepartmentCombo
            // 
            this.DepartmentCombo.DisplayMember = "Text";
            this.DepartmentCombo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DepartmentCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DepartmentCombo.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.DepartmentCombo.FormattingEnabled = true;
            this.DepartmentCombo.Location = new System.Drawing.Point(405, 99);
            this.DepartmentCombo.Name = "cmbCreateDate";
            this.DepartmentCombo.Size = new System.Drawing.Size(194, 26);
            this.DepartmentCombo.TabIndex = 56;
            this.DepartmentCombo.Tag = "combo";
            this.DepartmentCombo.ValueMember = "ID";
            // 
            // SubjectCombo
            // 
            this.SubjectCombo.DisplayMember = "Text";
            this.SubjectCombo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SubjectCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SubjectCombo.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.SubjectCombo.FormattingEnabled = true;
            this.SubjectCombo.Location = new System.Drawing.Point(3, 3);
            this.SubjectCombo.Name = "cmbCode";
            this.SubjectCombo.Size = new System.Drawing.Size(194, 26);
            this.SubjectCombo.TabIndex = 56;
            this.SubjectCombo.Tag = "combo";
            this.SubjectCombo.ValueMember = "ID";
            // 
            // ModeCombo
            // 
            this.ModeCombo.DisplayMember = "Text";
            this.ModeCombo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ModeCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ModeCombo.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.ModeCombo.FormattingEnabled = true;
            this.ModeCombo.Location = new System.Drawing.Point(3, 35);
            this.ModeCombo.Name = "cmbChildrenCount";
            this.ModeCombo.Size = new System.Drawing.Size(194, 26);
            this.ModeCombo.TabIndex = 56;
            this.ModeCombo.Tag = "combo";
            this.ModeCombo.ValueMember = "ID";
            // 
            // ReasonCombo
            // 
            this.ReasonCombo.DisplayMember = "Text";
            this.ReasonCombo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ReasonCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ReasonCombo.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.ReasonCombo.FormattingEnabled = true;
            this.ReasonCombo.Location = new System.Drawing.Point(3, 67);
            this.ReasonCombo.Name = "cmbMarried";
            this.ReasonCombo.Size = new System.Drawing.Size(194, 26);
            this.ReasonCombo.TabIndex = 56;
            this.ReasonCombo.Tag = "combo";
            this.ReasonCombo.ValueMember = "ID";
            // 
            // KindCombo
            // 
            this.KindCombo.DisplayMember = "Text";
            this.KindCombo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.KindCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.KindCombo.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.KindCombo.FormattingEnabled = true;
            this.KindCombo.Location = new System.Drawing.Point(3, 99);
            this.KindCombo.Name = "KindCombo";
            this.KindCombo.Size = new System.Drawing.Size(194, 26);
            this.KindCombo.TabIndex = 56;
            this.KindCombo.Tag = "combo";
            this.KindCombo.ValueMember = "ID";
            // 
            // SectionLabel
            // 
            this.SectionLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SectionLabel.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.SectionLabel.Location = new System.Drawing.Point(605, 32);
            this.SectionLabel.Name = "label13";
            this.SectionLabel.Size = new System.Drawing.Size(144, 32);
            this.SectionLabel.TabIndex = 50;
            this.SectionLabel.Tag = "1";
            this.SectionLabel.Text = "وضعیت شخص:";
            this.SectionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ProjectLabel
            // 
            this.ProjectLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ProjectLabel.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.ProjectLabel.Location = new System.Drawing.Point(605, 64);
            this.ProjectLabel.Name = "label22";
            this.ProjectLabel.Size = new System.Drawing.Size(144, 32);
            this.ProjectLabel.TabIndex = 50;
            this.ProjectLabel.Tag = "1";
            this.ProjectLabel.Text = "نحوه چک روابط خویشاوندی:";
            this.ProjectLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // DepartmentLabel
            // 
            this.DepartmentLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DepartmentLabel.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.DepartmentLabel.Location = new System.Drawing.Point(605, 96);
            this.DepartmentLabel.Name = "label6";
            this.DepartmentLabel.Size = new System.Drawing.Size(144, 32);
            this.DepartmentLabel.TabIndex = 50;
            this.DepartmentLabel.Tag = "1";
            this.DepartmentLabel.Text = "تاریخ ایجاد شخص:";
            this.DepartmentLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // RegionLabel
            // 
            this.RegionLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RegionLabel.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.RegionLabel.Location = new System.Drawing.Point(203, 96);
            this.RegionLabel.Name = "label5";
            this.RegionLabel.Size = new System.Drawing.Size(144, 32);
            this.RegionLabel.TabIndex = 50;
            this.RegionLabel.Tag = "1";
            this.RegionLabel.Text = "تاریخ تولد:";
            this.RegionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TypeLabel
            // 
            this.TypeLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TypeLabel.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.TypeLabel.Location = new System.Drawing.Point(203, 64);
            this.TypeLabel.Name = "label4";
            this.TypeLabel.Size = new System.Drawing.Size(144, 32);
            this.TypeLabel.TabIndex = 50;
            this.TypeLabel.Tag = "1";
            this.TypeLabel.Text = "جنسیت";
            this.TypeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // LevelLabel
            // 
            this.LevelLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LevelLabel.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.LevelLabel.Location = new System.Drawing.Point(203, 32);
            this.LevelLabel.Name = "label3";
            this.LevelLabel.Size = new System.Drawing.Size(144, 32);
            this.LevelLabel.TabIndex = 50;
            this.LevelLabel.Tag = "1";
            this.LevelLabel.Text = "تعداد فرزند تحت تکفل:";
            this.LevelLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CostCenterLabel
            // 
            this.CostCenterLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CostCenterLabel.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.CostCenterLabel.Location = new System.Drawing.Point(203, 0);
            this.CostCenterLabel.Name = "label2";
            this.CostCenterLabel.Size = new System.Drawing.Size(144, 32);
            this.CostCenterLabel.TabIndex = 50;
            this.CostCenterLabel.Tag = "1";
            this.CostCenterLabel.Text = "اهل مدارا";
            this.CostCenterLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ClassCombo
            // 
            this.ClassCombo.DisplayMember = "Text";
            this.ClassCombo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ClassCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ClassCombo.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.ClassCombo.FormattingEnabled = true;
            this.ClassCombo.Location = new System.Drawing.Point(3, 131);
            this.ClassCombo.Name = "cmbInsuranceType";
            this.ClassCombo.Size = new System.Drawing.Size(194, 26);
            this.ClassCombo.TabIndex = 56;
            this.ClassCombo.Tag = "combo";
            this.ClassCombo.ValueMember = "ID";
            // 
            // ModeLabel
            // 
            this.ModeLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ModeLabel.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.ModeLabel.Location = new System.Drawing.Point(203, 128);
            this.ModeLabel.Name = "label1";
            this.ModeLabel.Size = new System.Drawing.Size(144, 32);
            this.ModeLabel.TabIndex = 50;
            this.ModeLabel.Tag = "1";
            this.ModeLabel.Text = "نقش تامین اجتماعی:";
            this.ModeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // UnitCombo
            // 
            this.UnitCombo.DisplayMember = "Text";
            this.UnitCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.UnitCombo.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.UnitCombo.FormattingEnabled = true;
            this.UnitCombo.Location = new System.Drawing.Point(405, 131);
            this.UnitCombo.Name = "cmbSalaryMethods";
            this.UnitCombo.Size = new System.Drawing.Size(194, 26);
            this.UnitCombo.TabIndex = 56;
            this.UnitCombo.Tag = "combo";
            this.UnitCombo.ValueMember = "ID";
            // 
            // UnitLabel
            // 
            this.UnitLabel.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.UnitLabel.Location = new System.Drawing.Point(605, 128);
            this.UnitLabel.Name = "label18";
            this.UnitLabel.Size = new System.Drawing.Size(144, 32);
            this.UnitLabel.TabIndex = 50;
            this.UnitLabel.Tag = "1";
            this.UnitLabel.Text = "نحوه نام گذاری کد :";
            this.UnitLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // LevelCombo
            // 
            this.LevelCombo.DisplayMember = "Text";
            this.LevelCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.LevelCombo.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.LevelCombo.FormattingEnabled = true;
            this.LevelCombo.Location = new System.Drawing.Point(405, 163);
            this.LevelCombo.Name = "cmbGender";
            this.LevelCombo.Size = new System.Drawing.Size(194, 26);
            this.LevelCombo.TabIndex = 56;
            this.LevelCombo.Tag = "combo";
            this.LevelCombo.ValueMember = "ID";
            // 
            // TypeCombo
            // 
            this.TypeCombo.DisplayMember = "Text";
            this.TypeCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TypeCombo.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.TypeCombo.FormattingEnabled = true;
            this.TypeCombo.Location = new System.Drawing.Point(405, 195);
            this.TypeCombo.Name = "TypeCombo";
            this.TypeCombo.Size = new System.Drawing.Size(194, 26);
            this.TypeCombo.TabIndex = 56;
            this.TypeCombo.Tag = "combo";
            this.TypeCombo.ValueMember = "ID";
            // 
            // ReasonLabel
            // 
            this.ReasonLabel.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.ReasonLabel.Location = new System.Drawing.Point(605, 160);
            this.ReasonLabel.Name = "ReasonLabel";
            this.ReasonLabel.Size = new System.Drawing.Size(144, 32);
            this.ReasonLabel.TabIndex = 50;
            this.ReasonLabel.Tag = "1";
            this.ReasonLabel.Text = "علت:";
            this.ReasonLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // KindLabel
            // 
            this.KindLabel.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.KindLabel.Location = new System.Drawing.Point(605, 192);
            this.KindLabel.Name = "KindLabel";
            this.KindLabel.Size = new System.Drawing.Size(144, 32);
            this.KindLabel.TabIndex = 50;
            this.KindLabel.Tag = "1";
            this.KindLabel.Text = "گونه:";
            this.KindLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ClassLabel
            // 
            this.ClassLabel.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.ClassLabel.Location = new System.Drawing.Point(203, 160);
            this.ClassLabel.Name = "label19";
            this.ClassLabel.Size = new System.Drawing.Size(144, 32);
            this.ClassLabel.TabIndex = 50;
            this.ClassLabel.Tag = "1";
            this.ClassLabel.Text = "نحوه محاسبه حقوق:";
            this.ClassLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // PeriodCombo
            // 
            this.PeriodCombo.DisplayMember = "Text";
            this.PeriodCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PeriodCombo.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.PeriodCombo.FormattingEnabled = true;
            this.PeriodCombo.Location = new System.Drawing.Point(3, 163);
            this.PeriodCombo.Name = "cmbBirthDate";
            this.PeriodCombo.Size = new System.Drawing.Size(194, 26);
            this.PeriodCombo.TabIndex = 56;
            this.PeriodCombo.Tag = "combo";
            this.PeriodCombo.ValueMember = "ID";
            // 
            // PeriodLabel
            // 
            this.PeriodLabel.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.PeriodLabel.Location = new System.Drawing.Point(605, 224);
            this.PeriodLabel.Name = "label16";
            this.PeriodLabel.Size = new System.Drawing.Size(144, 32);
            this.PeriodLabel.TabIndex = 50;
            this.PeriodLabel.Tag = "1";
            this.PeriodLabel.Text = "گروه معاونت:";
            this.PeriodLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ShiftLabel
            // 
            this.ShiftLabel.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.ShiftLabel.Location = new System.Drawing.Point(605, 256);
            this.ShiftLabel.Name = "ShiftLabel";
            this.ShiftLabel.Size = new System.Drawing.Size(144, 32);
            this.ShiftLabel.TabIndex = 50;
            this.ShiftLabel.Tag = "1";
            this.ShiftLabel.Text = "شیفت:";
            this.ShiftLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ScopeLabel
            // 
            this.ScopeLabel.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.ScopeLabel.Location = new System.Drawing.Point(203, 192);
            this.ScopeLabel.Name = "ScopeLabel";
            this.ScopeLabel.Size = new System.Drawing.Size(144, 32);
            this.ScopeLabel.TabIndex = 50;
            this.ScopeLabel.Tag = "1";
            this.ScopeLabel.Text = "محدوده:";
            this.ScopeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // StageLabel
            // 
            this.StageLabel.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.StageLabel.Location = new System.Drawing.Point(203, 224);
            this.StageLabel.Name = "StageLabel";
            this.StageLabel.Size = new System.Drawing.Size(144, 32);
            this.StageLabel.TabIndex = 50;
            this.StageLabel.Tag = "1";
            this.StageLabel.Text = "مرحله:";
            this.StageLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CategoryLabel
            // 
            this.CategoryLabel.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.CategoryLabel.Location = new System.Drawing.Point(203, 256);
            this.CategoryLabel.Name = "CategoryLabel";
            this.CategoryLabel.Size = new System.Drawing.Size(144, 32);
            this.CategoryLabel.TabIndex = 50;
            this.CategoryLabel.Tag = "1";
            this.CategoryLabel.Text = "دسته:";
            this.CategoryLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // StatusCombo
            // 
            this.StatusCombo.DisplayMember = "Text";
            this.StatusCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.StatusCombo.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.StatusCombo.FormattingEnabled = true;
            this.StatusCombo.Location = new System.Drawing.Point(405, 227);
            this.StatusCombo.Name = "StatusCombo";
            this.StatusCombo.Size = new System.Drawing.Size(194, 26);
            this.StatusCombo.TabIndex = 56;
            this.StatusCombo.Tag = "combo";
            this.StatusCombo.ValueMember = "ID";
            // 
            // ShiftCombo
            // 
            this.ShiftCombo.DisplayMember = "Text";
            this.ShiftCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ShiftCombo.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.ShiftCombo.FormattingEnabled = true;
            this.ShiftCombo.Location = new System.Drawing.Point(3, 195);
            this.ShiftCombo.Name = "ShiftCombo";
            this.ShiftCombo.Size = new System.Drawing.Size(194, 26);
            this.ShiftCombo.TabIndex = 56;
            this.ShiftCombo.Tag = "combo";
            this.ShiftCombo.ValueMember = "ID";
            // 
            // ScopeCombo
            // 
            this.ScopeCombo.DisplayMember = "Text";
            this.ScopeCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ScopeCombo.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.ScopeCombo.FormattingEnabled = true;
            this.ScopeCombo.Location = new System.Drawing.Point(3, 227);
            this.ScopeCombo.Name = "cmbRelatedPeopleValidType";
            this.ScopeCombo.Size = new System.Drawing.Size(194, 26);
            this.ScopeCombo.TabIndex = 56;
            this.ScopeCombo.Tag = "combo";
            this.ScopeCombo.ValueMember = "ID";
            // 
            // ChannelCombo
            // 
            this.ChannelCombo.DisplayMember = "Text";
            this.ChannelCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ChannelCombo.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.ChannelCombo.FormattingEnabled = true;
            this.ChannelCombo.Location = new System.Drawing.Point(3, 259);
            this.ChannelCombo.Name = "ChannelCombo";
            this.ChannelCombo.Size = new System.Drawing.Size(194, 26);
            this.ChannelCombo.TabIndex = 56;
            this.ChannelCombo.Tag = "combo";
            this.ChannelCombo.ValueMember = "ID";
            // 
            // SubjectLabel
            // 
            this.SubjectLabel.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.SubjectLabel.Location = new System.Drawing.Point(605, 288);
            this.SubjectLabel.Name = "SubjectLabel";
            this.SubjectLabel.Size = new System.Drawing.Size(144, 32);
            this.SubjectLabel.TabIndex = 50;
            this.SubjectLabel.Tag = "1";
            this.SubjectLabel.Text = "موضوع:";
            this.SubjectLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // RegionCombo
            // 
            this.RegionCombo.DisplayMember = "Text";
            this.RegionCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RegionCombo.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.RegionCombo.FormattingEnabled = true;
            this.RegionCombo.Location = new System.Drawing.Point(405, 291);
            this.RegionCombo.Name = "cmbAddCodeMethod";
            this.RegionCombo.Size = new System.Drawing.Size(194, 26);
            this.RegionCombo.TabIndex = 56;
            this.RegionCombo.Tag = "combo";
            this.RegionCombo.ValueMember = "ID";
            // 
            // CategoryCombo
            // 
            this.CategoryCombo.DisplayMember = "Text";
            this.CategoryCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CategoryCombo.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.CategoryCombo.FormattingEnabled = true;
            this.CategoryCombo.Location = new System.Drawing.Point(405, 259);
            this.CategoryCombo.Name = "CategoryCombo";
            this.CategoryCombo.Size = new System.Drawing.Size(194, 26);
            this.CategoryCombo.TabIndex = 56;
            this.CategoryCombo.Tag = "combo";
            this.CategoryCombo.ValueMember = "ID";
            // 
            // AssignmentGroup
            // 
            this.FilterLayout.SetColumnSpan(this.AssignmentGroup, 5);
            this.AssignmentGroup.Controls.Add(this.OptionsLayout);
            this.AssignmentGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AssignmentGroup.Location = new System.Drawing.Point(3, 99);
            this.AssignmentGroup.Name = "groupBox4";
            this.AssignmentGroup.Size = new System.Drawing.Size(758, 54);
            this.AssignmentGroup.TabIndex = 58;
            this.AssignmentGroup.TabStop = false;
            // 
            // OptionsLayout
            // 
            this.OptionsLayout.ColumnCount = 4;
            this.OptionsLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.OptionsLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 240F));
            this.OptionsLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.OptionsLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.OptionsLayout.Controls.Add(this.GroohAshkhasPicker, 3, 0);
            this.OptionsLayout.Controls.Add(this.UseGroohAshkhasCheck, 2, 0);
            this.OptionsLayout.Controls.Add(this.AssignmentCombo, 1, 0);
            this.OptionsLayout.Controls.Add(this.AssignmentLabel, 0, 0);
            this.OptionsLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.OptionsLayout.Location = new System.Drawing.Point(3, 19);
            this.OptionsLayout.Name = "tableLayoutPanel5";
            this.OptionsLayout.RowCount = 2;
            this.OptionsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.OptionsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.OptionsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.OptionsLayout.Size = new System.Drawing.Size(752, 32);
            this.OptionsLayout.TabIndex = 57;
            // 
            // GroohAshkhasPicker
            // 
            this.GroohAshkhasPicker.btnText = "...";
            this.GroohAshkhasPicker.Changed = false;
            this.GroohAshkhasPicker.ChangedGroohAshkhas = false;
            this.GroohAshkhasPicker.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GroohAshkhasPicker.Enabled = false;
            this.GroohAshkhasPicker.Font = new System.Drawing.Font("Tahoma", 9F);
            this.GroohAshkhasPicker.LabelText = "گروه اشخاص:";
            this.GroohAshkhasPicker.lblText = "";
            this.GroohAshkhasPicker.Location = new System.Drawing.Point(4, 3);
            this.GroohAshkhasPicker.lstColumnsSize = new int[] {
        80,
        80,
        50};
            this.GroohAshkhasPicker.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.GroohAshkhasPicker.MyGroohAshkhas = null;
            this.GroohAshkhasPicker.Name = "ucGroohAshkhasProperty1";
            this.GroohAshkhasPicker.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.GroohAshkhasPicker.Size = new System.Drawing.Size(254, 26);
            this.GroohAshkhasPicker.TabIndex = 61;
            this.GroohAshkhasPicker.txtText = "";
            this.GroohAshkhasPicker.txtWaterMarkText = "انتخاب گروه اشخاص شوند";
            this.GroohAshkhasPicker.Visible = false;
            // 
            // UseGroohAshkhasCheck
            // 
            this.UseGroohAshkhasCheck.CheckedVisibleControl = null;
            this.UseGroohAshkhasCheck.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UseGroohAshkhasCheck.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.UseGroohAshkhasCheck.Location = new System.Drawing.Point(265, 3);
            this.UseGroohAshkhasCheck.Name = "chkGroohAshkhas";
            this.UseGroohAshkhasCheck.Size = new System.Drawing.Size(94, 26);
            this.UseGroohAshkhasCheck.TabIndex = 58;
            this.UseGroohAshkhasCheck.TabStop = false;
            this.UseGroohAshkhasCheck.Tag = "1";
            this.UseGroohAshkhasCheck.Text = "خاص:";
            this.UseGroohAshkhasCheck.UseVisualStyleBackColor = true;
            this.UseGroohAshkhasCheck.CheckedChanged += new System.EventHandler(this.OnUseGroohAshkhasChanged);
            // 
            // AssignmentCombo
            // 
            this.AssignmentCombo.DisplayMember = "Text";
            this.AssignmentCombo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AssignmentCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AssignmentCombo.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.AssignmentCombo.FormattingEnabled = true;
            this.AssignmentCombo.Location = new System.Drawing.Point(365, 3);
            this.AssignmentCombo.Name = "cmbOrganization";
            this.AssignmentCombo.Size = new System.Drawing.Size(234, 26);
            this.AssignmentCombo.TabIndex = 56;
            this.AssignmentCombo.Tag = "combo";
            this.AssignmentCombo.ValueMember = "ID";
            // 
            // AssignmentLabel
            // 
            this.AssignmentLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AssignmentLabel.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.AssignmentLabel.Location = new System.Drawing.Point(605, 0);
            this.AssignmentLabel.Name = "label12";
            this.AssignmentLabel.Size = new System.Drawing.Size(144, 32);
            this.AssignmentLabel.TabIndex = 50;
            this.AssignmentLabel.Tag = "1";
            this.AssignmentLabel.Text = "قسمت:";
            this.AssignmentLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // GroupCombo
            // 
            this.GroupCombo.DisplayMember = "Text";
            this.GroupCombo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GroupCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.GroupCombo.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.GroupCombo.FormattingEnabled = true;
            this.GroupCombo.Location = new System.Drawing.Point(417, 67);
            this.GroupCombo.Name = "cmbChartOrganization";
            this.GroupCombo.Size = new System.Drawing.Size(194, 26);
            this.GroupCombo.TabIndex = 56;
            this.GroupCombo.Tag = "combo";
            this.GroupCombo.ValueMember = "ID";
            // 
            // OrganizationLabel
            // 
            this.OrganizationLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.OrganizationLabel.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.OrganizationLabel.Location = new System.Drawing.Point(203, 0);
            this.OrganizationLabel.Name = "label15";
            this.OrganizationLabel.Size = new System.Drawing.Size(144, 32);
            this.OrganizationLabel.TabIndex = 49;
            this.OrganizationLabel.Tag = "1";
            this.OrganizationLabel.Text = "کد حقوق:";
            this.OrganizationLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // OrganizationPicker
            // 
            this.OrganizationPicker.AddBlankRow = false;
            this.OrganizationPicker.Changed = false;
            this.FilterLayout.SetColumnSpan(this.OrganizationPicker, 2);
            this.OrganizationPicker.Dock = System.Windows.Forms.DockStyle.Fill;
            this.OrganizationPicker.Font = new System.Drawing.Font("Tahoma", 9F);
            this.OrganizationPicker.LableText = "سازمان:";
            this.OrganizationPicker.Location = new System.Drawing.Point(418, 3);
            this.OrganizationPicker.lstColumnsSize = new int[] {
        150};
            this.OrganizationPicker.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.OrganizationPicker.Name = "OrganizationPicker";
            this.OrganizationPicker.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.OrganizationPicker.SaveSetting = true;
            this.OrganizationPicker.SelectedOrganization = null;
            this.OrganizationPicker.SelectedValue = null;
            this.OrganizationPicker.Size = new System.Drawing.Size(342, 26);
            this.OrganizationPicker.TabIndex = 49;
            // 
            // JobLabel
            // 
            this.JobLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.JobLabel.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.JobLabel.Location = new System.Drawing.Point(617, 32);
            this.JobLabel.Name = "JobLabel";
            this.JobLabel.Size = new System.Drawing.Size(144, 32);
            this.JobLabel.TabIndex = 49;
            this.JobLabel.Tag = "1";
            this.JobLabel.Text = "شغل:";
            this.JobLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ProgressTextLabel
            // 
            this.ProgressTextLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ProgressTextLabel.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.ProgressTextLabel.Location = new System.Drawing.Point(617, 64);
            this.ProgressTextLabel.Name = "ProgressTextLabel";
            this.ProgressTextLabel.Size = new System.Drawing.Size(144, 32);
            this.ProgressTextLabel.TabIndex = 49;
            this.ProgressTextLabel.Tag = "1";
            this.ProgressTextLabel.Text = "پیشرفت:";
            this.ProgressTextLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // BranchCombo
            // 
            this.BranchCombo.DisplayMember = "Text";
            this.BranchCombo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BranchCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.BranchCombo.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.BranchCombo.FormattingEnabled = true;
            this.BranchCombo.Location = new System.Drawing.Point(3, 35);
            this.BranchCombo.Name = "cmbStatus";
            this.BranchCombo.Size = new System.Drawing.Size(194, 26);
            this.BranchCombo.TabIndex = 55;
            this.BranchCombo.Tag = "combo";
            this.BranchCombo.ValueMember = "ID";
            // 
            // GroupLabel
            // 
            this.GroupLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GroupLabel.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.GroupLabel.Location = new System.Drawing.Point(203, 32);
            this.GroupLabel.Name = "GroupLabel";
            this.GroupLabel.Size = new System.Drawing.Size(144, 32);
            this.GroupLabel.TabIndex = 49;
            this.GroupLabel.Tag = "1";
            this.GroupLabel.Text = "گروه:";
            this.GroupLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // SectionCombo
            // 
            this.SectionCombo.DisplayMember = "Text";
            this.SectionCombo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SectionCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SectionCombo.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.SectionCombo.FormattingEnabled = true;
            this.SectionCombo.Location = new System.Drawing.Point(3, 3);
            this.SectionCombo.Name = "cmbRoleType";
            this.SectionCombo.Size = new System.Drawing.Size(194, 26);
            this.SectionCombo.TabIndex = 55;
            this.SectionCombo.Tag = "combo";
            this.SectionCombo.ValueMember = "ID";
            // 
            // JobCombo
            // 
            this.JobCombo.DisplayMember = "Text";
            this.JobCombo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.JobCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.JobCombo.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.JobCombo.FormattingEnabled = true;
            this.JobCombo.Location = new System.Drawing.Point(417, 35);
            this.JobCombo.Name = "cmbStartYear";
            this.JobCombo.Size = new System.Drawing.Size(194, 26);
            this.JobCombo.TabIndex = 56;
            this.JobCombo.Tag = "combo";
            this.JobCombo.ValueMember = "ID";
            // 
            // GroupsTab
            // 
            this.GroupsTab.BackColor = System.Drawing.SystemColors.Control;
            this.GroupsTab.Controls.Add(this.GroupingGroup);
            this.GroupsTab.Location = new System.Drawing.Point(4, 25);
            this.GroupsTab.Name = "tabPage3";
            this.GroupsTab.Padding = new System.Windows.Forms.Padding(3);
            this.GroupsTab.Size = new System.Drawing.Size(776, 575);
            this.GroupsTab.TabIndex = 4;
            this.GroupsTab.Text = "اعمال دوره مالی";
            // 
            // GroupingGroup
            // 
            this.GroupingGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GroupingGroup.Controls.Add(this.GroupingLayout);
            this.GroupingGroup.Location = new System.Drawing.Point(3, 5);
            this.GroupingGroup.Name = "groupBox5";
            this.GroupingGroup.Size = new System.Drawing.Size(767, 123);
            this.GroupingGroup.TabIndex = 64;
            this.GroupingGroup.TabStop = false;
            this.GroupingGroup.Text = "اعمال دوره";
            // 
            // GroupingLayout
            // 
            this.GroupingLayout.ColumnCount = 5;
            this.GroupingLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.GroupingLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.GroupingLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.GroupingLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.GroupingLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.GroupingLayout.Controls.Add(this.CyclePicker, 0, 0);
            this.GroupingLayout.Controls.Add(this.CycleLabel, 0, 2);
            this.GroupingLayout.Controls.Add(this.PrimaryGroupLabel, 0, 1);
            this.GroupingLayout.Controls.Add(this.PrimaryGroupCombo, 1, 2);
            this.GroupingLayout.Controls.Add(this.SecondaryGroupCombo, 1, 1);
            this.GroupingLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GroupingLayout.Location = new System.Drawing.Point(3, 19);
            this.GroupingLayout.Name = "tableLayoutPanel6";
            this.GroupingLayout.RowCount = 4;
            this.GroupingLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.GroupingLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.GroupingLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.GroupingLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.GroupingLayout.Size = new System.Drawing.Size(761, 101);
            this.GroupingLayout.TabIndex = 57;
            // 
            // CyclePicker
            // 
            this.CyclePicker.AddBlankRow = false;
            this.CyclePicker.Changed = false;
            this.GroupingLayout.SetColumnSpan(this.CyclePicker, 2);
            this.CyclePicker.DisplayMember = "";
            this.CyclePicker.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CyclePicker.Font = new System.Drawing.Font("Tahoma", 9F);
            this.CyclePicker.LableText = "دوره مالی:";
            this.CyclePicker.Location = new System.Drawing.Point(415, 3);
            this.CyclePicker.lstColumnsSize = new int[] {
        150};
            this.CyclePicker.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.CyclePicker.Name = "ucFinance_CycleProperty1";
            this.CyclePicker.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.CyclePicker.SelectedValue = null;
            this.CyclePicker.SelectedYear = null;
            this.CyclePicker.Size = new System.Drawing.Size(342, 26);
            this.CyclePicker.TabIndex = 62;
            // 
            // CycleLabel
            // 
            this.CycleLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CycleLabel.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.CycleLabel.Location = new System.Drawing.Point(614, 64);
            this.CycleLabel.Name = "CycleLabel";
            this.CycleLabel.Size = new System.Drawing.Size(144, 32);
            this.CycleLabel.TabIndex = 50;
            this.CycleLabel.Tag = "1";
            this.CycleLabel.Text = "دوره:";
            this.CycleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // PrimaryGroupLabel
            // 
            this.PrimaryGroupLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PrimaryGroupLabel.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.PrimaryGroupLabel.Location = new System.Drawing.Point(614, 32);
            this.PrimaryGroupLabel.Name = "label14";
            this.PrimaryGroupLabel.Size = new System.Drawing.Size(144, 32);
            this.PrimaryGroupLabel.TabIndex = 50;
            this.PrimaryGroupLabel.Tag = "1";
            this.PrimaryGroupLabel.Text = "نحوه دریافت نوع عملیات";
            this.PrimaryGroupLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // PrimaryGroupCombo
            // 
            this.PrimaryGroupCombo.DisplayMember = "Text";
            this.PrimaryGroupCombo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PrimaryGroupCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PrimaryGroupCombo.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.PrimaryGroupCombo.FormattingEnabled = true;
            this.PrimaryGroupCombo.Location = new System.Drawing.Point(414, 67);
            this.PrimaryGroupCombo.Name = "cmbChangeMethod";
            this.PrimaryGroupCombo.Size = new System.Drawing.Size(194, 26);
            this.PrimaryGroupCombo.TabIndex = 56;
            this.PrimaryGroupCombo.Tag = "combo";
            this.PrimaryGroupCombo.ValueMember = "ID";
            // 
            // SecondaryGroupCombo
            // 
            this.SecondaryGroupCombo.DisplayMember = "Text";
            this.SecondaryGroupCombo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SecondaryGroupCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SecondaryGroupCombo.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.SecondaryGroupCombo.FormattingEnabled = true;
            this.SecondaryGroupCombo.Location = new System.Drawing.Point(414, 35);
            this.SecondaryGroupCombo.Name = "cmbEndSalaryDate";
            this.SecondaryGroupCombo.Size = new System.Drawing.Size(194, 26);
            this.SecondaryGroupCombo.TabIndex = 56;
            this.SecondaryGroupCombo.Tag = "combo";
            this.SecondaryGroupCombo.ValueMember = "ID";
            // 
            // frmConvertPeople
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 640);
            this.Controls.Add(this.MainTabs);
            this.Controls.Add(this.Toolbar);
            this.Name = "frmConvertPeople";
            this.Text = "انتقال اطلاعات از شخص به شخص";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OnFormClosing);
            this.Shown += new System.EventHandler(this.OnPlaceholderClick);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnFormKeyDown);
            this.MainLayout.ResumeLayout(false);
            this.HeaderGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DataGrid)).EndInit();
            this.MainTabs.ResumeLayout(false);
            this.OptionsTab.ResumeLayout(false);
            this.ImportTab.ResumeLayout(false);
            this.OptionsGroup.ResumeLayout(false);
            this.FilterLayout.ResumeLayout(false);
            this.SchedulingGroup.ResumeLayout(false);
            this.SchedulingLayout.ResumeLayout(false);
            this.AssignmentGroup.ResumeLayout(false);
            this.OptionsLayout.ResumeLayout(false);
            this.GroupsTab.ResumeLayout(false);
            this.GroupingGroup.ResumeLayout(false);
            this.GroupingLayout.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
