/*
 * Sets up a form for entering a new salary calculation method or editing an existing one. The
 * constructor builds the designer controls first, then configures two value grids, three toolbars,
 * eleven formula-parameter editors, two account selectors and six combo boxes that all draw on one
 * domain lookup. When a positive id is given, it loads the stored SalaryCalculationMethod through
 * the same data context used for the lookup. After loading, the type dropdown is wired so that
 * each change of its value pushes the selected id to every formula editor. The MyJadvalMaliati
 * property keeps the chosen record and its code and name text boxes in step.
 */
using ALSARIA.Common_BLL;
using ALSARIA.Controls;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.EntityView;
using ALSARIA.Human.Prescription.uc;
using ALSARIA.Human.Prescription_BLL;
using ALSARIA.Human.Salary_BLL;
using ALSARIA.Human.Salary_BLL.Models;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using Janus.Windows.GridEX;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace ALSARIA.Human.Salary.OperationFolder.SalaryCalculationMethodFolder;

public partial class FrmRaveshHayeSelnereniAdd_Back : frmBaseNew
{
    /// <summary>
    /// Created as an empty list in the constructor, so it is never null once construction has
    /// finished.
    /// </summary>
    private List<SalaryCalculationMethodItem> raveshHayeSelnereniItems;

    /// <summary>
    /// Backing field for ForEdit. Write it through the property so the window caption changes with
    /// it.
    /// </summary>
    private bool forEdit;

    private List<SalaryCalculationMethod> lstScheduleItems;

    private List<KosooratView> lstKosooratView;

    private List<MazayaEzafatView> lstMazayaEzafatView;

    /// <summary>
    /// Backing field for MyJadvalMaliati. Setting the property, rather than this field, also
    /// refreshes the code and name controls.
    /// </summary>
    private OtherProperty myJadvalMaliati;

    private SalaryCalculationMethod myObject;

    /// <summary>
    /// Set to false as the first step of the constructor.
    /// </summary>
    private bool isLoadComplited;

    private IContainer components;

    private TableLayoutPanel tableLayoutPanel1;

    private sCheckBox checkBox1;

    private sTabPage tabControl1;

    private TabPage tabPage1;

    private GroupBox groupBox1;

    private TableLayoutPanel tableLayoutPanel2;

    private TabPage tabPage2;

    private TableLayoutPanel tableLayoutPanel3;

    private sCheckBox checkBox2;

    private GroupBox groupBox2;

    private TableLayoutPanel tableLayoutPanel4;

    private Label label1;

    private sTextBox textBox1;

    private sCheckBox checkBox3;

    private sCheckBox checkBox4;

    private TabPage tabPage3;

    private TableLayoutPanel tableLayoutPanel5;

    private sCheckBox checkBox5;

    private GroupBox groupBox3;

    private TableLayoutPanel tableLayoutPanel6;

    private sTextBox textBox2;

    private TabPage tabPage4;

    private TableLayoutPanel tableLayoutPanel7;

    private sCheckBox checkBox6;

    private GroupBox groupBox4;

    private TabPage tabPage5;

    private TableLayoutPanel tableLayoutPanel8;

    private GroupBox groupBox5;

    private TableLayoutPanel tableLayoutPanel9;

    private sCheckBox checkBox7;

    private ucTafsiliProperty ucTafsiliProperty2;

    private Label label2;

    private sTextBox textBox3;

    private sComboBox cmbBMNoare2;

    private TableLayoutPanel tableLayoutPanel10;

    private sComboBox cmbOsouleselnerenmizaneEzafekari;

    private ucTafsiliProperty ucTafsiliProperty;

    private GroupBox groupBox6;

    private TableLayoutPanel tableLayoutPanel11;

    private Label label3;

    private Label label4;

    private Label label5;

    private sTextBox textBox4;

    private sTextBox textBox5;

    private sTextBox textBox6;

    private sTextBox textBox7;

    private sTextBox textBox8;

    private Label label6;

    private Label label7;

    private TableLayoutPanel tableLayoutPanel12;

    private TabPage tabPage6;

    private GroupBox groupBox7;

    private TableLayoutPanel tableLayoutPanel13;

    private ucTafsiliProperty ucTafsiliPropertyH;

    private TableLayoutPanel tableLayoutPanel14;

    private Label txtJadvalHoquqiVazifeNameH;

    private Label label8;

    private sTextBox txtJadvalHoquqiVazifeCodeH;

    private sButton btnJadvalHoquqiVazifeH;

    private sCheckBox checkBox8;

    private sCheckBox checkBox9;

    private sCheckBox checkBox10;

    private sCheckBox checkBox11;

    private sCheckBox checkBox12;

    private TableLayoutPanel tableLayoutPanel15;

    private sComboBox cmbOnsorejoziSelnerenKarmozdSal;

    private Label label9;

    private ucTime ucTime1;

    private TabPage tabPage7;

    private TableLayoutPanel tableLayoutPanel16;

    private GroupBox groupBox8;

    private TableLayoutPanel tableLayoutPanel17;

    private sCheckBox checkBox13;

    private TabPage tabPage8;

    private TableLayoutPanel tableLayoutPanel18;

    private sCheckBox checkBox14;

    private GroupBox groupBox9;

    private TableLayoutPanel tableLayoutPanel19;

    private TableLayoutPanel tableLayoutPanel20;

    private Label label10;

    private sComboBox cmbTipOsouleselnerenmizaneEzafekari;

    private sTextBox textBox9;

    private sTextBox textBox10;

    private Label label11;

    private sCheckBox checkBox15;

    private sCheckBox checkBox16;

    private GroupBox groupBox10;

    private TableLayoutPanel tableLayoutPanel21;

    private ucOtherPropertyDropdown ucOtherPropertyDropdown1;

    private ucGridJanusProperty ucGridJanusFlags;

    private ucGridJanusProperty ucGridJanusFlagsKarkard;

    private TabPage tabPage9;

    private TableLayoutPanel tableLayoutPanel22;

    private ucTime ucTime2;

    private Label label12;

    private sTextBox textBox11;

    private Label label13;

    private sComboBox cmbBMNoareToCMab;

    private ucToolbarProperty ucToolbarPropertyH;

    private ucToolbarProperty ucToolbarPropertyKarkard;

    private TabPage tabPage10;

    private TableLayoutPanel tableLayoutPanel23;

    private GroupBox groupBox11;

    private TableLayoutPanel tableLayoutPanel24;

    private sComboBox cmbOsouleselnerenmizaneEzafekari1;

    private sTextBox textBox12;

    private sCheckBox checkBox17;

    private TableLayoutPanel tableLayoutPanel25;

    private ucFormulaParameter ucFormulaParameter2;

    private ucFormulaParameter ucFormulaParameter4;

    private ucFormulaParameter ucFormulaParameter1;

    private ucFormulaParameter ucFormulaParameter6;

    private ucFormulaParameter ucFormulaParameter7;

    private sTabPage tabControl2;

    private TabPage tabPage11;

    private TabPage tabPage12;

    private TabPage tabPage13;

    private TabPage tabPage14;

    private ucFormulaParameter ucFormulaParameter8;

    private ucFormulaParameter ucFormulaParameter9;

    private ucFormulaParameter ucFormulaParameter10;

    private ucFormulaParameter ucFormulaParameter11;

    private sTabPage tabControl3;

    private TabPage tabPage15;

    private TabPage tabPage16;

    private sTabPage tabControlMain;

    private TabPage tabPage17;

    private TabPage tabPageHidden;

    private ucFormulaParameter ucFormulaParameter3;

    private ucFormulaParameter ucFormulaParameter5;

    private ucToolbarProperty ucToolBarItemMard;

    /// <summary>
    /// Reports the edit flag, and on assignment also switches the form caption between the add and
    /// the edit wording.
    /// </summary>
    public override bool ForEdit
    {
        get
        {
            return forEdit;
        }
        set
        {
            forEdit = value;
            // false selects the add caption and true the edit caption. Each assignment sets Text
            // again, so the last value assigned wins.
            Text = ((!value) ? "ثبت روش های محاسباتی" : "ویرایش روش های محاسباتی");
        }
    }

    /// <summary>
    /// Holds the selected record and mirrors its Code and Name into the two display controls. It
    /// must not be set before InitializeComponent has created those controls.
    /// </summary>
    public OtherProperty MyJadvalMaliati
    {
        get
        {
            return myJadvalMaliati;
        }
        set
        {
            myJadvalMaliati = value;
            // A null value clears both controls to empty strings, so no stale code or name stays
            // on screen.
            if (value != null)
            {
                // Code is turned into text with ToString; Name is copied unchanged into the label.
                txtJadvalHoquqiVazifeCodeH.Text = value.Code.ToString();
                txtJadvalHoquqiVazifeNameH.Text = value.Name;
            }
            else
            {
                txtJadvalHoquqiVazifeCodeH.Text = string.Empty;
                txtJadvalHoquqiVazifeNameH.Text = string.Empty;
            }
        }
    }

    /// <summary>
    /// forEdit picks the caption, and id selects the record to load. Only an id greater than zero
    /// triggers a load, so 0 or a negative id leaves the form blank for a new entry.
    /// </summary>
    public FrmRaveshHayeSelnereniAdd_Back(bool forEdit, int id)
    {
        isLoadComplited = false;
        components = null;
        // Must run before everything below it, because every later step uses controls that the
        // designer code creates.
        InitializeComponent();
        // Assigned through the property, not the field, so the caption is set as well.
        ForEdit = forEdit;
        // Column definitions for the first grid: a row column and a value column, neither of them
        // summed.
        List<IntializeGrid> list = new List<IntializeGrid>();
        list.Add(new IntializeGrid
        {
            NameEnglishCol = "Col1",
            NameFarsiCol = "سطر",
            SumCol = false
        });
        list.Add(new IntializeGrid
        {
            NameEnglishCol = "Col2",
            NameFarsiCol = "مقدار",
            SumCol = false
        });
        // Every column is given a width of 100 before the list is passed to Initialize.
        foreach (IntializeGrid item in list)
        {
            item.Width = 100;
        }
        ucGridJanusFlags.Initialize(list);
        // A new list of new column objects is built for the second grid, so the two grids share no
        // IntializeGrid instances even though their columns are the same.
        list = new List<IntializeGrid>();
        list.Add(new IntializeGrid
        {
            NameEnglishCol = "Col1",
            NameFarsiCol = "سطر",
            SumCol = false
        });
        list.Add(new IntializeGrid
        {
            NameEnglishCol = "Col2",
            NameFarsiCol = "مقدار",
            SumCol = false
        });
        foreach (IntializeGrid item2 in list)
        {
            item2.Width = 100;
        }
        ucGridJanusFlagsKarkard.Initialize(list);
        // Toolbar for the ucToolbarPropertyH section, with lookup, add and remove wired to the
        // rules handlers. All three buttons use the Buttons display style.
        List<ToolbarButton> list2 = new List<ToolbarButton>();
        list2.Add(new ToolbarButton
        {
            Type = ButtonType.cmdLookup,
            Click = cmdLookupRules_Click,
            DisplayStyle = ButtonDisplayStyle.Buttons
        });
        list2.Add(new ToolbarButton
        {
            Type = ButtonType.cmdAdd,
            Click = cmdAdd_Click,
            DisplayStyle = ButtonDisplayStyle.Buttons
        });
        list2.Add(new ToolbarButton
        {
            Type = ButtonType.cmdRemove,
            Click = cmdRemove_Click,
            DisplayStyle = ButtonDisplayStyle.Buttons
        });
        ucToolbarPropertyH.Init(list2);
        // Toolbar for the Karkard section. It has the same three button types, but each one is
        // bound to its own handler.
        list2 = new List<ToolbarButton>();
        list2.Add(new ToolbarButton
        {
            Type = ButtonType.cmdLookup,
            Click = cmdLookupKarkard_Click,
            DisplayStyle = ButtonDisplayStyle.Buttons
        });
        list2.Add(new ToolbarButton
        {
            Type = ButtonType.cmdAdd,
            Click = Btn_add_cr01,
            DisplayStyle = ButtonDisplayStyle.Buttons
        });
        list2.Add(new ToolbarButton
        {
            Type = ButtonType.cmdRemove,
            Click = Btn_Remove_cr01,
            DisplayStyle = ButtonDisplayStyle.Buttons
        });
        ucToolbarPropertyKarkard.Init(list2);
        // Select-multiple and delete-row buttons for the ucToolBarItemMard toolbar. No
        // DisplayStyle is set, and Init places this toolbar with isLeft set to true.
        list2 = new List<ToolbarButton>();
        list2.Add(new ToolbarButton
        {
            Type = ButtonType.cmdSelectMulti,
            Click = Btn_Choose_Click
        });
        list2.Add(new ToolbarButton
        {
            Type = ButtonType.cmdDeleteRow,
            Click = Btn_Remove_ItemMard_Click
        });
        ucToolBarItemMard.Init(list2, isLeft: true);
        // The first formula editor accepts only two row types, VaraedMostaghim and Darsad. Editors
        // 2 through 11 each also accept VaraedGheirMostaghim.
        ucFormulaParameter1.Init(new List<PrescriptionFormulaRowType>
        {
            PrescriptionFormulaRowType.VaraedMostaghim,
            PrescriptionFormulaRowType.Darsad
        });
        ucFormulaParameter2.Init(new List<PrescriptionFormulaRowType>
        {
            PrescriptionFormulaRowType.VaraedMostaghim,
            PrescriptionFormulaRowType.VaraedGheirMostaghim,
            PrescriptionFormulaRowType.Darsad
        });
        ucFormulaParameter3.Init(new List<PrescriptionFormulaRowType>
        {
            PrescriptionFormulaRowType.VaraedMostaghim,
            PrescriptionFormulaRowType.VaraedGheirMostaghim,
            PrescriptionFormulaRowType.Darsad
        });
        ucFormulaParameter4.Init(new List<PrescriptionFormulaRowType>
        {
            PrescriptionFormulaRowType.VaraedMostaghim,
            PrescriptionFormulaRowType.VaraedGheirMostaghim,
            PrescriptionFormulaRowType.Darsad
        });
        ucFormulaParameter5.Init(new List<PrescriptionFormulaRowType>
        {
            PrescriptionFormulaRowType.VaraedMostaghim,
            PrescriptionFormulaRowType.VaraedGheirMostaghim,
            PrescriptionFormulaRowType.Darsad
        });
        ucFormulaParameter6.Init(new List<PrescriptionFormulaRowType>
        {
            PrescriptionFormulaRowType.VaraedMostaghim,
            PrescriptionFormulaRowType.VaraedGheirMostaghim,
            PrescriptionFormulaRowType.Darsad
        });
        ucFormulaParameter7.Init(new List<PrescriptionFormulaRowType>
        {
            PrescriptionFormulaRowType.VaraedMostaghim,
            PrescriptionFormulaRowType.VaraedGheirMostaghim,
            PrescriptionFormulaRowType.Darsad
        });
        ucFormulaParameter8.Init(new List<PrescriptionFormulaRowType>
        {
            PrescriptionFormulaRowType.VaraedMostaghim,
            PrescriptionFormulaRowType.VaraedGheirMostaghim,
            PrescriptionFormulaRowType.Darsad
        });
        ucFormulaParameter9.Init(new List<PrescriptionFormulaRowType>
        {
            PrescriptionFormulaRowType.VaraedMostaghim,
            PrescriptionFormulaRowType.VaraedGheirMostaghim,
            PrescriptionFormulaRowType.Darsad
        });
        ucFormulaParameter10.Init(new List<PrescriptionFormulaRowType>
        {
            PrescriptionFormulaRowType.VaraedMostaghim,
            PrescriptionFormulaRowType.VaraedGheirMostaghim,
            PrescriptionFormulaRowType.Darsad
        });
        ucFormulaParameter11.Init(new List<PrescriptionFormulaRowType>
        {
            PrescriptionFormulaRowType.VaraedMostaghim,
            PrescriptionFormulaRowType.VaraedGheirMostaghim,
            PrescriptionFormulaRowType.Darsad
        });
        // Each account selector gets its own new list limited to two account kinds, VahedMoein and
        // HesabTafsili.
        ucTafsiliProperty.NoeHesabTafsiliList = new List<NoeHesab>();
        ucTafsiliProperty.NoeHesabTafsiliList.Add(ALSARIA.Enums.NoeHesab.VahedMoein);
        ucTafsiliProperty.NoeHesabTafsiliList.Add(ALSARIA.Enums.NoeHesab.HesabTafsili);
        ucTafsiliPropertyH.NoeHesabTafsiliList = new List<NoeHesab>();
        ucTafsiliPropertyH.NoeHesabTafsiliList.Add(ALSARIA.Enums.NoeHesab.VahedMoein);
        ucTafsiliPropertyH.NoeHesabTafsiliList.Add(ALSARIA.Enums.NoeHesab.HesabTafsili);
        // Sets the dropdown to JensType entries. Its selection later drives the formula editors
        // through drpType_SelectedValueChanged.
        ucOtherPropertyDropdown1.Init(ALSARIA.Enums.NoeRadifProperties.JensType);
        raveshHayeSelnereniItems = new List<SalaryCalculationMethodItem>();
        // Declared outside the using block, but it is only read inside it, while the context is
        // still open.
        List<Domain> source = null;
        using (HesabdariDBDataContext db = GetDb())
        {
            // A single domain lookup with id 87 feeds all six combo boxes below.
            source = new DomainBll(base.CurrentUser).GetByDom_ID(87, db);
            // Each combo is bound to its own list built by ToList, not to source directly. If two
            // WinForms controls were bound to the same list object, they would share one
            // CurrencyManager, and choosing an item in one combo would move the others.
            cmbBMNoare2.DataSource = ALSARIA.Utility.Common.Deserialize<Domain>(ALSARIA.Utility.Common.Serialize(source)).ToList();
            cmbTipOsouleselnerenmizaneEzafekari.DataSource = ALSARIA.Utility.Common.Deserialize<Domain>(ALSARIA.Utility.Common.Serialize(source)).ToList();
            cmbOsouleselnerenmizaneEzafekari.DataSource = ALSARIA.Utility.Common.Deserialize<Domain>(ALSARIA.Utility.Common.Serialize(source)).ToList();
            cmbOsouleselnerenmizaneEzafekari1.DataSource = ALSARIA.Utility.Common.Deserialize<Domain>(ALSARIA.Utility.Common.Serialize(source)).ToList();
            cmbOnsorejoziSelnerenKarmozdSal.DataSource = ALSARIA.Utility.Common.Deserialize<Domain>(ALSARIA.Utility.Common.Serialize(source)).ToList();
            // This combo gets a filtered copy that drops entries whose DomVal is "1", "748", "749"
            // or "750". For example, DomVal "748" fails the first test and returns false, so it is
            // excluded. DomVal "5" passes the first test and then "5" != "750" returns true, so it
            // is kept.
            cmbBMNoareToCMab.DataSource = ALSARIA.Utility.Common.Deserialize<Domain>(ALSARIA.Utility.Common.Serialize(source)).Where(delegate (Domain x)
            {
                if (x.DomVal != "1" && x.DomVal != "748" && x.DomVal != "749")
                {
                    return x.DomVal != "750";
                }
                return false;
            })
                .ToList();
            // Runs inside the using block, so GetByID uses the same open context as the domain
            // lookup. A non-positive id skips the load entirely.
            if (id > 0)
            {
                MyObject = new SalaryCalculationMethodBll(CurrentUser).GetByID(id, db);
            }
        }
        // Subscribed only after all the loading above. Any change of drpType's value during
        // construction therefore does not reach drpType_SelectedValueChanged.
        ucOtherPropertyDropdown1.drpType.SelectedValueChanged += new System.EventHandler(drpType_SelectedValueChanged);
        // Removed only after all initialisation has run. The page's controls still exist and have
        // been set up, but the page is no longer shown among the tabs.
        tabControlMain.TabPages.Remove(tabPageHidden);
    }

    /// <summary>
    /// Converts the dropdown's SelectedValue with Types.ToInt and passes that number to
    /// SetProIdPattern on all eleven formula editors in turn. Every editor receives the same value
    /// for a given selection.
    /// </summary>
    private void drpType_SelectedValueChanged(object sender, System.EventArgs e)
    {
        ucFormulaParameter1.SetProIdPattern(ALSARIA.Utility.Types.ToInt(ucOtherPropertyDropdown1.SelectedValue));
        ucFormulaParameter2.SetProIdPattern(ALSARIA.Utility.Types.ToInt(ucOtherPropertyDropdown1.SelectedValue));
        ucFormulaParameter3.SetProIdPattern(ALSARIA.Utility.Types.ToInt(ucOtherPropertyDropdown1.SelectedValue));
        ucFormulaParameter4.SetProIdPattern(ALSARIA.Utility.Types.ToInt(ucOtherPropertyDropdown1.SelectedValue));
        ucFormulaParameter5.SetProIdPattern(ALSARIA.Utility.Types.ToInt(ucOtherPropertyDropdown1.SelectedValue));
        ucFormulaParameter6.SetProIdPattern(ALSARIA.Utility.Types.ToInt(ucOtherPropertyDropdown1.SelectedValue));
        ucFormulaParameter7.SetProIdPattern(ALSARIA.Utility.Types.ToInt(ucOtherPropertyDropdown1.SelectedValue));
        ucFormulaParameter8.SetProIdPattern(ALSARIA.Utility.Types.ToInt(ucOtherPropertyDropdown1.SelectedValue));
        ucFormulaParameter9.SetProIdPattern(ALSARIA.Utility.Types.ToInt(ucOtherPropertyDropdown1.SelectedValue));
        ucFormulaParameter10.SetProIdPattern(ALSARIA.Utility.Types.ToInt(ucOtherPropertyDropdown1.SelectedValue));
        ucFormulaParameter11.SetProIdPattern(ALSARIA.Utility.Types.ToInt(ucOtherPropertyDropdown1.SelectedValue));
    }
}
