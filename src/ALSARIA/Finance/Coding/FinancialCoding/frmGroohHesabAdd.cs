// Written from its caller 093 frmGroohHesabView (no file holds it): the add/edit dialog of an account group. The
// list opens it with forEdit, gives the group to edit as MyObject and reloads when it returns OK; the dialog saves the
// code, title and kind (NoeGrooheHesab: profit and loss, balance sheet, control) through GroohHesabBll.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Finance.Coding_BLL;
using ALSARIA.Static;
using ALSARIA.UserControls;

namespace ALSARIA.Finance.Coding.FinancialCoding
{
    public partial class frmGroohHesabAdd : frmBaseNew
    {
        /// <summary>
        /// Backing field of ForEdit; it chooses Update or Add on save and sets the caption.
        /// </summary>
        private bool _forEdit;
        /// <summary>
        /// The group being edited, or null for a new one; after a save it holds the row just
        /// written.
        /// </summary>
        private GroohAccountMali _grooh;

        public frmGroohHesabAdd(bool forEdit)
        {
            InitializeComponent();

            var toolbarButtons = new List<ToolbarButton>();
            toolbarButtons.Add(new ToolbarButton { Type = ButtonType.Save, Shortcut = Keys.F2, Click = BtnSaveClick });
            toolbarButtons.Add(new ToolbarButton { Type = ButtonType.Close, Shortcut = Keys.Escape, Click = BtnCloseClick });
            ucToolbarProperty1.Init(toolbarButtons, useDefaultValue: true);

            // The items are the NoeGrooheHesab values themselves, so SelectedItem casts straight
            // to the int kept in Dom_ID_Noe.
            cmbNoe.DataSource = Enum.GetValues(typeof(NoeGrooheHesab));
            // No kind is preselected, so CheckFormFields refuses until one is picked.
            cmbNoe.SelectedIndex = -1;

            // Set last, once the controls exist, so the setter can write the caption.
            ForEdit = forEdit;
        }

        [DefaultValue(false), Description("")]
        public override bool ForEdit
        {
            get { return _forEdit; }
            set
            {
                _forEdit = value;
                // Caption switches between editing and defining an account group.
                Text = value ? "ویرایش گروه حساب" : "تعریف گروه حساب";
            }
        }

        [Description("")]
        public GroohAccountMali MyObject
        {
            get { return _grooh; }
            set
            {
                _grooh = value;
                if (value != null)
                {
                    // The stored int is cast back to the enum so it equals one of the list's
                    // items.
                    cmbNoe.SelectedItem = (NoeGrooheHesab)value.Dom_ID_Noe;
                    txtCode.Text = value.Code;
                    txtTitle.Text = value.Title;
                }
                else
                {
                    // A null value clears all three boxes, so the dialog can be reset to a blank
                    // new group.
                    cmbNoe.SelectedIndex = -1;
                    txtCode.Clear();
                    txtTitle.Clear();
                }
            }
        }

        public override void CheckMahdoodiat()
        {
        }

        /// <summary>
        /// Checks code, title and kind in that order; the first failure focuses its box, shows a
        /// message and returns false.
        /// </summary>
        public override bool CheckFormFields()
        {
            if (txtCode.TextLength == 0)
            {
                txtCode.Focus();
                OkErrorMessage.ShowMessage("کد مورد نظر وارد نشده است");
                return false;
            }
            if (txtTitle.TextLength == 0)
            {
                txtTitle.Focus();
                OkErrorMessage.ShowMessage("واردکردن عنوان الزامی می باشد");
                return false;
            }
            if (cmbNoe.SelectedItem == null)
            {
                cmbNoe.Focus();
                OkErrorMessage.ShowMessage("نوع گروه انتخاب نشده است");
                return false;
            }
            return true;
        }

        private void BtnSaveClick(object sender, EventArgs e)
        {
            // Validation runs first, so an incomplete form opens no context or transaction.
            if (!CheckFormFields()) return;
            using (var db = GetDb())
            using (var transaction = db.Database.BeginTransaction())
            {
                try
                {
                    var groohBll = new GroohHesabBll(UserStatic.CurrentUser);
                    // ID is 0 for a new group and the edited group's ID otherwise; code and title
                    // are saved trimmed.
                    var grooh = new GroohAccountMali
                    {
                        ID = _grooh == null ? 0 : _grooh.ID,
                        Code = txtCode.Text.Trim(),
                        Title = txtTitle.Text.Trim(),
                        Dom_ID_Noe = (int)(NoeGrooheHesab)cmbNoe.SelectedItem
                    };

                    // Both calls share the context, so their writes fall inside this transaction;
                    // a false return means the BLL refused and gives its reason in
                    // LastOperationResult.
                    if (ForEdit ? groohBll.Update(grooh, db) : groohBll.Add(grooh, db))
                    {
                        transaction.Commit();
                        // The saved row is kept for MyObject, Changed is raised, and ForEdit turns
                        // true because the group now exists.
                        _grooh = grooh;
                        Changed = true;
                        ForEdit = true;
                        // OK is what the caller waits for before reloading the list.
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                    else
                    {
                        // After rollback the dialog stays open with the user's input for another
                        // try.
                        transaction.Rollback();
                        OkErrorMessage.ShowMessage(groohBll.LastOperationResult);
                    }
                }
                catch (Exception ex)
                {
                    // An exception is handled like a refusal: rolled back, shown, dialog left
                    // open.
                    transaction.Rollback();
                    OkErrorMessage.ShowMessage(ex);
                }
            }
        }

        private void BtnCloseClick(object sender, EventArgs e)
        {
            // Cancel tells the caller nothing was saved.
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
