using ALSARIA.TafsiliPack_BLL.Models;
using ALSARIA.Entity;
using Dapper;
using System.Data.SqlClient;
using ALSARIA.Utility;
using ALSARIA.Enums;
using System.Collections.Generic;
using System.Linq;
namespace ALSARIA.TafsiliPack_BLL.Dal
{
    public class ManagementAccountTafsiliDal
    {
        /// <summary>
        /// The documents of the fiscal year dated outside it (the year of the date is not the year's code),
        /// which stop a carry-over of balances: goods slips (Bargeh) and treasury slips (DaryaftPardakht), with their kind.
        /// </summary>
        public List<TafsiliValidationModelView> CheckValidation(int fcId, HesabdariDBDataContext db)
        {
            var fc = db.Finance_Cycles.Where(f => f.ID == fcId).Select(f => f.Code).FirstOrDefault();
            var slips = from b in db.Bargehs
                        where b.FC_ID == fcId && b.Tarikh / 10000 != fc
                        join d in db.Domains on (int)b.Dom_ID_Noe equals d.ID into ds from d in ds.DefaultIfEmpty()
                        select new TafsiliValidationModelView { Code = b.Code, Tarikh = b.Tarikh, Dom_Type = d.Title, Fc_Code = fc, Tarikh_Y = b.Tarikh / 10000 };
            var treasury = from t in db.DaryaftPardakhts
                           where t.FC_ID == fcId && t.Tarikh / 10000 != fc
                           join d in db.Domains on (int)t.Dom_ID_NoeMaster equals d.ID into ds from d in ds.DefaultIfEmpty()
                           select new TafsiliValidationModelView { Code = t.Code, Tarikh = t.Tarikh, Dom_Type = d.Title, Fc_Code = fc, Tarikh_Y = t.Tarikh / 10000 };
            return slips.ToList().Concat(treasury.ToList()).ToList();
        }
    }
}
