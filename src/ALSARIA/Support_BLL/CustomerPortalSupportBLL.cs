/*
 * Builds the customer portal's support grid. InitGrid describes six columns, each with an English
 * key, a Farsi header, an optional format and a width. GetSupportListByTaf_ID fetches the rows
 * through CustomerPortalSupportDal, using a data context that the caller owns.
 */
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Support_BLL.Dal;
using ALSARIA.Support_BLL.models;
using System.Collections.Generic;

namespace ALSARIA.Support_BLL
{
    public class CustomerPortalSupportBll : BLL
    {
        /// <summary>
        /// Created once in the constructor and reused for every call; the DAL keeps no fields
        /// between calls.
        /// </summary>
        CustomerPortalSupportDal dal;
        public CustomerPortalSupportBll(CurrentUserView currentUser) : base(currentUser)
        {
            dal = new CustomerPortalSupportDal();
        }


        public List<IntializeGrid> InitGrid()
        {
            var lst = new List<IntializeGrid>();
            lst.Add(new IntializeGrid { NameEnglishCol = "Date", NameFarsiCol = "تاریخ" });
            lst.Add(new IntializeGrid { NameEnglishCol = "ContractNo", NameFarsiCol = "شماره قرارداد", ColumnFormat = "ContractNo1" });
            lst.Add(new IntializeGrid { NameEnglishCol = "ContractorTitle", NameFarsiCol = "عنوان پیمانکار" });
            lst.Add(new IntializeGrid { NameEnglishCol = "Response", NameFarsiCol = "پاسخ ناظر" });
            lst.Add(new IntializeGrid { NameEnglishCol = "Description", NameFarsiCol = "متن درخواست", Width = 200 });
            lst.Add(new IntializeGrid { NameEnglishCol = "ContractorResponse", NameFarsiCol = "ثبت پیمانکار", Width = 250 });
            // Any column still at the default width of zero is set to 100. So Date gets 100, while
            // Description keeps 200 and ContractorResponse keeps 250.
            foreach (var col in lst)
            {
                if (col.Width == 0)
                    col.Width = 100;
            }
            return lst;
        }

        /// <summary>
        /// Only passes the call on; the caller keeps ownership of the data context.
        /// </summary>
        public List<SupportCustomerView> GetSupportListByTaf_ID(long tafId, HesabdariDBDataContext db)
        {
            return dal.GetSupportListByTaf_ID(tafId, db);
        }
    }
}
