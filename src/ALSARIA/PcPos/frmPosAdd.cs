/*
 * Edits one POS terminal record: a detail account, a device type picked from a domain list, a
 * warning flag, an enabled status, and provider-specific settings held in a user control inside
 * gbDetails. Picking a device type clears gbDetails and shows the matching provider control,
 * creating it on first use. Setting MyObject fills the common fields, and through the combo's
 * change event it builds the provider control before handing it the stored Value string. Save
 * validates, rebuilds the record from the controls, serializes the provider data into Value, and
 * adds or updates it in a transaction chosen by ActionType.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ALSARIA.Enums;
using ALSARIA.Utility;
using ALSARIA.PcPos_BLL;
using ALSARIA.UserControls;
using ALSARIA.Entity;
using ALSARIA.Common_BLL;
using ALSARIA.Static;
using ALSARIA.Controls.MessageForms;
using Microsoft.EntityFrameworkCore.Storage;

namespace ALSARIA.PcPos {
    public partial class frmPosAdd : Controls.frmBaseNew {
        /// <summary>
        /// Each provider control stays null until its device type is first selected, then is kept
        /// and reused on later selections.
        /// </summary>
        ucSamanKish UcSamanKish = null;
        ucAsanPardakht UcAsanPardakht = null;
        ucParsian UcParsian = null;

        public frmPosAdd(FormActionType actionType) {
            InitializeComponent();
            // The combo's items are the domain entries of the Pos domain, read through a context
            // that is disposed right after loading.
            var domainBll = new DomainBll(UserStatic.CurrentUser);
            using (var db = GetDb()) {
                sComboBox1.DataSource = domainBll.GetByDom_ID((int)DomainEnum.Pos, db);
            }

            var buttons = new List<ToolbarButton>();


            Action<object, EventArgs> saveClick = this.Save_Click;
            buttons.Add(new ToolbarButton() { Type = ButtonType.Save, Click = saveClick });
            Action<object, EventArgs> exitClick = this.Exit_Click;
            buttons.Add(new ToolbarButton() { Type = ButtonType.Exit, Click = exitClick });
            ucToolbarProperty1.Init(buttons, true, ResourceStrings.CommonStrings.GetDesignerText(628));

            // Set after InitializeComponent because the setter writes the window title and may
            // hide the toolbar.
            ActionType = actionType;
        }

        /// <summary>
        /// Creates the control once; the combo handler clears gbDetails on every change, so the
        /// control is re-added when missing, and Init runs on every selection.
        /// </summary>
        void InitSamanKish() {
            if(UcSamanKish == null) {
                UcSamanKish = new ucSamanKish {
                    Dock = System.Windows.Forms.DockStyle.Fill
                };
            }
            if(!gbDetails.Controls.Contains(UcSamanKish)) {
                gbDetails.Controls.Add(UcSamanKish);
            }
            UcSamanKish.Init();
        }
        void InitParsian() {
            if(UcParsian == null) {
                UcParsian = new ucParsian {
                    Dock = System.Windows.Forms.DockStyle.Fill
                };
            }
            if(!gbDetails.Controls.Contains(UcParsian)) {
                gbDetails.Controls.Add(UcParsian);
            }
            UcParsian.Init();
        }
        void InitAsanPardakht() {
            if(UcAsanPardakht == null) {
                UcAsanPardakht = new ucAsanPardakht {
                    Dock = System.Windows.Forms.DockStyle.Fill
                };
            }
            if(!gbDetails.Controls.Contains(UcAsanPardakht)) {
                gbDetails.Controls.Add(UcAsanPardakht);
            }
            UcAsanPardakht.Init();
        }

        FormActionType _ActionType;
        public override FormActionType ActionType {
            get { return _ActionType; }
            // ADD, EDIT and PREVIEW get their own titles; PREVIEW also hides and disables the
            // toolbar so the form is read-only for saving; DELETE and PRINT leave the title
            // unchanged.
            set {
                _ActionType = value;
                switch(value) {
                    case FormActionType.ADD:
                        Text = "ثبت پوز";
                        break;
                    case FormActionType.EDIT:
                        Text = "ویرایش پوز";
                        break;
                    case FormActionType.DELETE:
                        break;
                    case FormActionType.PREVIEW:
                        Text = "نمایش پوز";
                        ucToolbarProperty1.Visible = ucToolbarProperty1.Enabled = false;
                        break;
                    case FormActionType.PRINT:
                        break;
                    default:
                        break;
                }
            }
        }

        OtherProperty _MyObject;
        public OtherProperty MyObject {
            get { return _MyObject; }
            // A null value resets the form for a new entry and clears only provider controls that
            // already exist; the warning checkbox keeps its current state in that case.
            set {
                _MyObject = value;
                if(value != null) {
                    txtTMS_Title.SetTafsili(value.Taf_ID);
                    // Setting SelectedValue raises SelectedValueChanged, which creates and
                    // attaches the provider control that the branches below call SetData on.
                    sComboBox1.SelectedValue = value.Dom_ID_Detail ?? 0;
                    checkBoxWarning.Checked = value.flag ?? false;
                    // A missing status counts as enabled, so the box is unchecked only when
                    // Dom_ID_Status holds a value other than Enabled.
                    chEnabled.Checked = (value.Dom_ID_Status ?? (int)StatusEnums.Enabled) == (int)StatusEnums.Enabled;
                    if(Types.ToInt(sComboBox1.SelectedValue) == (int)PosCompanyType.SamanKish) {
                        UcSamanKish.SetData(value.Value);
                    }
                    else if(Types.ToInt(sComboBox1.SelectedValue) == (int)PosCompanyType.Parsian) {
                        UcParsian.SetData(value.Value);
                    }
                    else if(Types.ToInt(sComboBox1.SelectedValue) == (int)PosCompanyType.AsanPardakht) {
                        UcAsanPardakht.SetData(value.Value);
                    }
                }
                else {
                    txtTMS_Title.SetTafsili(0);
                    sComboBox1.SelectedValue = 0;
                    chEnabled.Checked = true;
                    UcSamanKish?.SetData("0");
                    UcParsian?.SetData("0");
                    UcAsanPardakht?.SetData("0");
                }
            }
        }

        public override void CheckMahdoodiat() { }

        /// <summary>
        /// Checks run in order (detail account, then a device chosen with id above 0, then the
        /// chosen provider control's own fields), and the first failure stops validation; the first
        /// two also move focus to the field and show a message.
        /// </summary>
        public override bool CheckFormFields() {
            if(txtTMS_Title.MyTafsili == null) {
                txtTMS_Title.txtCode.Focus();
                OkErrorMessage.ShowMessage("کد تفصیلی را وارد کنید.");
                return false;
            }
            if(Types.ToInt(sComboBox1.SelectedValue) <= 0) {
                sComboBox1.Focus();
                OkErrorMessage.ShowMessage("دستگاه پوز را انتخاب کنید.");
                return false;
            }
            if(Types.ToInt(sComboBox1.SelectedValue) == (int)PosCompanyType.SamanKish) {
                if(UcSamanKish.CheckFormFiled() == false) {
                    return false;
                }
            }
            if(Types.ToInt(sComboBox1.SelectedValue) == (int)PosCompanyType.Parsian) {
                if(UcParsian.CheckFormFiled() == false) {
                    return false;
                }
            }
            if(Types.ToInt(sComboBox1.SelectedValue) == (int)PosCompanyType.AsanPardakht) {
                if(UcAsanPardakht.CheckFormFiled() == false) {
                    return false;
                }
            }
            return true;
        }

        void Save_Click(object sender, EventArgs e) {
            if(CheckFormFields() == false) {
                return;
            }
            // Assigns the field directly so the MyObject setter does not refill the controls; the
            // existing ID is kept for an edit, and a new record gets 0.
            _MyObject = new OtherProperty() { ID = (MyObject != null ? MyObject.ID : 0) };
            MyObject.Taf_ID = (txtTMS_Title.MyTafsili.ID);
            MyObject.Dom_ID_Detail = Types.ToInt(sComboBox1.SelectedValue);
            MyObject.flag = checkBoxWarning.Checked;
            MyObject.Dom_ID_Status = (chEnabled.Checked ? (int)StatusEnums.Enabled : (int)StatusEnums.Disable);
            // Value is only set for the three known providers; any other device id leaves it null.
            if(Types.ToInt(sComboBox1.SelectedValue) == (int)PosCompanyType.SamanKish) {
                MyObject.Value = Common.Serialize(UcSamanKish.GetData());
            }
            else if(Types.ToInt(sComboBox1.SelectedValue) == (int)PosCompanyType.Parsian) {
                MyObject.Value = Common.Serialize(UcParsian.GetData());
            }
            else if(Types.ToInt(sComboBox1.SelectedValue) == (int)PosCompanyType.AsanPardakht) {
                MyObject.Value = Common.Serialize(UcAsanPardakht.GetData());
            }
            var posBll = new PosBll(UserStatic.CurrentUser);
            using(var db = GetDb()) {
                // Add or Update returning false rolls back and returns with the form still open;
                // an exception, including the one thrown for an unsupported ActionType, rolls back
                // and shows the error.
                var transaction = db.Database.BeginTransaction();
                try {
                    switch(ActionType) {
                        case FormActionType.ADD:
                            if(posBll.Add(MyObject, db)) {
                                transaction.Commit();
                            }
                            else {
                                transaction.Rollback();
                                return;
                            }
                            break;
                        case FormActionType.EDIT:
                            if(posBll.Update(MyObject, db)) {
                                transaction.Commit();
                            }
                            else {
                                transaction.Rollback();
                                return;
                            }
                            break;
                        default:
                            throw new Exception("خطا در تهیه فرم جاری");
                    }
                }
                catch(Exception exception) {
                    transaction.Rollback();
                    OkErrorMessage.ShowMessage(exception);
                    return;
                }
            }
            // Reached only after a commit, so the caller sees OK only when the record was stored.
            DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
        }
        /// <summary>
        /// Returns Cancel without touching the database, whatever was changed on the form.
        /// </summary>
        void Exit_Click(object sender, EventArgs e) {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Close();
        }

        private void sComboBox1_SelectedValueChanged(object sender, EventArgs e) {
            // A null value is ignored and leaves the current provider control in place.
            if(sComboBox1.SelectedValue == null) {
                return;
            }
            // Clear detaches the old control without disposing it, so a previously entered
            // provider control keeps its instance for reuse.
            gbDetails.Controls.Clear();
            var type = (PosCompanyType)Types.ToInt(sComboBox1.SelectedValue);
            switch(type) {
                case PosCompanyType.SamanKish:
                    InitSamanKish();
                    UcSamanKish.Enabled = UcSamanKish.Visible = true;
                    break;
                case PosCompanyType.Parsian:
                    InitParsian();
                    UcParsian.Enabled = UcParsian.Visible = true;
                    break;
                case PosCompanyType.AsanPardakht:
                    InitAsanPardakht();
                    UcAsanPardakht.Enabled = UcAsanPardakht.Visible = true;
                    break;
                // An unknown device id leaves gbDetails empty.
                default:
                    break;
            }
        }

        /// <summary>
        /// F2 and Escape click the toolbar buttons, so the keys run the same Save and Exit handlers
        /// as the mouse.
        /// </summary>
        private void frmPosAdd_KeyDown(object sender, KeyEventArgs e) {
            if(e.KeyCode == System.Windows.Forms.Keys.F2) {
                ucToolbarProperty1.Button(ButtonType.Save).PerformClick();
            }
            else if(e.KeyCode == System.Windows.Forms.Keys.Escape) {
                ucToolbarProperty1.Button(ButtonType.Exit).PerformClick();
            }
        }
        /// <summary>
        /// Toggles the device combo, warning box, detail account field and any provider control
        /// already created; chEnabled and the toolbar are left unchanged.
        /// </summary>
        public void SetEnabled(bool val) {
            sComboBox1.Enabled = checkBoxWarning.Enabled = txtTMS_Title.Enabled = val;
            if(UcSamanKish != null)
                UcSamanKish.Enabled = val;
            if(UcParsian != null)
                UcParsian.Enabled = val;
            if(UcAsanPardakht != null)
                UcAsanPardakht.Enabled = val;
        }
    }
}
