// The add/edit form of a guild (صنف) that frmGuildsView opens (new(forEdit), MyObject, Changed), written from that
// caller and GuildsBll: title, English name, percent, price, body and status text; saves the OtherProperty row.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Help_BLL;
using ALSARIA.Static;
using ALSARIA.UserControls;

namespace ALSARIA.Help
{
    /// <summary>
    /// Holds one OtherProperty guild row in six input controls. MyObject loads the row into them,
    /// and btnSave_Click writes them back and saves through GuildsBll. After the first successful
    /// save, every later save updates that same row.
    /// </summary>
    public class frmGuildsAdd : frmBaseNew
    {
        private readonly TableLayoutPanel tblMain = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2 };
        private readonly ucToolbarProperty toolbarProperty = new ucToolbarProperty { Name = "toolbarProperty", Dock = DockStyle.Bottom };
        private readonly sTextBox txtTitle = new sTextBox { Name = "txtTitle" };
        private readonly sTextBox txtName = new sTextBox { Name = "txtName" };
        /// <summary>
        /// Percent has two decimals and a range from the default Minimum of 0 up to 100. A stored
        /// Percent outside that range makes the MyObject setter throw, because NumericUpDown
        /// rejects values beyond its limits.
        /// </summary>
        private readonly NumericUpDown numPercent = new NumericUpDown { Name = "numPercent", DecimalPlaces = 2, Maximum = 100 };
        private readonly NumericUpDown numPrice = new NumericUpDown { Name = "numPrice", Maximum = 1000000000000M, ThousandsSeparator = true };
        private readonly sTextBox txtDescription = new sTextBox { Name = "txtDescription" };
        private readonly sTextBox txtBody = new sTextBox { Name = "txtBody", Multiline = true };
        private OtherProperty myObject;

        /// <summary>
        /// InitializeComponent runs first, so the toolbar is already in the layout when its buttons
        /// are set. F2 saves, and Esc closes without saving.
        /// </summary>
        public frmGuildsAdd(bool forEdit)
        {
            InitializeComponent();
            List<ToolbarButton> buttons = new List<ToolbarButton>();
            buttons.Add(new ToolbarButton() { Type = ButtonType.Save, Shortcut = "F2", Click = btnSave_Click });
            buttons.Add(new ToolbarButton() { Type = ButtonType.Exit, Shortcut = "Esc", Click = (s, e) => Close() });
            this.toolbarProperty.Init(buttons);
            this.ForEdit = forEdit;
            this.Text = forEdit ? "ویرایش صنف" : "افزودن صنف";
        }

        public OtherProperty MyObject
        {
            get { return myObject; }
            set
            {
                // Setting null clears every control: the texts become empty and price and percent
                // become 0. This lets the same setter serve both a new row and an edit.
                myObject = value;
                txtTitle.Text = value?.Title;
                txtName.Text = value?.Name;
                // Percent is a double on the entity, hence the casts here and in save. For
                // example, 12.5 shows as 12.50.
                numPercent.Value = (decimal)(value?.Percent ?? 0);
                numPrice.Value = value?.Price ?? 0;
                txtDescription.Text = value?.Description;
                txtBody.Text = value?.Value;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // When editing, the caller's own object is filled and passed to Update. Otherwise a
            // fresh OtherProperty is built and passed to Add.
            var entity = ForEdit && myObject != null ? myObject : new OtherProperty();
            entity.Title = txtTitle.Text.Trim();
            entity.Name = txtName.Text.Trim();
            entity.Percent = (double)numPercent.Value;
            entity.Price = numPrice.Value;
            entity.Description = txtDescription.Text.Trim();
            // The body is stored exactly as typed, while the other text fields are trimmed.
            entity.Value = txtBody.Text;
            var bll = new GuildsBll(UserStatic.CurrentUser);
            using (var db = GetDb())
            {
                // The transaction wraps Add or Update, so a failure inside the business layer
                // rolls back what it had saved. The error is shown, and the form stays open with
                // the entered values.
                var transaction = db.Database.BeginTransaction();
                try
                {
                    if (ForEdit)
                        bll.Update(entity, db);
                    else
                        bll.Add(entity, db);
                    transaction.Commit();
                }
                catch (Exception ex)
                {
                    transaction.Rollback();
                    OkErrorMessage.ShowMessage(ex);
                    return;
                }
            }
            // Only after a commit does the saved entity become MyObject and ForEdit turn true, so
            // a second Save updates this row instead of adding another. Changed tells the opening
            // form to reload.
            myObject = entity;
            ForEdit = true;
            Changed = true;
            OkInfoMessage.ShowMessage();
        }

        private void AddRow(string title, Control control, float height)
        {
            control.Dock = DockStyle.Fill;
            // RowCount++ yields the old count as the index of the new row. The first call gets row
            // 0 and leaves RowCount at 1.
            int row = tblMain.RowCount++;
            // A height of 0 or less gives a 100% row, which takes whatever the fixed 30-pixel rows
            // leave. The body row uses this.
            tblMain.RowStyles.Add(height > 0 ? new RowStyle(SizeType.Absolute, height) : new RowStyle(SizeType.Percent, 100F));
            tblMain.Controls.Add(new Label { Text = title, Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleLeft }, 0, row);
            tblMain.Controls.Add(control, 1, row);
        }

        /// <summary>
        /// Builds a 130-pixel label column and a value column that fills the rest, with one row per
        /// field. Docking is applied in reverse order of the Controls collection, so the toolbar,
        /// added after tblMain, takes the bottom edge first and the table fills the remaining area.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            tblMain.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 130F));
            tblMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            AddRow("عنوان", txtTitle, 30F);
            AddRow("نام انگلیسی", txtName, 30F);
            AddRow("درصد", numPercent, 30F);
            AddRow("قیمت", numPrice, 30F);
            AddRow("شرح وضعیت", txtDescription, 30F);
            AddRow("متن", txtBody, 0F);
            this.ClientSize = new System.Drawing.Size(560, 360);
            this.Controls.Add(tblMain);
            this.Controls.Add(toolbarProperty);
            this.Name = "frmGuildsAdd";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }
    }
}
