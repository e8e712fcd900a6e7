/*
 * Thin search layer for goods: the constructor creates a KalaSearchDal, and GetAllView passes the
 * caller's data context straight to it without adding checks or filtering.
 */
using System.Collections.Generic;
using ALSARIA.Entity;
using ALSARIA.Store.Stock_TakingBll.Dal;
using ALSARIA.Store.Stock_TakingBll.Models;
 
namespace ALSARIA.Store.Stock_TakingBll
{
    public class KalaSearchBll : BLL
    {

        private KalaSearchDal _dal;

        public KalaSearchBll(CurrentUserView currentUser) : base(currentUser)
        {
            _dal = new KalaSearchDal();
        }


        public List<KalaSearchView> GetAllView(HesabdariDBDataContext db)
        {
            return _dal.GetAllView(db);
        }
         
    }
}
