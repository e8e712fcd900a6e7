/*
 * Describes the grid layout for addition-project reception documents and fetches the rows that
 * fill it. InitGrid builds ten column definitions in memory and needs no database access.
 * GetListView hands its filters and a data context supplied by the caller straight to the DAL
 * created in the constructor. That DAL instance is the only state the class keeps, so the two
 * methods can be called in any order and any number of times.
 */
using System.Collections.Generic;
using ALSARIA.Enums;

using ALSARIA.Store.Reception_BLL.Dal;
using ALSARIA.EntityView;
using ALSARIA.Store.Reception_BLL.Models;
using ALSARIA.Entity;
namespace ALSARIA.Store.Reception_BLL
{
    public class AdditionProjectReceptionBll : BLL
    {
        /// <summary>
        /// Created once in the constructor and reused by every GetListView call; nothing in this
        /// class reassigns it.
        /// </summary>
        private AdditionProjectReceptionDal _AdditionProjectReceptionDal;

        #region constructor
        public AdditionProjectReceptionBll(CurrentUserView currentUser)
           : base(currentUser)
        {
            // The current user is passed only to the base class; the DAL is built without
            // arguments.
            _AdditionProjectReceptionDal = new AdditionProjectReceptionDal();
        }

        #endregion
        #region Select
        /// <summary>
        /// ایجاد گرید پویا
        /// </summary>
        public List<IntializeGrid> InitGrid()
        {
            // A fresh list is built on each call, so a caller can change the returned columns
            // without affecting later calls.
            List<IntializeGrid> _result = new List<IntializeGrid>();
            // Row number is the only column given a number type and marked editable; the other
            // columns leave ColumnType and CanEdit unset.
            _result.Add(new IntializeGrid()
            {
                NameEnglishCol = "Rownum",
                NameFarsiCol = "ردیف",
                ColumnType = JanusColumnType.Number,
                CanEdit = true
            });
            _result.Add(new IntializeGrid()
            {
                NameEnglishCol = "DocNo1",
                NameFarsiCol = "شماره حواله"
            });
            _result.Add(new IntializeGrid()
            {
                NameEnglishCol = "DocDate1",
                NameFarsiCol = "تاریخ حواله"
            });
            _result.Add(new IntializeGrid()
            {
                NameEnglishCol = "OrgName",
                NameFarsiCol = "نام سازمان"
            });
            _result.Add(new IntializeGrid()
            {
                NameEnglishCol = "Prj_Name",
                NameFarsiCol = "شماره پروژه"
            });
            _result.Add(new IntializeGrid()
            {
                NameEnglishCol = "FullName",
                NameFarsiCol = "نام تامین کننده "
            });
            _result.Add(new IntializeGrid()
            {
                NameEnglishCol = "FirstName",
                NameFarsiCol = "نام گیرنده"
            });
            _result.Add(new IntializeGrid()
            {
                NameEnglishCol = "LastName",
                NameFarsiCol = "نام خانوادگی گیرنده"
            });
            // NO and TotalCount are the only two columns flagged with SumCol.
            _result.Add(new IntializeGrid()
            {
                NameEnglishCol = "NO",
                NameFarsiCol = "شماره شمارش",
                SumCol = true
            });
            _result.Add(new IntializeGrid()
            {
                NameEnglishCol = "TotalCount",
                NameFarsiCol = "تعداد کل",
                SumCol = true
            });
            // This loop runs after all ten columns are added, so each one gets a width of 100; a
            // column appended after the loop would keep whatever width it already had.
            foreach (var col in _result)
            {
                col.Width = 100;
            }
            return _result;

        }



        /// <summary>
        /// دریافت لیست سند حواله طرح
        /// </summary>
        /// <param name="lstGroups">مشخص می کند که این فرم ار کجا فراخوانی شده است</param>
        public List<AdditionProjectReceptionView> GetListView(int fcId, int OrgId, int proIdAnbar, List<int> lstGroups, HesabdariDBDataContext db)
        {
            // All five arguments go to the DAL unchanged, and its list is returned as is; this
            // method neither creates nor disposes the data context.
            return _AdditionProjectReceptionDal.GetListView(fcId, OrgId, proIdAnbar, lstGroups, db);
        }






        #endregion



    }
}
