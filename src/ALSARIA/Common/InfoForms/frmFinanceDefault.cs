/*
 * Shows a dialog where the user picks a financial cycle. Submit saves the chosen cycle on the
 * current user and closes the dialog with OK, while cancel closes it with Cancel and changes
 * nothing. The constructor wires the toolbar buttons, then fills the cycle picker.
 */
using ALSARIA.Controls;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ALSARIA.Common.InfoForms
{
    public partial class frmFinanceDefault : frmBaseNew
    {
        public frmFinanceDefault()
        {

            InitializeComponent();



            // Built after InitializeComponent, because tlbUser only exists once the designer code
            // has run.
            var tblbtns = new List<ToolbarButton>();
            tblbtns.Add(new ToolbarButton()
            {
                Type = ButtonType.submit,
                Click = Ok_Click,
                Shortcut = ""
            });

            tblbtns.Add(new ToolbarButton()
            {
                Type = ButtonType.cancel,
                Click = Cancel_Click,
            });

            tlbUser.Init(tblbtns);

            ucFinance_CycleProperty.Initialize();
        }

        private void Ok_Click(object sender, EventArgs e)
        {
            // The user's selection is updated before DialogResult is set, so it is already stored
            // when the dialog closes with OK.
            CurrentUser.Current.FC_ID_UserSelected = ucFinance_CycleProperty.SelectedValue.ToInt();

            DialogResult = DialogResult.OK;


            Close();
        }

        private void frmDefaultValues_FormClosing(object sender, FormClosingEventArgs e)
        {

        }

        private void Cancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;

            Close();
        }




    }
}
