/*
 * Loads rows of CorporateCashFlow.DaryaftPardakht, left-joined with Bargeh_Hazineh, as
 * BargehHazinehView objects through Dapper on a connection the caller supplies. The constructor
 * fixes the base class kind to HazinehPardakhti, and the query tags every row with that kind's
 * integer value. Filters are appended to the SQL only for non-empty id lists and positive dates.
 */
#region using

using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using Dapper;
using ALSARIA.Treasury_BLL.Models;
using ALSARIA.Enums;
using ALSARIA.Utility;
using ALSARIA.Entity;


#endregion //using

namespace ALSARIA.Treasury_DAL
{
    public class BargehHazinehDal : DaryaftPardakhtDal
    {
        /// <summary>
        /// Passes HazinehPardakhti to the base, so this DAL's kind matches the DaryaftPardakhtType
        /// constant selected in GetAllView.
        /// </summary>
        public BargehHazinehDal(CurrentUserView currentUser)
            : base(currentUser, NoeBargehDaryaftPardakht.HazinehPardakhti)
        {
        }

        /// <summary>
        /// Returns only active, non-deleted rows, and each supplied filter narrows the result
        /// further. Every list must be non-null because Any() is called on each.
        /// </summary>
        public List<BargehHazinehView> GetAllView(List<int> lstFC_IDs
            , List<int> lstOrg_IDs
            , List<int> lstUser_IDs
            , List<int> lstIds
            , int sDate
            , int eDate
            , bool loadVoucher
            , bool loadAttachment
            , SqlConnection cnn
        )
        {
            string sql = string.Format(@"
                select 
                    dp.*
                    {0}
                    {1}
                    , {2} as DaryaftPardakhtType
                    {3}
            from CorporateCashFlow.DaryaftPardakht dp
            left outer join CorporateCashFlow.Bargeh_Hazineh bt on dp.ID = bt.DaryaftPardakhtId
            where (dp.Active = 1) and (dp.IsDeleted = 0)
            ", new object[]
            {
                loadVoucher ? "" : string.Empty,
                loadVoucher ? "" : string.Empty,
                ((int)NoeBargehDaryaftPardakht.HazinehPardakhti).ToString(),
                loadAttachment ? "" : ""
            });

            // For example, ids 1, 2 and 3 become "and (dp.ID IN (1,2,3))".
            if (lstIds.Any())
            {

				sql += "and (dp.ID IN (" + string.Join(",", lstIds) + "))";

            }
            if (lstFC_IDs.Any())
            {

                sql += "and (dp.FormalCompanyId IN (" + string.Join(",", lstFC_IDs) + "))";

            }

            if (lstOrg_IDs.Any())
            {

                sql += "and (dp.OrganizationCompanyId IN (" + string.Join(",", lstOrg_IDs) + "))";

            }

            if (lstUser_IDs.Any())
            {

                sql += "and (dp.AssignedUserId IN (" + string.Join(",", lstUser_IDs) + "))";

            }


            // Both date bounds are inclusive integer comparisons, and a value of 0 skips that
            // bound.
            if (sDate > 0)
            {
                sql += " and dp.RegisterationDateInt >= " + sDate.ToString();
            }

            if (eDate > 0)
            {
                sql += " and dp.RegisterationDateInt <= " + eDate.ToString();
            }

            // Columns map to properties by name, and the caller owns cnn.
            var objList = cnn.Query<BargehHazinehView>(sql).ToList();

            return objList;
        }
    }
}
