// Written from its caller 093 frmMoinView (no file holds it): the add/edit dialog of a moin account. The list opens
// it with forEdit, presets the kol of the tree's node through SetKol or gives the account to edit as MyObject, and
// reloads when it returns OK; the dialog saves the kol, code, title and description through MoinBll.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Finance.Coding_BLL;
using ALSARIA.Static;
using ALSARIA.UserControls;

namespace ALSARIA.Finance.Coding.FinancialCoding
{
    public partial class frmMoinAdd : frmBaseNew
    {
        /// <summary>
        /// Backing field of ForEdit; it chooses Update or Add on save and sets the caption.
        /// </summary>
        private bool _forEdit;
        /// <summary>
        /// The moin account being edited, or null for a new one; after a save it holds the row just
        /// written.
        /// </summary>
        private AccountItem _moin;

        public frmMoinAdd(bool forEdit)
        {
            InitializeComponent();

            var toolbarButtons = new List<ToolbarButton>();
            toolbarButtons.Add(new ToolbarButton { Type = ButtonType.Save, Shortcut = Keys.F2, Click = BtnSaveClick });
            toolbarButtons.Add(new ToolbarButton { Type = ButtonType.Close, Shortcut = Keys.Escape, Click = BtnCloseClick });
            ucToolbarProperty1.Init(toolbarButtons, useDefaultValue: true);

            // The kol list is loaded once, here, with a context that is disposed right after
            // binding; a kol added later appears only in a newly opened dialog.
            using (var db = GetDb())
            {
                // Display and value members are set before DataSource, so the list binds by Title
                // and ID, and SelectedValue is a kol's ID.
                cmbKol.DisplayMember = nameof(AccountItem.Title);
                cmbKol.ValueMember = nameof(AccountItem.ID);
                cmbKol.DataSource = new KolBll(UserStatic.CurrentUser).GetAll(db);
            }
            // No kol is preselected, so the caller's SetKol or MyObject decides the starting
            // choice.
            cmbKol.SelectedIndex = -1;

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
                Text = value ? "ویرایش حساب معین" : "تعریف حساب معین";
            }
        }

        [Description("")]
        public AccountItem MyObject
        {
            get { return _moin; }
            set
            {
                _moin = value;
                if (value != null)
                {
                    // A null AI_ID reaches SetKol as 0, which leaves no kol selected unless some
                    // kol has ID 0.
                    SetKol(value.AI_ID ?? 0);
                    txtCode.Text = value.Code;
                    txtTitle.Text = value.Title;
                    txtDescription.Text = value.Description;
                }
                else
                {
                    // A null value clears every box, resetting the dialog to a blank new account.
                    cmbKol.SelectedIndex = -1;
                    txtCode.Clear();
                    txtTitle.Clear();
                    txtDescription.Clear();
                }
            }
        }

        /// <summary>Picks the kol of the given ID; none for an ID no kol holds (the list's "all" node gives -1).</summary>
        public void SetKol(int kolId)
        {
            // The ID is looked up in the bound list first, so an ID with no kol clears the
            // selection instead of being assigned as a value that matches no row. For example, -1
            // finds no kol and leaves the index at -1.
            var kol = ((List<AccountItem>)cmbKol.DataSource).FirstOrDefault(k => k.ID == kolId);
            if (kol == null)
                cmbKol.SelectedIndex = -1;
            else
                cmbKol.SelectedValue = kol.ID;
        }

        public override void CheckMahdoodiat()
        {
        }

        public override bool CheckFormFields()
        {
            // With no kol selected, SelectedValue is null, so this check runs first, before code
            // and title; each failure focuses its box and shows a message.
            if (cmbKol.SelectedValue == null)
            {
                cmbKol.Focus();
                OkErrorMessage.ShowMessage("حساب کل انتخاب نشده است");
                return false;
            }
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
                    var moinBll = new MoinBll(UserStatic.CurrentUser);
                    // AI_ID is the selected kol's ID, as bound by ValueMember. ID is 0 for a new
                    // account, and the text fields are saved trimmed.
                    var moin = new AccountItem
                    {
                        ID = _moin == null ? 0 : _moin.ID,
                        AI_ID = (int)cmbKol.SelectedValue,
                        Code = txtCode.Text.Trim(),
                        Title = txtTitle.Text.Trim(),
                        Description = txtDescription.Text.Trim()
                    };

                    // Both calls share the context, so their writes fall inside this transaction;
                    // a false return means the BLL refused and gives its reason in
                    // LastOperationResult.
                    if (ForEdit ? moinBll.Update(moin, db) : moinBll.Add(moin, db))
                    {
                        transaction.Commit();
                        // The saved row is kept for MyObject, Changed is raised, and ForEdit turns
                        // true because the account now exists.
                        _moin = moin;
                        Changed = true;
                        ForEdit = true;
                        // OK is what the caller waits for before reloading the tree.
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                    else
                    {
                        // After rollback the dialog stays open with the user's input for another
                        // try.
                        transaction.Rollback();
                        OkErrorMessage.ShowMessage(moinBll.LastOperationResult);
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
