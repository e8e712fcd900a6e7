/*
 * A dialog that creates or edits one car record. The constructor sets up the toolbar and fills the
 * seven property dropdowns. When given a positive id, it loads the car through CarBll and assigns
 * it to MyObject. The MyObject setter copies every entity field into the controls, or clears them
 * when given null. Save reverses that path: CheckFormFields validates the account and plaque, a
 * new Car is built from the controls, and CarBll Add or Update writes it inside a database
 * transaction. On commit the ID goes into _lstInsertedId and the dialog closes with OK. F2, Esc
 * and F5 route to save, exit and account search.
 */
using ALSARIA.Common_BLL;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Static;
using ALSARIA.UserControls;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ALSARIA.Common.CarFolder
{
    public partial class frmCarAdd : frmBaseNew
    {
        #region constructor

        /// <summary>
        /// Passes id 0, so no record is loaded and the MyObject setter never runs; the controls
        /// keep their designer state, with Active checked and each dropdown's SelectedValue at 0.
        /// </summary>
        public frmCarAdd(bool forEdit) : this(forEdit, 0) { }

        public frmCarAdd(bool forEdit, int id) : base()
        {
            // Must come first, because every later line in the constructor touches controls that
            // InitializeComponent creates.
            InitializeComponent();

            List<ToolbarButton> buttons = new List<ToolbarButton>();
            buttons.Add(new ToolbarButton() { Type = ButtonType.Save, Click = toolbar_Save, Shortcut = "F2" });
            buttons.Add(new ToolbarButton() { Type = ButtonType.Exit, Click = toolbar_Exit, Shortcut = "Esc" });
            // The shortcut strings here are only labels for the buttons; the actual key handling
            // is done in frmCarAdd_KeyDown.
            ucToolbar.Init(buttons, false, "");
            ucBrand.Init(NoeRadifProperties.lstBrand, true);
            ucManufacturingCountry.Init(NoeRadifProperties.lstManufacturingCountries, true);
            ucColor.Init(NoeRadifProperties.lstColors, true);
            ucBrake.Init(NoeRadifProperties.lstBrake, true);
            ucGearbox.Init(NoeRadifProperties.lstGearbox, true);
            ucPowerTransmission.Init(NoeRadifProperties.lstPowerTransmission, true);
            ucFuelType.Init(NoeRadifProperties.lstFuelType, true);
            ForEdit = forEdit;
            // Loading happens after the dropdown Init calls, so the MyObject setter writes
            // selections into controls whose lists are already set. The context is disposed right
            // after GetByID, and the entity's values are copied into the controls while it is
            // still open. If GetByID returns null, the setter clears the form.
            if (id > 0)
                using (HesabdariDBDataContext db = GetDb())
                {
                    MyObject = new CarBll(UserStatic.CurrentUser).GetByID(id, db);
                }
        }

        /// <summary>
        /// Besides storing the flag on the base form, the setter picks one window title for edit
        /// mode and another for a new record.
        /// </summary>
        public override bool ForEdit
        {
            get
            {
                return base.ForEdit;
            }
            set
            {
                base.ForEdit = value;
                Text = value ? "وئڑف´ع€ظˆط§ط´غŒ ط®ظˆط¯ط±ظˆ" : "ع¯ط±غŒطھظ† ط®ظˆط¯ط±ظˆ ط¬ط¯غŒط¯";
            }
        }

        #endregion

        /// <summary>
        /// Backing field for MyObject. toolbar_Save assigns it directly, which bypasses the setter,
        /// so the controls are not refreshed from the rebuilt entity.
        /// </summary>
        private Car myobject;
        public Car MyObject
        {
            get { return myobject; }
            set
            {
                myobject = value;
                // The null branch resets the form for a new entry: dropdowns get -1, text boxes
                // are emptied, the tracking, plaque and account controls are zeroed, and Active is
                // checked.
                if (value == null)
                {
                    ucTrackingCode.Mat_ID = 0;
                    ucPlaque.SetPlaque("");
                    ucTafsili.SetTafsili(0);
                    ucCode.txtCode.Text = string.Empty;
                    chkActive.Checked = true;
                    ucBrand.SelectedValue = -1;
                    ucColor.SelectedValue = -1;
                    ucBrake.SelectedValue = -1;
                    ucManufacturingCountry.SelectedValue = -1;
                    ucGearbox.SelectedValue = -1;
                    ucFuelType.SelectedValue = -1;
                    ucPowerTransmission.SelectedValue = -1;
                    txtConstructionYear.Text = string.Empty;
                    txtCylinderCount.Text = string.Empty;
                    txtModel.Text = string.Empty;
                    txtEnginVolume.Text = string.Empty;
                    txtPower.Text = string.Empty;
                    txtAcceleration.Text = string.Empty;
                    txtMaxSpeed.Text = string.Empty;
                    txtWeight.Text = string.Empty;
                    txtSize.Text = string.Empty;
                    txtAirbag.Text = string.Empty;
                    txtSoundSystem.Text = string.Empty;
                    txtDescription.Text = string.Empty;
                    txtFuelInCity.Text = string.Empty;
                    txtFuelOutCity.Text = string.Empty;
                    txtTankVolume.Text = string.Empty;
                    txtEmissionStandard.Text = string.Empty;
                }
                else
                {
                    ucCode.txtCode.Text = value.Code.ToString();
                    // Active is checked only when Dom_ID_Active is exactly 455; any other value
                    // leaves it unchecked. Save writes 455 or 456 back from this box, so a record
                    // holding, say, 457 is saved as 456 if it stays unchecked.
                    chkActive.Checked = value.Dom_ID_Active == 455;
                    ucTrackingCode.Mat_ID = value.Mat_ID;
                    ucPlaque.SetPlaque(value.Plaque);
                    ucTafsili.SetTafsili(value.Taf_ID);
                    // Nullable property IDs on the entity map to -1 in the dropdowns, which is the
                    // same value the null branch uses for "no selection".
                    ucBrand.SelectedValue = value.Pro_ID_Brand ?? -1;
                    ucColor.SelectedValue = value.Pro_ID_Color ?? -1;
                    ucBrake.SelectedValue = value.Pro_ID_Brake ?? -1;
                    ucManufacturingCountry.SelectedValue = value.Pro_ID_ManufactoryCountry ?? -1;
                    ucGearbox.SelectedValue = value.Pro_ID_Gearbox ?? -1;
                    ucFuelType.SelectedValue = value.Pro_ID_FuelType ?? -1;
                    ucPowerTransmission.SelectedValue = value.Pro_ID_PowerTransmission ?? -1;
                    txtConstructionYear.Text = value.ConstructionYear;
                    txtCylinderCount.Text = value.CylinderCount;
                    txtModel.Text = value.Model;
                    txtEnginVolume.Text = value.EnginVolume;
                    txtPower.Text = value.Power;
                    txtAcceleration.Text = value.Acceleration;
                    txtMaxSpeed.Text = value.MaxSpeed;
                    txtWeight.Text = value.Weight;
                    txtSize.Text = value.Size;
                    txtAirbag.Text = value.Airbag;
                    txtSoundSystem.Text = value.SoundSystem;
                    txtDescription.Text = value.Description;
                    txtFuelInCity.Text = value.FuelConsumptionInCity;
                    txtFuelOutCity.Text = value.FuelConsumptionOutCity;
                    txtTankVolume.Text = value.TankVolume;
                    txtEmissionStandard.Text = value.EmissionStandard;
                }
            }
        }

        #region Method

        #region CheckMahdoodiat
        /// <summary>
        /// Empty here; frmCarAdd_Load calls it once when the form loads.
        /// </summary>
        public override void CheckMahdoodiat()
        {
        }

        #endregion CheckMahdoodiat

        #region CheckFormFields
        /// <summary>
        /// The checks run in order and stop at the first failure. That failure shows a message,
        /// moves focus to the offending control and returns false, so the user sees at most one
        /// message per save attempt.
        /// </summary>
        public override bool CheckFormFields()
        {
            // Checked before building the Car, because toolbar_Save reads ucTafsili.MyTafsili.ID
            // without a null test.
            if(ucTafsili.MyTafsili == null)
            {
                OkErrorMessage.ShowMessage("ظ„ط·ظپط§ ط·ط±ظپ ط­ط³ط§ط¨ ط®ظˆط¯ط±ظˆ ظˆط±ظˆط¯ ط¹ظ„ظ… ط¨ط§ط´ط¯");
                ucTafsili.Focus();
                return false;
            }
            if (ucPlaque.IsValidPlaque() == false)
            {
                OkErrorMessage.ShowMessage("ظ„ط·ظپط§ ظ¾ظ„ط§ع© ط®ظˆط¯ط±ظˆ ط±ط§ ظˆط§ط±ط¯ ظ†ظ…ط§غŒغŒط¯");
                ucPlaque.Focus();
                return false;
            }
            return true;
        }

        #endregion CheckFormFields
        #endregion
        #region EventHandelers

        #region ToolbarRelationEvents

        #region toolbar_Save
        private void toolbar_Save(object sender, EventArgs e)
        {
            // On failed validation nothing is built or written, and the form stays open.
            if (!CheckFormFields())
                return;
            // Replaces the loaded entity with one rebuilt from the controls. ID is
            // copied from the previous object, so an edit keeps its key and a new record starts
            // from 0. Every other field comes from the form, so a value held only on the loaded
            // entity is not carried into the save.
            myobject = new Car()
            {
                ID = MyObject?.ID ?? 0,
                Mat_ID = ucTrackingCode.Mat_ID,
                Taf_ID = ucTafsili.MyTafsili.ID,
                Code = ucCode.txtCode.IntegerValue,
                Plaque = ucPlaque.GetPlaque(),
                Pro_ID_Brake = ucBrake.SelectedValue,
                Pro_ID_Brand = ucBrand.SelectedValue,
                Pro_ID_Color = ucColor.SelectedValue,
                Pro_ID_FuelType = ucFuelType.SelectedValue,
                Pro_ID_Gearbox = ucGearbox.SelectedValue,
                Pro_ID_ManufactoryCountry = ucManufacturingCountry.SelectedValue,
                Pro_ID_PowerTransmission = ucPowerTransmission.SelectedValue,
                Power = txtPower.Text.Trim(),
                Acceleration = txtAcceleration.Text.Trim(),
                Airbag = txtAirbag.Text.Trim(),
                ConstructionYear = txtConstructionYear.Text.Trim(),
                CylinderCount = txtCylinderCount.Text.Trim(),
                Description = txtDescription.Text.Trim(),
                EmissionStandard = txtEmissionStandard.Text.Trim(),
                EnginVolume = txtEnginVolume.Text.Trim(),
                FuelConsumptionInCity = txtFuelInCity.Text.Trim(),
                FuelConsumptionOutCity = txtFuelOutCity.Text.Trim(),
                MaxSpeed = txtMaxSpeed.Text.Trim(),
                Model = txtModel.Text.Trim(),
                Size = txtSize.Text.Trim(),
                SoundSystem = txtSoundSystem.Text.Trim(),
                TankVolume = txtTankVolume.Text.Trim(),
                Weight = txtWeight.Text.Trim()
            };
            // MyObject now returns the freshly built Car, so this status value lands on the object
            // that is saved.
            if (chkActive.Checked)
            {
                MyObject.Dom_ID_Active = 455;
            }
            else
            {
                MyObject.Dom_ID_Active = 456;
            }
            using (HesabdariDBDataContext db = Global.GetDB())
            {
                var carB = new CarBll(UserStatic.CurrentUser);
                // The transaction is opened on the same context that is passed to Add or Update,
                // so the write and the commit or rollback share one connection.
                var Transaction = db.Database.BeginTransaction();
                try
                {
                    bool saved;
                    // ForEdit, not the ID, chooses between insert and update. A form opened with
                    // forEdit true but no id would call Update with ID 0.
                    if (ForEdit == false)
                        saved = carB.Add(MyObject, db);
                    else
                        saved = carB.Update(MyObject, db);

                    // A false result rolls back and returns with no message, leaving the dialog
                    // open for another try.
                    if (saved)
                    {
                        Transaction.Commit();
                        // The ID is read from MyObject after the commit, so for an insert it is
                        // whatever value the Add call left on the entity.
                        _lstInsertedId.Add(MyObject.ID);
                    }
                    else
                    {
                        Transaction.Rollback();
                        return;
                    }
                }
                catch (Exception ex)
                {
                    // Any exception thrown during Add, Update or Commit rolls back, shows the
                    // exception, and keeps the dialog open.
                    Transaction.Rollback();
                    OkErrorMessage.ShowMessage(ex);
                    return;
                }
            }
            // Reached only after a successful commit; every failure path returns earlier.
            DialogResult = DialogResult.OK;
            Close();
        }
        #endregion
        #region RecordSaved Event

        /// <summary>
        /// The signature carries the action type and the record id to subscribers.
        /// </summary>
        public delegate void delRecordSaved(FormActionType action, int id);
        public event delRecordSaved RecordSaved;
        #endregion RecordSaved Event
     
        #region toolbar_Exit
        private void frmCarAdd_Load(object sender, EventArgs e)
        {
            CheckMahdoodiat();
        }

        private void toolbar_Exit(object sender, EventArgs e)
        {
            // Closes without touching the database; the Cancel result lets the caller tell this
            // path apart from a save.
            DialogResult = DialogResult.Cancel;
            Close();
        }
        #endregion

        #endregion ToolbarRelationEvents

        #region Form_KeyDown
        private void frmCarAdd_KeyDown(object sender, KeyEventArgs e)
        {
            // Shortcuts click the toolbar buttons instead of calling the handlers directly, so the
            // keyboard runs exactly the same code as a mouse click.
            if (e.KeyCode == Keys.F2)
            {
                ucToolbar.Button(ButtonType.Save).PerformClick();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                ucToolbar.Button(ButtonType.Exit).PerformClick();
            }
            else if (e.KeyCode == Keys.F5)
            {
                // F5 opens the account search by clicking the search button inside the account
                // control.
                ucTafsili.btnSearch.PerformClick();
            }
        }

        #endregion Form_KeyDown
        #endregion
    }
}
