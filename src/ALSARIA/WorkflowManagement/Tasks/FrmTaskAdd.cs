/*
 * A Windows Forms dialog that creates or edits one task record. The caller picks the mode in the
 * constructor and, for editing, assigns MyObject to fill the fields. The constructor wires the
 * Save and Close toolbar buttons and loads the priority choices from the domain table. Save checks
 * the form, builds a new Task from the fields, and writes it through TaskBll inside a database
 * transaction, closing with DialogResult.OK on success. Close returns Cancel, and F2 and Escape
 * press those two buttons.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using ALSARIA.WorkflowManagement_BLL;

namespace ALSARIA.WorkflowManagement.Tasks
{
    public class FrmTaskAdd : frmBaseNew
    {
        private bool _forEdit;
        private Entity.Task _TBL_Task;

        private IContainer components = null;
        private TableLayoutPanel tableLayoutPanel1;
        private Label lblDescription;
        private Label lblPriority;
        private Label lblName;
        private Label lblTitle;
        private sTextBox txtTitle;
        private sTextBox txtName;
        private sTextBox txtDescription;
        private sComboBox cmbPriority;
        private ucToolbarProperty ucToolbarProperty1;

        public override bool ForEdit
        {
            get { return _forEdit; }
            set
            {
                _forEdit = value;
                // The window title is set from the mode alone, so setting ForEdit again replaces
                // it.
                this.Text = value ? "ویرایش " : "جدید ";
            }
        }

        public Entity.Task MyObject
        {
            get { return _TBL_Task; }
            set
            {
                _TBL_Task = value;
                if (value == null)
                {
                    txtDescription.Text = string.Empty;
                    txtName.Text = string.Empty;
                    txtTitle.Text = string.Empty;
                }
                else
                {
                    txtDescription.Text = value.Description;
                    txtName.Text = value.Name;
                    txtTitle.Text = value.Title;
                    // Because ValueMember is ID, this selects the priority entry whose ID equals
                    // Dom_ID_Type.
                    cmbPriority.SelectedValue = value.Dom_ID_Type;
                }
            }
        }
            
        public FrmTaskAdd(bool forEdit)
        {
            InitializeComponent();
            var Buttons = new List<ToolbarButton>();
            Buttons.Add(new ToolbarButton() { Type = ButtonType.Save, Click = btnSave_Click });
            Buttons.Add(new ToolbarButton() { Type = ButtonType.Close, Click = btnClose_Click });
            // The toolbar must be initialised here, because the F2 and Escape handler later looks
            // up these buttons by type.
            ucToolbarProperty1.Init(Buttons, true, "");
            ForEdit = forEdit;

            using (var db = GetDb())
            {
                // Domain entries of group 538 are bound as priorities; each entry supplies the ID
                // saved to Dom_ID_Type and the Title shown in the list.
                var Queue_Priority = new Common_BLL.DomainBll(CurrentUser).GetByDom_ID(538, db);
                cmbPriority.DataSource = Queue_Priority.ToList();
            }

            cmbPriority.ValueMember = "ID";
            cmbPriority.DisplayMember = "Title";
        }

        private bool IsValidForm()
        {
            // Trim means a title of only spaces counts as empty; name and description may be
            // blank.
            if (txtTitle.Text.Trim().Length == 0)
            {
                OkErrorMessage.ShowMessage("عنوان مشخص نشده است");
                return false;
            }

            if (cmbPriority.SelectedValue == null)
            {
                OkErrorMessage.ShowMessage("اولویت مشخص نشده است");
                return false;
            }

            return true;
        }

        void btnSave_Click(object sender, EventArgs e)
        {
            if (!IsValidForm()) return;

            // Only the ID is carried over from the current object. In edit mode MyObject must have
            // been assigned first, and any other properties of that object are not kept.
            _TBL_Task = new Entity.Task()
            {
                ID = ForEdit ? _TBL_Task.ID : 0,
            };

            _TBL_Task.Name = txtName.Text.Trim();
            _TBL_Task.Title = txtTitle.Text.Trim();
            _TBL_Task.Description = txtDescription.Text.Trim();
            // SelectedValue is the picked row's ID, because ValueMember points at ID.
            _TBL_Task.Dom_ID_Type = Types.ToInt(cmbPriority.SelectedValue.ToString());
            // Status is set to 455 on both add and edit.
            _TBL_Task.Dom_ID_Status = 455;

            var bll = new TaskBll(Static.UserStatic.CurrentUser);
            using (var db = GetDb())
            {
                var transaction = db.Database.BeginTransaction();
                try
                {
                    // Add or Update reports failure by returning false, and the reason is then
                    // read from LastOperationResult.
                    var Success = ForEdit ? bll.Update(_TBL_Task, db) : bll.Add(_TBL_Task, db);

                    if (Success)
                    {
                        // The dialog closes with OK only after the commit. A false result or an
                        // exception rolls back, shows the error and leaves the form open for
                        // another try.
                        transaction.Commit();
                        OkInfoMessage.ShowMessage("عملیات ذخیره به درستی انجام شد");
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                    else
                    {
                        transaction.Rollback();
                        OkErrorMessage.ShowMessage(bll.LastOperationResult);
                    }
                }
                catch (Exception ex)
                {
                    transaction.Rollback();
                    OkErrorMessage.ShowMessage(ex.Message);
                }
            }
        }

        void btnClose_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void FrmTaskAdd_KeyDown(object sender, KeyEventArgs e)
        {
            // This routes the shortcut through PerformClick, so F2 runs the same validation and
            // save as the Save button.
            if (e.KeyCode == Keys.F2)
                ucToolbarProperty1.Button(ButtonType.Save).PerformClick();
            else if (e.KeyCode == Keys.Escape)
                ucToolbarProperty1.Button(ButtonType.Close).PerformClick();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a two-column table with a fixed 120-pixel label column. Title, name and priority
        /// get 32-pixel rows and the description fills the rest, with the toolbar docked at the
        /// bottom. This is also where the KeyDown shortcut handler is attached.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.cmbPriority = new sComboBox();
            this.txtDescription = new sTextBox();
            this.lblDescription = new Label();
            this.txtName = new sTextBox();
            this.txtTitle = new sTextBox();
            this.lblPriority = new Label();
            this.lblName = new Label();
            this.lblTitle = new Label();
            this.ucToolbarProperty1 = new ucToolbarProperty();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.cmbPriority, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtDescription, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblDescription, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.txtName, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtTitle, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblPriority, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblName, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblTitle, 0, 0);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new Size(464, 157);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // cmbPriority
            // 
            this.cmbPriority.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
            this.cmbPriority.DisplayMember = "Title";
            this.cmbPriority.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbPriority.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.cmbPriority.FormattingEnabled = true;
            this.cmbPriority.Items.AddRange(new object[] {
            "کم",
            "متوسط",
            "زیاد",
            "فوری"});
            this.cmbPriority.Location = new Point(3, 67);
            this.cmbPriority.Name = "cmbPriority";
            this.cmbPriority.Size = new Size(338, 26);
            this.cmbPriority.TabIndex = 25;
            this.cmbPriority.Tag = "cmb";
            // 
            // txtDescription
            // 
            this.txtDescription.Dock = DockStyle.Fill;
            this.txtDescription.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.txtDescription.HelpIndex = null;
            this.txtDescription.Location = new Point(1, 97);
            this.txtDescription.Margin = new Padding(1);
            this.txtDescription.Multiline = true;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.RightToLeft = RightToLeft.Yes;
            this.txtDescription.Size = new Size(342, 59);
            this.txtDescription.TabIndex = 23;
            this.txtDescription.Tag = "txt";
            this.txtDescription.WaterMark = "";
            // 
            // lblDescription
            // 
            this.lblDescription.Dock = DockStyle.Fill;
            this.lblDescription.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.lblDescription.Location = new Point(347, 96);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new Size(114, 61);
            this.lblDescription.TabIndex = 21;
            this.lblDescription.Tag = "lbl";
            this.lblDescription.Text = "توضیحات";
            this.lblDescription.TextAlign = ContentAlignment.TopRight;
            // 
            // txtName
            // 
            this.txtName.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
            this.txtName.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.txtName.HelpIndex = null;
            this.txtName.Location = new Point(1, 33);
            this.txtName.Margin = new Padding(1);
            this.txtName.Multiline = true;
            this.txtName.Name = "txtName";
            this.txtName.RightToLeft = RightToLeft.Yes;
            this.txtName.Size = new Size(342, 28);
            this.txtName.TabIndex = 23;
            this.txtName.Tag = "txt";
            this.txtName.WaterMark = "";
            // 
            // txtTitle
            // 
            this.txtTitle.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
            this.txtTitle.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.txtTitle.HelpIndex = null;
            this.txtTitle.Location = new Point(1, 1);
            this.txtTitle.Margin = new Padding(1);
            this.txtTitle.Multiline = true;
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.RightToLeft = RightToLeft.Yes;
            this.txtTitle.Size = new Size(342, 28);
            this.txtTitle.TabIndex = 23;
            this.txtTitle.Tag = "txt";
            this.txtTitle.WaterMark = "";
            // 
            // lblPriority
            // 
            this.lblPriority.Dock = DockStyle.Fill;
            this.lblPriority.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.lblPriority.Location = new Point(347, 64);
            this.lblPriority.Name = "lblPriority";
            this.lblPriority.Size = new Size(114, 32);
            this.lblPriority.TabIndex = 21;
            this.lblPriority.Tag = "lbl";
            this.lblPriority.Text = "اولویت";
            this.lblPriority.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblName
            // 
            this.lblName.Dock = DockStyle.Fill;
            this.lblName.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.lblName.Location = new Point(347, 32);
            this.lblName.Name = "lblName";
            this.lblName.Size = new Size(114, 32);
            this.lblName.TabIndex = 21;
            this.lblName.Tag = "lbl";
            this.lblName.Text = "نام";
            this.lblName.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblTitle
            // 
            this.lblTitle.Dock = DockStyle.Fill;
            this.lblTitle.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.lblTitle.Location = new Point(347, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new Size(114, 32);
            this.lblTitle.TabIndex = 21;
            this.lblTitle.Tag = "lbl";
            this.lblTitle.Text = "عنوان";
            this.lblTitle.TextAlign = ContentAlignment.MiddleRight;
            // 
            // ucToolbarProperty1
            // 
            this.ucToolbarProperty1.Dock = DockStyle.Bottom;
            this.ucToolbarProperty1.Location = new Point(0, 157);
            this.ucToolbarProperty1.Margin = new Padding(0);
            this.ucToolbarProperty1.Name = "ucToolbarProperty1";
            this.ucToolbarProperty1.RightToLeft = RightToLeft.Yes;
            this.ucToolbarProperty1.Size = new Size(464, 32);
            this.ucToolbarProperty1.TabIndex = 41;
            // 
            // FrmTaskAdd
            // 
            this.AutoScaleDimensions = new SizeF(7F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(464, 189);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.ucToolbarProperty1);
            this.Name = "FrmTaskAdd";
            this.KeyDown += new KeyEventHandler(this.FrmTaskAdd_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
