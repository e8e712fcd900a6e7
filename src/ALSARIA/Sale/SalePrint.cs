// The order print frmOrderTaking calls (SalePrint.PrintTakFactor), which no file held: written from that caller and the
// invoice print of frmMarjooee beside it. The saved invoice's lines on the default sale-invoice layout, with its code,
// date, daily number and whether prices show; previewed, or straight to the printer when the user's UserTemplatePrint
// setting is "0". A failure goes up to the caller, which shows it.
using System;
using System.IO;
using System.Linq;
using ALSARIA.Common_BLL;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.ReportGenerator_BLL;

namespace ALSARIA.Sale
{
    public class SalePrint
    {
        public SalePrint(CurrentUserView currentUser)
        {
            CurrentUser = currentUser;
        }

        public CurrentUserView CurrentUser { get; }

        public void PrintTakFactor(int id, bool showPrice)
        {
            using (HesabdariDBDataContext db = Global.GetDB())
            {
                Bargeh bargeh = db.Bargehs.Single(b => b.ID == id);
                var reportBll = new ReportGeneratorBll(CurrentUser);
                byte[] rpt = reportBll.GetReport(reportBll.GetDefaultReportID(ReportType.FactorForoosh, db), db);
                if (rpt == null)
                    throw new Exception("قالب چاپ فاکتور پیشفرض در تنظیمات مشخص نشده است");
                var report = new FastReport.Report();
                report.Load(new MemoryStream(rpt));
                report.RegisterData(db.BargehDetails.Where(d => d.Bar_ID == id).OrderBy(d => d.ID).ToList(), "BargehDetails");
                report.SetParameterValue("Code", bargeh.Code);
                report.SetParameterValue("Tarikh", bargeh.Tarikh);
                report.SetParameterValue("DailyNumber", bargeh.DailyNumber);
                report.SetParameterValue("ShowPrice", showPrice);
                report.SetParameterValue("InVoice", "فاکتور فروش");
                Setting item = new SettingsBll(CurrentUser).GetUserSetting("UserTemplatePrint", "عمومی", "کاربر", db);
                if (item != null && item.Value == "0")
                {
                    report.PrintSettings.ShowDialog = false;
                    report.Print();
                }
                else
                    report.Show();
            }
        }
    }
}
