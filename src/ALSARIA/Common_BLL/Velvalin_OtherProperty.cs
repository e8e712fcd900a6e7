/*
 * Reads and writes OtherProperty rows in two ways: through the Entity Framework Core context
 * HesabdariDBDataContext, or through Dapper queries on a plain SqlConnection. Rows are grouped by
 * Dom_ID, and Code is meant to be unique within each group. Read methods use AsNoTracking. Every
 * write calls SaveChanges before it returns. The class holds no state, so the caller owns the
 * context or connection and its lifetime. For a new row, a caller can get the values from
 * GetNextID and GetNextCode, then check the code with CheckExistPrimaryByCode before inserting.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Transactions;
using Dapper;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using Microsoft.EntityFrameworkCore;

namespace ALSARIA.Common_BLL
{
    /// <summary>
    /// Has no fields. Each method works only on the context or connection passed to it.
    /// </summary>
    internal class Velvalin_OtherProperty
    {
        public List<ALSARIA.Entity.OtherProperty> Get(int Dom_ID, HesabdariDBDataContext db)
        {
            // Entities read with AsNoTracking are not tracked. Changing them and calling
            // SaveChanges persists nothing, so edits must go through Update.
            return db.OtherProperties.AsNoTracking().Where(t => t.Dom_ID == Dom_ID).ToList();
        }

        public List<OtherProperty> Get(int Dom_ID, SqlConnection _db)
        {
            string sql = @"SELECT * FROM OtherProperty where Dom_ID=" + Dom_ID;
            // Dapper maps result columns to OtherProperty properties by matching names.
            var Query = _db.Query<OtherProperty>(sql).ToList();
            return Query;
        }

        public bool InsertSingle(OtherProperty item, HesabdariDBDataContext db)
        {
            // SaveChanges runs at once, so each call is its own save. The method either returns
            // true or lets the exception from SaveChanges propagate.
            db.OtherProperties.Add(item);
            db.SaveChanges();
            return true;
        }

        public bool InsertList(List<OtherProperty> item, HesabdariDBDataContext db)
        {
            // All items in the list are written by a single SaveChanges call.
            db.OtherProperties.AddRange(item);
            db.SaveChanges();
            return true;
        }

        public bool Update(OtherProperty updatedItem, HesabdariDBDataContext db)
        {
            // The row is loaded with tracking, so the change tracker sees the assignments below
            // and SaveChanges writes them.
            var originalItem = db.OtherProperties.FirstOrDefault(t => t.ID == updatedItem.ID);
            #region copy
            originalItem.Pro_ID = updatedItem.Pro_ID;
            originalItem.Code = updatedItem.Code;
            originalItem.Name = updatedItem.Name;
            originalItem.Title = updatedItem.Title;
            originalItem.Value = updatedItem.Value;
            originalItem.Dom_ID = updatedItem.Dom_ID;
            originalItem.Price = updatedItem.Price;
            originalItem.Tarikh = updatedItem.Tarikh;
            originalItem.TarikhAz = updatedItem.TarikhAz;
            originalItem.TarikhEla = updatedItem.TarikhEla;
            originalItem.Priority = updatedItem.Priority;
            originalItem.Description = updatedItem.Description;
            // The three audit fields keep their stored values once set. For example, a stored
            // CodeKarbar of 7 stays 7, while a stored 0 takes the incoming value.
            if (originalItem.CodeKarbar <= 0)
                originalItem.CodeKarbar = updatedItem.CodeKarbar;
            if (!(originalItem.TarikhSabt > 0))
                originalItem.TarikhSabt = updatedItem.TarikhSabt;
            // This test differs from the two above. A stored SaatSabt of 0 is kept, and only a
            // negative value is replaced.
            if (originalItem.SaatSabt < 0)
                originalItem.SaatSabt = updatedItem.SaatSabt;
            originalItem.Dom_ID_Detail = updatedItem.Dom_ID_Detail;
            originalItem.PriceAz = updatedItem.PriceAz;
            originalItem.PriceEla = updatedItem.PriceEla;
            originalItem.flag = updatedItem.flag;
            originalItem.Percent = updatedItem.Percent;
            originalItem.CS_ID = updatedItem.CS_ID;
            originalItem.Dom_ID_Status = updatedItem.Dom_ID_Status;
            originalItem.Taf_ID = updatedItem.Taf_ID;
            originalItem.Pro_ID_Parent = updatedItem.Pro_ID_Parent;
            originalItem.Pro_ID_Unit = updatedItem.Pro_ID_Unit;
            originalItem.Pro_ID_VahedMali = updatedItem.Pro_ID_VahedMali;
            originalItem.SystemTitle = updatedItem.SystemTitle;
            originalItem.Mat_ID = updatedItem.Mat_ID;
            originalItem.Url = updatedItem.Url;
            originalItem.Sharh = updatedItem.Sharh;
            originalItem.Thumbnail = updatedItem.Thumbnail;
            originalItem.AI_ID = updatedItem.AI_ID; 
            #endregion
            db.SaveChanges();
            return true;
        }
        //بر اساس دام آیدی
        public List<OtherProperty> Get(NoeRadifProperties Dom_ID, HesabdariDBDataContext db)
        {
            return db.OtherProperties.AsNoTracking().Where(t => t.Dom_ID == (int)Dom_ID).ToList();
        }
        public int GetNextID(HesabdariDBDataContext db)
        {
            // On an empty table this returns 1. Otherwise it returns the highest ID plus one, so
            // IDs 3 and 9 give 10, and gaps are never reused.
            if (!db.OtherProperties.AsNoTracking().Any())
                return 1;
            return db.OtherProperties.AsNoTracking().Max(x => x.ID) + 1;
        }

        public int GetNextCode(NoeRadifProperties Dom_ID, HesabdariDBDataContext db)
        {
            // Numbering restarts for each Dom_ID. Codes 1, 2 and 5 in a group give 6, and a group
            // with no rows gives 1.
            if (!db.OtherProperties.AsNoTracking().Any(t => t.Dom_ID == (int)Dom_ID))
                return 1;
            return db.OtherProperties.AsNoTracking().Where(t => t.Dom_ID == (int)Dom_ID).Max(x => x.Code) + 1;
        }

        public bool CheckExistByID(int ID, HesabdariDBDataContext db)
        {
            return db.OtherProperties.AsNoTracking().Any(t => t.ID == ID);
        }

        public bool CheckExistPrimaryByCode(int ID, int Code, NoeRadifProperties Dom_ID, HesabdariDBDataContext db)
        {
            // The row whose ID is passed is left out, so saving an existing row with its own code
            // is not reported as a clash. For a new record, pass an ID that no row has.
            return db.OtherProperties.AsNoTracking().Any(t => t.ID != ID && t.Code == Code && t.Dom_ID == (int)Dom_ID);
        }

        public OtherProperty? GetFirstByID(int ID, HesabdariDBDataContext db)
        {
            return db.OtherProperties.AsNoTracking().FirstOrDefault(t => t.ID == ID);
        }
        public OtherProperty? GetFirstByCode(int Code, NoeRadifProperties Dom_ID, HesabdariDBDataContext db)
        {
            // No ordering is applied, so if several rows match, which one is returned is not
            // fixed.
            return db.OtherProperties.AsNoTracking().FirstOrDefault(t => t.Code == Code && t.Dom_ID == (int)Dom_ID);
        }
        public OtherProperty? GetFirstByCode(int Code, NoeRadifProperties Dom_ID, SqlConnection _db)
        {
            // The placeholders are filled from the arguments by index: {0} takes Dom_ID and {1}
            // takes Code.
            string sql = string.Format(@"SELECT * FROM OtherProperty where Code={1} and Dom_ID={0}", (int)Dom_ID, Code);
            return _db.QueryFirstOrDefault<OtherProperty>(sql);
        }

        public OtherProperty? GetFirstByTafID(long Taf_ID, NoeRadifProperties Dom_ID, HesabdariDBDataContext db)
        {
            return db.OtherProperties.AsNoTracking().FirstOrDefault(t => t.Taf_ID != null && t.Taf_ID == Taf_ID && t.Dom_ID == (int)Dom_ID);
        }
        public OtherProperty? GetFirstByTafID(long Taf_ID, NoeRadifProperties Dom_ID, SqlConnection _db)
        {
            // Same index mapping as above: {0} is Dom_ID and {1} is Taf_ID.
            string sql = string.Format(@"SELECT * FROM OtherProperty where Taf_ID={1} and Dom_ID={0}", (int)Dom_ID, Taf_ID);
            return _db.QueryFirstOrDefault<OtherProperty>(sql);
        }

        public bool Delete(int ID, HesabdariDBDataContext db)
        {
            // The row is fetched with tracking so Remove can mark it deleted before SaveChanges.
            db.OtherProperties.Remove(db.OtherProperties.FirstOrDefault(x => x.ID == ID));
            db.SaveChanges();
            return true;
        }
        public List<IDCodeTitleView> GetList(NoeRadifProperties Dom_ID, HesabdariDBDataContext db)
        {
            // The projection runs inside the query, so only ID, Code and Title are read from the
            // database.
            var query = db.OtherProperties.AsNoTracking().Where(t => t.Dom_ID == (int)Dom_ID).Select(t => new IDCodeTitleView
            {
                ID = t.ID,
                Code = t.Code,
                Title = t.Title
            });
            return query.ToList();
        }
        public List<IDCodeTitleView> GetList(NoeRadifProperties Dom_ID, SqlConnection _db)
        {
            string sql = @"SELECT ID,Code,Title FROM OtherProperty
                                  where Dom_ID=" + (int)Dom_ID;
            var Query = _db.Query<IDCodeTitleView>(sql).ToList();
            return Query;
        }
        public List<IDCodeTitleView> GetStatusList(NoeRadifProperties Dom_ID, HesabdariDBDataContext db)
        {
            // A row is kept when its Dom_ID_Status is null or 455, and any other status value
            // excludes it.
            var query = db.OtherProperties.AsNoTracking().Where(t => t.Dom_ID == (int)Dom_ID && (t.Dom_ID_Status ?? 455) == 455).Select(t => new IDCodeTitleView
            {
                ID = t.ID,
                Code = t.Code,
                Title = t.Title
            });
            return query.ToList();
        }
        public List<IDCodeTitleView> GetStatusList(NoeRadifProperties Dom_ID, SqlConnection _db)
        {
            // ISNULL with the same value reproduces the ?? test of the context overload in SQL.
            string sql = string.Format(@"SELECT ID,Code,Title FROM OtherProperty
                                  where Dom_ID={0} and ISNULL(Dom_ID_Status,{1})={1}", (int)Dom_ID, 455);
            var Query = _db.Query<IDCodeTitleView>(sql).ToList();
            return Query;
        }
        public long GetTaf_ID(int ID, HesabdariDBDataContext db)
        {
            // A row with a null Taf_ID and a missing row both give 0.
            return db.OtherProperties.AsNoTracking().Where(t => t.ID == ID).Select(t => t.Taf_ID ?? 0).FirstOrDefault();
        }
        public long GetTaf_ID(int ID, SqlConnection _db)
        {
            string sql = @"SELECT Top 1 Taf_ID
                                  FROM OtherProperty where ID=" + ID;
            // Top 1 limits the query to one row, and ExecuteScalar reads the first column of that
            // row as a long.
            return _db.ExecuteScalar<long>(sql);
        }
    }
}
