/*
 * Builds the closing voucher for a temporary account. The user picks a financial cycle, an
 * organisation and the account in ucMoinProperty1; ClosingTemporaryAccountsBll.GetEkhtetamieh then
 * computes a voucher, which goes to frmVoucherHandler for review. The form writes nothing to the
 * database itself, and it closes with OK only when the handler dialog returns OK. The Save button
 * is enabled only when the CloseCycle permission is allowed.
 */
using ALSARIA.Authentication_BLL;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Controls.TreeGridLookup;
using ALSARIA.Entity;
using ALSARIA.Enums;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Finance.ManagementAccounting_BLL;
using ALSARIA.Finance.VoucherHandler_BLL.Models;

namespace ALSARIA.Finance.ManagementAccounting
{
    public partial class FrmCloseFinance_CycleMovaghat : frmBaseNew
    {
        #region Functions
        public FrmCloseFinance_CycleMovaghat()
        {
            InitializeComponent();

            List<ALSARIA.UserControls.ToolbarButton> lstButtons = new List<ALSARIA.UserControls.ToolbarButton>();
            lstButtons.Add(new ALSARIA.UserControls.ToolbarButton() { Type = ALSARIA.UserControls.ButtonType.Save, Click = btnSave_Click, Shortcut = "F2" });
            lstButtons.Add(new ALSARIA.UserControls.ToolbarButton() { Type = ALSARIA.UserControls.ButtonType.Exit, Click = btnExit_Click, Shortcut = "F9" });

            ucToolbarProperty1.Init(lstButtons, false, "");
            ucFinance_CycleProperty1.Initialize();
            ucOrganizationProperty1.Initialize();
        }
        private void btnExit_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
        /// <summary>
        /// F2 clicks Save, F6 opens the account search and Escape cancels. F5 does nothing.
        /// </summary>
        void frmCloseCycle_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                ucToolbarProperty1.Button(ALSARIA.UserControls.ButtonType.Save).PerformClick();
            }
            else if (e.KeyCode == Keys.F5)
            {
                return;
            }
            else if (e.KeyCode == Keys.F6)
            {
                ucMoinProperty1.btnSearch.PerformClick();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                DialogResult = DialogResult.Cancel;
                Close();
            }
        }
        /// <summary>
        /// Checks run in this order: cycle chosen, cycle still open, organisation chosen, temporary
        /// account chosen. The first failing check shows its message and returns false.
        /// </summary>
        public override bool CheckFormFields()
        {
            if (ucFinance_CycleProperty1.drp.DataSource == null || ucFinance_CycleProperty1.SelectedYear == null)
            {
                OkErrorMessage.ShowMessage("سال مالی انتخاب نشده است");
                return false;
            }
            // A year marked Is_Close cannot receive a closing voucher.
            if (ucFinance_CycleProperty1.SelectedYear.Is_Close)
            {
                OkErrorMessage.ShowMessage("سال مالی بسته شده است");
                return false;
            }
            if (ucOrganizationProperty1.drp.DataSource == null || ucOrganizationProperty1.SelectedOrganization == null)
            {
                OkErrorMessage.ShowMessage("واحد سازمانی انتخاب نشده است");
                return false;
            }
            if (ucMoinProperty1.MyMoin == null)
            {
                OkErrorMessage.ShowMessage("حساب موقت انتخاب نشده است");
                return false;
            }
            return true;
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveVoucher();
        }
        private void SaveVoucher()
        {
            if (!CheckFormFields())
                return;

            var ClosingTemporaryAccountsBll = new ClosingTemporaryAccountsBll(CurrentUser);
            Voucher myVoucher = null;

            // The context is used only to compute the voucher and is disposed before the handler
            // dialog opens.
            using (var myContext = GetDb())
            {
                try
                {
                    // Passes the cycle ID, the organisation ID, the account's AI_ID (0 when it is
                    // null) and the account ID.
                    myVoucher = ClosingTemporaryAccountsBll.GetEkhtetamieh(ucFinance_CycleProperty1.SelectedYear.ID,
                                                                                ucOrganizationProperty1.SelectedOrganization.ID,
                                                                                ucMoinProperty1.MyMoin.AI_ID.GetValueOrDefault(),
                                                                                ucMoinProperty1.MyMoin.ID,
                                                                                myContext);
                }
                catch (Exception ex)
                {
                    OkErrorMessage.ShowMessage(ex);
                    return;
                }
                // Null means the BLL declined to build a voucher, and its LastOperationResult
                // holds the reason.
                if (myVoucher == null)
                {
                    OkErrorMessage.ShowMessage(ClosingTemporaryAccountsBll.LastOperationResult);
                    return;
                }
            }
            // A voucher with no items means there is nothing to close, so the handler is not
            // opened.
            if (myVoucher.VoucherItems == null || !myVoucher.VoucherItems.Any())
            {
                OkErrorMessage.ShowMessage("عمل بستن لازم نیست");
                return;
            }
            
            // Settings for the handler: reference BastanMovaghat, type Hesabdari, OrgId from the
            // selected organisation, and an empty info list.
            VocuherSettingParams SettingParams = new VocuherSettingParams();
            SettingParams.LstVocuherSettingInfo = new List<VocuherSettingInfo>();
            SettingParams.Marja = MarjaSanad.BastanMovaghat;
            SettingParams.NoeSanad = NoeSanad.Hesabdari;
            SettingParams.OrgId = ALSARIA.Utility.Types.ToInt(ucOrganizationProperty1.SelectedValue);

            var myfrm = new ALSARIA.Finance.VoucherHandler.frmVoucherHandler(SettingParams);
            myfrm.SetVoucher(myVoucher);
            var result = myfrm.ShowDialog();
            // Disposed right after ShowDialog; the result is kept for the check below.
            myfrm.Dispose();
            if (result == DialogResult.OK)
            {
                Changed = true;

                DialogResult = DialogResult.OK;
                Close();
            }
        }
        private void frmCloseCycle_Load(object sender, EventArgs e)
        {
            CheckMahdoodiat();
        }
        /// <summary>
        /// Finds the CloseCycle entry among the accounting-system permissions. If the entry is
        /// missing or not allowed, the Save button is both hidden and disabled.
        /// </summary>
        public override void CheckMahdoodiat()
        {
            MahdoodiatBll MahdoodiatBll = new MahdoodiatBll(CurrentUser);

            List<ALSARIA.EntityView.MahdoodiatNameIsAllowedView> lstMahdoodiat;
            using (var myContext = GetDb())
            {
                lstMahdoodiat = MahdoodiatBll.GetMahdoodiatView(OperationSystem.Hesabdari, myContext);
            }
            // String Equals does an exact, case-sensitive match on Name.
            ALSARIA.EntityView.MahdoodiatNameIsAllowedView MyMahdoodiat =
                lstMahdoodiat.FirstOrDefault(c => c.Name.Equals("CloseCycle"));

            ucToolbarProperty1.Button(ALSARIA.UserControls.ButtonType.Save).Enabled =
                ucToolbarProperty1.Button(ALSARIA.UserControls.ButtonType.Save).Visible =
                    MyMahdoodiat != null && MyMahdoodiat.IsAllowed;

        }
        #endregion 

    }
}
