// The strings of the Excel punch import (frmGetInfoFromExcel) from another version's resource class:
// read by name through FarsiMessages (a missing entry reads as null).
using ALSARIA.Entity;

namespace ALSARIA.TimeCard.OperationFolder.Resources
{
    /// <summary>
    /// The properties are public on an internal class, so they can be reached only from this
    /// assembly. Most read an entry named like the property, looked up again on each read.
    /// </summary>
    internal static class RSrc
    {
        public static string DoYouWantToContinue => FarsiMessages.GetLocalizedString("DoYouWantToContinue");
        public static string ExcelRowOrderColumn => FarsiMessages.GetLocalizedString("ExcelRowOrderColumn");
        public static string ExcelRowOrderTitleColumn => FarsiMessages.GetLocalizedString("ExcelRowOrderTitleColumn");
        public static string ForSomeOfEmploymentCodeNoPrescriptionManInfoFind => FarsiMessages.GetLocalizedString("ForSomeOfEmploymentCodeNoPrescriptionManInfoFind");
        public static string ImportProcessIsStillRunning => FarsiMessages.GetLocalizedString("ImportProcessIsStillRunning");
        public static string LogReadRow => FarsiMessages.GetLocalizedString("LogReadRow");
        /// <summary>
        /// This reads the ResultOFConvertingIs entry, the same one ResultOFConvertingIs reads
        /// below, so both properties give the same text.
        /// </summary>
        public static string LogResultOFConvertingIs => FarsiMessages.GetLocalizedString("ResultOFConvertingIs");
        public static string LogRowEmpCodeIsNotFoundInDB => FarsiMessages.GetLocalizedString("LogRowEmpCodeIsNotFoundInDB");
        public static string LogRowEmpCodeIsNull => FarsiMessages.GetLocalizedString("LogRowEmpCodeIsNull");
        public static string NoDataFind => FarsiMessages.GetLocalizedString("NoDataFind");
        public static string PleaseSelectEmploymentCodeColumn => FarsiMessages.GetLocalizedString("PleaseSelectEmploymentCodeColumn");
        public static string PleaseSelectRowOrderTitle => FarsiMessages.GetLocalizedString("PleaseSelectRowOrderTitle");
        public static string PleaseSelectSaatColumn => FarsiMessages.GetLocalizedString("PleaseSelectSaatColumn");
        public static string PleaseSelectTarikhColumn => FarsiMessages.GetLocalizedString("PleaseSelectTarikhColumn");
        public static string ResultOFConvertingIs => FarsiMessages.GetLocalizedString("ResultOFConvertingIs");
        public static string Warning => FarsiMessages.GetLocalizedString("Warning");
    }
}
