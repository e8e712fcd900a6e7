/*
 * Runs a Windows Forms dialog for entering or editing a real-estate listing. It holds the owner's
 * contact details, prices, measurements, lookup-list attributes, dynamic control-structure data
 * and a tab of visits recorded against the listing. The constructor fills the lookup data sources
 * and wires two toolbars inside one database context, and sets ActionType, which fixes the title
 * and whether the control structure can still be chosen. Callers then assign MyObject, whose
 * setter either clears every input or copies the entity into the controls, loads its property rows
 * and refreshes the visits grid. The visit toolbar handlers open frmEstateVisitAdd, delete a visit
 * inside a transaction, refresh the grid through FillGridVisits and open an SMS form for the
 * selected visit.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ALSARIA.Enums;
using ALSARIA.Controls;
using ALSARIA.Resource;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Static;
using ALSARIA.Utility;
using ALSARIA.UserControls;
using ALSARIA.Common_BLL;
using ALSARIA.Properties;
using ALSARIA.Trade.RealEstate_BLL;
using ALSARIA.Trade.Base_BLL;
using Microsoft.EntityFrameworkCore;
using ALSARIA.ReportGenerator;
using ALSARIA.Sms;
namespace ALSARIA.Trade.RealEstate
{
    public partial class frmEstateAdd : frmBaseNew
    {
        /// <summary>
        /// Initialization flag, set to false at the very start of construction before
        /// InitializeComponent builds the controls.
        /// </summary>
        private bool _EndInit;
        
        /// <summary>
        /// Property rows of the current estate: an empty list after MyObject is set to null, or the
        /// rows loaded by the estate's ID when a real object is assigned; they feed the dynamic
        /// controls in ucRepairData1.
        /// </summary>
        private List<EstateProperty> LstProperty;
        
        /// <summary>
        /// Backing field for ActionType; the constructor assigns it through the property so that
        /// the title and the control-structure combo follow the mode.
        /// </summary>
        private FormActionType _ActionType;
        
        /// <summary>
        /// Backing field for MyObject; null stands for a blank form in which every input is
        /// cleared.
        /// </summary>
        private Estate _MyObject;

        /// <summary>
        /// Designer container for components created by InitializeComponent.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private ALSARIA.UserControls.ucToolbarProperty toolbarMain;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private ALSARIA.UserControls.ucDate ucDate;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        /// <summary>
        /// Hosts the dynamic controls built from ControlDataView items (ID, CSD_ID, Value) derived
        /// from LstProperty.
        /// </summary>
        public ALSARIA.UserControls.ucControlData ucRepairData1;
        public ALSARIA.UserControls.ucAutoCodeProperty ucAutoCode;
        private ALSARIA.UserControls.ucTrackingCode ucTrackingCode;
        private ALSARIA.Controls.sCheckBox chkSale;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        /// <summary>
        /// Together with rdbTafsili this chooses between typed owner details and a linked account;
        /// the setter checks rdbTafsili when the estate's Taf_ID is positive.
        /// </summary>
        private ALSARIA.Controls.sRadioButton rdbManual;
        private ALSARIA.Controls.sRadioButton rdbTafsili;
        private System.Windows.Forms.Label label5;
        private ALSARIA.Controls.sTextBox txtFname;
        private ALSARIA.Controls.sTextBox txtMobile;
        private ALSARIA.Controls.sTextBox txtTel;
        private ALSARIA.UserControls.ucTafsiliProperty ucTafsili;
        /// <summary>
        /// Each of the sale, rent, mortgage, store, parking and terrace checkboxes is checked on
        /// load only when the matching Dom_ID_ field equals 507.
        /// </summary>
        private ALSARIA.Controls.sCheckBox chkMortgage;
        private ALSARIA.Controls.sCheckBox chkRent;
        private ALSARIA.UserControls.ucAreaProperty ucArea;
        private ALSARIA.UserControls.ucOtherProperty ucCity;
        private ALSARIA.Controls.sTextBox txtSpace;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private ALSARIA.Controls.sTextBox txtFoundation;
        private ALSARIA.Controls.sTextBox txtWidth;
        private System.Windows.Forms.Label label9;
        private ALSARIA.Controls.sTextBox txtAddress;
        private ALSARIA.Properties.ucOtherPropertyDropdown ddlDocumentType;
        private ALSARIA.Properties.ucOtherPropertyDropdown ddlEstateStatus;
        private ALSARIA.Properties.ucOtherPropertyDropdown ddlView;
        private ALSARIA.Properties.ucOtherPropertyDropdown ddlVentilation;
        private ALSARIA.Properties.ucOtherPropertyDropdown ddlCabinets;
        private ALSARIA.Properties.ucOtherPropertyDropdown ddlBottom;
        private System.Windows.Forms.Label label10;
        private ALSARIA.Controls.sTextBox txtLname;
        private ALSARIA.Controls.sTextBox txtPriceSale;
        private ALSARIA.Controls.sTextBox txtPriceRent;
        private ALSARIA.Controls.sTextBox txtPriceMortgage;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private ALSARIA.Controls.sTextBox txtDescription;
        private ALSARIA.Controls.sTextBox txtFloorTotalCount;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private ALSARIA.Controls.sTextBox txtUnitInFloorCount;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private ALSARIA.Controls.sTextBox txtFloorCount;
        private ALSARIA.Controls.sTextBox txtSleepCount;
        private System.Windows.Forms.Label label15;
        private ALSARIA.Controls.sComboBox cmbType;
        private ALSARIA.Properties.ucOtherPropertyDropdown ddlDirection;
        private ALSARIA.Controls.sTextBox txtBuildingAge;
        private System.Windows.Forms.Label label16;
        private ALSARIA.Properties.ucOtherPropertyDropdown ddlBuildingStatus;
        private ALSARIA.Properties.ucOtherPropertyDropdown ucOtherPropertyDropdown1;
        private ALSARIA.Controls.sTextBox txtCommericalMetrage;
        private System.Windows.Forms.Label label17;
        private ALSARIA.Properties.ucOtherPropertyDropdown ddlFloorCovering;
        private ALSARIA.Properties.ucOtherPropertyDropdown ddlKitchenService;
        private ALSARIA.Properties.ucOtherPropertyDropdown ddlWater;
        private ALSARIA.Properties.ucOtherPropertyDropdown ddlElectricity;
        private ALSARIA.Properties.ucOtherPropertyDropdown ddlGas;
        private ALSARIA.Properties.ucOtherPropertyDropdown ddlTel;
        private ALSARIA.Controls.sCheckBox chkStore;
        private ALSARIA.Controls.sCheckBox chkParking;
        private ALSARIA.Controls.sCheckBox chkTerrace;
        private ALSARIA.Controls.sTextBox txtTerraceMeterage;
        private ALSARIA.Controls.sTextBox txtParkingCount;
        private ALSARIA.Controls.sTextBox txtStoreMeterage;
        private ALSARIA.Controls.sComboBox cmbStatus;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        /// <summary>
        /// Lists control structures of type RealEstate; the ActionType setter disables it in every
        /// mode except New.
        /// </summary>
        private ALSARIA.Controls.sComboBox cmbControlStructure;
        private System.Windows.Forms.TabPage tabVisits;
        /// <summary>
        /// Visits of the current estate; its layout comes from EstateVisitBll.InitGrid and its rows
        /// are reloaded by FillGridVisits.
        /// </summary>
        private ALSARIA.UserControls.ucGridJanusProperty gridVisits;
        private ALSARIA.UserControls.ucToolbarProperty toolbarVisits;
        
        /// <summary>
        /// Builds the controls, loads lookups and toolbars through a single context, then applies
        /// the requested mode; MyObject is still unset when the constructor returns.
        /// </summary>
        public frmEstateAdd(FormActionType action): base()
        {
            // Cleared before InitializeComponent so that any handler raised while the designer
            // code runs sees the form as not yet initialized.
            this._EndInit = false;
            this.InitializeComponent();
            // Created here but used only later in this block, to fill cmbControlStructure.
            ALSARIA.Common_BLL.ControlStructureBll controlStructureBll = new ALSARIA.Common_BLL.ControlStructureBll(ALSARIA.Static.UserStatic.CurrentUser);
            // The tafsili picker accepts only accounts of type NoeHesab.Ashkhas, because the list
            // holds that single entry.
            this.ucTafsili.NoeHesabTafsiliList = new List<ALSARIA.Enums.NoeHesab>();
            this.ucTafsili.NoeHesabTafsiliList.Add(ALSARIA.Enums.NoeHesab.Ashkhas);
            // One context serves every lookup below and is disposed when the block ends, so none
            // of these calls may keep it for later use.
            using (HesabdariDBDataContext db = base.GetDb())
            {
                // Type and status combos get domain lists selected by fixed domain IDs through the
                // same DomainBll call.
                this.cmbType.DataSource = new ALSARIA.Common_BLL.DomainBll(base.CurrentUser).GetByDom_ID(1394, db);
                this.cmbStatus.DataSource = new ALSARIA.Common_BLL.DomainBll(base.CurrentUser).GetByDom_ID(1416, db);
                #region " Other  "

                // Each dropdown is tied to its own NoeRadifProperties category, and all of them
                // are initialized with true as the second argument.
                this.ddlView.Init(ALSARIA.Enums.NoeRadifProperties.EstateView, true);
                this.ddlBottom.Init(ALSARIA.Enums.NoeRadifProperties.EstateBottom, true);
                this.ddlCabinets.Init(ALSARIA.Enums.NoeRadifProperties.EstateCabinets, true);
                this.ddlVentilation.Init(ALSARIA.Enums.NoeRadifProperties.EstateVentilation, true);
                this.ddlDocumentType.Init(ALSARIA.Enums.NoeRadifProperties.EstateDocumentType, true);
                this.ddlEstateStatus.Init(ALSARIA.Enums.NoeRadifProperties.EstateStatus, true);
                this.ddlDirection.Init(ALSARIA.Enums.NoeRadifProperties.EstateDirection, true);
                this.ddlFloorCovering.Init(ALSARIA.Enums.NoeRadifProperties.EstateFloorCovering, true);
                this.ddlKitchenService.Init(ALSARIA.Enums.NoeRadifProperties.EstateKitchenService, true);
                this.ddlBuildingStatus.Init(ALSARIA.Enums.NoeRadifProperties.EstateBuildingStatus, true);
                this.ddlWater.Init(ALSARIA.Enums.NoeRadifProperties.EstateWater, true);
                this.ddlElectricity.Init(ALSARIA.Enums.NoeRadifProperties.EstateElectricity, true);
                this.ddlGas.Init(ALSARIA.Enums.NoeRadifProperties.EstateGas, true);
                this.ddlTel.Init(ALSARIA.Enums.NoeRadifProperties.EstateTel, true);
                #endregion
                // The main toolbar has three buttons: OK saves, Other opens a new visit through
                // the same handler as the visit toolbar's Add, and Report prints.
                List<ToolbarButton> bt = new List<ToolbarButton>();
                bt.Add(new ToolbarButton {  Type = ButtonType.OK, Click = this.btnSave_Click, Shortcut = ResourceStrings.RealEstateStrings.Get(0)});
                bt.Add(new ToolbarButton {  Type = ButtonType.Other, Click = this.AddVisit_Click});
                bt.Add(new ToolbarButton {  Type = ButtonType.Report, Click = this.btnPrint_Click, Shortcut = ResourceStrings.RealEstateStrings.Get(8)});
                this.toolbarMain.Init(bt, true, "");
                 // Gives the Other button its caption, since ButtonType.Other has no specific
                 // caption of its own.
                 this.toolbarMain.SetTitle(ALSARIA.UserControls.ButtonType.Other, ResourceStrings.RealEstateStrings.Get(3818));
                // Set before the control-structure data source is bound; in any mode other than
                // New the setter disables the combo, and the disabled state stays after DataSource
                // is assigned.
                this.ActionType = action;
                this.cmbControlStructure.DataSource = controlStructureBll.GetListView(ALSARIA.Enums.ControlStructureType.RealEstate, true, db);
                // Display and value members come from resource strings; string 32 is also the
                // column key used to read the visit ID from gridVisits.
                this.cmbControlStructure.DisplayMember = ResourceStrings.RealEstateStrings.Get(18);
                this.cmbControlStructure.ValueMember = ResourceStrings.RealEstateStrings.Get(32);
                this.gridVisits.Initialize(new EstateVisitBll(base.CurrentUser).InitGrid());
                // A double-click on a visit row runs the Edit button's handler, so both paths open
                // the same edit dialog.
                this.gridVisits.DG.RowDoubleClick += new Janus.Windows.GridEX.RowActionEventHandler(this.gridVisits_RowDoubleClick);
                // The list variable is reused for the visit toolbar's five buttons: add, edit,
                // delete, view and SMS.
                bt = new List<ToolbarButton>();
                bt.Add(new ToolbarButton {  Type = ButtonType.Add, Shortcut = ResourceStrings.RealEstateStrings.Get(0), Click = this.AddVisit_Click});
                bt.Add(new ToolbarButton {  Type = ButtonType.Edit, Shortcut = ResourceStrings.RealEstateStrings.Get(40), Click = this.EditVisit_Click});
                bt.Add(new ToolbarButton {  Type = ButtonType.Delete, Shortcut = ResourceStrings.RealEstateStrings.Get(48), Click = this.DeleteVisit_Click});
                bt.Add(new ToolbarButton {  Type = ButtonType.View, Shortcut = ResourceStrings.RealEstateStrings.Get(64), Click = this.ViewVisits_Click});
                bt.Add(new ToolbarButton {  Type = ButtonType.SendSms, Click = this.SendSms_Click});
                this.toolbarVisits.Init(bt, true, "");
            }
        }
        
        /// <summary>
        /// Setting the mode also updates the window title. Only New keeps cmbControlStructure
        /// enabled, and nothing here enables it again, so setting New after another mode leaves it
        /// disabled.
        /// </summary>
        public override FormActionType ActionType
        {
            get
            {
                return this._ActionType;
            }
            set
            {
                this._ActionType = value;
                if (value == FormActionType.New)
                {
                    this.Text = ResourceStrings.RealEstateStrings.Get(3842);
                }
                else
                {
                    this.Text = ResourceStrings.RealEstateStrings.Get(3862);
                     this.cmbControlStructure.Enabled = false;
                }
            }
        }
        
        /// <summary>
        /// The setter copies the entity into the controls or clears them. Callers should set
        /// ActionType first, because the visit handlers check the mode before they read
        /// MyObject.ID.
        /// </summary>
        public ALSARIA.Entity.Estate MyObject
        {
            get
            {
                return this._MyObject;
            }
            set
            {
                this._MyObject = value;
                if (value == null)
                {
                    // A blank form defaults its date to today's Persian date as an integer.
                    this.ucDate.SetIntegerDate(ALSARIA.Utility.PersianNowDate.NowInt());
                    this.ucTrackingCode.Mat_ID = 0;
                    this.ucTafsili.MyTafsili = null;
                    this.ucAutoCode.txtCode.Text = string.Empty;
                    this.txtFname.Text = string.Empty;
                    this.txtLname.Text = string.Empty;
                    this.txtTel.Text = string.Empty;
                    this.txtMobile.Text = string.Empty;
                    this.txtPriceSale.Text = string.Empty;
                    this.txtPriceRent.Text = string.Empty;
                    this.txtPriceMortgage.Text = string.Empty;
                    this.txtSpace.Text = string.Empty;
                    this.txtFoundation.Text = string.Empty;
                    this.txtWidth.Text = string.Empty;
                    this.txtCommericalMetrage.Text = string.Empty;
                    this.txtFloorTotalCount.Text = string.Empty;
                    this.txtUnitInFloorCount.Text = string.Empty;
                    this.txtFloorCount.Text = string.Empty;
                    this.txtSleepCount.Text = string.Empty;
                    this.txtBuildingAge.Text = string.Empty;
                    this.txtStoreMeterage.Text = string.Empty;
                    this.txtParkingCount.Text = string.Empty;
                    this.txtTerraceMeterage.Text = string.Empty;
                    this.txtAddress.Text = string.Empty;
                    this.txtDescription.Text = string.Empty;
                    #region " Other  "

                    // -1 means no selection in these dropdowns; the load branch uses the same
                    // value for null foreign keys.
                    this.ddlView.SelectedValue = -1;
                    this.ddlBottom.SelectedValue = -1;
                    this.ddlCabinets.SelectedValue = -1;
                    this.ddlVentilation.SelectedValue = -1;
                    this.ddlDocumentType.SelectedValue = -1;
                    this.ddlEstateStatus.SelectedValue = -1;
                    this.ddlDirection.SelectedValue = -1;
                    this.ddlFloorCovering.SelectedValue = -1;
                    this.ddlKitchenService.SelectedValue = -1;
                    this.ddlBuildingStatus.SelectedValue = -1;
                    this.ddlWater.SelectedValue = -1;
                    this.ddlElectricity.SelectedValue = -1;
                    this.ddlGas.SelectedValue = -1;
                    this.ddlTel.SelectedValue = -1;
                    // City and area are reset with 0, the same value a null Pro_ID_City or
                    // Pro_ID_Area produces when loading.
                    this.ucCity.SetOtherProperties(0);
                    this.ucArea.SetArea(0);
                    this.chkStore.Checked = false;
                    this.chkTerrace.Checked = false;
                    this.chkParking.Checked = false;
                    this.chkSale.Checked = false;
                    this.chkMortgage.Checked = false;
                    this.chkRent.Checked = false;
                    #endregion
                    // A fresh empty list, so rows from a previously shown estate do not carry
                    // over.
                    this.LstProperty = new List<EstateProperty>();
                    // The grid is also refreshed for a blank form, so visits of a previously shown
                    // estate are cleared from the view.
                    this.FillGridVisits();
                }
                else
                {
                    this.ucTrackingCode.Mat_ID = value.Mat_ID;
                    this.cmbType.SelectedValue = value.Dom_ID_Type;
                    this.cmbStatus.SelectedValue = value.Dom_ID_Status;
                    // Code is converted with ToString, so it must be non-null here.
                    this.ucAutoCode.txtCode.Text = value.Code.ToString();
                    this.ucDate.SetIntegerDate(value.Tarikh);
                    this.ucTafsili.SetTafsili(value.Taf_ID);
                    this.txtFname.Text = value.Fname;
                    this.txtLname.Text = value.Lname;
                    this.txtTel.Text = value.Tel;
                    this.txtMobile.Text = value.Mobile;
                    // A null Taf_ID counts as 0, so rdbTafsili is left unchecked.
                    this.rdbTafsili.Checked = value.Taf_ID.GetValueOrDefault() > 0;
                    // Null prices become 0 and are shown formatted with the true flag of
                    // Types.ToString, not as an empty box.
                    this.txtPriceSale.Text = ALSARIA.Utility.Types.ToString(value.PriceSale.GetValueOrDefault(), true);
                    this.txtPriceRent.Text = ALSARIA.Utility.Types.ToString(value.PriceRent.GetValueOrDefault(), true);
                    this.txtPriceMortgage.Text = ALSARIA.Utility.Types.ToString(value.PriceMortgage.GetValueOrDefault(), true);
                    // Unlike the cleared state, a null measurement or count shows as "0"; for
                    // example a null Space displays "0" instead of an empty field.
                    this.txtSpace.Text = value.Space.GetValueOrDefault().ToString();
                    this.txtFoundation.Text = value.Foundation.GetValueOrDefault().ToString();
                    this.txtWidth.Text = value.Width.GetValueOrDefault().ToString();
                    this.txtCommericalMetrage.Text = value.CommericalMetrage.GetValueOrDefault().ToString();
                    this.txtFloorTotalCount.Text = value.FloorTotalCount.GetValueOrDefault().ToString();
                    this.txtUnitInFloorCount.Text = value.UnitInFloorCount.GetValueOrDefault().ToString();
                    this.txtFloorCount.Text = value.FloorCount.GetValueOrDefault().ToString();
                    this.txtSleepCount.Text = value.SleepCount.GetValueOrDefault().ToString();
                    this.txtBuildingAge.Text = value.BuildingAge.GetValueOrDefault().ToString();
                    this.txtStoreMeterage.Text = value.StoreMeterage.GetValueOrDefault().ToString();
                    this.txtParkingCount.Text = value.ParkingCount.GetValueOrDefault().ToString();
                    this.txtTerraceMeterage.Text = value.TerraceMeterage.GetValueOrDefault().ToString();
                    this.txtAddress.Text = value.Address;
                    this.txtDescription.Text = value.Description;
                    #region " Other  "

                    // A null property ID falls back to -1, the same value the clear branch uses.
                    this.ddlView.SelectedValue = value.Pro_ID_View ?? -1;
                    this.ddlBottom.SelectedValue = value.Pro_ID_Bottom ?? -1;
                    this.ddlCabinets.SelectedValue = value.Pro_ID_Cabinets ?? -1;
                    this.ddlVentilation.SelectedValue = value.Pro_ID_Ventilation ?? -1;
                    this.ddlDocumentType.SelectedValue = value.Pro_ID_DocumentType ?? -1;
                    this.ddlEstateStatus.SelectedValue = value.Pro_ID_EstateStatus ?? -1;
                    this.ddlDirection.SelectedValue = value.Pro_ID_Direction ?? -1;
                    this.ddlFloorCovering.SelectedValue = value.Pro_ID_FloorCovering ?? -1;
                    this.ddlKitchenService.SelectedValue = value.Pro_ID_KitchenService ?? -1;
                    this.ddlBuildingStatus.SelectedValue = value.Pro_ID_BuildingStatus ?? -1;
                    this.ddlWater.SelectedValue = value.Pro_ID_Water ?? -1;
                    this.ddlElectricity.SelectedValue = value.Pro_ID_Electricity ?? -1;
                    this.ddlGas.SelectedValue = value.Pro_ID_Gas ?? -1;
                    this.ddlTel.SelectedValue = value.Pro_ID_Tel ?? -1;
                    this.ucCity.SetOtherProperties(value.Pro_ID_City.GetValueOrDefault());
                    this.ucArea.SetArea(value.Pro_ID_Area.GetValueOrDefault());
                    // Checked only for the exact value 507; null becomes 0 through
                    // GetValueOrDefault and leaves the box unchecked, as does any other value.
                    this.chkStore.Checked = value.Dom_ID_Store.GetValueOrDefault() == 507;
                    this.chkTerrace.Checked = value.Dom_ID_Terrace.GetValueOrDefault() == 507;
                    this.chkParking.Checked = value.Dom_ID_Parking.GetValueOrDefault() == 507;
                    this.chkSale.Checked = value.Dom_ID_Sale.GetValueOrDefault() == 507;
                    this.chkMortgage.Checked = value.Dom_ID_Mortgage.GetValueOrDefault() == 507;
                    this.chkRent.Checked = value.Dom_ID_Rent.GetValueOrDefault() == 507;
                    #endregion
                    // A separate context is opened here because the property rows and the dynamic
                    // controls both need database access.
                    using (HesabdariDBDataContext db = base.GetDb())
                    {
                        // Property rows are fetched by the estate's ID and kept in LstProperty for
                        // use by the rest of the form.
                        this.LstProperty = new EstatePropertyBll(base.CurrentUser).GetByRep_ID(value.ID, db);
                        List<ControlDataView> lstControl = new List<ControlDataView>();
                        foreach (EstateProperty reper in this.LstProperty)
                        {
                            lstControl.Add(new ALSARIA.EntityView.ControlDataView {  ID = reper.ID, CSD_ID = reper.CSD_ID, Value = reper.Value});
                        }

                        // LstDetail is assigned before LoadDynamicControl runs with the same open
                        // context, so the controls are built with these values.
                        this.ucRepairData1.LstDetail = lstControl;
                        this.ucRepairData1.LoadDynamicControl(true, db);
                    }

                    // The visit grid is reloaded after all fields, so it reflects the newly
                    // assigned estate.
                    this.FillGridVisits();
                }
            }
        }
        
        
        /// <summary>
        /// Overrides the base check with an empty body; calling it has no effect for this form.
        /// </summary>
        public override void CheckMahdoodiat()
        {
        }
        
        private void HandleEmptyEvent(System.Object a, System.EventArgs b)
        {
        }
        
        private void PrepareForm()
        {
        }
        
        private void gridVisits_RowDoubleClick(System.Object a, Janus.Windows.GridEX.RowActionEventArgs b)
        {
             // Routes through the Edit button, so any change to EditVisit_Click also applies to
             // double-clicks.
             this.toolbarVisits.Button(ALSARIA.UserControls.ButtonType.Edit).PerformClick();
        }
        
        private void AddVisit_Click(System.Object a, System.EventArgs b)
        {
            // No visit can be added in New mode; the method returns before MyObject.ID is read.
            if (this.ActionType == FormActionType.New)
            {
                return;
            }
            
            // The visit dialog is tied to the current estate through SetEstate_ID before it is
            // shown.
            frmEstateVisitAdd frm = new frmEstateVisitAdd(false);
            frm.SetEstate_ID(this.MyObject.ID);
            frm.ShowDialog();
            frm.Dispose();
            // The grid is reloaded whatever the dialog returned, because the dialog result is not
            // checked.
            this.FillGridVisits();
            // This handler is also reached from the main toolbar while another tab is open, so it
            // switches to the visits tab to show the result.
            if ( this.tabControl.SelectedTab != this.tabVisits)
            {
                 this.tabControl.SelectedTab =  this.tabVisits;
            }
        }
        
        private void EditVisit_Click(System.Object a, System.EventArgs b)
        {
            // Does nothing when the grid has no data source or no current row.
            if (this.gridVisits.DataSource == null || this.gridVisits.CurrentRow() == null)
            {
                return;
            }
            
            // The visit ID is read from the current row's column named by resource string 32, and
            // the row index is kept so the same position can be selected again after the reload.
            int id = ALSARIA.Utility.Types.ToInt(this.gridVisits.GetCurrentCode(ResourceStrings.RealEstateStrings.Get(32)));
            int rowIndex = this.gridVisits.CurrentRowIndex();
            frmEstateVisitAdd frm = new frmEstateVisitAdd(FormActionType.Edit);
            using (HesabdariDBDataContext db = base.GetDb())
            {
                frm.MyObject = new EstateVisitBll(base.CurrentUser).GetByID(id, db);
            }

            // Refreshes when the dialog returns OK or reports Changed, which covers edits saved
            // before the dialog was closed another way.
            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK || frm.Changed)
            {
                this.FillGridVisits();
                this.gridVisits.MoveToRowIndex(rowIndex);
            }
            frm.Dispose();
        }
        
        private void DeleteVisit_Click(System.Object a, System.EventArgs b)
        {
            // Nothing happens without a selected row, and nothing happens unless the user answers
            // Yes to the confirmation.
            if (this.gridVisits.DataSource == null || this.gridVisits.CurrentRow() == null)
            {
                return;
            }
            
            if (ALSARIA.Controls.MessageForms.YesNoMessage.ShowMessage() != System.Windows.Forms.DialogResult.Yes)
            {
                return;
            }
            
            int id = ALSARIA.Utility.Types.ToInt(this.gridVisits.GetCurrentCode(ResourceStrings.RealEstateStrings.Get(32)));
            ALSARIA.Trade.RealEstate_BLL.EstateVisitBll blReceiptHelper = new EstateVisitBll(ALSARIA.Static.UserStatic.CurrentUser);
            using (HesabdariDBDataContext db = base.GetDb())
            {
                // The delete runs in its own transaction: it commits only when Delete returns true
                // and is rolled back on a false result or an exception.
                Microsoft.EntityFrameworkCore.Storage.IDbContextTransaction trans = db.Database.BeginTransaction();
                try
                {
                    if (blReceiptHelper.Delete(id, db))
                    {
                        trans.Commit();
                        // The grid is reloaded only after a successful commit; on failure the
                        // removed row is still shown.
                        this.FillGridVisits();
                    }
                    else
                    {
                        trans.Rollback();
                        // A false result is explained to the user with the helper's
                        // LastOperationResult text.
                        ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(blReceiptHelper.LastOperationResult);
                    }
                }
                catch (System.Exception Ex)
                {
                    trans.Rollback();
                    // Exceptions are shown by message only and are not thrown again, so the form
                    // stays open.
                    ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(Ex.Message);
                }
            }
        }
        
        private void ViewVisits_Click(System.Object a, System.EventArgs b)
        {
            // Reloads the visit grid without changing anything else.
            this.FillGridVisits();
        }
        
        private void SendSms_Click(System.Object a, System.EventArgs b)
        {
            // Needs a selected visit and an estate that already exists; in New mode nothing is
            // sent.
            if (this.gridVisits.CurrentRow() == null || this.ActionType == FormActionType.New)
            {
                return;
            }
            
            int id = ALSARIA.Utility.Types.ToInt(this.gridVisits.GetCurrentCode(ResourceStrings.RealEstateStrings.Get(32)));
            // The typed mobile is trimmed and used unless the linked person has a non-empty
            // mobile, which then takes precedence; for example " 123 " becomes "123" when no
            // linked number exists.
            string mob = this.txtMobile.Text.Trim();
            if ( this.ucTafsili.MyPeople != null && (this.ucTafsili.MyPeople.Mobile != null && this.ucTafsili.MyPeople.Mobile.Length > 0))
            {
                mob =  this.ucTafsili.MyPeople.Mobile;
            }

            // The message carries a single reference, the selected visit's ID, keyed by a resource
            // string, while the reference type passed to the SMS form is Estate.
            List<ALSARIA.EntityView.KeyValue> References = new List<ALSARIA.EntityView.KeyValue>();
            References.Add(new ALSARIA.EntityView.KeyValue {  Key = ResourceStrings.RealEstateStrings.Get(3478), Value = id});
            ALSARIA.Sms.frmSendCustomSms frm = new frmSendCustomSms(ALSARIA.Enums.SmsReferenceType.Estate, mob, References);
            frm.ShowDialog();
            frm.Dispose();
        }
    }
}
