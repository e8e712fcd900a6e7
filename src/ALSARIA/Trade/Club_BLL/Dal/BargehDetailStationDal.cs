/*
 * Reads and updates voucher data through a caller-supplied HesabdariDBDataContext, extending
 * BargehDetailDal. The read methods project joined rows into view models and materialise them with
 * ToList. The two update methods load one Bargehs row by ID, overwrite an account ID and amount
 * pair, and save at once.
 */
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Trade.Base_BLL.Dal;
using ALSARIA.Enums;
using ALSARIA.Entity;
using ALSARIA.Trade.Base_BLL;
using ALSARIA.Utility;
using ALSARIA.Trade.Club_BLL.Models;

namespace ALSARIA.Trade.Club_BLL.Dal
{
    public class BargehDetailStationDal : BargehDetailDal
    {

        public List<StationInfoView> GetStations(HesabdariDBDataContext db)
        {
            // The inner join on Domains drops any station whose Dom_ID_Type has no matching
            // Domains row. Stations with Dom_ID_Status 456 are filtered out.
            var query = from a in db.Stations
                        join dom in db.Domains on a.Dom_ID_Type equals dom.ID
                        where a.Dom_ID_Status != 456
                        select new StationInfoView
                        {
                            ID = a.ID,
                            Taf_ID = a.Taf_ID,
                            Dom_ID_Type = a.Dom_ID_Type,
                            Title = a.Title,
                            Price1 = (a.Price1 ?? 0),
                            Price2 = (a.Price2 ?? 0),
                            Price3 = (a.Price3 ?? 0),
                            Price4 = (a.Price4 ?? 0),
                            PriceOnline = (a.PriceOnline ?? 0)
                        };

            return query.ToList();
        }


        public List<KalaView> GetKalaList(int barId, HesabdariDBDataContext db)
        {
            // The cast to int? lets the nullable Kal_ID be compared with kalas.ID, so detail lines
            // with a null Kal_ID are dropped. Only lines of voucher barId with Dom_ID_Noe 666 are
            // returned. The result is an empty list when none match.
            var query = from bard in db.BargehDetails
                        join a in db.kalas on bard.Kal_ID equals (int?)a.ID
                        where bard.Bar_ID == barId && bard.Dom_ID_Noe == 666
                        select new KalaView
                        {
                            // This ID is the BargehDetails row ID, not the kala ID.
                            ID = bard.ID,
                            Kal_Code = a.Code,
                            Kal_Title = a.Name,
                            Tedad = bard.Tedad,
                            Price = bard.Mablagh
                        };

            return query.ToList();
        }


        public bool UpdateMablaghNaghd(int barId, decimal price, long tafIdSandoogh, HesabdariDBDataContext db)
        {
            var bargeh = db.Bargehs.FirstOrDefault(p => p.ID == barId);
            // When no voucher has barId, the method returns false and nothing is saved.
            if (bargeh == null)
                return false;
            bargeh.Taf_ID_Sandoogh = tafIdSandoogh;
            bargeh.MablaghSandoogh = price;
            // SaveChanges also commits any other changes already pending on db.
            db.SaveChanges();

            return true;
        }

        public bool UpdateMablaghTakhfif(int barId, decimal price, long tafIdHazineh, HesabdariDBDataContext db)
        {
            var bargeh = db.Bargehs.FirstOrDefault(p => p.ID == barId);
            if (bargeh == null)
                return false;
            // The discount update follows the same load, overwrite and save steps as the cash-box
            // update.
            bargeh.Taf_ID_Takhfif = tafIdHazineh;
            bargeh.MablaghTakhfif = price;
            db.SaveChanges();

            return true;
        }

        public Entity.Bargeh GetBargehByDb_ID(int bdId, HesabdariDBDataContext db)
        {
            var query = from a in db.Bargehs
                        join bd in db.BargehDetails on a.ID equals bd.Bar_ID
                        where bd.ID == bdId
                        select a;

            // Returns null when no BargehDetails row has the ID bdId.
            var bar = query.FirstOrDefault();

            return bar;
        }
    }
}
