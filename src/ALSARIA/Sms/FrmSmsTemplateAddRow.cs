/*
 * Dialog for entering or editing one SMS template argument row, made of a row number and two
 * names. The constructor sets ForEdit, and MyObject can be assigned to prefill the three text
 * boxes. The Okay toolbar button or F2 runs Save, which validates both name fields, builds a new
 * SmsParamSerializerView from the trimmed text and closes with DialogResult.OK. Cancel or Escape
 * closes with DialogResult.Cancel and leaves MyObject as it was last set.
 */
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Sms_BLL.Models;
using ALSARIA.UserControls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ALSARIA.Sms
{

    public class FrmSmsTemplateAddRow : frmBaseNew
    {
        public FrmSmsTemplateAddRow(bool foredit)
        {
            InitializeComponent();

            List<ToolbarButton> toolbarButtons = new List<ToolbarButton>()
            {
                new ToolbarButton
                {
                     Type= ButtonType.Okay,
                     Click= Save
                },
                new ToolbarButton
                {
                     Type= ButtonType.Cancel,
                     Click= this.Cancel
                }
            };

            this.ucToolbar.Init(toolbarButtons, true, "");

            // Goes through the property rather than the field so that the window title is set as
            // well.
            this.ForEdit = foredit;
        }

        bool _ForEdit;
        public override bool ForEdit
        {
            get { return _ForEdit; }
            set
            {
                this._ForEdit = value;
                this.Text = (value ? "ویرایش آرگومان" : "تعریف آرگومان جدید");
            }
        }

        SmsParamSerializerView _myObject;
        /// <summary>
        /// The setter prefills the boxes: txtArgName shows ColPersianName and txtArgPersianName
        /// shows ColName. Save uses the same cross mapping in reverse, so each value returns to its
        /// original property after an edit. A null value clears all three boxes.
        /// </summary>
        public SmsParamSerializerView MyObject
        {
            get { return _myObject; }
            set
            {
                this._myObject = value;

                if (value == null)
                {
                    this.txtRowNumber.Text = string.Empty;
                    this.txtArgName.Text = string.Empty;
                    this.txtArgPersianName.Text = string.Empty;
                }
                else
                {
                    this.txtRowNumber.Text = value.RowNumber.ToString();
                    this.txtArgName.Text = value.ColPersianName;
                    this.txtArgPersianName.Text = value.ColName;
                }
            }
        }

        /// <summary>
        /// Checks txtArgPersianName first, then txtArgName, and treats whitespace-only text as
        /// empty. At the first empty field it shows a message, focuses that box and returns false.
        /// </summary>
        public override bool CheckFormFields()
        {
            if (string.IsNullOrEmpty(txtArgPersianName.Text.Trim()))
            {
                OkErrorMessage.ShowMessage("نام فارسی آرگومان خالی است");
                this.txtArgPersianName.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(txtArgName.Text.Trim()))
            {
                OkErrorMessage.ShowMessage("نام فارسی آرگومان خالی است");
                this.txtArgName.Focus();
                return false;
            }
            return true;
        }

        private void Save(object a, EventArgs b)
        {
            if (!this.CheckFormFields())
                return;

            // Assigns the field directly, so the setter does not run and the boxes keep their
            // text. A fresh object replaces any object passed in, so that object is not modified.
            _myObject = new SmsParamSerializerView()
            {
                RowNumber = this.txtRowNumber.IntegerValue,
                ColName = txtArgPersianName.Text.Trim(),
                ColPersianName = txtArgName.Text.Trim(),
            };

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void Cancel(object a, EventArgs b)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Both keys go through the toolbar buttons' PerformClick, so the keyboard reaches the same
        /// Save and Cancel handlers as the mouse.
        /// </summary>
        private void FrmUserManage_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
                this.ucToolbar.Button(ButtonType.Okay).PerformClick();
            else if (e.KeyCode == Keys.Escape)
                this.ucToolbar.Button(ButtonType.Cancel).PerformClick();
        }

        private IContainer components = null;

        /// <summary>
        /// InitializeComponent never assigns components, so it stays null and only base.Dispose
        /// runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a two-column table with three fixed 32-pixel rows for the row number and the two
        /// names, above a toolbar docked at the bottom. txtRowNumber takes at most 8 characters and
        /// uses integer validation.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.lblArgPersianName = new Label();
            this.lblArgName = new Label();
            this.txtArgName = new sTextBox();
            this.txtArgPersianName = new sTextBox();
            this.ucToolbar = new ucToolbarProperty();
            this.lblRowNumber = new Label();
            this.txtRowNumber = new sTextBox();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 160F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.lblArgPersianName, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblArgName, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtArgName, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtArgPersianName, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblRowNumber, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtRowNumber, 1, 0);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new Size(435, 131);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // lblArgPersianName
            // 
            this.lblArgPersianName.Dock = DockStyle.Fill;
            this.lblArgPersianName.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.lblArgPersianName.Location = new Point(278, 32);
            this.lblArgPersianName.Name = "lblArgPersianName";
            this.lblArgPersianName.Size = new Size(154, 32);
            this.lblArgPersianName.TabIndex = 21;
            this.lblArgPersianName.Text = "نام فارسی آرگومان";
            this.lblArgPersianName.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblArgName
            // 
            this.lblArgName.Dock = DockStyle.Fill;
            this.lblArgName.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.lblArgName.Location = new Point(278, 64);
            this.lblArgName.Name = "lblArgName";
            this.lblArgName.Size = new Size(154, 32);
            this.lblArgName.TabIndex = 21;
            this.lblArgName.Text = "نام آرگومان";
            this.lblArgName.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtArgName
            // 
            this.txtArgName.DisabledReplacePersianChar = false;
            this.txtArgName.Dock = DockStyle.Fill;
            this.txtArgName.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.txtArgName.HelpIndex = null;
            this.txtArgName.Location = new Point(3, 67);
            this.txtArgName.Multiline = true;
            this.txtArgName.Name = "txtArgName";
            this.txtArgName.RightToLeft = RightToLeft.Yes;
            this.txtArgName.SendTabWhenDownKeyPressed = false;
            this.txtArgName.ShowlblClear = false;
            this.txtArgName.Size = new Size(269, 26);
            this.txtArgName.TabIndex = 1;
            this.txtArgName.WaterMark = "";
            // 
            // txtArgPersianName
            // 
            this.txtArgPersianName.DisabledReplacePersianChar = false;
            this.txtArgPersianName.Dock = DockStyle.Fill;
            this.txtArgPersianName.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.txtArgPersianName.HelpIndex = null;
            this.txtArgPersianName.Location = new Point(3, 35);
            this.txtArgPersianName.Multiline = true;
            this.txtArgPersianName.Name = "txtArgPersianName";
            this.txtArgPersianName.RightToLeft = RightToLeft.No;
            this.txtArgPersianName.SendTabWhenDownKeyPressed = false;
            this.txtArgPersianName.ShowlblClear = false;
            this.txtArgPersianName.Size = new Size(269, 26);
            this.txtArgPersianName.TabIndex = 0;
            this.txtArgPersianName.WaterMark = "";
            // 
            // ucToolbar
            // 
            this.ucToolbar.Changed = false;
            this.ucToolbar.Dock = DockStyle.Bottom;
            this.ucToolbar.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point);
            this.ucToolbar.Location = new Point(0, 131);
            this.ucToolbar.Margin = new Padding(0);
            this.ucToolbar.Name = "ucToolbar";
            this.ucToolbar.RightToLeft = RightToLeft.Yes;
            this.ucToolbar.Size = new Size(435, 32);
            this.ucToolbar.TabIndex = 1;
            // 
            // lblRowNumber
            // 
            this.lblRowNumber.Dock = DockStyle.Fill;
            this.lblRowNumber.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.lblRowNumber.Location = new Point(278, 0);
            this.lblRowNumber.Name = "lblRowNumber";
            this.lblRowNumber.Size = new Size(154, 32);
            this.lblRowNumber.TabIndex = 21;
            this.lblRowNumber.Text = "شماره ردیف";
            this.lblRowNumber.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtRowNumber
            // 
            this.txtRowNumber.DisabledReplacePersianChar = false;
            this.txtRowNumber.Dock = DockStyle.Fill;
            this.txtRowNumber.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.txtRowNumber.HelpIndex = null;
            this.txtRowNumber.Location = new Point(3, 3);
            this.txtRowNumber.MaxLength = 8;
            this.txtRowNumber.Multiline = true;
            this.txtRowNumber.Name = "txtRowNumber";
            this.txtRowNumber.RightToLeft = RightToLeft.Yes;
            this.txtRowNumber.SendTabWhenDownKeyPressed = false;
            this.txtRowNumber.ShowlblClear = false;
            this.txtRowNumber.Size = new Size(269, 26);
            this.txtRowNumber.TabIndex = 0;
            this.txtRowNumber.TextAlign = HorizontalAlignment.Right;
            this.txtRowNumber.ValidationCheck = ValidationStates.Integer;
            // 
            // FrmSmsTemplateAddRow
            // 
            this.AutoScaleDimensions = new SizeF(7F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(435, 163);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.ucToolbar);
            this.Name = "FrmSmsTemplateAddRow";
            this.KeyDown += new KeyEventHandler(this.FrmUserManage_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        private TableLayoutPanel tableLayoutPanel1;
        private Label lblArgPersianName;
        private Label lblArgName;
        private sTextBox txtArgName;
        private ucToolbarProperty ucToolbar;
        private sTextBox txtArgPersianName;
        private Label lblRowNumber;
        private sTextBox txtRowNumber;
    }
}
