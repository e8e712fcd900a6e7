/*
 * Adds TafsiliRole rows in bulk, or removes every row whose Taf_ID matches, using the caller's
 * HesabdariDBDataContext and saving at once.
 */
using Dapper;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.ViewEntity;
using ALSARIA.Utility;
using ALSARIA.Authentication_BLL;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Linq.Expressions;
using System.Data.SqlClient;
using Microsoft.EntityFrameworkCore;
using ALSARIA.Common_BLL;

namespace AccountItemRoleData
{
    internal class TafsiliRoleRepository
    {
        public bool InsertRange(List<TafsiliRole> _List, HesabdariDBDataContext Context)
        {
            Context.TafsiliRoles.AddRange(_List);
            Context.SaveChanges();
            return true;
        }
        public bool DeleteByTafsiliId(Int64 tafsili_Id, HesabdariDBDataContext Context)
        {
            // If no rows match, it still saves and returns true. Both methods return true whenever
            // SaveChanges does not throw.
            Context.TafsiliRoles.RemoveRange(Context.TafsiliRoles.Where(x => x.Taf_ID == tafsili_Id));
            Context.SaveChanges();
            return true;
        }
    }
}
