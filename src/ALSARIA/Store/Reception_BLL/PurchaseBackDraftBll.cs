/*
 * Defines the grid for purchase return vouchers and fetches its rows. InitGrid returns nine column
 * definitions, with InputCount as the only summed quantity. GetListView is a direct call to
 * PurchaseBackDraftDal with the same filters and the caller's data context. The two methods are
 * independent and share no state.
 */
using System.Collections.Generic;

using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using ALSARIA.Store.Reception_BLL.Models;
using ALSARIA.Store.Reception_BLL.Dal;

namespace ALSARIA.Store.Reception_BLL
{
    public class PurchaseBackDraftBll : BLL
    {
        /// <summary>
        /// Made once per instance in the constructor, so repeated fetches reuse the same DAL
        /// object.
        /// </summary>
        private PurchaseBackDraftDal _PurchaseBackDraftDal;

        public PurchaseBackDraftBll(CurrentUserView currentUser)
            : base(currentUser)
        {
            _PurchaseBackDraftDal = new PurchaseBackDraftDal();
        }

        #region GridInit

        /// <summary>
        /// A new list is built on every call, so editing the returned definitions never leaks into
        /// the next call.
        /// </summary>
        public List<IntializeGrid> InitGrid()
        {
            var Result = new List<IntializeGrid>();
            // The checkbox column is the only one that sets CanEdit.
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
            // Only InputCount sets SumCol. This grid has no OutputCount column.
            Result.Add(new IntializeGrid()
            {
                NameEnglishCol="InputCount"
                ,NameFarsiCol="تعداد ورودی"
                ,SumCol=true
                ,
            });
            // Runs last, so all nine columns, including the checkbox, end up 100 wide, 900 in
            // total.
            foreach (var x in Result)
            {
                x.Width = 100;
            }
            return Result;
        }

        #endregion GridInit

        #region Get

        /// <summary>
        /// Adds no checks or transformation. The caller owns db and must keep it open until the DAL
        /// call returns.
        /// </summary>
        public List<PurchaseBackDraftView> GetListView(int fcId, int OrgId, int proIdAnbar, List<int> lstGroups, HesabdariDBDataContext db)
        {
            return _PurchaseBackDraftDal.GetListView(fcId, OrgId, proIdAnbar, lstGroups, db);
        }

        #endregion Get
    }
}
