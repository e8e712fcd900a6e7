// The plain add/edit dialog under the 102 add forms that no file held (frmAreaAdd, frmGuildAdd, FrmVahedMaliAdd,
// frmUnitsAdd, frmApiServiceAdd, FrmConfigurationAdd), written from their view forms: one labelled text box per
// field and an OK/Close toolbar. OK runs the form's Save in one data context; on success the dialog closes with OK,
// otherwise it shows the business layer's message (or the exception it threw).
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.UserControls;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ALSARIA.Common
{
    public abstract class frmRecordAdd : frmBaseNew
    {
        protected readonly Dictionary<string, sTextBox> Fields = new Dictionary<string, sTextBox>();
        protected readonly ucToolbarProperty ucToolbar = new ucToolbarProperty { Name = "ucToolbar", Dock = DockStyle.Bottom, RightToLeft = RightToLeft.Yes };
        protected OperationResult Result;

        /// <param name="fields">pairs of field name (the text box is named "txt" + name) and caption</param>
        protected frmRecordAdd(bool forEdit, string title, params string[] fields)
        {
            var tbl = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, RightToLeft = RightToLeft.Yes };
            tbl.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 130F));
            tbl.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            for (int i = 0; i + 1 < fields.Length; i += 2)
            {
                var txt = new sTextBox { Name = "txt" + fields[i], Dock = DockStyle.Fill };
                tbl.Controls.Add(new Label { Text = fields[i + 1], Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleRight });
                tbl.Controls.Add(txt);
                Fields[fields[i]] = txt;
            }
            Controls.Add(tbl);
            Controls.Add(ucToolbar);
            ClientSize = new System.Drawing.Size(450, 40 + 30 * (fields.Length / 2 + 1));
            RightToLeft = RightToLeft.Yes;
            KeyPreview = true;
            Text = title;
            ForEdit = forEdit;
            ucToolbar.Init(new List<ToolbarButton>
            {
                new ToolbarButton { Type = ButtonType.Ok, Shortcut = Keys.F2, Click = btnOk_Click },
                new ToolbarButton { Type = ButtonType.Close, Shortcut = Keys.Escape, Click = (s, e) => { DialogResult = DialogResult.Cancel; Close(); } },
            }, true, "");
        }

        protected string this[string field]
        {
            get { return Fields[field].Text.Trim(); }
            set { Fields[field].Text = value ?? ""; }
        }

        /// <summary>Adds or updates the record in db; sets Result from the business layer.</summary>
        protected abstract bool Save(HesabdariDBDataContext db);

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (!CheckFormFields())
                return;
            try
            {
                using (var db = GetDb())
                {
                    if (Save(db))
                    {
                        DialogResult = DialogResult.OK;
                        Close();
                        return;
                    }
                }
                OkErrorMessage.ShowMessage(Result);
            }
            catch (Exception ex)
            {
                OkErrorMessage.ShowMessage(ex);
            }
        }
    }
}
