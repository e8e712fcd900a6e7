/*
 * Shows a kardex report of serial-tracked goods over all records, with no filter controls. The
 * constructor sets up the toolbar and grid layout, the Shown event clicks Refresh, and RefreshDG
 * loads the whole list into lstData and binds it to the grid. Double-clicking a row opens the
 * serial report for that row's good. The Report button sends the grid's rows to the report
 * selector and preview.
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
using Janus.Windows.GridEX;
using ALSARIA.Common.GoodsSerial_BLL.Models;

namespace ALSARIA.Common.GoodsSerial
{
    public partial class frmKalaSerialKartexReport : frmBaseView
    {

        public frmKalaSerialKartexReport()
        {
            InitializeComponent();
            
            List<ToolbarButton> btns = new List<ToolbarButton>();
            btns.Add(new ToolbarButton() { Type = ButtonType.Refresh, Click = btnRefresh_Click, Shortcut = "F2" });
            btns.Add(new ToolbarButton() { Type = ButtonType.Report, Click = btnShowReport_Click, Shortcut = "Ctrl+P" });
            btns.Add(new ToolbarButton() { Type = ButtonType.Exit, Click = btnExit_Click, Shortcut = "Esc" });
            ucToolbar.Init(btns, true, "");
            ucGridList.DG.RowDoubleClick += DG_RowDoubleClick;
            
            KalaSerialKartexBll BLL = new KalaSerialKartexBll(CurrentUser);
            // Column layout and grouping come from the business layer and are in place before the
            // first load.
            ucGridList.Initialize(BLL.Init(), BLL.InitGroup());
           
        }

        private void DG_RowDoubleClick(object sender, RowActionEventArgs e)
        {
            // KalaId is read from the current grid row; a result of zero or below means there is
            // no good to open.
            int kalaId = Utility.Types.ToInt(ucGridList.GetCurrentCode("KalaId"));
            if (kalaId <= 0)
                return;
            // The detail form is modal and is disposed by the using block once it closes.
            using (frmKalaSerialReport frm = new frmKalaSerialReport(kalaId))
                frm.ShowDialog();
        }

        public override void CheckMahdoodiat()
        {

        }

        public override void RefreshDG()
        {
            // No selection is required here; GetAllView takes only the data context.
            KalaSerialKartexBll BLL = new KalaSerialKartexBll(CurrentUser);
           
            try
            {
                using (var context = GetDb())
                {

                    lstData = BLL.GetAllView(context);
                }
            }
            catch (Exception Ex)
            {
                // On failure the error is shown and an empty list is bound instead of null, so the
                // grid is never left with a null source after a refresh.
                ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(Ex);
                lstData = null;
            }
            if (lstData == null)
                lstData = new List<KalaSerialKardexReportView>();
            ucGridList.DataSource = lstData;
        }
       
        private void frmReasonOfDiscounting_Load(object sender, EventArgs e)
        {
            CheckMahdoodiat();
        }
        private void frm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                ucToolbar.Button(ButtonType.Exit).PerformClick();
            }
            else if (e.KeyCode == Keys.F2)
            {
                // Escape, F2 and Ctrl+P click the matching toolbar buttons, so each key shares its
                // button's handler.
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
            // The report data is the rows the grid returns, typed as KalaSerialKardexReportView to
            // match the binding source name below.
            var SelectedList = ucGridList.GetDataRows<KalaSerialKardexReportView>();
            ReportSettingModelView r = new ReportSettingModelView { Details = new List<ReportSettingDetailModelView> { new ReportSettingDetailModelView {StructType = typeof(KalaSerialKardexReportView), DataSourceName = "KalaSerialKardexReportViewBindingSource", LstData = SelectedList } } };
            ReportGenerator.FrmSelectReport frm = new ReportGenerator.FrmSelectReport(ReportType.ReportKalaSerialKardex, r);
            // Closing the report chooser without OK skips the preview.
            if (frm.ShowDialog() != DialogResult.OK)
                return;
            int tmp = frm.SelectedId;
            ReportGenerator.FrmReportPreview frmReport = new ReportGenerator.FrmReportPreview(tmp, r);
            frmReport.ShowDialog();
        }

        private void frmReasonOfDiscounting_Shown(object sender, EventArgs e)
        {
            
            // Data loads as soon as the form is shown, since there is no filter to wait for.
            ucToolbar.Button(ButtonType.Refresh).PerformClick();
        }


    }
}
