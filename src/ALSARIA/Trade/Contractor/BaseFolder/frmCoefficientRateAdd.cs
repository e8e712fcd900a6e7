/*
 * A dialog that creates or edits one record held as an OtherProperty. The constructor wires the
 * Save and Cancel toolbar buttons and, for a positive id, loads the record through
 * CoefficientRateBll; assigning it to MyObject copies its values into the controls. On Save,
 * CheckFormFields runs first, then a new OtherProperty is built from the controls and passed to
 * the BLL's Update or Add inside a database transaction, with ForEdit choosing which. The form
 * closes with DialogResult.OK only after a commit; on any failure it rolls back and stays open.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Entity;
using ALSARIA.UserControls;
using ALSARIA.Trade.Contractor_BLL;
using ALSARIA.Utility;
using MessageForms = ALSARIA.Controls.MessageForms;

namespace ALSARIA.Trade.Contractor.BaseFolder
{
    public class frmCoefficientRateAdd : frmBaseNew
    {
        private IContainer components = null;
        private GroupBox grpMain;
        private TableLayoutPanel tlpMain;
        private Label lblDarsad;
        private sTextBox txtTitle;
        private Label lblTitle;
        private sTextBox txtDarsad;
        private sCheckBox chkIsActive;
        private Label lblDetail;
        private ucAutoCodeProperty ucAutoCodeProperty;
        private ucToolbarProperty tlbTop;
        private ucDropDownList ddlMore;
        private Panel pnlMore;
        private TableLayoutPanel tlpMore;
        private ucMoinProperty ucMoinProperty;
        private ToolTip toolTip;
        private sRadioButton rdbDesired;
        private sRadioButton rdbUnDesired;

        /// <summary>
        /// Delegates with id 0, so no record is loaded and the controls keep their designer
        /// defaults.
        /// </summary>
        public frmCoefficientRateAdd(bool forEdit) : 
                this(forEdit, 0) {
        }
        public frmCoefficientRateAdd(bool forEdit, int id)
        {
            InitializeComponent();
            List<ToolbarButton> btns = new List<ToolbarButton>();
            btns.Add(new ToolbarButton
            {
                Type = ButtonType.Save,
                Click = new Action<object, EventArgs
                    >(this.cmdSave_Click),
                Shortcut = "F2"
            });
            
            btns.Add(new ToolbarButton
            {
                Type = ButtonType.Cancel,
                Click = new Action<object, EventArgs
                    >(this.cmdCancel_Click),
                Shortcut = "Ctrl+Delete"
            });
            
            this.tlbTop.Init(btns, true, "");
            this.ForEdit = forEdit;
            // Only a positive id triggers a load, and the database context is disposed right after
            // GetByID. ForEdit is set apart from id, so the caller decides whether Save calls
            // Update or Add.
            if (id > 0)
            {
                using (var db = GetDb())
                {
                    this.MyObject = new CoefficientRateBll(CurrentUser)
                          .GetByID(id, db);
                }

            }
		}
		/// <summary>
		/// Keeps the window caption in step with the mode: the edit label when true, the new label
		/// when false.
		/// </summary>
		public override bool ForEdit
        {
            get => base.ForEdit;
            set
            {
                base.ForEdit = value;
                this.Text = value ? "ویرایش" : "جدید";
            }
        }
        private OtherProperty _myObject; 
        public OtherProperty MyObject
        {
            get => _myObject;
            set
            {
                // A null assignment is ignored, so the previous object and control values stay in
                // place.
                if (value == null)
                    return;
                _myObject = value;
                if (value != null)
                {
                    this.ucAutoCodeProperty.txtCode.Text = value.Code.ToString();
                    this.txtTitle.Text = value.Title;
                    this.txtDarsad.Text = value.Percent.GetValueOrDefault().ToString();
                    // A missing status counts as 455, so it shows as active and only another
                    // explicit value clears the box. Save writes 455 when checked and 456 when
                    // unchecked.
                    this.chkIsActive.Checked = value.Dom_ID_Status.GetValueOrDefault(455) == 455;
                    // Any detail value other than 2051, null included, selects the second radio
                    // button.
                    if (value.Dom_ID_Detail==2051)
                    {
                        this.rdbDesired.Checked = true;
                    }else
                    {
                        this.rdbUnDesired.Checked = true;
                    }
                    this.ucMoinProperty.SetMoin(value.AI_ID.GetValueOrDefault());
                }
                else
                {
                    this.ucAutoCodeProperty.txtCode.Text = string.Empty;
                    this.txtTitle.Text = string.Empty;
                    this.txtDarsad.Text = string.Empty;
                    this.chkIsActive.Checked = true;
                    this.ucMoinProperty.SetMoin(0);

                }
            }
        }
        /// <summary>
        /// Empty here, so the Load and Changed handlers that call it do nothing on this form.
        /// </summary>
        public override void CheckMahdoodiat(){ }
        public override bool CheckFormFields()
        {
            if (Types.IsNull(this.txtTitle.Text))
            {
                this.txtTitle.Focus();
                this.txtTitle.RaiseError();
                MessageForms.OkErrorMessage.ShowMessage(FarsiMessages.AlrifenVaredNashode);
                return false;
            }

            // Zero or a negative value is rejected. Because this box has MaxLength 2, typed
            // entries that pass run from 1 up to 99.
            if (this.txtDarsad.DoubleValue <= 0)
            {
                this.txtDarsad.Focus();
                MessageForms.OkErrorMessage.ShowMessage("مقدار درصد وارد نشده است");
                return false;
            }

            
            return true;
        }

        private void cmdSave_Click(object sender, EventArgs e)
        {
            if (!this.CheckFormFields())
                return;
            var bl = new CoefficientRateBll(ALSARIA.Static.UserStatic.CurrentUser);
            // Replaces the backing object instead of editing the loaded one. Only ID is carried
            // over, so in edit mode Update targets the same row. When the auto-code box is
            // checked, Code is sent as 0 instead of the typed code.
            this._myObject = new OtherProperty()
            {
                ID = this.MyObject != null ? this.MyObject.ID : 0,
                Code = ucAutoCodeProperty.chkAutoCode.Checked ? 0 :
                ucAutoCodeProperty.txtCode.Text.ToInt(),
                Title = txtTitle.Text,
                Percent = this.txtDarsad.DoubleValue,
                Dom_ID_Status = this.chkIsActive.Checked ? 455 : 456
            };
            // Writes 2051 for the first radio button and 2052 otherwise. The MyObject setter maps
            // these values back to the radio buttons the same way.
            if (rdbDesired.Checked)
            {
                this.MyObject.Dom_ID_Detail = 2051;
            }
            else
            {
                this.MyObject.Dom_ID_Detail = 2052;
            }

            // When ucMoinProperty has no selection, AI_ID is set to null, not 0.
            if (ucMoinProperty.MyMoin != null)
                MyObject.AI_ID = ucMoinProperty.MyMoin.ID;
            else
                MyObject.AI_ID = null;
                
            using (var db = GetDb())
            {
                // The BLL call reports failure by returning false, so the transaction is rolled
                // back both on false and on an exception. In either case the method returns before
                // the success message and the form stays open.
                var tr = db.Database.BeginTransaction();
                try
                {
                    if ((ForEdit)
                            ? bl.Update(this.MyObject, db)
                            : bl.Add(this.MyObject, db))
                    {
                        tr.Commit();
                    }
                    else
                    {
                        tr.Rollback();
                        MessageForms.OkErrorMessage.ShowMessage(bl.LastOperationResult);

                        return;
                    }
                }
                catch (Exception ex)
                {
                    tr.Rollback();
                    MessageForms.OkErrorMessage.ShowMessage(ex);
                    return;
                }
            }
            MessageForms.OkInfoMessage.ShowMessage();
            // Setting DialogResult tells a caller that showed the form modally that a row was
            // saved.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        /// <summary>
        /// F2 and Escape go through the toolbar buttons, so keys and mouse clicks run the same
        /// handlers.
        /// </summary>
        private void frmCoefficientRateAdd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
                this.tlbTop.Button(ButtonType.Save).PerformClick();
            else if (e.KeyCode == Keys.Escape)
                this.tlbTop.Button(ButtonType.Cancel).PerformClick();
        }
        private void ucMoinCode_Changed(object sender, EventArgs e)
        {
            this.CheckMahdoodiat();
        }

        private void frmFactor_Load(object sender, EventArgs e)
        {
            this.CheckMahdoodiat();
        }

        private void ucMoinProperty_MoinChanged()
        {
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
        /// Designer layout. The tlpMain rows hold, from top to bottom, the code picker, the title,
        /// the two radio buttons, the percent box with the active box, ddlMore, and pnlMore, which
        /// holds ucMoinProperty. The active box and the first radio button start checked, so a new
        /// record defaults to those choices. The title box allows at most 100 characters.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.grpMain = new GroupBox();
            this.tlpMain = new TableLayoutPanel();
            this.pnlMore = new Panel();
            this.tlpMore = new TableLayoutPanel();
            this.ucMoinProperty = new ucMoinProperty();
            this.ddlMore = new ucDropDownList();
            this.lblDarsad = new Label();
            this.txtTitle = new sTextBox();
            this.lblTitle = new Label();
            this.txtDarsad = new sTextBox();
            this.lblDetail = new Label();
            this.ucAutoCodeProperty = new ucAutoCodeProperty();
            this.chkIsActive = new sCheckBox();
            this.rdbDesired = new sRadioButton();
            this.rdbUnDesired = new sRadioButton();
            this.tlbTop = new ucToolbarProperty();
            this.toolTip = new ToolTip(this.components);
            this.grpMain.SuspendLayout();
            this.tlpMain.SuspendLayout();
            this.pnlMore.SuspendLayout();
            this.tlpMore.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpMain
            // 
            this.grpMain.Controls.Add(this.tlpMain);
            this.grpMain.Dock = DockStyle.Fill;
            this.grpMain.Location = new Point(0, 0);
            this.grpMain.Name = nameof(grpMain);
            this.grpMain.Size = new Size(614, 277);
            this.grpMain.TabIndex = 0;
            this.grpMain.TabStop = false;
            // 
            // tlpMain
            // 
            this.tlpMain.ColumnCount = 3;
            this.tlpMain.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 150F));
            this.tlpMain.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 155F));
            this.tlpMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tlpMain.Controls.Add(this.pnlMore, 0, 5);
            this.tlpMain.Controls.Add(this.ddlMore, 0, 4);
            this.tlpMain.Controls.Add(this.lblDarsad, 0, 3);
            this.tlpMain.Controls.Add(this.txtTitle, 1, 1);
            this.tlpMain.Controls.Add(this.lblTitle, 0, 1);
            this.tlpMain.Controls.Add(this.txtDarsad, 1, 3);
            this.tlpMain.Controls.Add(this.lblDetail, 0, 2);
            this.tlpMain.Controls.Add(this.ucAutoCodeProperty, 0, 0);
            this.tlpMain.Controls.Add(this.chkIsActive, 2, 3);
            this.tlpMain.Controls.Add(this.rdbDesired, 1, 2);
            this.tlpMain.Controls.Add(this.rdbUnDesired, 2, 2);
            this.tlpMain.Dock = DockStyle.Fill;
            this.tlpMain.Location = new Point(3, 19);
            this.tlpMain.Name = nameof(tlpMain);
            this.tlpMain.RowCount = 6;
            this.tlpMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tlpMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tlpMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tlpMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tlpMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 26F));
            this.tlpMain.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tlpMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tlpMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tlpMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tlpMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tlpMain.Size = new Size(608, 255);
            this.tlpMain.TabIndex = 0;
            // 
            // pnlMore
            // 
            this.tlpMain.SetColumnSpan(this.pnlMore, 3);
            this.pnlMore.Controls.Add(this.tlpMore);
            this.pnlMore.Dock = DockStyle.Fill;
            this.pnlMore.Location = new Point(3, 157);
            this.pnlMore.Name = nameof(pnlMore);
            this.pnlMore.Size = new Size(602, 95);
            this.pnlMore.TabIndex = 50;
            // 
            // tlpMore
            // 
            this.tlpMore.ColumnCount = 2;
            this.tlpMore.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120F));
            this.tlpMore.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tlpMore.Controls.Add(this.ucMoinProperty, 0, 0);
            this.tlpMore.Dock = DockStyle.Fill;
            this.tlpMore.Location = new Point(0, 0);
            this.tlpMore.Name = nameof(tlpMore);
            this.tlpMore.RowCount = 3;
            this.tlpMore.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tlpMore.RowStyles.Add(new RowStyle(SizeType.Absolute, 60F));
            this.tlpMore.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tlpMore.Size = new Size(602, 95);
            this.tlpMore.TabIndex = 0;
            // 
            // ucMoinProperty
            // 
            this.ucMoinProperty.Changed = false;
            this.ucMoinProperty.ChangedMoin = false;
            this.tlpMore.SetColumnSpan(this.ucMoinProperty, 2);
            this.ucMoinProperty.Dock = DockStyle.Fill;
            this.ucMoinProperty.lblText = "";
            this.ucMoinProperty.Location = new Point(3, 3);
            this.ucMoinProperty.lstColumnsSize = new int[] { 145, 150, 50 };
            this.ucMoinProperty.MyMoin = null;
            this.ucMoinProperty.Name = nameof(ucMoinProperty);
            this.ucMoinProperty.RightToLeft = RightToLeft.Yes;
            this.ucMoinProperty.Size = new Size(596, 26);
            this.ucMoinProperty.TabIndex = 16;
            this.ucMoinProperty.txtText = "";
            this.ucMoinProperty.MoinChanged += new ALSARIA.UserControls.ucMoinProperty.delMoinChanged(this.ucMoinProperty_MoinChanged);
            // 
            // ddlMore
            // 
            this.ddlMore.BackColor = Color.Transparent;
            this.tlpMain.SetColumnSpan(this.ddlMore, 3);
            this.ddlMore.Dock = DockStyle.Fill;
            this.ddlMore.Location = new Point(3, 131);
            this.ddlMore.Name = nameof(ddlMore);
            this.ddlMore.Size = new Size(602, 20);
            this.ddlMore.SubControl = nameof(pnlMore);
            this.ddlMore.TabIndex = 49;
            // 
            // lblDarsad
            // 
            this.lblDarsad.Dock = DockStyle.Fill;
            this.lblDarsad.Location = new Point(461, 96);
            this.lblDarsad.Name = nameof(lblDarsad);
            this.lblDarsad.Size = new Size(144, 32);
            this.lblDarsad.TabIndex = 4;
            this.lblDarsad.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txtTitle
            // 
            this.tlpMain.SetColumnSpan(this.txtTitle, 2);
            this.txtTitle.DisabledReplacePersianChar = false;
            this.txtTitle.Dock = DockStyle.Fill;
            this.txtTitle.HelpIndex = null;
            this.txtTitle.Location = new Point(3, 35);
            this.txtTitle.MaxLength = 100;
            this.txtTitle.Multiline = true;
            this.txtTitle.Name = nameof(txtTitle);
            this.txtTitle.RightToLeft = RightToLeft.Yes;
            this.txtTitle.Size = new Size(452, 26);
            this.txtTitle.TabIndex = 1;
            this.txtTitle.ValidationCheck = ValidationStates.NotEmpty;
            // 
            // lblTitle
            // 
            this.lblTitle.Dock = DockStyle.Fill;
            this.lblTitle.Location = new Point(461, 32);
            this.lblTitle.Name = nameof(lblTitle);
            this.lblTitle.Size = new Size(144, 32);
            this.lblTitle.TabIndex = 1;
            this.lblTitle.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txtDarsad
            // 
            this.txtDarsad.DisabledReplacePersianChar = false;
            this.txtDarsad.Dock = DockStyle.Fill;
            this.txtDarsad.HelpIndex = null;
            this.txtDarsad.Location = new Point(306, 99);
            this.txtDarsad.MaxLength = 2;
            this.txtDarsad.Multiline = true;
            this.txtDarsad.Name = nameof(txtDarsad);
            this.txtDarsad.RightToLeft = RightToLeft.Yes;
            this.txtDarsad.Size = new Size(149, 26);
            this.txtDarsad.TabIndex = 5;
            this.txtDarsad.TextAlign = HorizontalAlignment.Right;
            this.txtDarsad.ValidationCheck = ValidationStates.Numeric;
            // 
            // lblDetail
            // 
            this.lblDetail.Dock = DockStyle.Fill;
            this.lblDetail.Location = new Point(461, 64);
            this.lblDetail.Name = nameof(lblDetail);
            this.lblDetail.Size = new Size(144, 32);
            this.lblDetail.TabIndex = 4;
            this.lblDetail.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // ucAutoCodeProperty
            // 
            this.ucAutoCodeProperty.Changed = false;
            this.tlpMain.SetColumnSpan(this.ucAutoCodeProperty, 3);
            this.ucAutoCodeProperty.Dock = DockStyle.Fill;
            this.ucAutoCodeProperty.Location = new Point(3, 3);
            this.ucAutoCodeProperty.lstColumnsSize = new int[] { 150, 150, 70 };
            this.ucAutoCodeProperty.Name = nameof(ucAutoCodeProperty);
            this.ucAutoCodeProperty.RightToLeft = RightToLeft.Yes;
            this.ucAutoCodeProperty.ShowDeleteButton = false;
            this.ucAutoCodeProperty.ShowEditButton = false;
            this.ucAutoCodeProperty.Size = new Size(602, 26);
            this.ucAutoCodeProperty.TabIndex = 0;
            this.ucAutoCodeProperty.txtText = "";
            // 
            // chkIsActive
            // 
            this.chkIsActive.Checked = true;
            this.chkIsActive.CheckState = CheckState.Checked;
            this.chkIsActive.Dock = DockStyle.Left;
            this.chkIsActive.Location = new Point(212, 99);
            this.chkIsActive.Name = nameof(chkIsActive);
            this.chkIsActive.Size = new Size(88, 26);
            this.chkIsActive.TabIndex = 0;
            this.chkIsActive.UseVisualStyleBackColor = true;
            // 
            // rdbDesired
            // 
            this.rdbDesired.Checked = true;
            this.rdbDesired.Dock = DockStyle.Left;
            this.rdbDesired.Location = new Point(351, 67);
            this.rdbDesired.Name = nameof(rdbDesired);
            this.rdbDesired.Size = new Size(104, 26);
            this.rdbDesired.TabIndex = 51;
            this.rdbDesired.TabStop = true;
            this.rdbDesired.UseVisualStyleBackColor = true;
            // 
            // rdbUnDesired
            // 
            this.rdbUnDesired.Dock = DockStyle.Left;
            this.rdbUnDesired.Location = new Point(196, 67);
            this.rdbUnDesired.Name = nameof(rdbUnDesired);
            this.rdbUnDesired.Size = new Size(104, 26);
            this.rdbUnDesired.TabIndex = 51;
            this.rdbUnDesired.TabStop = true;
            this.rdbUnDesired.UseVisualStyleBackColor = true;
            // 
            // tlbTop
            // 
            this.tlbTop.Changed = false;
            this.tlbTop.Dock = DockStyle.Bottom;
            this.tlbTop.Location = new Point(0, 277);
            this.tlbTop.Margin = new Padding(0);
            this.tlbTop.Name = nameof(tlbTop);
            this.tlbTop.RightToLeft = RightToLeft.Yes;
            this.tlbTop.Size = new Size(614, 34);
            this.tlbTop.TabIndex = 44;
            // 
            // frmCoefficientRateAdd
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(614, 311);
            this.Controls.Add(this.grpMain);
            this.Controls.Add(this.tlbTop);
            this.MinimumSize = new Size(630, 350);
            this.Name = nameof(frmCoefficientRateAdd);
            this.Load += new EventHandler(this.frmFactor_Load);
            this.KeyDown += new KeyEventHandler(this.frmCoefficientRateAdd_KeyDown);
            this.grpMain.ResumeLayout(false);
            this.tlpMain.ResumeLayout(false);
            this.tlpMain.PerformLayout();
            this.pnlMore.ResumeLayout(false);
            this.tlpMore.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
