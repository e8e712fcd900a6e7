/*
 * Shows a dialog that adds or edits one OtherProperty record. The constructor builds a Save/Cancel
 * toolbar, fills the type combo from DomainBll, can lock it to a given type, shows the parent
 * picker, and loads an existing record by id. The MyObject setter copies a record into the
 * controls. tsbSave_Click copies the controls back and calls Add or Update inside a transaction.
 * On success it commits and closes with OK; otherwise it rolls back and shows an error.
 */
using ALSARIA.Common_BLL;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Properties_BLL;
using OtherPropertyBll = ALSARIA.Properties_BLL.OtherPropertyBll;
using ALSARIA.Resource;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace ALSARIA.Properties
{
    public class FrmPropertyAdd : frmBaseNew
    {

        /// <summary>
        /// Backing field for ShowParent.
        /// </summary>
        bool showParen = false;
        /// <summary>
        /// Type id from the constructor; when above zero it fixes the combo's selection.
        /// </summary>
        int domId = 0;

        /// <summary>
        /// When true, Save updates the loaded myobject instead of creating a new one.
        /// </summary>
        bool foredit;

        /// <summary>
        /// Record shown in the form; in add mode Save replaces it with a fresh instance.
        /// </summary>
        OtherProperty myobject;

        private IContainer components = null;
        private TableLayoutPanel tableLayoutPanel1;
        private Label label1;
        private ucToolbarProperty ucToolbarProperty1;
        private sComboBox sComboBox1;
        private ucAutoCodeProperty ucAutoCode1;
        private Label label3;
        private sTextBox sTextBox1;
        private sCheckBox sCheckBox1;
        private Label label2;
        private sTextBox sTextBox2;
        private ucOtherProperty ucOtherProperty1;

        /// <summary>
        /// Defaults showParent to false and id to 0.
        /// </summary>
        public FrmPropertyAdd(bool foredit, int domId) :
            this(foredit, domId, false)
        {
        }

        public FrmPropertyAdd(bool foredit, int domId, bool showParent) :
            this(foredit, domId, showParent, 0)
        {
        }

        /// <summary>
        /// DataSource and ValueMember are set before SelectedValue = domId, so the selection is
        /// matched against the items' ID values.
        /// </summary>
        public FrmPropertyAdd(bool foredit, int domId, bool showParent , int id)
        {
            InitializeComponent();
            // Clearing components means Dispose releases nothing through this container.
            components = null;
            #region ToolBars
            var buttons = new List<ToolbarButton>();

            buttons.Add(new ToolbarButton
            {
                Type = ButtonType.Save,
                Click = tsbSave_Click,
                Shortcut = "F2"
            });

            buttons.Add(new ToolbarButton
            {
                Type = ButtonType.Cancel,
                Click = tsbCancel_Click,
                Shortcut = "F8"
            });

            ucToolbarProperty1.Init(buttons, true, "");
            #endregion
            using (var db = GetDb())
            {
                // Loads domain 443 in its own short-lived db context, which is disposed before the
                // rest of the setup runs.
                sComboBox1.DataSource = new DomainBll(CurrentUser).GetByDom_ID(443, db);
            }
            sComboBox1.ValueMember = "ID";
            sComboBox1.DisplayMember = "Title";
            {
                ForEdit = foredit;

                this.domId = domId;

                // A domId of 0 leaves the combo enabled, so the user picks the type.
                if (domId > 0)
                {
                    sComboBox1.Enabled = false;
                    sComboBox1.SelectedValue = domId;
                }

                ShowParent = showParent;

                if (showParent)
                {
                    // The picker gets domId cast to NoeRadifProperties, even when domId is 0.
                    ucOtherProperty1.Init((NoeRadifProperties)domId, showParent);
                }

                // Loading through MyObject fills the controls. For an edit, this or a later
                // MyObject assignment must supply the record that Save modifies.
                if (id > 0)
                {
                    using (var db = GetDb())
                        MyObject = new OtherPropertyBll(CurrentUser, (NoeRadifProperties)domId).GetByID((int)id, db);
                }
            }
        }

        #region Properties

        public bool ShowParent
        {
            get { return showParen; }
            set
            {
                showParen = value;
                ucOtherProperty1.Enabled = ucOtherProperty1.Visible = value;
                // Row 1 holds ucOtherProperty1. A height of 0 collapses it, and 32 matches the
                // other fixed rows.
                tableLayoutPanel1.RowStyles[1].Height = value ? 32 : 0;
            }
        }

        public void SetParent(int id)
        {
            ucOtherProperty1.SetOtherProperty((int)id);
        }
        public override bool ForEdit
        {
            get
            {
                return foredit;
            }
            set
            {
                foredit = value;
                Text = value ? ActionForm.Edit : ActionForm.Add;
            }
        }

        public OtherProperty MyObject
        {
            get { return myobject; }
            set
            {
                myobject = value;
                // Null clears the text fields and the parent but leaves the checkbox as it was.
                if (value == null)
                {
                    ucAutoCode1.txtCode.Text = string.Empty;
                    sTextBox1.Text = string.Empty;
                    sTextBox2.Text = string.Empty;
                    ucOtherProperty1.SetOtherProperty(0);
                }
                else
                {
                    ucAutoCode1.txtCode.Text = value.Code.ToString();
                    sTextBox1.Text = value.Title;
                    sTextBox2.Text = value.Description;
                    ucOtherProperty1.SetOtherProperty(value.Pro_ID ?? 0);
                    // A missing status counts as 455, so the box is checked. Save writes 455 when
                    // checked and 456 otherwise.
                    sCheckBox1.Checked = (value.Dom_ID_Status ?? 455) == 455;
                }
            }
        }

        #endregion

        #region Events

        void tsbSave_Click(object sender, EventArgs e)
        {
            if (!CheckFormFields())
            {
                return;
            }

            // Edit mode reuses the loaded object, keeping any fields this form does not show.
            if (!foredit)
            {
                myobject = new OtherProperty();
            }

            myobject.Dom_ID = Types.ToInt(sComboBox1.SelectedValue);
            myobject.Code = ucAutoCode1.txtCode.IntegerValue;
            myobject.Title = sTextBox1.Text.Trim();
            myobject.Description = sTextBox2.Text.Trim();
            // A parent that was not picked is stored as a null Pro_ID.
            myobject.Pro_ID = ucOtherProperty1.MyOtherProperty == null ? null : (int?)ucOtherProperty1.MyOtherProperty.ID;
            myobject.Dom_ID_Status = sCheckBox1.Checked ? 455 : 456;

            // The BLL is built from the type currently selected in the combo, not from domId.
            OtherPropertyBll otherPropertyBll = new OtherPropertyBll(CurrentUser, (NoeRadifProperties)Types.ToInt(sComboBox1.SelectedValue));

            using (var db = GetDb())
            {
                var transaction = db.Database.BeginTransaction();
                try
                {
                    // A false result means the BLL refused the change. LastOperationResult holds
                    // its message, and the transaction is rolled back so nothing is partially
                    // saved.
                    if (foredit ? otherPropertyBll.Update(myobject, db) : otherPropertyBll.Add(myobject, db))
                    {
                        transaction.Commit();
                        DialogResult = System.Windows.Forms.DialogResult.OK;
                        Close();
                    }
                    else
                    {
                        transaction.Rollback();
                        OkErrorMessage.ShowMessage(otherPropertyBll.LastOperationResult);
                    }

                }
                catch (Exception ex)
                {
                    // Any exception from Add, Update or Commit also rolls back and shows its
                    // message. The dialog stays open for correction.
                    transaction.Rollback();
                    OkErrorMessage.ShowMessage(ex.Message);
                }
            }
        }

        public override bool CheckFormFields()
        {
            // Only the title is required; code, description and parent may be empty.
            if (string.IsNullOrEmpty(sTextBox1.Text))
            {
                OkErrorMessage.ShowMessage("برای فیلد عنوان مقداری انتخاب نشده است");
                return false;
            }
            return true;
        }
        void tsbCancel_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Close();
        }
        #endregion

        private void frmOtherPropertyAdd_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// F2 and Escape click the toolbar buttons, so the same handlers run as with the mouse.
        /// </summary>
        private void frmOtherPropertyAdd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
                ucToolbarProperty1.Button(ButtonType.Save).PerformClick();
            else if (e.KeyCode == Keys.Escape)
                ucToolbarProperty1.Button(ButtonType.Cancel).PerformClick();
        }

        #region Dispose
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Designer Codes
        /// <summary>
        /// Layout rows, top to bottom, are: type, parent, code, title, status, description. The
        /// last row takes the remaining height.
        /// </summary>
        private void InitializeComponent()
        {
            tableLayoutPanel1 = new TableLayoutPanel();
            label2 = new Label();
            sCheckBox1 = new sCheckBox();
            label1 = new Label();
            ucAutoCode1 = new ucAutoCodeProperty();
            label3 = new Label();
            sComboBox1 = new sComboBox();
            sTextBox1 = new sTextBox();
            sTextBox2 = new sTextBox();
            ucToolbarProperty1 = new ucToolbarProperty();
            ucOtherProperty1 = new ucOtherProperty();
            tableLayoutPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 2;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Controls.Add(label2, 0, 5);
            tableLayoutPanel1.Controls.Add(sCheckBox1, 1, 4);
            tableLayoutPanel1.Controls.Add(label1, 0, 3);
            tableLayoutPanel1.Controls.Add(ucAutoCode1, 0, 2);
            tableLayoutPanel1.Controls.Add(label3, 0, 0);
            tableLayoutPanel1.Controls.Add(sComboBox1, 1, 0);
            tableLayoutPanel1.Controls.Add(sTextBox1, 1, 3);
            tableLayoutPanel1.Controls.Add(sTextBox2, 1, 5);
            tableLayoutPanel1.Controls.Add(ucOtherProperty1, 0, 1);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 6;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Size = new System.Drawing.Size(436, 225);
            tableLayoutPanel1.TabIndex = 0;
            // 
            // label2
            // 
            label2.Dock = DockStyle.Fill;
            label2.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            label2.Location = new System.Drawing.Point(339, 160);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(94, 65);
            label2.TabIndex = 34;
            label2.Tag = "s";
            label2.Text = "شرح :";
            label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // sCheckBox1
            // 
            sCheckBox1.Checked = true;
            sCheckBox1.CheckState = CheckState.Checked;
            sCheckBox1.Dock = DockStyle.Left;
            sCheckBox1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            sCheckBox1.Location = new System.Drawing.Point(239, 131);
            sCheckBox1.Name = "sCheckBox1";
            sCheckBox1.Size = new System.Drawing.Size(94, 26);
            sCheckBox1.TabIndex = 33;
            sCheckBox1.Tag = "s";
            sCheckBox1.Text = "فعال بودن";
            sCheckBox1.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            label1.Dock = DockStyle.Fill;
            label1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            label1.Location = new System.Drawing.Point(339, 96);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(94, 32);
            label1.TabIndex = 31;
            label1.Tag = "s";
            label1.Text = "عنوان :";
            label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ucAutoCode1
            // 
            ucAutoCode1.Changed = false;
            tableLayoutPanel1.SetColumnSpan(ucAutoCode1, 2);
            ucAutoCode1.Dock = DockStyle.Fill;
            ucAutoCode1.Font = new System.Drawing.Font("Tahoma", 9F);
            ucAutoCode1.LabelText = "کد صفحه";
            ucAutoCode1.Location = new System.Drawing.Point(3, 67);
            ucAutoCode1.lstColumnsSize = new int[] { 100, 100, 70 };
            ucAutoCode1.Name = "ucAutoCode1";
            ucAutoCode1.RightToLeft = RightToLeft.Yes;
            ucAutoCode1.ShowDeleteButton = false;
            ucAutoCode1.ShowEditButton = false;
            ucAutoCode1.Size = new System.Drawing.Size(430, 26);
            ucAutoCode1.TabIndex = 30;
            ucAutoCode1.txtText = "";
            ucAutoCode1.txtWaterMarkText = "";
            // 
            // label3
            // 
            label3.Dock = DockStyle.Fill;
            label3.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            label3.Location = new System.Drawing.Point(339, 0);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(94, 32);
            label3.TabIndex = 28;
            label3.Tag = "s";
            label3.Text = "نوع :";
            label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // sComboBox1
            // 
            sComboBox1.DisplayMember = "Title";
            sComboBox1.Dock = DockStyle.Fill;
            sComboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            sComboBox1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            sComboBox1.FormattingEnabled = true;
            sComboBox1.Items.AddRange(new object[] { "شرکت", "تامین کننده", "نماینده", "بیمه گر" });
            sComboBox1.Location = new System.Drawing.Point(3, 3);
            sComboBox1.Name = "sComboBox1";
            sComboBox1.Size = new System.Drawing.Size(330, 26);
            sComboBox1.TabIndex = 29;
            sComboBox1.Tag = "s";
            // 
            // sTextBox1
            // 
            sTextBox1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            sTextBox1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            sTextBox1.HelpIndex = null;
            sTextBox1.Location = new System.Drawing.Point(3, 99);
            sTextBox1.MaxLength = 100;
            sTextBox1.Multiline = true;
            sTextBox1.Name = "sTextBox1";
            sTextBox1.RightToLeft = RightToLeft.Yes;
            sTextBox1.Size = new System.Drawing.Size(330, 26);
            sTextBox1.TabIndex = 32;
            sTextBox1.Tag = "s";
            sTextBox1.ValidationCheck = ValidationStates.Default;
            sTextBox1.WaterMark = "";
            // 
            // sTextBox2
            // 
            sTextBox2.AcceptsReturn = true;
            sTextBox2.Dock = DockStyle.Fill;
            sTextBox2.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            sTextBox2.HelpIndex = null;
            sTextBox2.Location = new System.Drawing.Point(3, 163);
            sTextBox2.MaxLength = 100;
            sTextBox2.Multiline = true;
            sTextBox2.Name = "sTextBox2";
            sTextBox2.RightToLeft = RightToLeft.Yes;
            sTextBox2.Size = new System.Drawing.Size(330, 59);
            sTextBox2.TabIndex = 32;
            sTextBox2.Tag = "s";
            sTextBox2.ValidationCheck = ValidationStates.Default;
            sTextBox2.WaterMark = "";
            // 
            // ucToolbarProperty1
            // 
            ucToolbarProperty1.Dock = DockStyle.Bottom;
            ucToolbarProperty1.Location = new System.Drawing.Point(0, 225);
            ucToolbarProperty1.Margin = new System.Windows.Forms.Padding(0);
            ucToolbarProperty1.Name = "ucToolbarProperty1";
            ucToolbarProperty1.RightToLeft = RightToLeft.Yes;
            ucToolbarProperty1.Size = new System.Drawing.Size(436, 34);
            ucToolbarProperty1.TabIndex = 44;
            // 
            // ucOtherProperty1
            // 
            ucOtherProperty1.btnText = "...";
            ucOtherProperty1.ChangedOtherProperty = false;
            tableLayoutPanel1.SetColumnSpan(ucOtherProperty1, 2);
            ucOtherProperty1.Dock = DockStyle.Fill;
            ucOtherProperty1.LabelText = "والد";
            ucOtherProperty1.Location = new System.Drawing.Point(3, 35);
            ucOtherProperty1.lstColumnsSize = new int[] { 100, 100, 50 };
            ucOtherProperty1.MyOtherProperty = null;
            ucOtherProperty1.Name = "ucOtherProperty1";
            ucOtherProperty1.RightToLeft = RightToLeft.Yes;
            ucOtherProperty1.Size = new System.Drawing.Size(430, 26);
            ucOtherProperty1.TabIndex = 35;
            ucOtherProperty1.txtText = "";
            ucOtherProperty1.txtWaterMarkText = "";
            // 
            // FrmPropertyAdd
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(436, 259);
            Controls.Add(tableLayoutPanel1);
            Controls.Add(ucToolbarProperty1);
            MinimumSize = new System.Drawing.Size(410, 250);
            Name = "FrmPropertyAdd";
            Text = "FrmPropertyAdd";
            Load += new EventHandler(frmOtherPropertyAdd_Load);
            KeyDown += new KeyEventHandler(frmOtherPropertyAdd_KeyDown);
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            ResumeLayout(false);
        }
        #endregion
    }
}
