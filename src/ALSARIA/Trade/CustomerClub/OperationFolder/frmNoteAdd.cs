/*
 * A dialog that creates or edits a reminder note tied to a detail account. The constructor wires
 * Save and Cancel toolbar buttons and, when given a positive id, loads the record through NoteBll;
 * assigning MyObject then fills the account picker and the text box. Saving validates both fields,
 * then adds a new TafsiliProperty or updates the loaded one inside a database transaction,
 * commits, returns DialogResult.OK and closes. F2 and Escape press the toolbar's Save and Cancel
 * buttons.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Trade.CustomerClub_BLL;
using ALSARIA.UserControls;
using ALSARIA.Static;
using ALSARIA.Enums;

namespace ALSARIA.Trade.CustomerClub.OperationFolder
{
    public partial class frmNoteAdd : frmBaseNew
    {
        public frmNoteAdd(bool forEdit) : this(forEdit, 0) { }

        public frmNoteAdd(bool forEdit, int id)
        {
            InitializeComponent();

            // Set after InitializeComponent, because the setter builds on the title that the
            // designer assigned.
            ForEdit = forEdit;

            NoteBll b = new NoteBll(CurrentUser);
            lstToolbarButton = new List<ToolbarButton>();
            lstToolbarButton.Add(new ToolbarButton() { Type = ButtonType.Save, Click = SaveClick });
            lstToolbarButton.Add(new ToolbarButton() { Type = ButtonType.Cancel, Click = CancelClick });
            ucToolbar.Init(lstToolbarButton, true, "");
            // With an id of 0 or less MyObject stays null and the form opens empty. The context is
            // disposed right after the read, so MyObject keeps the fetched entity for SaveClick to
            // change and hand to Update.
            if (id > 0)
            {
                using (HesabdariDBDataContext context = GetDb())
                {
                    MyObject = b.GetByID(id, context);
                }
            }
        }
        /// <summary>
        /// Fixes the account for the note and disables the picker so the user cannot change it; if
        /// MyTafsili resolves, the Shown handler then puts focus on the text box.
        /// </summary>
        public void SetTafsili(long id)
        {
            ucTafsili1.SetTafsili(id);
            ucTafsili1.Enabled = false;
        }

        List<ToolbarButton> lstToolbarButton;
        TafsiliProperty _Obj;

        public override bool ForEdit
        {
            get
            {
                return base.ForEdit;
            }
            set
            {
                base.ForEdit = value;
                Text = (value ? "ویرایش " : "ایجاد ") + Text;
            }
        }

        public TafsiliProperty MyObject
        {
            get { return _Obj; }
            // A null value clears both fields via SetTafsili(0) and an empty text; otherwise the
            // record's Taf_ID and Value are shown.
            set
            {
                _Obj = value;
                if (value == null)
                {
                    ucTafsili1.SetTafsili(0);
                    txtText.Text = "";
                }
                else
                {
                    ucTafsili1.SetTafsili(value.Taf_ID);
                    txtText.Text = value.Value;
                }
            }
        }

        public override void CheckMahdoodiat()
        {
        }

        public override bool CheckFormFields()
        {
            // Checks run in order and stop at the first failure, so only one message is shown;
            // text made only of whitespace counts as missing.
            if (ucTafsili1.MyTafsili == null)
            {
                OkErrorMessage.ShowMessage("حساب تفصیلی محل رکورد را به درستی وارد کنید");
                return false;
            }
            if (string.IsNullOrWhiteSpace(txtText.Text))
            {
                OkErrorMessage.ShowMessage("متن یادآوری را به درستی وارد کنید");
                return false;
            }
            return true;
        }

        void SaveClick(object sender, EventArgs e)
        {

            if (!CheckFormFields())
            {
                return;
            }
            else
            {
                // In create mode a fresh object replaces _Obj, so a record loaded earlier is not
                // overwritten; in edit mode the loaded entity itself is changed and passed to
                // Update.
                if (!ForEdit)
                {
                    _Obj = new TafsiliProperty();

                }
                _Obj.Taf_ID = ucTafsili1.MyTafsili.ID;
                // Surrounding whitespace is dropped before saving, e.g. "  call back  " is stored
                // as "call back".
                _Obj.Value = txtText.Text.Trim();
                NoteBll TafsiliTableBll = new NoteBll(UserStatic.CurrentUser);
                using (HesabdariDBDataContext context = GetDb())
                using (var trans = context.Database.BeginTransaction())
                {
                    try
                    {
                         if (!ForEdit)
                        {
                            TafsiliTableBll.Add(_Obj, context);
                        }
                        else
                        {
                            TafsiliTableBll.Update(_Obj, context);
                        }

                        // Commit comes before DialogResult is set, so the caller sees OK only once
                        // the data is stored; any exception from Add, Update or Commit rolls back
                        // and leaves the form open to try again.
                        trans.Commit();
                        DialogResult = DialogResult.OK;
                        OkInfoMessage.ShowMessage();
                        Close();
                    }
                    catch (Exception ex)
                    {
                        trans.Rollback();
                        OkErrorMessage.ShowMessage(ex);
                        return;
                    }
                }
            }

        }

        private void dtpDateOfBirth_ValueChanged(object sender, EventArgs e)
        {
            CheckMahdoodiat();
        }


        void CancelClick(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void frmNoteAdd_KeyDown(object sender, KeyEventArgs e)
        {
            // Keys go through PerformClick on the toolbar buttons, so keyboard and mouse share the
            // same Save and Cancel paths.
            if (e.KeyCode == System.Windows.Forms.Keys.F2)
            {
                ucToolbar.Button(ButtonType.Save).PerformClick();
            }
            else if (e.KeyCode == System.Windows.Forms.Keys.Escape)
            {
                ucToolbar.Button(ButtonType.Cancel).PerformClick();
            }
        }

        private void frmNoteAdd_Shown(object sender, EventArgs e)
        {
            // Focus goes to the text box when an account is already chosen, otherwise to the
            // account picker.
            if (ucTafsili1.MyTafsili != null)
            {
                txtText.Focus();
            }
            else
            {
                ucTafsili1.Focus();
            }
        }


    }
}
