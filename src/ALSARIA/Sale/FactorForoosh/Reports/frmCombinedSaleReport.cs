/*
 * Collects the filters for the combined sales report and opens it. The constructor adds a single
 * Print toolbar button and fills the financial-period and organisation lists from a database
 * context that lives only as long as the constructor. Pressing Print or Ctrl+P runs Btn_Click. It
 * checks the sales module through ForooshReportMonthlyBll, packs the checked ids and the optional
 * date range into a parameter dictionary, and passes that model through a report-selection dialog
 * into a preview window.
 */
using ALSARIA.Controls;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.ReportGenerator;
using ALSARIA.Sale_BLL;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using ng = System.Collections.Generic;

namespace ALSARIA.Sale.FactorForoosh.Reports
{
    public partial class frmCombinedSaleReport : frmBaseView
    {
        public frmCombinedSaleReport()
        {
            InitializeComponent();
            var lstToolbarButton = new ng.List<ToolbarButton>
            {
                new ToolbarButton { Type = ButtonType.Print, Click = Btn_Click }
            };
            ucToolbarProperty1.Init(lstToolbarButton);
            // The using declaration disposes the context when the constructor returns, after both
            // checked lists have been initialized from it.
            using var db = GetDb();
            ucFinance_Cycle_CheckedListBox1.Initialize(db);
            ucOrganization_CheckedListBox1.Initialize(db);
        }

        public override void CheckMahdoodiat()
        {
        }

        void CombinedSaleReport_Load(object sender, EventArgs e)
        {
            // On load the restriction check runs first, then permission setup.
            CheckMahdoodiat();
            SetPermission();
        }

        private void SetPermission()
        {
        }

        void Btn_Click(object sender, EventArgs e)
        {
            var fayaliaatFinCycleIds = ucFinance_Cycle_CheckedListBox1.CheckedItemsInt;
            var orgIds = ucOrganization_CheckedListBox1.CheckedItemsInt;
            using (var db = GetDb())
            {
                try
                {
                    // Any exception from IsActiveSystem is caught here and shown in an error
                    // message box.
                    var bbl = new ForooshReportMonthlyBll(CurrentUser);
                    bbl.IsActiveSystem(db);
                }
                catch (Exception ex)
                {
                    ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(ex);
                }
            }

            // Ids are joined with commas, so checked periods 3 and 7 become "3,7" and an empty
            // selection becomes an empty string. Both date bounds come from GetIntegerDate only
            // when the range checkbox is ticked; otherwise both are 0.
            var param = new ng.Dictionary<string, object>
            {
                { nameof(ForooshReportMonthlyView.FayaliatFinCycleIds), String.Join(",", fayaliaatFinCycleIds) },
                { nameof(ForooshReportMonthlyView.OrgIds), String.Join(",", orgIds) },
                { nameof(ForooshReportMonthlyView.TarikhAz), ucTarikhAzEla1.chkMahdoodiat.Checked ?
                                                                ucTarikhAzEla1.dtTarikhAz.GetIntegerDate() : 0 },
                { nameof(ForooshReportMonthlyView.TarikhEla), ucTarikhAzEla1.chkMahdoodiat.Checked ?
                                                                ucTarikhAzEla1.dtTarikhEla.GetIntegerDate() : 0 },
            };

            var model = new ALSARIA.ReportGenerator_BLL.Models.ReportSettingModelView
            {
                ReportType = ReportType.CombinedSaleReport,
                LstParam = param,
            };
            // The picker and the preview share one model. Cancelling the picker returns before
            // SelectedId is read, so no preview opens.
            var frm = new FrmSelectReport(model.ReportType, model);
            if (frm.ShowDialog() != DialogResult.OK) return;
            var reportId = frm.SelectedId;
            var frmPreview = new FrmReportPreview(reportId, model);
            frmPreview.ShowDialog();
        }

        void ucRpt_tools1_RefreshClick(object sender, EventArgs e)
        {
            RefreshDG();
        }

        void onKeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes the form. Ctrl+P with no other modifier presses the toolbar Print
            // button, which runs the same Btn_Click as a mouse click.
            if (e.KeyCode == Keys.Escape)
                Close();
            if (e.KeyCode == Keys.P && Control.ModifierKeys == Keys.Control)
                ucToolbarProperty1.Button(ButtonType.Print).PerformClick();
        }

        void frmBasePhysicalStatus_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void frmBasePhysicalStatus_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer components only on explicit disposal, then lets the base form
            // release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
