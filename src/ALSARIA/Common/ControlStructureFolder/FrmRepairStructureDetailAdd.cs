/*
 * Lets a user create or edit one ControlStructureDetail row. The constructor builds the toolbar,
 * fixes the row type and fills the lookup combos. After that, the caller may assign MyObject to
 * load an existing row, and may call SetCS_ID or SetAtt_ID to set the parent. Changing the
 * control-type combo shows or hides the table-source and initialize-value inputs, and the same
 * control-type values decide which fields CheckFormFields demands and which fields btnSave_Click
 * copies. Saving rebuilds the entity from the inputs, adds or updates it through
 * ControlStructureDetailBll inside one database transaction, and closes with DialogResult.OK only
 * after a commit.
 */
using System;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Static;
using ALSARIA.Utility;
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Common_BLL;
using ALSARIA.UserControls;
using Microsoft.EntityFrameworkCore.Storage;

namespace ALSARIA.Common.ControlStructureFolder
{
    public partial class FrmRepairStructureDetailAdd : frmBaseNew
    {
        #region Fields

        /// <summary>
        /// Decides whether the row is tied to a control structure (CS_ID) or to an attachment
        /// (_Att_ID); any other value makes btnSave_Click stop with a message.
        /// </summary>
        private ControlStructureDetailRowType _RowType = ControlStructureDetailRowType.Column;
        /// <summary>
        /// Attachment id, used only for Attachment rows; 0 means none has been chosen, and
        /// CheckFormFields rejects it.
        /// </summary>
        private int _Att_ID = 0;
        private bool _forEdit = false;
        /// <summary>
        /// Row being edited; btnSave_Click replaces it with a freshly built entity that keeps only
        /// its ID.
        /// </summary>
        private ControlStructureDetail _myObject;
        #endregion

        #region Constructor
        public FrmRepairStructureDetailAdd(bool forEdit)
            : this(forEdit, ControlStructureDetailRowType.Column)
        {
        }
        /// <summary>
        /// Initialize fills the combos before ForEdit runs and before any caller sets MyObject or
        /// calls SetCS_ID, so those later calls have items to select.
        /// </summary>
        public FrmRepairStructureDetailAdd(bool forEdit, ControlStructureDetailRowType type)
        {
            InitializeComponent();
            var toolBarButtons = new List<ToolbarButton>();
            toolBarButtons.Add(new ToolbarButton() { Type = ButtonType.Save, Click = btnSave_Click, Shortcut = "F2" });
            toolBarButtons.Add(new ToolbarButton() { Type = ButtonType.Exit, Click = btnExit_Click, Shortcut = "F8" });
            ucToolbar.Init(toolBarButtons, true, "");
            // Set before Initialize so cmbCS_ID is shown or hidden to match the row type from the
            // start.
            rowType = type;
            Initialize();
            ForEdit = forEdit;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Only Column rows show and enable the control-structure combo; for any other type it is
        /// hidden and disabled.
        /// </summary>
        public ControlStructureDetailRowType rowType
        {
            get { return _RowType; }
            set
            {
                _RowType = value;
                cmbCS_ID.Visible = cmbCS_ID.Enabled = value == ControlStructureDetailRowType.Column;
            }
        }
        /// <summary>
        /// Selects by value, so it only takes effect once Initialize has bound the DataSource of
        /// cmbCS_ID, which the constructor does.
        /// </summary>
        public void SetCS_ID(int csId)
        {
            cmbCS_ID.SelectedValue = csId;
        }
        public void SetAtt_ID(int attId)
        {
            _Att_ID = attId;
        }
        /// <summary>
        /// Each lookup is read in its own short-lived context and bound by ID and Name. The
        /// control, validation and dock lists come from domain groups 556, 588 and 592, while the
        /// status list holds only the two domain records 455 and 456.
        /// </summary>
        private void Initialize()
        {
            #region ControlStructure ComboBox

            using (var db = GetDb())
            {
                cmbCS_ID.DataSource = new ControlStructureBll(UserStatic.CurrentUser).GetListView(db);
            }
            cmbCS_ID.ValueMember = CP.ID;
            cmbCS_ID.DisplayMember = CP.Name;
            #endregion

            #region Dom_ID_Control ComboBox
            var dBBll = new Common_BLL.DomainBll(UserStatic.CurrentUser);
            using (var db = GetDb())
            {
                var domains = dBBll.GetByDom_ID(556, db);
                cmbDom_ID_Control.DataSource = domains.ToList();
            }
            cmbDom_ID_Control.ValueMember = CP.ID;
            cmbDom_ID_Control.DisplayMember = CP.Name;
            #endregion

            #region Dom_ID_Validation ComboBox
            using (var db = GetDb())
            {
                var domains = dBBll.GetByDom_ID(588, db);
                cmbDom_ID_Validation.DataSource = domains.ToList();
            }
            cmbDom_ID_Validation.ValueMember = CP.ID;
            cmbDom_ID_Validation.DisplayMember = CP.Name;
            #endregion

            #region Dom_ID_Status ComboBox

            var temp = new List<Domain>();
            using (var db = GetDb())
            {
                temp.Add(dBBll.GetByID(455, db));
                temp.Add(dBBll.GetByID(456, db));
            }
            cmbDom_ID_Status.DataSource = temp.ToList();
            cmbDom_ID_Status.ValueMember = CP.ID;
            cmbDom_ID_Status.DisplayMember = CP.Name;
            #endregion

            #region Dom_ID_Dock ComboBox
            using (var db = GetDb())
            {
                cmbDom_ID_Dock.DataSource = dBBll.GetByDom_ID(592, db);
            }
            cmbDom_ID_Dock.ValueMember = CP.ID;
            cmbDom_ID_Dock.DisplayMember = CP.Name;

            #endregion

            #region Query

            // Seeds the query editor with QueryHelp.Query; assigning MyObject later replaces it,
            // clearing it for null or loading the row's own query.
            mtxQuery.Text = QueryHelp.Query;
            #endregion
        }

        /// <summary>
        /// Also sets the window caption; btnSave_Click reads it to choose Update over Add and to
        /// keep the existing ID.
        /// </summary>
        public override bool ForEdit
        {
            get { return _forEdit; }
            set
            {
                _forEdit = value;
                this.Text = value ? "ویرایش رکورد" : "رکورد جدید";
            }
        }
        public ControlStructureDetail MyObject
        {
            get { return _myObject; }
            set
            {
                _myObject = value;
                #region newRow
                // Only these text inputs and the table selection are reset; the combos, the check
                // box, the default value and the source texts keep their current values.
                if (value == null)
                {
                    txtPriority.Text = String.Empty;
                    txtSubject.Text = String.Empty;
                    txtName.Text = String.Empty;
                    mtxQuery.Text = String.Empty;

                    ucUserTableProperty.MyUserTable = null;
                    sTextBoxWidth.Text = String.Empty;
                    txtInitializeValue.Text = String.Empty;

                }
                #endregion
                #region EditState
                else
                {
                    // Row type is applied first, so cmbCS_ID is shown or hidden before its value
                    // is selected.
                    rowType = (ControlStructureDetailRowType)value.Dom_ID_RowType;
                    txtPriority.Text = value.Priority.ToString();
                    txtSubject.Text = value.Title;
                    using (var db = GetDb())
                    {
                        // A missing UT_ID is looked up as ID 0.
                        ucUserTableProperty.MyUserTable = new UserTableBll(UserStatic.CurrentUser).GetByID(value.UT_ID ?? 0, db);
                    }

                    cmbCS_ID.SelectedValue = value.CS_ID ?? 0;
                    // Setting the control type raises cmbDom_ID_Control_SelectedValueChanged,
                    // which shows or hides the table-source and initialize-value inputs to match
                    // the loaded row.
                    cmbDom_ID_Control.SelectedValue = value.Dom_ID_Control;
                    cmbDom_ID_Status.SelectedValue = value.Dom_ID_Status;
                    cmbDom_ID_Validation.SelectedValue = value.Dom_ID_Validation;
                    cmbDom_ID_Dock.SelectedValue = value.Dom_ID_Dock;
                    txtDefaultValue.Text = value.DefaultValue;
                    txtInitializeValue.Text = value.InitializeValue;
                    sTextBoxWidth.Text = value.Width.ToString();
                    sTextBoxSqlText.Text = value.DisplayMember;
                    sTextBoxSqlValue.Text = value.ValueMember;
                    txtName.Text = value.Name;
                    mtxQuery.Text = value.Query;
                    chkSL_YN.Checked = value.ShowInList;
                    // A null Att_ID becomes 0, which CheckFormFields rejects for Attachment rows
                    // until SetAtt_ID supplies an id.
                    _Att_ID = value.Att_ID ?? 0;
                }
                #endregion
            }
        }

        #endregion
        #region btn_Events
        /// <summary>
        /// Validation runs first; nothing is built or written if any field check fails.
        /// </summary>
        private void btnSave_Click(object a, EventArgs b)
        {
            if (!CheckFormFields())
            {
                return;
            }
            // A new entity is built on every save. ID keeps the loaded row's key when editing and
            // is 0 when adding, while ForEdit picks Update or Add further down.
            _myObject = new ControlStructureDetail() { ID = ForEdit ? _myObject.ID : 0 };
            _myObject.Dom_ID_RowType = (int)_RowType;
            // Only the parent key of the current row type is filled: Column rows get CS_ID from
            // the combo, and Attachment rows get _Att_ID.
            if (_RowType == ControlStructureDetailRowType.Column)
                _myObject.CS_ID = cmbCS_ID.SelectedValue.ToString().ToInt();
            else if (_RowType == ControlStructureDetailRowType.Attachment)
                _myObject.Att_ID = _Att_ID;
            else
            {
                OkErrorMessage.ShowMessage("نوع ردیف مشخص نشده است !!!");
                return;
            }

            _myObject.Priority = txtPriority.Text.ToShort();
            _myObject.Dom_ID_Control = cmbDom_ID_Control.SelectedValue.ToString().ToInt();
            _myObject.Dom_ID_Status = cmbDom_ID_Status.SelectedValue.ToString().ToInt();
            _myObject.Dom_ID_Validation = cmbDom_ID_Validation.SelectedValue.ToString().ToInt();
            _myObject.Dom_ID_Dock = cmbDom_ID_Dock.SelectedValue.ToString().ToInt();
            _myObject.DefaultValue = txtDefaultValue.Text;
            _myObject.InitializeValue = txtInitializeValue.Text.Trim();
            // Table-source fields are stored only for control type 563. For every other type they
            // are reset to null and empty strings, so switching a row away from 563 drops its
            // earlier table source.
            if (cmbDom_ID_Control.SelectedValue.ToString().ToInt() == 563)
            {
                _myObject.UT_ID = ucUserTableProperty.MyUserTable.ID;
                _myObject.ValueMember = sTextBoxSqlValue.Text.Trim();
                _myObject.DisplayMember = sTextBoxSqlText.Text.Trim();
            }
            else
            {
                _myObject.UT_ID = null;
                _myObject.ValueMember = "";
                _myObject.DisplayMember = "";
            }
            _myObject.Title = txtSubject.Text.Trim();
            _myObject.Width = sTextBoxWidth.Text.ToInt();
            _myObject.Name = txtName.Text;
            _myObject.Query = mtxQuery.Text;
            _myObject.ShowInList = chkSL_YN.Checked;
            var bll = new ControlStructureDetailBll(UserStatic.CurrentUser);

            using (var db = GetDb())
            {
                // Add or Update runs inside one transaction on this context, and the dialog closes
                // with OK only after Commit.
                IDbContextTransaction transaction = db.Database.BeginTransaction();
                try
                {
                    // A false result rolls back and shows bll.LastOperationResult; the dialog
                    // stays open so the user can correct the input and save again. An exception
                    // takes the same rollback path and shows its message.
                    if (ForEdit ? bll.Update(_myObject, db) : bll.Add(_myObject, db))
                    {
                        transaction.Commit();
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                    else { transaction.Rollback(); OkErrorMessage.ShowMessage(bll.LastOperationResult); }
                }
                catch (Exception ex)
                {
                    transaction.Rollback();
                    OkErrorMessage.ShowMessage(ex.Message);

                }
            }
        }

        #region Check Data
        /// <summary>
        /// Checks run in order and stop at the first failure, which shows a message, focuses the
        /// offending input where there is one, and returns false. For example, control type 1504
        /// with an initialize value of 0 fails at the IntegerValue check even when a control
        /// structure is chosen.
        /// </summary>
        public override bool CheckFormFields()
        {
            if (cmbDom_ID_Control.SelectedValue.ToString().ToInt() == 563)
            {
                if (ucUserTableProperty.MyUserTable == null)
                {
                    OkErrorMessage.ShowMessage("  جدول  انتخاب نشده است !!!");
                    ucUserTableProperty.Focus();
                    return false;
                }
                if (sTextBoxSqlValue.Text.IsNull())
                {
                    OkErrorMessage.ShowMessage("  مقدار سورس  پر نشده است !!!");
                    sTextBoxSqlValue.Focus();
                    return false;
                }
                if (sTextBoxSqlText.Text.IsNull())
                {
                    OkErrorMessage.ShowMessage("  متن سورس  پر نشده است !!!");
                    sTextBoxSqlText.Focus();
                    return false;
                }
            }
            else if (cmbDom_ID_Control.SelectedValue.ToString().ToInt() == 1504 || cmbDom_ID_Control.SelectedValue.ToString().ToInt() == 2197)
            {
                if (!(txtInitializeValue.IntegerValue > 0))
                {
                    OkErrorMessage.ShowMessage("  ردیف نقش خطی مشخص نشده است !!!");
                    txtInitializeValue.Focus();
                    return false;
                }
            }
            // Parent checks depend on rowType: Column needs a selected control structure above 0,
            // and Attachment needs _Att_ID above 0.
            if (rowType == ControlStructureDetailRowType.Column)
            {
                if (!(cmbCS_ID.SelectedValue.ToInt() > 0))
                {
                    OkErrorMessage.ShowMessage("  سیستم مورد نظر مشخص نشده است !!!");
                    cmbCS_ID.Focus();
                    return false;
                }
            }
            if (rowType == ControlStructureDetailRowType.Attachment)
            {
                if (!(_Att_ID > 0))
                {
                    OkErrorMessage.ShowMessage("  پیوست مورد نظر مشخص نشده است !!!");
                    return false;
                }
            }
            return true;
        }

        #endregion
        /// <summary>
        /// The Cancel result tells the caller that nothing was saved.
        /// </summary>
        private void btnExit_Click(object a, EventArgs b)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
        #endregion

        #region Events
        /// <summary>
        /// F2 and Escape press the toolbar's Save and Exit buttons, so they go through the same
        /// handlers; F3 and F5 end without action.
        /// </summary>
        private void FrmRepairStructureDetailAdd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
                ucToolbar.Button(ButtonType.Save).PerformClick();

            else if (e.KeyCode == Keys.F3)
                return;

            else if (e.KeyCode == Keys.F5)
                return;

            else if (e.KeyCode == Keys.Escape)
                ucToolbar.Button(ButtonType.Exit).PerformClick();
        }

        /// <summary>
        /// Visible and Enabled are switched together, so hidden inputs cannot be focused or edited.
        /// Control 563 shows the table chooser and the source value and text boxes; 1504 and 2197
        /// show the initialize-value box, with a watermark chosen by which of the two is selected.
        /// </summary>
        private void cmbDom_ID_Control_SelectedValueChanged(object sender, EventArgs e)
        {
            if (cmbDom_ID_Control.SelectedValue.ToString().ToInt() == 563)
            {
                ucUserTableProperty.Visible = ucUserTableProperty.Enabled =
                    sTextBoxSqlText.Visible = sTextBoxSqlText.Enabled = sTextBoxSqlValue.Visible = sTextBoxSqlValue.Enabled =
                    lblSqlText.Visible = lblSqlText.Enabled = lblSqlValue.Visible = lblSqlValue.Enabled = true;
            }
            else
            {
                ucUserTableProperty.Visible = ucUserTableProperty.Enabled =
                    sTextBoxSqlText.Visible = sTextBoxSqlText.Enabled = sTextBoxSqlValue.Visible = sTextBoxSqlValue.Enabled =
                    lblSqlText.Visible = lblSqlText.Enabled = lblSqlValue.Visible = lblSqlValue.Enabled = false;
            }

            if (cmbDom_ID_Control.SelectedValue.ToString().ToInt() == 1504 || cmbDom_ID_Control.SelectedValue.ToString().ToInt() == 2197)
            {
                txtInitializeValue.WaterMark = cmbDom_ID_Control.SelectedValue.ToString().ToInt() == 2197 ? "ردیفی که از سطرها در یافت شده است" : "ردیف نقش خطی";
                lblInitializeValue.Visible = lblInitializeValue.Enabled = txtInitializeValue.Visible = txtInitializeValue.Enabled = true;
            }
            else
            {
                txtInitializeValue.WaterMark = "";
                lblInitializeValue.Visible = lblInitializeValue.Enabled = txtInitializeValue.Visible = txtInitializeValue.Enabled = false;
            }

        }

        private void chkSL_YN_CheckedChanged(object sender, EventArgs e)
        {
        }

        #endregion
    }
}
