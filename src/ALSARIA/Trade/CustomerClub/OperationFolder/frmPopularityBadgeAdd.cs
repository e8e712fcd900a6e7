// The badge dialog that frmPopularityBadgeView opens for new and edit, written from its caller and PopularityBadgeBll:
// the customer, the medal, an optional tag, the date and a description.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Static;
using ALSARIA.Trade.CustomerClub_BLL;
using ALSARIA.UserControls;
using ALSARIA.Utility;

namespace ALSARIA.Trade.CustomerClub.OperationFolder
{
    /// <summary>
    /// Dialog for adding or editing one customer badge: a customer, a medal, an optional tag, and a
    /// date, time and description. It saves through PopularityBadgeBll inside a transaction.
    /// </summary>
    public class frmPopularityBadgeAdd : frmBaseNew
    {
        /// <summary>
        /// The badge being edited. It is null for a new entry until Save creates it.
        /// </summary>
        private PopularityBadge _myObject;

        public frmPopularityBadgeAdd(bool forEdit)
            : this(forEdit, 0)
        {
        }

        public frmPopularityBadgeAdd(bool forEdit, int id)
        {
            InitializeComponent();
            ForEdit = forEdit;
            List<ToolbarButton> buttons = new List<ToolbarButton>();
            buttons.Add(new ToolbarButton { Type = ButtonType.Save, Click = btnSave_Click });
            buttons.Add(new ToolbarButton { Type = ButtonType.Close, Click = btnClose_Click });
            ucToolbar.Init(buttons, true, "");
            // The medal and tag lists are bound before MyObject is set, because a combo box can
            // only select a value once that value is among its items.
            PopularityBadgeBll bll = new PopularityBadgeBll(UserStatic.CurrentUser);
            using (var db = GetDb())
            {
                cmbMedal.DataSource = bll.GetMedsalsList(db);
                cmbTag.DataSource = bll.GetTagsList(true, db);
                // An ID of 0 or less passes null, which fills in the new-entry defaults.
                MyObject = id > 0 ? bll.GetByID(id, db) : null;
            }
        }

        public override bool ForEdit
        {
            get { return base.ForEdit; }
            // Setting this also switches the window title between the edit and new-entry texts.
            set
            {
                base.ForEdit = value;
                Text = value ? "ویرایش بادج" : "ثبت بادج";
            }
        }

        public PopularityBadge MyObject
        {
            get { return _myObject; }
            set
            {
                // Null resets the date and time to now and clears the customer and description.
                // The medal and tag combos keep their current selection.
                _myObject = value;
                if (value == null)
                {
                    ucDate.dtTarikh.SetIntegerDate(PersianNowDate.NowInt());
                    ucDate.txtSaat.SetShortTime(PersianNowDate.NowTimeInt());
                    ucTafsiliProperty.MyTafsili = null;
                    txtDescription.Text = string.Empty;
                }
                else
                {
                    ucDate.dtTarikh.SetIntegerDate(value.Tarikh);
                    ucDate.txtSaat.SetShortTime(value.Saat);
                    ucTafsiliProperty.SetTafsili(value.Taf_ID);
                    cmbMedal.SelectedValue = value.Pro_ID_Badge;
                    // A badge without a tag selects -1.
                    cmbTag.SelectedValue = value.Pro_ID_Tag ?? -1;
                    txtDescription.Text = value.Description;
                }
            }
        }

        public override void CheckMahdoodiat()
        {
        }

        /// <summary>
        /// The customer is checked before the medal. The medal's value must convert to a positive
        /// int, so an unselected combo fails.
        /// </summary>
        public override bool CheckFormFields()
        {
            if (ucTafsiliProperty.MyTafsili == null)
            {
                ucTafsiliProperty.Focus();
                OkErrorMessage.ShowMessage("مشتری را انتخاب کنید");
                return false;
            }
            if (!(Types.ToInt(cmbMedal.SelectedValue) > 0))
            {
                cmbMedal.Focus();
                OkErrorMessage.ShowMessage("مدال وارد نشده است.");
                return false;
            }
            return true;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!CheckFormFields())
                return;
            // When adding, a fresh badge is created. When editing, the loaded badge is changed in
            // place so its key is kept.
            if (!ForEdit || _myObject == null)
                _myObject = new PopularityBadge();
            _myObject.Taf_ID = ucTafsiliProperty.MyTafsili.ID;
            _myObject.Pro_ID_Badge = Types.ToInt(cmbMedal.SelectedValue);
            int tag = Types.ToInt(cmbTag.SelectedValue);
            // Any tag value of 0 or less is stored as null: -1 or 0 gives null, and 5 gives 5.
            // This pairs with the -1 chosen when loading a badge without a tag.
            _myObject.Pro_ID_Tag = tag > 0 ? tag : (int?)null;
            // The date and time come from the one ucDate control and are stored as two separate
            // integers.
            _myObject.Tarikh = ucDate.dtTarikh.GetIntegerDate();
            _myObject.Saat = ucDate.txtSaat.GetIntTime();
            // The description is trimmed before storing, so text made only of spaces is saved as
            // an empty string.
            _myObject.Description = txtDescription.Text.Trim();
            PopularityBadgeBll bll = new PopularityBadgeBll(UserStatic.CurrentUser);
            using (var db = GetDb())
            using (var trn = db.Database.BeginTransaction())
            {
                try
                {
                    if (ForEdit)
                        bll.Update(_myObject, db);
                    else
                        bll.Add(_myObject, db);
                    // Changed and DialogResult are set only after the commit, so the calling view
                    // refreshes only for stored changes.
                    trn.Commit();
                    Changed = true;
                    DialogResult = DialogResult.OK;
                    OkInfoMessage.ShowMessage();
                    Close();
                }
                catch (Exception ex)
                {
                    // On failure the transaction is undone and the dialog stays open with the
                    // entered values.
                    trn.Rollback();
                    OkErrorMessage.ShowMessage(ex.Message);
                }
            }
        }

        /// <summary>
        /// Closing without saving returns Cancel, and Changed is left as it was.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        #region Designer
        private System.ComponentModel.IContainer components = null;
        public ucToolbarProperty ucToolbar;
        private TableLayoutPanel tblMain;
        private ucTafsiliProperty ucTafsiliProperty;
        private Label lblMedal;
        private sComboBox cmbMedal;
        private Label lblTag;
        private sComboBox cmbTag;
        private Label lblDate;
        private ucDateTime ucDate;
        private Label lblDescription;
        private sTextBox txtDescription;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout: a 110-pixel label column and a filling column. The customer picker spans the
        /// first row, three 32-pixel rows hold medal, tag and date, and the fifth row lets the
        /// multiline description, capped at 3000 characters, fill the rest.
        /// </summary>
        private void InitializeComponent()
        {
            ucToolbar = new ucToolbarProperty();
            tblMain = new TableLayoutPanel();
            ucTafsiliProperty = new ucTafsiliProperty();
            lblMedal = new Label();
            cmbMedal = new sComboBox();
            lblTag = new Label();
            cmbTag = new sComboBox();
            lblDate = new Label();
            ucDate = new ucDateTime();
            lblDescription = new Label();
            txtDescription = new sTextBox();
            tblMain.SuspendLayout();
            SuspendLayout();
            ucToolbar.Dock = DockStyle.Bottom;
            ucToolbar.Name = "ucToolbar";
            ucToolbar.RightToLeft = RightToLeft.Yes;
            ucToolbar.Size = new System.Drawing.Size(483, 32);
            tblMain.ColumnCount = 2;
            tblMain.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 110F));
            tblMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tblMain.RowCount = 5;
            for (int i = 0; i < 4; i++)
                tblMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            tblMain.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tblMain.Controls.Add(ucTafsiliProperty, 0, 0);
            tblMain.SetColumnSpan(ucTafsiliProperty, 2);
            tblMain.Controls.Add(lblMedal, 0, 1);
            tblMain.Controls.Add(cmbMedal, 1, 1);
            tblMain.Controls.Add(lblTag, 0, 2);
            tblMain.Controls.Add(cmbTag, 1, 2);
            tblMain.Controls.Add(lblDate, 0, 3);
            tblMain.Controls.Add(ucDate, 1, 3);
            tblMain.Controls.Add(lblDescription, 0, 4);
            tblMain.Controls.Add(txtDescription, 1, 4);
            tblMain.Dock = DockStyle.Fill;
            tblMain.Name = "tblMain";
            ucTafsiliProperty.Dock = DockStyle.Fill;
            ucTafsiliProperty.LabelText = "مشتری";
            ucTafsiliProperty.Name = "ucTafsiliProperty";
            lblMedal.Dock = DockStyle.Fill;
            lblMedal.Text = "مدال";
            lblMedal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            cmbMedal.DisplayMember = "Title";
            cmbMedal.ValueMember = "ID";
            cmbMedal.Dock = DockStyle.Fill;
            cmbMedal.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbMedal.Name = "cmbMedal";
            lblTag.Dock = DockStyle.Fill;
            lblTag.Text = "توصیف";
            lblTag.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            cmbTag.DisplayMember = "Title";
            cmbTag.ValueMember = "ID";
            cmbTag.Dock = DockStyle.Fill;
            cmbTag.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbTag.Name = "cmbTag";
            lblDate.Dock = DockStyle.Fill;
            lblDate.Text = "تاریخ";
            lblDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            ucDate.Dock = DockStyle.Fill;
            ucDate.Name = "ucDate";
            lblDescription.Dock = DockStyle.Fill;
            lblDescription.Text = "توضیحات";
            lblDescription.TextAlign = System.Drawing.ContentAlignment.TopRight;
            txtDescription.Dock = DockStyle.Fill;
            txtDescription.Multiline = true;
            txtDescription.MaxLength = 3000;
            txtDescription.Name = "txtDescription";
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(483, 260);
            Controls.Add(tblMain);
            Controls.Add(ucToolbar);
            Name = "frmPopularityBadgeAdd";
            RightToLeft = RightToLeft.Yes;
            tblMain.ResumeLayout(false);
            ResumeLayout(false);
        }
        #endregion
    }
}
