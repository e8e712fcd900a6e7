/*
 * Serves the business layer for store registrations that are not yet confirmed. It supplies the
 * grid's column layout and passes list and count queries to the data-access object. Each query
 * runs on the database context the caller passes in, so the caller controls that context's
 * lifetime.
 */
using ALSARIA.Entity;
using ALSARIA.Store.Account_BLL.Dal.Official;
using ALSARIA.Store.Account_BLL.Models;
using ALSARIA.Utility;
using System;
using System.Collections.Generic;

namespace ALSARIA.Store.Account_BLL.Official
{
    public class RegisterationUnconfirmedBll : BLL
    {
        /// <summary>
        /// Created once in the constructor and shared by both query methods.
        /// </summary>
        RegisterationUnconfirmedDal dal;

        public RegisterationUnconfirmedBll(ALSARIA.Entity.CurrentUserView currentUser) : base(currentUser)
        {
            dal = new RegisterationUnconfirmedDal();
        }

        /// <summary>
        /// Builds the eight columns in display order. Each has an English binding name and a
        /// Persian header. Only Quantity is flagged for a summed footer.
        /// </summary>
        public List<ALSARIA.EntityView.IntializeGrid> InitGrid()
        {
            List<ALSARIA.EntityView.IntializeGrid> lst = new List<ALSARIA.EntityView.IntializeGrid>();

            lst.Add(new EntityView.IntializeGrid { NameEnglishCol = "Restore_Code", NameFarsiCol = "کد ترمیمی" });
            lst.Add(new EntityView.IntializeGrid { NameEnglishCol = "Type", NameFarsiCol = "نوع" });
            lst.Add(new EntityView.IntializeGrid { NameEnglishCol = "Unit", NameFarsiCol = "واحد" });
            lst.Add(new EntityView.IntializeGrid { NameEnglishCol = "Code", NameFarsiCol = "کد" });
            lst.Add(new EntityView.IntializeGrid { NameEnglishCol = "Title", NameFarsiCol = "کالا" });
            lst.Add(new EntityView.IntializeGrid { NameEnglishCol = "Price", NameFarsiCol = "مبلغ واحد" });
            lst.Add(new EntityView.IntializeGrid { NameEnglishCol = "Column_7", NameFarsiCol = "ستون 7" });
            lst.Add(new EntityView.IntializeGrid { NameEnglishCol = "Quantity", NameFarsiCol = "تعداد/مقدار", SumCol = true });


            // Runs after all the columns are added, so every column gets a width of 100, including
            // any new one inserted above.
            foreach (EntityView.IntializeGrid item in lst)
                item.Width = 100;
            return lst;
        }

        public List<RegisterationUnconfirmedView> GetListView(int fcId, int proIdAnbar, int orgId, int tarikh, HesabdariDBDataContext db)
        {
            return dal.GetListView(fcId, proIdAnbar, orgId, tarikh, db: db);
        }

        /// <summary>
        /// Forwards only the filter values to the data-access count.
        /// </summary>
        public int GetListCount(int fcId, int proIdAnbar, int orgId, int tarikh, int saat, HesabdariDBDataContext db)
        {
            return dal.GetListCount(fcId, proIdAnbar, orgId, tarikh, db);
        }

    }
}
