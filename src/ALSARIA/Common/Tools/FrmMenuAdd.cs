/*
 * Edits one menu entry (a Place): it loads the entry into the dialog's controls, or clears them
 * for a new entry, and writes the controls back on save. The constructor fills the row-type and
 * media lists and sets the mode; callers then assign MyObject, and may call SetMedia or set
 * MenuParent, before showing the dialog. The MyObject setter copies the entity into the controls
 * and looks up its parent through MenuBll. btnSave_Click checks the input, builds a new Place from
 * the controls, and adds or updates it inside a transaction, closing with OK only when that
 * succeeds. Changing the media switches which group box and layout row is shown.
 */
using ALSARIA.Common_BLL;
using ALSARIA.Entity;
using ALSARIA.Resource;
using ALSARIA.Static;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace ALSARIA.Common.Tools
{
    public partial class FrmMenuAdd : Controls.frmBaseNew
    {
        public FrmMenuAdd(bool forEdit)
        {
            InitializeComponent();
            IconName = "";
            // Row indexes in tblMenuAdd: row 2 holds GroupBox_Link and row 3 holds
            // GroupBox_Program. The media handler resizes these two rows.
            RowTypeControl = 2;
            RowTypePathControl = 3;
            ucToolbar.Init(new List<ToolbarButton>()
                {
                    new ToolbarButton()
                    {
                        Type = ButtonType.Save,
                        Click = btnSave_Click,
                        Shortcut = "Ctrl+S"
                    },
                    new ToolbarButton()
                    {
                        Type = ButtonType.Close,
                        Click = btnClose_Click,
                        Shortcut = "Ctrl+Q"
                    }
                }, true, "");
            // One short-lived context loads both lookup lists and is disposed as soon as they are
            // bound.
            using (var db = GetDb())
            {
                ComboBox_RowType.DataSource = new DomainBll(CurrentUser).GetByDom_ID((int)Enums.Enums.RowType, db);
                ComboBox_Media.DataSource = new DomainBll(CurrentUser).GetByDom_ID(Enums.Enums.Media, db);
            }
            ComboBox_RowType.ValueMember = Fields.ID;
            ComboBox_RowType.DisplayMember = Fields.Title;
            // Set last so the window caption reads "Update" or "Add" to match the mode.
            ForEdit = forEdit;
        }
        /// <summary>
        /// Selects a media item by its ID. Through SelectedValueChanged, this also switches the
        /// visible group box.
        /// </summary>
        public void SetMedia(int id)
        {
            ComboBox_Media.SelectedValue = id;
        }
        private bool _ForEdit;
        private string IconName;
        private int RowTypeControl;
        private int RowTypePathControl;


        public override bool ForEdit
        {
            get { return _ForEdit; }
            set
            {
                _ForEdit = value;
                this.Text = value ? "Update" : "Add";
            }
        }
        private Entity.Place _MenuParent;

        public Entity.Place MenuParent
        {
            get { return _MenuParent; }
            set
            {
                _MenuParent = value;
                if (value == null)
                {
                    this.tbParent.Text = string.Empty;
                    this.lblParentName.Text = string.Empty;
                    return;
                }
                this.tbParent.Text = value.ID.ToString();
                this.lblParentName.Text = value.ID.ToString() + " - " + value.Title;
            }
        }

        private Entity.Place _MyObject;
        public Entity.Place MyObject
        {
            get => _MyObject;
            set
            {
                _MyObject = value;
                if (value == null)
                {
                    this.tbIndex.Text = string.Empty;
                    this.tbDLL.Text = string.Empty;
                    this.tbForm.Text = string.Empty;
                    this.tbTitle.Text = string.Empty;
                    this.tbParameter.Text = string.Empty;
                    this.tbDesc.Text = string.Empty;
                    // A new entry defaults to a maximum form count of 1.
                    this.tbCounts.Text = "1";
                    this.pbxIcon.BackgroundImage = null;
                    IconName = "";
                    this.tbLinkColor.Text = string.Empty;
                    this.tbLinkFont.Text = string.Empty;
                    this.tbLinkURL.Text = string.Empty;
                    this.tbUserTitle.Text = string.Empty;
                    // Goes through the MenuParent setter, so the parent text box and label are
                    // cleared as well.
                    MenuParent = null;
                    this.lblImageName.Text = "NotSelect";
                    return;
                }
                ComboBox_Media.SelectedValue = value.Dom_ID_Media;
                tbIndex.Text = value.Pririty.ToString();
                tbDLL.Text = value.DllName;
                tbForm.Text = value.FormPath;
                tbTitle.Text = value.Title;
                tbParameter.Text = value.Parameter;
                tbDesc.Text = value.Description;
                tbCounts.Text = value.MaxFormCount.ToString();
                tbUserTitle.Text = value.UserTitle;
                ComboBox_RowType.SelectedValue = value.Dom_ID_RowType;
                IconName = (value.IconName) ?? "";
                // A null IsActive falls back to 455, so it shows as checked. For example, null
                // gives 455 and checked, while 456 gives unchecked. Visible works the same way
                // with 503.
                cbxIsActive.Checked = (value.IsActive ?? 455) == 455;
                cbxVisible.Checked = (value.Visible ?? 503) == 503;
                // A named icon takes precedence over the stored Icon bytes. The bytes are decoded
                // only when no name is set.
                if (!string.IsNullOrEmpty(value.IconName) && value.IconName.Length > 0)
                {
                    pbxIcon.BackgroundImage = Images.Png(value.IconName);
                    lblImageName.Text = value.IconName ?? "NotSelect";
                }
                else
                {
                    if (value.Icon != null)
                    {
                        this.pbxIcon.BackgroundImage = Image.FromStream(new MemoryStream(value.Icon.ToArray()));
                    }
                }
                // The parent is loaded as a full entity so the label can show "ID - Title". A null
                // result clears the display through the setter.
                if (value.Place_ID.HasValue)
                {
                    using (var db = GetDb())
                        MenuParent = new Common_BLL.MenuBll(CurrentUser).GetByID(value.Place_ID.Value, db);
                }
                else
                {
                    MenuParent = null;
                }
                this.tbLinkColor.Text = value.IconColor;
                this.tbLinkFont.Text = value.IconFont;
                this.tbLinkURL.Text = value.Url;
            }
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            // A title that is only whitespace counts as empty and blocks the save.
            if (this.tbTitle.Text.Trim().Length == 0)
            {
                ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage("NoName");
                return;
            }
            // A value of zero or less is treated as no selection. The combo gets focus so the user
            // can fix it.
            if (ComboBox_RowType.SelectedValue.ToInt() <= 0)
            {
                ComboBox_RowType.Focus();
                ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage("NoSelect");
                return;
            }
            if (ComboBox_Media.SelectedValue.ToInt() <= 0)
            {
                ComboBox_Media.Focus();
                ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage("NoSelect");
                return;
            }
            // Assigns the backing field, not the property, so the MyObject setter does not run and
            // overwrite the controls with this mostly empty object before they are read below. In
            // edit mode only the ID is carried over, so the earlier MyObject must already be set.
            // Fields this dialog does not set keep their defaults.
            this._MyObject = new Entity.Place()
            {
                ID = ForEdit ? this._MyObject.ID : 0
            };
            MyObject.Dom_ID_Media = ComboBox_Media.SelectedValue.ToInt();
            MyObject.Title = this.tbTitle.Text.Trim();
            MyObject.Description = this.tbDesc.Text.Trim();
            MyObject.DllName = this.tbDLL.Text.Trim();
            MyObject.FormPath = this.tbForm.Text.Trim();
            MyObject.Parameter = this.tbParameter.Text.Trim();
            MyObject.UserTitle = this.tbUserTitle.Text.Trim();
            MyObject.MaxFormCount = this.tbCounts.IntegerValue;
            // Checked is stored as 455 or 503 and unchecked as 456 or 508, the same codes the
            // MyObject setter reads back.
            MyObject.IsActive = cbxIsActive.Checked ? 455 : 456;
            MyObject.Visible = cbxVisible.Checked ? 503 : 508;
            MyObject.Dom_ID_RowType = this.ComboBox_RowType.SelectedValue.ToInt();
            // With no icon chosen, an empty string is stored instead of null.
            if (!string.IsNullOrEmpty(IconName) && IconName.Length > 0)
            {
                MyObject.IconName = IconName.Trim();
            }else
            {
                MyObject.IconName = "";
            }
            if (MenuParent != null)
            {
                MyObject.Place_ID = MenuParent.ID;
            }
            else
            {
                MyObject.Place_ID = null;
            }
            MyObject.Pririty = tbIndex.IntegerValue;
            // Whatever picture is shown, whether loaded by name, from bytes or picked, is
            // re-encoded as PNG into Icon. With no picture, Icon keeps its default.
            if (this.pbxIcon.BackgroundImage != null)
            {
                MemoryStream _iconImageStream = new MemoryStream();
                this.pbxIcon.BackgroundImage.Save(_iconImageStream, ImageFormat.Png);
                MyObject.Icon = _iconImageStream.ToArray();
            }
            MyObject.IconFont = tbLinkFont.Text.Trim();
            MyObject.IconColor = tbLinkColor.Text.Trim();
            MyObject.Url = tbLinkURL.Text.Trim();
            var menuBll = new Common_BLL.MenuBll(CurrentUser);
            using (var db = GetDb())
            {
                // Add or Update and the commit or rollback share this context's transaction, so a
                // false result or an exception leaves nothing written.
                var _transaction = db.Database.BeginTransaction();
                try
                {
                    // Only a true result closes the dialog with OK. A false result rolls back and
                    // shows MenuBll's LastOperationResult, and the dialog stays open for
                    // correction.
                    if (ForEdit ? menuBll.Update(MyObject, db) : menuBll.Add(MyObject, db))
                    {
                        _transaction.Commit();
                        this.DialogResult = DialogResult.OK;
                        Close();
                        return;
                    }
                    else
                    {
                        _transaction.Rollback();
                        ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(menuBll.LastOperationResult);
                    }
                }
                catch (Exception exc) { _transaction.Rollback(); ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(exc.Message); return; }
            }
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// IconName is updated before the try block, so it keeps the new name even if showing the
        /// image fails and the box turns red.
        /// </summary>
        private void btnSelectimage_Click(object sender, EventArgs e)
        {
            var _form = new frmSelectIcon();
            if (_form.ShowDialog() != DialogResult.OK) return;
            IconName = _form.SelectedText;
            try
            {
                this.pbxIcon.BackgroundImage = _form.SelectedImage;
                this.pbxIcon.BackColor = Color.Transparent;
                this.lblImageName.Text = _form.SelectedText ?? "NotSelect";
            }
            catch
            {
                this.pbxIcon.BackColor = Color.Red;
            }
        }
        /// <summary>
        /// Runs when focus leaves the parent box. A positive number is looked up as the parent
        /// entry, and anything else clears the parent.
        /// </summary>
        private void tbParent_Leave(object sender, EventArgs e)
        {
            if (tbParent.IntegerValue > 0)
            {
                using (var db = GetDb())
                {
                    MenuParent = new Common_BLL.MenuBll(UserStatic.CurrentUser).GetByID(tbParent.IntegerValue, db);
                }
            }
            else
            {
                MenuParent = null;
            }
        }
        private void FrmMenuAdd_KeyDown(object sender, KeyEventArgs e)
        {
            // F2 and Escape click the toolbar buttons, so they run the same handlers as Save and
            // Close.
            if (e.KeyCode == Keys.F2)
                ucToolbar.Button(ButtonType.Save).PerformClick();
            else if (e.KeyCode == Keys.Escape)
                ucToolbar.Button(ButtonType.Close).PerformClick();
        }
        private void FrmEdit_Load(object sender, EventArgs e)
        {
        }

        private void ComboBox_Media_SelectedValueChanged(object sender, EventArgs e)
        {
            // Ignores changes while no media is selected.
            if (ComboBox_Media.SelectedValue.ToInt() <= 0) return;
            if (ComboBox_Media.SelectedValue.ToInt() == (int)Enums.Enums.Internet)
            {
                // For Internet media, GroupBox_Link and its row (160 high) are shown and row 3 is
                // collapsed to zero. Any other media reverses this and gives row 3 a height of 95.
                // Enabled follows Visible, so the hidden group cannot take input.
                GroupBox_Link.Enabled = GroupBox_Link.Visible = true;
                GroupBox_Program.Enabled = GroupBox_Program.Visible = false;
                tblMenuAdd.RowStyles[RowTypeControl].Height = 160;
                tblMenuAdd.RowStyles[RowTypePathControl].Height = 0;
            }
            else
            {
                GroupBox_Link.Enabled = GroupBox_Link.Visible = false;
                GroupBox_Program.Enabled = GroupBox_Program.Visible = true;
                tblMenuAdd.RowStyles[RowTypeControl].Height = 0;
                tblMenuAdd.RowStyles[RowTypePathControl].Height = 95;
            }
        }
    }
}
