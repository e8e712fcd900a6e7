/*
 * Edits one applicant record held as an Estate entity. The record holds who is asking, either a
 * linked detail account or typed name and phone fields, and the kind of property they want, with
 * prices, sizes, counts, lookups and yes/no features. The constructor fills the lookup lists and
 * toolbars; the caller then sets ActionType and, when editing, MyObject, whose setter copies the
 * entity into the controls and loads its dynamic feature values and visit list. Saving validates
 * the controls, builds a fresh Estate plus feature rows, and passes them to ApplicantBll.Add or
 * Update inside one database transaction that commits only when the call returns true. Visit
 * deletion and record deletion follow the same transaction pattern, and a successful record delete
 * turns the form back into a blank New form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Entity;
using ALSARIA.Trade.RealEstate_BLL;
using ALSARIA.Common_BLL;
using ALSARIA.Static;
using ALSARIA.Enums;
using ALSARIA.Utility;
using ALSARIA.EntityView;
using ALSARIA.ReportGenerator;
using Microsoft.EntityFrameworkCore.Storage;
using ALSARIA.UserControls;

namespace ALSARIA.Trade.RealEstate
{
    /// <summary>
    /// Dialog form: DialogResult is OK after a successful save and Cancel when the toolbar Close
    /// button (or Escape) is used.
    /// </summary>
    public class frmApplicantAdd : ALSARIA.Controls.frmBaseNew
    {
        /// <summary>
        /// Dynamic feature rows for the current record; the list is replaced as a whole on load, on
        /// reset, after delete and on every save, never edited in place.
        /// </summary>
        List<ALSARIA.Entity.EstateProperty> _lstProperties;
        /// <summary>
        /// Backing field for ActionType; New versus any other value decides whether save calls Add
        /// or Update, whether visits load, and whether adding a visit or deleting the record is
        /// allowed.
        /// </summary>
        ALSARIA.Enums.FormActionType _ActionType;
        /// <summary>
        /// Backing field for MyObject; SaveSalarySheet replaces it with a new Estate before calling
        /// the business layer, so after a failed Add or Update it holds the unsaved values, not the
        /// loaded entity.
        /// </summary>
        ALSARIA.Entity.Estate _myObject;

        /// <summary>
        /// Designer component container, released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private ALSARIA.UserControls.ucToolbarProperty tsToolbar;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelMain;
        private ALSARIA.UserControls.ucDate dateApplicant;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.Label lblLname;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.Label lblMobile;
        public ALSARIA.UserControls.ucControlData ucRepairData1;
        public ALSARIA.UserControls.ucAutoCodeProperty ucAutoCode;
        private ALSARIA.UserControls.ucTrackingCode ucTracking;
        private ALSARIA.Controls.sCheckBox chkSale;
        private System.Windows.Forms.GroupBox grpApplicant;
        private System.Windows.Forms.GroupBox grpRequest;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelEstate;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelPerson;
        private ALSARIA.Controls.sRadioButton rbPerson;
        private ALSARIA.Controls.sRadioButton rbTafsili;
        private System.Windows.Forms.Label lblFname;
        private ALSARIA.Controls.sTextBox txtFname;
        private ALSARIA.Controls.sTextBox txtMobile;
        private ALSARIA.Controls.sTextBox txtTel;
        private ALSARIA.UserControls.ucTafsiliProperty ucTafsili;
        private ALSARIA.Controls.sCheckBox chkMortgage;
        private ALSARIA.Controls.sCheckBox chkRent;
        private ALSARIA.UserControls.ucAreaProperty ucArea;
        private ALSARIA.UserControls.ucOtherProperty ucCity;
        private ALSARIA.Controls.sTextBox txtSpace;
        private System.Windows.Forms.Label lblSpace;
        private System.Windows.Forms.Label lblFoundation;
        private System.Windows.Forms.Label lblWidth;
        private ALSARIA.Controls.sTextBox txtFoundation;
        private ALSARIA.Controls.sTextBox txtWidth;
        private ALSARIA.Properties.ucOtherPropertyDropdown ddDocumentType;
        private ALSARIA.Properties.ucOtherPropertyDropdown ddEstateStatus;
        private System.Windows.Forms.Label lblTel;
        private ALSARIA.Controls.sTextBox txtLname;
        private ALSARIA.Controls.sTextBox txtPriceSale;
        private ALSARIA.Controls.sTextBox txtPriceRent;
        private ALSARIA.Controls.sTextBox txtPriceMortgage;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabPageInfo;
        private System.Windows.Forms.TabPage tabPageFeatures;
        private ALSARIA.Controls.sTextBox txtDescription;
        private ALSARIA.Controls.sTextBox txtFloorTotalCount;
        private System.Windows.Forms.Label lblFloorTotalCount;
        private System.Windows.Forms.Label lblUnitInFloorCount;
        private ALSARIA.Controls.sTextBox txtUnitInFloorCount;
        private System.Windows.Forms.Label lblFloorCount;
        private System.Windows.Forms.Label lblSleepCount;
        private ALSARIA.Controls.sTextBox txtFloorCount;
        private ALSARIA.Controls.sTextBox txtSleepCount;
        private System.Windows.Forms.Label lblType;
        private ALSARIA.Controls.sComboBox cmbType;
        private ALSARIA.Properties.ucOtherPropertyDropdown ddDirection;
        private ALSARIA.Controls.sTextBox txtBuildingAge;
        private System.Windows.Forms.Label lblBuildingAge;
        private ALSARIA.Properties.ucOtherPropertyDropdown ddBuildingStatus;
        private ALSARIA.Properties.ucOtherPropertyDropdown ddStatus;
        private ALSARIA.Controls.sCheckBox chkStore;
        private ALSARIA.Controls.sCheckBox chkParking;
        private ALSARIA.Controls.sCheckBox chkTerrace;
        private ALSARIA.Controls.sComboBox cmbStatus;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelFeatures;
        private ALSARIA.Controls.sComboBox cmbFeatureStructure;
        private System.Windows.Forms.TabPage tabPageVisits;
        private ALSARIA.UserControls.ucGridJanusProperty gridVisits;
        private ALSARIA.UserControls.ucToolbarProperty tsVisits;

        /// <summary>
        /// Order matters here: the lookup lists and toolbars are built first, and ActionType is
        /// assigned afterwards through the property so its setter can set the caption and lock
        /// cmbFeatureStructure. One database context serves all lookup loads and is disposed when
        /// the using block ends.
        /// </summary>
        public frmApplicantAdd(ALSARIA.Enums.FormActionType action)
        {
            InitializeComponent();
            // A new list with the single entry GroupDetail replaces whatever list ucTafsili held,
            // so only that kind of detail account is offered.
            ucTafsili.NoeHesabTafsiliList = new List<ALSARIA.Enums.NoeHesab>();
            ucTafsili.NoeHesabTafsiliList.Add(ALSARIA.Enums.NoeHesab.GroupDetail);
            using (var db = GetDb())
            {
                // cmbType and cmbStatus get their items from domain groups 1394 and 1416;
                // ValidateForm later rejects any selected value that converts to 0 or less.
                cmbType.DataSource = new ALSARIA.Common_BLL.DomainBll(CurrentUser).GetByDom_ID(1394, db);
                cmbStatus.DataSource = new ALSARIA.Common_BLL.DomainBll(CurrentUser).GetByDom_ID(1416, db);
                ddDocumentType.Init(NoeRadifProperties.EstateDocumentType, true);
                ddEstateStatus.Init(NoeRadifProperties.EstateStatus, true);
                ddDirection.Init(NoeRadifProperties.EstateDirection, true);
                ddBuildingStatus.Init(NoeRadifProperties.EstateBuildingStatus, true);
                List<ALSARIA.UserControls.ToolbarButton> lst = new List<ToolbarButton>();
                // F2 saves and Escape closes; frmApplicantAdd_KeyDown maps the same keys to these
                // buttons by clicking them, so the key and the button run one handler.
                lst.Add(new ToolbarButton() { Type = ButtonType.Save, Click = SaveSalarySheet, Shortcut = Keys.F2 });
                lst.Add(new ToolbarButton() { Type = ButtonType.Close, Click = tsButtonExit_CLick, Shortcut = Keys.Escape });
                tsToolbar.Init(lst, true, "");

                // Assigned through the property, not the field, so the setter runs.
                ActionType = action;

                ALSARIA.Common_BLL.ControlStructureBll itemBll = new ALSARIA.Common_BLL.ControlStructureBll(UserStatic.CurrentUser);
                // Title is shown and ID is the value that cmbFeatureStructure_SelectedValueChanged
                // reads to build the dynamic feature controls.
                cmbFeatureStructure.DataSource = itemBll.GetListView(ControlStructureType.ApplicantMasterFeatures, true, db);
                cmbFeatureStructure.DisplayMember = "Title";
                cmbFeatureStructure.ValueMember = "ID";


                // Grid columns come from EstateVisitBll.InitGrid; a double-clicked row acts like
                // pressing the visits Edit button.
                gridVisits.Initialize(new EstateVisitBll(CurrentUser).InitGrid());
                gridVisits.DG.RowDoubleClick += new Janus.Windows.GridEX.RowActionEventHandler(dgv_RowDoubleClick);
                lst = new List<ToolbarButton>();
                // Each visit handler ends by reloading the grid through LoadVisits when its action
                // took effect.
                lst.Add(new ToolbarButton() { Type = ButtonType.Add, Shortcut = Keys.F2, Click = AddVisit_Click });
                lst.Add(new ToolbarButton() { Type = ButtonType.Edit, Shortcut = Keys.F3, Click = EditVisit_Click });
                lst.Add(new ToolbarButton() { Type = ButtonType.Delete, Shortcut = Keys.F6, Click = DeleteVisit_Click });
                lst.Add(new ToolbarButton() { Type = ButtonType.Refresh, Shortcut = Keys.F5, Click = RefreshVisits_Click });
                tsVisits.Init(lst, true, "");
            }
        }

        /// <summary>
        /// Assigning New sets the create caption; any other value sets the edit caption and
        /// disables cmbFeatureStructure so a saved record's feature structure can't be switched.
        /// The setter only ever disables the combo; it never enables it again.
        /// </summary>
        public override ALSARIA.Enums.FormActionType ActionType
        {
            get
            {
                return _ActionType;
            }
            set
            {
                _ActionType = value;
                if (value == ALSARIA.Enums.FormActionType.New)
                {
                    this.Text = "ثبت متقاضی جدید";
                }
                else
                {
                    this.Text = "ویرایش اطلاعات متقاضی";
                    cmbFeatureStructure.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Setting null clears every control to blank or its default, puts today's date in the date
        /// box and empties the feature list; setting an entity copies each field into its control
        /// and then reads the entity's feature rows from the database. Both branches end with
        /// LoadVisits, which shows nothing while ActionType is New, so ActionType should be set
        /// before MyObject.
        /// </summary>
        public ALSARIA.Entity.Estate MyObject
        {
            get
            {
                return _myObject;
            }
            set
            {
                _myObject = value;
                if (value == null)
                {
                    // The date is stored and shown as an integer Persian date.
                    dateApplicant.SetIntegerDate(ALSARIA.Utility.PersianNowDate.NowInt());
                    ucTracking.Mat_ID = 0;
                    ucTafsili.MyTafsili = null;
                    ucAutoCode.txtCode.Text = string.Empty;
                    txtFname.Text = string.Empty;
                    txtLname.Text = string.Empty;
                    txtTel.Text = string.Empty;
                    txtMobile.Text = string.Empty;
                    txtPriceSale.Text = string.Empty;
                    txtPriceRent.Text = string.Empty;
                    txtPriceMortgage.Text = string.Empty;
                    txtSpace.Text = string.Empty;
                    txtFoundation.Text = string.Empty;
                    txtWidth.Text = string.Empty;
                    txtFloorTotalCount.Text = string.Empty;
                    txtUnitInFloorCount.Text = string.Empty;
                    txtFloorCount.Text = string.Empty;
                    txtSleepCount.Text = string.Empty;
                    txtBuildingAge.Text = string.Empty;
                    txtDescription.Text = string.Empty;
                    // -1 is the "nothing selected" value for these dropdowns, matching the ?? -1
                    // used when a record is loaded.
                    ddDocumentType.SelectedValue = -1;
                    ddEstateStatus.SelectedValue = -1;
                    ddDirection.SelectedValue = -1;
                    ddBuildingStatus.SelectedValue = -1;
                    // 0 clears city and area; save turns a null MyOtherProperties or MyArea back
                    // into a null id.
                    ucCity.SetOtherProperties(0);
                    ucArea.SetArea(0);
                    chkStore.Checked = false;
                    chkTerrace.Checked = false;
                    chkParking.Checked = false;
                    chkSale.Checked = false;
                    chkMortgage.Checked = false;
                    chkRent.Checked = false;
                    _lstProperties = new List<EstateProperty>();
                    LoadVisits();
                }
                else
                {
                    // Mat_ID only goes to the tracking control here; SaveSalarySheet carries it
                    // over from the loaded entity when editing.
                    ucTracking.Mat_ID = value.Mat_ID;
                    cmbType.SelectedValue = value.Dom_ID_Type;
                    cmbStatus.SelectedValue = value.Dom_ID_Status;
                    ucAutoCode.txtCode.Text = value.Code.ToString();
                    dateApplicant.SetIntegerDate(value.Tarikh);
                    ucTafsili.SetTafsili(value.Taf_ID);
                    txtFname.Text = value.Fname;
                    txtLname.Text = value.Lname;
                    txtTel.Text = value.Tel;
                    txtMobile.Text = value.Mobile;
                    // A positive Taf_ID selects account mode. Only rbTafsili is assigned; when its
                    // value changes, its CheckedChanged handler switches the visible inputs, and
                    // save treats anything other than rbTafsili checked as person mode.
                    rbTafsili.Checked = value.Taf_ID > 0;
                    // Null prices become 0 and are formatted by Types.ToString with the flag true;
                    // the other nullable numbers show the text of 0 when null, so a null Space
                    // shows "0".
                    txtPriceSale.Text = ALSARIA.Utility.Types.ToString(value.PriceSale.GetValueOrDefault(), true);
                    txtPriceRent.Text = ALSARIA.Utility.Types.ToString(value.PriceRent.GetValueOrDefault(), true);
                    txtPriceMortgage.Text = ALSARIA.Utility.Types.ToString(value.PriceMortgage.GetValueOrDefault(), true);
                    txtSpace.Text = value.Space.GetValueOrDefault().ToString();
                    txtFoundation.Text = value.Foundation.GetValueOrDefault().ToString();
                    txtWidth.Text = value.Width.GetValueOrDefault().ToString();
                    txtFloorTotalCount.Text = value.FloorTotalCount.GetValueOrDefault().ToString();
                    txtUnitInFloorCount.Text = value.UnitInFloorCount.GetValueOrDefault().ToString();
                    txtFloorCount.Text = value.FloorCount.GetValueOrDefault().ToString();
                    txtSleepCount.Text = value.SleepCount.GetValueOrDefault().ToString();
                    txtBuildingAge.Text = value.BuildingAge.GetValueOrDefault().ToString();
                    txtDescription.Text = value.Description;
                    // A missing lookup id shows as -1 in the dropdowns and as 0 in city and area.
                    ddDocumentType.SelectedValue = value.Pro_ID_DocumentType ?? -1;
                    ddEstateStatus.SelectedValue = value.Pro_ID_EstateStatus ?? -1;
                    ddDirection.SelectedValue = value.Pro_ID_Direction ?? -1;
                    ddBuildingStatus.SelectedValue = value.Pro_ID_BuildingStatus ?? -1;
                    ucCity.SetOtherProperties(value.Pro_ID_City ?? 0);
                    ucArea.SetArea(value.Pro_ID_Area ?? 0);
                    // Only the stored value 507 ticks a box; any other value, including null,
                    // leaves it clear. Save writes 507 or 508 back.
                    chkStore.Checked = value.Dom_ID_Store == 507;
                    chkTerrace.Checked = value.Dom_ID_Terrace == 507;
                    chkParking.Checked = value.Dom_ID_Parking == 507;
                    chkSale.Checked = value.Dom_ID_Sale == 507;
                    chkMortgage.Checked = value.Dom_ID_Mortgage == 507;
                    chkRent.Checked = value.Dom_ID_Rent == 507;

                    // Feature rows are read by this estate's ID and copied into ControlDataView
                    // items, so each row keeps its ID together with CSD_ID and Value.
                    using (var db = GetDb())
                    {                        
                        _lstProperties = new EstatePropertyBll(CurrentUser).GetByRep_ID(value.ID, db);

                        List<ControlDataView> controlValues = new List<ControlDataView>();

                        foreach (ALSARIA.Entity.EstateProperty crd in _lstProperties)
                        {
                            controlValues.Add(new ControlDataView()
                            {
                                ID = crd.ID,
                                CSD_ID = crd.CSD_ID,
                                Value = crd.Value,
                            });
                        }
                        ucRepairData1.LstDetail = controlValues;
                        // The true flag matches what cmbFeatureStructure_SelectedValueChanged
                        // passes whenever the form is not in New mode.
                        ucRepairData1.LoadDynamicControl(true, db);
                    }
                    LoadVisits();
                }
            }
        }

        public override void CheckMahdoodiat()
        {

        }

        void InitAfterLoad()
        {

        }
        /// <summary>
        /// Delegates to the Edit button so double-click and F3 share one code path.
        /// </summary>
        private void dgv_RowDoubleClick(object sender, Janus.Windows.GridEX.RowActionEventArgs e)
        {
            tsVisits.Button(ButtonType.Edit).PerformClick();
        }

        /// <summary>
        /// In New mode there is no saved MyObject.ID to attach a visit to, so the click does
        /// nothing. Otherwise the dialog's result is ignored: the grid always reloads afterwards
        /// and the visits tab is brought to the front.
        /// </summary>
        void AddVisit_Click(object sender, EventArgs b)
        {
            if (ActionType == ALSARIA.Enums.FormActionType.New)
            {
                return;
            }
            frmEstateVisitAdd frm = new frmEstateVisitAdd(false);
            frm.SetEstate_ID(MyObject.ID);
            frm.ShowDialog();
            frm.Dispose();
            LoadVisits();
            if (tabControl.SelectedTab != tabPageVisits)
            {
                tabControl.SelectedTab = tabPageVisits;
            }
        }

        /// <summary>
        /// Reads the ID column of the current row, loads that visit and opens it for editing. The
        /// grid reloads and moves back to the same row index only if the dialog returned OK or
        /// reports Changed; a user editing row 4 who saves lands on row index 4 again after the
        /// refresh.
        /// </summary>
        void EditVisit_Click(object sender, EventArgs b)
        {
            if (gridVisits.DataSource == null || gridVisits.CurrentRow() == null)
            {
                return;
            }
            int ID = ALSARIA.Utility.Types.ToInt(
                gridVisits.GetCurrentCode("ID"));
            int rowindex = gridVisits.CurrentRowIndex();
            frmEstateVisitAdd frm = new frmEstateVisitAdd(ALSARIA.Enums.FormActionType.Edit);
            using (var db = GetDb())
            {
                // The context closes before the dialog opens; the dialog receives only the loaded
                // visit entity.
                frm.MyObject = new EstateVisitBll(CurrentUser).GetByID(ID, db);
            }
            if (frm.ShowDialog() == DialogResult.OK || frm.Changed)
            {
                LoadVisits();
                gridVisits.MoveToRowIndex(rowindex);
            }
            frm.Dispose();
        }


        /// <summary>
        /// Needs a current row and a Yes answer. The delete runs in a transaction that commits,
        /// followed by a grid reload, only when Delete returns true; a false result rolls back and
        /// shows LastOperationResult, and an exception rolls back and shows its message.
        /// </summary>
        void DeleteVisit_Click(object sender, System.EventArgs b)
        {
            if (gridVisits.DataSource == null || gridVisits.CurrentRow() == null)
            {
                return;
            }

            if (ALSARIA.Controls.MessageForms.YesNoMessage.ShowMessage() != System.Windows.Forms.DialogResult.Yes)
            {
                return;
            }
            int ID = ALSARIA.Utility.Types.ToInt(
                gridVisits.GetCurrentCode("ID"));
            ALSARIA.Trade.RealEstate_BLL.EstateVisitBll bll = new EstateVisitBll(ALSARIA.Static.UserStatic.CurrentUser);

            using (var db = GetDb())
            {
                IDbContextTransaction transaction = db.Database.BeginTransaction();
                try
                {

                    if (bll.Delete(ID, db))
                    {

                        transaction.Commit();
                        LoadVisits();
                    }
                    else
                    {
                        transaction.Rollback();
                        ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(bll.LastOperationResult);
                    }

                }
                catch (Exception ex)
                {
                    transaction.Rollback();
                    ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(ex.Message);
                }


            }
        }

        void RefreshVisits_Click(object sender, System.EventArgs b)
        {
            LoadVisits();
        }

        /// <summary>
        /// Clears the grid first so a skipped or failed load never leaves rows from an earlier
        /// record. New records have no ID, so nothing loads. Otherwise the visits for MyObject.ID
        /// are sorted by Tarikh and then Mat_ID; two visits on the same date with Mat_ID 12 and 9
        /// show 9 first.
        /// </summary>
        void LoadVisits()
        {
            gridVisits.DataSource = null;
            if (ActionType == ALSARIA.Enums.FormActionType.New)
            {
                return;
            }
            try
            {
                // Opens its own context through Global.GetDB(true) rather than the form's GetDb.
                using (var db = ALSARIA.Entity.Global.GetDB(true))
                {
                    gridVisits.DataSource = new EstateVisitBll(CurrentUser).
                        GetListView(MyObject.ID, 0, 0, 0, db).
                        OrderBy(b => b.Tarikh).ThenBy(b => b.Mat_ID).ToList();
                }
            }
            catch (Exception ex)
            {
                // On any error the grid stays empty and the exception is shown.
                gridVisits.DataSource = null;
                ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(ex);
            }
        }


        /// <summary>
        /// Builds a brand-new Estate from the controls instead of editing the loaded one, copying
        /// only ID and Mat_ID from it when editing (both 0 for New). Any Estate field the form does
        /// not set stays at its default on the object handed to Update.
        /// </summary>
        void SaveSalarySheet(object sender, EventArgs b)
        {
            if (!ValidateForm())
            {
                return;
            }
            _myObject = new ALSARIA.Entity.Estate()
            {
                ID = ActionType == ALSARIA.Enums.FormActionType.New ? 0 : _myObject.ID,
                Mat_ID = ActionType == ALSARIA.Enums.FormActionType.New ? 0 : _myObject.Mat_ID
            };
            _myObject.Code = ucAutoCode.txtCode.IntegerValue;
            _myObject.Description = txtDescription.Text.Trim();
            _myObject.Tarikh = dateApplicant.GetIntegerDate();
            _myObject.Dom_ID_Type = ALSARIA.Utility.Types.ToInt(cmbType.SelectedValue);
            _myObject.Dom_ID_Status = ALSARIA.Utility.Types.ToInt(cmbStatus.SelectedValue);
            // Account mode stores Taf_ID and blanks the four person fields; person mode stores a
            // null Taf_ID and the trimmed text. ValidateForm has already ensured MyTafsili is set
            // in account mode, or that last name and mobile are filled in person mode.
            if (rbTafsili.Checked)
            {
                _myObject.Taf_ID = ucTafsili.MyTafsili.ID;
                _myObject.Fname = string.Empty;
                _myObject.Lname = string.Empty;
                _myObject.Tel = string.Empty;
                _myObject.Mobile = string.Empty;
            }
            else
            {
                _myObject.Taf_ID = null;
                _myObject.Fname = txtFname.Text.Trim();
                _myObject.Lname = txtLname.Text.Trim();
                _myObject.Tel = txtTel.Text.Trim();
                _myObject.Mobile = txtMobile.Text.Trim();
            }

            // Values come from the text boxes' typed properties; a price box hidden by its
            // unchecked box still contributes whatever it holds.
            _myObject.PriceSale = txtPriceSale.DecimalValue;
            _myObject.PriceRent = txtPriceRent.DecimalValue;
            _myObject.PriceMortgage = txtPriceMortgage.DecimalValue;
            _myObject.Space = txtSpace.IntegerValue;
            _myObject.Foundation = txtFoundation.IntegerValue;
            _myObject.Width = txtWidth.IntegerValue;
            _myObject.FloorTotalCount = txtFloorTotalCount.IntegerValue;
            _myObject.UnitInFloorCount = txtUnitInFloorCount.IntegerValue;
            _myObject.FloorCount = txtFloorCount.IntegerValue;
            _myObject.SleepCount = txtSleepCount.IntegerValue;
            _myObject.BuildingAge = txtBuildingAge.IntegerValue;
            _myObject.Description = txtDescription.Text.Trim();

            // Dropdown values are stored as selected; city and area become null when nothing is
            // picked.
            _myObject.Pro_ID_DocumentType = ddDocumentType.SelectedValue;
            _myObject.Pro_ID_EstateStatus = ddEstateStatus.SelectedValue;
            _myObject.Pro_ID_Direction = ddDirection.SelectedValue;
            _myObject.Pro_ID_BuildingStatus = ddBuildingStatus.SelectedValue;
            if (ucCity.MyOtherProperties != null)
            {
                _myObject.Pro_ID_City = ucCity.MyOtherProperties.ID;
            }
            else
            {
                _myObject.Pro_ID_City = null;
            }
            if (ucArea.MyArea != null)
            {
                _myObject.Pro_ID_Area = ucArea.MyArea.ID;
            }
            else
            {
                _myObject.Pro_ID_Area = null;
            }

            // Each yes/no feature is stored as 507 when checked and 508 when not, the pair the
            // MyObject setter reads back.
            _myObject.Dom_ID_Store = chkStore.Checked ? 507 : 508;
            _myObject.Dom_ID_Terrace = chkTerrace.Checked ? 507 : 508;
            _myObject.Dom_ID_Parking = chkParking.Checked ? 507 : 508;
            _myObject.Dom_ID_Sale = chkSale.Checked ? 507 : 508;
            _myObject.Dom_ID_Mortgage = chkMortgage.Checked ? 507 : 508;
            _myObject.Dom_ID_Rent = chkRent.Checked ? 507 : 508;

            // Feature rows are rebuilt from the dynamic control's current values, keeping each
            // row's ID, CSD_ID and Value.
            List<ALSARIA.EntityView.ControlDataView> lstDetails = ucRepairData1.GetValues();
            _lstProperties = new List<EstateProperty>();
            ALSARIA.Entity.EstateProperty rd;
            foreach (ALSARIA.EntityView.ControlDataView rdv in lstDetails)
            {
                rd = new ALSARIA.Entity.EstateProperty();
                rd.ID = rdv.ID;
                rd.CSD_ID = rdv.CSD_ID;
                rd.Value = rdv.Value;
                _lstProperties.Add(rd);
            }

            // Add or Update and the commit share one transaction. On true the form closes with OK;
            // on false the transaction rolls back, LastOperationResult is shown and the form stays
            // open with its values; an exception also rolls back.
            ALSARIA.Trade.RealEstate_BLL.ApplicantBll bll = new ALSARIA.Trade.RealEstate_BLL.ApplicantBll(ALSARIA.Static.UserStatic.CurrentUser);
            using (var db = GetDb())
            {
                IDbContextTransaction transaction = db.Database.BeginTransaction();
                try
                {
                    if ((ActionType == ALSARIA.Enums.FormActionType.New) ?
                        bll.Add(_myObject, _lstProperties, db) :
                        bll.Update(_myObject, _lstProperties, db))
                    {
                        transaction.Commit();
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                    }
                    else
                    {
                        transaction.Rollback();
                        ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(bll.LastOperationResult);
                    }
                }
                catch (Exception ex)
                {
                    transaction.Rollback();
                    ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(ex);
                }
            }
        }

        /// <summary>
        /// Checks run in a fixed order and stop at the first failure, which shows a message,
        /// selects the tab holding the field and focuses it: status, type, date, the applicant (an
        /// account picked, or last name and mobile non-empty after trimming), and finally the
        /// dynamic feature fields. A form with status set but type at 0 stops at the type check
        /// even if the date is also invalid.
        /// </summary>
        bool ValidateForm()
        {
            if (ALSARIA.Utility.Types.ToInt(cmbStatus.SelectedValue) <= 0)
            {
                ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage("وضعیت متقاضی نامشخص می باشد");
                tabControl.SelectedTab = tabPageInfo;
                cmbStatus.Focus();
                return false;
            }
            if (ALSARIA.Utility.Types.ToInt(cmbType.SelectedValue) <= 0)
            {
                ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage("نوع ملک درخواستی نامشخص می باشد");
                tabControl.SelectedTab = tabPageInfo;
                cmbType.Focus();
                return false;
            }
            if (!dateApplicant.IsValidDate())
            {
                ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage("تاریخ نامشخص می باشد");
                tabControl.SelectedTab = tabPageInfo;
                dateApplicant.Focus();
                return false;
            }
            if (rbTafsili.Checked)
            {
                if (ucTafsili.MyTafsili == null)
                {
                    ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage("حساب تفصیلی نامشخص می باشد");
                    tabControl.SelectedTab = tabPageInfo;
                    ucTafsili.Focus();
                    return false;
                }
            }
            else
            {
                if (txtLname.Text.Trim().Length == 0)
                {
                    ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage("حساب تفصیلی نامشخص می باشد");
                    tabControl.SelectedTab = tabPageInfo;
                    txtLname.Focus();
                    return false;
                }
                if (txtMobile.Text.Trim().Length == 0)
                {
                    ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage("موبایل متقاضی نامشخص می باشد");
                    tabControl.SelectedTab = tabPageInfo;
                    txtMobile.Focus();
                    return false;
                }
            }
            // No message is shown here for this check; only the features tab is selected.
            if (!ucRepairData1.CheckFormField())
            {
                tabControl.SelectedTab = tabPageFeatures;
                return false;
            }

            return true;

        }

        /// <summary>
        /// Only warns in New mode; it does not stop anything itself.
        /// </summary>
        void PrintWarning_Click(object sender, EventArgs b)
        {
            if (ActionType == ALSARIA.Enums.FormActionType.New)
            {
                ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage("قبل از چاپ، باید از ذخیره اطلاعات، اطمینان حاصل کنید.");
            }
        }
        /// <summary>
        /// Stops with a warning only when the form is in New mode and the record has no positive
        /// ID. Otherwise the user picks an Estate report; cancelling the picker ends quietly, and
        /// the chosen report is previewed with MyObject.ID as the Estate_ID parameter.
        /// </summary>
        void Print_Click(object sender, EventArgs b)
        {
            if ((MyObject == null || MyObject.ID <= 0) && ActionType == ALSARIA.Enums.FormActionType.New)
            {
                ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage("قبل از چاپ، باید از ذخیره اطلاعات، اطمینان حاصل کنید.");
                return;
            }
            int reportId;
            using (FrmSelectReport frm = new FrmSelectReport(ALSARIA.Enums.ReportType.Estate))
            {
                if (frm.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                reportId = frm.SelectedId;
            }
            Dictionary<string, object> par = new Dictionary<string, object>();
            par.Add("Estate_ID", MyObject.ID);
            using (FrmReportPreview frm1 = new FrmReportPreview(reportId, null, "", par))
                frm1.ShowDialog();
        }
        /// <summary>
        /// The Cancel result tells the caller that nothing was saved.
        /// </summary>
        void tsButtonExit_CLick(object sender, EventArgs b)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        void rbTafsili_CheckedChanged(object sender, EventArgs b)
        {
            SetApplicantMode();
        }
        void rbPerson_CheckedChanged(object sender, EventArgs b)
        {
            SetApplicantMode();
        }
        /// <summary>
        /// Shows and enables exactly one of ucTafsili and the person panel, driven only by
        /// rbTafsili.Checked, so either radio button's change handler gives the same result.
        /// </summary>
        void SetApplicantMode()
        {
            ucTafsili.Visible = ucTafsili.Enabled = rbTafsili.Checked;
            tableLayoutPanelPerson.Visible = tableLayoutPanelPerson.Enabled = !rbTafsili.Checked;
        }
        /// <summary>
        /// Each price box is visible and enabled only while its check box is ticked, and takes
        /// focus when ticked; the mortgage and rent handlers follow the same pattern.
        /// </summary>
        void chkSale_CheckedChanged(object sender, EventArgs b)
        {
            txtPriceSale.Visible = txtPriceSale.Enabled = chkSale.Checked;
            if (chkSale.Checked)
            {
                txtPriceSale.Focus();
            }
        }
        void chkMortgage_CheckedChanged(object sender, EventArgs b)
        {
            txtPriceMortgage.Visible = txtPriceMortgage.Enabled = chkMortgage.Checked;
            if (chkMortgage.Checked)
            {
                txtPriceMortgage.Focus();
            }
        }
        void chkRent_CheckedChanged(object sender, EventArgs b)
        {
            txtPriceRent.Visible = txtPriceRent.Enabled = chkRent.Checked;
            if (chkRent.Checked)
            {
                txtPriceRent.Focus();
            }
        }
        void chkStore_CheckedChanged(object sender, EventArgs b)
        {

        }
        void chkParking_CheckedChanged(object sender, EventArgs b)
        {

        }
        void chkTerrace_CheckedChanged(object sender, EventArgs b)
        {

        }
        /// <summary>
        /// Removes the visits and features tabs on every load, so only the info tab is shown; their
        /// controls still exist and are still read by save and validation. New records get today's
        /// date.
        /// </summary>
        void frmApplicantAdd_Load(object sender, EventArgs b)
        {
            CheckMahdoodiat();
            tabControl.TabPages.Remove(tabPageVisits);
            tabControl.TabPages.Remove(tabPageFeatures);
            if (ActionType == ALSARIA.Enums.FormActionType.New)
            {
                dateApplicant.SetIntegerDate(ALSARIA.Utility.PersianNowDate.NowInt());
            }
            InitAfterLoad();
        }

        /// <summary>
        /// F2, F5 and Escape click the save, account search and close buttons, so each key runs the
        /// same handler as its button.
        /// </summary>
        void frmApplicantAdd_KeyDown(object sender, KeyEventArgs b)
        {
            if (b.KeyCode == Keys.F2)
            {
                tsToolbar.Button(ButtonType.Save).PerformClick();
            }
            else if (b.KeyCode == Keys.F5)
            {
                ucTafsili.btnSearch.PerformClick();
            }
            else if (b.KeyCode == Keys.Escape)
            {
                tsToolbar.Button(ButtonType.Close).PerformClick();
            }
        }

        /// <summary>
        /// Deletes the saved record after confirmation, inside a transaction. On success the form
        /// becomes a blank New form: Changed is set, ActionType becomes New, MyObject = null clears
        /// the controls, the feature controls are rebuilt for the structure chosen before the
        /// reset, and the date resets to today. On failure it rolls back and shows
        /// LastOperationResult or the exception message.
        /// </summary>
        void ucAutoCode_btnDeleteClicked(object sender, EventArgs b)
        {
            if (ActionType == ALSARIA.Enums.FormActionType.New)
            {
                ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage("ابتدا بايد اطلاعات فعلي را ذخيره نماييد.");
                return;
            }
            ALSARIA.Trade.RealEstate_BLL.ApplicantBll bll = new ALSARIA.Trade.RealEstate_BLL.ApplicantBll(ALSARIA.Static.UserStatic.CurrentUser);
            if (ALSARIA.Controls.MessageForms.YesNoMessage.ShowMessage("آيا مي خواهيد اين اطلاعات حذف گردند؟", "حذف اطلاعات") != System.Windows.Forms.DialogResult.Yes)
            {
                return;
            }
            // Captured before the reset so the same feature structure can be selected again
            // afterwards.
            int stype = Types.ToInt(cmbFeatureStructure.SelectedValue);
            using (var db = GetDb())
            {
                IDbContextTransaction transaction = db.Database.BeginTransaction();
                try
                {
                    if (bll.Delete(this.MyObject.ID, db))
                    {
                        transaction.Commit();
                        Changed = true;
                        _lstProperties = new List<ALSARIA.Entity.EstateProperty>();
                        ActionType = ALSARIA.Enums.FormActionType.New;
                        MyObject = null;
                        // Called directly with nulls to rebuild the dynamic controls now that
                        // ActionType is New.
                        cmbFeatureStructure_SelectedValueChanged(null, null);
                        ucAutoCode.txtCode.Text = "";
                        cmbFeatureStructure.SelectedValue = stype;
                        dateApplicant.SetIntegerDate(ALSARIA.Utility.PersianNowDate.NowInt());
                    }
                    else
                    {
                        transaction.Rollback();
                        ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(bll.LastOperationResult);
                    }
                }
                catch (Exception ex)
                {
                    transaction.Rollback();
                    ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(ex.Message);
                    return;
                }
            }
        }

        void ucAutoCode_btnEditClicked(object sender, EventArgs b)
        {

        }
        /// <summary>
        /// Does nothing while no value is selected. Otherwise it loads the structure details for
        /// the selected ID, keeps only those with Dom_ID_Status 455, and rebuilds ucRepairData1
        /// from them, passing true when the form is not in New mode.
        /// </summary>
        void cmbFeatureStructure_SelectedValueChanged(object sender, EventArgs b)
        {
            if (cmbFeatureStructure.SelectedValue == null)
            {
                return;
            }
            ALSARIA.Common_BLL.ControlStructureDetailBll bll = new ALSARIA.Common_BLL.ControlStructureDetailBll(UserStatic.CurrentUser);
            using (var db = GetDb())
            {
                ucRepairData1.lstStruct = bll.GetList(ALSARIA.Utility.Types.ToInt(cmbFeatureStructure.SelectedValue), db)
                .Where(o => o.Dom_ID_Status == 455).ToList();
                ucRepairData1.LoadDynamicControl((ActionType != ALSARIA.Enums.FormActionType.New), db);
            }
        }

        /// <summary>
        /// Releases the designer components before the base form's own disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: creates the controls, places them in the table layouts, sets limits
        /// such as MaxLength and ValidationCheck, and wires the CheckedChanged,
        /// SelectedValueChanged, Load and KeyDown handlers. The price boxes and the person panel
        /// start hidden and disabled, and rbTafsili starts checked, so the form opens in account
        /// mode.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tsToolbar = new ALSARIA.UserControls.ucToolbarProperty();
            this.tableLayoutPanelMain = new System.Windows.Forms.TableLayoutPanel();
            this.cmbStatus = new ALSARIA.Controls.sComboBox();
            this.ucTracking = new ALSARIA.UserControls.ucTrackingCode();
            this.ucAutoCode = new ALSARIA.UserControls.ucAutoCodeProperty();
            this.dateApplicant = new ALSARIA.UserControls.ucDate();
            this.lblDate = new System.Windows.Forms.Label();
            this.grpApplicant = new System.Windows.Forms.GroupBox();
            this.ucTafsili = new ALSARIA.UserControls.ucTafsiliProperty();
            this.rbPerson = new ALSARIA.Controls.sRadioButton();
            this.tableLayoutPanelPerson = new System.Windows.Forms.TableLayoutPanel();
            this.lblFname = new System.Windows.Forms.Label();
            this.txtFname = new ALSARIA.Controls.sTextBox();
            this.lblMobile = new System.Windows.Forms.Label();
            this.txtMobile = new ALSARIA.Controls.sTextBox();
            this.lblTel = new System.Windows.Forms.Label();
            this.txtTel = new ALSARIA.Controls.sTextBox();
            this.txtLname = new ALSARIA.Controls.sTextBox();
            this.lblLname = new System.Windows.Forms.Label();
            this.rbTafsili = new ALSARIA.Controls.sRadioButton();
            this.grpRequest = new System.Windows.Forms.GroupBox();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabPageInfo = new System.Windows.Forms.TabPage();
            this.tableLayoutPanelEstate = new System.Windows.Forms.TableLayoutPanel();
            this.cmbType = new ALSARIA.Controls.sComboBox();
            this.txtDescription = new ALSARIA.Controls.sTextBox();
            this.ucCity = new ALSARIA.UserControls.ucOtherProperty();
            this.lblDescription = new System.Windows.Forms.Label();
            this.txtSpace = new ALSARIA.Controls.sTextBox();
            this.lblSpace = new System.Windows.Forms.Label();
            this.lblFoundation = new System.Windows.Forms.Label();
            this.chkStore = new ALSARIA.Controls.sCheckBox();
            this.lblWidth = new System.Windows.Forms.Label();
            this.ddDocumentType = new ALSARIA.Properties.ucOtherPropertyDropdown();
            this.txtFoundation = new ALSARIA.Controls.sTextBox();
            this.txtWidth = new ALSARIA.Controls.sTextBox();
            this.ucArea = new ALSARIA.UserControls.ucAreaProperty();
            this.chkMortgage = new ALSARIA.Controls.sCheckBox();
            this.chkSale = new ALSARIA.Controls.sCheckBox();
            this.txtPriceSale = new ALSARIA.Controls.sTextBox();
            this.txtPriceRent = new ALSARIA.Controls.sTextBox();
            this.chkRent = new ALSARIA.Controls.sCheckBox();
            this.txtPriceMortgage = new ALSARIA.Controls.sTextBox();
            this.txtFloorTotalCount = new ALSARIA.Controls.sTextBox();
            this.lblFloorTotalCount = new System.Windows.Forms.Label();
            this.lblUnitInFloorCount = new System.Windows.Forms.Label();
            this.txtUnitInFloorCount = new ALSARIA.Controls.sTextBox();
            this.lblFloorCount = new System.Windows.Forms.Label();
            this.lblSleepCount = new System.Windows.Forms.Label();
            this.txtFloorCount = new ALSARIA.Controls.sTextBox();
            this.txtSleepCount = new ALSARIA.Controls.sTextBox();
            this.lblType = new System.Windows.Forms.Label();
            this.ddEstateStatus = new ALSARIA.Properties.ucOtherPropertyDropdown();
            this.ddDirection = new ALSARIA.Properties.ucOtherPropertyDropdown();
            this.txtBuildingAge = new ALSARIA.Controls.sTextBox();
            this.lblBuildingAge = new System.Windows.Forms.Label();
            this.chkParking = new ALSARIA.Controls.sCheckBox();
            this.chkTerrace = new ALSARIA.Controls.sCheckBox();
            this.ddBuildingStatus = new ALSARIA.Properties.ucOtherPropertyDropdown();
            this.tabPageFeatures = new System.Windows.Forms.TabPage();
            this.tableLayoutPanelFeatures = new System.Windows.Forms.TableLayoutPanel();
            this.cmbFeatureStructure = new ALSARIA.Controls.sComboBox();
            this.ucRepairData1 = new ALSARIA.UserControls.ucControlData();
            this.tabPageVisits = new System.Windows.Forms.TabPage();
            this.gridVisits = new ALSARIA.UserControls.ucGridJanusProperty();
            this.tsVisits = new ALSARIA.UserControls.ucToolbarProperty();
            this.ddStatus = new ALSARIA.Properties.ucOtherPropertyDropdown();
            this.tableLayoutPanelMain.SuspendLayout();
            this.grpApplicant.SuspendLayout();
            this.tableLayoutPanelPerson.SuspendLayout();
            this.grpRequest.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.tabPageInfo.SuspendLayout();
            this.tableLayoutPanelEstate.SuspendLayout();
            this.tabPageFeatures.SuspendLayout();
            this.tableLayoutPanelFeatures.SuspendLayout();
            this.tabPageVisits.SuspendLayout();
            this.SuspendLayout();
            // 
            // tsToolbar
            // 
            this.tsToolbar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tsToolbar.Location = new System.Drawing.Point(0, 527);
            this.tsToolbar.Margin = new System.Windows.Forms.Padding(0);
            this.tsToolbar.Name = "tsToolbar";
            this.tsToolbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tsToolbar.Size = new System.Drawing.Size(784, 34);
            this.tsToolbar.TabIndex = 45;
            // 
            // tableLayoutPanelMain
            // 
            this.tableLayoutPanelMain.ColumnCount = 3;
            this.tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutPanelMain.Controls.Add(this.cmbStatus, 2, 3);
            this.tableLayoutPanelMain.Controls.Add(this.ucTracking, 1, 0);
            this.tableLayoutPanelMain.Controls.Add(this.ucAutoCode, 1, 1);
            this.tableLayoutPanelMain.Controls.Add(this.dateApplicant, 2, 2);
            this.tableLayoutPanelMain.Controls.Add(this.lblDate, 1, 2);
            this.tableLayoutPanelMain.Controls.Add(this.grpApplicant, 0, 0);
            this.tableLayoutPanelMain.Controls.Add(this.grpRequest, 0, 4);
            this.tableLayoutPanelMain.Controls.Add(this.ddStatus, 1, 3);
            this.tableLayoutPanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelMain.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelMain.Name = "tableLayoutPanelMain";
            this.tableLayoutPanelMain.RowCount = 5;
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelMain.Size = new System.Drawing.Size(784, 527);
            this.tableLayoutPanelMain.TabIndex = 0;
            // 
            // cmbStatus
            // 
            this.cmbStatus.DisplayMember = "";
            this.cmbStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStatus.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cmbStatus.FormattingEnabled = true;
            this.cmbStatus.Items.AddRange(new object[] { "", "", "", "", "", "" });
            this.cmbStatus.Location = new System.Drawing.Point(3, 99);
            this.cmbStatus.Name = "cmbStatus";
            this.cmbStatus.Size = new System.Drawing.Size(194, 26);
            this.cmbStatus.TabIndex = 47;
            this.cmbStatus.Tag = "";
            this.cmbStatus.ValueMember = "ID";
            // 
            // ucTracking
            // 
            this.tableLayoutPanelMain.SetColumnSpan(this.ucTracking, 2);
            this.ucTracking.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucTracking.LabelText = "";
            this.ucTracking.Location = new System.Drawing.Point(4, 3);
            this.ucTracking.lstColumnsSize = new int[] { 100 };
            this.ucTracking.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucTracking.Mat_ID = 0L;
            this.ucTracking.Name = "ucTracking";
            this.ucTracking.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucTracking.Size = new System.Drawing.Size(292, 26);
            this.ucTracking.TabIndex = 42;
            this.ucTracking.TabStop = false;
            this.ucTracking.txtText = "";
            // 
            // ucAutoCode
            // 
            this.ucAutoCode.Changed = false;
            this.tableLayoutPanelMain.SetColumnSpan(this.ucAutoCode, 2);
            this.ucAutoCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucAutoCode.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucAutoCode.LabelText = "";
            this.ucAutoCode.Location = new System.Drawing.Point(3, 35);
            this.ucAutoCode.lstColumnsSize = new int[] { 100, 70, 70 };
            this.ucAutoCode.Name = "ucAutoCode";
            this.ucAutoCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucAutoCode.ShowDeleteButton = true;
            this.ucAutoCode.ShowEditButton = true;
            this.ucAutoCode.Size = new System.Drawing.Size(294, 26);
            this.ucAutoCode.TabIndex = 29;
            this.ucAutoCode.txtText = "";
            this.ucAutoCode.txtWaterMarkText = "";
            this.ucAutoCode.btnEditClicked += new ALSARIA.UserControls.ucAutoCodeProperty.delBtnEditClicked(this.ucAutoCode_btnEditClicked);
            this.ucAutoCode.btnDeleteClicked += new ALSARIA.UserControls.ucAutoCodeProperty.delBtnDeleteClicked(this.ucAutoCode_btnDeleteClicked);
            // 
            // dateApplicant
            // 
            this.dateApplicant.BackColor = System.Drawing.Color.LightSlateGray;
            this.dateApplicant.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.dateApplicant.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dateApplicant.ErrorColor = System.Drawing.Color.FromArgb(255, 0, 0);
            this.dateApplicant.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.dateApplicant.Location = new System.Drawing.Point(3, 67);
            this.dateApplicant.Name = "dateApplicant";
            this.dateApplicant.Padding = new System.Windows.Forms.Padding(1);
            this.dateApplicant.Size = new System.Drawing.Size(194, 26);
            this.dateApplicant.TabIndex = 0;
            this.dateApplicant.Tag = "";
            // 
            // lblDate
            // 
            this.lblDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDate.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblDate.Location = new System.Drawing.Point(203, 64);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(94, 32);
            this.lblDate.TabIndex = 28;
            this.lblDate.Tag = "";
            this.lblDate.Text = "";
            this.lblDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // grpApplicant
            // 
            this.grpApplicant.BackColor = System.Drawing.Color.LightSalmon;
            this.grpApplicant.Controls.Add(this.ucTafsili);
            this.grpApplicant.Controls.Add(this.rbPerson);
            this.grpApplicant.Controls.Add(this.tableLayoutPanelPerson);
            this.grpApplicant.Controls.Add(this.rbTafsili);
            this.grpApplicant.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpApplicant.Location = new System.Drawing.Point(303, 3);
            this.grpApplicant.Name = "grpApplicant";
            this.tableLayoutPanelMain.SetRowSpan(this.grpApplicant, 4);
            this.grpApplicant.Size = new System.Drawing.Size(478, 122);
            this.grpApplicant.TabIndex = 0;
            this.grpApplicant.TabStop = false;
            this.grpApplicant.Text = "";
            // 
            // ucTafsili
            // 
            this.ucTafsili.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.ucTafsili.btnText = "";
            this.ucTafsili.ChangedTafsili = false;
            this.ucTafsili.LabelText = "";
            this.ucTafsili.lblText = "";
            this.ucTafsili.Location = new System.Drawing.Point(9, 15);
            this.ucTafsili.lstColumnsSize = new int[] { 100, 90, 40 };
            this.ucTafsili.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucTafsili.MyBankAccount = null;
            this.ucTafsili.MyCompany = null;
            this.ucTafsili.MyCost = null;
            this.ucTafsili.MyPeople = null;
            this.ucTafsili.MySandoogh = null;
            this.ucTafsili.MyService = null;
            this.ucTafsili.MyTafsili = null;
            this.ucTafsili.Name = "ucTafsili";
            this.ucTafsili.NoeHesabPeriod = ALSARIA.Enums.NoeHesab.GroupDetail;
            this.ucTafsili.NoeHesabTafsili = ALSARIA.Enums.NoeHesab.GroupDetail;
            this.ucTafsili.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucTafsili.Size = new System.Drawing.Size(365, 26);
            this.ucTafsili.TabIndex = 0;
            this.ucTafsili.txtText = "";
            this.ucTafsili.txtWaterMarkText = "";
            // 
            // rbPerson
            // 
            this.rbPerson.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.rbPerson.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rbPerson.Location = new System.Drawing.Point(372, 58);
            this.rbPerson.Name = "rbPerson";
            this.rbPerson.Size = new System.Drawing.Size(95, 22);
            this.rbPerson.TabIndex = 2;
            this.rbPerson.Text = "";
            this.rbPerson.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.rbPerson.UseVisualStyleBackColor = true;
            this.rbPerson.CheckedChanged += new System.EventHandler(this.rbPerson_CheckedChanged);
            // 
            // tableLayoutPanelPerson
            // 
            this.tableLayoutPanelPerson.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tableLayoutPanelPerson.ColumnCount = 4;
            this.tableLayoutPanelPerson.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanelPerson.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelPerson.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanelPerson.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelPerson.Controls.Add(this.lblFname, 0, 0);
            this.tableLayoutPanelPerson.Controls.Add(this.txtFname, 1, 0);
            this.tableLayoutPanelPerson.Controls.Add(this.lblMobile, 0, 1);
            this.tableLayoutPanelPerson.Controls.Add(this.txtMobile, 1, 1);
            this.tableLayoutPanelPerson.Controls.Add(this.lblTel, 2, 1);
            this.tableLayoutPanelPerson.Controls.Add(this.txtTel, 3, 1);
            this.tableLayoutPanelPerson.Controls.Add(this.txtLname, 3, 0);
            this.tableLayoutPanelPerson.Controls.Add(this.lblLname, 2, 0);
            this.tableLayoutPanelPerson.Enabled = false;
            this.tableLayoutPanelPerson.Location = new System.Drawing.Point(6, 47);
            this.tableLayoutPanelPerson.Name = "tableLayoutPanelPerson";
            this.tableLayoutPanelPerson.RowCount = 3;
            this.tableLayoutPanelPerson.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanelPerson.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanelPerson.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelPerson.Size = new System.Drawing.Size(365, 69);
            this.tableLayoutPanelPerson.TabIndex = 1;
            this.tableLayoutPanelPerson.Visible = false;
            // 
            // lblFname
            // 
            this.lblFname.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblFname.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblFname.Location = new System.Drawing.Point(288, 0);
            this.lblFname.Name = "lblFname";
            this.lblFname.Size = new System.Drawing.Size(74, 32);
            this.lblFname.TabIndex = 28;
            this.lblFname.Tag = "";
            this.lblFname.Text = "";
            this.lblFname.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtFname
            // 
            this.txtFname.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtFname.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtFname.HelpIndex = null;
            this.txtFname.Location = new System.Drawing.Point(196, 3);
            this.txtFname.MaxLength = 100;
            this.txtFname.Multiline = true;
            this.txtFname.Name = "txtFname";
            this.txtFname.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtFname.Size = new System.Drawing.Size(86, 26);
            this.txtFname.TabIndex = 0;
            this.txtFname.Tag = "";
            this.txtFname.WaterMark = "";
            // 
            // lblMobile
            // 
            this.lblMobile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMobile.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblMobile.Location = new System.Drawing.Point(288, 32);
            this.lblMobile.Name = "lblMobile";
            this.lblMobile.Size = new System.Drawing.Size(74, 32);
            this.lblMobile.TabIndex = 28;
            this.lblMobile.Tag = "";
            this.lblMobile.Text = "";
            this.lblMobile.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtMobile
            // 
            this.txtMobile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtMobile.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtMobile.HelpIndex = null;
            this.txtMobile.Location = new System.Drawing.Point(196, 35);
            this.txtMobile.MaxLength = 11;
            this.txtMobile.Multiline = true;
            this.txtMobile.Name = "txtMobile";
            this.txtMobile.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtMobile.Size = new System.Drawing.Size(86, 26);
            this.txtMobile.TabIndex = 2;
            this.txtMobile.Tag = "";
            this.txtMobile.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMobile.ValidationCheck = ALSARIA.Controls.ValidationStates.Integer;
            this.txtMobile.WaterMark = "";
            // 
            // lblTel
            // 
            this.lblTel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTel.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblTel.Location = new System.Drawing.Point(96, 32);
            this.lblTel.Name = "lblTel";
            this.lblTel.Size = new System.Drawing.Size(94, 32);
            this.lblTel.TabIndex = 28;
            this.lblTel.Tag = "";
            this.lblTel.Text = "";
            this.lblTel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtTel
            // 
            this.txtTel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTel.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtTel.HelpIndex = null;
            this.txtTel.Location = new System.Drawing.Point(3, 35);
            this.txtTel.MaxLength = 100;
            this.txtTel.Multiline = true;
            this.txtTel.Name = "txtTel";
            this.txtTel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtTel.Size = new System.Drawing.Size(87, 26);
            this.txtTel.TabIndex = 3;
            this.txtTel.Tag = "";
            this.txtTel.WaterMark = "";
            // 
            // txtLname
            // 
            this.txtLname.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtLname.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtLname.HelpIndex = null;
            this.txtLname.Location = new System.Drawing.Point(3, 3);
            this.txtLname.MaxLength = 100;
            this.txtLname.Multiline = true;
            this.txtLname.Name = "txtLname";
            this.txtLname.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtLname.Size = new System.Drawing.Size(87, 26);
            this.txtLname.TabIndex = 1;
            this.txtLname.Tag = "";
            this.txtLname.WaterMark = "";
            // 
            // lblLname
            // 
            this.lblLname.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblLname.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblLname.Location = new System.Drawing.Point(96, 0);
            this.lblLname.Name = "lblLname";
            this.lblLname.Size = new System.Drawing.Size(94, 32);
            this.lblLname.TabIndex = 28;
            this.lblLname.Tag = "";
            this.lblLname.Text = "";
            this.lblLname.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // rbTafsili
            // 
            this.rbTafsili.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.rbTafsili.Checked = true;
            this.rbTafsili.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rbTafsili.Location = new System.Drawing.Point(372, 22);
            this.rbTafsili.Name = "rbTafsili";
            this.rbTafsili.Size = new System.Drawing.Size(95, 22);
            this.rbTafsili.TabIndex = 2;
            this.rbTafsili.TabStop = true;
            this.rbTafsili.Text = "";
            this.rbTafsili.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.rbTafsili.UseVisualStyleBackColor = true;
            this.rbTafsili.CheckedChanged += new System.EventHandler(this.rbTafsili_CheckedChanged);
            // 
            // grpRequest
            // 
            this.tableLayoutPanelMain.SetColumnSpan(this.grpRequest, 3);
            this.grpRequest.Controls.Add(this.tabControl);
            this.grpRequest.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpRequest.Location = new System.Drawing.Point(3, 131);
            this.grpRequest.Name = "grpRequest";
            this.grpRequest.Size = new System.Drawing.Size(778, 393);
            this.grpRequest.TabIndex = 1;
            this.grpRequest.TabStop = false;
            this.grpRequest.Text = "";
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabPageInfo);
            this.tabControl.Controls.Add(this.tabPageFeatures);
            this.tabControl.Controls.Add(this.tabPageVisits);
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Location = new System.Drawing.Point(3, 19);
            this.tabControl.Name = "tabControl";
            this.tabControl.RightToLeftLayout = true;
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(772, 371);
            this.tabControl.TabIndex = 47;
            // 
            // tabPageInfo
            // 
            this.tabPageInfo.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageInfo.Controls.Add(this.tableLayoutPanelEstate);
            this.tabPageInfo.Location = new System.Drawing.Point(4, 25);
            this.tabPageInfo.Name = "tabPageInfo";
            this.tabPageInfo.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageInfo.Size = new System.Drawing.Size(764, 342);
            this.tabPageInfo.TabIndex = 0;
            this.tabPageInfo.Text = "";
            // 
            // tableLayoutPanelEstate
            // 
            this.tableLayoutPanelEstate.ColumnCount = 8;
            this.tableLayoutPanelEstate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanelEstate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanelEstate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanelEstate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanelEstate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanelEstate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanelEstate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanelEstate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanelEstate.Controls.Add(this.cmbType, 1, 0);
            this.tableLayoutPanelEstate.Controls.Add(this.txtDescription, 1, 6);
            this.tableLayoutPanelEstate.Controls.Add(this.ucCity, 0, 5);
            this.tableLayoutPanelEstate.Controls.Add(this.lblDescription, 0, 6);
            this.tableLayoutPanelEstate.Controls.Add(this.txtSpace, 1, 1);
            this.tableLayoutPanelEstate.Controls.Add(this.lblSpace, 0, 1);
            this.tableLayoutPanelEstate.Controls.Add(this.lblFoundation, 2, 1);
            this.tableLayoutPanelEstate.Controls.Add(this.chkStore, 0, 4);
            this.tableLayoutPanelEstate.Controls.Add(this.lblWidth, 4, 1);
            this.tableLayoutPanelEstate.Controls.Add(this.ddDocumentType, 0, 3);
            this.tableLayoutPanelEstate.Controls.Add(this.txtFoundation, 3, 1);
            this.tableLayoutPanelEstate.Controls.Add(this.txtWidth, 5, 1);
            this.tableLayoutPanelEstate.Controls.Add(this.ucArea, 4, 5);
            this.tableLayoutPanelEstate.Controls.Add(this.chkMortgage, 4, 0);
            this.tableLayoutPanelEstate.Controls.Add(this.chkSale, 2, 0);
            this.tableLayoutPanelEstate.Controls.Add(this.txtPriceSale, 3, 0);
            this.tableLayoutPanelEstate.Controls.Add(this.txtPriceRent, 7, 0);
            this.tableLayoutPanelEstate.Controls.Add(this.chkRent, 6, 0);
            this.tableLayoutPanelEstate.Controls.Add(this.txtPriceMortgage, 5, 0);
            this.tableLayoutPanelEstate.Controls.Add(this.txtFloorTotalCount, 1, 2);
            this.tableLayoutPanelEstate.Controls.Add(this.lblFloorTotalCount, 0, 2);
            this.tableLayoutPanelEstate.Controls.Add(this.lblUnitInFloorCount, 2, 2);
            this.tableLayoutPanelEstate.Controls.Add(this.txtUnitInFloorCount, 3, 2);
            this.tableLayoutPanelEstate.Controls.Add(this.lblFloorCount, 4, 2);
            this.tableLayoutPanelEstate.Controls.Add(this.lblSleepCount, 6, 2);
            this.tableLayoutPanelEstate.Controls.Add(this.txtFloorCount, 5, 2);
            this.tableLayoutPanelEstate.Controls.Add(this.txtSleepCount, 7, 2);
            this.tableLayoutPanelEstate.Controls.Add(this.lblType, 0, 0);
            this.tableLayoutPanelEstate.Controls.Add(this.ddEstateStatus, 2, 3);
            this.tableLayoutPanelEstate.Controls.Add(this.ddDirection, 4, 3);
            this.tableLayoutPanelEstate.Controls.Add(this.txtBuildingAge, 7, 1);
            this.tableLayoutPanelEstate.Controls.Add(this.lblBuildingAge, 6, 1);
            this.tableLayoutPanelEstate.Controls.Add(this.chkParking, 2, 4);
            this.tableLayoutPanelEstate.Controls.Add(this.chkTerrace, 1, 4);
            this.tableLayoutPanelEstate.Controls.Add(this.ddBuildingStatus, 6, 3);
            this.tableLayoutPanelEstate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelEstate.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanelEstate.Name = "tableLayoutPanelEstate";
            this.tableLayoutPanelEstate.RowCount = 7;
            this.tableLayoutPanelEstate.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanelEstate.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanelEstate.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanelEstate.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanelEstate.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanelEstate.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanelEstate.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelEstate.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelEstate.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelEstate.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelEstate.Size = new System.Drawing.Size(758, 336);
            this.tableLayoutPanelEstate.TabIndex = 0;
            // 
            // cmbType
            // 
            this.cmbType.DisplayMember = "";
            this.cmbType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbType.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cmbType.FormattingEnabled = true;
            this.cmbType.Items.AddRange(new object[] { "", "", "", "", "", "" });
            this.cmbType.Location = new System.Drawing.Point(577, 3);
            this.cmbType.Name = "cmbType";
            this.cmbType.Size = new System.Drawing.Size(78, 26);
            this.cmbType.TabIndex = 1;
            this.cmbType.Tag = "";
            this.cmbType.ValueMember = "ID";
            // 
            // txtDescription
            // 
            this.txtDescription.AcceptsReturn = true;
            this.tableLayoutPanelEstate.SetColumnSpan(this.txtDescription, 7);
            this.txtDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDescription.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtDescription.HelpIndex = null;
            this.txtDescription.Location = new System.Drawing.Point(3, 195);
            this.txtDescription.MaxLength = 1000;
            this.txtDescription.Multiline = true;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtDescription.ShowlblClear = false;
            this.txtDescription.Size = new System.Drawing.Size(652, 138);
            this.txtDescription.TabIndex = 40;
            this.txtDescription.Tag = "";
            this.txtDescription.WaterMark = "";
            // 
            // ucCity
            // 
            this.ucCity.btnText = "";
            this.ucCity.ChangedOtherProperties = false;
            this.tableLayoutPanelEstate.SetColumnSpan(this.ucCity, 4);
            this.ucCity.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucCity.LabelText = "";
            this.ucCity.lblText = "";
            this.ucCity.Location = new System.Drawing.Point(374, 163);
            this.ucCity.lstColumnsSize = new int[] { 100, 80, 40 };
            this.ucCity.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucCity.MyOtherProperties = null;
            this.ucCity.Name = "ucCity";
            this.ucCity.Noe = ALSARIA.Enums.NoeRadifProperties.City;
            this.ucCity.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucCity.Size = new System.Drawing.Size(380, 26);
            this.ucCity.TabIndex = 37;
            this.ucCity.txtText = "";
            this.ucCity.txtWaterMarkText = "";
            // 
            // lblDescription
            // 
            this.lblDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDescription.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblDescription.Location = new System.Drawing.Point(661, 192);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(94, 144);
            this.lblDescription.TabIndex = 28;
            this.lblDescription.Tag = "";
            this.lblDescription.Text = "";
            this.lblDescription.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtSpace
            // 
            this.txtSpace.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSpace.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtSpace.HelpIndex = null;
            this.txtSpace.Location = new System.Drawing.Point(577, 35);
            this.txtSpace.MaxLength = 6;
            this.txtSpace.Multiline = true;
            this.txtSpace.Name = "txtSpace";
            this.txtSpace.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtSpace.Size = new System.Drawing.Size(78, 26);
            this.txtSpace.TabIndex = 8;
            this.txtSpace.Tag = "";
            this.txtSpace.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSpace.ValidationCheck = ALSARIA.Controls.ValidationStates.Integer;
            this.txtSpace.WaterMark = "";
            // 
            // lblSpace
            // 
            this.lblSpace.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSpace.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblSpace.Location = new System.Drawing.Point(661, 32);
            this.lblSpace.Name = "lblSpace";
            this.lblSpace.Size = new System.Drawing.Size(94, 32);
            this.lblSpace.TabIndex = 28;
            this.lblSpace.Tag = "";
            this.lblSpace.Text = "";
            this.lblSpace.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblFoundation
            // 
            this.lblFoundation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblFoundation.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblFoundation.Location = new System.Drawing.Point(457, 32);
            this.lblFoundation.Name = "lblFoundation";
            this.lblFoundation.Size = new System.Drawing.Size(114, 32);
            this.lblFoundation.TabIndex = 28;
            this.lblFoundation.Tag = "";
            this.lblFoundation.Text = "";
            this.lblFoundation.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkStore
            // 
            this.chkStore.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkStore.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.chkStore.Location = new System.Drawing.Point(661, 131);
            this.chkStore.Name = "chkStore";
            this.chkStore.Size = new System.Drawing.Size(94, 26);
            this.chkStore.TabIndex = 27;
            this.chkStore.TabStop = false;
            this.chkStore.Tag = "";
            this.chkStore.Text = "";
            this.chkStore.UseVisualStyleBackColor = true;
            this.chkStore.CheckedChanged += new System.EventHandler(this.chkStore_CheckedChanged);
            // 
            // lblWidth
            // 
            this.lblWidth.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblWidth.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblWidth.Location = new System.Drawing.Point(273, 32);
            this.lblWidth.Name = "lblWidth";
            this.lblWidth.Size = new System.Drawing.Size(94, 32);
            this.lblWidth.TabIndex = 28;
            this.lblWidth.Tag = "";
            this.lblWidth.Text = "";
            this.lblWidth.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ddDocumentType
            // 
            this.tableLayoutPanelEstate.SetColumnSpan(this.ddDocumentType, 2);
            this.ddDocumentType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ddDocumentType.LabelText = "";
            this.ddDocumentType.Location = new System.Drawing.Point(578, 99);
            this.ddDocumentType.lstColumnsSize = new int[] { 100 };
            this.ddDocumentType.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ddDocumentType.Name = "ddDocumentType";
            this.ddDocumentType.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ddDocumentType.SelectedValue = 0;
            this.ddDocumentType.ShowAddButton = true;
            this.ddDocumentType.ShowDeleteButton = false;
            this.ddDocumentType.ShowEditButton = false;
            this.ddDocumentType.Size = new System.Drawing.Size(176, 26);
            this.ddDocumentType.TabIndex = 20;
            // 
            // txtFoundation
            // 
            this.txtFoundation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtFoundation.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtFoundation.HelpIndex = null;
            this.txtFoundation.Location = new System.Drawing.Point(373, 35);
            this.txtFoundation.MaxLength = 6;
            this.txtFoundation.Multiline = true;
            this.txtFoundation.Name = "txtFoundation";
            this.txtFoundation.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtFoundation.Size = new System.Drawing.Size(78, 26);
            this.txtFoundation.TabIndex = 9;
            this.txtFoundation.Tag = "";
            this.txtFoundation.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFoundation.ValidationCheck = ALSARIA.Controls.ValidationStates.Integer;
            this.txtFoundation.WaterMark = "";
            // 
            // txtWidth
            // 
            this.txtWidth.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtWidth.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtWidth.HelpIndex = null;
            this.txtWidth.Location = new System.Drawing.Point(189, 35);
            this.txtWidth.MaxLength = 6;
            this.txtWidth.Multiline = true;
            this.txtWidth.Name = "txtWidth";
            this.txtWidth.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtWidth.Size = new System.Drawing.Size(78, 26);
            this.txtWidth.TabIndex = 10;
            this.txtWidth.Tag = "";
            this.txtWidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtWidth.ValidationCheck = ALSARIA.Controls.ValidationStates.Integer;
            this.txtWidth.WaterMark = "";
            // 
            // ucArea
            // 
            this.ucArea.btnText = "";
            this.ucArea.ChangedArea = false;
            this.tableLayoutPanelEstate.SetColumnSpan(this.ucArea, 4);
            this.ucArea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucArea.LabelText = "";
            this.ucArea.lblText = "";
            this.ucArea.Location = new System.Drawing.Point(4, 163);
            this.ucArea.lstColumnsSize = new int[] { 100, 80, 40 };
            this.ucArea.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucArea.MyArea = null;
            this.ucArea.Name = "ucArea";
            this.ucArea.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucArea.Size = new System.Drawing.Size(362, 26);
            this.ucArea.TabIndex = 38;
            this.ucArea.txtText = "";
            this.ucArea.txtWaterMarkText = "";
            // 
            // chkMortgage
            // 
            this.chkMortgage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkMortgage.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.chkMortgage.Location = new System.Drawing.Point(273, 3);
            this.chkMortgage.Name = "chkMortgage";
            this.chkMortgage.Size = new System.Drawing.Size(94, 26);
            this.chkMortgage.TabIndex = 4;
            this.chkMortgage.TabStop = false;
            this.chkMortgage.Tag = "";
            this.chkMortgage.Text = "";
            this.chkMortgage.UseVisualStyleBackColor = true;
            this.chkMortgage.CheckedChanged += new System.EventHandler(this.chkMortgage_CheckedChanged);
            // 
            // chkSale
            // 
            this.chkSale.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkSale.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.chkSale.Location = new System.Drawing.Point(457, 3);
            this.chkSale.Name = "chkSale";
            this.chkSale.Size = new System.Drawing.Size(114, 26);
            this.chkSale.TabIndex = 2;
            this.chkSale.TabStop = false;
            this.chkSale.Tag = "";
            this.chkSale.Text = "";
            this.chkSale.UseVisualStyleBackColor = true;
            this.chkSale.CheckedChanged += new System.EventHandler(this.chkSale_CheckedChanged);
            // 
            // txtPriceSale
            // 
            this.txtPriceSale.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPriceSale.Enabled = false;
            this.txtPriceSale.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtPriceSale.HelpIndex = null;
            this.txtPriceSale.Location = new System.Drawing.Point(373, 3);
            this.txtPriceSale.Multiline = true;
            this.txtPriceSale.Name = "txtPriceSale";
            this.txtPriceSale.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtPriceSale.Size = new System.Drawing.Size(78, 26);
            this.txtPriceSale.TabIndex = 3;
            this.txtPriceSale.Tag = "";
            this.txtPriceSale.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPriceSale.ValidationCheck = ALSARIA.Controls.ValidationStates.Decimal;
            this.txtPriceSale.Visible = false;
            this.txtPriceSale.WaterMark = "";
            // 
            // txtPriceRent
            // 
            this.txtPriceRent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPriceRent.Enabled = false;
            this.txtPriceRent.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtPriceRent.HelpIndex = null;
            this.txtPriceRent.Location = new System.Drawing.Point(3, 3);
            this.txtPriceRent.Multiline = true;
            this.txtPriceRent.Name = "txtPriceRent";
            this.txtPriceRent.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtPriceRent.Size = new System.Drawing.Size(80, 26);
            this.txtPriceRent.TabIndex = 7;
            this.txtPriceRent.Tag = "";
            this.txtPriceRent.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPriceRent.ValidationCheck = ALSARIA.Controls.ValidationStates.Decimal;
            this.txtPriceRent.Visible = false;
            this.txtPriceRent.WaterMark = "";
            // 
            // chkRent
            // 
            this.chkRent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkRent.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.chkRent.Location = new System.Drawing.Point(89, 3);
            this.chkRent.Name = "chkRent";
            this.chkRent.Size = new System.Drawing.Size(94, 26);
            this.chkRent.TabIndex = 6;
            this.chkRent.TabStop = false;
            this.chkRent.Tag = "";
            this.chkRent.Text = "";
            this.chkRent.UseVisualStyleBackColor = true;
            this.chkRent.CheckedChanged += new System.EventHandler(this.chkRent_CheckedChanged);
            // 
            // txtPriceMortgage
            // 
            this.txtPriceMortgage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPriceMortgage.Enabled = false;
            this.txtPriceMortgage.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtPriceMortgage.HelpIndex = null;
            this.txtPriceMortgage.Location = new System.Drawing.Point(189, 3);
            this.txtPriceMortgage.Multiline = true;
            this.txtPriceMortgage.Name = "txtPriceMortgage";
            this.txtPriceMortgage.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtPriceMortgage.Size = new System.Drawing.Size(78, 26);
            this.txtPriceMortgage.TabIndex = 5;
            this.txtPriceMortgage.Tag = "";
            this.txtPriceMortgage.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPriceMortgage.ValidationCheck = ALSARIA.Controls.ValidationStates.Decimal;
            this.txtPriceMortgage.Visible = false;
            this.txtPriceMortgage.WaterMark = "";
            // 
            // txtFloorTotalCount
            // 
            this.txtFloorTotalCount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtFloorTotalCount.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtFloorTotalCount.HelpIndex = null;
            this.txtFloorTotalCount.Location = new System.Drawing.Point(577, 67);
            this.txtFloorTotalCount.MaxLength = 3;
            this.txtFloorTotalCount.Multiline = true;
            this.txtFloorTotalCount.Name = "txtFloorTotalCount";
            this.txtFloorTotalCount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtFloorTotalCount.Size = new System.Drawing.Size(78, 26);
            this.txtFloorTotalCount.TabIndex = 12;
            this.txtFloorTotalCount.Tag = "";
            this.txtFloorTotalCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFloorTotalCount.ValidationCheck = ALSARIA.Controls.ValidationStates.Integer;
            this.txtFloorTotalCount.WaterMark = "";
            // 
            // lblFloorTotalCount
            // 
            this.lblFloorTotalCount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblFloorTotalCount.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblFloorTotalCount.Location = new System.Drawing.Point(661, 64);
            this.lblFloorTotalCount.Name = "lblFloorTotalCount";
            this.lblFloorTotalCount.Size = new System.Drawing.Size(94, 32);
            this.lblFloorTotalCount.TabIndex = 28;
            this.lblFloorTotalCount.Tag = "";
            this.lblFloorTotalCount.Text = "";
            this.lblFloorTotalCount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblUnitInFloorCount
            // 
            this.lblUnitInFloorCount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblUnitInFloorCount.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblUnitInFloorCount.Location = new System.Drawing.Point(457, 64);
            this.lblUnitInFloorCount.Name = "lblUnitInFloorCount";
            this.lblUnitInFloorCount.Size = new System.Drawing.Size(114, 32);
            this.lblUnitInFloorCount.TabIndex = 28;
            this.lblUnitInFloorCount.Tag = "";
            this.lblUnitInFloorCount.Text = "";
            this.lblUnitInFloorCount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtUnitInFloorCount
            // 
            this.txtUnitInFloorCount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtUnitInFloorCount.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtUnitInFloorCount.HelpIndex = null;
            this.txtUnitInFloorCount.Location = new System.Drawing.Point(373, 67);
            this.txtUnitInFloorCount.MaxLength = 2;
            this.txtUnitInFloorCount.Multiline = true;
            this.txtUnitInFloorCount.Name = "txtUnitInFloorCount";
            this.txtUnitInFloorCount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtUnitInFloorCount.Size = new System.Drawing.Size(78, 26);
            this.txtUnitInFloorCount.TabIndex = 13;
            this.txtUnitInFloorCount.Tag = "";
            this.txtUnitInFloorCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtUnitInFloorCount.ValidationCheck = ALSARIA.Controls.ValidationStates.Integer;
            this.txtUnitInFloorCount.WaterMark = "";
            // 
            // lblFloorCount
            // 
            this.lblFloorCount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblFloorCount.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblFloorCount.Location = new System.Drawing.Point(273, 64);
            this.lblFloorCount.Name = "lblFloorCount";
            this.lblFloorCount.Size = new System.Drawing.Size(94, 32);
            this.lblFloorCount.TabIndex = 28;
            this.lblFloorCount.Tag = "";
            this.lblFloorCount.Text = "";
            this.lblFloorCount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblSleepCount
            // 
            this.lblSleepCount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSleepCount.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblSleepCount.Location = new System.Drawing.Point(89, 64);
            this.lblSleepCount.Name = "lblSleepCount";
            this.lblSleepCount.Size = new System.Drawing.Size(94, 32);
            this.lblSleepCount.TabIndex = 28;
            this.lblSleepCount.Tag = "";
            this.lblSleepCount.Text = "";
            this.lblSleepCount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtFloorCount
            // 
            this.txtFloorCount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtFloorCount.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtFloorCount.HelpIndex = null;
            this.txtFloorCount.Location = new System.Drawing.Point(189, 67);
            this.txtFloorCount.MaxLength = 3;
            this.txtFloorCount.Multiline = true;
            this.txtFloorCount.Name = "txtFloorCount";
            this.txtFloorCount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtFloorCount.Size = new System.Drawing.Size(78, 26);
            this.txtFloorCount.TabIndex = 14;
            this.txtFloorCount.Tag = "";
            this.txtFloorCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFloorCount.ValidationCheck = ALSARIA.Controls.ValidationStates.Integer;
            this.txtFloorCount.WaterMark = "";
            // 
            // txtSleepCount
            // 
            this.txtSleepCount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSleepCount.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtSleepCount.HelpIndex = null;
            this.txtSleepCount.Location = new System.Drawing.Point(3, 67);
            this.txtSleepCount.MaxLength = 2;
            this.txtSleepCount.Multiline = true;
            this.txtSleepCount.Name = "txtSleepCount";
            this.txtSleepCount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtSleepCount.Size = new System.Drawing.Size(80, 26);
            this.txtSleepCount.TabIndex = 15;
            this.txtSleepCount.Tag = "";
            this.txtSleepCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSleepCount.ValidationCheck = ALSARIA.Controls.ValidationStates.Integer;
            this.txtSleepCount.WaterMark = "";
            // 
            // lblType
            // 
            this.lblType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblType.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblType.Location = new System.Drawing.Point(661, 0);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(94, 32);
            this.lblType.TabIndex = 0;
            this.lblType.Tag = "";
            this.lblType.Text = "";
            this.lblType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ddEstateStatus
            // 
            this.tableLayoutPanelEstate.SetColumnSpan(this.ddEstateStatus, 2);
            this.ddEstateStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ddEstateStatus.LabelText = "";
            this.ddEstateStatus.Location = new System.Drawing.Point(374, 99);
            this.ddEstateStatus.lstColumnsSize = new int[] { 120 };
            this.ddEstateStatus.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ddEstateStatus.Name = "ddEstateStatus";
            this.ddEstateStatus.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ddEstateStatus.SelectedValue = 0;
            this.ddEstateStatus.ShowAddButton = true;
            this.ddEstateStatus.ShowDeleteButton = false;
            this.ddEstateStatus.ShowEditButton = false;
            this.ddEstateStatus.Size = new System.Drawing.Size(196, 26);
            this.ddEstateStatus.TabIndex = 21;
            // 
            // ddDirection
            // 
            this.tableLayoutPanelEstate.SetColumnSpan(this.ddDirection, 2);
            this.ddDirection.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ddDirection.LabelText = "";
            this.ddDirection.Location = new System.Drawing.Point(190, 99);
            this.ddDirection.lstColumnsSize = new int[] { 100 };
            this.ddDirection.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ddDirection.Name = "ddDirection";
            this.ddDirection.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ddDirection.SelectedValue = 0;
            this.ddDirection.ShowAddButton = true;
            this.ddDirection.ShowDeleteButton = false;
            this.ddDirection.ShowEditButton = false;
            this.ddDirection.Size = new System.Drawing.Size(176, 26);
            this.ddDirection.TabIndex = 46;
            // 
            // txtBuildingAge
            // 
            this.txtBuildingAge.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtBuildingAge.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtBuildingAge.HelpIndex = null;
            this.txtBuildingAge.Location = new System.Drawing.Point(3, 35);
            this.txtBuildingAge.MaxLength = 2;
            this.txtBuildingAge.Multiline = true;
            this.txtBuildingAge.Name = "txtBuildingAge";
            this.txtBuildingAge.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtBuildingAge.Size = new System.Drawing.Size(80, 26);
            this.txtBuildingAge.TabIndex = 26;
            this.txtBuildingAge.Tag = "";
            this.txtBuildingAge.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBuildingAge.ValidationCheck = ALSARIA.Controls.ValidationStates.Integer;
            this.txtBuildingAge.WaterMark = "";
            // 
            // lblBuildingAge
            // 
            this.lblBuildingAge.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBuildingAge.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblBuildingAge.Location = new System.Drawing.Point(89, 32);
            this.lblBuildingAge.Name = "lblBuildingAge";
            this.lblBuildingAge.Size = new System.Drawing.Size(94, 32);
            this.lblBuildingAge.TabIndex = 25;
            this.lblBuildingAge.Tag = "";
            this.lblBuildingAge.Text = "";
            this.lblBuildingAge.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkParking
            // 
            this.chkParking.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkParking.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.chkParking.Location = new System.Drawing.Point(457, 131);
            this.chkParking.Name = "chkParking";
            this.chkParking.Size = new System.Drawing.Size(114, 26);
            this.chkParking.TabIndex = 29;
            this.chkParking.TabStop = false;
            this.chkParking.Tag = "";
            this.chkParking.Text = "";
            this.chkParking.UseVisualStyleBackColor = true;
            this.chkParking.CheckedChanged += new System.EventHandler(this.chkParking_CheckedChanged);
            // 
            // chkTerrace
            // 
            this.chkTerrace.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkTerrace.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.chkTerrace.Location = new System.Drawing.Point(577, 131);
            this.chkTerrace.Name = "chkTerrace";
            this.chkTerrace.Size = new System.Drawing.Size(78, 26);
            this.chkTerrace.TabIndex = 31;
            this.chkTerrace.TabStop = false;
            this.chkTerrace.Tag = "";
            this.chkTerrace.Text = "";
            this.chkTerrace.UseVisualStyleBackColor = true;
            this.chkTerrace.CheckedChanged += new System.EventHandler(this.chkTerrace_CheckedChanged);
            // 
            // ddBuildingStatus
            // 
            this.tableLayoutPanelEstate.SetColumnSpan(this.ddBuildingStatus, 2);
            this.ddBuildingStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ddBuildingStatus.LabelText = "";
            this.ddBuildingStatus.Location = new System.Drawing.Point(4, 99);
            this.ddBuildingStatus.lstColumnsSize = new int[] { 100 };
            this.ddBuildingStatus.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ddBuildingStatus.Name = "ddBuildingStatus";
            this.ddBuildingStatus.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ddBuildingStatus.SelectedValue = 0;
            this.ddBuildingStatus.ShowAddButton = true;
            this.ddBuildingStatus.ShowDeleteButton = false;
            this.ddBuildingStatus.ShowEditButton = false;
            this.ddBuildingStatus.Size = new System.Drawing.Size(178, 26);
            this.ddBuildingStatus.TabIndex = 24;
            // 
            // tabPageFeatures
            // 
            this.tabPageFeatures.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageFeatures.Controls.Add(this.tableLayoutPanelFeatures);
            this.tabPageFeatures.Location = new System.Drawing.Point(4, 25);
            this.tabPageFeatures.Name = "tabPageFeatures";
            this.tabPageFeatures.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageFeatures.Size = new System.Drawing.Size(764, 342);
            this.tabPageFeatures.TabIndex = 1;
            this.tabPageFeatures.Text = "";
            // 
            // tableLayoutPanelFeatures
            // 
            this.tableLayoutPanelFeatures.ColumnCount = 2;
            this.tableLayoutPanelFeatures.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutPanelFeatures.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelFeatures.Controls.Add(this.cmbFeatureStructure, 0, 0);
            this.tableLayoutPanelFeatures.Controls.Add(this.ucRepairData1, 0, 1);
            this.tableLayoutPanelFeatures.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelFeatures.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanelFeatures.Name = "tableLayoutPanelFeatures";
            this.tableLayoutPanelFeatures.RowCount = 2;
            this.tableLayoutPanelFeatures.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanelFeatures.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelFeatures.Size = new System.Drawing.Size(758, 336);
            this.tableLayoutPanelFeatures.TabIndex = 32;
            // 
            // cmbFeatureStructure
            // 
            this.cmbFeatureStructure.DisplayMember = "";
            this.cmbFeatureStructure.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbFeatureStructure.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFeatureStructure.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cmbFeatureStructure.FormattingEnabled = true;
            this.cmbFeatureStructure.Items.AddRange(new object[] { "", "", "", "", "", "" });
            this.cmbFeatureStructure.Location = new System.Drawing.Point(561, 3);
            this.cmbFeatureStructure.Name = "cmbFeatureStructure";
            this.cmbFeatureStructure.Size = new System.Drawing.Size(194, 26);
            this.cmbFeatureStructure.TabIndex = 32;
            this.cmbFeatureStructure.Tag = "";
            this.cmbFeatureStructure.ValueMember = "ID";
            this.cmbFeatureStructure.SelectedValueChanged += new System.EventHandler(this.cmbFeatureStructure_SelectedValueChanged);
            // 
            // ucRepairData1
            // 
            this.ucRepairData1.Changed = false;
            this.tableLayoutPanelFeatures.SetColumnSpan(this.ucRepairData1, 2);
            this.ucRepairData1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucRepairData1.EntityControlStructure = null;
            this.ucRepairData1.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucRepairData1.Location = new System.Drawing.Point(3, 35);
            this.ucRepairData1.Name = "ucRepairData1";
            this.ucRepairData1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucRepairData1.Size = new System.Drawing.Size(752, 298);
            this.ucRepairData1.TabIndex = 31;
            // 
            // tabPageVisits
            // 
            this.tabPageVisits.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageVisits.Controls.Add(this.gridVisits);
            this.tabPageVisits.Controls.Add(this.tsVisits);
            this.tabPageVisits.Location = new System.Drawing.Point(4, 25);
            this.tabPageVisits.Name = "tabPageVisits";
            this.tabPageVisits.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageVisits.Size = new System.Drawing.Size(764, 342);
            this.tabPageVisits.TabIndex = 2;
            this.tabPageVisits.Text = "";
            // 
            // gridVisits
            // 
            this.gridVisits.DataSource = null;
            this.gridVisits.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridVisits.Location = new System.Drawing.Point(3, 37);
            this.gridVisits.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gridVisits.Name = "gridVisits";
            this.gridVisits.NextControlForSendingFocuse = null;
            this.gridVisits.PrintSettings = null;
            this.gridVisits.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gridVisits.ShowColumnHeader = true;
            this.gridVisits.ShowFilterBar = true;
            this.gridVisits.ShowGroupBox = false;
            this.gridVisits.ShowGroupTotal = true;
            this.gridVisits.ShowLblSelectAll = false;
            this.gridVisits.ShowRowHeader = true;
            this.gridVisits.ShowToolBar = true;
            this.gridVisits.ShowTotalRow = true;
            this.gridVisits.Size = new System.Drawing.Size(758, 302);
            this.gridVisits.TabIndex = 36;
            // 
            // tsVisits
            // 
            this.tsVisits.Dock = System.Windows.Forms.DockStyle.Top;
            this.tsVisits.Location = new System.Drawing.Point(3, 3);
            this.tsVisits.Margin = new System.Windows.Forms.Padding(0);
            this.tsVisits.Name = "tsVisits";
            this.tsVisits.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tsVisits.Size = new System.Drawing.Size(758, 34);
            this.tsVisits.TabIndex = 46;
            // 
            // ddStatus
            // 
            this.ddStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ddStatus.LabelText = "";
            this.ddStatus.Location = new System.Drawing.Point(204, 99);
            this.ddStatus.lstColumnsSize = new int[] { 100 };
            this.ddStatus.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ddStatus.Name = "ddStatus";
            this.ddStatus.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ddStatus.SelectedValue = 0;
            this.ddStatus.ShowAddButton = false;
            this.ddStatus.ShowDeleteButton = false;
            this.ddStatus.ShowEditButton = false;
            this.ddStatus.Size = new System.Drawing.Size(92, 26);
            this.ddStatus.TabIndex = 46;
            // 
            // frmApplicantAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.tableLayoutPanelMain);
            this.Controls.Add(this.tsToolbar);
            this.MaximizeBox = true;
            this.MinimizeBox = true;
            this.Name = "frmApplicantAdd";
            this.Text = "";
            this.Load += new System.EventHandler(this.frmApplicantAdd_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmApplicantAdd_KeyDown);
            this.tableLayoutPanelMain.ResumeLayout(false);
            this.grpApplicant.ResumeLayout(false);
            this.tableLayoutPanelPerson.ResumeLayout(false);
            this.tableLayoutPanelPerson.PerformLayout();
            this.grpRequest.ResumeLayout(false);
            this.tabControl.ResumeLayout(false);
            this.tabPageInfo.ResumeLayout(false);
            this.tableLayoutPanelEstate.ResumeLayout(false);
            this.tableLayoutPanelEstate.PerformLayout();
            this.tabPageFeatures.ResumeLayout(false);
            this.tableLayoutPanelFeatures.ResumeLayout(false);
            this.tabPageVisits.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
