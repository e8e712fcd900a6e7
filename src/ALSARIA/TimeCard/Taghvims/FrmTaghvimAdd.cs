/*
 * The add/edit dialog of a work calendar that FrmTaghvimView opens (FrmTaghvimAdd(forEdit), MyObject set before
 * ShowDialog when editing) and no file holds: code, title, first weekday (Domain 672), leap year, description.
 * Save goes through TaghvimBll.Add/Update in one transaction; the dialog closes with OK after a commit.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Static;
using ALSARIA.TimeCard_BLL;
using ALSARIA.UserControls;

namespace ALSARIA.TimeCard.Taghvims
{
    /// <summary>
    /// MyObject must be set after construction, because its setter selects a value in cmbBeginDay,
    /// which the constructor has already filled. ForEdit, from the base form, decides whether Save
    /// adds or updates.
    /// </summary>
    public class FrmTaghvimAdd : ALSARIA.Controls.frmBaseNew
    {
        private Calendar _myObject;
        private readonly TextBox txtCode = new TextBox(), txtTitle = new TextBox(), txtDescription = new TextBox();
        private readonly ComboBox cmbBeginDay = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly CheckBox chkIsLeapYear = new CheckBox();
        private readonly ucToolbarProperty ucToolbar = new ucToolbarProperty { Dock = DockStyle.Bottom };

        public FrmTaghvimAdd(bool forEdit)
        {
            RightToLeft = RightToLeft.Yes;
            Width = 400;
            Height = 260;
            var tbl = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2 };
            // Each call adds a caption and its control as one row of the two-column table, in call
            // order.
            void Row(string caption, Control c)
            {
                c.Dock = DockStyle.Fill;
                tbl.Controls.Add(new Label { Text = caption, AutoSize = true, Anchor = AnchorStyles.Right });
                tbl.Controls.Add(c);
            }
            Row("کد", txtCode);
            Row(Language.Title, txtTitle);
            Row("روز شروع هفته", cmbBeginDay);
            Row("سال کبیسه", chkIsLeapYear);
            Row("توضیحات", txtDescription);
            Controls.Add(tbl);
            Controls.Add(ucToolbar);
            ucToolbar.Init(new System.Collections.Generic.List<ToolbarButton>
            {
                new ToolbarButton { Type = ButtonType.Save, Click = btnSave_Click, Shortcut = "F2" },
                new ToolbarButton { Type = ButtonType.Exit, Click = (s, e) => { DialogResult = DialogResult.Cancel; Close(); }, Shortcut = "Escape" }
            }, true, "");
            using (var db = GetDb())
            {
                cmbBeginDay.DisplayMember = "Title";
                cmbBeginDay.ValueMember = "ID";
                // The children of Domain 672 are ordered by ID rather than by a priority column,
                // so the weekday list follows the IDs. ToList turns the query into an in-memory
                // list before the context is disposed.
                cmbBeginDay.DataSource = db.Domains.Where(d => d.Dom_ID == 672).OrderBy(d => d.ID).Select(d => new { d.ID, d.Title }).ToList();
            }
            ForEdit = forEdit;
        }

        public Calendar MyObject
        {
            get { return _myObject; }
            set
            {
                _myObject = value;
                if (value == null)
                    return;
                txtCode.Text = value.Code.ToString();
                txtTitle.Text = value.Title;
                cmbBeginDay.SelectedValue = value.Dom_ID_BeginDay;
                chkIsLeapYear.Checked = value.IsLeapYear;
                txtDescription.Text = value.Description;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // A code that does not parse as an int, e.g. an empty box or "12a", leaves code at 0,
            // and the calendar is then sent with Code 0.
            int.TryParse(txtCode.Text.Trim(), out int code);
            // With no weekday selected, Dom_ID_BeginDay falls back to 673. ID is kept only when
            // editing with a loaded object, so an Add sends 0.
            var entity = new Calendar
            {
                ID = ForEdit && _myObject != null ? _myObject.ID : 0,
                Code = code,
                Title = txtTitle.Text.Trim(),
                Dom_ID_BeginDay = cmbBeginDay.SelectedValue as int? ?? 673,
                IsLeapYear = chkIsLeapYear.Checked,
                Description = txtDescription.Text.Trim()
            };
            var bll = new TaghvimBll(UserStatic.CurrentUser);
            using (var db = GetDb())
            {
                // The Add or Update runs inside one transaction that is committed only on a true
                // result.
                var trans = db.Database.BeginTransaction();
                try
                {
                    // A false result rolls back and keeps the dialog open with no message. An
                    // exception rolls back, shows the error and also keeps it open.
                    if (ForEdit ? bll.Update(entity, db) : bll.Add(entity, db))
                    {
                        trans.Commit();
                        // The field is set rather than the property, so the controls are not
                        // refilled, and MyObject returns the saved calendar after closing.
                        _myObject = entity;
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                    else
                        trans.Rollback();
                }
                catch (Exception ex)
                {
                    trans.Rollback();
                    OkErrorMessage.ShowMessage(ex);
                }
            }
        }
    }
}
