/*
 * Computes per-product remaining stock for a fiscal year. It runs one SQL batch that drops any
 * earlier copies of two temp tables and refills them with per-product input and output totals for
 * undeleted products. The result is then mapped to GozareshRemindKalaByUnitView rows through the
 * caller's context.
 */
using System.Collections.Generic;
using System.Linq;
using ALSARIA.CommercialReport_BLL.Models;
using ALSARIA.CommercialReport_DAL;

namespace ALSARIA.CommercialReport_DAL
{
 
    public class GozareshRemindKalaByUnitDal
    {
 

    
        public List<GozareshRemindKalaByUnitView> GetList(int fcId, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            // In #RemindTarikh, each product's remainder is total InputNumber minus total
            // OutputNumber over detail lines of every store document in year fcId. #RemindTarikh2
            // holds the reverse, output minus input. Because of the left joins and IsNull, a
            // product with no lines still gets a row with 0.
            string StrQuery = @"
IF OBJECT_ID(N'tempdb..#RemindTarikh') IS NOT NULL
BEGIN
DROP TABLE #RemindTarikh
END 
 
select Prod.ID as Prod_ID,
(IsNull(Sum(H.InputNumber), 0) - IsNull(Sum(Hm.OutputNumber), 0)) as RemindAllCount

into #RemindTarikh
from Product Prod
	left join (select ID,Date,FinanceYear_ID From H01_Permanent.dbo.StoreMaster )  son on ( son.FinanceYear_ID = " + fcId + @" )
	left join (select ID,StoreMaster_ID,Product_ID,OutputNumber From H01_Permanent.dbo.StoreMasterDetail )  hm on ( Hm.StoreMaster_ID = son.ID and  Hm.Product_ID = Prod.ID )
	left join (select ID,StoreMaster_ID,Product_ID,InputNumber From H01_Permanent.dbo.StoreMasterDetail )  H on ( H.StoreMaster_ID = son.ID and H.Product_ID = Prod.ID )

where Prod._IsDeleted != 1

group by Prod.ID, H.Product_ID, Prod.SerialNumber ;


IF OBJECT_ID(N'tempdb..#RemindTarikh2') IS NOT NULL
BEGIN
DROP TABLE #RemindTarikh2
END 

select Prod.ID as Prod_ID,
 (IsNull(Sum(H.OutputNumber), 0) - IsNull(Sum(Hm.InputNumber), 0)) as RemindAllCount
 into #RemindTarikh2
from Product Prod
	left join (select ID,Date,FinanceYear_ID From H01_Permanent.dbo.StoreMaster )  son on ( son.FinanceYear_ID = " + fcId + @" )
	left join (select ID,StoreMaster_ID,Product_ID,OutputNumber From H01_Permanent.dbo.StoreMasterDetail )   H on ( H.StoreMaster_ID = son.ID and H.Product_ID = Prod.ID )
	left join (select ID,StoreMaster_ID,Product_ID,InputNumber From H01_Permanent.dbo.StoreMasterDetail )  Hm on ( Hm.StoreMaster_ID = son.ID and Hm.Product_ID = Prod.ID)
where Prod._IsDeleted != 1

group by Prod.ID, H.Product_ID, Prod.SerialNumber
";

            List<GozareshRemindKalaByUnitView> remindKalaByUnitViews = db.ExecuteQuery<GozareshRemindKalaByUnitView>(StrQuery);
            return remindKalaByUnitViews;
        }
    }
}
