/*
 * Runs one fixed SQL query over vwKalaSerialKardexView through the supplied data context and
 * returns every row, with no filtering, as a list of KalaSerialKardexReportView objects.
 */
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Utility.Classes;
using Microsoft.EntityFrameworkCore;


namespace KardexReports
{
    class KardexReportLoader
    {
        /// <summary>
        /// The SQL text is built with string.Format but no arguments, so it must stay free of { and
        /// } characters or Format throws.
        /// </summary>
        public List<ALSARIA.Common.GoodsSerial_BLL.Models.KalaSerialKardexReportView> GetKardexReport(HesabdariDBDataContext dbcontext)
        {

            // KalaName comes from a subquery tied to each row's KalaCode,
            // taken from whichever DocumentKind 30 group row top (1) returns first.
            string CommandText = string.Format(@"

SELECT
SerialCode,
SerialName,
OstanId,
OstanName,
CityId,
CityName,
Tarikh_J,
Saat,
Tarikh_M,
DocumentKind,
FishNo,
DetailId,
Tedad,
Meghdar,
KalaCode,
(SELECT top (1) tbl.KalaName FROM tblKalaGroup tbl INNER JOIN tblKala tbl1 ON tbl.DocumentKind=tbl1.DocumentKind AND
                  tbl.KalaGroupCode=tbl1.KalaGroupCode where tbl.DocumentKind=30 AND tbl1.KalaCode=vwKalaSerialKardexView.KalaCode) as KalaName
FROM vwKalaSerialKardexView
");

            // ToList runs the query here, so all rows are loaded before the method returns.
            List<ALSARIA.Common.GoodsSerial_BLL.Models.KalaSerialKardexReportView> KalaSerialKardexReport = dbcontext.ExecuteQuery<ALSARIA.Common.GoodsSerial_BLL.Models.KalaSerialKardexReportView>(CommandText).ToList();

            return KalaSerialKardexReport;
        }
    }


}
