/*
 * The add/edit dialog of an attendance device that frmDeviceView opens (frmDeviceAdd(forEdit), MyObject set before
 * ShowDialog when editing) and no file holds: title, device type (Domain 1958), connection type (Domain 1960), the
 * clock's IP, port, password and device number, description. Save goes through AttendanceDeviceBll.Add/Update in one
 * transaction, the settings as its ZKTecoConfig; the dialog closes with OK after a commit.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Static;
using ALSARIA.TimeCard_BLL;
using ALSARIA.TimeCard_BLL.Models;
using ALSARIA.UserControls;

namespace ALSARIA.TimeCard.BaseFolder.DeviceFolder
{
    /// <summary>
    /// The edit mode is the base form's ForEdit, set at the end of the constructor. MyObject must
    /// be set after construction, because its setter selects values in the combo boxes that the
    /// constructor fills.
    /// </summary>
    public class frmDeviceAdd : ALSARIA.Controls.frmBaseNew
    {
        private OtherProperty _myObject;
        private readonly TextBox txtTitle = new TextBox(), txtIP = new TextBox(), txtPort = new TextBox(),
            txtPassword = new TextBox(), txtDeviceNumber = new TextBox(), txtDescription = new TextBox();
        private readonly ComboBox cmbType = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList },
            cmbConnectionType = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly ucToolbarProperty ucToolbar = new ucToolbarProperty { Dock = DockStyle.Bottom };

        public frmDeviceAdd(bool forEdit)
        {
            RightToLeft = RightToLeft.Yes;
            Width = 420;
            Height = 330;
            var tbl = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2 };
            // Each call adds a caption label and then its control. With two columns the table puts
            // them side by side, so the order of the calls is the order of the rows.
            void Row(string caption, Control c)
            {
                c.Dock = DockStyle.Fill;
                tbl.Controls.Add(new Label { Text = caption, AutoSize = true, Anchor = AnchorStyles.Right });
                tbl.Controls.Add(c);
            }
            Row("عنوان", txtTitle);
            Row("نوع دستگاه", cmbType);
            Row("نوع ارتباط", cmbConnectionType);
            Row("IP", txtIP);
            Row("Port", txtPort);
            Row("Password", txtPassword);
            Row("Device No.", txtDeviceNumber);
            Row("توضیحات", txtDescription);
            Controls.Add(tbl);
            Controls.Add(ucToolbar);
            ucToolbar.Init(new System.Collections.Generic.List<ToolbarButton>
            {
                new ToolbarButton { Type = ButtonType.Save, Click = btnSave_Click, Shortcut = "F2" },
                new ToolbarButton { Type = ButtonType.Exit, Click = (s, e) => { DialogResult = DialogResult.Cancel; Close(); }, Shortcut = "Escape" }
            }, true, "");
            // The combos are filled while the context is open. ToList turns each query into an
            // in-memory list, so the bound data does not depend on the context once it is
            // disposed.
            using (var db = GetDb())
            {
                Fill(cmbType, 1958, db);
                Fill(cmbConnectionType, 1960, db);
            }
            ForEdit = forEdit;
        }

        private static void Fill(ComboBox cmb, int parent, HesabdariDBDataContext db)
        {
            cmb.DisplayMember = "Title";
            cmb.ValueMember = "ID";
            // Only the children of the given parent Domain are listed, ordered by Priority. Each
            // item keeps just ID and Title, which match the DisplayMember and ValueMember set
            // above.
            cmb.DataSource = db.Domains.Where(d => d.Dom_ID == parent).OrderBy(d => d.Priority).Select(d => new { d.ID, d.Title }).ToList();
        }

        public OtherProperty MyObject
        {
            get { return _myObject; }
            set
            {
                _myObject = value;
                if (value == null)
                    return;
                // The connection settings are read from the row's Value through
                // AttendanceDeviceBll, while the title, type and description come from the row
                // itself.
                var config = new AttendanceDeviceBll(UserStatic.CurrentUser).GetDeviceConfig(value.Value, true);
                txtTitle.Text = value.Title;
                txtDescription.Text = value.Description;
                // A null Dom_ID_Detail is passed as 0, so SelectedValue always receives an int.
                cmbType.SelectedValue = value.Dom_ID_Detail ?? 0;
                cmbConnectionType.SelectedValue = config.Dom_ID_ConeectionType;
                txtIP.Text = config.IP;
                txtPort.Text = config.Port;
                txtPassword.Text = config.Password;
                txtDeviceNumber.Text = config.DeviceNumber;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // ID and Code are kept only when editing with a loaded object; otherwise both are 0
            // for Add. When no type is selected, SelectedValue is null and Dom_ID_Detail becomes
            // null. Dom_ID_Status is carried over whenever MyObject was set, even when adding.
            var entity = new OtherProperty
            {
                ID = ForEdit && _myObject != null ? _myObject.ID : 0,
                Code = ForEdit && _myObject != null ? _myObject.Code : 0,
                Title = txtTitle.Text.Trim(),
                Description = txtDescription.Text.Trim(),
                Dom_ID_Detail = cmbType.SelectedValue as int?,
                Dom_ID_Status = _myObject?.Dom_ID_Status
            };
            // With no connection type selected, the type falls back to 0. Port and device number
            // stay as the trimmed text typed in.
            var config = new ZKTecoConfig
            {
                Dom_ID_ConeectionType = cmbConnectionType.SelectedValue as int? ?? 0,
                IP = txtIP.Text.Trim(),
                Port = txtPort.Text.Trim(),
                Password = txtPassword.Text.Trim(),
                DeviceNumber = txtDeviceNumber.Text.Trim()
            };
            var bll = new AttendanceDeviceBll(UserStatic.CurrentUser);
            using (var db = GetDb())
            {
                // One transaction covers the Add or Update, so the device row and its settings are
                // committed or rolled back together.
                var trans = db.Database.BeginTransaction();
                try
                {
                    // A false result rolls back and leaves the dialog open with no message. An
                    // exception also rolls back, shows the error and leaves the dialog open for
                    // another try.
                    if (ForEdit ? bll.Update(entity, config, db) : bll.Add(entity, config, db))
                    {
                        trans.Commit();
                        // The field is assigned rather than the property, so the controls are not
                        // reloaded, and MyObject then returns the saved values after the dialog
                        // closes.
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
