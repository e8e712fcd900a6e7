/*
 * Loads one Bargeh record into the form's controls, keeps working copies of its detail and payment
 * rows, and checks the entries before saving. The first constructor builds the detail grid and
 * initialises the pickers. The ID constructor then fetches a record through
 * FactorBargashtAzForooshBll and assigns it to MyObject, whose setter fills every control and
 * rebuilds the working lists. ForEdit sets the window title and locks or unlocks the sale picker.
 * CheckFormFields stops at the first failing rule, shows its message and sometimes switches to the
 * accounts tab.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Controls;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using System.Windows.Forms;
using ALSARIA.Sale_BLL;
using ALSARIA.Sale_BLL.Appcode;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Common;
using ALSARIA.Sale_BLL.Models;
using ALSARIA.ReportGenerator_BLL;
using ALSARIA.Static;
using ALSARIA.Entity;
using ALSARIA.Trade.Base_BLL;
using ALSARIA.Trade.Base;
using ALSARIA.Common_BLL;
using ALSARIA.Common_BLL.Appcode;
using ALSARIA.Enums;
using ALSARIA.Resource;
using ALSARIA.Sale_BLL.Controllers;
using ALSARIA.Sale.Controls;
using ALSARIA.EntityView;
using FastReport.Table;

namespace ALSARIA.Sale.BargashtAzForoosh
{
    public partial class frmBargashtAzForooshAdd_Old : ALSARIA.Controls.frmBaseNew
    {
        private bool stateFlag;
        /// <summary>
        /// Rebuilt as a new list on every MyObject assignment: it is filled from the record's
        /// DaryaftPardakhts when present and left empty otherwise.
        /// </summary>
        private List<ALSARIA.Entity.DaryaftPardakht> daryaftPardakhts;
        private List<FactorBargashtAzForooshDetailView> detailViews;
        /// <summary>
        /// Backing field for ForEdit; assign through the property so the title and the sale picker
        /// change with it.
        /// </summary>
        private bool forEdit;
        /// <summary>
        /// Working list of detail rows, refilled by MyObject from Clones.Clone of each entity row;
        /// CheckFormFields requires it to hold at least one entry.
        /// </summary>
        private List<BargehDetail> bargehDetails;
        private decimal totalMablagh;
        private decimal totalTakhfif;
        private decimal totalEzafeh;
        private decimal totalJam;
        private TableObject tableObject = new TableObject();
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label label2;
        private ALSARIA.Controls.sTextBox sTextBox1;
        private ALSARIA.Controls.sButton sButton1;
        private ALSARIA.Controls.sButton sButton2;
        private ALSARIA.Controls.sButton sButton3;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private ALSARIA.Controls.sPanelKeys sPanelKeys1;
        private ALSARIA.Controls.sButton sButton4;
        private ALSARIA.Controls.sButton sButton5;
        private ALSARIA.Controls.sButton sButton6;
        private ALSARIA.Controls.sButton sButton7;
        private ALSARIA.Controls.sButton sButton8;
        private ALSARIA.Controls.sButton sButton9;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private ALSARIA.Controls.sTextBox txtSharh;
        private System.Windows.Forms.Label label3;
        private ALSARIA.Controls.sTextBox txtMablaghTakhfif;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private ALSARIA.Controls.sTextBox sTextBox2;
        private ALSARIA.Controls.sTextBox sTextBox3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private ALSARIA.Controls.sTextBox sTextBox4;
        private ALSARIA.Controls.sTextBox sTextBox5;
        private System.Windows.Forms.Label label7;
        private ALSARIA.Controls.sTextBox sTextBox6;
        private System.Windows.Forms.Label label8;
        private ALSARIA.Controls.sCheckBox sCheckBox1;
        private ALSARIA.Controls.sTextBox sTextBox7;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private ALSARIA.Controls.sTextBox sTextBox8;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private ALSARIA.Controls.sTextBox sTextBox9;
        private System.Windows.Forms.Label label13;
        private ALSARIA.Controls.sTextBox txtMablaghSandoogh;
        private ALSARIA.Controls.sButton sButton10;
        private ALSARIA.Controls.sCheckBox chkVisitor;
        private ALSARIA.Controls.sTextBox txtDarsadeVisitor;
        private ALSARIA.Controls.sTextBox txtMablagheVisitor;
        private ALSARIA.UserControls.ucTafsiliProperty ucMoshtari;
        private ALSARIA.UserControls.ucTafsiliProperty ucVisitor;
        private ALSARIA.UserControls.ucTafsiliProperty ucHazineVisitor;
        private ALSARIA.Controls.sTabPage tabMain;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabAccounts;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private ALSARIA.UserControls.ucTafsiliProperty ucSandoogh;
        private ALSARIA.UserControls.ucTafsiliProperty ucTakhfif;
        private ALSARIA.UserControls.ucTafsiliProperty ucEzafeh;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private ALSARIA.UserControls.ucAutoCodeProperty ucCode;
        private ALSARIA.UserControls.ucDateTime ucTarikh;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private System.Windows.Forms.Label label14;
        private ALSARIA.Controls.sTextBox sTextBox10;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel8;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel9;
        private ALSARIA.UserControls.ucGridJanusProperty gridDetails;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel10;
        private ALSARIA.Controls.sButton btnForoosh;
        private System.Windows.Forms.Label label16;
        private ALSARIA.Controls.sTextBox txtMablaghEzafeh;
        private System.Windows.Forms.TabPage tabAttachment;
        private ALSARIA.UserControls.ucAttachment ucAttachment1;
        private ALSARIA.Controls.sButton sButton11;
        private ALSARIA.Controls.sButton sButton12;
        private ALSARIA.UserControls.ucOrganizationProperty ucVahedMali;
        private ALSARIA.Trade.Control.ucContractProperty ucContract;
        private ALSARIA.Trade.Control.ucProjectProperty ucProject;
        private ALSARIA.Sale.Controls.ucForooshProperty ucForoosh;

        /// <summary>
        /// Sets up the controls and empty working lists but loads no record, so MyObject stays null
        /// until it is assigned; the ID constructor chains here before loading.
        /// </summary>
        public frmBargashtAzForooshAdd_Old(bool forEdit)
        {
            InitializeComponent();

            ucForoosh.Init();
            bargehDetails = new List<BargehDetail>();

            ForEdit = forEdit;

            daryaftPardakhts = new List<ALSARIA.Entity.DaryaftPardakht>();
            stateFlag = false;
            detailViews = new List<FactorBargashtAzForooshDetailView>();

            // Grid key presses and double-clicks are routed to EnB05LGSFo and Xcw07Nki82; these
            // subscriptions run once per form instance, and running them again would call each
            // handler twice.
            gridDetails.DG.KeyPress += new KeyPressEventHandler(EnB05LGSFo);
            gridDetails.DG.DoubleClick += new EventHandler(Xcw07Nki82);

            // Each entry maps an entity property path, dotted for navigation through FactorTafzil,
            // to a column caption; some entries carry SumCol, and the last uses
            // JanusColumnType.LockGrid with middle alignment.
            var GridColumns = new List<ALSARIA.EntityView.IntializeGrid>();


            GridColumns.Add(new ALSARIA.EntityView.IntializeGrid() { NameEnglishCol = "FactorTafzil.TafsiliHeader.Name", NameFarsiCol = Translate.GetTraslate("Naml", true) });
            GridColumns.Add(new ALSARIA.EntityView.IntializeGrid() { NameEnglishCol = "FactorTafzil.TafsiliLevel3.Name", NameFarsiCol = "کالاها و خدمات" });
            GridColumns.Add(new ALSARIA.EntityView.IntializeGrid() { NameEnglishCol = "Tedad", NameFarsiCol = "تعداد/مقدار" });
            GridColumns.Add(new ALSARIA.EntityView.IntializeGrid() { NameEnglishCol = "Mablagh", NameFarsiCol = "مبلغ", SumCol = true });
            GridColumns.Add(new ALSARIA.EntityView.IntializeGrid() { NameEnglishCol = "Takhfif", NameFarsiCol = "تخفیف", SumCol = true });
            GridColumns.Add(new ALSARIA.EntityView.IntializeGrid() { NameEnglishCol = "FactorTafzil.TafsiliHeader.Name", NameFarsiCol = Translate.GetTraslate("VahedGheymat", true), SumCol = true });
            GridColumns.Add(new ALSARIA.EntityView.IntializeGrid() { NameEnglishCol = "FactorTafzil.TafsiliLevel3.AnbarList.Name", NameFarsiCol = "انبار" });
            GridColumns.Add(new ALSARIA.EntityView.IntializeGrid() { NameEnglishCol = "FactorTafzil.TafsiliLevel3.AnbarList.TafsiliHeader.Name", NameFarsiCol = "واحد موجودی" });
            GridColumns.Add(new ALSARIA.EntityView.IntializeGrid() { NameEnglishCol = "Ezafeh", NameFarsiCol = "اضافه", SumCol = true });
            GridColumns.Add(new ALSARIA.EntityView.IntializeGrid() { NameEnglishCol = "Sharh", NameFarsiCol = Translate.GetTraslate("Sharh", true), SumCol = true });
            GridColumns.Add(new ALSARIA.EntityView.IntializeGrid() { NameEnglishCol = "Maliyat", NameFarsiCol = "مالیات", SumCol = true });
            GridColumns.Add(new ALSARIA.EntityView.IntializeGrid() { NameEnglishCol = "Avarez", NameFarsiCol = "عوارض", SumCol = true });
            GridColumns.Add(new ALSARIA.EntityView.IntializeGrid() { NameEnglishCol = "Jam", NameFarsiCol = "جمع کل", SumCol = true });
            GridColumns.Add(new ALSARIA.EntityView.IntializeGrid() { NameEnglishCol = "FactorTafzil.TafsiliLevel3.TafsiliHeader.Name", NameFarsiCol = "کد کالا و خدمات", ColumnType = JanusColumnType.LockGrid, TextAlign = AlignType.Middle });

            // Every column gets a width of 100 after the list is built, replacing any Width set in
            // the initialisers above.
            foreach (var item in GridColumns)
                item.Width = 100;

            // Called only after the widths are set, so the grid receives the final column
            // settings.
            gridDetails.Initialize(GridColumns);

            // Runs before the ID constructor assigns MyObject, whose setter writes
            // ucVahedMali.drp.SelectedValue.
            ucVahedMali.Initialize();

            ucContract.Init();
        }

        /// <summary>
        /// The chained constructor runs first, so the grid and pickers exist; the record is then
        /// fetched with a db from Global.GetDB and passed through the MyObject setter, which fills
        /// the controls.
        /// </summary>
        public frmBargashtAzForooshAdd_Old(bool forEdit, int ID)
            : this(forEdit)
        {
            var db = Global.GetDB();
            MyObject = new FactorBargashtAzForooshBll(UserStatic.CurrentUser).GetByID(ID, db);
        }

        public int? CodeBargehParent { get; set; }

        

        /// <summary>
        /// True gives the "edit return from sale" title and disables both ucForoosh and btnForoosh,
        /// so the sale of an existing return cannot be re-picked here; false gives the "add" title
        /// and enables both. Example: new frmBargashtAzForooshAdd_Old(true) opens with the sale
        /// picker disabled.
        /// </summary>
        public override bool ForEdit
        {
            get { return forEdit; }
            set
            {
                forEdit = value;
                Text = value ? "ویرایش برگشت از فروش" : "افزودن برگشت از فروش";
                ucForoosh.Enabled = btnForoosh.Enabled = !value;
            }
        }

        /// <summary>
        /// Recreates the list if bargehDetails has been set to null, so this property never returns
        /// null.
        /// </summary>
        private List<BargehDetail> BargehDetailList
        {
            get
            {
                if(bargehDetails == null)
                    bargehDetails = new List<BargehDetail>();

                return bargehDetails;
            }
        }

        ALSARIA.Entity.Bargeh myObject;
        /// <summary>
        /// Null clears the form for a new entry, and a record loads it. The getter returns the
        /// assigned entity, while the form's edits stay in the controls and working lists.
        /// </summary>
        public ALSARIA.Entity.Bargeh MyObject
        {
            get { return myObject; }
            set
            {
                myObject = value;
                // The clearing path resets the code, sets the date to 0, clears the customer and
                // cash-desk amount, and empties both lists. It then calls sGXfIxvF9g and
                // EHkfGrstaZ and points attachments at Reference_ID 0.
                if (value == null)
                {
                    this.ucForoosh.SetForoosh(0);

                    this.ucCode.txtCode.Clear();
                    this.ucTarikh.dtTarikh.SetIntegerDate(0);
                    this.ucMoshtari.MyTafsili = null;
                    this.txtMablaghSandoogh.Text = string.Empty;
                    bargehDetails = new List<BargehDetail>();

                    daryaftPardakhts = new List<ALSARIA.Entity.DaryaftPardakht>();
                    sGXfIxvF9g();
                    EHkfGrstaZ();
                    this.ucAttachment1.Reference_ID = 0;
                    this.ucAttachment1.RefreshImage();

                    ucContract.SetContract(null);
                    ucProject.SetPlanningProgram(null);
                }
                else
                {
                    // The same db instance is passed to every lookup in this branch.
                    var db = Global.GetDB();

                    this.ucCode.txtCode.Text = value.Code.ToString();
                    this.ucTarikh.dtTarikh.SetIntegerDate(value.Tarikh);
                    this.ucTarikh.txtSaat.SetShortTime(value.Saat);
                    this.txtSharh.Text = value.Sharh;
                    this.ucVahedMali.drp.SelectedValue = value.Pro_ID_VahedMali;
                    // Nullable amounts fall back to 0 through GetValueOrDefault, so a missing
                    // value is formatted from 0 rather than left blank.
                    this.txtMablaghSandoogh.Text = Types.ToString(value.MablaghSandoogh.GetValueOrDefault(), true);
                    this.txtMablaghEzafeh.Text = Types.ToString(value.MablaghEzafeh.GetValueOrDefault(), true);
                    this.txtMablaghTakhfif.Text = Types.ToString(value.MablaghTakhfif.GetValueOrDefault(), true);

                    var mainTafsiliBll = new HesabhayeTafsiliBll(UserStatic.CurrentUser);

                    // A missing customer ID becomes 0 and is looked up as ID 0.
                    this.ucMoshtari.MyTafsili = mainTafsiliBll.GetByID(value.Taf_ID_Moshtari.GetValueOrDefault(), db);
                    // The sale picker is set only when Bar_ID is present; otherwise it keeps
                    // whatever it showed before.
                    if (value.Bar_ID != null)
                    {
                        this.ucForoosh.SetForoosh((int)value.Bar_ID, db);
                    }

                    // Visitor fields are loaded only when a visitor ID exists. The checkbox is
                    // then ticked, and a null percentage or amount is shown as an empty box.
                    if (value.Taf_ID_Visitor != null)
                    {
                        chkVisitor.Checked = true;
                        ucVisitor.MyTafsili = mainTafsiliBll.GetByID((long)value.Taf_ID_Visitor, db);
                        txtDarsadeVisitor.Text = value.DarsadeVisitor != null ? Types.ToString(value.DarsadeVisitor.Value, true) : string.Empty;
                        txtMablagheVisitor.Text = value.MablagheVisitor != null ? Types.ToString(value.MablagheVisitor.Value, true) : string.Empty;
                        ucHazineVisitor.MyTafsili = mainTafsiliBll.GetByID((long)value.Taf_ID_HazineVisitor, db);
                    }

                    // Each of the discount, surcharge and cash-desk pickers is set only for a
                    // non-null ID and otherwise keeps its current value.
                    if (value.Taf_ID_Takhfif != null)
                        ucTakhfif.SetTafsili(value.Taf_ID_Takhfif, db);

                    if (value.Taf_ID_Ezafeh != null)
                        ucEzafeh.SetTafsili(value.Taf_ID_Ezafeh, db);

                    if (value.Taf_ID_Sandoogh != null)
                        ucSandoogh.SetTafsili(value.Taf_ID_Sandoogh, db);

                    // ToList snapshots the entity collection before iterating, and each row is
                    // added through Clones.Clone.
                    bargehDetails = new List<BargehDetail>();
                    foreach (var item in value.BargehDetails.ToList())
                        bargehDetails.Add(Clones.Clone(item));

                    // Contract, project and project detail are restored in that order from Con_ID,
                    // PP_ID and PPI_ID.
                    ucContract.SetContract(value.Con_ID);
                    ucProject.SetPlanningProgram(value.PP_ID);
                    ucProject.SetPlanningProgramDetail(value.PPI_ID);

                    daryaftPardakhts = new List<ALSARIA.Entity.DaryaftPardakht>();
                    if (value.DaryaftPardakhts != null)
                        foreach (var item in value.DaryaftPardakhts.ToList())
                            daryaftPardakhts.Add(Clones.Clone(item));

                    // sGXfIxvF9g runs after both lists have been rebuilt, as in the null branch,
                    // and attachments are then tied to the record's ID.
                    sGXfIxvF9g();
                    this.ucAttachment1.Reference_ID = value.ID;
                    this.ucAttachment1.RefreshImage();
                }
            }
        }

        /// <summary>
        /// Rules run in a fixed order; the first failure shows its message and returns false, and
        /// true means every rule passed. Example: with a valid date but no sale selected, the
        /// method stops at the second check before the customer is examined.
        /// </summary>
        public override bool CheckFormFields()
        {
            var db = Global.GetDB();

            if (!this.ucTarikh.dtTarikh.IsValidDate())
            {
                OkErrorMessage.ShowMessage("تاریخ وارد شده معتبر نمی باشد.");
                return false;
            }
            else if (this.ucForoosh.MyForoosh == null)
            {
                OkErrorMessage.ShowMessage("خدمات نقطه فروش نامعتبر می باشد.");
                return false;
            }
            else if (this.ucMoshtari.MyTafsili == null)
            {
                OkErrorMessage.ShowMessage("اشخاص ارائه کننده خدمت نامعتبر می باشد.");
                return false;
            }
            else if (this.bargehDetails == null)
            {
                OkErrorMessage.ShowMessage("وارد کردن حداقل یک ردیف در جزئیات سند الزامی می باشد.");
                return false;
            }
            else if (this.bargehDetails.Count < 1)
            {
                OkErrorMessage.ShowMessage("وارد کردن حداقل یک ردیف در جزئیات سند الزامی می باشد.");
                return false;
            }
            else if (this.ucVahedMali.drp.SelectedValue == null)
            {
                OkErrorMessage.ShowMessage(Translate.GetTraslate("Vahed_Mali_Waraed_Nashode"));
                this.tabMain.SelectedTab = this.tabAccounts;
                this.ucVahedMali.drp.Focus();
                return false;
            }
            else if (this.chkVisitor.Checked && this.ucVisitor.MyTafsili != null)
            {
                if (this.ucHazineVisitor.MyTafsili == null)
                {
                    OkErrorMessage.ShowMessage("لطفا حساب طرف حسابهای ویزیتور نوع هزینه ویزیتور را مشخص کنید.");
                    return false;
                }
            }

            // Each amount above zero needs its own account: the cash-desk amount needs ucSandoogh,
            // the discount needs ucTakhfif and the surcharge needs ucEzafeh. Zero or negative
            // amounts need none. Example: a discount of 500 with no discount account fails here
            // and opens the accounts tab.
            if (this.ucSandoogh.MyTafsili == null && this.txtMablaghSandoogh.DecimalValue > 0)
            {
                OkErrorMessage.ShowMessage("پر کردن حساب تفصیل صندوقدار الزامی می باشد.");
                this.tabMain.SelectedTab = this.tabAccounts;
                this.ucSandoogh.Focus();
                return false;
            }
            else if (this.txtMablaghTakhfif.DecimalValue > 0 && this.ucTakhfif.MyTafsili == null)
            {
                OkErrorMessage.ShowMessage("پر کردن حساب تفصیل تخفیف الزامی می باشد.");
                this.tabMain.SelectedTab = this.tabAccounts;
                this.ucTakhfif.Focus();
                return false;
            }
            else if (this.txtMablaghEzafeh.DecimalValue > 0 && this.ucEzafeh.MyTafsili == null)
            {
                OkErrorMessage.ShowMessage("پر کردن حساب تفصیل اضافات فاکتور الزامی می باشد.");
                this.tabMain.SelectedTab = this.tabAccounts;
                this.ucEzafeh.Focus();
                return false;
            }
            return true;
        }
    }
}
