// Add/edit dialog of a store document caption (frmStoreDraftCaptionAdd, frmStoreReceiptCaptionAdd), written from
// their callers (frmStoreDraftCaptionView, frmStoreReceiptCaptionView): (forEdit, code), ShowDialog, Changed.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Store.Base_BLL;
using ALSARIA.UserControls;
using ALSARIA.Utility;

namespace ALSARIA.Store.Base.Forms
{
    /// <summary>
    /// Shared add/edit dialog for store document captions. The subclass chooses the BLL, and with
    /// it the caption kind and the type list the dialog works on.
    /// </summary>
    public abstract class frmStoreDocumentCaptionAdd : frmBaseNew
    {
        private readonly StoreDocumentCaptionBll _bll;
        private OtherProperty _caption;
        private TableLayoutPanel tableLayoutPanel1;
        private ucToolbarProperty tb;
        private TextBox txtCode;
        private TextBox txtTitle;
        private ComboBox cmbType;
        private TextBox txtDescription;

        /// <summary>
        /// In edit mode the caption is looked up by code. If none is found, the fields stay empty
        /// and a save adds a new caption.
        /// </summary>
        protected frmStoreDocumentCaptionAdd(StoreDocumentCaptionBll bll, bool forEdit, int code)
        {
            _bll = bll;
            // InitializeComponent must run before tb.Init and the combo setup, because it creates
            // those controls.
            InitializeComponent();
            tb.Init(new List<ToolbarButton>
            {
                new ToolbarButton { Type = ButtonType.Save, Click = Save_Click, Shortcut = "F3" },
                new ToolbarButton { Type = ButtonType.Exit, Click = (s, e) => Close(), Shortcut = "ESC" }
            }, true, "");
            ForEdit = forEdit;
            using (var db = GetDb())
            {
                // Display and value members are set before DataSource, so the combo binds to
                // Domain titles and IDs.
                cmbType.DisplayMember = nameof(Domain.Title);
                cmbType.ValueMember = nameof(Domain.ID);
                cmbType.DataSource = _bll.GetTypes(db);
                _caption = forEdit ? _bll.GetByCode(code, db) : null;
            }
            if (_caption != null)
            {
                txtCode.Text = _caption.Code.ToString();
                txtTitle.Text = _caption.Title;
                // A caption with no type selects the value 0.
                cmbType.SelectedValue = _caption.Dom_ID_Type ?? 0;
                txtDescription.Text = _caption.Description;
            }
        }

        private void Save_Click(object sender, EventArgs e)
        {
            // ID 0, meaning no caption was loaded, makes Save add a new row. A null selected value
            // leaves the type empty.
            var caption = new OtherProperty
            {
                ID = _caption?.ID ?? 0, Code = Types.ToInt(txtCode.Text), Title = txtTitle.Text.Trim(),
                Dom_ID_Type = cmbType.SelectedValue as int?, Description = txtDescription.Text.Trim()
            };
            using (var db = GetDb())
            {
                try
                {
                    // On a refusal or an exception, the message is shown and the dialog stays open
                    // for correction.
                    if (!_bll.Save(caption, db))
                    {
                        OkErrorMessage.ShowMessage(_bll.LastOperationResult);
                        return;
                    }
                }
                catch (Exception ex)
                {
                    OkErrorMessage.ShowMessage(ex);
                    return;
                }
            }
            // Changed and an OK result let the calling list form refresh.
            _caption = caption;
            Changed = true;
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Builds a two-column right-to-left table in which each label goes in column 0 and its
        /// control in column 1 of the same row.
        /// </summary>
        private void InitializeComponent()
        {
            tableLayoutPanel1 = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, RowCount = 4, RightToLeft = RightToLeft.Yes };
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            txtCode = new TextBox { Name = "txtCode", Dock = DockStyle.Fill };
            txtTitle = new TextBox { Name = "txtTitle", Dock = DockStyle.Fill };
            cmbType = new ComboBox { Name = "cmbType", Dock = DockStyle.Fill, DropDownStyle = ComboBoxStyle.DropDownList };
            txtDescription = new TextBox { Name = "txtDescription", Dock = DockStyle.Fill, Multiline = true };
            int row = 0;
            foreach (var (label, control) in new (string, Control)[] { ("کد", txtCode), ("عنوان", txtTitle), ("نوع", cmbType), ("توضیحات", txtDescription) })
            {
                tableLayoutPanel1.Controls.Add(new Label { Text = label, Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleRight }, 0, row);
                tableLayoutPanel1.Controls.Add(control, 1, row++);
            }
            tb = new ucToolbarProperty { Name = "tb", Dock = DockStyle.Top };
            Controls.Add(tableLayoutPanel1);
            Controls.Add(tb);
            ClientSize = new System.Drawing.Size(450, 220);
            RightToLeft = RightToLeft.Yes;
            RightToLeftLayout = true;
            StartPosition = FormStartPosition.CenterParent;
        }
    }

    /// <summary>
    /// Binds the dialog to draft captions for the current user.
    /// </summary>
    public class frmStoreDraftCaptionAdd : frmStoreDocumentCaptionAdd
    {
        public frmStoreDraftCaptionAdd(bool forEdit, int code)
            : base(new StoreDraftCaptionBll(ALSARIA.Static.UserStatic.CurrentUser), forEdit, code)
        {
        }
    }

    public class frmStoreReceiptCaptionAdd : frmStoreDocumentCaptionAdd
    {
        public frmStoreReceiptCaptionAdd(bool forEdit, int code)
            : base(new StoreReceiptCaptionBll(ALSARIA.Static.UserStatic.CurrentUser), forEdit, code)
        {
        }
    }
}
