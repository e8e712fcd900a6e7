/*
 * Defines the grid for sales vouchers and loads its rows. InitGrid returns nine column definitions
 * headed by a checkbox, with InputCount as the only summed quantity. GetListView passes its four
 * filters and the caller's context straight to SaleDraftDal, which does the query. No state links
 * the two methods.
 */
using System.Collections.Generic;

using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using ALSARIA.Store.Reception_BLL.Models;
using ALSARIA.Store.Reception_BLL.Dal;

namespace ALSARIA.Store.Reception_BLL
{
    public class SaleDraftBll : BLL
    {
        /// <summary>
        /// Set in the constructor and used by every GetListView call on this instance.
        /// </summary>
        private SaleDraftDal _SaleDraftDal;

        public SaleDraftBll(CurrentUserView currentUser)
            : base(currentUser)
        {
            _SaleDraftDal = new SaleDraftDal();
        }

        #region GridInit

        /// <summary>
        /// Each call builds and returns new definitions, in the order they are added.
        /// </summary>
        public List<IntializeGrid> InitGrid()
        {
            var Result = new List<IntializeGrid>();
            // The only column with CanEdit set, rendered as a checkbox.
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
            // The sole summed column in this grid. No OutputCount column is defined.
            Result.Add(new IntializeGrid()
            {
                NameEnglishCol="InputCount"
                ,NameFarsiCol="تعداد ورودی"
                ,SumCol=true
                ,
            });
            // Placed after every Add so that all nine columns receive width 100, 900 in total. A
            // later Add would skip this.
            foreach (var x in Result)
            {
                x.Width = 100;
            }
            return Result;
        }

        #endregion GridInit

        #region Get

        /// <summary>
        /// Returns the DAL's list as is. Empty or null arguments are handled, if at all, by
        /// SaleDraftDal.
        /// </summary>
        public List<SaleDraftView> GetListView(int fcId, int OrgId, int proIdAnbar, List<int> lstGroups, HesabdariDBDataContext db)
        {
            return _SaleDraftDal.GetListView(fcId, OrgId, proIdAnbar, lstGroups, db);
        }

        #endregion Get
    }
}
