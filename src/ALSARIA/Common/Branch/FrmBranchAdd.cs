/*
 * Dialog that creates or edits one branch: the caller picks the mode through the constructor, may
 * preload a record through MyObject, and reads DialogResult after ShowDialog. Save, from the
 * toolbar button or F2, first validates the title. It then builds a fresh OtherProperty that keeps
 * only the loaded ID, fills its code and title from the controls, and passes it to BranchBll.Add
 * or Update inside a context from GetDb. Only a successful save returns OK; Close or Esc returns
 * Cancel.
 */
using ALSARIA.Common_BLL;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Static;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ALSARIA.Common.Branch
{
    public partial class FrmBranchAdd : frmBaseNew
    {
        #region Fields
        /// <summary>
        /// Backing field for ForEdit; SaveData uses it to choose between Update and Add and to
        /// decide how the code is read.
        /// </summary>
        private bool _forEdit;
        private OtherProperty _myObject;
        #endregion

        #region Constructor
        /// <summary>
        /// The designer already sets an add-mode title; assigning ForEdit after InitializeComponent
        /// overwrites it with the edit or add wording for the chosen mode.
        /// </summary>
        public FrmBranchAdd(bool forEdit)
        {
            #region 0
            InitializeComponent();
            var list = new List<ToolbarButton>
            {
                new ToolbarButton
                {
                    Type=ButtonType.Save,
                    Click=SaveData,
                    Shortcut="F2"
                },
                new ToolbarButton
                {
                    Type=ButtonType.Close,
                    Click=Close_,
                    Shortcut="Esc"
                },
            };
            ucToolbar1.Init(list, true, "");
            #endregion

            ForEdit = forEdit;
        }
        #endregion

        #region Properties
        public override bool ForEdit
        {
            get
            {
                return _forEdit;
            }

            set
            {
                _forEdit = value;
                Text = value ? "ویرایش " + Domains.Branch : "افزودن " + Domains.Branch;
            }
        }

        /// <summary>
        /// Setting a record copies its code and title into the controls, and null clears both. For
        /// editing it has to be set before ShowDialog so the fields show the record.
        /// </summary>
        public OtherProperty MyObject
        {
            get
            {
                return _myObject;
            }
            set
            {
                _myObject = value;
                if (value != null)
                {
                    ucAutoCodeProperty1.txtCode.Text = value.Code.ToString();
                    txt_title.Text = value.Title;
                }
                else
                {
                    ucAutoCodeProperty1.txtCode.Text = string.Empty;
                    txt_title.Text = string.Empty;
                }
            }
        }
        #endregion

        #region Methods
        public override void CheckMahdoodiat()
        {
            //مربوط به محدودیت های کاربران برای استفاده از نرم افزار است
        }

        /// <summary>
        /// Rejects a title that Types.IsNull treats as empty by focusing and marking the field and
        /// showing a message. SaveData stops when this returns false.
        /// </summary>
        public override bool CheckFormFields()
        {
            if (Types.IsNull(txt_title.Text))
            {
                txt_title.Focus();
                txt_title.RaiseError();
                OkErrorMessage.ShowMessage(FarsiMessages.AlrifenVaredNashode);
                return false;
            }
            return true;
        }
        #endregion

        #region Events
        private void SaveData(object ob, EventArgs e)
        {
            if (!CheckFormFields()) return;
            // Only the ID survives from the loaded record. In edit mode Update gets the same ID
            // with the form's values; in add mode the ID is 0. Any other fields of the loaded
            // object are not carried over.
            _myObject = new OtherProperty {ID = _myObject != null ? _myObject.ID : 0};
            // In edit mode the code is parsed from the text box as typed. When adding, a checked
            // auto-code box sends 0, otherwise the box's integer value is used. Example: adding
            // with auto-code checked gives Code 0.
            _myObject.Code = ForEdit ? Types.ToInt(ucAutoCodeProperty1.txtCode.Text.Trim()) : ucAutoCodeProperty1.chkAutoCode.Checked ? 0 : ucAutoCodeProperty1.txtCode.IntegerValue;
            _myObject.Title = txt_title.Text.Trim();
            _myObject.Dom_ID = 755;
            var bll = new BranchBll(UserStatic.CurrentUser);
            // If Add or Update returns false the dialog stays open with its values and shows no
            // message here; only true sets OK and closes.
            using (var db = GetDb())
                if (ForEdit ? bll.Update(_myObject, db) : bll.Add(_myObject, db))
                {
                    DialogResult = DialogResult.OK;
                    Close();
                }
        }

        private void Close_(object ob, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Maps F2 and Esc to the toolbar buttons so keys take the same Save and Close path as
        /// clicks.
        /// </summary>
        private void ToolbarButtons_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F2:
                    ucToolbar1.Button(ButtonType.Save).PerformClick();
                    break;
                case Keys.Escape:
                    ucToolbar1.Button(ButtonType.Close).PerformClick();
                    break;
            }
        }
        #endregion

        #region Dispose
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
        #endregion
    }
}
