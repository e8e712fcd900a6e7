/*
 * Maps spreadsheet columns onto fields for an import: column picks come from the numbered
 * sComboBox controls, and fixed values come from checkbox-enabled pickers. The constructor loads
 * lookup lists from the database into fields. CheckFormFields then decides whether the current
 * picks form a consistent set. CaptureSelections copies the picks into plain int and bool fields,
 * and FindOtherPropertyId resolves a cell's text against the list the constructor loaded.
 * CheckFormFields should run before CaptureSelections, because capture dereferences the picker
 * values that validation guarantees are present.
 */
using System;
using System.Data;
using System.Threading;
using ALSARIA.Common_BLL;
using ALSARIA.Controls;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Utility;
using ALSARIA.EntityView;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Base.Goods_BLL;
using ALSARIA.UserControls;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Common_BLL.EntityAttributes;
using ALSARIA.Common.Excel_BLL.Classes;

namespace ALSARIA.Tools
{
    public partial class frmConvertKala : frmBaseNew
    {
        #region define

        /// <summary>
        /// Created in the constructor and used there to fill otherProperties; it stays null until
        /// that point.
        /// </summary>
        private VahedBll vahedBll = null;
        /// <summary>
        /// Filled once in the constructor from vahedBll.GetAll and then only searched by
        /// FindOtherPropertyId, so a lookup made before construction finishes would hit a null
        /// list.
        /// </summary>
        private List<OtherProperty> otherProperties;
        /// <summary>
        /// Loaded in the constructor from OtherPropertyBll with the NahveyeEstefadeAzMandehGhest
        /// row kind.
        /// </summary>
        private List<IDCodeTitleView> codeTitleItems;
        /// <summary>
        /// Loaded in the constructor from GroohKalaBll.GetAllView while the same database context
        /// is still open.
        /// </summary>
        private List<OtherProperty> groohKalaList;
        /// <summary>
        /// Taken from the constructor argument; the parameterless constructor leaves it false.
        /// </summary>
        private bool firstRowIsHeader = false;
        /// <summary>
        /// Taken from the constructor argument; the parameterless constructor leaves it empty.
        /// </summary>
        private string sourceFilePath = "";
        private string idColumnName = "حتما فایل اکسل خود را بدون ستون های بدون شماره ( Unnamed ) ذخیره کنید";
        private string rowNumberColumnName = "حداکثر سطر قابل پردازش";
        /// <summary>
        /// Each of these four flags is set by CaptureSelections from its checkbox. When a flag is
        /// true, the matching value comes from a picker and the matching column index is forced to
        /// 0; when it is false, the reverse holds.
        /// </summary>
        private bool useGroohKala;
        private bool useVahedProperty;
        private bool useDropDownProperty;
        private bool useBirmProperty;
        /// <summary>
        /// Fixed ids read from pickers. Each is 0 whenever its checkbox was off at capture time, so
        /// a nonzero value here and a nonzero column index for the same item never occur together.
        /// </summary>
        private int groohKalaId;
        private int vahedId;
        private int dropDownPropertyId;
        private int birmPropertyId;
        /// <summary>
        /// Column indexes chosen in the combo boxes, filled by CaptureSelections. Zero or less
        /// means the column was not chosen, which matches the &lt;= 0 tests in CheckFormFields.
        /// </summary>
        private int kalaTypeId;
        private int radifId;
        private int dropDownId;
        private int categoryId;
        private int anbarId;
        /// <summary>
        /// Taken from financeCyclePicker's selected value and its SelectedYear.Code during capture.
        /// </summary>
        private int financeCycleId;
        private int financeYearCode;
        private int organizationId;
        private int unitId;
        private int stockId;
        private int countId;
        private int ledgerId;
        private int dateId;
        private int relatedId;
        private int subjectId;
        private int itemTypeId;
        private int regionId;
        private int stateId;
        private int cityId;
        private int zoneId;
        private int branchId;
        private int costCenterId;
        private int projectId;
        private int sectionId;
        private int unitCodeId;
        private int departmentId;
        private int planId;
        private int tabTypeId;
        private int groupId;
        private int fiscalId;
        private int statusId;
        private int reasonId;
        private int secondaryRelatedId;
        private int typeId;
        private int kindId;
        private System.Threading.Thread loadThread;
        /// <summary>
        /// Holds the loaded sheet; CheckFormFields rejects the form while it is null or has no
        /// rows.
        /// </summary>
        private DataTable excelData = null;
        /// <summary>
        /// Starts as an empty list rather than null, so code that enumerates it needs no null
        /// check.
        /// </summary>
        private List<IDCodeTitleView> columnItems = new List<IDCodeTitleView>();

        private System.ComponentModel.IContainer components = null;
        private ucToolbarProperty toolbar;
        private Label headerLabel;
        private TableLayoutPanel mainLayout;
        private GroupBox dataGroup;
        private DataGridView dataGrid;
        private Label fileLabel;
        private Label titleLabel;
        private sTabPage mainTabs;
        private TabPage financeTab;
        /// <summary>
        /// The numbered combo boxes select source columns. Their SelectedValue is run through
        /// Types.ToInt, and a result of 0 or less counts as not chosen throughout validation and
        /// capture.
        /// </summary>
        private sComboBox ColumnComboBox01;
        private TableLayoutPanel basicLayout;
        private sComboBox ColumnComboBox02;
        private TabPage dataTab;
        private TableLayoutPanel propertiesLayout;
        private ucOrganizationProperty organizationPicker;
        private Label organizationLabel;
        private sComboBox ColumnComboBox03;
        private Label fiscalLabel;
        private sComboBox ColumnComboBox04;
        private TabPage submitTab;
        private Button submitButton;
        private GroupBox kalaGroup;
        private TableLayoutPanel kalaLayout;
        private GroupBox groohGroup;
        private sComboBox ColumnComboBox05;
        private Label groohLabel;
        private sCheckBox groohKalaCheckBox;
        private GroupBox vahedGroup;
        private TableLayoutPanel vahedLayout;
        private sCheckBox thirdPropertyCheckBox;
        private sComboBox ColumnComboBox06;
        private Label dropDownLabel;
        private sComboBox ColumnComboBox07;
        private Label regionLabel;
        private GroupBox cityGroup;
        private Label cityLabel;
        private sComboBox ColumnComboBox08;
        private sComboBox ColumnComboBox09;
        private sComboBox ColumnComboBox10;
        private sComboBox ColumnComboBox11;
        private ProgressBar progressBar;
        private Label progressLabel;
        private Label percentLabel;
        private Label stockLabel;
        private sComboBox ColumnComboBox12;
        private Label anbarLabel;
        private sCheckBox firstPropertyCheckBox;
        private sComboBox ColumnComboBox13;
        private Label radifLabel;
        private sComboBox ColumnComboBox14;
        private GroupBox subjectGroup;
        private TableLayoutPanel subjectLayout;
        private sCheckBox secondPropertyCheckBox;
        private sComboBox ColumnComboBox15;
        private Label categoryLabel;
        private Label itemLabel;
        private sComboBox ColumnComboBox16;
        private ucVahedPropertyDropDownList firstPropertyList;
        private ucVahedPropertyDropDownList birmPicker;
        private ucVahedPropertyDropDownList dropDownPicker;
        public ucGroohKalaProperty ucGroohKala;
        private Label cycleLabel;
        private sComboBox ColumnComboBox17;
        private Label stateLabel;
        private sComboBox ColumnComboBox18;
        private Label cityNameLabel;
        private Label zoneLabel;
        private Label branchLabel;
        private sComboBox ColumnComboBox19;
        private sComboBox ColumnComboBox20;
        private sComboBox ColumnComboBox21;
        private Label costCenterLabel;
        private Label projectLabel;
        private Label sectionLabel;
        private Label unitLabel;
        private sComboBox ColumnComboBox22;
        private sComboBox ColumnComboBox23;
        private sComboBox ColumnComboBox24;
        private sComboBox ColumnComboBox25;
        private GroupBox anbarGroup;
        private TableLayoutPanel anbarLayout;
        private ToolTip toolTip;
        private Label anbarTitleLabel;
        private GroupBox financeGroup;
        private TableLayoutPanel financeLayout;
        private ucAnbar_DropDownList anbarPicker;
        private Label financeLabel;
        private sComboBox ColumnComboBox26;
        private Label financeStatusLabel;
        private GroupBox reasonGroup;
        private TableLayoutPanel reasonLayout;
        private Label reasonLabel;
        private sComboBox ColumnComboBox27;
        private sComboBox ColumnComboBox28;
        private sComboBox ColumnComboBox29;
        private sComboBox ColumnComboBox30;
        private Label typeLabel;
        private Label kindLabel;
        private Label relatedLabel;
        private ucFinance_CycleProperty financeCyclePicker;
        private sComboBox ColumnComboBox31;

        #endregion

        #region form

        /// <summary>
        /// Chains to the main constructor with an empty path and the header flag off.
        /// </summary>
        public frmConvertKala() : this("", false)
        {
        }

        /// <summary>
        /// InitializeComponent has to run first, because toolbar, the pickers and every combo box
        /// used below are created there. Start is wired to OnConvertClicked and Clear to
        /// CancelClick. The three lookup lists are read inside one using block, so the database
        /// context is disposed only after all of them are loaded.
        /// </summary>
        public frmConvertKala(string filePath, bool isFirstRowHeaderOfTable)
        {
            InitializeComponent();
            toolbar.Init(new List<ToolbarButton>
            {
                new ToolbarButton {Type = ButtonType.Start, Click = OnConvertClicked, TitleCustome = "شروع", Shortcut = ResourceStrings.ToolsStrings.Get(100)},
                new ToolbarButton {Type = ButtonType.Clear, Click = CancelClick, Shortcut = ResourceStrings.ToolsStrings.Get(108)}
            }, true, "");
            sourceFilePath = filePath;
            firstRowIsHeader = isFirstRowHeaderOfTable;
            financeCyclePicker.Initialize();
            organizationPicker.Initialize();
            anbarPicker.Init();
            DomainBll DomainBll_Temp = new DomainBll(CurrentUser);
            // All three loads share this one context. Moving a load outside the block would make
            // it run against a disposed context.
            using (HesabdariDBDataContext db = base.GetDb())
            {
                vahedBll = new VahedBll(CurrentUser);
                otherProperties = vahedBll.GetAll(db);
                groohKalaList = new GroohKalaBll(CurrentUser).GetAllView(db);
                codeTitleItems = new OtherPropertyBll(CurrentUser, NoeRadifProperties.NahveyeEstefadeAzMandehGhest).GetCodeTitleView(db);
            }
        }

        /// <summary>
        /// Checks the picks in a fixed order and stops at the first failure. On failure it shows a
        /// message, usually switches to the tab holding the offending control, focuses that control
        /// and returns false. It returns true only when every rule passes, and it changes no
        /// fields.
        /// </summary>
        public override bool CheckFormFields()
        {
            // This check comes first, so no other rule is reported while no data is loaded.
            if (excelData == null || excelData.Rows.Count == 0)
            {
                OkErrorMessage.ShowMessage("فایل تبدیل نشده است");
                return false;
            }
            if (Types.ToInt(organizationPicker.SelectedValue) <= 0)
            {
                OkErrorMessage.ShowMessage("انتخاب دوره مالی");
                return false;
            }
            // ColumnComboBox10 is always required; CaptureSelections later stores it as stockId.
            if (Types.ToInt(ColumnComboBox10.SelectedValue) <= 0)
            {
                OkErrorMessage.ShowMessage("سال مالی انتخاب نشده است");
                mainTabs.SelectedTab = dataTab;
                ColumnComboBox10.Focus();
                return false;
            }
            // Either a fixed goods group from ucGroohKala or a column from ColumnComboBox05 has to
            // be supplied, depending on the checkbox.
            if (groohKalaCheckBox.Checked)
            {
                if (ucGroohKala.MyGroohKala == null)
                {
                    OkErrorMessage.ShowMessage("کد کالا انتخاب نشده است");
                    mainTabs.SelectedTab = dataTab;
                    ucGroohKala.Focus();
                    return false;
                }
            }
            else
            {
                // This test reads SelectedIndex, not SelectedValue, so the entry at index 0 is
                // rejected as well as an empty selection.
                if (Types.ToInt(ColumnComboBox05.SelectedIndex) <= 0)
                {
                    OkErrorMessage.ShowMessage("لصفحه کلید تنظیمات - گروه بندی کالا را تعیین کنید");
                    mainTabs.SelectedTab = dataTab;
                    ColumnComboBox05.Focus();
                    return false;
                }
            }
            // The same either/or rule applies: firstPropertyList when the checkbox is on,
            // otherwise ColumnComboBox13.
            if (firstPropertyCheckBox.Checked)
            {
                if (!(Types.ToInt(firstPropertyList.SelectedValue) > 0))
                {
                    OkErrorMessage.ShowMessage("لصفحه کلید تنظیمات - واحد اصلی کالا را تعیین کنید");
                    mainTabs.SelectedTab = dataTab;
                    firstPropertyList.Focus();
                    return false;
                }
            }
            else
            {
                if (Types.ToInt(ColumnComboBox13.SelectedValue) <= 0)
                {
                    OkErrorMessage.ShowMessage("واحد اصلی کالا انتخاب نشده است");
                    mainTabs.SelectedTab = dataTab;
                    ColumnComboBox13.Focus();
                    return false;
                }
            }

            // There is no else branch here, so leaving this checkbox off makes ColumnComboBox06
            // optional.
            if (thirdPropertyCheckBox.Checked)
            {
                if (!(Types.ToInt(dropDownPicker.SelectedValue) > 0))
                {
                    OkErrorMessage.ShowMessage("لصفحه کلید تنظیمات - واحد فرعی کالا را تعیین کنید");
                    mainTabs.SelectedTab = dataTab;
                    dropDownPicker.Focus();
                    return false;
                }
            }

            // Choosing a secondary source in either form also requires the factor column. For
            // example, if ColumnComboBox06 resolves to 3 and ColumnComboBox14 to 0, the form stops
            // here and focuses ColumnComboBox14.
            if ((Types.ToInt(ColumnComboBox06.SelectedValue) > 0) || (thirdPropertyCheckBox.Checked))
            {
                if ((!(Types.ToInt(ColumnComboBox14.SelectedValue) > 0)))
                {
                    OkErrorMessage.ShowMessage("ضریب تبدیل واحد فرعی به اصلی کالا انتخاب نشده است");
                    mainTabs.SelectedTab = dataTab;
                    ColumnComboBox14.Focus();
                    return false;
                }
            }

            // This is the converse rule: a factor column with neither ColumnComboBox06 nor a
            // positive dropDownPicker value is rejected. No control is focused in this case.
            if ((Types.ToInt(ColumnComboBox14.SelectedValue) > 0))
            {
                // dropDownPicker.SelectedValue is compared directly as an int here, unlike the
                // Types.ToInt calls used elsewhere.
                if ((Types.ToInt(ColumnComboBox06.SelectedValue) <= 0) && (!(dropDownPicker.SelectedValue > 0)))
                {
                    OkErrorMessage.ShowMessage("برای ضریب تبدیل باید واحد اصلی و واحد فرعی کالا را تعیین کنید");
                    mainTabs.SelectedTab = dataTab;
                    return false;
                }
            }

            // This checks the second optional picker in the same way as the third.
            if (secondPropertyCheckBox.Checked)
            {
                if (!(Types.ToInt(birmPicker.SelectedValue) > 0))
                {
                    OkErrorMessage.ShowMessage("لصفحه کلید تنظیمات - واحد اصلی پشتیبان کالا را تعیین کنید");
                    mainTabs.SelectedTab = dataTab;
                    birmPicker.Focus();
                    return false;
                }
            }

            // A source from ColumnComboBox15 or secondPropertyCheckBox requires both
            // ColumnComboBox14 and ColumnComboBox16, which are checked in that order.
            if ((Types.ToInt(ColumnComboBox15.SelectedValue) > 0) || (secondPropertyCheckBox.Checked))
            {
                if ((!(Types.ToInt(ColumnComboBox14.SelectedValue) > 0)))
                {
                    OkErrorMessage.ShowMessage("ضریب تبدیل واحد فرعی به اصلی پشتیبان کالا انتخاب نشده است");
                    mainTabs.SelectedTab = dataTab;
                    ColumnComboBox14.Focus();
                    return false;
                }
                if ((!(Types.ToInt(ColumnComboBox16.SelectedValue) > 0)))
                {
                    OkErrorMessage.ShowMessage("توصیف کالای پشتیبان انتخاب نشده است");
                    mainTabs.SelectedTab = dataTab;
                    ColumnComboBox16.Focus();
                    return false;
                }
            }

            // This is the converse for ColumnComboBox16: it needs ColumnComboBox15 or a positive
            // birmPicker value.
            if ((Types.ToInt(ColumnComboBox16.SelectedValue) > 0))
            {
                if ((Types.ToInt(ColumnComboBox15.SelectedValue) <= 0) && (!(birmPicker.SelectedValue > 0)))
                {
                    OkErrorMessage.ShowMessage("برای ضریب تبدیل باید واحد اصلی و واحد فرعی کالا را تعیین کنید");
                    mainTabs.SelectedTab = dataTab;
                    return false;
                }
            }

            // The finance block is all or nothing. For example, if ColumnComboBox26 is 5 and
            // ColumnComboBox31 is 0, the cycle check runs first, then ColumnComboBox26 passes,
            // then ColumnComboBox31 fails and financeTab is shown. When both are 0, none of these
            // checks run.
            if (Types.ToInt(ColumnComboBox26.SelectedValue) > 0 || Types.ToInt(ColumnComboBox31.SelectedValue) > 0)
            {
                if (!(Types.ToInt(financeCyclePicker.SelectedValue) > 0))
                {
                    OkErrorMessage.ShowMessage("سال مالی انتخاب نشده است");
                    return false;
                }
                if ((Types.ToInt(ColumnComboBox26.SelectedValue) <= 0))
                {
                    OkErrorMessage.ShowMessage("حساب معین انتخاب نشده است");
                    mainTabs.SelectedTab = financeTab;
                    ColumnComboBox26.Focus();
                    return false;
                }
                if ((Types.ToInt(ColumnComboBox31.SelectedValue) <= 0))
                {
                    OkErrorMessage.ShowMessage("نوع حساب را تعیین کنید");
                    mainTabs.SelectedTab = financeTab;
                    ColumnComboBox31.Focus();
                    return false;
                }
            }

            // This point is reached only when no rule above returned early.
            return true;
        }

        /// <summary>
        /// Copies every pick into the fields so that later code reads ints and flags instead of
        /// controls. Each checkbox pair is written so that exactly one side of the pair can be
        /// nonzero. It does not validate anything itself, so it relies on CheckFormFields having
        /// passed.
        /// </summary>
        private void CaptureSelections()
        {
            financeCycleId = Types.ToInt(financeCyclePicker.SelectedValue);
            // SelectedYear is dereferenced without a check, so this line needs a year to be
            // selected in financeCyclePicker.
            financeYearCode = financeCyclePicker.SelectedYear.Code;
            organizationId = Types.ToInt(organizationPicker.SelectedValue);
            unitId = Types.ToInt(ColumnComboBox11.SelectedValue);
            stockId = Types.ToInt(ColumnComboBox10.SelectedValue);
            countId = Types.ToInt(ColumnComboBox12.SelectedValue);
            ledgerId = Types.ToInt(ColumnComboBox04.SelectedValue);
            dateId = Types.ToInt(ColumnComboBox01.SelectedValue);
            useGroohKala = groohKalaCheckBox.Checked;
            if (useGroohKala)
            {
                kalaTypeId = 0;
                // MyGroohKala is dereferenced here; CheckFormFields guarantees it is non-null
                // whenever groohKalaCheckBox is checked.
                groohKalaId = ucGroohKala.MyGroohKala.ID;
            }
            else
            {
                kalaTypeId = Types.ToInt(ColumnComboBox05.SelectedValue);
                groohKalaId = 0;
            }
            useVahedProperty = firstPropertyCheckBox.Checked;
            if (useVahedProperty)
            {
                radifId = 0;
                // The picker's SelectedValue is assigned directly as an int, with no Types.ToInt
                // conversion.
                vahedId = firstPropertyList.SelectedValue;
            }
            else
            {
                radifId = Types.ToInt(ColumnComboBox13.SelectedValue);
                vahedId = 0;
            }
            useDropDownProperty = thirdPropertyCheckBox.Checked;
            if (useDropDownProperty)
            {
                dropDownId = 0;
                dropDownPropertyId = dropDownPicker.SelectedValue;
            }
            else
            {
                dropDownId = Types.ToInt(ColumnComboBox06.SelectedValue);
                dropDownPropertyId = 0;
            }
            // The factor column is captured unconditionally, because both unit pairs above share
            // it.
            subjectId = Types.ToInt(ColumnComboBox14.SelectedValue);
            useBirmProperty = secondPropertyCheckBox.Checked;
            if (useBirmProperty)
            {
                categoryId = 0;
                birmPropertyId = birmPicker.SelectedValue;
            }
            else
            {
                categoryId = Types.ToInt(ColumnComboBox15.SelectedValue);
                birmPropertyId = 0;
            }
            itemTypeId = Types.ToInt(ColumnComboBox16.SelectedValue);
            regionId = Types.ToInt(ColumnComboBox07.SelectedValue);
            stateId = Types.ToInt(ColumnComboBox17.SelectedValue);
            cityId = Types.ToInt(ColumnComboBox18.SelectedValue);
            zoneId = Types.ToInt(ColumnComboBox19.SelectedValue);
            branchId = Types.ToInt(ColumnComboBox21.SelectedValue);
            costCenterId = Types.ToInt(ColumnComboBox20.SelectedValue);
            projectId = Types.ToInt(ColumnComboBox22.SelectedValue);
            sectionId = Types.ToInt(ColumnComboBox23.SelectedValue);
            unitCodeId = Types.ToInt(ColumnComboBox24.SelectedValue);
            departmentId = Types.ToInt(ColumnComboBox25.SelectedValue);
            planId = Types.ToInt(ColumnComboBox08.SelectedValue);
            tabTypeId = Types.ToInt(ColumnComboBox02.SelectedValue);
            groupId = Types.ToInt(ColumnComboBox09.SelectedValue);
            fiscalId = Types.ToInt(ColumnComboBox03.SelectedValue);
            anbarId = Types.ToInt(anbarPicker.SelectedValue);
            // The two finance columns are captured even when zero; CheckFormFields required both
            // only when at least one was chosen.
            statusId = Types.ToInt(ColumnComboBox26.SelectedValue);
            reasonId = Types.ToInt(ColumnComboBox31.SelectedValue);

            // These four columns have no validation rule; a value of 0 simply means none was
            // chosen.
            relatedId = Types.ToInt(ColumnComboBox27.SelectedValue);
            secondaryRelatedId = Types.ToInt(ColumnComboBox29.SelectedValue);
            typeId = Types.ToInt(ColumnComboBox28.SelectedValue);
            kindId = Types.ToInt(ColumnComboBox30.SelectedValue);
        }

        /// <summary>
        /// Returns the ID of the first entry in otherProperties that matches the cell text, or 0
        /// when none does, so callers should treat 0 as not found. Text that converts to a positive
        /// number is matched by ID. For example, "12" returns 12 only if an entry with ID 12
        /// exists. Any other text is matched against Title with C# string equality, which is exact
        /// and case-sensitive. When titles repeat, the first one in list order wins.
        /// </summary>
        private int FindOtherPropertyId(string tabaghe)
        {
            OtherProperty result = null;
            // A value of 0 or less from Types.ToInt sends the search down the title branch.
            int otherPropertyId = Types.ToInt(tabaghe);
            if (otherPropertyId > 0)
            {
                result = otherProperties.FirstOrDefault(item => item.ID == otherPropertyId);
                if (result == null)
                {
                    return 0;
                }
                else
                {
                    return result.ID;
                }
            }
            else
            {
                result = otherProperties.FirstOrDefault(item => item.Title == tabaghe);
                if (result == null)
                {
                    return 0;
                }
                else
                {
                    return result.ID;
                }
            }
        }
        #endregion
    }
}
