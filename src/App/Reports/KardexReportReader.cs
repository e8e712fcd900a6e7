/*
 * Loads SQL text from resources, runs it on the caller's data context and returns the rows as
 * serial kardex report views.
 */
namespace App.Reports
{
    using System.Runtime.CompilerServices;

    internal class KardexReportReader
    {
        public System.Collections.Generic.List<ALSARIA.Common.GoodsSerial_BLL.Models.KalaSerialKardexReportView> GetSerialKardexReport(ALSARIA.Entity.HesabdariDBDataContext dataContext)
        {
            var sql = string.Format(ResourceStrings.SerialKardexStrings.Get(2610));
            // Result columns map onto view properties by name, so the resource query's column
            // aliases must match them.
            return dataContext.ExecuteQuery<ALSARIA.Common.GoodsSerial_BLL.Models.KalaSerialKardexReportView>(sql);
        }
    }
}
