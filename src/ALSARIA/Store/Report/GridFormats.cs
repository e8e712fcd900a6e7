using ALSARIA.Utility;

namespace ALSARIA.Store.Report
{
    /// <summary>Column formats the kardex quantity report's grid columns name: a yyyymmdd date and a grouped amount.</summary>
    public static class FormatGridEx
    {
        public static string FormatDateSh { get { return Types.DateFormat; } }
        public static string FormatMoney { get { return Formats.NumberStandardFormat; } }
    }

    /// <summary>Column formats the referential kardex's grid columns name: a grouped number or amount, a code as it is.</summary>
    public static class CellFormat
    {
        public static string Number { get { return Formats.NumberStandardFormat; } }
        public static string Rial { get { return Formats.NumberStandardFormat; } }
        public static string NCCode { get { return string.Empty; } }
    }
}
