// Dialog that adds or edits one post (Post row, saved through PostBll): group, title, unique name,
// subtitle, tags and body. Changed tells the list that something was saved.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ALSARIA.Common.Post_BLL;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.UserControls;
using ALSARIA.Utility;

namespace ALSARIA.Common.Post
{
    /// <summary>
    /// A post editor. The caller sets ForEdit in the constructor and, for edit, assigns MyObject;
    /// after OK it reads Changed or MyObject.
    /// </summary>
    public class frmPostAdd : frmBaseNew
    {
        private ALSARIA.Entity.Post myObject;
        /// <summary>
        /// Accepts 0 up to int.MaxValue and starts at 1 for a new post. A post with no group shows
        /// 0, and saving then writes 0, not null.
        /// </summary>
        private readonly NumericUpDown numGroup = new NumericUpDown { Dock = DockStyle.Fill, Name = "numGroup", Maximum = int.MaxValue, Minimum = 0, Value = 1 };
        private readonly TextBox txtTitle = new TextBox { Dock = DockStyle.Fill, Name = "txtTitle" };
        private readonly TextBox txtName = new TextBox { Dock = DockStyle.Fill, Name = "txtName" };
        private readonly TextBox txtSubTitle = new TextBox { Dock = DockStyle.Fill, Name = "txtSubTitle" };
        private readonly TextBox txtTag = new TextBox { Dock = DockStyle.Fill, Name = "txtTag" };
        private readonly TextBox txtContent = new TextBox { Dock = DockStyle.Fill, Name = "txtContent", Multiline = true, ScrollBars = ScrollBars.Vertical };
        /// <summary>
        /// Docked at the top. It is added after the Fill-docked table, so the toolbar is laid out
        /// first and the table fills the rest.
        /// </summary>
        private readonly ucToolbarProperty ucToolbar1 = new ucToolbarProperty { Dock = DockStyle.Top, Name = "ucToolbar1" };

        /// <summary>
        /// Becomes true only after a commit; closing without saving leaves it false.
        /// </summary>
        public bool Changed { get; private set; }

        /// <summary>
        /// The table has two columns, so each pair of controls from AddRow lands in one row,
        /// caption first. With RightToLeft set, the caption column appears on the right.
        /// </summary>
        public frmPostAdd(bool forEdit)
        {
            var table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, RightToLeft = RightToLeft.Yes };
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            AddRow(table, "گروه", numGroup);
            AddRow(table, "عنوان", txtTitle);
            AddRow(table, "نام یکتا", txtName);
            AddRow(table, "زیر عنوان", txtSubTitle);
            AddRow(table, "برچسب ها", txtTag);
            AddRow(table, "متن مطلب", txtContent);
            table.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            Controls.Add(table);
            Controls.Add(ucToolbar1);
            ClientSize = new System.Drawing.Size(520, 420);
            ucToolbar1.Init(new List<ToolbarButton>
            {
                new ToolbarButton { Type = ButtonType.Save, Click = new Action<object, EventArgs>(this.btnSave_Click) },
                new ToolbarButton { Type = ButtonType.Close, Click = new Action<object, EventArgs>((s, e) => Close()) }
            }, true, string.Empty);
            // ForEdit is set after the layout; btnSave_Click reads it together with the post's ID.
            this.ForEdit = forEdit;
        }

        /// <summary>
        /// Adds the caption label, then the control. The table places them in its next free cells,
        /// in that order.
        /// </summary>
        private static void AddRow(TableLayoutPanel table, string caption, Control control)
        {
            table.Controls.Add(new Label { Text = caption, Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleRight });
            table.Controls.Add(control);
        }

        /// <summary>
        /// Setting null only clears the field; the controls keep whatever they showed.
        /// </summary>
        public ALSARIA.Entity.Post MyObject
        {
            get { return myObject; }
            set
            {
                myObject = value;
                if (value == null)
                    return;
                numGroup.Value = value.Pro_ID_Group ?? 0;
                txtTitle.Text = value.Title;
                txtName.Text = value.Name;
                txtSubTitle.Text = value.SubTitle;
                txtTag.Text = value.Tag;
                txtContent.Text = value.Content;
            }
        }

        /// <summary>
        /// No fields are checked before saving. An empty title or name is passed to PostBll as an
        /// empty string.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            var entity = myObject ?? new ALSARIA.Entity.Post();
            entity.Pro_ID_Group = (int)numGroup.Value;
            entity.Title = txtTitle.Text.Trim();
            entity.Name = txtName.Text.Trim();
            entity.SubTitle = txtSubTitle.Text.Trim();
            entity.Tag = txtTag.Text.Trim();
            // Unlike the other fields, the body is not trimmed, so its leading and trailing spaces
            // and line breaks are kept.
            entity.Content = txtContent.Text;
            using (HesabdariDBDataContext db = GetDb())
            {
                // Add or Update runs inside one transaction. Any exception rolls it back and shows
                // the exception, and the dialog stays open with the user's input.
                var transaction = db.Database.BeginTransaction();
                try
                {
                    var bll = new PostBll(CurrentUser);
                    // Update runs only in edit mode with a stored ID. In edit mode with no
                    // MyObject, or with ID 0, a new post is added.
                    if (ForEdit && entity.ID > 0)
                        bll.Update(entity, db);
                    else
                        bll.Add(entity, db);
                    transaction.Commit();
                    myObject = entity;
                    Changed = true;
                    // The success message is shown before the dialog closes with OK.
                    OkInfoMessage.ShowMessage();
                    DialogResult = DialogResult.OK;
                    Close();
                }
                catch (Exception exception)
                {
                    transaction.Rollback();
                    OkErrorMessage.ShowMessage(exception);
                }
            }
        }
    }
}
