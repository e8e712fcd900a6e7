/*
 * Edits one DaryaftPardakht record in a modal dialog. The MyObject setter copies a record into the
 * date, account, amount, description, number and document-type controls, and the OK button runs
 * CheckFormFields and then writes the controls back before closing with DialogResult.OK. The noe
 * value given to the constructor decides which account side the combo reads and writes: debtor for
 * SaierPardakhtiha, creditor otherwise. When ForEdit is false, OK builds a new record; when it is
 * true, OK overwrites the record passed in through MyObject, so a caller that edits sets MyObject
 * before showing the form and reads it back after OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ALSARIA.Entity;
using ALSARIA.Controls;
using ALSARIA.Utility;
using ALSARIA.Static;
using ALSARIA.Enums;
using ALSARIA.UserControls;

namespace ALSARIA.Trade.Base
{
    /// <summary>
    /// دریافت وجه چک از مشتری
    /// </summary>
    public partial class frmHavalehAdd : frmBaseNew
    {
        /// <summary>
        /// Fixed at construction. It chooses the account side and is stored as Dom_ID_NoeMaster on
        /// OK.
        /// </summary>
        private NoeBargehDaryaftPardakht _noe;
        /// <summary>
        /// Backing store for MyObject. It is replaced by a fresh instance on OK when the form is
        /// not editing.
        /// </summary>
        private DaryaftPardakht tempDaryaftPardakht;

        public frmHavalehAdd(NoeBargehDaryaftPardakht noe, bool forEdit)
        {
            InitializeComponent();

            // KeyDown also maps F2 and Escape to these same two buttons.
            ucToolbar.Init(new List<ToolbarButton>(new ToolbarButton[]
                {
                    new ToolbarButton { Type = ButtonType.Ok, Click = btnOK_Click, Shortcut = ALSARIA.Resource.Keyboard.Ctrl_S },
                    new ToolbarButton { Type = ButtonType.Cancel, Click = btnCancel_Click, Shortcut = ALSARIA.Resource.Keyboard.Esc }}
                ));

            ForEdit = forEdit;
            ucTafsiliAccount.LabelName.Text = ALSARIA.Resource.Produce.Account;
            // Restricts the account combo to the TafsiliSanadBestanKar account kind.
            ucTafsiliAccount.Init(new List<NoeHesab>() { NoeHesab.TafsiliSanadBestanKar });
            _noe = noe;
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
                // Setting ForEdit also retitles the form, so the assignment in the constructor
                // sets the initial title.
                Text = value ? ALSARIA.Resource.ProduceMessage.EditReceiptPayment : ALSARIA.Resource.ProduceMessage.NewReceiptPayment;
            }
        }

        /// <summary>
        /// شئ لازم است برای فرم گذاشته شود
        /// </summary>
        public ALSARIA.Entity.DaryaftPardakht MyObject
        {
            get { return tempDaryaftPardakht; }
            set
            {
                tempDaryaftPardakht = value;
                if (value != null)
                {
                    // The side read here must match the side btnOK_Click writes. Otherwise an
                    // edited record would show, and then save, the account from the other side.
                    if (_noe == NoeBargehDaryaftPardakht.SaierPardakhtiha)
                    {
                        ucTafsiliAccount.drp.SelectedValue = value.Taf_ID_BedehKar;
                    }//Pardakht
                    else
                    {
                        ucTafsiliAccount.drp.SelectedValue = value.Taf_ID_BestanKar;
                    }
                    ucTarikh.SetIntegerDate(value.Tarikh);
                    // A null amount is shown as zero.
                    txtMablagh.Text = ALSARIA.Utility.Types.ToString(value.Mablagh.GetValueOrDefault(), true);
                    txtSharh.Text = value.Sharh;
                    txtShomarehSanad.Text = value.ShomarehSanad;
                    // Each code pairs with one radio button. The same pairs appear in btnOK_Click
                    // and must stay in step with this list. Any other code falls back to
                    // rdbHavaleh.
                    if (value.Dom_ID_DocType == 2312)
                    {
                        rdbHavaleh.Checked = true;
                    }//Havaleh
                    else if (value.Dom_ID_DocType == 2313)
                    {
                        rdbCheck.Checked = true;
                    }//Chek
                    else if (value.Dom_ID_DocType == 2314)
                    {
                        rdbCardToCard.Checked = true;
                    }//CartToCart
                    else if (value.Dom_ID_DocType == 2316)
                    {
                        rdbSatna.Checked = true;
                    }//Satna
                    else if (value.Dom_ID_DocType == 2315)
                    {
                        rdbPaya.Checked = true;
                    }//Paya
                    else
                    {
                        rdbHavaleh.Checked = true;
                    }//Havaleh
                }
                else
                {
                    // A null value clears every field. The account is reset to 0, which
                    // CheckFormFields rejects until the user picks an account.
                    ucTarikh.SetIntegerDate(0);
                    ucTafsiliAccount.drp.SelectedValue = 0;
                    txtMablagh.Text = string.Empty;
                    txtSharh.Text = string.Empty;
                    txtShomarehSanad.Text = string.Empty;
                    rdbHavaleh.Checked = true;
                }
            }
        }

        /// <summary>
        /// Checks the fields in screen order and stops at the first one that fails, focusing it and
        /// showing its message. For example, with a valid date but account 0, it focuses the combo
        /// and returns false without checking the number or the amount.
        /// </summary>
        public override bool CheckFormFields()
        {
            if (!ucTarikh.IsValidDate())
            {
                ucTarikh.Focus();
                ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(ALSARIA.Resource.ProduceMessage.InvalidDate);
                return false;
            }
            else if (ucTafsiliAccount.drp.SelectedValue.ToLong() <= 0)
            {
                ucTafsiliAccount.Focus();
                ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(ALSARIA.Resource.ProduceMessage.DailyChequePayee);
                return false;
            }
            else if (txtShomarehSanad.Text.IsNull())
            {
                txtShomarehSanad.Focus();
                ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(ALSARIA.Resource.ProduceMessage.InvalidChequeNumber);
                return false;
            }
            else if (txtMablagh.Text.IsNull())
            {
                txtMablagh.Focus();
                ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(ALSARIA.Entity.FarsiMessages.MablaghVaredNashode);
                return false;
            }
            return true;
        }

        private void frmHavalehAdd_Load(object sender, EventArgs e)
        {
        }

        #region Toolbar
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (!CheckFormFields()) { return; }
            // When editing, the object given through MyObject is changed in place.
            if (!ForEdit) { tempDaryaftPardakht = new DaryaftPardakht(); }

            if (_noe == NoeBargehDaryaftPardakht.SaierPardakhtiha)
            {
                tempDaryaftPardakht.Taf_ID_BedehKar = ucTafsiliAccount.drp.SelectedValue.ToLong();
            }
            else
            {
                tempDaryaftPardakht.Taf_ID_BestanKar = ucTafsiliAccount.drp.SelectedValue.ToLong();
            }
            tempDaryaftPardakht.Tarikh = ucTarikh.GetIntegerDate();
            tempDaryaftPardakht.Mablagh = txtMablagh.DecimalValue;
            tempDaryaftPardakht.Sharh = txtSharh.Text;
            tempDaryaftPardakht.ShomarehSanad = txtShomarehSanad.Text.Trim();
            tempDaryaftPardakht.Dom_ID_NoeMaster = (short)_noe;
            // The detail kind is always Saier, whatever _noe is.
            tempDaryaftPardakht.Dom_ID_NoeDetail = (short)NoeBargehDaryaftPardakht.Saier;
            if (rdbHavaleh.Checked) { tempDaryaftPardakht.Dom_ID_DocType = 2312; }
            else if (rdbCheck.Checked) { tempDaryaftPardakht.Dom_ID_DocType = 2313; }
            else if (rdbCardToCard.Checked) { tempDaryaftPardakht.Dom_ID_DocType = 2314; }
            else if (rdbSatna.Checked) { tempDaryaftPardakht.Dom_ID_DocType = 2316; }
            else if (rdbPaya.Checked) { tempDaryaftPardakht.Dom_ID_DocType = 2315; }
            else { tempDaryaftPardakht.Dom_ID_DocType = 2312; }// حتما قبلا چک خواهد شد

            // Setting DialogResult before Close lets the caller of ShowDialog see OK and then read
            // MyObject.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// کلید میانبر برای دکمه ها
        /// </summary>
        private void frmHavalehAdd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                ucToolbar.Button(ButtonType.Ok).PerformClick();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                ucToolbar.Button(ButtonType.Cancel).PerformClick();
            }
        }
        #endregion

        public void SetTarikh(int tarikh)
        {
            // An invalid date is ignored, and the control keeps its current date.
            if (PersianNowDate.IsValidDate(tarikh))
            {
                ucTarikh.SetIntegerDate(tarikh);
            }
        }

        public void SetTaf_ID_Bank(long tafIdBank)
        {
            // Sets the value through the user control itself rather than through its drp combo,
            // unlike the other account assignments.
            ucTafsiliAccount.SelectedValue = tafIdBank;
        }
    }
}
