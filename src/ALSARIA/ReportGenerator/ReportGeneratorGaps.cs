// What the report catalogue (FrmReportGeneratorList) and the report download screen (FrmReportDownload) call and no
// file holds: the licence type (as the WPF base window reads it), their texts (GlobalVariable.X, ReportStatics.X:
// the program's string resources by name, a missing entry reads as empty), the HTTP/file constants of the download,
// the domain ids a downloaded report is stored with, and the FastReport designer of a definition (Dom_ID 766), which
// opens the report generator's designer on the definition with the parameter values.
using System.Data.SqlClient;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.ReportGenerator_BLL.Models;
using ALSARIA.Resource;

namespace ALSARIA.ReportGenerator
{
    public partial class FrmReportGeneratorList
    {
        private NoeGhofl GetLicenceType()
        {
            using (SqlConnection cnn = Global.GetSqlConnection())
                return new ALSARIA.Authentication_BLL.SystemActivationBll(CurrentUser).GetLicenceType(cnn);
        }
    }

    internal static class GlobalVariable
    {
        internal static string strGozaresh { get { return ResourceText.Get("strGozaresh"); } }
        internal static string strAdd { get { return ResourceText.Get("strAdd"); } }
        internal static string strEdit { get { return ResourceText.Get("strEdit"); } }
        internal static string strDelete { get { return ResourceText.Get("strDelete"); } }
        internal static string strSetting { get { return ResourceText.Get("strSetting"); } }
        internal static string strHamebeGozaresh { get { return ResourceText.Get("strHamebeGozaresh"); } }
        internal static string strNotAccessDesignReport { get { return ResourceText.Get("strNotAccessDesignReport"); } }
        internal static string strNoTRepeatedParameterName { get { return ResourceText.Get("strNoTRepeatedParameterName"); } }
        /// <summary>The dynamic-parameter settings screen of a definition (row type, report id) stands in no file: no name,
        /// so the catalogue opens nothing there.</summary>
        internal static string AssemblyName_ReportRepository { get { return null; } }
        internal static string FormName_ReportDesignerSetting { get { return null; } }
    }

    internal static class ReportStatics
    {
        internal static string ATTACHMENT_DESCRIPTION { get { return ResourceText.Get("ATTACHMENT_DESCRIPTION"); } }
    }

    internal static class Constants
    {
        internal const string ApllictionJson = "application/json";
        internal const string FileExtensionZip = ".zip";
    }

    internal static class Domains
    {
        internal enum NameTafkik { DeActive = Status.Deactive }
        /// <summary>File type of a downloaded (zipped) report: neither FastReport nor Stimulsoft (fresh value).</summary>
        internal enum Attachment { OtherFileType = 98808 }
    }

    public class FrmReportDesigner : FrmReportDesignerStimul
    {
        public FrmReportDesigner(int attId, ReportSettingModelView setting) : base(attId, setting)
        {
        }
    }
}
