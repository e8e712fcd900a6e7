/*
 * Defines the grid for plain deduction vouchers and fetches its rows. InitGrid returns nine column
 * definitions with a single summed quantity, InputCount, and no OutputCount column. GetListView
 * passes the fiscal-year, organisation, warehouse and group filters, with the caller's context,
 * straight to DeductionDraftDal. Neither method depends on the other having run first.
 */
using System.Collections.Generic;

using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using ALSARIA.Store.Reception_BLL.Models;
using ALSARIA.Store.Reception_BLL.Dal;

namespace ALSARIA.Store.Reception_BLL
{
    public class DeductionDraftBll : BLL
    {
        /// <summary>
        /// Created by the constructor and reused for every fetch made by this instance.
        /// </summary>
        private DeductionDraftDal _DeductionDraftDal;

        public DeductionDraftBll(CurrentUserView currentUser)
            : base(currentUser)
        {
            _DeductionDraftDal = new DeductionDraftDal();
        }

        #region GridInit

        /// <summary>
        /// Each call returns freshly built definitions, so the result can be adjusted without
        /// changing what later calls return.
        /// </summary>
        public List<IntializeGrid> InitGrid()
        {
            var Result = new List<IntializeGrid>();
            // A checkbox column with CanEdit set. No other column here sets CanEdit.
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
            // The single summed column. Quantity totals in this grid come only from InputCount.
            Result.Add(new IntializeGrid()
            {
                NameEnglishCol="InputCount"
                ,NameFarsiCol="تعداد ورودی"
                ,SumCol=true
                ,
            });
            // Applied after the nine columns are added, so each is 100 wide, 900 in all. The
            // checkbox column is included.
            foreach (var x in Result)
            {
                x.Width = 100;
            }
            return Result;
        }

        #endregion GridInit

        #region Get

        /// <summary>
        /// Returns whatever DeductionDraftDal returns. The caller supplies db and keeps ownership
        /// of it.
        /// </summary>
        public List<DeductionDraftView> GetListView(int fcId, int OrgId, int proIdAnbar, List<int> lstGroups, HesabdariDBDataContext db)
        {
            return _DeductionDraftDal.GetListView(fcId, OrgId, proIdAnbar, lstGroups, db);
        }

        #endregion Get
    }
}
