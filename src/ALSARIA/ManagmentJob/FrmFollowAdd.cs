// Written for ALSARIA from its caller (FrmFollowAddFlow, which shows it inside the flow form with its toolbar hidden,
// fills MyObject, checks and saves it): the follow-up (پرونده) entry, in the manner of 053 FrmSupportAdd.
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.ManagmentJob_BLL;
using ALSARIA.Static;
using ALSARIA.UserControls;

namespace ALSARIA.ManagmentJob
{
    /// <summary>
    /// Builds all of its controls in code. Save takes its context from the caller and opens no
    /// transaction of its own.
    /// </summary>
    public class FrmFollowAdd : frmBaseNew
    {
        private FormActionType _actionType;
        private Follow _myObject;
        /// <summary>
        /// Public and docked at the bottom; no buttons are initialized here.
        /// </summary>
        public ucToolbarProperty ucToolbar = new ucToolbarProperty { Dock = DockStyle.Bottom };
        private ucFinance_CycleProperty ucFc = new ucFinance_CycleProperty { Dock = DockStyle.Top };
        private ucOrganizationProperty ucOrg = new ucOrganizationProperty { Dock = DockStyle.Top };
        private sTextBox txtCompanyName = new sTextBox { Dock = DockStyle.Top, WaterMark = "نام شرکت" };
        private sTextBox txtTel1 = new sTextBox { Dock = DockStyle.Top, WaterMark = "تلفن" };
        private sTextBox txtMobile1 = new sTextBox { Dock = DockStyle.Top, WaterMark = "موبایل" };
        private sTextBox txtAddress = new sTextBox { Dock = DockStyle.Top, WaterMark = "آدرس" };
        private sTextBox txtDescription = new sTextBox { Dock = DockStyle.Fill, Multiline = true, WaterMark = "توضیحات" };

        public FrmFollowAdd(FormActionType action)
        {
            ClientSize = new System.Drawing.Size(600, 360);
            // Docking handles the last-added control first, so ucFc takes the top edge, followed
            // by ucOrg, company name, phone, mobile and address, and the description fills the
            // remaining space.
            Controls.Add(txtDescription);
            Controls.Add(txtAddress);
            Controls.Add(txtMobile1);
            Controls.Add(txtTel1);
            Controls.Add(txtCompanyName);
            Controls.Add(ucOrg);
            Controls.Add(ucFc);
            Controls.Add(ucToolbar);
            // Both pickers are initialized in the constructor, before any MyObject value can be
            // assigned to them.
            ucFc.Initialize();
            ucOrg.Initialize();
            ActionType = action;
        }

        public override FormActionType ActionType
        {
            get { return _actionType; }
            set
            {
                _actionType = value;
                // The title is the same in every mode.
                Text = "پرونده";
            }
        }

        public Follow MyObject
        {
            get { return _myObject; }
            set
            {
                _myObject = value;
                // A null value only clears the stored row and leaves the controls as they are; the
                // next Save then adds a new follow-up from whatever they show.
                if (value == null) return;
                ucFc.SelectedValue = value.FC_ID;
                ucOrg.SelectedValue = value.Pro_ID_VahedMali;
                txtCompanyName.Text = value.CompanyName;
                txtTel1.Text = value.Tel1;
                txtMobile1.Text = value.Mobile1;
                txtAddress.Text = value.Address;
                txtDescription.Text = value.Description;
            }
        }

        /// <summary>
        /// Save reads SelectedYear.ID and SelectedOrganization.ID without checking them, so it must
        /// run only after this check has passed.
        /// </summary>
        public override bool CheckFormFields()
        {
            if (ucFc.SelectedYear == null)
            {
                OkErrorMessage.ShowMessage("سال مالی انتخاب نشده است.");
                ucFc.drp.Focus();
                return false;
            }
            if (ucOrg.SelectedOrganization == null)
            {
                OkErrorMessage.ShowMessage("واحد مالی انتخاب نشده است.");
                ucOrg.Focus();
                return false;
            }
            return true;
        }

        /// <summary>Adds the follow-up (with its matter) or saves the one shown.</summary>
        public bool Save(HesabdariDBDataContext db)
        {
            FollowBll bll = new FollowBll(UserStatic.CurrentUser);
            // Whether to add or update depends on whether a row is held, not on ActionType.
            bool add = _myObject == null;
            if (add)
                _myObject = new Follow();
            _myObject.FC_ID = ucFc.SelectedYear.ID;
            _myObject.Pro_ID_VahedMali = ucOrg.SelectedOrganization.ID;
            _myObject.CompanyName = txtCompanyName.Text.Trim();
            _myObject.Tel1 = txtTel1.Text.Trim();
            _myObject.Mobile1 = txtMobile1.Text.Trim();
            _myObject.Address = txtAddress.Text.Trim();
            _myObject.Description = txtDescription.Text.Trim();
            // FollowBll's Add also creates a new matter for the follow-up; Update does not.
            return add ? bll.Add(_myObject, db) : bll.Update(_myObject, db);
        }
    }
}
