/*
 * Puts a permission check in front of adding, updating, listing and deleting Place records, then
 * passes allowed calls to a data-access object created once per instance. Each checked method
 * builds an AuthenticationBll for the current user and tests one menu-management right. On refusal
 * it sets res.FarsiMessage and returns false, or null for the list, without reaching the data
 * layer. The caller's data context is passed to both the check and the data layer.
 */
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Entity;

namespace ALSARIA.Common_BLL
{
    public class MenuBll :BLL
    {
        global::PlaceRepository.PlaceDataAccess dal;
        public MenuBll(CurrentUserView currentUser)
            : base(currentUser)
        {
            dal = new global::PlaceRepository.PlaceDataAccess();
        }

        public bool Add(Place entity, HesabdariDBDataContext db)
        {
            Authentication_BLL.AuthenticationBll authenticationBL = new Authentication_BLL.AuthenticationBll(CurrentUser);
            if (!authenticationBL.UserAllowed(Enums.B_MENUS_MANAGMENT.MenuMng_AzafeKardanMenu, db))
            {
                res.FarsiMessage = FarsiMessages.UserCannotAdd;
                return false;
            }
            // An ID of 0 marks a new row, which gets the next ID from the data layer before
            // insert. Any nonzero ID is inserted as given.
            if (entity.ID==0)
            {
                entity.ID = dal.NextId(db);
            }
            return dal.Insert(entity, db);
        }

        public bool Update(Place entity, HesabdariDBDataContext db)
        {
            Authentication_BLL.AuthenticationBll authenticationBL = new Authentication_BLL.AuthenticationBll(CurrentUser);
            if (!authenticationBL.UserAllowed(Enums.B_MENUS_MANAGMENT.MenuMng_EslahMenu, db))
            {
                res.FarsiMessage = FarsiMessages.UserCannotEdit;
                return false;
            }
            return dal.Update(entity, db);
        }

        /// <summary>
        /// Unlike the other methods, it returns the row without a permission check.
        /// </summary>
        public Place GetByID(int code, HesabdariDBDataContext db)
        {
            return dal.GetById(code, db);
        }

        public List<Place> GetAll(int domIdMedia, bool isAdmin, HesabdariDBDataContext db)
        {
            Authentication_BLL.AuthenticationBll authenticationBL = new Authentication_BLL.AuthenticationBll(CurrentUser);
            if (!authenticationBL.UserAllowed(Enums.B_MENUS_MANAGMENT.MenuMng_ListMenu, db))
            {
                res.FarsiMessage = FarsiMessages.UserCannotView;
                // Null, not an empty list, means refusal, so callers must tell the two apart.
                return null;
            }
            // ToList runs the query before the method returns, while the caller's context is still
            // in use.
            return dal.GetAll(domIdMedia, isAdmin, db).ToList();
        }

        public bool Delete(int id, HesabdariDBDataContext db)
        { 
            Authentication_BLL.AuthenticationBll authenticationBL = new Authentication_BLL.AuthenticationBll(CurrentUser);
            if (!authenticationBL.UserAllowed(Enums.B_MENUS_MANAGMENT.MenuMng_HazfMenu, db))
            {
                res.FarsiMessage = FarsiMessages.UserCannotDelete;
                return false;
            }
            return dal.Delete(id, db);
        }
    }
}
