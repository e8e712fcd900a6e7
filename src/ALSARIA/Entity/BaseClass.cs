/*
 * Builds SQL text from the entity type's name and runs it through Dapper on a SqlConnection the
 * caller supplies, mapping rows back to TableObject or to a requested return type. The non-generic
 * BaseClass carries [NotMapped] per-row fields with display names for entity classes to inherit.
 * BaseClass<TableObject> sets the table name once in its constructor, and every query method reads
 * it through TableName. BaseClassBLL combines that with the user and result state of BLL, in the
 * same shape as the generic BLL. The connection is passed into each call and is not stored.
 */
using Dapper;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.Design;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;


namespace ALSARIA.Entity
{
    /// <summary>
    /// [NotMapped] keeps these properties out of Entity Framework Core's table mapping, so they
    /// hold values that no column backs.
    /// </summary>
    public class BaseClass
    {
        #region Properties

        [NotMapped]
        [DisplayName("آیدی رمز شده")]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public string HID { get; set; }

        [NotMapped]
        [DisplayName("شماره ردیف")]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public int RowNumber { get; set; }

        [NotMapped]
        [DisplayName("انتخاب")]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool Selected { get; set; }

        [NotMapped]
        [DisplayName("آدرس اینترنتی")]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public string Link { get; set; }

        #endregion

        #region Structures

        /// <summary>
        /// HID starts as an empty string and not null, while the other properties keep their type
        /// defaults.
        /// </summary>
        public BaseClass()
        {
            HID = "";
        }

        #endregion
    }
    public class BaseClass<TableObject> where TableObject : class
    {
        #region Properties

        private string mTableName;

        #endregion

        #region Structures

        public BaseClass()
        {
            mTableName = "";

            // The table name is the bare CLR class name with no schema. For example, a class named
            // Customer makes every query read from Customer.
            mTableName = typeof(TableObject).Name;

            if (string.IsNullOrEmpty(mTableName) || mTableName.Trim().Length == 0)
            {
                throw new HiException(new OperationResult { FarsiMessage = "جدول مورد نظر نامعتبر است", EnglishMessage = "Current Table is not valid" });
            }

            // The comparison lowercases first, so VW_NoSql and vw_NoSQL also switch to
            // no_sql_json_view.
            if (mTableName.ToLower() == "vw_nosql")
                mTableName = "no_sql_json_view";
        }

        #endregion

        #region Properties

        public string TableName
        {
            get
            {
                return mTableName;
            }
        }

        #endregion

        #region Methods

        public TableObject GetByID(int id, System.Data.SqlClient.SqlConnection cnn)
        {
            // The id is written into the text, so id 5 on Customer gives "SELECT * FROM Customer
            // WHERE ID = 5". QueryFirstOrDefault returns the type's default when no row comes
            // back.
            string cmdstr = "SELECT * FROM " + TableName + " WHERE ID = " + id.ToString();

            return cnn.QueryFirstOrDefault<TableObject>(cmdstr);
        }

        public List<TableObject> GetAll(System.Data.SqlClient.SqlConnection cnn)
        {
            string cmdstr = "SELECT * FROM " + TableName;

            // The arguments mean no parameters, no transaction, buffered reading (all rows loaded
            // before ToList) and the default command timeout.
            return cnn.Query<TableObject>(cmdstr, (object)null, null, true, null).ToList();
        }

        public List<ReturnType> GetList<ReturnType>(string colsName, System.Data.SqlClient.SqlConnection cnn)
        {
            // colsName is inserted as written and may be a list such as "ID, Name". Dapper maps
            // each row to ReturnType by column name, or to a simple type when one column is
            // selected.
            string cmdstr = "SELECT " + colsName + " FROM " + TableName;

            return cnn.Query<ReturnType>(cmdstr, (object)null, null, true, null).ToList();
        }

        public List<ReturnType> GetListByCondition<ReturnType>(string colsName, string condition, System.Data.SqlClient.SqlConnection cnn)
        {
            string cmdstr = "SELECT " + colsName + " FROM " + TableName;

            // A null, empty or all-whitespace condition leaves the query unfiltered, which gives
            // the same result as GetList.
            if (!string.IsNullOrEmpty(condition) && condition.Trim().Length > 0)
            {
                cmdstr = cmdstr + " WHERE " + condition;
            }

            return cnn.Query<ReturnType>(cmdstr, (object)null, null, true, null).ToList();
        }

        public ReturnType GetColumnValueById<ReturnType>(string colName, int id, System.Data.SqlClient.SqlConnection cnn)
        {
            string cmdstr = "SELECT " + colName + " FROM " + TableName + " WHERE ID = " + id.ToString();

            // ExecuteScalar reads the first column of the first row and gives ReturnType's default
            // when no row matches.
            return cnn.ExecuteScalar<ReturnType>(cmdstr);
        }

        public ReturnType GetColumnValueByCondition<ReturnType>(string colName, string condition, System.Data.SqlClient.SqlConnection cnn)
        {
            // Unlike GetListByCondition, this method always appends WHERE, so condition must hold
            // a non-empty predicate for the SQL to be complete.
            string cmdstr = "SELECT " + colName + " FROM " + TableName + " WHERE " + condition;

            return cnn.ExecuteScalar<ReturnType>(cmdstr);
        }

        public bool Delete(int id, System.Data.SqlClient.SqlConnection cnn)
        {
            string cmdstr = "DELETE FROM " + TableName + " WHERE ID = " + id.ToString();

            // Execute returns the number of affected rows, which is 0 when the ID does not exist.
            int k = cnn.Execute(cmdstr);

            return k > 0;
        }
        
        #endregion
    }
    /// <summary>
    /// Offers the same five calls as the generic BLL over its own BaseClass&lt;TableObject&gt;. The
    /// two condition-based queries are not exposed here.
    /// </summary>
    public class BaseClassBLL<TableObject> : BLL where TableObject : class
    {
        BaseClass<TableObject> _Base;
        public BaseClassBLL(CurrentUserView currentUser) : base(currentUser)
        {
            _Base = new BaseClass<TableObject>();
        }

        public TableObject GetByID(int id, System.Data.SqlClient.SqlConnection cnn)
        {
            return _Base.GetByID(id, cnn);
        }

        public List<TableObject> GetAll(System.Data.SqlClient.SqlConnection cnn)
        {
            return _Base.GetAll(cnn);
        }

        public List<ReturnType> GetList<ReturnType>(string colsName, System.Data.SqlClient.SqlConnection cnn)
        {
            return _Base.GetList<ReturnType>(colsName, cnn);
        }

        public ReturnType GetColumnValueById<ReturnType>(string colName, int id, System.Data.SqlClient.SqlConnection cnn)
        {
            return _Base.GetColumnValueById<ReturnType>(colName, id, cnn);
        }

        public bool Delete(int id, System.Data.SqlClient.SqlConnection cnn)
        {
            return _Base.Delete(id, cnn);
        }
    }
}
