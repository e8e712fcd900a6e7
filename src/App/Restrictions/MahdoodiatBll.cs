/*
 * Reads and changes per-user operation permissions stored in the Mahdoodiat table.
 * MahdoodiatDataAccess works through the data context. MahdoodiatQueryBase runs SQL through Dapper
 * on an open connection the caller supplies. Its queries left-join operations to a user's
 * permission rows, so an operation with no row reads as not allowed rather than vanishing from the
 * result.
 */
using ALSARIA.EntityView;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;

namespace App.Restrictions
{
    internal partial class MahdoodiatDataAccess : App.DapperQueries.MahdoodiatQueryBase
    {
        /// <summary>
        /// All items are taken to belong to list[0].Kar_ID. For user 5 with operations 3 and 7, it
        /// first deletes that user's rows for every other operation, then runs one batch of
        /// UPDATEs. Rows that do not exist yet are not inserted. An empty list changes nothing, and
        /// the method returns true whenever no exception is thrown.
        /// </summary>
        public bool ApplyMahdoodiatChanges(List<ALSARIA.Entity.Mahdoodiat> list, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            string qry = "";
            if (list.Any())
            {
                qry = $"delete from Mahdoodiat where Kar_ID={list[0].Kar_ID} and Amaliat_ID not in ({string.Join(",", list.Select(x => x.Amaliat_ID))})";
                db.ExecuteNonQuery(qry);

                qry = "";
                foreach (var item in list)
                {
                    qry += $"update Mahdoodiat set IsAllowed ={(item.IsAllowed ? 1 : 0)} where Kar_ID={item.Kar_ID} and Amaliat_ID={item.Amaliat_ID}" + System.Environment.NewLine;
                }
                db.ExecuteNonQuery(qry);
            }
            return true;
        }

        public List<ALSARIA.Entity.Mahdoodiat> GetMahdoodiatsByKarId(int userID, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            return db.Mahdoodiats.Where(x => x.Kar_ID == userID).ToList();
        }
        public bool DeleteMahdoodiatsByKarId(int userID, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            // Removes every permission row for the user; nothing reaches the database until
            // SaveChanges runs.
            db.Mahdoodiats.RemoveRange(db.Mahdoodiats.Where(x => x.Kar_ID == userID));
            db.SaveChanges();
            return true;
        }
    }
}

namespace App.DapperQueries
{
    internal abstract class MahdoodiatQueryBase
    {
        /// <summary>
        /// A super user gets every operation of the software, marked allowed and existing, with no
        /// lookup of their own rows. Other users get operations with no Mahdoodiat row reported as
        /// IsAllowed 0 and IsExist 0.
        /// </summary>
        public List<ALSARIA.EntityView.MahdoodiatNameIsAllowedView> QueryAllowedNames(int karID, int softWareID, bool isSuperUser, System.Data.SqlClient.SqlConnection cnn)
        {
            string qry = "";
            if (isSuperUser)
            {
                qry = "select a.Dom_ID,a.Name, 1 as IsAllowed,1 as IsExist,'' as groohCode,a.IsDeleted from Amaliat a where a.SoftWare_ID=@SoftWareID";

                return Dapper.SqlMapper.Query<ALSARIA.EntityView.MahdoodiatNameIsAllowedView>(cnn, qry, new { SoftWareID = softWareID }).ToList();

            }

            else
            {
                qry = @"select a.Dom_ID,a.Name, iif(m.Amaliat_ID is null,0,m.IsAllowed) as IsAllowed, iif(m.Amaliat_ID is null,0,1) as IsExist,
a.IsDeleted 
from Amaliat a left join Mahdoodiat m on m.Amaliat_ID=a.Dom_ID and m.Kar_ID=@KarID where a.SoftWare_ID=@SoftWareID order by a.Dom_ID";
                return Dapper.SqlMapper.Query<ALSARIA.EntityView.MahdoodiatNameIsAllowedView>(cnn, qry, new { KarID = karID, SoftWareID = softWareID }).ToList();

            }
        }
        /// <summary>
        /// Returns the user's IsAllowed for one operation, or 0 when they have no row for it.
        /// QueryFirstOrDefault gives null when the operation id is not in Amaliat.
        /// </summary>
        public ALSARIA.EntityView.MahdoodiatKarbarGroohView QueryFirstKarbarGroohView(int karID, int amaliatID, System.Data.SqlClient.SqlConnection cnn)
        {
            string qry = @"select '' as KarbarGroohName ,iif(m.Amaliat_ID is null,0,m.IsAllowed) as IsAllowed
from Amaliat a  left join Mahdoodiat m on m.Amaliat_ID=a.Dom_ID and m.Kar_ID=@KarID where a.Dom_ID=@AmaliatID order by a.Dom_ID";

            return Dapper.SqlMapper.QueryFirstOrDefault<ALSARIA.EntityView.MahdoodiatKarbarGroohView>(cnn, qry, new { KarID = karID, AmaliatID = amaliatID });

        }
        public ALSARIA.EntityView.MahdoodiatKarbarGroohView QueryKarbarGroohView(int karID, int amaliatID, System.Data.SqlClient.SqlConnection cnn)
        {
            // Unlike the query above, this looks the id up in Ghofle rather than Mahdoodiat,
            // matching Ghofle.Dom_ID to the operation id.
            string qry = @"select '' as GhofleName,iif(m.Dom_ID is null,0,m.IsAllowed) as IsAllowed
from Amaliat a  left join Ghofle m on m.Dom_ID=@AmaliatID and m.Kar_ID=@KarID where a.Dom_ID=@AmaliatID order by a.Dom_ID";
            return Dapper.SqlMapper.QueryFirstOrDefault<ALSARIA.EntityView.MahdoodiatKarbarGroohView>(cnn, qry, new { KarID = karID, AmaliatID = amaliatID });
        }

        public List<ALSARIA.Entity.Mahdoodiat> QueryMahdoodiatsById(int karID, System.Data.SqlClient.SqlConnection cnn)
        {
            string qry = "select * from Mahdoodiat where Kar_ID=@KarID";
            return Dapper.SqlMapper.Query<ALSARIA.Entity.Mahdoodiat>(cnn, qry, new { KarID = karID }).ToList();

        }

        public List<ALSARIA.Authentication_BLL.Models.UserMahdoodiat> QueryUserMahdoodiatsByIds(int currentUserID, List<int> amaliats, System.Data.SqlClient.SqlConnection cnn)
        {
            // A row is allowed only if the user has a permission row for it, a Karbar row with
            // that id exists, and IsAllowed is 1. An empty list drops the filter and returns every
            // operation. Dapper expands @Amaliats into an IN list. UNION takes its column names
            // from the first SELECT, so Ghofle rows also map to AmaliatID and AmaliatName, and it
            // removes duplicate rows.
            var qry = $@"select tbl1.Dom_ID AmaliatID,tbl1.Name AmaliatName ,case when tbl2.Kar_ID>0 and tbl3.Dom_ID>0 and tbl2.IsAllowed=1 then 1 else 0  end IsAllowed
from 
(select Dom_ID,Name from Amaliat 
 {(amaliats.Any() ? " where Dom_ID in @Amaliats " : "")} )  tbl1 
 left join 
(select Amaliat_ID,IsAllowed,Kar_ID from Mahdoodiat where Kar_ID=@KarbarID) tbl2 
on tbl1.Dom_ID=tbl2.Amaliat_ID
left join 
(select Kar_ID,Dom_ID from Karbar  where Dom_ID=@KarbarID ) tbl3
on tbl2.Kar_ID=tbl3.Dom_ID

Union


select tbl1.Dom_ID groohID,tbl1.Name groohName ,case when tbl2.Kar_ID>0 and tbl3.Dom_ID>0 and tbl2.IsAllowed=1 then 1 else 0  end IsAllowed
from 
(select Dom_ID,Name from Ghofle)  tbl1 
 left join 
(select Amaliat_ID,IsAllowed,Kar_ID from Mahdoodiat where Kar_ID=@KarbarID) tbl2 
on tbl1.Dom_ID=tbl2.Amaliat_ID
left join 
(select Kar_ID,Dom_ID from Karbar  where Dom_ID=@KarbarID ) tbl3
on tbl2.Kar_ID=tbl3.Dom_ID
";

            var parameters = new
            {
                KarbarID = currentUserID,
                Amaliats = amaliats,
            };

            return Dapper.SqlMapper.Query<ALSARIA.Authentication_BLL.Models.UserMahdoodiat>(cnn, qry, parameters).ToList();

        }

    }

}
