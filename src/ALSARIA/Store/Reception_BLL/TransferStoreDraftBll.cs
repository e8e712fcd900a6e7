/*
 * Defines the grid for store transfer vouchers and fetches its rows. InitGrid returns ten columns:
 * a selection checkbox, voucher, unit, good and project fields, then both InputCount and
 * OutputCount as summed quantities, all set to one width by a final loop. GetListView forwards the
 * fiscal-year, organisation, warehouse and group filters with the caller's context to
 * TransferStoreDraftDal unchanged. The two methods are independent and may be called in either
 * order.
 */
using System.Collections.Generic;

using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using ALSARIA.Store.Reception_BLL.Models;
using ALSARIA.Store.Reception_BLL.Dal;

namespace ALSARIA.Store.Reception_BLL
{
    public class TransferStoreDraftBll : BLL
    {
        /// <summary>
        /// Created once in the constructor. Every fetch on this instance goes through this object.
        /// </summary>
        private TransferStoreDraftDal _TransferStoreDraftDal;

        public TransferStoreDraftBll(CurrentUserView currentUser)
            : base(currentUser)
        {
            _TransferStoreDraftDal = new TransferStoreDraftDal();
        }

        #region GridInit

        /// <summary>
        /// Builds a new list per call, so callers may alter the returned entries freely. The order
        /// of the Add calls is the column order in the list.
        /// </summary>
        public List<IntializeGrid> InitGrid()
        {
            var Result = new List<IntializeGrid>();
            // CanEdit is set only on this checkbox column.
            Result.Add(new IntializeGrid()
            {
                NameEnglishCol="IsSelected"
                ,NameFarsiCol="انتخاب"
                ,ColumnType=JanusColumnType.CheckBoxColumn
                ,CanEdit=true
                ,
            });
            Result.Add(new IntializeGrid()
            {
                NameEnglishCol="Code"
                ,NameFarsiCol="شماره حواله"
                ,
            });
            Result.Add(new IntializeGrid()
            {
                NameEnglishCol="UnitCode"
                ,NameFarsiCol="کد واحد"
                ,
            });
            Result.Add(new IntializeGrid()
            {
                NameEnglishCol="_SecondUnitFormalName"
                ,NameFarsiCol="نام اختصاری واحد اصلی"
                ,
            });
            Result.Add(new IntializeGrid()
            {
                NameEnglishCol="GoodCode"
                ,NameFarsiCol="کد کالا"
                ,
            });
            Result.Add(new IntializeGrid()
            {
                NameEnglishCol="FormalName"
                ,NameFarsiCol="کالا"
                ,
            });
            Result.Add(new IntializeGrid()
            {
                NameEnglishCol="PCode"
                ,NameFarsiCol="کد پروژه"
                ,
            });
            Result.Add(new IntializeGrid()
            {
                NameEnglishCol="PName"
                ,NameFarsiCol="نام پروژه"
                ,
            });
            // InputCount and OutputCount both set SumCol, matching the conversion and project
            // deduction grids.
            Result.Add(new IntializeGrid()
            {
                NameEnglishCol="InputCount"
                ,NameFarsiCol="تعداد ورودی"
                ,SumCol=true
                ,
            });
            Result.Add(new IntializeGrid()
            {
                NameEnglishCol="OutputCount"
                ,NameFarsiCol="تعداد خروجی"
                ,SumCol=true
                ,
            });
            // Has to follow the last Add. It sets all ten columns to 100, 1000 in total.
            foreach (var x in Result)
            {
                x.Width = 100;
            }
            return Result;
        }

        #endregion GridInit

        #region Get

        /// <summary>
        /// Pure delegation. db belongs to the caller, and the filtering happens in
        /// TransferStoreDraftDal.
        /// </summary>
        public List<TransferStoreDraftView> GetListView(int fcId, int OrgId, int proIdAnbar, List<int> lstGroups, HesabdariDBDataContext db)
        {
            return _TransferStoreDraftDal.GetListView(fcId, OrgId, proIdAnbar, lstGroups, db);
        }

        #endregion Get
    }
}
