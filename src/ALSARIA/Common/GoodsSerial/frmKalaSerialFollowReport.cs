/*
 * Shows a follow-up report for one serial-tracked good, filtered by financial cycle and
 * organization unit. The constructor wires the toolbar and grid and may preselect a serial. Once
 * the form is shown, and again whenever the serial selection changes, the Refresh button is
 * clicked; this runs RefreshDG, which loads rows into lstData and binds them to the grid. Keyboard
 * shortcuts and the toolbar both go through the same button handlers, and the Report button passes
 * the grid's rows to the report selector and preview forms.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ALSARIA.ReportGenerator_BLL.Models;
using ALSARIA.Controls;
using ALSARIA.Utility;
using ALSARIA.UserControls;

using ALSARIA.Enums;
using ALSARIA.Common.GoodsSerial_BLL;
using ALSARIA.Common.GoodsSerial_BLL.Models;

namespace ALSARIA.Common.GoodsSerial
{
    public partial class frmKalaSerialFollowReport : frmBaseView
    {

        /// <summary>
        /// id is a serial record ID to preselect; zero or below leaves the picker empty, so the
        /// Shown handler sends focus to the picker instead of loading data.
        /// </summary>
        public frmKalaSerialFollowReport(int id)
        {
            InitializeComponent();
            List<ToolbarButton> btns = new List<ToolbarButton>();
            btns.Add(new ToolbarButton() { Type = ButtonType.Refresh, Click = btnRefresh_Click, Shortcut = "F2" });
            btns.Add(new ToolbarButton() { Type = ButtonType.Report, Click = btnShowReport_Click, Shortcut = "Ctrl+P" });
            btns.Add(new ToolbarButton() { Type = ButtonType.Exit, Click = btnExit_Click, Shortcut = "Esc" });
            ucToolbar.Init(btns, true, "");
            ucGridList.DG.DoubleClick += FrmKalaSerialFollowReport_DoubleClick;
            KalaSerialFollowReportBll BLL = new KalaSerialFollowReportBll(CurrentUser);
            // Column layout and grouping come from the business layer, so they are set before any
            // data is bound.
            ucGridList.Initialize(BLL.Init(), BLL.InitGroup());
            ucFinance_CycleProperty1.Initialize();
            ucOrganizationProperty1.Initialize();
            // Init runs before SetKalaSerial below, which fills the picker with the given serial.
            ucKalaSerialProperty1.Init(0);
            if (id > 0)
            {
                ucKalaSerialProperty1.SetKalaSerial(id);
            }

        }

        private void FrmKalaSerialFollowReport_DoubleClick(object sender, EventArgs e)
        {
            
        }

        public override void CheckMahdoodiat()
        {

        }

        public override void RefreshDG()
        {
            // Without a selected serial there is no ID to query by, so the user is told and the
            // grid keeps whatever it already shows.
            if (ucKalaSerialProperty1.MyKalaSerial == null)
            {
                ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage("کالا انتخاب نشده است.");
                return;
            }
            KalaSerialFollowReportBll BLL = new KalaSerialFollowReportBll(CurrentUser);
            try
            {
                // The data context lives only for the GetAllView call and is disposed right after
                // it.
                using (var context = GetDb())
                {
                    lstData = BLL.GetAllView(Utility.Types.ToInt(ucFinance_CycleProperty1.SelectedValue),
                        Utility.Types.ToInt(ucOrganizationProperty1.SelectedValue), ucKalaSerialProperty1.MyKalaSerial.ID, context);
                }
            }
            catch (Exception Ex)
            {
                // A failed query is reported and then treated like an empty result, so the grid is
                // bound to an empty list rather than null.
                ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(Ex);
                lstData = null;
            }
            if (lstData == null)
                lstData = new List<KalaSerialFollowReportView>();
            ucGridList.DataSource = lstData;
        }
       
        private void frmReasonOfDiscounting_Load(object sender, EventArgs e)
        {
            CheckMahdoodiat();
        }
        private void frm_KeyDown(object sender, KeyEventArgs e)
        {
            // Shortcuts click the toolbar buttons instead of calling the handlers directly, so
            // keys and buttons follow one path.
            if (e.KeyCode == Keys.Escape)
            {
                ucToolbar.Button(ButtonType.Exit).PerformClick();
            }
            else if (e.KeyCode == Keys.F2)
            {
                ucToolbar.Button(ButtonType.Refresh).PerformClick();
            }
            else if (e.KeyCode == Keys.P && e.Control)
            {
                ucToolbar.Button(ButtonType.Report).PerformClick();
            }
        }
        void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshDG();
        }


        void btnExit_Click(object sender, EventArgs e)
        {

            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        void btnShowReport_Click(object sender, EventArgs e)
        {
            // Rows are read back from the grid rather than taken from lstData.
            var SelectedList = ucGridList.GetDataRows<KalaSerialFollowReportView>();
            ReportSettingModelView r = new ReportSettingModelView { Details = new List<ReportSettingDetailModelView> { new ReportSettingDetailModelView {StructType = typeof(KalaSerialFollowReportView), DataSourceName = "KalaSerialFollowReportViewBindingSource", LstData = SelectedList } } };
            ReportGenerator.FrmSelectReport frm = new ReportGenerator.FrmSelectReport(ReportType.KalaSerialFollowReportDetail, r);
            // Cancelling the report chooser ends here without a preview.
            if (frm.ShowDialog() != DialogResult.OK)
                return;
            int tmp = frm.SelectedId;
            ReportGenerator.FrmReportPreview frmReport = new ReportGenerator.FrmReportPreview(tmp, r);
            frmReport.ShowDialog();
        }

        private void frmReasonOfDiscounting_Shown(object sender, EventArgs e)
        {
            if (ucKalaSerialProperty1.MyKalaSerial == null)
            {
                ucKalaSerialProperty1.Focus();
                return;
            }
            ucToolbar.Button(ButtonType.Refresh).PerformClick();
        }

        private void ucKalaSerialProperty1_KalaSerialChanged()
        {
            // The grid is cleared first so rows for a previous serial never stay on screen; when
            // the picker is emptied, no reload follows.
            ucGridList.DataSource = null;
            if (ucKalaSerialProperty1.MyKalaSerial == null)
                return;
            ucToolbar.Button(ButtonType.Refresh).PerformClick();
        }

    }
}
