/*
 * Reads and writes OtherProperty rows, using Dapper with raw SQL on a caller-supplied connection
 * for the ID/code/title listing and the caller's HesabdariDBDataContext for everything else. Most
 * queries and the next-code calculation are limited to the BuildingsDomainId domain, while the ID
 * lookups, delete and GetNextId work across all rows. Each write method saves its changes
 * immediately, and the caller owns the connection and context.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Dapper;
using ALSARIA.Common_BLL.Models;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Utility;

namespace OtherProperties.Data
{
    internal class OtherPropertyRepository : BaseClass<OtherProperty>
    {
        /// <summary>
        /// Domain filter shared by the listing, GetAll, GetNextCode, ExistsCode and
        /// FindByCodeInDomain.
        /// </summary>
        private const int BuildingsDomainId = 809;

        public  List<IDCodeTitleView> GetIdCodeTitles(SqlConnection sqlConnection)
        {

            // The database name is joined into the SQL text from ParamDefines.HesabdariDBName, and
            // placeholder {1} takes BuildingsDomainId; rows with a non-null IsDelete are left out.
            var query = string.Format(@"
select ID,Code,Title from "+ParamDefines.HesabdariDBName+ @".dbo.OtherProperty with (nolock) where Dom_ID={1} and IsDelete is null
", 502, BuildingsDomainId);
            // Sorting by Title happens in memory after the rows are fetched.
            var list = sqlConnection.Query<IDCodeTitleView>(query).OrderBy(c=>c.Title).ToList();
            
            return list;
        }

        public void AddOtherProperty(OtherProperty obj, HesabdariDBDataContext hesabdariDBDataContext)
        {
            hesabdariDBDataContext.OtherProperties.Add(obj);
            hesabdariDBDataContext.SaveChanges();
        }

        public bool UpdateOtherProperty(OtherProperty obj, HesabdariDBDataContext hesabdariDBDataContext)
        {
            // Only Code, Pro_ID, Title and Description are copied onto the loaded row; if no row
            // has that ID, old is null and the first assignment throws.
            var old = FindById(obj.ID, hesabdariDBDataContext);
            old.Code = obj.Code;
            old.Pro_ID = obj.Pro_ID;
            old.Title = obj.Title;
            old.Description = obj.Description;
            hesabdariDBDataContext.SaveChanges();
            return true;
        }

        public bool DeleteById(int id, HesabdariDBDataContext hesabdariDBDataContext)
        {
            hesabdariDBDataContext.OtherProperties.Remove(hesabdariDBDataContext.OtherProperties.FirstOrDefault(p => p.ID == id));
            hesabdariDBDataContext.SaveChanges();
            return true;
        }

        public List<OtherProperty> GetAll(HesabdariDBDataContext hesabdariDBDataContext)
        {
            return hesabdariDBDataContext.OtherProperties.Where(c=>c.Dom_ID==BuildingsDomainId).ToList();
        }
        public int GetNextId(HesabdariDBDataContext hesabdariDBDataContext)
        {
            // Uses the highest ID in the whole table, not just this domain; with IDs 3 and 7 the
            // result is 8, and an empty table gives 1.
            if (hesabdariDBDataContext.OtherProperties.Count() == 0) return 1; else
            return hesabdariDBDataContext.OtherProperties.Max(c => c.ID) + 1;
        }

        public int GetNextCode(HesabdariDBDataContext hesabdariDBDataContext)
        {
            // Uses the highest Code within the domain only; with codes 1, 2 and 5 the result is 6.
            if (hesabdariDBDataContext.OtherProperties.Where(c=>c.Dom_ID== BuildingsDomainId).Count() == 0) return 1; else
            return hesabdariDBDataContext.OtherProperties.Where(c => c.Dom_ID == BuildingsDomainId).Max(c => c.Code) + 1;
        }

        public bool ExistsById(int id, HesabdariDBDataContext hesabdariDBDataContext)
        {
            return hesabdariDBDataContext.OtherProperties.Where(c => c.ID == id).Count() > 0;
        }

        public bool ExistsCode(int code, HesabdariDBDataContext hesabdariDBDataContext)
        {
            // A matching code in another domain does not count.
            return hesabdariDBDataContext.OtherProperties.Where(c => c.Code == code&&c.Dom_ID== BuildingsDomainId).Count() > 0;
        }

        public OtherProperty FindById(int id, HesabdariDBDataContext hesabdariDBDataContext)
        {
            return hesabdariDBDataContext.OtherProperties.Where(c => c.ID == id).FirstOrDefault();
        }

        public OtherProperty FindByCodeInDomain(int code, HesabdariDBDataContext hesabdariDBDataContext)
        {
            return hesabdariDBDataContext.OtherProperties.Where(c => c.Code == code&&c.Dom_ID== BuildingsDomainId).FirstOrDefault();
        }

        public List<AreaFullPath> GetAreaParentList(int ProjectID, HesabdariDBDataContext hesabdariDBDataContext)
        {
            // ProjectID is formatted into the EXEC text, and each result row is mapped to
            // AreaFullPath.
            var str = string.Format(@"
EXEC dbo.GetAllParentsForArea  {0}
", ProjectID);
            var arealist = hesabdariDBDataContext.ExecuteQuery<AreaFullPath>(str);
            return arealist;
        }

    }
}
