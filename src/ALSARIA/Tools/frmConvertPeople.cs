/*
 * Sets up a bulk import of person records from a spreadsheet table, chosen through a load dialog,
 * shown in a grid and combined with organization, grouping and classification choices made on the
 * form's tabs. OnLoadExcelClick loads the table, numbers its rows and binds it to the grid.
 * CheckFormFields validates the choices, and LoadSelectedValues copies every combo selection into
 * int fields. The Set* helpers marshal status, progress and row colour updates to the UI thread
 * through Invoke, so a background import thread can call them. While that thread is alive, closing
 * the form needs the user's confirmation.
 */
using ALSARIA.Common_BLL;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Static;
using ALSARIA.Utility;
using ALSARIA.UserControls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace ALSARIA.Tools
{
    public partial class frmConvertPeople : frmBaseNew
    {
        /// <summary>
        /// Filled once in the constructor from GroohAshkhasBll.GetAllView; FindOtherPropertyId only
        /// reads ID and Title from it.
        /// </summary>
        private List<OtherProperty> OtherProperties = null;
        private bool FirstRowIsHeader = false;
        private string FilePath = "";

        /// <summary>
        /// Column names added to the loaded table when it lacks them; RowNumberColumnName holds
        /// each row's 1-based position, set in OnLoadExcelClick.
        /// </summary>
        private string CodeColumnName = "جدول";
        private string RowNumberColumnName = "کد ردیف";

        private bool IsRunning;
        private int ImportedCount;
        private int FailedCount;

        /// <summary>
        /// Snapshots of the form's selections, written by LoadSelectedValues; CheckFormFields
        /// treats a selection of zero or less as no choice.
        /// </summary>
        private int CycleId = 0;
        private int CycleYearCode;
        private int OrganizationId = 0;
        private int JobId = 0;
        private int GroupId = 0;
        private int SectionId = 0;
        private int BranchId = 0;
        private int ActivityId = 0;
        private int CostCenterId = 0;
        private int ProjectId = 0;
        private int DepartmentId = 0;
        private int UnitId = 0;
        private int LevelId = 0;
        private int TypeId = 0;
        private int StatusId = 0;
        private int CategoryId = 0;
        private int RegionId = 0;
        private int SubjectId = 0;
        private int ModeId = 0;
        private int ReasonId = 0;
        private int KindId = 0;
        private int ClassId = 0;
        private int PeriodId = 0;
        private int ShiftId = 0;
        private int ScopeId = 0;
        private int ChannelId = 0;
        private int SecondaryGroupId = 0;
        private int PrimaryGroupId = 0;

        /// <summary>
        /// Checked in OnFormClosing; while it is alive, closing the form needs confirmation.
        /// </summary>
        private Thread ImportThread;
        /// <summary>
        /// Set by OnLoadExcelClick and bound to DataGrid; GetTitleValue and SetRowColor both
        /// address rows by the same rowIndex into this table and the grid.
        /// </summary>
        private DataTable ImportData = null;
        /// <summary>
        /// GetTitleValue maps a field id to the column title it reads; starts empty.
        /// </summary>
        private List<IDCodeTitleView> TitleViews = new List<IDCodeTitleView>();

        private IContainer Components = null;
        private ucToolbarProperty Toolbar;
        private Label StatusLabel;
        private TableLayoutPanel MainLayout;
        private GroupBox HeaderGroup;
        private DataGridView DataGrid;
        private Label ProgressTextLabel;
        private sTabPage MainTabs;
        private TabPage GroupsTab;
        private TabPage ImportTab;
        private TableLayoutPanel FilterLayout;
        private ucOrganizationProperty OrganizationPicker;
        private Label OrganizationLabel;
        private sComboBox BranchCombo;
        private TabPage OptionsTab;
        private Button ActionButton;
        private GroupBox OptionsGroup;
        private TableLayoutPanel OptionsLayout;
        private GroupBox AssignmentGroup;
        private sComboBox AssignmentCombo;
        private Label AssignmentLabel;
        private sCheckBox UseGroohAshkhasCheck;
        private sComboBox ActivityCombo;
        private Label ActivityLabel;
        private sComboBox GroupCombo;
        private sComboBox JobCombo;
        private ProgressBar ImportProgressBar;
        private Label JobLabel;
        private Label GroupLabel;
        private sComboBox SectionCombo;
        private Label SectionLabel;
        private sComboBox CostCenterCombo;
        private Label CostCenterLabel;
        private sComboBox ProjectCombo;
        private Label ProjectLabel;
        private Label DepartmentLabel;
        private Label UnitLabel;
        private sComboBox DepartmentCombo;
        private sComboBox SubjectCombo;
        private sComboBox UnitCombo;
        private Label LevelLabel;
        private Label TypeLabel;
        private Label RegionLabel;
        private Label ModeLabel;
        private sComboBox ModeCombo;
        private sComboBox ReasonCombo;
        private sComboBox KindCombo;
        private sComboBox ClassCombo;
        private GroupBox SchedulingGroup;
        private TableLayoutPanel SchedulingLayout;
        private ToolTip HelpToolTip;
        private GroupBox GroupingGroup;
        private TableLayoutPanel GroupingLayout;
        private Label PrimaryGroupLabel;
        private sComboBox PrimaryGroupCombo;
        private Label CycleLabel;
        private ucFinance_CycleProperty CyclePicker;
        private sComboBox SecondaryGroupCombo;
        private ucGroohAshkhasProperty GroohAshkhasPicker;
        private sComboBox LevelCombo;
        private sComboBox TypeCombo;
        private Label ReasonLabel;
        private Label KindLabel;
        private Label ClassLabel;
        private sComboBox PeriodCombo;
        private Label PeriodLabel;
        private Label ShiftLabel;
        private Label ScopeLabel;
        private Label SecondaryGroupLabel;
        private Label CategoryLabel;
        private sComboBox StatusCombo;
        private sComboBox RegionCombo;
        private sComboBox ShiftCombo;
        private sComboBox ScopeCombo;
        private sComboBox ChannelCombo;
        private Label SubjectLabel;
        private sComboBox CategoryCombo;

        /// <summary>
        /// Delegates with an empty path and no header row.
        /// </summary>
        public frmConvertPeople() : this("", false)
        {

        }
        public frmConvertPeople(string filePath, bool isFirstRowHeaderOfTable)
        {
            // The Start and Cancel toolbar buttons carry F2 and Esc shortcuts; OnFormKeyDown maps
            // the same keys to them.
            InitializeComponent();
            List<UserControls.ToolbarButton> lstToolbarButton = new List<UserControls.ToolbarButton>();
            lstToolbarButton.Add(new UserControls.ToolbarButton { Type = UserControls.ButtonType.Save, Click = ConvertClickAsync, TitleCustome = "شروع", Shortcut = Shortcuts.F2 });
            lstToolbarButton.Add(new UserControls.ToolbarButton { Type = UserControls.ButtonType.Cancel, Click = CancelClick, Shortcut = Shortcuts.Esc });
            Toolbar.Init(lstToolbarButton, true);

            FilePath = filePath;
            FirstRowIsHeader = isFirstRowHeaderOfTable;

            // The pickers are initialized here because CheckFormFields and LoadSelectedValues read
            // their SelectedValue.
            CyclePicker.Initialize();
            OrganizationPicker.Initialize();

            DomainBll _domainBll = new DomainBll(CurrentUser);
            // The data context is disposed right after the list is fetched; later lookups use only
            // the returned list.
            using (HesabdariDBDataContext _Db = GetDb())
            {
                OtherProperties = new GroohAshkhasBll(CurrentUser).GetAllView(_Db);
            }
        }

        /// <summary>
        /// Runs the checks in a fixed order and stops at the first failure, showing a message and,
        /// for most checks, switching tab and focusing the control at fault. A table with rows and
        /// an organization are required, plus a group or a branch; then either the people-group
        /// picker or an assignment; then the primary/secondary pair rule below. Example: primary 3,
        /// secondary 0, cycle 5 passes the cycle and primary checks and fails on secondary, opening
        /// GroupsTab.
        /// </summary>
        public override bool CheckFormFields()
        {
            if (ImportData == null || ImportData.Rows.Count == 0)
            {
                OkErrorMessage.ShowMessage("هیچ داده‌ای برای نمایش وجود ندارد!");
                return false;
            }
            else if (Types.ToInt(OrganizationPicker.SelectedValue) <= 0)
            {
                OkErrorMessage.ShowMessage("لطفا سازمان مورد نظر را انتخاب کنید.");
                return false;
            }
            else if (Types.ToInt(GroupCombo.SelectedValue) <= 0 && Types.ToInt(BranchCombo.SelectedValue) <= 0)
            {
                OkErrorMessage.ShowMessage("لطفا نوع سجام و یا نوع را کلاسبندی مشخص کنید ");
                MainTabs.SelectedTab = ImportTab;
                GroupCombo.Focus();
                return false;
            }

            // The checkbox picks which of the two controls is required; the other one is not
            // validated.
            if (UseGroohAshkhasCheck.Checked)
            {
                if (GroohAshkhasPicker.MyGroohAshkhas == null)
                {
                    OkErrorMessage.ShowMessage("لطفا گروه اشخاص را مشخص کنید ");
                    MainTabs.SelectedTab = ImportTab;
                    GroohAshkhasPicker.Focus();
                    return false;
                }
            }
            else
            {
                // Index 0 counts as missing, so the first list entry acts as a placeholder; index
                // -1 (nothing selected) also fails.
                if (Types.ToInt(AssignmentCombo.SelectedIndex) <= 0)
                {
                    OkErrorMessage.ShowMessage("لطفا نوع شخص را مشخص کنید ");
                    MainTabs.SelectedTab = ImportTab;
                    AssignmentCombo.Focus();
                    return false;
                }
            }
            // Choosing either group makes a billing cycle and both groups mandatory; choosing
            // neither skips all three checks.
            if (Types.ToInt(PrimaryGroupCombo.SelectedValue) > 0 || Types.ToInt(SecondaryGroupCombo.SelectedValue) > 0)
            {
                if (Types.ToInt(CyclePicker.SelectedValue) <= 0)
                {
                    OkErrorMessage.ShowMessage("لطفا دوره صورتحساب را مشخص کنید ");
                    return false;
                }
                if (Types.ToInt(PrimaryGroupCombo.SelectedValue) <= 0)
                {
                    OkErrorMessage.ShowMessage("لطفا وضعیت اولویت شخص را مشخص کنید");
                    MainTabs.SelectedTab = GroupsTab;
                    PrimaryGroupCombo.Focus();
                    return false;
                }
                if (Types.ToInt(SecondaryGroupCombo.SelectedValue) <= 0)
                {
                    OkErrorMessage.ShowMessage("لطفا وضعیت برای ثبت نام شخص را مشخص کنید");
                    MainTabs.SelectedTab = GroupsTab;
                    SecondaryGroupCombo.Focus();
                    return false;
                }
            }
            return true;

        }

        /// <summary>
        /// Copies the control values into plain fields, so code running off the UI thread can use
        /// them without touching the controls.
        /// </summary>
        private void LoadSelectedValues()
        {
            CycleId = Types.ToInt(CyclePicker.SelectedValue);
            CycleYearCode = CyclePicker.SelectedYear.Code;
            OrganizationId = Types.ToInt(OrganizationPicker.SelectedValue);

            JobId = Types.ToInt(JobCombo.SelectedValue);
            GroupId = Types.ToInt(GroupCombo.SelectedValue);
            SectionId = Types.ToInt(SectionCombo.SelectedValue);
            BranchId = Types.ToInt(BranchCombo.SelectedValue);
            ActivityId = Types.ToInt(ActivityCombo.SelectedValue);
            CostCenterId = Types.ToInt(CostCenterCombo.SelectedValue);
            ProjectId = Types.ToInt(ProjectCombo.SelectedValue);
            DepartmentId = Types.ToInt(DepartmentCombo.SelectedValue);
            UnitId = Types.ToInt(UnitCombo.SelectedValue);
            LevelId = Types.ToInt(LevelCombo.SelectedValue);
            TypeId = Types.ToInt(TypeCombo.SelectedValue);
            StatusId = Types.ToInt(StatusCombo.SelectedValue);
            CategoryId = Types.ToInt(CategoryCombo.SelectedValue);
            RegionId = Types.ToInt(RegionCombo.SelectedValue);
            SubjectId = Types.ToInt(SubjectCombo.SelectedValue);
            ModeId = Types.ToInt(ModeCombo.SelectedValue);
            ReasonId = Types.ToInt(ReasonCombo.SelectedValue);
            KindId = Types.ToInt(KindCombo.SelectedValue);
            ClassId = Types.ToInt(ClassCombo.SelectedValue);
            PeriodId = Types.ToInt(PeriodCombo.SelectedValue);
            ShiftId = Types.ToInt(ShiftCombo.SelectedValue);
            ScopeId = Types.ToInt(ScopeCombo.SelectedValue);
            ChannelId = Types.ToInt(ChannelCombo.SelectedValue);
            SecondaryGroupId = Types.ToInt(SecondaryGroupCombo.SelectedValue);
            PrimaryGroupId = Types.ToInt(PrimaryGroupCombo.SelectedValue);
        }


        private void OnFormLoad(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Numeric text is accepted only if some property has that ID, with no fallback to a title
        /// match; other text must equal a Title exactly. Examples: "12" with ID 12 present gives
        /// 12; "12" absent gives 0; an unknown title gives 0.
        /// </summary>
        private int FindOtherPropertyId(string title)
        {
            int code = Types.ToInt(title);
            if (code > 0)
            {
                if (OtherProperties.Any(p => p.ID == code))
                {
                    return code;
                }
                else
                {
                    return 0;
                }
            }
            else
            {
                OtherProperty property = OtherProperties.FirstOrDefault(p => p.Title == title);
                if (property == null)
                {
                    return 0;
                }
                else
                {
                    return property.ID;
                }
            }
        }

        /// <summary>
        /// A numeric title passes through only when it is 799 or 800; any other number gives 0
        /// without trying the prefixes. Non-numeric text is matched by its leading prefix: the
        /// first pair gives 799, the second pair gives 800, and anything else gives 0. Example:
        /// "800" gives 800, "805" gives 0.
        /// </summary>
        private int GetNaghsByTitle(string Title)
        {
            int nagsh = Types.ToInt(Title);
            if (nagsh > 0)
            {
                if (nagsh == 799 || nagsh == 800)
                {
                    return nagsh;
                }
                else
                {
                    return 0;
                }

            }
            else if (Title.StartsWith("مدیر") || Title.StartsWith("رئیس"))
            {
                return 799;
            }
            else if (Title.StartsWith("بیمه ") || Title.StartsWith("بیمه گر"))
            {
                return 800;

            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Uses the same normalization that GetTitleValue applies to cell values.
        /// </summary>
        private string NormalizeText(string value)
        {
            return Types.ReplacePersianCharAndNumber(value);
        }

        private void OnUseGroohAshkhasChanged(object sender, EventArgs e)
        {
            // The chained assignment keeps Enabled and Visible equal to the checkbox state.
            GroohAshkhasPicker.Enabled = GroohAshkhasPicker.Visible = UseGroohAshkhasCheck.Checked;
            if (UseGroohAshkhasCheck.Checked)
            {
                GroohAshkhasPicker.Focus();
            }
        }

        /// <summary>
        /// Changes nothing unless the dialog returns OK; the dialog is disposed on both paths.
        /// </summary>
        private void OnLoadExcelClick(object sender, EventArgs e)
        {
            DialogResult result = DialogResult.None;
            Common.Excel.frmLoadExcel frm = new Common.Excel.frmLoadExcel();
            result = frm.ShowDialog();
            if (result == DialogResult.OK)
            {
                ImportData = frm.dtData;
                // Adding the columns only when absent lets a sheet that already has them keep its
                // own column.
                if (!ImportData.Columns.Contains(CodeColumnName))
                {
                    ImportData.Columns.Add(CodeColumnName, typeof(string));
                }
                if (!ImportData.Columns.Contains(RowNumberColumnName))
                {
                    ImportData.Columns.Add(RowNumberColumnName, typeof(int));
                }
                int i = 1;
                // Numbering overwrites any values already in the row number column. Example: three
                // rows get 1, 2 and 3 in table order.
                foreach (DataRow dr in ImportData.Rows)
                {
                    dr[RowNumberColumnName] = i;
                    i++;
                }
                // The grid is rebound before the column combos are refilled and the import tab is
                // shown.
                DataGrid.DataSource = ImportData;
                FillPropertyColumnCombo();
                MainTabs.SelectedTab = ImportTab;
            }
            frm.Dispose();
        }

        private void OnPlaceholderClick(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// An id of zero or less means the field is unmapped and yields "". Otherwise the id is
        /// mapped to a column title through TitleViews, and that cell of the given row is read and
        /// normalized.
        /// </summary>
        private string GetTitleValue(int id, int rowIndex)
        {
            if (id <= 0)
            {
                return "";
            }
            string title = TitleViews.FirstOrDefault(t => t.ID == id).Title;
            object value = ImportData.Rows[rowIndex][title];
            if (value == null)
            {
                return string.Empty;
            }
            return Types.ReplacePersianCharAndNumber(value.ToString());
        }

        /// <summary>
        /// Invoke runs the change on the UI thread and blocks the caller until it finishes;
        /// SetStatusText and SetProgress work the same way.
        /// </summary>
        private void SetRowColor(int rowIndex, Color color)
        {
            DataGrid.Invoke(new Action(() => DataGrid.Rows[rowIndex].DefaultCellStyle.BackColor = color));
        }

        private void SetStatusText(string text)
        {
            StatusLabel.Invoke(new Action(() => StatusLabel.Text = text));
        }

        /// <summary>
        /// The value must lie within the bar's Minimum..Maximum, or ProgressBar throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        private void SetProgress(int value)
        {
            ImportProgressBar.Invoke(new Action(() => ImportProgressBar.Value = value));
        }

        /// <summary>
        /// Close raises FormClosing, so OnFormClosing still asks for confirmation while an import
        /// is running.
        /// </summary>
        private void CancelClick(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// PerformClick routes the keys through the toolbar buttons, so the same handlers run as
        /// for a mouse click.
        /// </summary>
        private void OnFormKeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.F2)
            {
                Toolbar.Button(UserControls.ButtonType.Save).PerformClick();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                Toolbar.Button(UserControls.ButtonType.Cancel).PerformClick();
            }
        }
        /// <summary>
        /// If the import thread is alive and the user does not answer Yes, the close is cancelled.
        /// On Yes the thread is interrupted and the form closes without waiting for it. Any
        /// exception raised in this handler is caught and ignored, so the close goes ahead.
        /// </summary>
        private void OnFormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if (ImportThread != null)
                {
                    if (ImportThread.IsAlive)
                    {
                        if (YesNoMessage.ShowMessage("اطلاعات در حال ذخیره سازی است. آیا می خواهید فرم بسته شود ؟") != DialogResult.Yes)
                        {
                            e.Cancel = true;
                            return;
                        }
                        // Thread.Interrupt only takes effect when the thread is in, or next
                        // enters, a blocking wait, sleep or join, where it raises
                        // ThreadInterruptedException.
                        ImportThread.Interrupt();
                    }
                }
            }
            catch (Exception ex)
            {

            }
        }
    }
}
