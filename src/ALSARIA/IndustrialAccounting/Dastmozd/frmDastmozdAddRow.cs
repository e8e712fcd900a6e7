/*
 * Runs a small dialog that adds or edits one wage row. It collects a debtor tafsili id from a
 * combo, a creditor account from txtTafsiliBestankar, a quantity and a wage, and exposes them as
 * properties that the caller sets before showing the dialog and reads afterwards. The constructor
 * builds a toolbar whose two buttons call btnOK_Click and btnCancel_Click. Save runs
 * CheckFormFields and closes with DialogResult.OK only when every check passes. The KeyDown
 * handler sends F2 and Esc to those same toolbar buttons.
 */
using ALSARIA.Controls;
using ALSARIA.IndustrialAccounting;
using ALSARIA.IndustrialAccounting.Dastmozd;
using System;
using System.Collections.Generic;
using System.Windows.Forms;


namespace ALSARIA.IndustrialAccounting.Dastmozd
{
    public partial class frmDastmozdAddRow : ALSARIA.Controls.frmBaseNew
    {
        /// <summary>
        /// Backing field for ForEdit; the constructor writes it through the property so the window
        /// title follows the flag.
        /// </summary>
        private Boolean forEdit;

        public frmDastmozdAddRow(Boolean forEdit)
        {
            InitializeComponent();

            #region Toolbar
            List<UserControls.ToolbarButton> tlist = new List<UserControls.ToolbarButton>();
            tlist.Add(new UserControls.ToolbarButton()
            {
                Type = UserControls.ButtonType.ثبت___F2,
                Click = new Action<object, EventArgs>(btnOK_Click),
                Shortcut = "F2",

            });


            tlist.Add(new UserControls.ToolbarButton()
            {
                Type = UserControls.ButtonType.انصراف__ESC_,
                Click = new Action<object, EventArgs>(btnCancel_Click),
                Shortcut = "Esc",
            });
            ucToolbarProperty1.Init(tlist, true, "");
            #endregion
            // Limits the employee combo to the single NoeHesab value جستجو_در_اشخاص.
            ucTafsiliComboProperty1.Init(new List<Enums.NoeHesab> { Enums.NoeHesab.جستجو_در_اشخاص });

            this.ForEdit = forEdit;
        }

        public override bool ForEdit
        {
            get
            {
                return forEdit;
            }
            set
            {
                forEdit = value;
                // Replaces the designer's title: true gives "ویرایش دستمزد" and false gives "درج
                // دستمزد".
                this.Text = (value ? "ویرایش" : "درج") + " دستمزد";

            }
        }
        public long Taf_ID_Bedehkar
        {
            get { return ucTafsiliComboProperty1.SelectedValue; }
            set { ucTafsiliComboProperty1.SelectedValue = value; }
        }
        public long Taf_ID_Bestankar
        {
            get {
                // Returns 0 when no creditor account is chosen, rather than dereferencing a null
                // MyTafsili.
                if (txtTafsiliBestankar.MyTafsili == null) return 0;
                return txtTafsiliBestankar.MyTafsili.ID; }
            set { txtTafsiliBestankar.SetTafsili(value); }
        }
        public decimal Tedad
        {
            get { return txtTedad.DecimalValue; }
            // The setter writes formatted text and the getter parses it back through DecimalValue,
            // so the value passes through the text box's formatting.
            set { txtTedad.Text = Utility.Types.ToString(value, true); }
        }
        public decimal Price
        {
            get { return txtWage.DecimalValue; }
            set { txtWage.Text = Utility.Types.ToString(value, true); }
        }

        #region Events ,Button

        private void btnOK_Click(object a, EventArgs b)
        {
            // On a failed check the dialog stays open, and focus has already moved to the control
            // at fault.
            if (! CheckFormFields())
                return;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        public override bool CheckFormFields()
        {
            #region Check Acc Debt
          
            // A SelectedValue of 0 or below counts as no employee chosen; the designer starts the
            // combo at 0L.
            if (ucTafsiliComboProperty1.SelectedValue <= 0)
            {
                ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage("کارمند یافت نشد.");
                ucTafsiliComboProperty1.Focus();
                return false;
            }
            #endregion
            #region Check Acc Cred
            if (txtTafsiliBestankar.MyTafsili == null)
            {
                ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage("حساب دریافتی یافت نشد.");
                txtTafsiliBestankar.Focus();
                return false;
            }
            #endregion
           
            #region Check Price
            // Only a wage of zero is rejected here; Tedad has no check and its text starts as "1"
            // from the designer.
            if (txtWage.DecimalValue == 0)
            {
                ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage("دستمزد وارد نمایید.");
                txtWage.Focus();
                return false;
            }
            #endregion

            return true;
        }

        private void btnCancel_Click(object a, EventArgs b)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        private void frmStoreRow_KeyDown(object a, KeyEventArgs b)
        {
            // F2 and Esc click the toolbar buttons, so F2 goes through the same validation as the
            // Save button; F10 opens the creditor account search.
            if (b.KeyCode == Keys.F2)
                ucToolbarProperty1.Button(UserControls.ButtonType.ثبت___F2).PerformClick();
            else if(b.KeyCode == Keys.F10)
                txtTafsiliBestankar.btnSearch.PerformClick();
            else if (b.KeyCode == Keys.Escape)
                ucToolbarProperty1.Button(UserControls.ButtonType.انصراف__ESC_).PerformClick(); 
        }
        /// <summary>
        /// Hooked to Load by the designer; it has no body.
        /// </summary>
        private void frmQuestion3_Load(object sender, EventArgs e)
        {
           
        }
        #endregion

    }
}
