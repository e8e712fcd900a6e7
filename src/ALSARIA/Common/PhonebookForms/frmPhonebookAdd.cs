/*
 * Written for ALSARIA from its callers (frmPhonebookView add/edit/copy, frmSearchPhone's new
 * contact): adds or edits one phonebook contact with its group, name, addresses, email, website,
 * description and its phone numbers. The caller chooses add or edit in the constructor; for edit or
 * copy it assigns the contact through MyObject, which fills the controls. Save checks the name and
 * passes the contact and its numbers to PhonebookBll.Add or Update, then closes with OK.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ALSARIA.Common.uc;
using ALSARIA.Common_BLL;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.UserControls;

namespace ALSARIA.Common.PhonebookForms
{
    /// <summary>
    /// After OK, MyObject holds the saved contact, because a successful save stores the entity
    /// there.
    /// </summary>
    public class frmPhonebookAdd : frmBaseNew
    {
        /// <summary>
        /// Holds the contact being shown. btnSave_Click writes the control values into this same
        /// object, so the caller's instance changes as well.
        /// </summary>
        private Phonebook _myObject;

        private TableLayoutPanel tblMain;
        private ucGroohPhonebookProperty ucGroohPhonebook;
        private sTextBox txtName;
        private sTextBox txtEmail;
        private sTextBox txtWebsite;
        private sTextBox txtAddress1;
        private sTextBox txtAddress2;
        private sTextBox txtDescription;
        private ucPhoneNumberManager ucPhoneNumberManager1;
        private ucToolbarProperty ucToolbar;

        /// <summary>
        /// The caller assigns MyObject after construction, so ucPhoneNumberManager1.Init has
        /// already run when SetList is called. ForEdit is set last because its setter writes the
        /// caption.
        /// </summary>
        public frmPhonebookAdd(bool forEdit)
        {
            InitializeComponent();

            List<ToolbarButton> lst = new List<ToolbarButton>();
            lst.Add(new ToolbarButton { Type = ButtonType.Save, Click = btnSave_Click, Shortcut = "F2" });
            lst.Add(new ToolbarButton { Type = ButtonType.Close, Click = btnClose_Click, Shortcut = "Esc" });
            ucToolbar.Init(lst, true, "");

            ucPhoneNumberManager1.Init();
            ForEdit = forEdit;
        }

        /// <summary>
        /// Keeps the base behaviour and also sets the window caption for add or edit; setting
        /// ForEdit again later changes the caption again.
        /// </summary>
        public override bool ForEdit
        {
            get { return base.ForEdit; }
            set
            {
                base.ForEdit = value;
                Text = value ? "ویرایش فرد دفترچه تلفن" : "تعریف فرد جدید در دفترچه تلفن";
            }
        }

        /// <summary>The contact shown; null clears the controls. An ID of 0 (a copy) is saved as a new contact.</summary>
        public Phonebook MyObject
        {
            get { return _myObject; }
            set
            {
                _myObject = value;
                if (value == null)
                {
                    ucGroohPhonebook.MyGroohPhonebook = null;
                    txtName.Text = txtEmail.Text = txtWebsite.Text = String.Empty;
                    txtAddress1.Text = txtAddress2.Text = txtDescription.Text = String.Empty;
                    ucPhoneNumberManager1.SetList(null);
                    return;
                }
                // A contact without a group passes 0 here through GetValueOrDefault. On save, an
                // empty group selection is stored as null instead.
                ucGroohPhonebook.SetGroohPhonebook(value.Gro_ID.GetValueOrDefault());
                txtName.Text = value.Name;
                txtEmail.Text = value.Email;
                txtWebsite.Text = value.Website;
                txtAddress1.Text = value.Address1;
                txtAddress2.Text = value.Address2;
                txtDescription.Text = value.Description;
                // Only a stored contact (ID above 0) has numbers to fetch. Any other object starts
                // with an empty number list.
                if (value.ID > 0)
                {
                    using (var db = GetDb())
                    {
                        ucPhoneNumberManager1.SetList(new PhonebookBll(CurrentUser).GetPhoneNumbersByPhoneBook_ID(value.ID, db));
                    }
                }
                else
                    ucPhoneNumberManager1.SetList(null);
            }
        }

        /// <summary>
        /// Only the name is required. On failure the name box gets focus and is marked before the
        /// message appears, and the save stops.
        /// </summary>
        public override bool CheckFormFields()
        {
            if (Utility.Types.IsNull(txtName.Text))
            {
                txtName.Focus();
                txtName.RaiseError();
                OkErrorMessage.ShowMessage(FarsiMessages.AlrifenVaredNashode);
                return false;
            }
            return true;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!CheckFormFields())
                return;

            // A copy arrives with ID 0 and is added as a new contact, as is a contact of add mode.
            bool isNew = !ForEdit || _myObject == null || _myObject.ID == 0;
            var entity = _myObject ?? new Phonebook();
            // In add mode the ID is reset to 0 even when MyObject was assigned, so that object is
            // inserted as a new row and no existing row is overwritten.
            if (!ForEdit)
                entity.ID = 0;
            entity.Gro_ID = ucGroohPhonebook.MyGroohPhonebook != null ? ucGroohPhonebook.MyGroohPhonebook.ID : (int?)null;
            entity.Name = txtName.Text.Trim();
            entity.Email = txtEmail.Text.Trim();
            entity.Website = txtWebsite.Text.Trim();
            entity.Address1 = txtAddress1.Text.Trim();
            entity.Address2 = txtAddress2.Text.Trim();
            entity.Description = txtDescription.Text.Trim();

            // A null list from the manager becomes an empty list, so Add and Update always receive
            // a list. Every number is marked IsBindedTafsili false before saving.
            var lstPhones = ucPhoneNumberManager1.GetList() ?? new List<PhoneNumber>();
            foreach (var phone in lstPhones)
                phone.IsBindedTafsili = false;

            var bll = new PhonebookBll(CurrentUser);
            using (var db = GetDb())
            {
                // Add and Update use one data context. If either fails, the dialog stays open and
                // shows the message. The fields of MyObject's object already hold the edited
                // values by then.
                bool ok = isNew ? bll.Add(entity, lstPhones, db) : bll.Update(entity, lstPhones, db);
                if (!ok)
                {
                    OkErrorMessage.ShowMessage(bll.LastOperationResult);
                    return;
                }
            }
            // The field is set only after a successful save, so a failed save leaves it pointing
            // to the original object.
            _myObject = entity;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private Label NewLabel(string text)
        {
            // Caption label for the left-hand column, right-aligned and filling its cell.
            return new Label { Text = text, Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleRight };
        }

        /// <summary>
        /// Seven fixed 32-pixel rows hold group through description. The eighth, percent-sized row
        /// holds the phone manager, which spans both columns and takes the remaining height.
        /// </summary>
        private void InitializeComponent()
        {
            tblMain = new TableLayoutPanel();
            ucGroohPhonebook = new ucGroohPhonebookProperty();
            txtName = new sTextBox();
            txtEmail = new sTextBox();
            txtWebsite = new sTextBox();
            txtAddress1 = new sTextBox();
            txtAddress2 = new sTextBox();
            txtDescription = new sTextBox();
            ucPhoneNumberManager1 = new ucPhoneNumberManager();
            ucToolbar = new ucToolbarProperty();
            SuspendLayout();

            tblMain.Dock = DockStyle.Fill;
            tblMain.ColumnCount = 2;
            tblMain.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 110F));
            tblMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tblMain.RowCount = 8;
            for (int i = 0; i < 7; i++)
                tblMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            tblMain.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));

            txtName.Name = "txtName";
            txtName.MaxLength = 100;
            txtEmail.Name = "txtEmail";
            txtWebsite.Name = "txtWebsite";
            txtAddress1.Name = "txtAddress1";
            txtAddress2.Name = "txtAddress2";
            txtDescription.Name = "txtDescription";
            ucGroohPhonebook.Name = "ucGroohPhonebook";
            ucPhoneNumberManager1.Name = "ucPhoneNumberManager1";
            foreach (Control c in new Control[] { ucGroohPhonebook, txtName, txtEmail, txtWebsite, txtAddress1, txtAddress2, txtDescription, ucPhoneNumberManager1 })
                c.Dock = DockStyle.Fill;

            tblMain.Controls.Add(NewLabel("گروه"), 0, 0);
            tblMain.Controls.Add(ucGroohPhonebook, 1, 0);
            tblMain.Controls.Add(NewLabel("نام"), 0, 1);
            tblMain.Controls.Add(txtName, 1, 1);
            tblMain.Controls.Add(NewLabel("پست الکترونیک"), 0, 2);
            tblMain.Controls.Add(txtEmail, 1, 2);
            tblMain.Controls.Add(NewLabel("وب سایت"), 0, 3);
            tblMain.Controls.Add(txtWebsite, 1, 3);
            tblMain.Controls.Add(NewLabel("آدرس 1"), 0, 4);
            tblMain.Controls.Add(txtAddress1, 1, 4);
            tblMain.Controls.Add(NewLabel("آدرس 2"), 0, 5);
            tblMain.Controls.Add(txtAddress2, 1, 5);
            tblMain.Controls.Add(NewLabel("توضیحات"), 0, 6);
            tblMain.Controls.Add(txtDescription, 1, 6);
            tblMain.Controls.Add(ucPhoneNumberManager1, 0, 7);
            tblMain.SetColumnSpan(ucPhoneNumberManager1, 2);

            ucToolbar.Dock = DockStyle.Bottom;
            ucToolbar.Name = "ucToolbar";
            ucToolbar.Size = new Size(600, 34);

            ClientSize = new Size(600, 520);
            Controls.Add(tblMain);
            Controls.Add(ucToolbar);
            Name = "frmPhonebookAdd";
            ResumeLayout(false);
        }
    }
}
