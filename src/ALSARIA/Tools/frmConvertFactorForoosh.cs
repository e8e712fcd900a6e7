/*
 * Sets up a conversion form. The constructor builds a two-button toolbar, tells each
 * ucTafsiliProperty editor which NoeHesab kinds it accepts, and pairs check boxes with the
 * controls set as their CheckedVisibleControl. It also stores the file path and header flag it was
 * given, then loads several lookup lists from the database. The lookups use two connections, one
 * after the other: a HesabdariDBDataContext for the domain, unit, tafsili and code-title lists,
 * then a SqlConnection for the kala list. Each list is kept in a field rather than a local, so it
 * stays available after the constructor returns.
 */
using ALSARIA.Base.Goods_BLL;
using ALSARIA.Base.Goods_BLL.Models;
using ALSARIA.Common.Excel_BLL;
using ALSARIA.Common_BLL;
using ALSARIA.Controls;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.EntityView;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Threading;
using System.Windows.Forms;

namespace ALSARIA.Tools
{
    public partial class frmConvertFactorForoosh : frmBaseNew
    {
        #region Declaration
        /// <summary>
        /// Created inside the constructor's data-context block and kept afterwards, so it stays
        /// null until that block has run.
        /// </summary>
        private VahedBll unitBll = null;
        /// <summary>
        /// Filled from VahedBll.GetAll, so despite its element type it holds the unit list read
        /// through unitBll.
        /// </summary>
        private List<OtherProperty> otherProperties = null;
        /// <summary>
        /// Code and name pairs from HesabhayeTafsiliBll.GetAllCodeName, loaded in the same data
        /// context as the domain and unit lists.
        /// </summary>
        private List<TafsiliCodeNameView> tafsiliCodeNames = null;
        /// <summary>
        /// Code-title rows from an OtherPropertyBll built for
        /// NoeRadifProperties.TarafehayeHesabdari, so it holds only rows of that property kind.
        /// </summary>
        private List<IDCodeTitleView> codeTitles = null;
        /// <summary>
        /// Read through a plain SqlConnection from GetCnn, not the data context, because
        /// KalaBll.GetListIDCodeTitleView takes a connection.
        /// </summary>
        private List<KalaIDCodeTitleView> kalaCodeTitles = null;
        /// <summary>
        /// The same list object is assigned to domainCombo.DataSource, so a position in this list
        /// matches a position in the combo.
        /// </summary>
        private List<Domain> domains = null;
        /// <summary>
        /// Copied from the constructor's isFirstRowHeaderOfTable argument. The parameterless
        /// constructor leaves it false.
        /// </summary>
        private bool firstRowIsHeader = false;
        /// <summary>
        /// Copied from the constructor's filePath argument. The parameterless constructor passes an
        /// empty string, so code reading it has to handle an empty path.
        /// </summary>
        private string filePath = "";
        /// <summary>
        /// Field initializers run before the constructor body, so this text is fetched from
        /// ToolsStrings before InitializeComponent creates any control.
        /// </summary>
        private string titleText = ResourceStrings.ToolsStrings.Get(62);
        /// <summary>
        /// Fetched from ToolsStrings during field initialization, like titleText, when the form
        /// object is created.
        /// </summary>
        private string secondaryText = ResourceStrings.ToolsStrings.Get(78);
        /// <summary>
        /// Holds a Thread reference. The constructor never assigns it, so it is null right after
        /// construction.
        /// </summary>
        private Thread loadThread;
        private bool isLoadingData;
        private bool isSaving;
        private bool isDirty;
        private bool isInitialized;
        private bool isValid;
        private bool isReadOnly;
        private bool isSearching;
        private bool isEditMode;
        private bool isPrinting;
        private bool isRefreshing;
        private bool isCalculating;
        private bool isSubmitted;
        private bool isDeleting;
        private bool isCancelled;
        private bool isSelectionChanged;
        private bool isFiltered;
        private bool isExpanded;
        private bool isLocked;
        private bool isDefault;
        private bool isVisible;
        private int selectedIndex = 0;
        private int pageNumber = 0;
        private int pageSize = 0;
        private int totalCount = 0;
        private int currentStep;
        private int warningCount;
        private int errorCount;
        private long domainId;
        private long vahedId;
        private long personId;
        private long accountId;
        private long recordId;
        private long goodsId;
        private long invoiceNumber;
        private int rowCount;
        private int columnIndex;
        private int startIndex;
        private int endIndex;
        private int retryCount;
        private int sortOrder;
        private int tabIndex;
        private int lastIndex;
        private int yearNumber;
        private int monthNumber;
        private int dayNumber;
        private int fiscalYear;
        private int periodCode;
        private int noeHesabCode;
        private long tafsiliId;
        private long parentId;
        private long amountValue;
        private long referenceId;
        private int clickCount = 0;
        private int itemCount = 0;
        private int selectedTabIndex = 0;
        private int rowHeight = 0;
        private int minValue;
        private int maxValue;
        private int decimalPlaces;
        private int dayValue;
        private int hourValue;
        private int minuteValue;
        private int secondValue;
        private int unitCount;
        private int batchSize;
        private int priorityLevel;
        private int quantityValue;
        private int discountPercent;
        private int taxPercent;
        private int roundingDigits;
        private int sequenceNumber;
        private int versionNumber;
        private int pageCount;
        private int windowWidth;
        /// <summary>
        /// Starts as null. The constructor does not fill it.
        /// </summary>
        private DataTable resultTable = null;
        /// <summary>
        /// Unlike the other lists, this one starts as an empty list rather than null, so code can
        /// call Add or Count on it without a null check.
        /// </summary>
        private List<IDCodeTitleView> selectedCodeTitles = new List<IDCodeTitleView>();
        /// <summary>
        /// The container used by the designer-generated code. It is null until InitializeComponent
        /// assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private ucToolbarProperty toolbar;
        private Label factorLabel;
        private TableLayoutPanel mainLayout;
        private GroupBox gridGroup;
        private DataGridView factorGrid;
        private Label nameLabel;
        private Label codeLabel;
        private Label amountLabel;
        private Label dateLabel;
        private sTabPage generalTab;
        private TabPage accountTab;
        private sComboBox unitCombo;
        private TableLayoutPanel unitLayout;
        private sComboBox currencyCombo;
        private sComboBox rateCombo;
        private sComboBox periodCombo;
        private TabPage cycleTab;
        private TableLayoutPanel cycleLayout;
        private ucFinance_CycleProperty cycleEditor;
        private ucOrganizationProperty organizationEditor;
        private Label cycleLabel;
        private sComboBox cycleCombo;
        private Label organizationLabel;
        private sComboBox organizationCombo;
        private Label periodLabel;
        private sComboBox fiscalCombo;
        private TabPage tafsiliTab;
        private Button refreshButton;
        private GroupBox leftGroup;
        private TableLayoutPanel leftLayout;
        private GroupBox detailGroup;
        private sComboBox detailCombo;
        private Label detailLabel;
        private sCheckBox tafsiliCheck;
        private ucTafsiliProperty tafsiliEditor;
        private sCheckBox detailCheck;
        private GroupBox detailPanel;
        private TableLayoutPanel detailLayout;
        private ucTafsiliProperty secondTafsiliEditor;
        private sCheckBox secondCheck;
        private sComboBox secondCombo;
        private Label secondLabel;
        private Label thirdLabel;
        private ucTafsiliProperty thirdTafsiliEditor;
        private sCheckBox thirdCheck;
        private sComboBox thirdCombo;
        private sTabPage stockTab;
        private TabPage inventoryTab;
        private TabPage salesTab;
        private TableLayoutPanel salesLayout;
        private TabPage purchaseTab;
        private TabPage reportTab;
        private TabPage summaryTab;
        private sComboBox summaryCombo;
        private Label summaryLabel;
        private sComboBox summaryRateCombo;
        private Label summaryRateLabel;
        private TableLayoutPanel summaryLayout;
        private GroupBox taxGroup;
        private TableLayoutPanel taxLayout;
        private ucTafsiliProperty taxEditor;
        private sComboBox taxCombo;
        private Label taxLabel;
        private sCheckBox taxCheck;
        private sComboBox taxRateCombo;
        private Label taxRateLabel;
        private sComboBox taxPeriodCombo;
        private Label taxPeriodLabel;
        private sCheckBox taxGroupCheck;
        private TableLayoutPanel vatLayout;
        private GroupBox vatGroup;
        private TableLayoutPanel vatDetailLayout;
        private ucTafsiliProperty vatEditor;
        private sComboBox vatCombo;
        private Label vatLabel;
        private sCheckBox vatCheck;
        private sComboBox vatRateCombo;
        private Label vatRateLabel;
        private sComboBox vatPeriodCombo;
        private Label vatPeriodLabel;
        private sCheckBox vatGroupCheck;
        private TableLayoutPanel commissionLayout;
        private GroupBox commissionGroup;
        private TableLayoutPanel commissionDetailLayout;
        private ucTafsiliProperty commissionEditor;
        private sComboBox commissionCombo;
        private Label commissionLabel;
        private sCheckBox commissionCheck;
        private sComboBox commissionRateCombo;
        private Label commissionRateLabel;
        private sCheckBox commissionGroupCheck;
        private TableLayoutPanel discountLayout;
        private GroupBox discountGroup;
        private TableLayoutPanel discountDetailLayout;
        private ucTafsiliProperty discountEditor;
        private sComboBox discountCombo;
        private Label discountLabel;
        private sCheckBox discountCheck;
        private sComboBox discountRateCombo;
        private Label discountRateLabel;
        private sCheckBox discountGroupCheck;
        private GroupBox extraGroup;
        private sTabPage extraTab;
        private TabPage extraDetailTab;
        private TableLayoutPanel extraLayout;
        private GroupBox extraPanel;
        private TableLayoutPanel extraDetailLayout;
        private ucTafsiliProperty extraEditor;
        private ucTafsiliProperty extraSecondEditor;
        private sComboBox extraCombo;
        private Label extraLabel;
        private sCheckBox extraCheck;
        private sCheckBox extraSecondCheck;
        private sComboBox extraRateCombo;
        private sComboBox extraPeriodCombo;
        private Label extraRateLabel;
        private Label extraPeriodLabel;
        private sComboBox extraTypeCombo;
        private Label extraTypeLabel;
        private sCheckBox extraGroupCheck;
        private TabPage hiddenTab;
        private TableLayoutPanel hiddenLayout;
        private GroupBox hiddenGroup;
        private TableLayoutPanel hiddenDetailLayout;
        private ucTafsiliProperty hiddenEditor;
        private sComboBox hiddenCombo;
        private Label hiddenLabel;
        private sCheckBox hiddenCheck;
        private sComboBox hiddenRateCombo;
        private Label hiddenRateLabel;
        private sComboBox hiddenPeriodCombo;
        private Label hiddenPeriodLabel;
        private sCheckBox hiddenGroupCheck;
        private TabPage lastTab;
        private TableLayoutPanel lastLayout;
        private GroupBox lastGroup;
        private TableLayoutPanel lastDetailLayout;
        private ucTafsiliProperty lastEditor;
        private sComboBox lastCombo;
        private Label lastLabel;
        private sCheckBox lastCheck;
        private sComboBox lastRateCombo;
        private Label lastRateLabel;
        private sComboBox lastPeriodCombo;
        private Label lastPeriodLabel;
        private sCheckBox lastGroupCheck;
        private TabPage aboutTab;
        private TableLayoutPanel aboutLayout;
        private GroupBox aboutGroup;
        private TableLayoutPanel aboutDetailLayout;
        private sComboBox aboutCombo;
        private Label aboutLabel;
        private sComboBox aboutRateCombo;
        private Label aboutRateLabel;
        private Label aboutPeriodLabel;
        private sComboBox aboutPeriodCombo;
        private sCheckBox aboutCheck;
        private Label aboutNoteLabel;
        private sComboBox aboutNoteCombo;
        private sComboBox domainCombo;
        private sComboBox factorCombo;
        private sComboBox factorTypeCombo;
        private Label factorTypeLabel;
        private Label factorRateLabel;
        private Label factorPeriodLabel;
        private sComboBox factorRateCombo;
        private Label factorNoteLabel;
        private sComboBox factorNoteCombo;
        private ProgressBar progressBar;

        /// <summary>
        /// Chains to the main constructor with an empty path and false, so a form created without
        /// arguments gets the same toolbar, editor and lookup setup.
        /// </summary>
        public frmConvertFactorForoosh() : this("", false)
        {

        }

        public frmConvertFactorForoosh(string filePath, bool isFirstRowHeaderOfTable)
        {
            // Must run first: every control used below, from toolbar to extraEditor, is created
            // here, and using one earlier would dereference null.
            InitializeComponent();
            
			// The Apply button is wired to HandleAsyncClick and the Load button to
			// HandleCancelClick. Each button also takes its shortcut text from ToolsStrings.
			List<ToolbarButton> buttons = new List<ToolbarButton>();
    		buttons.Add(new ToolbarButton { Type=ButtonType.Apply, Click=this.HandleAsyncClick,
    			Shortcut=ResourceStrings.ToolsStrings.Get(100) });
    		buttons.Add(new ToolbarButton { Type=ButtonType.Load, Click=this.HandleCancelClick,
    			Shortcut=ResourceStrings.ToolsStrings.Get(108) });
    		// Hands the button list to the toolbar. The button order in the list is the order in
    		// which they were added: Apply, then Load.
    		toolbar.Init(buttons, true, "");
    		
			// Each editor gets its own new list before kinds are added, so the editors never share
			// one list instance. tafsiliEditor, vatEditor and lastEditor accept two kinds; the
			// others accept one.
			tafsiliEditor.NoeHesabTafsiliList = new List<ALSARIA.Enums.NoeHesab>();
			tafsiliEditor.NoeHesabTafsiliList.Add(ALSARIA.Enums.NoeHesab.TafsiliShakhsNaghdi);
			tafsiliEditor.NoeHesabTafsiliList.Add(ALSARIA.Enums.NoeHesab.TafsiliShakhs);
			
			taxEditor.NoeHesabTafsiliList = new List<ALSARIA.Enums.NoeHesab>();
			taxEditor.NoeHesabTafsiliList.Add(ALSARIA.Enums.NoeHesab.TafsiliHesab);
			
			vatEditor.NoeHesabTafsiliList = new List<ALSARIA.Enums.NoeHesab>();
			vatEditor.NoeHesabTafsiliList.Add(ALSARIA.Enums.NoeHesab.TafsiliShakhsNaghdi);
			vatEditor.NoeHesabTafsiliList.Add(ALSARIA.Enums.NoeHesab.TafsiliShakhs);
			
			secondTafsiliEditor.NoeHesabTafsiliList = new List<ALSARIA.Enums.NoeHesab>();
			secondTafsiliEditor.NoeHesabTafsiliList.Add(ALSARIA.Enums.NoeHesab.TafsiliShakhsNaghdi);
			
			thirdTafsiliEditor.NoeHesabTafsiliList = new List<ALSARIA.Enums.NoeHesab>();
			thirdTafsiliEditor.NoeHesabTafsiliList.Add(ALSARIA.Enums.NoeHesab.TafsiliHesab);
			
			commissionEditor.NoeHesabTafsiliList = new List<ALSARIA.Enums.NoeHesab>();
			commissionEditor.NoeHesabTafsiliList.Add(ALSARIA.Enums.NoeHesab.TafsiliModuleJaryAshkhas);
			
			discountEditor.NoeHesabTafsiliList = new List<ALSARIA.Enums.NoeHesab>();
			discountEditor.NoeHesabTafsiliList.Add(ALSARIA.Enums.NoeHesab.TafsiliBank);
			
			hiddenEditor.NoeHesabTafsiliList = new List<ALSARIA.Enums.NoeHesab>();
			hiddenEditor.NoeHesabTafsiliList.Add(ALSARIA.Enums.NoeHesab.TafsiliHesab);
			
			lastEditor.NoeHesabTafsiliList = new List<ALSARIA.Enums.NoeHesab>();
			lastEditor.NoeHesabTafsiliList.Add(ALSARIA.Enums.NoeHesab.TafsiliShakhsNaghdi);
			lastEditor.NoeHesabTafsiliList.Add(ALSARIA.Enums.NoeHesab.TafsiliShakhs);
			
			extraSecondEditor.NoeHesabTafsiliList = new List<ALSARIA.Enums.NoeHesab>();
			extraSecondEditor.NoeHesabTafsiliList.Add(ALSARIA.Enums.NoeHesab.TafsiliShakhsNaghdi);
			
			extraEditor.NoeHesabTafsiliList = new List<ALSARIA.Enums.NoeHesab>();
			extraEditor.NoeHesabTafsiliList.Add(ALSARIA.Enums.NoeHesab.TafsiliHesab);
			
			// Pairs each check box with the control assigned as its CheckedVisibleControl. Some
			// pairs are nested: taxGroupCheck points at taxGroup, and taxCheck points at
			// taxEditor. aboutCheck points at domainCombo rather than an editor.
			tafsiliCheck.CheckedVisibleControl = tafsiliEditor;
			taxGroupCheck.CheckedVisibleControl = taxGroup;
			taxCheck.CheckedVisibleControl = taxEditor;
			vatGroupCheck.CheckedVisibleControl = vatGroup;
			vatCheck.CheckedVisibleControl = vatEditor;
			detailCheck.CheckedVisibleControl = detailPanel;
			secondCheck.CheckedVisibleControl = secondTafsiliEditor;
			thirdCheck.CheckedVisibleControl = thirdTafsiliEditor;
			commissionGroupCheck.CheckedVisibleControl = commissionGroup;
			commissionCheck.CheckedVisibleControl = commissionEditor;
			discountGroupCheck.CheckedVisibleControl = discountGroup;
			discountCheck.CheckedVisibleControl = discountEditor;
			aboutCheck.CheckedVisibleControl = domainCombo;
			hiddenGroupCheck.CheckedVisibleControl = hiddenGroup;
			hiddenCheck.CheckedVisibleControl = hiddenEditor;
			lastGroupCheck.CheckedVisibleControl = lastGroup;
			lastCheck.CheckedVisibleControl = lastEditor;
			extraGroupCheck.CheckedVisibleControl = extraPanel;
			extraSecondCheck.CheckedVisibleControl = extraSecondEditor;
			extraCheck.CheckedVisibleControl = extraEditor;
			// The this qualifier is needed because the parameter of the same name hides the field.
			// Without it, the assignment would write the parameter to itself and leave the field
			// as an empty string.
			this.filePath = filePath;
			firstRowIsHeader = isFirstRowHeaderOfTable;
    	
    		// Both editors are initialized before the database block below. Their setup therefore
    		// does not depend on the lists loaded afterwards.
    		cycleEditor.Initialize();
    		organizationEditor.Initialize();
			// Built with the current user before the context opens, then used inside it for the
			// domain lookup.
			DomainBll domain_bll = new DomainBll(base.CurrentUser);
			// The domain, unit, tafsili and code-title queries all share this one context. It is
			// disposed as soon as the block ends, so the lists must be fully read inside it.
			using (HesabdariDBDataContext context = base.GetDb())
            {
            	// init combo 1
			    domainCombo.DataSource = domains = domain_bll.GetByDom_ID(665, context);
				
				// Kept in the unitBll field rather than a local, so the same VahedBll instance
				// stays available after construction.
				unitBll = new VahedBll(base.CurrentUser);
			    // Uses the open context, so the unit list is read before the using block disposes
			    // that context.
			    otherProperties = unitBll.GetAll(context);
				
				// A new HesabhayeTafsiliBll is created just for this call. Only its result is
				// kept, in tafsiliCodeNames.
				tafsiliCodeNames = new HesabhayeTafsiliBll(CurrentUser).GetAllCodeName(context);
				
				// The second constructor argument picks which property rows are returned. Here it
				// selects TarafehayeHesabdari, so codeTitles holds only that kind.
				codeTitles = new OtherPropertyBll(base.CurrentUser, 
				NoeRadifProperties.TarafehayeHesabdari).GetCodeTitleView(context);
            }
            
            // A separate connection opened after the data context is disposed, so the two never
            // stay open at the same time.
            using (SqlConnection conn = GetCnn())
            {
  			    // A new KalaBll is created for this one call. Its list is stored in kalaCodeTitles
  			    // before the connection closes at the end of the using block.
  			    kalaCodeTitles = new KalaBll(CurrentUser).GetListIDCodeTitleView(conn);
            }
		}
        #endregion
    }
}
