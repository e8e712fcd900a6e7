/*
 * Loads, edits, saves and deletes one shift-change record through a form whose controls mirror the
 * record's fields. The constructor builds the toolbar and, for a positive id, loads the record so
 * the MyObject setter fills the controls. Save and delete both branch on ForEdit. A save must
 * first pass CheckFormFields; Save then rebuilds the record from the controls and hands it to the
 * logic layer inside a transaction that commits only on a true result. The two radio buttons pick
 * a person or a work group as the target, and their handlers show and enable only the matching
 * picker.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.TimeCard_BLL;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using ALSARIA.Enums;
using ALSARIA.Static;


namespace ALSARIA.TimeCard.TimeCardShiftChangeFolder
{
    public partial class frmTimeCardShiftChangeAdd : ALSARIA.Controls.frmBaseNew
    {
        #region Properties..
        /// <summary>
        /// Backing field for MyObject. Save replaces it with a newly built record, so after a save
        /// it holds what was written rather than what was loaded.
        /// </summary>
        private TimeCardShiftChange _MyObject;
        #endregion

        #region Constructor..
        /// <summary>
        /// Builds the toolbar, sets ForEdit, which also retitles the window, and loads the record
        /// when id is positive. For a zero or negative id, MyObject stays null and the controls
        /// keep their designer defaults.
        /// </summary>
        public frmTimeCardShiftChangeAdd(bool forEdit, int id)
        {
            InitializeComponent();
            var toolbarButtons = new List<ToolbarButton>();
            // Both entries carry shortcut labels. The F2 and Esc keys themselves are also routed
            // by the form's KeyDown handler.
            toolbarButtons.Add(new ToolbarButton { Type = ButtonType.Save, Click = SaveOrSaveAndContinuteButton_Click, Shortcut = "F2" });
            toolbarButtons.Add(new ToolbarButton { Type = ButtonType.Exit, Click = ToolbarsExit_Click, Shortcut = "Esc" });
            ucToolbars.Init(toolbarButtons, true, "");
            ForEdit = forEdit;
            if (id > 0)
            {
                using (var db = GetDb())
                {
                    // Assigns through the property rather than the field, so the setter pushes the
                    // loaded values into the controls.
                    MyObject = new TimeCardShiftChangeBll(CurrentUser).GetByID(id, db);
                }
            }
        }
        #endregion

        #region Properties...

        public override bool ForEdit
        {
            get
            {
                return base.ForEdit;
            }
            set
            {
                base.ForEdit = value;
                // The caption follows the mode every time ForEdit is set, so it always matches
                // whether Save will update or add.
                Text = value ? "ویرایش شیفت تغییر" : "تعریف شیفت تغییر جدید";
            }
        }

        public TimeCardShiftChange MyObject
        {
            get { return _MyObject; }
            set
            {
                _MyObject = value;
                // A null record resets every control to an empty new entry, with today's date and
                // person mode selected.
                if (value == null)
                {
                    ucAutoCode.txtCode.Text = String.Empty;
                    ucTafsili.MyTafsili = null;
                    ucWorkGroup.MyWorkGroup = null;
                    ucShift.MyShift = null;
                    txtDescription.Text = String.Empty;
                    ucDate.SetIntegerDate(PersianNowDate.NowInt());

                    rbShakhs.Checked = true;
                }
                else
                {
                    ucAutoCode.txtCode.Text = value.Code.ToString();
                    ucTafsili.SetTafsili(value.Taf_ID);
                    ucDate.SetIntegerDate(value.Tarikh);
                    ucShift.SetShift(value.Shift_ID);
                    ucTafsili.SetTafsili(value.Taf_ID);
                    using (var db = GetDb())
                    {
                        // A null WG_ID is passed as 0 to the work-group lookup, which gets its own
                        // short-lived context.
                        ucWorkGroup.SetWorkGroup(value.WG_ID ?? 0, db);
                    }
                    txtDescription.Text = value.Description;

                    // 1719 is the Dom_ID that Save writes for the work-group choice, so it
                    // reselects that radio button. Any other value falls back to person mode.
                    if (value.Dom_ID == 1719)
                    {
                        rbTarefSanad.Checked = true;
                    }
                    else
                    {
                        rbShakhs.Checked = true;
                    }
                }
            }
        }
        #endregion

        #region Method...
        public override void CheckMahdoodiat()
        {
        }
        /// <summary>
        /// Checks the target, then the date, then the shift, and stops at the first failure after
        /// showing its message. Only the picker that matches the checked radio button is tested, so
        /// an empty hidden picker never blocks saving.
        /// </summary>
        public override bool CheckFormFields()
        {
            if (rbShakhs.Checked)
            {
                if (ucTafsili.MyTafsili == null)
                {
                    OkErrorMessage.ShowMessage("شخص معتبر نمی باشد");
                    return false;
                }
            }
            else
            {
                if (ucWorkGroup.MyWorkGroup == null)
                {
                    OkErrorMessage.ShowMessage("گروه کاری معتبر نمی باشد");
                    return false;
                }
            }
            if (ucDate.IsValidDate(true) == false)
            {
                OkErrorMessage.ShowMessage("تاریخ معتبر نمی باشد");
                return false;
            }
            else if (ucShift.MyShift == null)
            {
                OkErrorMessage.ShowMessage("شیفت نمی تواند خالی باشد");
                return false;
            }
            return true;
        }
        #endregion

        #region Event Handlers...
        /// <summary>
        /// Builds a new record from the controls instead of changing the loaded one. In edit mode
        /// only ID and Mat_ID come from the loaded record; every other field comes from the screen.
        /// It reads MyTafsili, MyWorkGroup and MyShift without null checks, so CheckFormFields must
        /// pass first. Returns the result of the logic layer's Update or Add.
        /// </summary>
        private bool Save(TimeCardShiftChangeBll logic, HesabdariDBDataContext db)
        {
            _MyObject = new TimeCardShiftChange
            {
                ID = ForEdit ? MyObject.ID : 0,
                Mat_ID = ForEdit ? MyObject.Mat_ID : 0
                , Code = ucAutoCode.txtCode.IntegerValue
            };


            _MyObject.Tarikh = ucDate.GetIntegerDate();
            // Person mode writes Dom_ID 1720 with Taf_ID, and group mode writes 1719 with WG_ID.
            // Only one of the two ID fields is set on the new record.
            if (rbShakhs.Checked)
            {
                _MyObject.Dom_ID = 1720;
                _MyObject.Taf_ID = ucTafsili.MyTafsili.ID;

            }
            else
            {
                _MyObject.Dom_ID = 1719;
                _MyObject.WG_ID = ucWorkGroup.MyWorkGroup.ID;
            }

            _MyObject.Shift_ID = ucShift.MyShift.ID;

            _MyObject.Description = txtDescription.Text.Trim();

            return ForEdit ? logic.Update(_MyObject, db) : logic.Add(_MyObject, db);
        }
        /// <summary>
        /// The transaction is opened on the same context that Save passes to the logic layer, so
        /// its writes commit or roll back together. A false result rolls back and shows
        /// LastOperationResult. An exception rolls back and shows the exception. The form closes
        /// with OK only after a commit.
        /// </summary>
        private void SaveOrSaveAndContinuteButton_Click(object sender, EventArgs e)
        {
            if (CheckFormFields() == false)
                return;
            var tcsChangeBll = new TimeCardShiftChangeBll(CurrentUser);
            using (var db = GetDb())
            {
                var tr = db.Database.BeginTransaction();
                try
                {
                    if (Save(tcsChangeBll, db))
                    {
                        tr.Commit();
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                    else
                    {
                        tr.Rollback();
                        OkErrorMessage.ShowMessage(tcsChangeBll.LastOperationResult);
                    }

                }
                catch (Exception ex)
                {
                    tr.Rollback();
                    OkErrorMessage.ShowMessage(ex);
                }
            }
        }
        private void ToolbarsExit_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
        /// <summary>
        /// F2 and Esc press the toolbar buttons, so a key takes the same path as a click. F5 opens
        /// the person search even when group mode is selected.
        /// </summary>
        private void frmTimeCardShiftChangeAdd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                ucToolbars.Button(ButtonType.Save).PerformClick();
            }
            if (e.KeyCode == Keys.F5)
            {
                ucTafsili.btnSearch.PerformClick();
            }
            if (e.KeyCode == Keys.Escape)
            {
                ucToolbars.Button(ButtonType.Exit).PerformClick();
            }
        }
        /// <summary>
        /// For a new entry, a date left invalid is replaced with today's. In edit mode the loaded
        /// date is kept.
        /// </summary>
        private void frmTimeCardShiftChangeAdd_Load(object sender, EventArgs e)
        {
            CheckMahdoodiat();
            AddEventShortcuts();
            if (ForEdit == false)
            {
                if (ucDate.IsValidDate() == false)
                {
                    ucDate.SetIntegerDate(PersianNowDate.NowInt());
                }
            }
        }

        private void AddEventShortcuts()
        {
        }
        /// <summary>
        /// Deletes only a record that was loaded in edit mode, and asks for confirmation first. The
        /// form closes with OK only after the delete commits.
        /// </summary>
        private void ucControlDelete_btnDeleteClicked(object sender, EventArgs e)
        {
            if (_MyObject == null || ForEdit == false)
                ///اگر در حالت ویرایش نباشیم
                return;
            if (YesNoMessage.ShowMessage("آیا از حذف این سطر مطمئن هستید؟", "پیغام تائید حذف") != DialogResult.Yes)
                return;
            var logic = new TimeCardShiftChangeBll(UserStatic.CurrentUser);
            using (var db = GetDb())
            {
                var tr = db.Database.BeginTransaction();
                try
                {
                    if (logic.Delete(_MyObject.ID, db))
                    {
                        tr.Commit();
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                    else
                    {
                        tr.Rollback();
                        OkErrorMessage.ShowMessage(logic.LastOperationResult);
                    }
                }
                catch (Exception ex)
                {
                    tr.Rollback();
                    OkErrorMessage.ShowMessage(ex);
                }
            }
        }

        /// <summary>
        /// Both radio buttons share one parent, so checking one unchecks the other and both
        /// handlers run. Each handler drives only its own picker, which leaves exactly one picker
        /// shown and enabled.
        /// </summary>
        private void rbShakhs_CheckedChanged(object sender, EventArgs e)
        {
            ucTafsili.Visible = ucTafsili.Enabled = rbShakhs.Checked;
            if (rbShakhs.Checked)
            {
                ucTafsili.Focus();
            }
        }

        private void rbTarefSanad_CheckedChanged(object sender, EventArgs e)
        {
            ucWorkGroup.Visible = ucWorkGroup.Enabled = rbTarefSanad.Checked;
            if (rbTarefSanad.Checked)
            {
                ucWorkGroup.Focus();
            }
        }
        #endregion
    }
}
