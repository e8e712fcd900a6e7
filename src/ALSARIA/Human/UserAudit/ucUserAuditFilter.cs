// The filter panel of the user audit screens (frmUserAuditReport, frmDeleteSaleAuditReport, frmEditSaleAuditReport): the
// user and the registration dates to search by; the fiscal year, organisation, matter type and action come from Init /
// SetFilter (or the current user). Each part can be disabled by its Disable* property.
using System.Windows.Forms;
using ALSARIA.Enums;
using ALSARIA.Human.UserAudit_BLL.Models;
using ALSARIA.Static;
using ALSARIA.UserControls;

namespace ALSARIA.Human.UserAudit
{
    /// <summary>
    /// Keeps the fiscal year, organisation, type and action in _filter, and takes the user and
    /// dates from its controls only when GetFilter is called.
    /// </summary>
    public class ucUserAuditFilter : UserControl
    {
        private readonly TableLayoutPanel tbl;
        private readonly Label lblUser;
        private readonly ucKarbaranProperty ucKarbaran;
        private readonly ucTarikhAzElaProperty ucTarikh;
        /// <summary>
        /// Holds the filter set by Init or SetFilter, and GetFilter reads from it.
        /// </summary>
        private UserAuditFilter _filter = new UserAuditFilter();

        public ucUserAuditFilter()
        {
            // Lays out two rows: the user label and picker in the first, and the date range across
            // both columns in the second.
            tbl = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, RowCount = 2 };
            lblUser = new Label { Text = "کاربر", AutoSize = true, Anchor = AnchorStyles.Right };
            ucKarbaran = new ucKarbaranProperty { Dock = DockStyle.Fill };
            ucTarikh = new ucTarikhAzElaProperty { Dock = DockStyle.Fill };
            tbl.Controls.Add(lblUser, 0, 0);
            tbl.Controls.Add(ucKarbaran, 1, 0);
            tbl.Controls.Add(ucTarikh, 0, 1);
            tbl.SetColumnSpan(ucTarikh, 2);
            Controls.Add(tbl);
        }

        /// <summary>
        /// SetFilter resets it to false.
        /// </summary>
        public bool Changed { get; set; }
        public bool DisableType { get; set; }
        public bool DisableAction { get; set; }
        public bool DisableFC { get; set; }
        public bool DisableOrg { get; set; }
        /// <summary>
        /// Disabling the user or date part disables its control, and GetFilter then ignores that
        /// control's value.
        /// </summary>
        public bool DisableUser { get => !ucKarbaran.Enabled; set => ucKarbaran.Enabled = !value; }
        public bool DisableDate { get => !ucTarikh.Enabled; set => ucTarikh.Enabled = !value; }

        /// <summary>Starts the filter on the matter type, in the current user's fiscal year and organisation.</summary>
        public void Init(MatterType type)
        {
            var user = UserStatic.CurrentUser;
            // Replaces any earlier filter, so action and dates go back to their defaults. Without
            // a current user, the fiscal year, organisation and user are 0.
            _filter = new UserAuditFilter
            {
                Dom_ID_Type = type,
                FC_ID = user?.Current?.FC_ID ?? 0,
                Org_ID = user?.Current?.Pro_ID_VahedMali ?? 0,
                User_ID = user?.ID ?? 0
            };
        }

        public void SetFilter(UserAuditFilter filter)
        {
            // A null filter becomes an empty one.
            _filter = filter ?? new UserAuditFilter();
            // The picker is set only when a user is given, so a user of 0 leaves the current
            // selection as it is.
            if (_filter.User_ID > 0)
                ucKarbaran.SelectedValue = _filter.User_ID;
            Changed = false;
        }

        public UserAuditFilter GetFilter()
        {
            // Returns a copy, so a caller changing the result does not alter the stored filter.
            var filter = new UserAuditFilter
            {
                FC_ID = _filter.FC_ID,
                Org_ID = _filter.Org_ID,
                Dom_ID_Type = _filter.Dom_ID_Type,
                Dom_ID_Action = _filter.Dom_ID_Action,
                User_ID = _filter.User_ID,
                FromDate = _filter.FromDate,
                ToDate = _filter.ToDate
            };
            // A chosen user overrides the stored one only when the picker is enabled and has a
            // positive value.
            if (!DisableUser && ucKarbaran.SelectedValue > 0)
                filter.User_ID = ucKarbaran.SelectedValue;
            // Dates apply only when the range box is checked, and each end is taken only if valid,
            // so an invalid end keeps the stored value.
            if (!DisableDate && ucTarikh.ChkChecked)
            {
                if (ucTarikh.dtTarikhAz.IsValidDate())
                    filter.FromDate = ucTarikh.dtTarikhAz.GetIntegerDate();
                if (ucTarikh.dtTarikhEla.IsValidDate())
                    filter.ToDate = ucTarikh.dtTarikhEla.GetIntegerDate();
            }
            return filter;
        }
    }
}
