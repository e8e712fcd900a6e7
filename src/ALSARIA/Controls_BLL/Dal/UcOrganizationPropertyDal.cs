/*
 * Returns OtherProperty rows with one fixed Dom_ID, limited to the ones a user is permitted.
 * GetList gets the permitted IDs from GetOrganizationPermission and keeps only rows whose ID is
 * among them, while userId 0 gets every matching row unfiltered.
 */
using ALSARIA.Entity;
using Microsoft.EntityFrameworkCore;
using System.Collections.Generic;
using System.Linq;

namespace ALSARIA.Controls_BLL.Dal
{
    public class UcOrganizationPropertyDal
    {
        #region GetList

        public List<OtherProperty> GetList(int userId, HesabdariDBDataContext db)
        {
            if (userId == 0)
            {
                var mainSearch = from p in db.OtherProperties
                                 where p.Dom_ID == 444
                                 select p;
                return mainSearch.ToList();

            }
            var permission = GetOrganizationPermission(userId, db);
            // No permitted IDs means an empty list is returned without querying OtherProperties.
            if (!permission.Any())
            {
                return new List<OtherProperty>();
            }

            var aaa = from p in db.OtherProperties
                      where p.Dom_ID == 444
                            && permission.Contains(p.ID)
                      select p;
            return aaa.ToList();
        }

        #endregion

        public List<int> GetOrganizationPermission(int userId, HesabdariDBDataContext db)
        {
            // A null Pro_ID becomes 0, so it can match only a row whose ID is 0.
            var permissions = from p in db.KarbarPermissions
                              where p.Dom_ID_RowType == 820
                                    && p.Kar_ID == userId
                              select p.Pro_ID ?? 0;

            return permissions.ToList();
        }
    }
}
