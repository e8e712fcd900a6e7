/*
 * Edits a single FollowAction row of the action kind in a dialog. The constructor wires a
 * save-and-close button and a cancel button, then sets the mode, and the mode sets the window
 * title. The MyObject setter fills the date, time, description and follow-up picker from a row, or
 * clears them on null. Saving runs CheckFormFields, then opens one database transaction in which
 * SaveDataSet copies the controls into the row and passes it to ActionBll's Add or Update. On
 * success the dialog closes with OK; on failure the transaction is rolled back and the form stays
 * open.
 */
using System;
using System.Collections.Generic;
using ALSARIA.UserControls;
using System.ComponentModel;
using System.Windows.Forms;
using ALSARIA.Entity;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Utility;
using ALSARIA.Enums;
using ALSARIA.Static;
using ALSARIA.ManagmentJob_BLL;

namespace ALSARIA.ManagmentJob
{
    public partial class FrmActionAdd : frmBaseNew
    {
        /// <summary>
        /// Holds the current mode; frmBase_Load reads it to decide whether the date gets a default.
        /// </summary>
        private FormActionType _action;
        /// <summary>
        /// In add mode SaveDataSet replaces this with a fresh FollowAction, so after a save
        /// MyObject returns the row that was written.
        /// </summary>
        private FollowAction _myObject;
        #region cons / dcons

        public FrmActionAdd(FormActionType action)
            : base()
        {
            InitializeComponent();
            #region toolbarButtons
            // frmActionAdd_KeyDown reaches these two buttons by their type through
            // ucToolbar.Button, so F2 and Escape depend on both being registered here.
            List<ToolbarButton> toolbarButtons = new List<ToolbarButton>();
            toolbarButtons.Add(new ToolbarButton { Type = ButtonType.SaveColose, Click = btnSaveClose_Click });
            toolbarButtons.Add(new ToolbarButton { Type = ButtonType.Yafe, Click = btnYafe_Click });
            ucToolbar.Init(toolbarButtons);
            #endregion
            // Goes through the overridden setter so the title matches the mode from the start.
            ActionType = action;
        }
        #endregion
        public int SetFollow
        {
            set 
            {
                // A zero or negative ID is ignored and leaves the picker's current follow-up as it
                // is.
                if (value > 0)
                {
                    this.ucNumFollow1.SetFollow(value);
                }
            }
            get 
            {
                // With no follow-up chosen the getter answers 0, the same value the setter treats
                // as none.
                if (ucNumFollow1.MyFollow == null)
                {
                    return 0;
                }
                return this.ucNumFollow1.MyFollow.ID;
            }
        }
        public bool SetEnableFollow
        {
            set { this.ucNumFollow1.Enabled = value; }
            get { return this.ucNumFollow1.Enabled; }
        }
        #region IFormLogic Members

        public override FormActionType ActionType
        {
            get
            {
                return _action;
            }
            set
            {
                _action = value;
                // Any mode not listed leaves the title unchanged.
                switch (_action)
                {
                    case FormActionType.Add:
                        this.Text = "ثبت عملیات ";
                        break;
                    case FormActionType.View:
                        this.Text = "مشاهده عملیات ";
                        break;
                    case FormActionType.Edit:
                        this.Text = "اصلاح عملیات ";
                        break;
                    case FormActionType.Delete:
                        this.Text = "حذف عملیات ";
                        break;
                }
            }
        }

        public FollowAction MyObject
        {
            get
            {
                return _myObject;
            }
            set
            {
                _myObject = value;

                if (value == null)
                {
                    // A null row resets the date and time controls to 0 and empties the picker.
                    dtTarikh.SetIntegerDate(0);
                    tmZamanEjra.SetShortTime(0);
                    txtDescription.Text = string.Empty;
                    ucNumFollow1.MyFollow = null;
                }
                else
                {
                    dtTarikh.SetIntegerDate(value.Tarikh);
                    tmZamanEjra.SetShortTime(value.ExecutionTime);
                    txtDescription.Text = value.Description;
                    // Loads the Follow by Fol_ID from the database through the picker, which shows
                    // its code and company name.
                    ucNumFollow1.SetFollow(value.Fol_ID);
                }
            }
        }

        #endregion

        /// <summary>
        /// Called first from frmBase_Load; this override adds no checks.
        /// </summary>
        public override void CheckMahdoodiat()
        {
        }

        /// <summary>
        /// Checks run in order (follow-up, date, time, description) and stop at the first failure,
        /// which shows a message and focuses that control. A description made only of spaces counts
        /// as empty.
        /// </summary>
        public override bool CheckFormFields()
        {
            if (this.ucNumFollow1.MyFollow==null)
            {
                OkErrorMessage.ShowMessage("پیگیری انتخاب نشده است.");
                ucNumFollow1.Focus();
                return false;
            }
            if (!dtTarikh.IsValidDate())
            {
                OkErrorMessage.ShowMessage("تاریخ اشتباه می باشد");
                dtTarikh.Focus();
                return false;
            }
            if (!tmZamanEjra.IsValidTime())
            {
                OkErrorMessage.ShowMessage("زمان اجرا اشتباه می باشد");
                tmZamanEjra.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(txtDescription.Text.Trim()))
            {
                OkErrorMessage.ShowMessage("شرح واقعه را وارد نمائید");
                txtDescription.Focus();
                return false;
            }
            return true;
            
        }

        private void btnSaveClose_Click(object sender, EventArgs e)
        {
            // Validation runs before any context is opened, so invalid input touches no data.
            if (!this.CheckFormFields())
                return;
            using (HesabdariDBDataContext db = this.GetDb())
            {
                // Everything SaveDataSet writes through db is committed or rolled back as a unit.
                var tr = db.Database.BeginTransaction();
                try
                {
                    SaveDataSet(db);
                    tr.Commit();
                    OkInfoMessage.ShowMessage();
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                catch (Exception ex)
                {
                    // On any exception the entered values remain on screen, so the user can
                    // correct them and save again.
                    tr.Rollback();
                    OkErrorMessage.ShowMessage(ex);
                }
            }
        }

        /// <summary>
        /// Relies on CheckFormFields having ensured a follow-up is chosen, since MyFollow.ID is
        /// read without a null check. It always returns true, so failures reach the caller only as
        /// exceptions.
        /// </summary>
        private bool SaveDataSet(HesabdariDBDataContext _dataContext)
        {
            ActionBll BLL = new ActionBll(UserStatic.CurrentUser);
            if (!ForEdit)
            {
                // In add mode any row previously set through MyObject is discarded, so only the
                // control values are saved.
                _myObject = new FollowAction();
            }
            _myObject.Fol_ID = ucNumFollow1.MyFollow.ID;
            _myObject.Tarikh = dtTarikh.GetIntegerDate();
            _myObject.ExecutionTime =(int) tmZamanEjra.GetShortTime();
            _myObject.Description = this.txtDescription.Text.Trim();
            if (!ForEdit)
            {
                // ActionBll's Add fills in the ID when it is 0, copies Mat_ID from the follow-up,
                // sets the type to Action and the status to Open when it is 0, and stamps the user
                // and the current date and time.
                BLL.Add(_myObject, _dataContext);
            }
            else
            {
                BLL.Update(_myObject, _dataContext);
            }
            return true;
        }

        private void btnYafe_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void frmBase_Load(object sender, EventArgs e)
        {
            CheckMahdoodiat();
            // Runs after any MyObject assignment made before the form is shown, so in add mode the
            // date is overwritten with today's.
            if (ActionType == FormActionType.Add)
            {
                dtTarikh.SetIntegerDate(PersianNowDate.NowInt());
            }
        }

        private void frmActionAdd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                // PerformClick sends the key through the same handler as the button, including
                // validation.
                ucToolbar.Button(ButtonType.SaveColose).PerformClick();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                ucToolbar.Button(ButtonType.Yafe).PerformClick();
            }
        }
    }
}
