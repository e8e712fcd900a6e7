// Dialog that adds or edits one SMS provider (an OtherProperty row of Dom_ID 977, saved through
// SmsCompanyServiceBll): provider type, line number, user name, password or API key, web-service address.
namespace ALSARIA.Sms
{
    using ALSARIA.Controls;
    using ALSARIA.Controls.MessageForms;
    using ALSARIA.Entity;
    using ALSARIA.Enums;
    using ALSARIA.Sms_BLL;
    using ALSARIA.UserControls;
    using ALSARIA.Utility;
    using Microsoft.EntityFrameworkCore;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;

    /// <summary>
    /// The constructor builds every control in code and, when given an existing id, loads that
    /// record through MyObject. btnSave_Click validates with CheckFormFields and then writes a new
    /// entity inside one transaction.
    /// </summary>
    public class frmSmsCompanyServiceAdd : frmBaseNew
    {
        /// <summary>
        /// The record being shown: null for a new provider, and replaced by the saved entity once a
        /// save commits. Its ID decides between add and update.
        /// </summary>
        private OtherProperty myObject;
        /// <summary>
        /// SelectedValue holds the int value of a SmsCompanyServiceTypes member, because the
        /// constructor binds the Key as ValueMember.
        /// </summary>
        private readonly ComboBox cmbCompanyType = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Dock = DockStyle.Fill, Name = "cmbCompanyType" };
        private readonly TextBox txtTitle = new TextBox { Dock = DockStyle.Fill, Name = "txtTitle" };
        private readonly TextBox txtLine = new TextBox { Dock = DockStyle.Fill, Name = "txtLine" };
        private readonly TextBox txtUserName = new TextBox { Dock = DockStyle.Fill, Name = "txtUserName" };
        private readonly TextBox txtPassword = new TextBox { Dock = DockStyle.Fill, Name = "txtPassword", UseSystemPasswordChar = true };
        private readonly TextBox txtUrl = new TextBox { Dock = DockStyle.Fill, Name = "txtUrl" };
        /// <summary>
        /// Starts checked, so a new provider is saved with status 100 unless the box is cleared.
        /// </summary>
        private readonly CheckBox chkActive = new CheckBox { Dock = DockStyle.Fill, Name = "chkActive", Text = "فعال", Checked = true };
        private readonly ucToolbarProperty ucToolbar1 = new ucToolbarProperty { Dock = DockStyle.Top, Name = "ucToolbar1" };

        public frmSmsCompanyServiceAdd(bool forEdit) : this(forEdit, 0)
        {
        }

        public frmSmsCompanyServiceAdd(bool forEdit, int id)
        {
            // Two right-to-left columns: 110 pixels for captions and the rest for inputs. No rows
            // are declared, so each pair added by AddRow flows into the next row.
            var table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, RightToLeft = RightToLeft.Yes };
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 110F));
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            AddRow(table, "نوع سرویس", cmbCompanyType);
            AddRow(table, "عنوان", txtTitle);
            AddRow(table, "شماره خط", txtLine);
            AddRow(table, "نام کاربری", txtUserName);
            AddRow(table, "رمز / کلید", txtPassword);
            AddRow(table, "آدرس", txtUrl);
            AddRow(table, "", chkActive);
            // The fill table is added before the top-docked toolbar. WinForms docks from the back
            // of the z-order, so the toolbar claims its strip first and the table fills the rest.
            Controls.Add(table);
            Controls.Add(ucToolbar1);
            ClientSize = new System.Drawing.Size(420, 260);
            // Save runs validation and then persistence; Close shuts the form without saving.
            var toolButtons = new List<ToolbarButton>
            {
                new ToolbarButton { Type = ButtonType.Save, Click = new Action<object, EventArgs>(this.btnSave_Click) },
                new ToolbarButton { Type = ButtonType.Close, Click = new Action<object, EventArgs>((s, e) => Close()) }
            };
            ucToolbar1.Init(toolButtons, true, string.Empty);
            cmbCompanyType.DisplayMember = "Value";
            cmbCompanyType.ValueMember = "Key";
            // Each item pairs an enum value with its name, and only members whose value is at
            // least toobaCompanyType are kept. DisplayMember and ValueMember are set first, so the
            // items bind to Value and Key.
            cmbCompanyType.DataSource = Enum.GetValues(typeof(SmsCompanyServiceTypes)).Cast<SmsCompanyServiceTypes>()
                .Where(t => (int)t >= (int)SmsCompanyServiceTypes.toobaCompanyType)
                .Select(t => new KeyValuePair<int, string>((int)t, t.ToString())).ToList();
            // btnSave_Click reads ForEdit again to choose between Update and Add.
            this.ForEdit = forEdit;
            // The list is bound above, before this load, so the SelectedValue that MyObject sets
            // can match an item. An id of 0 or less leaves the default blank fields.
            if (id > 0)
            {
                // The context lives only for this lookup. The setter copies the loaded columns
                // into the controls.
                using (HesabdariDBDataContext dc = base.GetDb())
                    this.MyObject = new SmsCompanyServiceBll(base.CurrentUser).GetByID(id, dc);
            }
        }

        /// <summary>
        /// Adds a caption label and then its control; with two columns, the pair fills one row.
        /// </summary>
        private static void AddRow(TableLayoutPanel table, string caption, Control control)
        {
            table.Controls.Add(new Label { Text = caption, Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleRight });
            table.Controls.Add(control);
        }

        public OtherProperty MyObject
        {
            get { return myObject; }
            // Assigning null only clears the stored record; the controls keep their current
            // contents.
            set
            {
                myObject = value;
                if (value == null)
                    return;
                // Column mapping, mirrored in btnSave_Click: Dom_ID_Detail to type, SystemTitle to
                // line, Name to user, Value to password or key, Description to address. A null
                // Dom_ID_Detail becomes 0.
                cmbCompanyType.SelectedValue = value.Dom_ID_Detail.GetValueOrDefault();
                txtTitle.Text = value.Title;
                txtLine.Text = value.SystemTitle;
                txtUserName.Text = value.Name;
                txtPassword.Text = value.Value;
                txtUrl.Text = value.Description;
                // A null status counts as active; only 100 ticks the box.
                chkActive.Checked = (value.Dom_ID_Status ?? 100) == 100;
            }
        }

        /// <summary>
        /// Requires a type value above 0 and an address and password that are not blank after
        /// trimming. Title, line and user name may be empty. A password of only spaces, for
        /// example, trims to length 0 and fails.
        /// </summary>
        public override bool CheckFormFields()
        {
            if (cmbCompanyType.SelectedValue.ToInt(0) <= 0 || txtUrl.Text.Trim().Length == 0 || txtPassword.Text.Trim().Length == 0)
            {
                OkErrorMessage.ShowMessage(FarsiMessages.DataIsInvalid);
                return false;
            }
            return true;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!CheckFormFields())
                return;
            // Builds a new entity instead of changing myObject. Text is trimmed, and the status is
            // 100 when ticked and 101 otherwise. Columns of the loaded record that are not listed
            // here are not copied over.
            var entity = new OtherProperty
            {
                ID = myObject == null ? 0 : myObject.ID,
                Dom_ID_Detail = cmbCompanyType.SelectedValue.ToInt(0),
                Title = txtTitle.Text.Trim(),
                SystemTitle = txtLine.Text.Trim(),
                Name = txtUserName.Text.Trim(),
                Value = txtPassword.Text.Trim(),
                Description = txtUrl.Text.Trim(),
                Dom_ID_Status = chkActive.Checked ? 100 : 101
            };
            using (HesabdariDBDataContext dc = base.GetDb())
            {
                var transaction = dc.Database.BeginTransaction();
                try
                {
                    var bll = new SmsCompanyServiceBll(base.CurrentUser);
                    // Add runs outside edit mode and also whenever ID is 0 or less, so a form
                    // opened with forEdit true but no id still inserts.
                    if (!base.ForEdit || entity.ID <= 0)
                        bll.Add(entity, dc);
                    else
                        bll.Update(entity, dc);
                    // The commit comes before any UI work. myObject then takes the saved values,
                    // so a caller that reads MyObject after DialogResult OK sees them.
                    transaction.Commit();
                    myObject = entity;
                    OkInfoMessage.ShowMessage();
                    base.DialogResult = DialogResult.OK;
                    base.Close();
                }
                catch (Exception exception)
                {
                    // A failure in Add, Update or Commit is rolled back and reported, and the
                    // dialog stays open for another try.
                    transaction.Rollback();
                    OkErrorMessage.ShowMessage(exception);
                }
            }
        }
    }
}
