/*
 * Holds the signed-in user and a last-operation result for business classes, and adds a generic
 * subclass that forwards row reads, column reads and deletes to a BaseClass<TableObject> built in
 * its constructor. Each forwarded call passes along the SqlConnection the caller hands in. The
 * base constructor creates res before it stores the user, so LastOperationResult is non-null right
 * after construction.
 */
using Microsoft.EntityFrameworkCore;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Linq.Expressions;

namespace ALSARIA.Entity
{
    public partial class BLL
    {
        #region Properties

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private CurrentUserView mCurrentUser { get; set; }

        #endregion

        #region PublicMethods

        /// <summary>
        /// Stores and returns the private property with no checks, so a null user is kept as given.
        /// </summary>
        public CurrentUserView CurrentUser
        {
            get
            {
                return mCurrentUser;
            }
            set
            {
                mCurrentUser = value;
            }
        }

        /// <summary>
        /// The field is public and LastOperationResult only reads it, so a caller that assigns res
        /// changes what LastOperationResult returns.
        /// </summary>
        public OperationResult res;
        public OperationResult LastOperationResult
        {
            get
            {
                return res;
            }
        }

        #endregion PublicMethods

        #region Structures

        public BLL(CurrentUserView currentUser)
        {
            res = new OperationResult();

            CurrentUser = currentUser;
        }

        /// <summary>
        /// The accounting BLLs work in Persian dates: the machine's calendar must give today a valid Persian date.
        /// </summary>
        protected void CheckHasPersianYear()
        {
            if (!ALSARIA.Utility.PersianNowDate.IsValidDate(ALSARIA.Utility.PersianNowDate.NowInt()))
                throw new System.InvalidOperationException();
        }

        /// <summary>Hidden local-resource lookup by string id (its table is not in the tree): decodes nothing.</summary>
        protected string GetLocalResourceMessage(int stringId) { return default; }
        #endregion Structures
    }
    /// <summary>
    /// Building the wrapped BaseClass&lt;TableObject&gt; fixes the table name from TableObject's
    /// class name, so any exception from that constructor comes out of this constructor.
    /// </summary>
    public class BLL<TableObject>: BLL where TableObject : class
    {
        #region Properties
        BaseClass<TableObject> _BLL;
        #endregion

        #region Structures

        public BLL(CurrentUserView currentUser) : base(currentUser)
        {
            _BLL = new BaseClass<TableObject>();
        }
        #endregion

        #region Methods

        /// <summary>
        /// Returns null when no row has that ID.
        /// </summary>
        public TableObject GetByID(int id, System.Data.SqlClient.SqlConnection cnn)
        {
            return _BLL.GetByID(id, cnn);
        }

        public List<TableObject> GetAll(System.Data.SqlClient.SqlConnection cnn)
        {
            return _BLL.GetAll(cnn);
        }

        public List<ReturnType> GetList<ReturnType>(string colsName, System.Data.SqlClient.SqlConnection cnn)
        {
            return _BLL.GetList<ReturnType>(colsName, cnn);
        }

        /// <summary>
        /// colName goes into the SELECT unchanged, and the value comes from the first column of the
        /// matching row.
        /// </summary>
        public ReturnType GetColumnValueById<ReturnType>(string colName, int id, System.Data.SqlClient.SqlConnection cnn)
        {
            return _BLL.GetColumnValueById<ReturnType>(colName, id, cnn);
        }

        /// <summary>
        /// True only when at least one row was removed.
        /// </summary>
        public bool Delete(int id, System.Data.SqlClient.SqlConnection cnn)
        {
            return _BLL.Delete(id, cnn);
        }

        #endregion

    }
}
