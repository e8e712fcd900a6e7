// What the add/edit dialogs of the prescription base lists that no file holds share (frmEmploymentTypeAdd,
// frmPrescriptionTypeAdd: MyObject set before ShowDialog when editing): code (blank: the next free code), title,
// description of one OtherProperty row. Save goes through the kind's OtherPropertyBll Add/Update in one transaction;
// the dialog closes with OK after a commit.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Properties_BLL;
using ALSARIA.UserControls;
using ALSARIA.Utility;

namespace ALSARIA.Human.Prescription.BaseFolder
{
    public abstract class frmOtherPropertyKindAdd : ALSARIA.Controls.frmBaseNew
    {
        /// <summary>
        /// Holds the row being edited, as set through MyObject. After a commit it is replaced by
        /// the saved entity, so the caller reads the result back through MyObject.
        /// </summary>
        private OtherProperty _myObject;
        protected readonly TextBox txtCode = new TextBox(), txtTitle = new TextBox(), txtDescription = new TextBox();
        protected readonly ucToolbarProperty ucToolbar = new ucToolbarProperty { Dock = DockStyle.Bottom };

        /// <summary>
        /// Factory for the BLL of the concrete kind. It is called with the current user on each
        /// save, so every save gets its own BLL instance and LastOperationResult.
        /// </summary>
        private readonly Func<CurrentUserView, OtherPropertyBll> _bll;

        protected frmOtherPropertyKindAdd(bool forEdit, Func<CurrentUserView, OtherPropertyBll> bll)
        {
            _bll = bll;
            RightToLeft = RightToLeft.Yes;
            Width = 400;
            Height = 200;
            var tbl = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2 };
            // Each caption label and its box are added in turn to the two-column table, so they
            // share a row. The order of this array is the order of the rows.
            foreach (var (caption, box) in new[] { ("کد", txtCode), ("عنوان", txtTitle), ("توضیحات", txtDescription) })
            {
                box.Dock = DockStyle.Fill;
                tbl.Controls.Add(new Label { Text = caption, AutoSize = true });
                tbl.Controls.Add(box);
            }
            Controls.Add(tbl);
            Controls.Add(ucToolbar);
            // Exit sets Cancel before closing, so a caller that checks for OK ignores a dialog
            // left this way.
            ucToolbar.Init(new List<ToolbarButton>
            {
                new ToolbarButton { Type = ButtonType.Save, Click = btnSave_Click, Shortcut = "F2" },
                new ToolbarButton { Type = ButtonType.Exit, Click = (s, e) => { DialogResult = DialogResult.Cancel; Close(); }, Shortcut = "Escape" }
            }, true, "");
            ForEdit = forEdit;
        }

        public OtherProperty MyObject
        {
            get { return _myObject; }
            set
            {
                _myObject = value;
                // With a null value all three boxes get null text, which clears them.
                txtCode.Text = value?.Code.ToString();
                txtTitle.Text = value?.Title;
                txtDescription.Text = value?.Description;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // When editing with an object, the fields are written into that same object. Adding,
            // or editing with no object set, builds a fresh row.
            var entity = ForEdit && _myObject != null ? _myObject : new OtherProperty();
            entity.Code = Types.ToInt(txtCode.Text);
            // Name and Title both take the same trimmed title.
            entity.Title = entity.Name = txtTitle.Text.Trim();
            entity.Description = txtDescription.Text.Trim();
            var bll = _bll(CurrentUser);
            using (var db = GetDb())
            {
                // The transaction is opened on the same context the BLL writes through, so its Add
                // or Update commits or rolls back as one unit.
                var trans = db.Database.BeginTransaction();
                try
                {
                    // False means the BLL refused and left its reason in LastOperationResult. An
                    // exception also rolls back and shows the error.
                    if (ForEdit ? bll.Update(entity, db) : bll.Add(entity, db))
                    {
                        trans.Commit();
                        _myObject = entity;
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                    else
                    {
                        trans.Rollback();
                        OkErrorMessage.ShowMessage(bll.LastOperationResult);
                    }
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
