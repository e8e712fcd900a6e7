// Prints (or previews) a saved return slip on the default template of its report type, with its code, party and date as
// parameters and its grid rows as ListFactor: the sale return (007 frmBargashtAzForooshAdd) and the purchase return
// (034 frmBargashtAzKharidAdd) print so; written from those callers.
using System.IO;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.ReportGenerator_BLL;

namespace ALSARIA.Trade.Base
{
    public static class ReturnSlipPrint
    {
        /// <param name="slipName">the slip's name in the messages (برگشت از فروش, برگشت از خرید)</param>
        public static void Print(CurrentUserView user, ReportType type, Bargeh slip, string partyTitle, System.Collections.IEnumerable rows, string slipName, bool preview)
        {
            if (slip == null || slip.ID <= 0)
            {
                OkErrorMessage.ShowMessage("ابتدا " + slipName + " را ذخیره نمایید");
                return;
            }
            using (var db = Global.GetDB())
            {
                var reportBll = new ReportGeneratorBll(user);
                int reportId = reportBll.GetDefaultReportID(type, db);
                if (reportId <= 0)
                {
                    OkErrorMessage.ShowMessage("قالب چاپ پیش فرض " + slipName + " تعریف نشده است");
                    return;
                }
                var report = new FastReport.Report();
                report.Load(new MemoryStream(reportBll.GetReport(reportId, db)));
                report.SetParameterValue("ParamCode", slip.Code);
                report.SetParameterValue("ParamMoshtari", partyTitle ?? string.Empty);
                report.SetParameterValue("ParamTarikh", slip.Tarikh);
                report.RegisterData(rows, "ListFactor");
                if (preview)
                    report.Show();
                else
                    report.Print();
            }
        }
    }
}
