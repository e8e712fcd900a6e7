/*
 * Creates or edits a TafsiliProperty that pairs a selection from the tafsili control with a caller
 * number. The constructor sets up Save and Cancel toolbar buttons. Given a positive id, it loads
 * the record through TafsiliVoiceBll and the MyObject setter copies it into the controls. Saving
 * validates both fields, copies the control values back into the object and runs Add or Update
 * inside a database transaction. On success it closes with DialogResult.OK. F2 and Escape press
 * the toolbar buttons.
 */
namespace ALSARIA.CallCenter.Campaign.BaseFolder
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using ALSARIA.Entity;
    using ALSARIA.Enums;
    using ALSARIA.UserControls;
    using ALSARIA.Controls.MessageForms;
    using System.Transactions;
    using ALSARIA.CallCenter.Campaign_BLL;
    using Microsoft.EntityFrameworkCore.Storage;

    public partial class frmTafsiliVoiceAdd : ALSARIA.Controls.frmBaseNew
    {
        List<ToolbarButton> lst;
        private TafsiliProperty _MyObject;

        /// <summary>
        /// Passes id 0, so nothing is loaded and the form starts empty.
        /// </summary>
        public frmTafsiliVoiceAdd(bool forEdit)
            : this(forEdit, 0)
        {
        }

        public frmTafsiliVoiceAdd(bool forEdit, int id)
        {
            InitializeComponent();
            ForEdit = forEdit;
            TafsiliVoiceBll _BLL = new TafsiliVoiceBll(CurrentUser);
            lst = new List<ToolbarButton>();
            // These Click delegates are the only way btnSave_Click and cmdCancel_Click are
            // reached; the KeyDown handler also goes through these buttons.
            lst.Add(new ToolbarButton { Type = ButtonType.Save, Click = new Action<object, EventArgs>(btnSave_Click) });
            lst.Add(new ToolbarButton { Type = ButtonType.Cancel, Click = new Action<object, EventArgs>(cmdCancel_Click) });
            ucToolbar.Init(lst, true, "");
            // Only a positive id loads a record, and the context lives just for the GetByID call.
            if (id > 0)
            {
                using (HesabdariDBDataContext db = base.GetDb())
                {
                    MyObject = _BLL.GetByID(id, db);
                }
            }
        }

        /// <summary>
        /// Sets the selection and then disables the control, so the user cannot pick a different
        /// entry.
        /// </summary>
        public void SetTafsili(long id)
        {
            utucTafsiliProperty1.SetTafsili(id);
            utucTafsiliProperty1.Enabled = false;
        }

        public override bool ForEdit
        {
            get
            {
                return base.ForEdit;
            }

            set
            {
                base.ForEdit = value;
                // Switches between two captions; the false one matches the title the designer
                // sets.
                Text = value ? "تغییر شماره  ورودی" : "تعریف شماره  ورودی";
            }
        }

        public TafsiliProperty MyObject
        {
            get
            {
                return _MyObject;
            }

            set
            {
                _MyObject = value;
                // A null value clears both controls, using SetTafsili(0) for the tafsili control.
                if (value == null)
                {
                    utucTafsiliProperty1.SetTafsili(0);
                    txtCaller.Text = "";
                }
                else
                {
                    utucTafsiliProperty1.SetTafsili(value.Taf_ID);
                    txtCaller.Text = value.Value;
                }
            }
        }

        public override void CheckMahdoodiat()
        {
        }

        public override bool CheckFormFields()
        {
            // The tafsili check runs first, so when both fields are empty only its message
            // appears.
            if (utucTafsiliProperty1.MyTafsili == null)
            {
                OkErrorMessage.ShowMessage("شماره ورودی خالیست");
                return false;
            }
            if (string.IsNullOrWhiteSpace(txtCaller.Text))
            {
                OkErrorMessage.ShowMessage("شماره تماس برای شماره ورودی خالیست");
                return false;
            }

            return true;
        }

        private void btnSave_Click(object a, EventArgs b)
        {
            if (!CheckFormFields()) return;

            // In add mode a new object replaces the old one. In edit mode the loaded object is
            // changed in place, and fields not set here keep their values.
            if (!ForEdit)
                _MyObject = new TafsiliProperty();
            _MyObject.Taf_ID = utucTafsiliProperty1.MyTafsili.ID;
            // Only the saved value is trimmed. A field holding only spaces is rejected by
            // CheckFormFields.
            _MyObject.Value = txtCaller.Text.Trim();
            TafsiliVoiceBll _BLL = new TafsiliVoiceBll(CurrentUser);

            using (HesabdariDBDataContext db = base.GetDb())
            {
                // Add or Update share this transaction. Any exception rolls it back, shows the
                // error text and leaves the form open so the input can be corrected.
                IDbContextTransaction transaction = db.Database.BeginTransaction();
                try
                {
                    if (!ForEdit)
                    {
                        _BLL.Add(_MyObject, db);
                    }
                    else
                    {
                        _BLL.Update(_MyObject, db);
                    }
                    transaction.Commit();
                    // Set before Close so the caller of the dialog sees OK.
                    DialogResult = DialogResult.OK;
                    OkInfoMessage.ShowMessage();
                    this.Close();
                }
                catch (Exception ex)
                {
                    transaction.Rollback();
                    OkErrorMessage.ShowMessage(ex.Message);
                    return;
                }
            }
        }

        private void cmdOK_Click(object a, EventArgs b)
        {
            CheckMahdoodiat();
            if (!ForEdit)
            {
            }
        }

        private void cmdCancel_Click(object a, EventArgs b)
        {
            // Tells the caller the dialog was dismissed without saving.
            DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void frmAddServiceScrolingMessage_KeyDown(object a, KeyEventArgs b)
        {
            // Keys call PerformClick so keyboard and mouse run the same handlers.
            if (b.KeyCode == Keys.F2)
                ucToolbar.Button(ButtonType.Save).PerformClick();
            else if (b.KeyCode == Keys.Escape)
                ucToolbar.Button(ButtonType.Cancel).PerformClick();
        }
    }

}
