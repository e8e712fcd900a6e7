// Written from its caller 093 FrmJadvalFareeView (no file holds it): the add/edit dialog of a sub-table (جدول فرعی).
// The list opens it with forEdit, gives the sub-table to edit as MyObject and reloads when it returns OK; the dialog
// saves the code, title, account level and kind (AccountTafsiliType) of a GroohAccountItem through JadvalFareeBll.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Finance.Coding_BLL;
using ALSARIA.Static;
using ALSARIA.UserControls;
using ALSARIA.Utility;

namespace ALSARIA.Finance.Coding.FinancialCoding
{
    public class FrmJadvalFareeAdd : frmBaseNew
    {
        /// <summary>
        /// Backing field of ForEdit; it chooses between Update and Add in BtnSaveClick and sets the
        /// caption.
        /// </summary>
        private bool _forEdit;
        /// <summary>
        /// The sub-table being edited, or null for a new one; its ID goes into the saved row, and
        /// after a successful save it is replaced by the row just written.
        /// </summary>
        private GroohAccountItem _jadval;
        private ucToolbarProperty ucToolbarProperty1;
        private TableLayoutPanel tableLayoutPanel1;
        private ucLevelHesabProperty cmbLevel;
        private sComboBox cmbNoe;
        private sTextBox txtCode;
        private sTextBox txtTitle;

        /// <summary>
        /// The caller passes forEdit here, then sets MyObject to fill the boxes before the dialog
        /// is shown.
        /// </summary>
        public FrmJadvalFareeAdd(bool forEdit)
        {
            InitializeComponent();

            // Save is bound to F2 and Close to Escape, each wired to the handlers below.
            var toolbarButtons = new List<ToolbarButton>();
            toolbarButtons.Add(new ToolbarButton { Type = ButtonType.Save, Shortcut = Keys.F2, Click = BtnSaveClick });
            toolbarButtons.Add(new ToolbarButton { Type = ButtonType.Close, Shortcut = Keys.Escape, Click = BtnCloseClick });
            ucToolbarProperty1.Init(toolbarButtons, useDefaultValue: true);

            cmbLevel.Initialize(false, false);
            // The kind list holds the AccountTafsiliType values themselves, so SelectedItem is an
            // enum value that casts straight to the int kept in Dom_ID_Type.
            cmbNoe.DataSource = Enum.GetValues(typeof(AccountTafsiliType));
            // No kind is preselected, so a new sub-table fails CheckFormFields until one is
            // picked.
            cmbNoe.SelectedIndex = -1;

            // Set last, once the controls exist, so the setter can write the caption.
            ForEdit = forEdit;
        }

        public override bool ForEdit
        {
            get { return _forEdit; }
            set
            {
                _forEdit = value;
                Text = value ? "ویرایش جدول فرعی" : "تعریف جدول فرعی";
            }
        }

        public GroohAccountItem MyObject
        {
            get { return _jadval; }
            set
            {
                _jadval = value;
                // A null value only clears the field; the boxes keep whatever they already show.
                if (value == null) return;
                cmbLevel.drp.SelectedValue = value.Dom_ID_Level;
                // The stored int is cast back to the enum so it equals one of the list's items; a
                // value the enum does not define matches no item.
                cmbNoe.SelectedItem = (AccountTafsiliType)value.Dom_ID_Type;
                txtCode.Text = value.Code;
                txtTitle.Text = value.Title;
            }
        }

        public override void CheckMahdoodiat()
        {
        }

        /// <summary>
        /// Checks code, then title, then level and kind, and stops at the first failure after
        /// showing its message.
        /// </summary>
        public override bool CheckFormFields()
        {
            if (txtCode.TextLength == 0)
            {
                txtCode.Focus();
                OkErrorMessage.ShowMessage("کد مورد نظر وارد نشده است");
                return false;
            }
            if (txtTitle.TextLength == 0)
            {
                txtTitle.Focus();
                OkErrorMessage.ShowMessage("واردکردن عنوان الزامی می باشد");
                return false;
            }
            // A level value that converts to 0 counts as none chosen; unlike the checks above,
            // focus is not moved for this one.
            if (Types.ToInt(cmbLevel.drp.SelectedValue) == 0 || cmbNoe.SelectedItem == null)
            {
                OkErrorMessage.ShowMessage("سطح و نوع جدول انتخاب نشده است");
                return false;
            }
            return true;
        }

        private void BtnSaveClick(object sender, EventArgs e)
        {
            // Validation runs first, so an incomplete form opens no context or transaction.
            if (!CheckFormFields()) return;
            // The context and its transaction are disposed when the block ends, whichever branch
            // runs.
            using (var db = GetDb())
            using (var transaction = db.Database.BeginTransaction())
            {
                try
                {
                    var bll = new JadvalFareeBll(UserStatic.CurrentUser);
                    // ID is 0 for a new row and the edited row's ID otherwise; code and title are
                    // saved trimmed.
                    var jadval = new GroohAccountItem
                    {
                        ID = _jadval == null ? 0 : _jadval.ID,
                        Code = txtCode.Text.Trim(),
                        Title = txtTitle.Text.Trim(),
                        Dom_ID_Level = Types.ToInt(cmbLevel.drp.SelectedValue),
                        Dom_ID_Type = (int)(AccountTafsiliType)cmbNoe.SelectedItem
                    };
                    // Both calls get the same context, so their writes fall inside this
                    // transaction; a false return means the BLL refused and explains why in
                    // LastOperationResult.
                    if (ForEdit ? bll.Update(jadval, db) : bll.Add(jadval, db))
                    {
                        transaction.Commit();
                        // Kept so the caller can read the saved row through MyObject once OK comes
                        // back.
                        _jadval = jadval;
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                    else
                    {
                        // After rollback the dialog stays open with the user's input, so it can be
                        // corrected and saved again.
                        transaction.Rollback();
                        OkErrorMessage.ShowMessage(bll.LastOperationResult);
                    }
                }
                catch (Exception ex)
                {
                    // An exception is handled like a refusal: rolled back, shown, dialog left
                    // open.
                    transaction.Rollback();
                    OkErrorMessage.ShowMessage(ex);
                }
            }
        }

        private void BtnCloseClick(object sender, EventArgs e)
        {
            // Cancel tells the caller nothing was saved, so the list does not reload.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Builds a two-column table: a 100-pixel caption column and a fill column, one 32-pixel
        /// row per field. Captions and boxes are paired by index, and TabIndex i + 1 gives the tab
        /// order code, title, level, kind.
        /// </summary>
        private void InitializeComponent()
        {
            ucToolbarProperty1 = new ucToolbarProperty { Dock = DockStyle.Bottom, Margin = new Padding(0), Name = "ucToolbarProperty1", RightToLeft = RightToLeft.Yes, Size = new Size(463, 31) };
            tableLayoutPanel1 = new TableLayoutPanel { ColumnCount = 2, RowCount = 4, Dock = DockStyle.Fill, Name = "tableLayoutPanel1", RightToLeft = RightToLeft.Yes };
            cmbLevel = new ucLevelHesabProperty { Dock = DockStyle.Fill, Name = "cmbLevel", RightToLeft = RightToLeft.Yes };
            cmbNoe = new sComboBox { Dock = DockStyle.Fill, DropDownStyle = ComboBoxStyle.DropDownList, Name = "cmbNoe", RightToLeft = RightToLeft.Yes };
            txtCode = new sTextBox { Dock = DockStyle.Fill, MaxLength = 50, Name = "txtCode", RightToLeft = RightToLeft.Yes };
            txtTitle = new sTextBox { Dock = DockStyle.Fill, MaxLength = 200, Name = "txtTitle", RightToLeft = RightToLeft.Yes };
            tableLayoutPanel1.SuspendLayout();
            SuspendLayout();
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            string[] captions = { "کد:", "عنوان:", "سطح حساب:", "نوع جدول:" };
            Control[] boxes = { txtCode, txtTitle, cmbLevel, cmbNoe };
            for (int i = 0; i < boxes.Length; i++)
            {
                tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
                tableLayoutPanel1.Controls.Add(new Label { Dock = DockStyle.Fill, Text = captions[i], TextAlign = ContentAlignment.MiddleRight }, 0, i);
                tableLayoutPanel1.Controls.Add(boxes[i], 1, i);
                boxes[i].TabIndex = i + 1;
            }
            AutoScaleDimensions = new SizeF(7F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(463, 161);
            Controls.Add(tableLayoutPanel1);
            Controls.Add(ucToolbarProperty1);
            Name = "FrmJadvalFareeAdd";
            tableLayoutPanel1.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
