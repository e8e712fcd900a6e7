/*
 * Runs a dialog that adds, edits or shows one scale record held as an OtherProperty, where the
 * maker picked in cmbScale decides which settings panel appears. The caller sets ActionType and
 * may set MyObject, whose setter fills the controls. Picking Calbevan attaches ucCalbevan to
 * gbScaleAmount. Submit validates through CheckFormFields, rebuilds _MyObject from the controls,
 * saves it with ScalesBll inside one database transaction, and closes with DialogResult.OK only
 * after a commit. Cancel and Escape close with DialogResult.Cancel.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using ALSARIA.Common_BLL;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.UserControls;
using ALSARIA.Trade.Scales_BLL;
using ALSARIA.Trade.Scales.uc;
using ALSARIA.Utility;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
 
namespace ALSARIA.Trade.Scales.BaseFolder
{
    /// <summary>
    /// Inherits frmBaseNew, which supplies CurrentUser, GetDb and the ActionType, CheckMahdoodiat
    /// and CheckFormFields members overridden here.
    /// </summary>
    public class frmScalesAdd : frmBaseNew
    {
        /// <summary>
        /// Created on first use by InitUc and kept for the form's lifetime, even while detached
        /// from gbScaleAmount, so Dispose releases it explicitly.
        /// </summary>
        private ucCalbevan ucCalbevan;
        /// <summary>
        /// Backing field for ActionType; btnSubmit_Click reads it to choose between Add and Update.
        /// </summary>
        private FormActionType _ActionType;
        /// <summary>
        /// Holds the loaded record; btnSubmit_Click replaces it with a new object that keeps only
        /// its ID, so after a failed save the getter returns the unsaved values.
        /// </summary>
        private OtherProperty _MyObject;
        private IContainer components;
        private ucToolbarProperty ucToolbar;
        private TableLayoutPanel tableLayoutPanel1;
        private Label lblScale;
        private sComboBox cmbScale;
        private GroupBox gbScaleAmount;
        private sCheckBox cbIsMain;
        private sCheckBox cbStatus;
        private Label lblCode;
        private sTextBox txtCode;

        public frmScalesAdd(FormActionType actionType)
            : base()
        {
            ucCalbevan = null;
            components = null;
            InitializeComponent();
            DomainBll blDom = new DomainBll(CurrentUser);
            using (HesabdariDBDataContext db = GetDb())
            {
                // SelectedValueChanged is already wired by InitializeComponent, so binding the
                // list can run cmbScale_SelectedValueChanged before MyObject is set.
                cmbScale.DataSource = blDom.GetByDom_ID((int)DomainType.ScaleCompanyTypeList, db);
            }
            List<ToolbarButton> btnList = new List<ToolbarButton>();
            btnList.Add(new ToolbarButton { Type = ButtonType.Submit, Click = btnSubmit_Click });
            btnList.Add(new ToolbarButton { Type = ButtonType.Cancel, Click = btnCancel_Click });
            ucToolbar.Init(btnList,false,"");
            // Set last because the ViewOnly case hides the toolbar that Init has just built.
            ActionType = actionType;
        }

        /// <summary>
        /// Creates ucCalbevan only when it does not exist, attaches it to gbScaleAmount only when
        /// absent, and calls Init every time, so one instance is reused across maker changes.
        /// </summary>
        private void InitUc()
        {
            if (ucCalbevan == null)
            {
                ucCalbevan = new ucCalbevan
                    {
                        Dock = DockStyle.Fill
                    };
            }

            if (!gbScaleAmount.Controls.Contains(ucCalbevan))
                gbScaleAmount.Controls.Add(ucCalbevan);

            ucCalbevan.Init();
        }


        public override FormActionType ActionType
        {
            get
            {
                return _ActionType;
            }
            set
            {
                _ActionType = value;
                switch (value)
                {
                    case FormActionType.NewTemplate:
                        Text = Resource.ScalesAdd;
                        break;
                    case FormActionType.EditTemplate:
                        Text = Resource.ScalesEdit;
                        break;
                    // NewView and EditView leave the caption unchanged and the toolbar visible.
                    case FormActionType.NewView:
                        break;
                    case FormActionType.ViewOnly:
                        Text = Resource.ScalesView;
                        ucToolbar.Visible = ucToolbar.Enabled = false;
                        break;
                    case FormActionType.EditView:
                        break;
                }
            }
        }



        public OtherProperty MyObject
        {
            get
            {
                return _MyObject;
            }
            set
            {
                _MyObject = value;
                if (value != null)
                {
                    txtCode.Text = value.Code.ToString();
                    cmbScale.SelectedValue = value.Dom_ID_Detail ?? 0;
                    cbIsMain.Checked = value.flag ?? false;
                    // A null status counts as active, so a record with no stored status opens with
                    // cbStatus checked.
                    cbStatus.Checked = (value.Dom_ID_Status ?? (int) Status.IsActive) == (int) Status.IsActive;

                    // Assigning SelectedValue above raises SelectedValueChanged, which creates and
                    // attaches ucCalbevan for Calbevan. That has to happen before SetData is called.
                    if (cmbScale.SelectedValue.ToInt() == (int)ScaleCompanyType.Calbevan)
                    {
                        ucCalbevan.SetData(value.Value);
                    }
                }
                else
                {
                    // With no record the form resets to an empty code, no maker (value 0) and an
                    // active status; cbIsMain keeps whatever state it had.
                    txtCode.Text = "";
                    cmbScale.SelectedValue = 0;
                    cbStatus.Checked = true;
                    if (ucCalbevan != null)
                        ucCalbevan.SetData(Resource.Production_Source_ScoreList);
                }
            }
        }


        public override void CheckMahdoodiat()
        {
        }


        /// <summary>
        /// Returns false after telling the user what is missing. The Calbevan settings are checked
        /// only when Calbevan is the chosen maker.
        /// </summary>
        public override bool CheckFormFields()
        {
            // The null branch of MyObject sets value 0, so a form left without a maker stops here
            // with focus on the combo.
            if (cmbScale.SelectedValue.ToInt() <= 0)
            {
                cmbScale.Focus();
                OkErrorMessage.ShowMessage(Resource.ScaleCompanyRequired);
                return false;
            }

            if (cmbScale.SelectedValue.ToInt() == (int)ScaleCompanyType.Calbevan)
            {
                // Reached only when the combo shows Calbevan, and choosing it has already run
                // InitUc through SelectedValueChanged.
                if (!ucCalbevan.CheckFormFiled())
                    return false;

            }

            return true;
        }

        #region Actions

        private void btnSubmit_Click(object sender, EventArgs e)
        {
            if (!CheckFormFields())
                return;

            // A new record gets ID 0; an edited one keeps the ID it was loaded with.
            _MyObject = new OtherProperty(){ID = _MyObject != null ? _MyObject.ID : 0};

            // txtCode accepts at most six characters under its Number validation, so the code fits
            // in an int.
            _MyObject.Code = txtCode.IntegerValue;
            _MyObject.Dom_ID_Detail = cmbScale.SelectedValue.ToInt();
            _MyObject.flag = cbIsMain.Checked;
            _MyObject.Dom_ID_Status = cbStatus.Checked ? (int) Status.IsActive : (int) Status.DisActive;

            if (cmbScale.SelectedValue.ToInt() == (int)ScaleCompanyType.Calbevan)
            {
                // Settings are stored in Value only for Calbevan. For any other maker, Value is not
                // set on the new object.
                _MyObject.Value = ALSARIA.Utility.Common.Serialize(ucCalbevan.GetData());
            }

            ScalesBll bl = new ScalesBll(CurrentUser);
            using (HesabdariDBDataContext db = GetDb())
            {
                // Add or Update runs inside this transaction; a false result rolls back and
                // returns, leaving the form open so the user can correct the fields and submit
                // again.
                var tr = db.Database.BeginTransaction();
                try
                {
                    switch (ActionType)
                    {
                        case FormActionType.NewTemplate:
                            if (bl.Add(_MyObject, db))
                            {
                                tr.Commit();
                            }
                            else
                            {
                                tr.Rollback();
                                return;
                            }
                            break;

                        case FormActionType.EditTemplate:
                            if (bl.Update(_MyObject, db))
                            {
                                tr.Commit();
                            }
                            else
                            {
                                tr.Rollback();
                                return;
                            }
                            break;

                        default:
                            // Any mode other than NewTemplate or EditTemplate ends here, and the
                            // catch below rolls back and shows the message.
                            throw new Exception(Resource.WrongActionType);
                    }
                }
                catch (Exception ex)
                {
                    tr.Rollback();
                    OkErrorMessage.ShowMessage(ex);
                    return;
                }
            }

            // Reached only after a commit.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void cmbScale_SelectedValueChanged(object sender, EventArgs e)
        {
            // A null value, as when the combo has no selected item, leaves the panel as it is.
            if (cmbScale.SelectedValue == null)
                return;
            
            // Clearing detaches ucCalbevan but does not dispose it. InitUc re-adds the same instance,
            // so it survives switching makers back and forth.
            gbScaleAmount.Controls.Clear(); 
            
            // Dara and any other maker leave gbScaleAmount empty.
            switch ((ScaleCompanyType) cmbScale.SelectedValue.ToInt())
            {
                case ScaleCompanyType.Calbevan:

                    InitUc();
                    ucCalbevan.Enabled = ucCalbevan.Visible = true;
                    break;
                case ScaleCompanyType.Dara:
                    break;
            }

        }

        private void frmScalesAdd_KeyDown(object sender, KeyEventArgs e)
        {
            // Presses the toolbar buttons so keys and clicks run the same handlers, including
            // validation before saving.
            if (e.KeyCode == Keys.F2)
                ucToolbar.Button(ButtonType.Submit).PerformClick();
            else if (e.KeyCode == Keys.Escape)
                ucToolbar.Button(ButtonType.Cancel).PerformClick();
        }


        #endregion

        /// <summary>
        /// Only the maker combo, cbIsMain and ucCalbevan follow val; txtCode and cbStatus keep
        /// their state.
        /// </summary>
        public void SetEnabled(bool val)
        {
            cmbScale.Enabled = cbIsMain.Enabled = val;
            if (ucCalbevan != null)
                ucCalbevan.Enabled = val;
        }


        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            // Needed because a detached ucCalbevan is not in the form's control tree and would not
            // be disposed with it.
            if (disposing && ucCalbevan != null)
            {
                ucCalbevan.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a two-column table with a fixed 130-pixel label column and a stretching input
        /// column. Three 32-pixel rows hold the code, the maker and the two checkboxes, and
        /// gbScaleAmount spans both columns in the fourth row and takes the remaining height.
        /// cmbScale shows Title and yields ID as SelectedValue, which the handlers compare with
        /// ScaleCompanyType values.
        /// </summary>
        private void InitializeComponent()
        {
            ucToolbar = new ucToolbarProperty();
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            txtCode = new ALSARIA.Controls.sTextBox();
            lblCode = new System.Windows.Forms.Label();
            cbIsMain = new ALSARIA.Controls.sCheckBox();
            lblScale = new System.Windows.Forms.Label();
            cmbScale = new ALSARIA.Controls.sComboBox();
            gbScaleAmount = new System.Windows.Forms.GroupBox();
            cbStatus = new ALSARIA.Controls.sCheckBox();
            tableLayoutPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // ucToolbar
            // 
            ucToolbar.Changed = false;
            ucToolbar.Dock = System.Windows.Forms.DockStyle.Bottom;
            ucToolbar.Font = new System.Drawing.Font("B Yekan", 9F);
            ucToolbar.Location = new System.Drawing.Point(0, 319);
            ucToolbar.Margin = new System.Windows.Forms.Padding(0);
            ucToolbar.Name = "ucToolbar";
            ucToolbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            ucToolbar.Size = new System.Drawing.Size(474, 32);
            ucToolbar.TabIndex = 38;
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 2;
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel1.Controls.Add(txtCode, 1, 0);
            tableLayoutPanel1.Controls.Add(lblCode, 0, 0);
            tableLayoutPanel1.Controls.Add(cbIsMain, 0, 2);
            tableLayoutPanel1.Controls.Add(lblScale, 0, 1);
            tableLayoutPanel1.Controls.Add(cmbScale, 1, 1);
            tableLayoutPanel1.Controls.Add(gbScaleAmount, 0, 3);
            tableLayoutPanel1.Controls.Add(cbStatus, 1, 2);
            tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 4;
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel1.Size = new System.Drawing.Size(474, 319);
            tableLayoutPanel1.TabIndex = 39;
            // 
            // txtCode
            // 
            txtCode.Dock = System.Windows.Forms.DockStyle.Left;
            txtCode.Font = new System.Drawing.Font("B Yekan", 11.25F);
            txtCode.HelpIndex = null;
            txtCode.Location = new System.Drawing.Point(202, 3);
            txtCode.MaxLength = 6;
            txtCode.Multiline = true;
            txtCode.Name = "txtCode";
            txtCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            txtCode.Size = new System.Drawing.Size(139, 26);
            txtCode.TabIndex = 25;
            txtCode.Tag = "";
            txtCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtCode.ValidationCheck = ALSARIA.Controls.ValidationStates.Number;
            txtCode.WaterMark = "";
            // 
            // lblCode
            // 
            lblCode.Dock = System.Windows.Forms.DockStyle.Fill;
            lblCode.Font = new System.Drawing.Font("B Yekan", 11.25F);
            lblCode.Location = new System.Drawing.Point(347, 0);
            lblCode.Name = "lblCode";
            lblCode.Size = new System.Drawing.Size(124, 32);
            lblCode.TabIndex = 23;
            lblCode.Tag = "";
            lblCode.Text = "کابر";
            lblCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbIsMain
            // 
            cbIsMain.Dock = System.Windows.Forms.DockStyle.Fill;
            cbIsMain.Font = new System.Drawing.Font("B Yekan", 11.25F);
            cbIsMain.Location = new System.Drawing.Point(347, 67);
            cbIsMain.Name = "cbIsMain";
            cbIsMain.Size = new System.Drawing.Size(124, 26);
            cbIsMain.TabIndex = 29;
            cbIsMain.Tag = "";
            cbIsMain.Text = "پیش فرض";
            cbIsMain.UseVisualStyleBackColor = true;
            // 
            // lblScale
            // 
            lblScale.Dock = System.Windows.Forms.DockStyle.Fill;
            lblScale.Font = new System.Drawing.Font("B Yekan", 11.25F);
            lblScale.Location = new System.Drawing.Point(347, 32);
            lblScale.Name = "lblScale";
            lblScale.Size = new System.Drawing.Size(124, 32);
            lblScale.TabIndex = 25;
            lblScale.Tag = "";
            lblScale.Text = "شرکت ترازو";
            lblScale.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbScale
            // 
            cmbScale.DisplayMember = "Title";
            cmbScale.Dock = System.Windows.Forms.DockStyle.Fill;
            cmbScale.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbScale.Font = new System.Drawing.Font("B Yekan", 11.25F);
            cmbScale.FormattingEnabled = true;
            cmbScale.Location = new System.Drawing.Point(3, 35);
            cmbScale.Name = "cmbScale";
            cmbScale.Size = new System.Drawing.Size(338, 26);
            cmbScale.TabIndex = 26;
            cmbScale.Tag = "";
            cmbScale.ValueMember = "ID";
            cmbScale.SelectedValueChanged += new System.EventHandler(cmbScale_SelectedValueChanged);
            // 
            // gbScaleAmount
            // 
            tableLayoutPanel1.SetColumnSpan(gbScaleAmount, 2);
            gbScaleAmount.Dock = System.Windows.Forms.DockStyle.Fill;
            gbScaleAmount.Location = new System.Drawing.Point(3, 99);
            gbScaleAmount.Name = "gbScaleAmount";
            gbScaleAmount.Size = new System.Drawing.Size(468, 217);
            gbScaleAmount.TabIndex = 28;
            gbScaleAmount.TabStop = false;
            gbScaleAmount.Text = "اطلاعات ترازو";
            // 
            // cbStatus
            // 
            cbStatus.Checked = true;
            cbStatus.CheckState = System.Windows.Forms.CheckState.Checked;
            cbStatus.Dock = System.Windows.Forms.DockStyle.Left;
            cbStatus.Font = new System.Drawing.Font("B Yekan", 11.25F);
            cbStatus.Location = new System.Drawing.Point(217, 67);
            cbStatus.Name = "cbStatus";
            cbStatus.Size = new System.Drawing.Size(124, 26);
            cbStatus.TabIndex = 29;
            cbStatus.Tag = "";
            cbStatus.Text = "فعال";
            cbStatus.UseVisualStyleBackColor = true;
            // 
            // frmScalesAdd
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(474, 351);
            Controls.Add(tableLayoutPanel1);
            Controls.Add(ucToolbar);
            MinimumSize = new System.Drawing.Size(490, 390);
            Name = "frmScalesAdd";
            Text = "افزودن";
            KeyDown += new System.Windows.Forms.KeyEventHandler(frmScalesAdd_KeyDown);
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            ResumeLayout(false);
        }
    }
}
