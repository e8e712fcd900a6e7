/*
 * Defines the selectable grid for conversion vouchers and loads its rows. InitGrid returns ten
 * column definitions: a checkbox first, then two summed quantity columns, all given the same
 * width. GetListView hands its filters and the caller's data context unchanged to
 * ConvertGoodsDraftDal, which runs the query. The two methods share no state, so they can be
 * called in either order.
 */
using System.Collections.Generic;

using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using ALSARIA.Store.Reception_BLL.Models;
using ALSARIA.Store.Reception_BLL.Dal;

namespace ALSARIA.Store.Reception_BLL
{
    public class ConvertGoodsDraftBll : BLL
    {
        /// <summary>
        /// Set once in the constructor and never reassigned here, so every GetListView call on this
        /// instance uses the same DAL object.
        /// </summary>
        private ConvertGoodsDraftDal _ConvertGoodsDraftDal;

        public ConvertGoodsDraftBll(CurrentUserView currentUser)
            : base(currentUser)
        {
            _ConvertGoodsDraftDal = new ConvertGoodsDraftDal();
        }

        #region GridInit

        /// <summary>
        /// Builds a new list on each call, so a caller can change widths or flags without affecting
        /// later calls. The columns keep the order in which they are added.
        /// </summary>
        public List<IntializeGrid> InitGrid()
        {
            var Result = new List<IntializeGrid>();
            // The only column that sets CanEdit, so ticking a row is the one edit this definition
            // allows.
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
                ,NameFarsiCol="شماره حواله تبدیل"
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
            // InputCount and OutputCount are the only columns with SumCol set.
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
            // Runs after every column is added, so all ten get width 100, a total of 1000. A
            // column appended after this loop would keep the default width of IntializeGrid.
            foreach (var x in Result)
            {
                x.Width = 100;
            }
            return Result;
        }

        #endregion GridInit

        #region Get

        /// <summary>
        /// Checks nothing here, so an empty or null lstGroups and the lifetime of db are left to
        /// the DAL and the caller.
        /// </summary>
        public List<ConvertGoodsDraftView> GetListView(int fcId, int OrgId, int proIdAnbar, List<int> lstGroups, HesabdariDBDataContext db)
        {
            return _ConvertGoodsDraftDal.GetListView(fcId, OrgId, proIdAnbar, lstGroups, db);
        }

        #endregion Get
    }
}
