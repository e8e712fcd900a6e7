/*
 * Lets the user choose a source cycle, an organization and a later target cycle, then builds a
 * voucher from them and hands it to the voucher editor. The flow runs from the Save button (or F2)
 * through btnSave_Click to CreateEftetahEntity. That method first runs CheckFormFields, then calls
 * ClosingPermanentAccountsBll, and finally opens frmVoucherHandler modally. When the form loads,
 * CheckMahdoodiat decides whether Save is shown at all. The form closes with OK and sets Changed
 * only when the voucher editor itself returns OK.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Common_BLL;
using ALSARIA.Entity;
using ALSARIA.Authentication_BLL;
using ALSARIA.Enums;
using ALSARIA.EntityView;
using ALSARIA.Utility;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.UserControls;
using ALSARIA.Finance.ManagementAccounting_BLL;
using ALSARIA.Finance.VoucherHandler_BLL.Models;
using ALSARIA.Finance.VoucherHandler;

namespace ALSARIA.Finance.ManagementAccounting
{
    public partial class FrmOpenFinance_CycleDaem : frmBaseNew
    {
        #region "Form Event"
        public FrmOpenFinance_CycleDaem()
        {
            InitializeComponent();
            List<ToolbarButton> buttons = new List<ToolbarButton>
                                               {
                                                   new ToolbarButton
                                                       {
                                                           Type = ButtonType.Save,
                                                           Click = btnSave_Click,
                                                           Shortcut = Keys.F2
                                                       },
                                                   new ToolbarButton
                                                       {
                                                           Type =  ButtonType.Close,
                                                           Click = btnClose_Click,
                                                           Shortcut = Keys.F7
                                                       }

                                               };
            // The Save button must be registered here, because both CheckMahdoodiat and the F2 key
            // handler look it up later through ucToolbar.Button(ButtonType.Save).
            this.ucToolbar.Init(buttons, false, "");
            ucSourceCycle.Initialize();
            ucTargetCycle.Initialize();
            ucOrganization.Initialize();
        }

        #region "data Event "
        private void frmAzadsazy_Load(object sender, EventArgs e)
        {
            this.CheckMahdoodiat();
        }
        #region "CheckMahdoodiat"

        /// <summary>
        /// Save is both visible and enabled only when a permission row with that exact name exists
        /// and its IsAllowed is true. If the row is missing, Save is hidden. The database context
        /// is disposed right after the list is read, so the lookup works on the already-loaded
        /// rows.
        /// </summary>
        public override void CheckMahdoodiat()
        {
            List<MahdoodiatNameIsAllowedView> mhLst;
            var mhBLL = new MahdoodiatBll(base.CurrentUser);
            using (HesabdariDBDataContext db = base.GetDb())
            {
                mhLst = mhBLL.GetMahdoodiatView(OperationSystem.ManagementAccounting, db);
            }
            // If several rows share the name, only the first one decides.
            MahdoodiatNameIsAllowedView newButtonNames = mhLst.FirstOrDefault(a => (a.Name
                                                                                            .Equals(
                                                                                                "S5kEYnFdm")));
            this.ucToolbar.Button(ButtonType.Save).Enabled = this.ucToolbar.Button(ButtonType.Save).Visible = newButtonNames !=
                                                                      null &&
                                                                      newButtonNames.IsAllowed;
        }

        #endregion
        #endregion

        #region "Button Event"
        private void btnClose_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// F2 goes through the toolbar button's PerformClick rather than calling the save logic
        /// directly. Escape cancels and closes, just like the Close button.
        /// </summary>
        private void frmOperation_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                this.ucToolbar.Button(ButtonType.Save).PerformClick();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                DialogResult = DialogResult.Cancel;
                Close();
            }
        }
        /// <summary>
        /// The checks run in order and stop at the first failure, showing its message. The target
        /// cycle's Code must be strictly greater than the source's: with source Code 3, a target of
        /// 3 or 2 is rejected and 4 passes.
        /// </summary>
        public override bool CheckFormFields()
        {
            if (ucSourceCycle.drp.DataSource == null || ucSourceCycle.SelectedYear == null)
            {
                OkErrorMessage.ShowMessage("VOYKU71fkvAz1oL3fGE");
                return false;
            }
            // SelectedYear is known to be non-null here, because the check above has already
            // returned when it was null.
            if (ucSourceCycle.SelectedYear.Is_Close)
            {
                OkErrorMessage.ShowMessage("PXJiF0WPnv8glCQxvS");
                return false;
            }
            if (ucOrganization.drp.DataSource == null || ucOrganization.SelectedOrganization == null)
            {
                OkErrorMessage.ShowMessage("IdD7U0m8vVgqczd3vjF");
                return false;
            }
            if (ucTargetCycle.SelectedYear == null)
            {
                OkErrorMessage.ShowMessage("mAkFnG0uL8MD0q3_i0");
                return false;
            }
            if (ucTargetCycle.SelectedYear.Code <= ucSourceCycle.SelectedYear.Code)
            {
                OkErrorMessage.ShowMessage("HKQcJyrDN666Qhh5En");
                return false;
            }

            return true;
        }
        #region "Create Eftetah Entity"
        /// <summary>
        /// Does nothing if validation fails. When the data layer throws, the exception is shown;
        /// when it returns null, its LastOperationResult is shown. In both cases the form stays
        /// open.
        /// </summary>
        void CreateEftetahEntity()
        {
            if (!CheckFormFields())
            {
                return;
            }
            var bll = new ClosingPermanentAccountsBll(base.CurrentUser);
            Voucher eftetah = null;
            using (HesabdariDBDataContext db = base.GetDb())
            {
                try
                {
                    eftetah = bll.GetEftetahieh(ucSourceCycle.SelectedYear.ID, ucOrganization.SelectedOrganization.ID, ucTargetCycle.SelectedYear.ID, 0, 0,db);
                }
                catch (Exception exc)
                {
                    OkErrorMessage.ShowMessage(exc);
                    return;
                }
                if (eftetah == null)
                {
                    OkErrorMessage.ShowMessage(bll.LastOperationResult);
                    return;
                }
            }
            // A voucher with no items is rejected before the editor is opened.
            if (eftetah.VoucherItems == null || !eftetah.VoucherItems.Any())
            {
                OkErrorMessage.ShowMessage("kHays30G4LFZSwC");
                return;
            }
            // The editor gets an empty settings list, the Other reference and the Majazi type,
            // with the organization taken from the selected value converted by ToInt.
            VocuherSettingParams param = new VocuherSettingParams();
            param.LstVocuherSettingInfo = new List<VocuherSettingInfo>();
            param.Marja = MarjaSanad.Other;
            param.NoeSanad = NoeSanad.Majazi;
            param.OrgId = ucOrganization.SelectedValue.ToInt();
            frmVoucherHandler frmOperation = new frmVoucherHandler(param);
            frmOperation.SetVoucher(eftetah);
            var result = frmOperation.ShowDialog();
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here
            // explicitly once the result has been read.
            frmOperation.Dispose();
            // Any result other than OK leaves this form open, so the user can change the
            // selections and try again.
            if (result == DialogResult.OK)
            {
                this.Changed = true;
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        #endregion

        private void btnSave_Click(object sender, EventArgs e)
        {
            CreateEftetahEntity();
        }
        #endregion
        #endregion
    }
}
