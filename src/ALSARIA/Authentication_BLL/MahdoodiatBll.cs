/*
 * Decides and lists which Mahdoodiat operations a user may perform, over a LINQ context in
 * MahdoodiatBll and over a SqlConnection in its abstract base MahdoodiatBllCnn. Each class keeps a
 * private MahdoodiatDataAccess of its own. Both take the user id and admin flag from CurrentUser.
 * Admins skip the record lookups in IsAllowed, and the view queries receive the flag so the DAL
 * can apply it. Writes go through SetMahdoodiat, which accepts rows for only one user per call.
 */
using App.Restrictions;
using ALSARIA.Authentication_BLL.Models;
using HI.Authentication_DAL;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.EntityView;
using ALSARIA.Utility;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ALSARIA.Authentication_BLL
{
    public class MahdoodiatBll : MahdoodiatBllCnn
    {
        private MahdoodiatDataAccess Main_dal;

        public MahdoodiatBll(CurrentUserView currentUser)
            : base(currentUser)
        {
            Main_dal = new MahdoodiatDataAccess();
        }




        public bool IsAllowed(int amaliat_Id, HesabdariDBDataContext db)
        {
            // Admins are allowed every operation without any database lookup.
            if (CurrentUser.IsAdmin)
                return true;

            var item = Main_dal.GetMahdoodiatKarbarGrooh(CurrentUser.ID, amaliat_Id, db);
            // A group-level record that denies does not end the check, because the user-level
            // record below can still allow. For example, a group record with IsAllowed false and a
            // user record with IsAllowed true gives true, while no record at either level gives
            // false.
            if (item != null && item.IsAllowed)
                return true;
            item = Main_dal.GetMahdoodiatKarbarKar(CurrentUser.ID, amaliat_Id, db);
            return item != null && item.IsAllowed;
        }



        public List<MahdoodiatNameIsAllowedView> GetMahdoodiatView(int gro_Id, HesabdariDBDataContext db)
        {
            return Main_dal.GetMahdoodiatView(CurrentUser.ID, gro_Id, CurrentUser.IsAdmin, db);
        }



        public List<MahdoodiatNameIsAllowedView> GetMahdoodiatView(OperationSystem os, HesabdariDBDataContext db)
        {
            // The enum value goes into the same slot as gro_Id in the overload above, so each
            // OperationSystem value selects a group by its number.
            return Main_dal.GetMahdoodiatView(CurrentUser.ID, (int)os, CurrentUser.IsAdmin, db);
        }



        public List<Mahdoodiat> GetAllMahdoodiat(HesabdariDBDataContext db)
        {
            // Uses the current user's id; the overload below takes any user id.
            return Main_dal.GetMahdoodiatsByKarId(CurrentUser.ID, db);
        }

        public List<Mahdoodiat> GetAllMahdoodiat(int user_Id, HesabdariDBDataContext db)
        {
            return Main_dal.GetMahdoodiatsByKarId(user_Id, db);
        }

       
      
        public bool SetMahdoodiat(List<Mahdoodiat> lst, HesabdariDBDataContext db)
        {
            // A null list is treated as empty and is still handed to the DAL.
            if (lst == null)
                lst = new List<Mahdoodiat>();

            // All rows must belong to one user. Kar_IDs 5, 5, 7 give two distinct values and
            // throw, while 5, 5 or an empty list pass.
            if (lst.Select(a => a.Kar_ID).Distinct().Count() > 1)
            {
                res.FarsiMessage = "تنظیمات محدودیت قبلا ذخیره شده است";
                throw new HiException(res);
            }

            var succ = Main_dal.ApplyMahdoodiatChanges(lst, db);
            return succ;
        }


        public bool DeleteByUser_ID(int userId, HesabdariDBDataContext db)
        {
            return Main_dal.DeleteMahdoodiatsByKarId(userId, db);
        }
    }



    public abstract class MahdoodiatBllCnn : BLL
    {
        private MahdoodiatDataAccess Main_dal;

        public MahdoodiatBllCnn(CurrentUserView currentUser)
            : base(currentUser)
        {
            Main_dal = new MahdoodiatDataAccess();
        }




        public bool IsAllowed(int amaliat_Id, System.Data.SqlClient.SqlConnection cnn)
        {
            // Admins are allowed every operation without querying the connection.
            if (CurrentUser.IsAdmin)
                return true;

            var item = Main_dal.QueryFirstKarbarGroohView(CurrentUser.ID, amaliat_Id, cnn);
            // Same fall-through as the context version: a denying first record still lets the
            // second query decide, and two missing records give false.
            if (item != null && item.IsAllowed)
                return true;
            item = Main_dal.QueryKarbarGroohView(CurrentUser.ID, amaliat_Id, cnn);
            return item != null && item.IsAllowed;
        }



        public List<MahdoodiatNameIsAllowedView> GetMahdoodiatView(int gro_Id, System.Data.SqlClient.SqlConnection cnn)
        {
            return Main_dal.QueryAllowedNames(CurrentUser.ID, gro_Id, CurrentUser.IsAdmin, cnn);
        }



        public List<MahdoodiatNameIsAllowedView> GetMahdoodiatView(OperationSystem os, System.Data.SqlClient.SqlConnection cnn)
        {
            return Main_dal.QueryAllowedNames(CurrentUser.ID, (int)os, CurrentUser.IsAdmin, cnn);
        }



        public List<Mahdoodiat> GetAllMahdoodiat(System.Data.SqlClient.SqlConnection cnn)
        {
            // Delegates to the id overload with the current user's id.
            return GetAllMahdoodiat(CurrentUser.ID, cnn);
        }

        public List<Mahdoodiat> GetAllMahdoodiat(int user_Id, System.Data.SqlClient.SqlConnection cnn)
        {
            return Main_dal.QueryMahdoodiatsById(user_Id, cnn);
        }

        public List<UserMahdoodiat> GetUserMahdoodiat(int kar_Id, List<int> lstGroupFilter, System.Data.SqlClient.SqlConnection cnn)
        {
            // A null group filter becomes an empty list, so the DAL always receives a list.
            if (lstGroupFilter == null)
                lstGroupFilter = new List<int>();
            return Main_dal.QueryUserMahdoodiatsByIds(kar_Id, lstGroupFilter, cnn);
        }
    }

}
