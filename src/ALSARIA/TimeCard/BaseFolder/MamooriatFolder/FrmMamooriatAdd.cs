/*
 * Shows a dialog that creates or edits one entry of the official-assignment list and stores it as
 * an OtherProperty. The caller constructs it with the mode, assigns MyObject in edit mode to fill
 * the fields, then shows it. Save validates the fields through CheckFormFields, builds a fresh
 * OtherProperty from the controls, and passes it to MamooriatBll inside one database transaction.
 * The dialog closes with OK only after a commit, and Exit closes it with Cancel.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ALSARIA.Enums;
using ALSARIA.Controls.MessageForms;

using ALSARIA.TimeCard_BLL;
using ALSARIA.UserControls;
using ALSARIA.Entity;

namespace ALSARIA.TimeCard.BaseFolder.MamooriatFolder
{
    public class FrmMamooriatAdd : ALSARIA.Controls.frmBaseNew
    {
        /// <summary>
        /// Holds the entry loaded through MyObject; after Save it holds the newly built object that
        /// was sent to the BLL.
        /// </summary>
        OtherProperty _MyObject;

        public FrmMamooriatAdd(bool forEdit)
        {

            InitializeComponent();

            // The shortcut strings are passed to the toolbar, and FrmMamooriatAdd_KeyDown also
            // maps Escape and F2 to these same buttons.
            this.ucToolbarProperty1.Init(new System.Collections.Generic.List<ToolbarButton> {new ToolbarButton{Type =  ButtonType.Save,   Click = btnSave_Click, Shortcut = "F2"},
                                                                                    new ToolbarButton{Type = ButtonType.Exit,   Click = btnFinish_Click, Shortcut = "Escape" }},true, "");

            // Assigned after InitializeComponent so that the caption set by the ForEdit setter
            // replaces the designer's Text value.
            ForEdit = forEdit;

        }

        public OtherProperty MyObject
        {
            get { return _MyObject; }
            // Copies the entry into the three inputs, or clears them all when given null, so the
            // dialog can be reused for a blank entry.
            set
            {
                _MyObject = value;

                if (value != null)
                {
                    ucAutoCodeProperty1.txtCode.Text = value.Code.ToString();
                    xTextBox1.Text                 = value.Name;
                    xTextBox2.Text          = value.Description;
                }
                else
                {
                    ucAutoCodeProperty1.txtCode.Text = string.Empty;
                    xTextBox1.Text = string.Empty;
                    xTextBox2.Text = string.Empty;
                }
            }
        }

        bool _ForEdit;
        /// <summary>
        /// True =Edit mode     False=New Mode
        /// </summary>
        public override bool ForEdit
        {
            get { return _ForEdit; }
            set
            {
                _ForEdit = value;
                // The caption is the only visible difference between the two modes.
                this.Text = value ? "ویرایش" : "اضافه کردن";
            }
        }

        private void FrmMamooriatAdd_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                this.ucToolbarProperty1.Button(ButtonType.Exit).PerformClick();
            else if (e.KeyCode == Keys.F2)
                this.ucToolbarProperty1.Button(ButtonType.Save).PerformClick();
        }



        /// <summary>
        /// Click ROE Dokme Khatme
        /// </summary>
        private void btnFinish_Click(object sender, System.EventArgs e)
        {
            // Cancel lets the caller tell a closed dialog apart from a successful save.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        public override bool CheckFormFields()
        {

            if (!ucAutoCodeProperty1.chkAutoCode.Checked && ucAutoCodeProperty1.txtCode.IntegerValue == 0)
            {
                OkErrorMessage.ShowMessage(@"کد را وارد کنید");
                ucAutoCodeProperty1.txtCode.Focus();
                return false;
            }

            if (xTextBox1.Text.Trim().Length == 0)
            {
                OkErrorMessage.ShowMessage(@"عنوان را وارد کنید");
                xTextBox1.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Click Roee Dokme Save
        /// </summary>
        private void btnSave_Click(object sender, System.EventArgs e)
        {

            if (!this.CheckFormFields()) return;

            // In edit mode MyObject must have been set beforehand, because its ID is read here; a
            // new entry gets ID 0. Only the fields assigned below are carried into the saved
            // object.
            _MyObject = new OtherProperty { ID = this.ForEdit ? _MyObject.ID : 0 };

            // Code is sent as 0 while chkAutoCode is checked, otherwise the typed integer, for
            // example 12.
            _MyObject.Code = ucAutoCodeProperty1.chkAutoCode.Checked ? 0 : ucAutoCodeProperty1.txtCode.IntegerValue;
            _MyObject.Name = xTextBox1.Text.Trim();
            _MyObject.Description = xTextBox2.Text.Trim();
            // Dom_ID tags the row as belonging to the Mamooriat list.
            _MyObject.Dom_ID = ALSARIA.Utility.Types.ToShort(NoeRadifProperties.Mamooriat);

            MamooriatBll bll = new MamooriatBll(ALSARIA.Static.UserStatic.CurrentUser);
            // Add or Update receives this same db, so its writes fall inside the transaction begun
            // here.
            using (var db = base.GetDb())
            {
                var trans = db.Database.BeginTransaction();
                
                try
                {
                    // When the BLL returns false, the changes are rolled back and the dialog stays
                    // open with no message from this method.
                    if (this.ForEdit ? bll.Update(_MyObject,db) : bll.Add(_MyObject,db))
                    {
                        trans.Commit();
                        OkInfoMessage.ShowMessage();
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                    }
                    else
                    {
                        trans.Rollback();
                    }
                }
                catch (Exception exp)
                {
                    // Any exception undoes the partial writes, and the form stays open so the user
                    // can correct the input and retry.
                    trans.Rollback();
                    OkErrorMessage.ShowMessage(exp.Message);
                }
            }
        }


        #region Dispose

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            tableLayoutPanel1 = new TableLayoutPanel();
            label2 = new Label();
            label1 = new Label();
            xTextBox1 = new ALSARIA.Controls.sTextBox();
            xTextBox2 = new ALSARIA.Controls.sTextBox();
            ucAutoCodeProperty1 = new ALSARIA.UserControls.ucAutoCodeProperty();
            ucToolbarProperty1 = new ALSARIA.UserControls.ucToolbarProperty();
            tableLayoutPanel1.SuspendLayout();
            SuspendLayout();

            // 
            // tableLayoutPanel1
            // 

            tableLayoutPanel1.ColumnCount = 2;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Controls.Add(label2, 0, 2);
            tableLayoutPanel1.Controls.Add(label1, 0, 1);
            tableLayoutPanel1.Controls.Add(xTextBox1, 1, 1);
            tableLayoutPanel1.Controls.Add(xTextBox2, 1, 2);
            tableLayoutPanel1.Controls.Add(ucAutoCodeProperty1, 0, 0);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new Point(0, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 3;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Size = new Size(434, 128);
            tableLayoutPanel1.TabIndex = 0;

            // 
            // label2
            // 

            label2.Dock = DockStyle.Fill;
            label2.Font = new Font("B Nazanin", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 178);
            label2.Location = new Point(337, 64);
            label2.Name = "label2";
            label2.Size = new Size(94, 64);
            label2.TabIndex = 6;
            label2.Tag = "L";
            label2.Text = "توضیحات";
            label2.TextAlign = ContentAlignment.TopRight;

            // 
            // label1
            // 

            label1.Dock = DockStyle.Fill;
            label1.Font = new Font("B Nazanin", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 178);
            label1.Location = new Point(337, 32);
            label1.Name = "label1";
            label1.Size = new Size(94, 32);
            label1.TabIndex = 3;
            label1.Tag = "L";
            label1.Text = "عنوان";
            label1.TextAlign = ContentAlignment.MiddleRight;

            // 
            // xTextBox1
            // 

            xTextBox1.Dock = DockStyle.Fill;
            xTextBox1.Font = new Font("B Nazanin", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 178);
            xTextBox1.HelpIndex = null;
            xTextBox1.Location = new Point(3, 35);
            xTextBox1.Multiline = true;
            xTextBox1.Name = "xTextBox1";
            xTextBox1.RightToLeft = RightToLeft.Yes;
            xTextBox1.Size = new Size(328, 26);
            xTextBox1.TabIndex = 1;
            xTextBox1.Tag = "";
            xTextBox1.WaterMark = "عنوان خود را وارد کنید";

            // 
            // xTextBox2
            // 

            xTextBox2.Dock = DockStyle.Fill;
            xTextBox2.Font = new Font("B Nazanin", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 178);
            xTextBox2.HelpIndex = null;
            xTextBox2.Location = new Point(3, 67);
            xTextBox2.Multiline = true;
            xTextBox2.Name = "xTextBox2";
            xTextBox2.RightToLeft = RightToLeft.Yes;
            xTextBox2.Size = new Size(328, 58);
            xTextBox2.TabIndex = 2;
            xTextBox2.Tag = "";
            xTextBox2.WaterMark = "";

            // 
            // ucAutoCodeProperty1
            // 

            tableLayoutPanel1.SetColumnSpan(ucAutoCodeProperty1, 2);
            ucAutoCodeProperty1.Dock = DockStyle.Fill;
            ucAutoCodeProperty1.LabelText = "کد:";
            ucAutoCodeProperty1.Location = new Point(3, 3);
            ucAutoCodeProperty1.lstColumnsSize = new int[] { 100, 100, 90 };
            ucAutoCodeProperty1.Name = "ucAutoCodeProperty1";
            ucAutoCodeProperty1.RightToLeft = RightToLeft.Yes;
            ucAutoCodeProperty1.Size = new Size(428, 26);
            ucAutoCodeProperty1.TabIndex = 0;
            ucAutoCodeProperty1.txtText = "";
            ucAutoCodeProperty1.txtWaterMarkText = "عنوان خود را وارد کنید";

            // 
            // ucToolbarProperty1
            // 

            ucToolbarProperty1.Dock = DockStyle.Bottom;
            ucToolbarProperty1.Location = new Point(0, 128);
            ucToolbarProperty1.Margin = new Padding(0);
            ucToolbarProperty1.Name = "ucToolbarProperty1";
            ucToolbarProperty1.RightToLeft = RightToLeft.Yes;
            ucToolbarProperty1.Size = new Size(434, 34);
            ucToolbarProperty1.TabIndex = 44;

            // 
            // FrmMamooriatAdd
            // 

            AutoScaleDimensions = new SizeF(7F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(434, 162);
            Controls.Add(tableLayoutPanel1);
            Controls.Add(ucToolbarProperty1);
            MinimumSize = new Size(450, 200);
            Name = "FrmMamooriatAdd";
            Text = "FrmMamooriatAdd";
            KeyDown += FrmMamooriatAdd_KeyDown;
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            base.ResumeLayout(false);
        }
        #endregion
        #endregion


        #region عناصر طراحی شده توسط ویژوال استادیو

        /// <summary>
        /// Designer container that Dispose releases when disposing is true.
        /// </summary>
        private IContainer components = null;
        private TableLayoutPanel tableLayoutPanel1;
        private Label label2;
        private Label label1;
        private ALSARIA.Controls.sTextBox xTextBox1;
        private ALSARIA.Controls.sTextBox xTextBox2;
        private ALSARIA.UserControls.ucAutoCodeProperty ucAutoCodeProperty1;
        private UserControls.ucToolbarProperty ucToolbarProperty1;

        #endregion
    }
}
