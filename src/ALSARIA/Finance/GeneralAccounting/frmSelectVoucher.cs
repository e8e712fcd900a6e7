/*
 * A dialog for picking one accounting voucher through the voucher picker control and handing its
 * ID back to the caller. Save (F2) checks that a voucher is chosen, stores the picker's ID in
 * SelectedId and closes with OK. Close (Escape) closes with Cancel. The form's KeyDown handler
 * sends F2, F5 and Escape to button clicks, so shortcuts run the same handlers as the buttons.
 * Read SelectedId only after an OK result.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.UserControls;

namespace ALSARIA.Finance.GeneralAccounting
{
    public partial class frmSelectVoucher : frmBaseNew
    {
        /// <summary>
        /// Keeps its default of 0 unless a save passes validation.
        /// </summary>
        public int SelectedId { get; private set; }

        public frmSelectVoucher()
        {
            InitializeComponent();

            var toolbarButtons = new List<ToolbarButton>();
            toolbarButtons.Add(new ToolbarButton { Type = ButtonType.Save, Click = uc_BtnSaveClick, Shortcut = Keys.F2 });
            toolbarButtons.Add(new ToolbarButton { Type = ButtonType.Close, Click = uc_BrnCloseClick, Shortcut = Keys.Escape });

            ucToolbarProperty1.Init(toolbarButtons, useDefaultValue: true);
            ucVoucherProperty1.Init();
        }

        public override bool CheckFormFields()
        {
            if (ucVoucherProperty1.MyVoucher == null)
            {
                ucVoucherProperty1.Focus();
                OkErrorMessage.ShowMessage("لطفا سند حسابداری را انتخاب نمایید");
                return false;
            }
            return true;
        }

        void uc_BtnSaveClick(object sender, EventArgs e)
        {
            if (!CheckFormFields()) return;

            // Validation checks the picker's MyVoucher, but the value returned is its ID property.
            SelectedId = ucVoucherProperty1.ID;

            DialogResult = DialogResult.OK;
            Close();
        }

        void uc_BrnCloseClick(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        void frmSelectVoucher_KeyDown(object sender, KeyEventArgs e)
        {
            // F5 clicks the picker's own search button.
            if (e.KeyCode == Keys.F2)
                ucToolbarProperty1.Button(ButtonType.Save).PerformClick();
            else if (e.KeyCode == Keys.F5)
                ucVoucherProperty1.btnSearch.PerformClick();
            else if (e.KeyCode == Keys.Escape)
                ucToolbarProperty1.Button(ButtonType.Close).PerformClick();
        }
    }
}
