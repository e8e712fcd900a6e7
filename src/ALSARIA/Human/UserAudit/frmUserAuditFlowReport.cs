/*
 * Shows a report of user audit flow records in a grouped grid, filtered by a selected user and an
 * optional date range. The constructor builds the toolbar's single Search button, defines the grid
 * columns and defaults the date range to today. Showing the form, pressing F2 and clicking Search
 * all end in RefreshDG, which queries the business layer and rebinds the grid. Double-clicking a
 * data row opens a detail form for that row's ID, and Escape closes the form with a Cancel result.
 */
using System;
using ALSARIA.Controls;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;
using ALSARIA.Controls.MessageForms;
using ALSARIA.UserControls;
using Janus.Windows.GridEX;
using ALSARIA.Enums;
using ALSARIA.Human.UserAudit_BLL;
using ALSARIA.Human.UserAudit_BLL.Models;
using ALSARIA.ViewEntity;
using ALSARIA.EntityView;
using ALSARIA.Utility;

namespace ALSARIA.Human.UserAudit
{
    public partial class frmUserAuditFlowReport : frmBaseView
    {
        #region Properties

        /// <summary>
        /// Holds the rows from the last RefreshDG; after any refresh it is never null, because a
        /// failed or null result is replaced with an empty list.
        /// </summary>
        List<UserAuditFlowReportView> _dtCol;

        #endregion

        #region Constructor

        public frmUserAuditFlowReport()
        {
            InitializeComponent();
            List<ToolbarButton> ShowToolbar = new List<ToolbarButton>();
            ShowToolbar.Add(new ToolbarButton { Type = ButtonType.Search, Shortcut = ALSARIA.Static.MessageHelper.Message("125"), Click = Search });

            ucToolbarProperty1.Init(ShowToolbar, true, "");
            List<IntializeGrid> lstColumns = new List<IntializeGrid>();
            lstColumns.Add(new IntializeGrid { NameEnglishCol = "GroupTitle", NameFarsiCol = ALSARIA.Static.MessageHelper.Message("171") });
            lstColumns.Add(new IntializeGrid { NameEnglishCol = "EnglishTitle", NameFarsiCol = ALSARIA.Static.MessageHelper.Message("133") });
            lstColumns.Add(new IntializeGrid { NameEnglishCol = "Title", NameFarsiCol = ALSARIA.Static.MessageHelper.Message("132") });
            lstColumns.Add(new IntializeGrid { NameEnglishCol = "ShortTitle", NameFarsiCol = ALSARIA.Static.MessageHelper.Message("126"), ColumnFormat=ColumnFormatting.Short });
            lstColumns.Add(new IntializeGrid { NameEnglishCol = "Description", NameFarsiCol = ALSARIA.Static.MessageHelper.Message("25") });
            // Every column gets the same width of 100 before Initialize builds the grid from the
            // list.
            foreach (var col in lstColumns)
            {
                col.Width = 100;
            }
            gridJanusProperty1.Initialize(lstColumns);
            gridJanusProperty1.DG.RowDoubleClick += DoubleClick;
            ((CheckBox)tarikhAzElaProperty.chkMahdoodiat).Checked = true;
            // The period checkbox is switched on and both ends are set to today's date, so the
            // first search covers only today unless the user changes them.
            tarikhAzElaProperty.dtTarikhAz.SetIntegerDate(PersianNowDate.NowInt());
            tarikhAzElaProperty.dtTarikhEla.SetIntegerDate(PersianNowDate.NowInt());
        }

        #endregion

        #region Events

        private void DoubleClick(object sender, RowActionEventArgs e)
        {
            // Rows without a bound data object, such as group header rows, are ignored.
            if (e.Row == null || e.Row.DataRow == null)
                return;
            var row = (UserAuditFlowReportView)e.Row.DataRow;
            // The detail form is shown modally and disposed once it closes.
            using (var frm = new Sale.frmAuditBrowserMultiColumn(row.ID))
                frm.ShowDialog();
        }

        #endregion

        #region Methods

        public override void RefreshDG()
        {
            var IdKarbar = ucKarbaran2.SelectedValue;
            // Zero is sent for a bound when the period checkbox is off or that date is invalid;
            // for example, a valid start with an invalid end sends the start date and 0.
            var Tarikhaz = 0;
            var TarikhEla = 0;
            if (((CheckBox)tarikhAzElaProperty.chkMahdoodiat).Checked)
            {
                if (tarikhAzElaProperty.dtTarikhAz.IsValidDate())
                {
                    Tarikhaz = tarikhAzElaProperty.dtTarikhAz.GetIntegerDate();
                }
                if (tarikhAzElaProperty.dtTarikhEla.IsValidDate())
                {
                    TarikhEla = tarikhAzElaProperty.dtTarikhEla.GetIntegerDate();
                }
            }
            UserAuditFlowReportBll _bll = new UserAuditFlowReportBll(CurrentUser);
            try
            {
                // Each search opens its own connection and disposes it as soon as the query
                // returns.
                using (var cnn = GetCnn())
                {
                    _dtCol =  _bll.GetUserAuditFlow((int)IdKarbar, Tarikhaz, TarikhEla, cnn);
                }
            }
            catch (Exception ex)
            {
                _dtCol = null;
                OkErrorMessage.ShowMessage(ex);
            }
            // A failed query and a null result both end as an empty list, so the grid is cleared
            // instead of keeping stale rows.
            if (_dtCol == null)
            {
                _dtCol = new List<UserAuditFlowReportView>();
            }
            gridJanusProperty1.DataSource = _dtCol.ToList();
            // Grouping is cleared and rebuilt after binding, with Title as the outer group and
            // EnglishTitle nested inside it.
            gridJanusProperty1.ClearGroup();
            gridJanusProperty1.AddGroup("Title");
            gridJanusProperty1.AddGroup("EnglishTitle");
        }


        #endregion

        #region Functions

        public override void CheckMahdoodiat()
        {
        }

        #endregion

        #region Hlper Events

        private void fLoad(object sender, EventArgs e)
        {
            CheckMahdoodiat();
        }

        private void Search(object sender, EventArgs e)
        {
            RefreshDG();
        }

        private void frmUserLetter_KeyDown(object sender, KeyEventArgs e)
        {
            // F2 clicks the toolbar button, so it runs the same Search path as a mouse click.
            if (e.KeyCode == Keys.F2)
                ucToolbarProperty1.Button(ButtonType.Search).PerformClick();
            if (e.KeyCode == Keys.Escape)
            {
                DialogResult = DialogResult.Cancel;
                Close();
            }
        }

        private void frmUserAudit_Shown(object sender, EventArgs e)
        {
            // Searching once the form is visible fills the grid with the default today-only range.
            ucToolbarProperty1.Button(ButtonType.Search).PerformClick();
        }

        #endregion
    }
}
