/*
 * Lists settings action codes 1001–1011. They cover default Kol and Moin, SetFarayand, saving and
 * viewing, and grid export, print or chart.
 */
namespace ALSARIA.Enums
{
    public enum B_SETTINGS { ChangeDefaultKolMoin = 1001, SetDefaultKolMoin = 1002, SetFarayand = 1003, SettingsSave = 1004, SettingsView = 1005, EditSanadGhatee = 1006, ExportToExcelWithGrid = 1007, ExportToWordWithGrid = 1008, ExportToPDFWithGrid = 1009, PrintWithGrid = 1010, ChartWithGrid = 1011 }
}
