/*
 * Shows user audit records in a grid, filtered by the embedded filter control. The constructor
 * sets up a Refresh toolbar button, five columns of 100 width each, a row double-click handler,
 * and the filter for MatterType.Sale. Loading the form, clicking Refresh or pressing F5 all end in
 * RefreshDG. RefreshDG reads the filter, queries through UserAuditReportBll on a fresh database
 * context and rebinds the grid. Double-clicking a row opens a modal detail browser for that row's
 * MP_ID, and Escape closes the form with Cancel.
 */
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Enums;
using ALSARIA.EntityView;
using ALSARIA.Human.UserAudit.Sale;
using ALSARIA.Human.UserAudit_BLL;
using ALSARIA.Human.UserAudit_BLL.Models;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using ALSARIA.ViewEntity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Janus.Windows.GridEX;

namespace ALSARIA.Human.UserAudit
{
    public partial class frmUserAuditReport : frmBaseView
    {
        /// <summary>
        /// Holds the most recent query result; RefreshDG replaces it on every run and never leaves
        /// it null.
        /// </summary>
        List<UserAuditReportView> _UserAuditReportView;
        public frmUserAuditReport()
        {
            InitializeComponent();
            #region ToolbarButton
            List<ToolbarButton> toolbarButtons = new()
            {
                new ToolbarButton()
                {
                   Type = ButtonType.Refresh,
                   Shortcut=Shortcut.F5,
                   Click=RefreshClickHandler
                }
            };

            ucToolbarProperty1.Init(toolbarButtons, true, "");
            #endregion

            #region InitGrid
            var Cols = new List<IntializeGrid>
            {
                new IntializeGrid()
                {
                    NameEnglishCol = nameof(UserAuditReportView.UserName),
                    NameFarsiCol ="نام کاربری",
                },
                new IntializeGrid()
                {
                    NameEnglishCol = nameof(UserAuditReportView.EMP_Name),
                    NameFarsiCol = "نام کاربر",

                },
                new IntializeGrid()
                {
                    NameEnglishCol = nameof(UserAuditReportView.Act_Name),
                    NameFarsiCol = "نام عملکرد",

                },
                new IntializeGrid()
                {
                    NameEnglishCol = nameof(UserAuditReportView.IPModified),
                    NameFarsiCol = "آی پی",
                    IsLtr = true,
                    TextAlign = AlignType.Center,
                },
                new IntializeGrid()
                {
                    NameEnglishCol = nameof(UserAuditReportView.ModifiedTime),
                    NameFarsiCol = "زمان تغییر",

                }
            };
            // Gives every column the same width of 100 before the grid builds its columns.
            foreach (var item in Cols)
            {
                item.Width = 100;
            }
            ucGridJanusProperty1.Initialize(Cols);
            ucGridJanusProperty1.DG.RowDoubleClick += DG_RowDoubleClick;
            #endregion InitGrid

            ucUserAuditFilter1.Init(MatterType.Sale);
        }

        private void DG_RowDoubleClick(object Sender, RowActionEventArgs e)
        {
            // Rows with no bound record are skipped, so the cast below never receives null.
            if (e.Row == null || e.Row.DataRow == null) return;
            UserAuditReportView SelectedPersonel = (UserAuditReportView)e.Row.DataRow;
            using frmAuditBrowserMultiColumn frm = new(SelectedPersonel.MP_ID);
            frm.ShowDialog();
        }

        public override void RefreshDG()
        {
            var filter = ucUserAuditFilter1.GetFilter();
            UserAuditReportBll _UserAuditReportBll = new(CurrentUser);
            try
            {
                // The database context lives only for this query and is disposed before the grid
                // is rebound.
                using var db = GetDb();
                _UserAuditReportView = _UserAuditReportBll.GetUserAuditReport(filter, db);
            }
            catch (Exception ex)
            {
                // On failure the error is shown and the grid ends up empty instead of keeping the
                // previous results.
                _UserAuditReportView = null;
                OkErrorMessage.ShowMessage(ex);
            }

            // A null from the catch or from the query becomes an empty list, so ToList below
            // cannot throw.
            if (_UserAuditReportView == null)
            {
                _UserAuditReportView = new List<UserAuditReportView>();
            }

            // Binds a new list built from the field rather than the field itself.
            ucGridJanusProperty1.DataSource = _UserAuditReportView.ToList();
        }

        public override void CheckMahdoodiat()
        {

        }

        private void FrmMyTeam_Load(object Sender, EventArgs e)
        {
            // Restrictions are applied before the first data load.
            CheckMahdoodiat();
            RefreshDG();
        }

        private void RefreshClickHandler(object Sender, EventArgs e)
        {
            RefreshDG();
        }

        private void FrmMyTeam_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                // F5 is routed through the toolbar button, whose Click handler is
                // RefreshClickHandler.
                ucToolbarProperty1.Button(ButtonType.Refresh).PerformClick();
            }

            if (e.KeyCode == Keys.Escape)
            {
                DialogResult = DialogResult.Cancel;
                Close();
            }
        }


    }
}
