/*
 * Checks whether any commercial store refers to a given stock row id and, if so, stops the caller
 * with an error that lists them. The database context comes from the caller, and the query goes
 * through CommercialStoreReferentialDal.
 */
using ALSARIA.Entity;
using ALSARIA.Store.Account.Dependency_BLL.Dal;
using ALSARIA.Utility;
using System.Collections.Generic;
using System.Linq;

namespace ALSARIA.Store.Account.Dependency_BLL
{
    public class CommercialStoreReferentialBll : BLL
    {
        private CommercialStoreReferentialDal _commercialStoreReferentialDal;

        public CommercialStoreReferentialBll(CurrentUserView currentUser)
            : base(currentUser)
        {
            _commercialStoreReferentialDal = new CommercialStoreReferentialDal();
        }

   

        /// <summary>
        /// Returns quietly when the DAL gives null or an empty list. Otherwise the message starts
        /// with the key error text and adds one line per store: label, code, the Till text, then
        /// ToDate in Types.DateFormat. For example, two stores give three lines.
        /// </summary>
        public void CheckByKalaDarAnbar_ID(int kdaId,HesabdariDBDataContext db)
        {
            List<CommercialStore> commercialStore = _commercialStoreReferentialDal.GetByKalaDarAnbar_ID(kdaId,db);
            string message = "";
            if (commercialStore != null && commercialStore.Any())
            {
                message = EntityResource._KalaKeyErrMessage + System.Environment.NewLine;
                foreach (var item in commercialStore)
                {
                    message+= EntityResource.TafsiliLoadConditionId + item.Code + EntityResource.Till + item.ToDate.ToString(Types.DateFormat)+ System.Environment.NewLine;
                }
                // FarsiMessage is set on the inherited res before the throw, so the exception
                // carries the full list.
                res.FarsiMessage = message;
                throw new HiException(res);
            }
        }
    }
}
