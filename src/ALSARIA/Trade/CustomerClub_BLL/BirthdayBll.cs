/*
 * Builds the customer club's birthday list. InitGrid describes three grid columns: the customer,
 * its tafsili code and its birth date. GetAllView first runs the customer-club activation check
 * against the supplied data context. It then rejects an invalid date by setting the shared res
 * message and throwing HiException, and otherwise asks BirrthdayDal for the rows that match the
 * date's month and day.
 */
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Authentication_BLL;
using ALSARIA.Trade.CustomerClub_BLL.Dal;
using ALSARIA.Trade.CustomerClub_BLL.Models;
using ALSARIA.Utility;
using System.Collections.Generic;

namespace ALSARIA.Trade.CustomerClub_BLL
{
    public class BirthdayBll : BLL
    {
        private BirrthdayDal dal;

        public BirthdayBll(CurrentUserView currentUser) : base(currentUser)
        {
            AssuranceLimitErrors();
            dal = new BirrthdayDal();
        }

        public List<IntializeGrid> InitGrid()
        {

            List<IntializeGrid> list = new List<IntializeGrid>();
            // Only the customer column is editable, and it is given the Tafsili column type; every
            // column is then set to width 100.
            list.Add(new IntializeGrid { NameEnglishCol = "CostumerTitle", NameFarsiCol = C.CostumerTitle, ColumnType = Enums.JanusColumnType.Tafsili, CanEdit = true });
            list.Add(new IntializeGrid { NameEnglishCol = "TafsiliCode", NameFarsiCol = C.TafsiliCode });
            list.Add(new IntializeGrid { NameEnglishCol = "CostumerBirthDate", NameFarsiCol = C.TarikhTavalod });
            foreach (var item in list)
            {
                item.Width = 100;
            }
            return list;


        }


        public List<BirthdayView> GetAllView(int tarikh,HesabdariDBDataContext db)
        {
            new SystemActivationBll(CurrentUser).IsActiveCustomerClubSystem(db);
            if (!PersianNowDate.IsValidDate(tarikh))
            {
                res.FarsiMessage = C.TarikhNamoatabarAzint;
                throw new HiException(res);
            }
            // Only the month and day reach the query and the year in tarikh is dropped, so a birth
            // date in any year matches.
            int month = PersianNowDate.getMonth(tarikh);
            int day = PersianNowDate.getDay(tarikh);
            return dal.GetBirthDayView(month, day,db);
        }

    }
}
