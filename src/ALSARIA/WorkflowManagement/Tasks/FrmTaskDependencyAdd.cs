/*
 * Provides a dialog that creates or edits one task dependency. The constructor builds the Save and
 * Close toolbar, loads the processes into the combo box, then sets edit mode, which picks the
 * window title. Callers assign MyObject to copy an existing record into the fields, or assign null
 * to clear them. Save validates with CheckFormFields, builds a TaskDependency from the fields, and
 * runs Update or Add inside a database transaction: success commits and closes with OK, failure
 * rolls back and shows the error.
 */
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Static;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using ALSARIA.WorkflowManagement_BLL;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ALSARIA.WorkflowManagement.Tasks
{
    public partial class FrmTaskDependencyAdd : frmBaseNew
    {
        /// <summary>
        /// Chooses Update over Add on save and decides whether the existing ID is kept.
        /// </summary>
        private bool _forEdit;
        /// <summary>
        /// In edit mode this must hold the loaded record before Save is clicked, because its ID is
        /// copied into the new object that then replaces this reference.
        /// </summary>
        private TaskDependency _myObject;

        public FrmTaskDependencyAdd(bool forEdit)
        {
            InitializeComponent();
            var buttons = new List<ToolbarButton>
            {
                new ToolbarButton { Type = ButtonType.Save, Click = btnSave_Click},
                new ToolbarButton { Type = ButtonType.Close, Click = btnExit_Click }
            };
            TollbarProperty.Init(buttons, true, "");
            // The combo is filled first, so SetDefaultProcess and MyObject can later select a
            // process by ID among items that already exist.
            FillComboBoxes();
            ForEdit = forEdit;
        }
        public int SetDefaultProcess
        {
            // Reads the selected process ID through Types.ToInt; the setter selects by ID.
            get => Types.ToInt(cboProcess.SelectedValue);
            set => cboProcess.SelectedValue = value;
        }
        private void FillComboBoxes()
        {
            using (var db = GetDb())
            {
                cboProcess.DataSource = new TaskBll(UserStatic.CurrentUser).GetAllProcess(db);
            }
            // The bound items must expose ID and Title properties, used as the value and the
            // displayed text.
            cboProcess.ValueMember = "ID";
            cboProcess.DisplayMember = "Title";

        }
        public override bool ForEdit
        {
            get => _forEdit;
            set
            {
                _forEdit = value;
                Text = value ? "ویرایش وابستگی وظیفه" : "تعریف وابستگی وظیفه ";
            }
        }
        public TaskDependency MyObject
        {
            get => _myObject;
            set
            {
                _myObject = value;
                // Null clears all eight text boxes but leaves the process selection as it was, so
                // a default set earlier stays.
                if (value == null)
                {
                    txtDescription.Text = String.Empty;
                    txtDllName.Text = String.Empty;
                    txtFormName.Text = String.Empty;
                    txtParameters.Text = String.Empty;
                    txtTaskIDFrom.Text = String.Empty;
                    txtTaskIDTo.Text = String.Empty;
                    txtTaskTitleFrom.Text = String.Empty;
                    txtTaskTitleTo.Text = String.Empty;
                }
                else
                {
                    txtDescription.Text = value.Description;
                    txtDllName.Text = value.DllName;
                    txtFormName.Text = value.FormPath;
                    txtParameters.Text = value.Parameter;
                    // IDs are shown as text and parsed back with Types.ToInt on save.
                    txtTaskIDFrom.Text = value.Tas_ID_From.ToString();
                    txtTaskIDTo.Text = value.Tas_ID_To.ToString();
                    txtTaskTitleFrom.Text = value.TaskTitleFrom;
                    txtTaskTitleTo.Text = value.TaskTitleTo;
                    cboProcess.SelectedValue = value.Tas_ID_Process;
                }
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!CheckFormFields()) return;
            // A new object is built on every save, so only the ID carries over from the loaded
            // record; every other value comes from the form.
            _myObject = new TaskDependency { ID = ForEdit ? _myObject.ID : 0 };
            // SelectedValue is not null here, because CheckFormFields has already rejected a
            // missing selection.
            _myObject.Tas_ID_Process = Types.ToInt(cboProcess.SelectedValue.ToString());
            _myObject.Tas_ID_From = Types.ToInt(txtTaskIDFrom.Text.Trim());
            _myObject.Tas_ID_To = Types.ToInt(txtTaskIDTo.Text.Trim());
            _myObject.DllName = txtDllName.Text.Trim();
            _myObject.Description = txtDescription.Text.Trim();
            _myObject.FormPath = txtFormName.Text.Trim();
            _myObject.Parameter = txtParameters.Text.Trim();
            // Add and edit alike store status 455.
            _myObject.Dom_ID_Status = 455;
            _myObject.TaskTitleFrom = txtTaskTitleFrom.Text;
            _myObject.TaskTitleTo = txtTaskTitleTo.Text;

            var bll = new TaskDependencyBll(UserStatic.CurrentUser);
            using (var db = GetDb())
            {
                var transaction = db.Database.BeginTransaction();
                try
                {
                    // A false result is a failure reported by the BLL through LastOperationResult;
                    // an exception takes the catch path. Both paths roll back.
                    if (ForEdit ? bll.Update(_myObject, db) : bll.Add(_myObject, db))
                    {
                        transaction.Commit();
                        OkInfoMessage.ShowMessage("عملیات با موفقیت انجام شد.");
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

        public override bool CheckFormFields()
        {
            // Returns false without any message when no process list is bound or nothing is
            // selected.
            if (cboProcess.DataSource == null || cboProcess.SelectedValue == null)
            {
                return false;
            }
            // Any text that Types.ToInt turns into 0 is rejected, so the source task ID must be
            // nonzero; the target is checked the same way below.
            if (Types.ToInt(txtTaskIDFrom.Text.Trim()) == 0)
            {
                OkErrorMessage.ShowMessage("وظیفه مبدا مشخص نیست.");
                return false;
            }

            if (Types.ToInt(txtTaskIDTo.Text.Trim()) == 0)
            {
                OkErrorMessage.ShowMessage("وظیفه مقصد مشخص نیست.");
                return false;
            }
            return true;
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void FrmTaskDependencyAdd_KeyDown(object sender, KeyEventArgs e)
        {
            // Clicks the toolbar buttons so F2 and Escape run the same handlers as a mouse click.
            if (e.KeyCode == Keys.F2) TollbarProperty.Button(ButtonType.Save).PerformClick();
            if (e.KeyCode == Keys.Escape) TollbarProperty.Button(ButtonType.Close).PerformClick();
        }
    }
}
