// The default financial unit (vahed mali) dialog that ucInfo's menu and FrmVahedMaliView open; no file held it.
// Written from its callers and from frmFinanceDefault beside it: the chosen unit becomes the session's unit.
using ALSARIA.Controls;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ALSARIA.Common.InfoForms
{
    public partial class frmVahedMaliDefault : frmBaseNew
    {
        private ucToolbarProperty tlbUser;
        private ucOrganizationProperty ucOrganization;

        /// <summary>
        /// Creates both controls in code rather than through a designer, then sizes the form and
        /// adds them docked to the top and bottom.
        /// </summary>
        public frmVahedMaliDefault()
        {
            tlbUser = new ucToolbarProperty { Dock = DockStyle.Bottom, RightToLeft = RightToLeft.Yes };
            ucOrganization = new ucOrganizationProperty { Dock = DockStyle.Top, RightToLeft = RightToLeft.Yes };
            ClientSize = new System.Drawing.Size(399, 101);
            RightToLeft = RightToLeft.Yes;
            Text = "تنظیمات ناحیه مالی";
            Controls.Add(ucOrganization);
            Controls.Add(tlbUser);

            var tblbtns = new List<ToolbarButton>();
            tblbtns.Add(new ToolbarButton() { Type = ButtonType.submit, Click = Ok_Click, Shortcut = "" });
            tblbtns.Add(new ToolbarButton() { Type = ButtonType.cancel, Click = Cancel_Click });
            tlbUser.Init(tblbtns);

            // Initialize runs before the current unit is selected. If no user session exists, the
            // selection is skipped and the control keeps its initial value.
            ucOrganization.Initialize();
            if (CurrentUser.Current != null)
                ucOrganization.SelectedValue = CurrentUser.Current.Pro_ID_VahedMali;
        }

        private void Ok_Click(object sender, EventArgs e)
        {
            // Writes the chosen unit into the session user. Cancel_Click closes without touching
            // it, so the session unit changes only through OK.
            CurrentUser.Current.Pro_ID_VahedMali = ucOrganization.SelectedValue.ToInt();
            // DialogResult OK lets the caller of ShowDialog tell that the unit may have changed.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void Cancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
