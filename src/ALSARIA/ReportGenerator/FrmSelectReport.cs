// Lets the user pick one of the report layouts stored for a report type (written from its callers:
// new FrmSelectReport(type, setting), ShowDialog, SelectedId, which they hand to FrmReportPreview).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Enums;
using ALSARIA.EntityView;
using ALSARIA.ReportGenerator_BLL;
using ALSARIA.ReportGenerator_BLL.Models;

namespace ALSARIA.ReportGenerator
{
    public class FrmSelectReport : frmBaseNew
    {
        private readonly ListBox lstReports = new ListBox { Dock = DockStyle.Fill };
        private readonly Button btnOk = new Button { Text = "تایید", Dock = DockStyle.Bottom };
        private readonly ReportType reportType;
        private readonly ReportSettingModelView setting;
        private List<AttachmentView> reports = new List<AttachmentView>();

        /// <summary>The stored layout (attachment) the user chose; 0 until one is chosen.</summary>
        public int SelectedId { get; private set; }

        /// <summary>Callers with no report settings (treasury slips, lists) pass only the type.</summary>
        public FrmSelectReport(ReportType reportType) : this(reportType, null)
        {
        }

        public FrmSelectReport(ReportType reportType, ReportSettingModelView setting)
        {
            this.reportType = reportType;
            this.setting = setting;
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterParent;
            Width = 360;
            Height = 300;
            Controls.Add(lstReports);
            Controls.Add(btnOk);
            btnOk.Click += (s, e) => Choose();
            lstReports.DoubleClick += (s, e) => Choose();
            Load += FrmSelectReport_Load;
        }

        private void FrmSelectReport_Load(object sender, EventArgs e)
        {
            using (var db = GetDb())
            {
                reports = new ReportGeneratorBll(CurrentUser).GetAllView(reportType, db) ?? new List<AttachmentView>();
            }
            lstReports.DisplayMember = "Title";
            lstReports.DataSource = reports;
        }

        private void Choose()
        {
            var report = lstReports.SelectedItem as AttachmentView;
            if (report == null)
                return;
            SelectedId = report.ID;
            DialogResult = DialogResult.OK;
        }
    }
}
