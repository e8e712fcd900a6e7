/*
 * Records one attendance entry: an account, an integer date and a short time value, where a
 * next-day entry is stored with 24*60 added to the time. The constructors build the toolbar and
 * prefill the account and date. Assigning MyObject loads an existing record into the controls, and
 * the Load handler then applies permissions and fills in defaults for new entries. Save checks the
 * fields, rebuilds the record from the controls, and adds or updates it in a transaction that
 * commits only when the business layer reports success. Delete follows the same transaction
 * pattern, and both actions close the dialog with OK after a commit.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Authentication_BLL;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.EntityView;
using ALSARIA.Static;
using ALSARIA.TimeCard_BLL;
using ALSARIA.UserControls;
using ALSARIA.Utility;

namespace ALSARIA.TimeCard.PersenelEnterExits
{
    public partial class FrmPersenelEnterExitAdd : frmBaseNew
    {
        /// <summary>
        /// Backing field for MyObject. AddMyObject replaces it with a new instance that keeps only
        /// ID and Dom_ID from the previous one, and only when editing.
        /// </summary>
        private PersenelEnterExit _myObject;

        #region Constructor(s)
        /// <summary>
        /// Passes a tafId and date of 0, so no account is preset and the date control starts with
        /// 0.
        /// </summary>
        public FrmPersenelEnterExitAdd(bool forEdit) : this(0, 0, forEdit)
        {

        }

        /// <summary>
        /// A tafId of 0 or less leaves the account empty. The F2 and Escape shortcuts are also
        /// handled by the KeyDown handler, which clicks these same toolbar buttons.
        /// </summary>
        public FrmPersenelEnterExitAdd(long tafId, int date, bool forEdit)
        {
            InitializeComponent();
            List<ToolbarButton> toolbarButtons = new List<ToolbarButton>();

            toolbarButtons.Add(new ToolbarButton
            {
                Type = ButtonType.Save,
                Click = this.Save_Click,
                Shortcut = "F2"
            });

            toolbarButtons.Add(new ToolbarButton
            {
                Type = ButtonType.Cancel,
                Click = Cancel_Click,
                Shortcut = "Escape"
            });

            ucToolbar.Init(toolbarButtons, true, "");

            if (tafId > 0)
            {
                tafsiliProperty.SetTafsili(tafId);
            }
            dateControl.SetIntegerDate(date);

            // Assigned last so the overridden setter updates the title. CheckMahdoodiat reads this
            // value on Load to choose which permission applies.
            ForEdit = forEdit;
        }

        public override bool ForEdit
        {
            get { return base.ForEdit; }
            set
            {
                base.ForEdit = value;
                Text = value ? "ویرایش  واحد های بازدید کننده" : "ثبت  واحد های بازدید کننده";
            }
        }

        public PersenelEnterExit MyObject
        {
            get { return _myObject; }
            set
            {
                _myObject = value;
                if (value != null)
                {
                    tafsiliProperty.SetTafsili(value.Taf_ID);
                    dateControl.SetIntegerDate(value.Tarikh);
                    // Values at or above 24*60 are next-day entries. For example, a Saat of 1530 shows a
                    // time of 90 and checks the next-day box.
                    if (value.Saat >= 24 * 60)
                    {
                        ucTime.SetShortTime(value.Saat -( 24 * 60));
                    }
                    else
                    {
                        ucTime.SetShortTime(value.Saat);
                    }

                    chkNextDayItem.Checked = value.Saat >= (24 * 60);
                }
                else
                {
                    // A null record resets the form to no account and the current date and time.
                    tafsiliProperty.MyTafsili = null;
                    dateControl.SetIntegerDate(PersianNowDate.NowInt());
                    ucTime.SetShortTime(PersianNowDate.NowTimeInt());
                    chkNextDayItem.Checked = false;
                }
            }
        }

        #endregion

        #region Implementation of Abstract Method(s)

        /// <summary>
        /// Loads the TimeCard permission list with a context that is disposed right away, then
        /// picks the entry named for the current mode. If no entry with that name exists, the
        /// result is treated as denied, and the Save button is both hidden and disabled.
        /// </summary>
        public override void CheckMahdoodiat()
        {
            MahdoodiatBll bll = new MahdoodiatBll(UserStatic.CurrentUser);
            List<MahdoodiatNameIsAllowedView> listMahdoodiatIsAllowed;
            using (HesabdariDBDataContext db = GetDb())
            {
                listMahdoodiatIsAllowed = bll.GetMahdoodiatView(OperationSystem.TimeCard, db);
            }
            MahdoodiatNameIsAllowedView mahdoodiatSave;
            if (ForEdit)
            {
                mahdoodiatSave =
                    listMahdoodiatIsAllowed.FirstOrDefault(_ => _.Name.Equals("FrmPersenelEnterExitAdd_Edit"));
            }
            else
            {
                mahdoodiatSave =
                    listMahdoodiatIsAllowed.FirstOrDefault(_ => _.Name.Equals("FrmPersenelEnterExitAdd_SAVE"));
            }

            ucToolbar.Button(ButtonType.Save).Enabled = ucToolbar.Button(ButtonType.Save).Visible = mahdoodiatSave != null && mahdoodiatSave.IsAllowed;

        }

        /// <summary>
        /// Checks the account, then the date, then the time, and stops at the first failure after
        /// showing its message. Save_Click relies on this check, so AddMyObject can assume an
        /// account is selected.
        /// </summary>
        public override bool CheckFormFields()
        {
            if (tafsiliProperty.MyTafsili == null)
            {
                OkErrorMessage.ShowMessage("طرف حساب معین را وارد کنید.");
                return false;
            }

            if (!dateControl.IsValidDate(true))
            {
                OkErrorMessage.ShowMessage("تاریخ را بدرستی وارد کنید .");
                return false;
            }

            if (!ucTime.IsValidTime())
            {
                OkErrorMessage.ShowMessage("زمان را بدرستی وارد کنید .");
                return false;
            }

            return true;
        }


        /// <summary>
        /// Builds a new object instead of changing the loaded one. In add mode, ID and Dom_ID are
        /// 0. It returns the Add or Update result from the business layer, which decides whether
        /// Save_Click commits or rolls back.
        /// </summary>
        private bool AddMyObject(PersenelEnterExitBll bll, HesabdariDBDataContext db)
        {
            _myObject = new PersenelEnterExit
            {            
                ID = ForEdit ? _myObject.ID : 0,
                Dom_ID = ForEdit ? _myObject.Dom_ID : 0
            };

            _myObject.Taf_ID = tafsiliProperty.MyTafsili.ID;
            _myObject.Tarikh = dateControl.GetIntegerDate();
            if (chkNextDayItem.Checked)
            {
                // For example, a time of 90 with the next-day box checked is stored as 90 + 1440 =
                // 1530, the same value the MyObject setter turns back into 90 with the box
                // checked.
                _myObject.Saat = (short)(ucTime.GetShortTime() + (24 * 60));
            }
            else
            {
                _myObject.Saat = ucTime.GetShortTime();
            }
            

            return ForEdit ? bll.Update(_myObject, db) : bll.Add(_myObject, db);
        }
        #endregion


        #region Event Handler (s)

        #region Save_Click
        /// <summary>
        /// A false result rolls back and shows the business layer's LastOperationResult, and an
        /// exception rolls back and shows the exception. In both cases the dialog stays open so the
        /// user can correct the entry and try again.
        /// </summary>
        void Save_Click(object sender, EventArgs e)
        {
            if (!CheckFormFields())
                return;

            PersenelEnterExitBll bll = new PersenelEnterExitBll(UserStatic.CurrentUser);
            using (HesabdariDBDataContext db = GetDb())
            {
                var dbContextTransaction = db.Database.BeginTransaction();
                try
                {
                    if (AddMyObject(bll, db))
                    {
                        dbContextTransaction.Commit();
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                    else
                    {
                        dbContextTransaction.Rollback();
                        OkErrorMessage.ShowMessage(bll.LastOperationResult);
                    }
                }
                catch (Exception exp)
                {
                    dbContextTransaction.Rollback();
                    OkErrorMessage.ShowMessage(exp);
                }
            }
        }
        #endregion

        #region Cancel_Click

        void Cancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
        #endregion

        #region FrmPersenelAdd_KeyDown

        /// <summary>
        /// Besides the toolbar shortcuts, F5 opens the account search.
        /// </summary>
        private void FrmPersenelEnterExitAdd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                ucToolbar.Button(ButtonType.Save).PerformClick();
            }
            else if (e.KeyCode == Keys.F5)
            {
                tafsiliProperty.btnSearch.PerformClick();
            }                     
            else if (e.KeyCode == Keys.Escape)
            {
                ucToolbar.Button(ButtonType.Cancel).PerformClick();
            }
        }

        #endregion

        #endregion

        /// <summary>
        /// Permissions are applied first. For a new entry, a date control without a valid date,
        /// such as the 0 passed by the single-argument constructor, is filled with the current date
        /// and time; otherwise focus moves to the time field.
        /// </summary>
        private void FrmPersenelEnterExitAdd_Load(object sender, EventArgs e)
        {
            CheckMahdoodiat();
            ControlDisplay();
            if (!ForEdit)
            {
                if (!dateControl.IsValidDate())
                {
                    dateControl.SetIntegerDate(PersianNowDate.NowInt());
                    ucTime.SetShortTime(PersianNowDate.NowTimeInt());
                }
                else
                {
                    ucTime.Focus();
                }   
            }
            
        }
        private void ControlDisplay()
        {
        }

        /// <summary>
        /// Acts only in edit mode with a loaded record, and only after the user answers Yes. It
        /// deletes by MyObject.ID inside a transaction. A false result rolls back with no message
        /// and leaves the dialog open.
        /// </summary>
        private void ucAutoCodeProperty1_btnDeleteClicked(object sender, EventArgs e)
        {
            if (MyObject == null || !ForEdit)
            {
                return;
            }

            if (YesNoMessage.ShowMessage("آیا از حدف گزینه انتخاب شده مطمئن هستید؟", "حذف") != DialogResult.Yes)
            {
                return;
            }
            PersenelEnterExitBll bll = new PersenelEnterExitBll(UserStatic.CurrentUser);

            using (HesabdariDBDataContext db = GetDb())
            {
                var dbContextTransaction = db.Database.BeginTransaction();
                try
                {
                    if (bll.Delete(MyObject.ID, db))
                    {
                        dbContextTransaction.Commit();
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                    else
                    {
                        dbContextTransaction.Rollback();
                    }
                }
                catch (Exception exp)
                {
                    dbContextTransaction.Rollback();
                    OkErrorMessage.ShowMessage(exp);
                }
            }
        }
    }
}
