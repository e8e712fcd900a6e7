/*
 * Defines the grid for project deduction vouchers and loads its rows through
 * DeductionProjectDraftDal. InitGrid produces ten columns: the selection checkbox, voucher, unit,
 * good and project identifiers, and both InputCount and OutputCount as summed quantities. A
 * closing loop gives every column the same width. GetListView adds no logic of its own and
 * forwards every filter argument and the caller's context unchanged, so the methods can run in any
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
    public class DeductionProjectDraftBll : BLL
    {
        /// <summary>
        /// Holds the one DAL instance made in the constructor. Nothing shown here replaces it.
        /// </summary>
        private DeductionProjectDraftDal _DeductionProjectDraftDal;

        public DeductionProjectDraftBll(CurrentUserView currentUser)
            : base(currentUser)
        {
            _DeductionProjectDraftDal = new DeductionProjectDraftDal();
        }

        #region GridInit

        /// <summary>
        /// Returns a new list on every call, in insertion order. The grid layout differs from the
        /// plain deduction grid only by the extra OutputCount column.
        /// </summary>
        public List<IntializeGrid> InitGrid()
        {
            var Result = new List<IntializeGrid>();
            // The only editable column, shown as a checkbox.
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
            // Both quantity columns set SumCol, unlike the three grids that list only InputCount.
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
            // Must come after the last Add, because it only touches entries already in the list.
            // With ten columns this gives 10 × 100 = 1000.
            foreach (var x in Result)
            {
                x.Width = 100;
            }
            return Result;
        }

        #endregion GridInit

        #region Get

        /// <summary>
        /// Forwards the arguments without changing them. Any filtering on fcId, OrgId, proIdAnbar
        /// or lstGroups happens in the DAL.
        /// </summary>
        public List<DeductionProjectDraftView> GetListView(int fcId, int OrgId, int proIdAnbar, List<int> lstGroups, HesabdariDBDataContext db)
        {
            return _DeductionProjectDraftDal.GetListView(fcId, OrgId, proIdAnbar, lstGroups, db);
        }

        #endregion Get
    }
}
