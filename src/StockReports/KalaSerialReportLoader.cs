/*
 * Builds one large SQL query that lists qualifying serialized goods, enriched from each serial's
 * kardex history and optionally narrowed to one tree level, and returns the rows as
 * KalaSerialReportView objects. Most columns come from correlated subqueries that each pick the
 * newest tblKalaSerialKardex row (highest ID) for the serial with DocumentKind 30 and TreeLevel
 * 40, 50 or 60, so those columns describe the same row. The SQL is assembled in three pieces whose
 * order matters: the select list up to GuaranteesPercent, then the remaining columns with FROM and
 * WHERE, then an optional extra condition.
 */
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Utility.Classes;
using Microsoft.EntityFrameworkCore;


namespace StockReports
{
    class KalaSerialReportLoader
    {
        /// <summary>
        /// Passing a TreeLevel of 0 or below returns every qualifying serial, while a positive
        /// value keeps only goods whose vwKala row has that TreeLevel.
        /// </summary>
        public List<ALSARIA.Common.GoodsSerial_BLL.Models.KalaSerialReportView> GetSerialReport(int TreeLevel,HesabdariDBDataContext dbcontext)
        {
            // string.Format is called with no arguments, so this text must stay free of { and }
            // characters or Format throws. GuaranteesPercent maps the newest row's TreeLevel 50,
            // 60 and 40 to fixed percentage strings. A serial with no such row yields NULL in the
            // comparison with 30, which falls to the outer else and gives an empty string rather
            // than null.
            string CommandText = string.Format(@"
select vw.Code,vw.SerialClassName,vw.SerialNo,vw.SerialName,vw.KalaName,vw.KalaGroupPathKalaName
,(select top 1 tbl.Saat from tblKalaSerialKardex tbl where tbl.SerialCode=vw.Code and  tbl.DocumentKind = 30 and  tbl.TreeLevel IN(40, 50, 60) order by tbl.ID desc ) as Saat
,(select top 1 tbl.Tarikh_J from tblKalaSerialKardex tbl where tbl.SerialCode=vw.Code and  tbl.DocumentKind = 30 and  tbl.TreeLevel IN(40, 50, 60) order by tbl.ID desc ) as DeliveryDate
,(select top 1 tbl.DocumentKind from tblKalaSerialKardex tbl where tbl.SerialCode=vw.Code and  tbl.DocumentKind = 30 and  tbl.TreeLevel IN(40, 50, 60) order by tbl.ID desc ) as DocKind
,(select top 1 tbl.FishNo from tblKalaSerialKardex tbl where tbl.SerialCode=vw.Code and  tbl.DocumentKind = 30 and  tbl.TreeLevel IN(40, 50, 60) order by tbl.ID desc ) as FishNo
,(select top 1 tbl.CustomerName from tblKalaSerialKardex tbl where tbl.SerialCode=vw.Code and  tbl.DocumentKind = 30 and  tbl.TreeLevel IN(40, 50, 60) order by tbl.ID desc ) as CustomerName
,(select top 1 tbl.OstanId from tblKalaSerialKardex tbl where tbl.SerialCode=vw.Code and  tbl.DocumentKind = 30 and  tbl.TreeLevel IN(40, 50, 60) order by tbl.ID desc ) as OstanId
,(select top 1 tbl.OstanName from tblKalaSerialKardex tbl where
tbl.SerialCode=vw.Code and  tbl.DocumentKind = 30 and  tbl.TreeLevel IN(40, 50, 60) order by tbl.ID desc ) as OstanName
,(select top 1 tbl.CityId from tblKalaSerialKardex tbl where tbl.SerialCode=vw.Code and  tbl.DocumentKind = 30 and  tbl.TreeLevel IN(40, 50, 60) order by tbl.ID desc ) as CityId
,(select top 1 tbl.CityName from tblKalaSerialKardex tbl where tbl.SerialCode=vw.Code and  tbl.DocumentKind = 30 and  tbl.TreeLevel IN(40, 50, 60) order by tbl.ID desc ) as CityName
,(select top 1 tbl.BimehPrint from tblKalaSerialKardex tbl where tbl.SerialCode=vw.Code and  tbl.DocumentKind = 30 and  tbl.TreeLevel IN(40, 50, 60) order by tbl.ID desc ) as BimehDate
,(select top 1 tbl.TrusteePrint from tblKalaSerialKardex tbl where tbl.SerialCode=vw.Code and  tbl.DocumentKind = 30 and  tbl.TreeLevel IN(40, 50, 60) order by tbl.ID desc ) as TrusteeDate
,case when (select top 1 tbl.DocumentKind from tblKalaSerialKardex tbl where tbl.SerialCode=vw.Code and  tbl.DocumentKind = 30 and  tbl.TreeLevel IN(40, 50, 60) order by tbl.ID desc )=30
then  case when (select top 1 tbl.TreeLevel from tblKalaSerialKardex tbl where tbl.SerialCode=vw.Code and  tbl.DocumentKind = 30 and  tbl.TreeLevel IN(40, 50, 60) order by tbl.ID desc )=50
             then  '7.5%'
             when (select top 1 tbl.TreeLevel from tblKalaSerialKardex tbl where tbl.SerialCode=vw.Code and  tbl.DocumentKind = 30 and tbl.TreeLevel  IN(40, 50, 60)order by tbl.ID desc )=60
                  then  '25%'
			 when (select top 1 tbl.TreeLevel from tblKalaSerialKardex tbl where tbl.SerialCode=vw.Code and  tbl.DocumentKind = 30 and tbl.TreeLevel  IN(40, 50, 60)order by tbl.ID desc )=40
                  then   '5%'
                   else	null
					end
else ''
end as GuaranteesPercent ");

            // This text begins with a comma, so it must follow the GuaranteesPercent alias.
            // GuaranteesEndM picks its offset from the newest row's TreeLevel but adds it to
            // Tarikh_M of the oldest DocumentKind 30 row (ascending ID, TreeLevel 40 or more).
            // ReceiptDate comes from the newest DocumentKind 20 row below level 40. ReceiptDate,
            // StoreName and ProductName become empty strings when missing, and ProductName matches
            // KalaCode after trimming both sides. FollowName uses a fixed label when a newest
            // matching row exists and the store name otherwise.
            CommandText = CommandText + @"
,case when (select top 1 tbl.DocumentKind from tblKalaSerialKardex tbl where tbl.SerialCode=vw.Code and  tbl.DocumentKind = 30 and  tbl.TreeLevel IN(40, 50, 60) order by tbl.ID desc )=30
then  case when (select top 1 tbl.TreeLevel from tblKalaSerialKardex tbl where tbl.SerialCode=vw.Code and tbl.DocumentKind = 30 and tbl.TreeLevel  IN(40, 50, 60)order by tbl.ID desc )=50
             then dateadd(year,cast(24 as int),(select top 1 tbl.Tarikh_M from tblKalaSerialKardex tbl where tbl.SerialCode=vw.Code and  tbl.DocumentKind = 30 and  (tbl.TreeLevel >=40) order by tbl.ID ))
             when (select top 1 tbl.TreeLevel from tblKalaSerialKardex tbl where tbl.SerialCode=vw.Code and  tbl.DocumentKind = 30 and tbl.TreeLevel  IN(40, 50, 60)order by tbl.ID desc )=60
                       then dateadd(year,cast(96 as int),(select top 1 tbl.Tarikh_M from tblKalaSerialKardex tbl where tbl.SerialCode=vw.Code and  tbl.DocumentKind = 30 and  (tbl.TreeLevel >=40) order by tbl.ID ))
			 when (select top 1 tbl.TreeLevel from tblKalaSerialKardex tbl where tbl.SerialCode=vw.Code and  tbl.DocumentKind = 30 and tbl.TreeLevel  IN(40, 50, 60)order by tbl.ID desc )=40
                           then    dateadd(year,cast(6 as int),(select top 1 tbl.Tarikh_M from tblKalaSerialKardex tbl where tbl.SerialCode=vw.Code and  tbl.DocumentKind = 30 and  (tbl.TreeLevel >=40) order by tbl.ID ))

						 else	null
					end
					
else null
end as GuaranteesEndM


,isnull((select top 1 tbl.Tarikh_J from tblKalaSerialKardex tbl where tbl.SerialCode=vw.Code and  tbl.DocumentKind = 20
                and  (tbl.TreeLevel <40) order by ID desc ),'') as ReceiptDate
,isnull(vw.OstanName,'') as StoreName
,isnull((select top 1 vw2.KalaName from vwKala vw2 where vw2.DocumentKind=30 and RTRIM(LTRIM(vw2.KalaCode))=RTRIM(LTRIM(vw.KalaCode))),'') as ProductName
,case when (select top 1 tbl.DocumentKind from tblKalaSerialKardex tbl where tbl.SerialCode=vw.Code and  tbl.DocumentKind = 30 and  tbl.TreeLevel IN(40, 50, 60) order by tbl.ID desc )=110
      then true else false
	  end as IsDistributor
,case when (select top 1 tbl.DocumentKind from tblKalaSerialKardex tbl where tbl.SerialCode=vw.Code and  tbl.DocumentKind = 30 and  tbl.TreeLevel IN(50, 60) order by tbl.ID desc)=10
then true else false
end as IsCustomer
,case when (select top 1 tbl.DocumentKind from tblKalaSerialKardex tbl where tbl.SerialCode=vw.Code and  tbl.DocumentKind = 30 and  tbl.TreeLevel IN(50, 60) order by tbl.ID desc)=110
then true else false
end as IsCompany

,

case when isnull(vw.OstanName,'') like '%نماینده%' then 'نماینده ' +isnull((select top 1 vw3.CityName
      from vwContactor vw3 where convert(int,vw3.OstanCode)=(select distinct tbl.StoreCode from tblStore tbl where tbl.LocationId=1 and tbl.StoreName=vw.OstanName )),'')
 when isnull(vw.OstanName,'') not like '%نماینده%' then 'مدیریت فروش و خدمات پس از فروش'
 when (select top 1 tbl.DocumentKind from tblKalaSerialKardex tbl where tbl.SerialCode=vw.Code and  tbl.DocumentKind = 30 and  tbl.TreeLevel IN(40, 50, 60) order by tbl.ID desc)=30
 then 'مراجعه حضوری به مرکز خدمات پس از فروش'
end as FollowLocation


,case when (select top 1 tbl.DocumentKind from tblKalaSerialKardex tbl where tbl.SerialCode=vw.Code and  tbl.DocumentKind = 30 and  tbl.TreeLevel IN(40, 50, 60) order by tbl.ID desc)=30
then 'مرکز خدمات پس از فروش'
else vw.OstanName
end as FollowName

FROM vwKalaSerial vw LEFT JOIN vwKala vw1 on vw.KalaCode=vw1.KalaCode
WHERE (vw.CountKardex > 0)  
  AND (not exists (select * from Karkard tbl where tbl.SerialCode=vw.Serial  and  tbl.FishNo=500000))
AND (vw.CountPoshtVanKardex > 0)

AND (vw.TedadReturn = 0)

";

            // This condition is appended after the WHERE block, so it continues that clause with
            // and. Because vw1 is LEFT JOINed, filtering on vw1.TreeLevel also drops serials that
            // have no matching vwKala row. For example, a TreeLevel of 3 adds and vw1.TreeLevel=3.
            // TreeLevel is a positive int here, so only digits reach the SQL.
            if (TreeLevel > 0)
                CommandText = CommandText + @" 
                  and vw1.TreeLevel=" + TreeLevel.ToString();

            // ToList runs the query here, so all rows are loaded before the method returns.
            List<ALSARIA.Common.GoodsSerial_BLL.Models.KalaSerialReportView> KalaSerialReport = dbcontext.ExecuteQuery<ALSARIA.Common.GoodsSerial_BLL.Models.KalaSerialReportView>(CommandText).ToList();

            return KalaSerialReport;
        }
    }
}
