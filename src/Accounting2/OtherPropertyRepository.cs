/*
 * Reads and writes rows of the OtherProperties table, mostly through an EF Core context that the
 * caller passes in and owns, with two methods querying directly over a SqlConnection with Dapper.
 * Several queries are limited to Dom_ID 500. Reads use AsNoTracking, so the entities they return
 * are detached. Update and delete work on tracked rows and save at once. The ID and code helpers
 * return the maximum plus one, or 1 when there are no rows, and the name and code checks let
 * callers test uniqueness before saving.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using ALSARIA.Entity;
using Dapper;
using ALSARIA.Common_BLL.Models;
using Microsoft.EntityFrameworkCore;
using ALSARIA.EntityView;
namespace Accounting2
{
    /// <summary>
    /// کلاس مربوط به ویژگی های دیگر (واحدها)
    /// </summary>
    internal class OtherPropertyRepository
    {
        /// <summary>
        /// ثبت ویژگی جدید در بانک اطلاعاتی
        /// </summary>
        public void InsertOtherProperty(OtherProperty Entity, HesabdariDBDataContext db)
        {
            
            db.OtherProperties.Add(Entity);
            db.SaveChanges();
        }

        /// <summary>
        /// بروزرسانی ویژگی
        /// </summary>
        public bool UpdateOtherProperty(OtherProperty Entity, HesabdariDBDataContext db)
        {
            
            // The row is loaded tracked so SaveChanges detects the assignments below. Only these
            // five columns are copied, and ID and Dom_ID keep their stored values.
            var newitem = db.OtherProperties.FirstOrDefault(q => q.ID == Entity.ID);
            newitem.Code = Entity.Code;
            newitem.Name = Entity.Name;
            newitem.Value = Entity.Value;
            newitem.Dom_ID_Type = Entity.Dom_ID_Type;
            newitem.Dom_ID_Status = Entity.Dom_ID_Status;
            db.SaveChanges();
            return true;
        }
        /// <summary>
        /// حذف ویژگی از بانک اطلاعاتی
        /// </summary>
        public bool DeleteOtherPropertyById(int Id, HesabdariDBDataContext db)
        {

            
            // SaveChanges commits the removal immediately, so the caller cannot batch it with
            // other changes.
            db.OtherProperties.Remove(db.OtherProperties.FirstOrDefault(q => q.ID == Id));
            db.SaveChanges();
            return true;
        }

        public List<VahedView> GetUnitViews(SqlConnection conn)
        {
            string sql = @"SELECT ID,Name FROM [dbo].[OtherProperties] where Dom_ID=";
            // The finished query reads "... where Dom_ID=500 and Dom_ID_Status=98 order by Code".
            // Only ID and Name are mapped into each VahedView, in Code order.
            sql = sql + 500.ToString() + " and Dom_ID_Status=98 order by Code";
            var lst = conn.Query<VahedView>(sql).ToList();
            return lst;
        }

        /// <summary>
        /// دریافت کلیه رکورد های جدول
        /// </summary>
        public List<OtherProperty> GetPropertiesOfDefaultDomain(HesabdariDBDataContext db)
        {

            var lst = db.OtherProperties.AsNoTracking().Where(q => q.Dom_ID == 500).ToList();
            return lst;
        }



        public int GetNextId(HesabdariDBDataContext db)
        {


            // IDs are computed across the whole table, not per domain. For example, a maximum ID
            // of 41 gives 42. The count check returns 1 instead of calling Max on an empty table.
            if (db.OtherProperties.AsNoTracking().Count() == 0)
                return 1;
            else
                return db.OtherProperties.AsNoTracking().Max(q => q.ID) + 1;
        }
        
        public int GetNextCode(HesabdariDBDataContext db)
        {


            // Codes are counted only within Dom_ID 500, so rows in other domains may repeat a
            // code.
            if (db.OtherProperties.AsNoTracking().Where(q=>q.Dom_ID==500).Count() == 0)
                return 1;
            else
                return db.OtherProperties.AsNoTracking().Where(q => q.Dom_ID == 500).Max(q => q.Code) + 1;
        }

        public bool IsNameTaken(string Name, int Id, HesabdariDBDataContext db)
        {

            // Excluding Id lets an edited row keep its own name. Only the argument is trimmed, and
            // stored names are compared as they are.
            return db.OtherProperties.AsNoTracking().Where(q => q.ID != Id && q.Dom_ID == 500 && q.Name == Name.Trim()).Count() > 0;
        }

        public bool ExistsById(int Id, HesabdariDBDataContext db)
        {

            return db.OtherProperties.AsNoTracking().Count(q => q.ID == Id) > 0;
        }

public bool IsCodeTaken(int Id, HesabdariDBDataContext db)
        {

            // The Id argument is matched against Code, not ID.
            return db.OtherProperties.AsNoTracking().Where(q => q.Dom_ID == 500 && q.Code == Id).Count() > 0;
        }

        public OtherProperty FindById(int ID, HesabdariDBDataContext db)
        {
            return db.OtherProperties.AsNoTracking().FirstOrDefault(q => q.ID == ID);
        }
        public OtherProperty FindByCodeInDefaultDomain(int Code, HesabdariDBDataContext db)
        {
            return db.OtherProperties.AsNoTracking().FirstOrDefault(q => q.Code == Code && q.Dom_ID == 500);
        }
        
        public List<NameVaue> GetCodeKalaNameVahed(HesabdariDBDataContext db)
        {
            // This is an inner join on Pro_ID_Vahed = ID, so kalas without a matching property are
            // left out. Each NameVaue holds the kala ID as text in Name and the property name in
            // Value.
            return db.kalas.AsNoTracking().Join(db.OtherProperties.AsNoTracking(),a=>a.Pro_ID_Vahed,b=>b.ID,(a,b)=>new NameVaue { Name=a.ID.ToString(),Value=b.Name}).ToList();
        }

        public string GetNameById(int ID, HesabdariDBDataContext db)
        {
            // A missing row yields an empty string rather than null.
            var itm= db.OtherProperties.AsNoTracking().FirstOrDefault(q=>q.ID==ID);
            if (itm != null)
                return itm.Name;
            else
                return string.Empty;
        }
        public string GetNameByIdRaw(int ID, SqlConnection db)
        {
            string Sql = string.Format("SELECT Name FROM [dbo].[OtherProperties] where ID={0}", ID);
            // ExecuteScalar takes the first column of the first row and gives null for a string
            // when no row matches.
            return db.ExecuteScalar<string>(Sql);
        }
    }
}
