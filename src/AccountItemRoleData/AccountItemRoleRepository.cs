/*
 * Reads and writes AccountItemRole rows: one lookup runs raw SQL through Dapper on a
 * caller-supplied SqlConnection, and the rest use the caller's HesabdariDBDataContext. Each write
 * calls SaveChanges at once, so every call commits separately. Edit relies on GetById to load the
 * tracked entity it changes.
 */
using Dapper;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.ViewEntity;
using ALSARIA.Utility;
using ALSARIA.Authentication_BLL;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Linq.Expressions;
using System.Data.SqlClient;
using Microsoft.EntityFrameworkCore;

namespace AccountItemRoleData
{
    internal class AccountItemRoleRepository : BaseClass<AccountItemRole>
    {
        public List<AccountItemRole> QueryByAccountItemId(int isHesab, SqlConnection conn)
        {
            // Dom_ID is bound as a parameter, so only the table name is concatenated into the SQL
            // text.
            return conn.Query<AccountItemRole>("select * from " + TableName + " where Dom_ID=@Dom_ID", new { Dom_ID = isHesab }).ToList();
        }
        public void Insert(AccountItemRole _Entity, HesabdariDBDataContext Context)
        {
            Context.AccountItemRoles.Add(_Entity);
            Context.SaveChanges();
        }
        public void InsertRange(List<AccountItemRole> _List, HesabdariDBDataContext Context)
        {
            Context.AccountItemRoles.AddRange(_List);
            Context.SaveChanges();
        }
        public void Edit(AccountItemRole _Entity, HesabdariDBDataContext Context)
        {
            // The row with _Entity.ID must exist. Only AI_ID and Dom_ID are copied onto the
            // tracked entity, so its other columns keep their stored values.
            AccountItemRole _AccountItemRole = GetById(_Entity.ID, Context);
            _AccountItemRole.AI_ID = _Entity.AI_ID;
            _AccountItemRole.Dom_ID = _Entity.Dom_ID;

            Context.SaveChanges();
        }
        public void DeleteById(int Id, HesabdariDBDataContext Context)
        {
            // Id must match an existing row, since the lookup result is passed straight to Remove.
            Context.AccountItemRoles.Remove(Context.AccountItemRoles.FirstOrDefault(x => x.ID == Id));
            Context.SaveChanges();
        }
        public void DeleteByAiId(int ai_Id, HesabdariDBDataContext Context)
        {
            Context.AccountItemRoles.RemoveRange(Context.AccountItemRoles.Where(x => x.AI_ID == ai_Id));
            Context.SaveChanges();
        }
        public int GetNextId(HesabdariDBDataContext Context)
        {
            // This check comes first because Max over an empty set throws. With IDs 3 and 7, the
            // result is 8.
            if (!Context.AccountItemRoles.Any())
                return 1;
            return Context.AccountItemRoles.Max(x => x.ID) + 1;
        }
        public bool ExistsById(int Id, HesabdariDBDataContext Context)
        {
            return Context.AccountItemRoles.Any(x => x.ID == Id);
        }
        public AccountItemRole GetById(int Id, HesabdariDBDataContext Context)
        {
            return Context.AccountItemRoles.FirstOrDefault(x => x.ID == Id);
        }
        public List<AccountItemRole> GetByAiId(int ai_Id, HesabdariDBDataContext Context)
        {
            return Context.AccountItemRoles.Where(x => x.AI_ID == ai_Id).ToList();
        }
    }
}
