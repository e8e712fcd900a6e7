// The add/edit dialog of an account header (سرفصل) that frmAccountHeaderView opens (new, edit, copy),
// written from that caller and frmAccountHeaderStageAdd beside it: serial number, title, stage and
// description, saved through AccountHeaderBll.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ALSARIA.Controls;
using MessageForms = ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Finance.ManagementAccounting_BLL;
using ALSARIA.Utility;
using Microsoft.EntityFrameworkCore;

namespace ALSARIA.Finance.ManagementAccounting.BaseFolder
{
    public class frmAccountHeaderAdd : frmBaseNew
    {
        private bool _forEdit;
        /// <summary>
        /// Holds the header being edited. After a successful save it is replaced by the entity just
        /// written, so the caller can read the saved values through MyObject.
        /// </summary>
        private AccountHeader _myObject;

        private TableLayoutPanel tableLayoutPanel1;
        private sTextBox txtSerialNo;
        private sTextBox txtTitle;
        private ComboBox cmbStage;
        private sTextBox txtDescription;
        private ALSARIA.UserControls.ucToolbarProperty utbTools;

        public frmAccountHeaderAdd(bool forEdit)
        {
            InitializeComponent();
            // The stage list is loaded once while this context is open, and cmbStage keeps the
            // returned list as its DataSource.
            using (var db = GetDb())
            {
                cmbStage.DisplayMember = "Title";
                cmbStage.ValueMember = "ID";
                cmbStage.DataSource = new AccountHeaderStageBll(CurrentUser).GetAllView(db);
            }
            utbTools.Init(new List<ALSARIA.UserControls.ToolbarButton>
            {
                new ALSARIA.UserControls.ToolbarButton { Type = ALSARIA.UserControls.ButtonType.Save, Click = btnSave_Click, Shortcut = "F2" },
                new ALSARIA.UserControls.ToolbarButton { Type = ALSARIA.UserControls.ButtonType.Cancel, Click = btnCancel_Click, Shortcut = "Alt+X" }
            }, false, "");
            // Setting ForEdit also picks the window caption, choosing between the edit title and
            // the new-header title.
            ForEdit = forEdit;
        }

        public override bool ForEdit
        {
            get => _forEdit;
            set { _forEdit = value; Text = value ? "تغییر سرفصل حسابداری" : "سرفصل حسابداری جدید"; }
        }

        public AccountHeader MyObject
        {
            get => _myObject;
            // Fills the controls from the given header. Null clears the three text boxes but
            // leaves the stage selection as it was.
            set
            {
                _myObject = value;
                txtSerialNo.Text = value == null ? string.Empty : value.SerialNo.ToString();
                txtTitle.Text = value?.Title ?? string.Empty;
                txtDescription.Text = value?.Description ?? string.Empty;
                if (value != null) cmbStage.SelectedValue = value.Pro_ID_Stage;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Builds a new entity from the controls. ID and Mat_ID are copied from MyObject only
            // when editing, so a new header is built with zeros there. Serial text and selected
            // stage go through Types.ToInt.
            var entity = new AccountHeader
            {
                ID = ForEdit ? MyObject.ID : 0,
                Mat_ID = ForEdit ? MyObject.Mat_ID : 0,
                SerialNo = Types.ToInt(txtSerialNo.Text.Trim()),
                Title = txtTitle.Text.Trim(),
                Pro_ID_Stage = Types.ToInt(cmbStage.SelectedValue),
                Description = txtDescription.Text.Trim()
            };
            var bll = new AccountHeaderBll(CurrentUser);
            using (var db = GetDb())
            using (var transaction = db.Database.BeginTransaction())
            {
                try
                {
                    // The transaction is committed only when Add or Update returns true.
                    if (ForEdit ? bll.Update(entity, db) : bll.Add(entity, db))
                        transaction.Commit();
                }
                catch (Exception exception)
                {
                    // Any exception rolls back, shows the error and returns, so the dialog stays
                    // open and the user can change the fields and save again.
                    transaction.Rollback();
                    MessageForms.OkErrorMessage.ShowMessage(exception);
                    return;
                }
            }
            // Written to the field, not to MyObject, so the setter does not refill the controls
            // while the form closes.
            _myObject = entity;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Caption label that fills its table cell, with the text aligned to the right.
        /// </summary>
        private static Label Caption(string text) => new Label { Text = text, Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleRight };

        /// <summary>
        /// Two columns: a fixed 120-pixel caption column and a stretching editor column. Three
        /// fixed 32-pixel rows hold serial, title and stage; the last row takes the remaining
        /// height for the multiline description. The toolbar docks at the bottom.
        /// </summary>
        private void InitializeComponent()
        {
            tableLayoutPanel1 = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, RowCount = 4, RightToLeft = RightToLeft.Yes };
            txtSerialNo = new sTextBox { Name = nameof(txtSerialNo), Dock = DockStyle.Fill };
            txtTitle = new sTextBox { Name = nameof(txtTitle), Dock = DockStyle.Fill, MaxLength = 100 };
            cmbStage = new ComboBox { Name = nameof(cmbStage), Dock = DockStyle.Fill, DropDownStyle = ComboBoxStyle.DropDownList };
            txtDescription = new sTextBox { Name = nameof(txtDescription), Dock = DockStyle.Fill, Multiline = true };
            utbTools = new ALSARIA.UserControls.ucToolbarProperty { Name = nameof(utbTools), Dock = DockStyle.Bottom, RightToLeft = RightToLeft.Yes };
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120f));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            for (int i = 0; i < 3; i++) tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32f));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            tableLayoutPanel1.Controls.Add(Caption("شماره سرفصل"), 0, 0);
            tableLayoutPanel1.Controls.Add(txtSerialNo, 1, 0);
            tableLayoutPanel1.Controls.Add(Caption("عنوان"), 0, 1);
            tableLayoutPanel1.Controls.Add(txtTitle, 1, 1);
            tableLayoutPanel1.Controls.Add(Caption("مرحله"), 0, 2);
            tableLayoutPanel1.Controls.Add(cmbStage, 1, 2);
            tableLayoutPanel1.Controls.Add(Caption("شرح"), 0, 3);
            tableLayoutPanel1.Controls.Add(txtDescription, 1, 3);
            ClientSize = new Size(484, 260);
            Controls.Add(tableLayoutPanel1);
            Controls.Add(utbTools);
            Name = nameof(frmAccountHeaderAdd);
            RightToLeft = RightToLeft.Yes;
        }
    }
}
