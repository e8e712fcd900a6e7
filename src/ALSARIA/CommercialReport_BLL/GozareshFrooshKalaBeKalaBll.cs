/*
 * Computes per-line sales profit and optional grouped totals for a report. GetList2 loads the sold
 * lines through the data-access object. For each line it multiplies unit price and average cost by
 * three quantity factors, subtracts one from the other to get gross profit, and adjusts that by
 * value added, discount and agent fee to get net profit. GetListGroup calls GetList2 first, then
 * sums those per-line figures into one summary row per key chosen by groupColumn, looking up each
 * key's code and name through another business class. Both methods write the public Percent,
 * MaxCount and PercentString fields and raise PercentChanged as they go. Each run ends with a call
 * whose Done flag is true, and the same db context is passed to every lookup.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.EntityFrameworkCore;

namespace ALSARIA.CommercialReport_BLL
{
    //کلاس خواندن گزارش فروش کالا به کالا
    public class GozareshFrooshKalaBeKalaBll : ALSARIA.Entity.BLL
    {
        #region Constructors
        /// <summary>
        /// Data-access object created once per instance in the constructor and used only by
        /// GetList2 to load the raw lines.
        /// </summary>
        ALSARIA.CommercialReport_DAL.GozareshFrooshKalaBeKalaDal GozareshFrooshKalaBeKalaDal;
        public GozareshFrooshKalaBeKalaBll(ALSARIA.Entity.CurrentUserView currentUser) : base(currentUser)
        {
            GozareshFrooshKalaBeKalaDal = new ALSARIA.CommercialReport_DAL.GozareshFrooshKalaBeKalaDal();
        }
        #endregion

        /// <summary>
        /// Progress callback signature: p is the current step, maxProgress the step count, s a
        /// status message, and Done is true only on the closing call of a run.
        /// </summary>
        public delegate void delPercent(int p, int maxProgress, string s, bool Done);
        /// <summary>
        /// Keeps the backing delegate out of debugger variable views; subscribers go through the
        /// PercentChanged event instead.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private delPercent oPercentChanged = null;
        /// <summary>
        /// The explicit accessors combine or remove handlers on oPercentChanged, so several
        /// subscribers can attach and every progress call reaches all of them; each raise checks
        /// the field for null first, so a run with no subscriber still completes.
        /// </summary>
        public event delPercent PercentChanged { add { oPercentChanged = (delPercent)System.Delegate.Combine(oPercentChanged, value); } remove { oPercentChanged = (delPercent)System.Delegate.Remove(oPercentChanged, value); } }

        /// <summary>
        /// Progress state is shared by both methods and stays readable after a run; GetListGroup
        /// resets Percent to 0 and overwrites the MaxCount left by GetList2.
        /// </summary>
        public int Percent = 0;
        public int MaxCount = 0;
        public string PercentString;

        /// <summary>
        /// Returns the sold lines matching the date, item group, item code, account group, account
        /// and warehouse ranges, with every money field filled in. It never returns null: a null
        /// from the data layer becomes an empty list, and then MaxCount is 0 and only the closing
        /// Done call is raised.
        /// </summary>
        public List<ALSARIA.CommercialReport_BLL.Models.SoodKalaBeKalaTafsili> GetList2(int fcId, int orgId, int tarikhAz, int tarikhEla
 , int groohKalaAz, int groohKalaEla, string codeKalaAz, string codeKalaEla, int groohShakhsAz, int groohShakhsEla, long tafsiliAz, long tafsiliEla
 , int anbarAz, int anbarEla, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            // The store-system activation check runs before any rows are read; its return value is
            // not used here.
            new ALSARIA.Authentication_BLL.SystemActivationBll(CurrentUser).IsActiveStoreSystem(db);
            var res = GozareshFrooshKalaBeKalaDal.GetList(fcId, orgId, tarikhAz, tarikhEla, groohKalaAz, groohKalaEla, codeKalaAz, codeKalaEla, groohShakhsAz, groohShakhsEla, tafsiliAz, tafsiliEla, anbarAz, anbarEla, db);
            if (res == null)
            {
                res = new List<ALSARIA.CommercialReport_BLL.Models.SoodKalaBeKalaTafsili>();
            }

            // Progress counts one step per line, so Percent runs from 1 up to MaxCount during the
            // loop.
            MaxCount = res.Count;
            Percent = 0;
            // One cost-ledger object serves every line of the run, and each call receives the
            // shared db context.
            ALSARIA.Store.Report_BLL.KartexAnbarBll KartexAnbarBll = new Store.Report_BLL.KartexAnbarBll(CurrentUser);

            foreach (var item in res)
            {
                Percent++;
                PercentString = "بررسی کالا " + item.Kal_Title + "؛ مقادیر مبالغ کالا و مبالغ میانگین ...";
                if (oPercentChanged != null)
                {
                    // Raised before the line's values are computed, so the message names the item
                    // currently being worked on.
                    oPercentChanged(Percent, MaxCount, PercentString, false);
                }
                // Sale value is unit price times Tedad, Meghdar1 and Meghdar2, with the quantities
                // cast to decimal so the product stays in decimal arithmetic. Example: price 1000,
                // Tedad 2, Meghdar1 1, Meghdar2 1 gives 2000.
                item.MablaghJam = (item.Mablagh) * (decimal)item.Tedad * (decimal)item.Meghdar1 * (decimal)item.Meghdar2;
                // Average unit cost is looked up for this item in this line's warehouse at the
                // line's date, so the same item can carry a different cost on different lines.
                item.MablaghMiangin = KartexAnbarBll.GetMablaghMianginKala(item.Kal_ID, fcId, orgId, item.Pro_ID_Anbar, item.Dom_ID_Restoration, item.Tarikh, db);
                // Cost total uses the same three factors as the sale value: with an average of 700
                // in the example, 700 × 2 × 1 × 1 = 1400.
                item.MablaghJamMiangin = item.MablaghMiangin * (decimal)item.Tedad * (decimal)item.Meghdar1 * (decimal)item.Meghdar2;
                // Gross profit is sale value minus average cost: 2000 - 1400 = 600 in the example.
                item.MablaghSood = item.MablaghJam - item.MablaghJamMiangin;
                // Net profit adds value added and subtracts discount and agent fee: with 180, 50
                // and 30 the example gives 600 + 180 - 50 - 30 = 700. GetListGroup applies the
                // same formula to group sums.
                item.MablaghSoodKhales = item.MablaghSood + item.MablaghArzeshAfzoodeh - item.MablaghTakhfif - item.MablaghVizitor;
            }
            // The status text is cleared before the closing call; at this point Percent equals
            // MaxCount.
            PercentString = "";
            if (oPercentChanged != null)
            {
                oPercentChanged(Percent, MaxCount, PercentString, true);
            }
            return res;
        }

        /// <summary>
        /// Builds one summary row per distinct key of the chosen grouping. groupColumn is compared
        /// case-insensitively against kala, groohshakhs, anbar, tafsili and groohtafsili. Any other
        /// value yields an empty list, though the closing Done call is still raised, and a null
        /// groupColumn throws at ToLower.
        /// </summary>
        public List<ALSARIA.CommercialReport_BLL.Models.SoodKalaBeKalaKholase> GetListGroup(int fcId, int orgId, int tarikhAz, int tarikhEla
, int groohKalaAz, int groohKalaEla, string codeKalaAz, string codeKalaEla, int groohShakhsAz, int groohShakhsEla, long tafsiliAz, long tafsiliEla
, int anbarAz, int anbarEla, string groupColumn, ALSARIA.Entity.HesabdariDBDataContext db)
        {

            // All per-line money values come from GetList2, which raises its own progress calls
            // and its own closing Done call before grouping starts.
            List<ALSARIA.CommercialReport_BLL.Models.SoodKalaBeKalaTafsili> list = GetList2(fcId, orgId, tarikhAz, tarikhEla
                , groohKalaAz, groohKalaEla, codeKalaAz, codeKalaEla, groohShakhsAz, groohShakhsEla, tafsiliAz, tafsiliEla
                , anbarAz, anbarEla, db);

            if (list == null)
            {
                list = new List<ALSARIA.CommercialReport_BLL.Models.SoodKalaBeKalaTafsili>();
            }
            List<ALSARIA.CommercialReport_BLL.Models.SoodKalaBeKalaKholase> resList = new List<ALSARIA.CommercialReport_BLL.Models.SoodKalaBeKalaKholase>();

            // Percent starts again at 0 for the grouping phase; the group loops below advance it
            // by one per group.
            Percent = 0;
            // These totals are overwritten for each group, not accumulated across groups.
            decimal MablaghJamMiangin = 0;
            decimal MablaghJam = 0;
            decimal MablaghSood = 0;
            ALSARIA.CommercialReport_BLL.Models.SoodKalaBeKalaKholase ItemKhol = null;
            if (groupColumn.ToLower() == "kala")
            {
                // Groups by Kal_ID through an anonymous key, so the id is read back as
                // item.Key.Kal_ID.
                var resGroup = list.GroupBy(a => new { a.Kal_ID });
                // MaxCount becomes the number of distinct groups, replacing the line count set by
                // GetList2.
                MaxCount = resGroup.Count();
                PercentString = "گروه بندی گزارش بر اساس کالا...";
                if (oPercentChanged != null)
                {
                    oPercentChanged(Percent, MaxCount, PercentString, false);
                }

                foreach (var item in resGroup)
                {
                    Percent++;
                    ItemKhol = new ALSARIA.CommercialReport_BLL.Models.SoodKalaBeKalaKholase();
                    // Code and name come from the first list line with this item id; Kal_Code is
                    // passed through ToInt to fill the integer Code field.
                    ItemKhol.Code = ALSARIA.Utility.Types.ToInt(list.FirstOrDefault(a => a.Kal_ID == item.Key.Kal_ID).Kal_Code);
                    ItemKhol.Name = list.FirstOrDefault(a => a.Kal_ID == item.Key.Kal_ID).Kal_Title;

                    if (oPercentChanged != null)
                    {
                        // The message is only built when a subscriber exists.
                        PercentString = "بررسی کالا " + ItemKhol.Name + "؛ مقادیر مبالغ کالا و مبالغ میانگین ...";
                        oPercentChanged(Percent, MaxCount, PercentString, false);
                    }
                    MablaghJamMiangin = item.Sum(a => a.MablaghJamMiangin);
                    MablaghJam = item.Sum(a => a.MablaghJam);
                    MablaghSood = MablaghJam - MablaghJamMiangin;
                    ItemKhol.MablaghSadereh = MablaghJam;
                    ItemKhol.MablaghMiangin = MablaghJamMiangin;
                    ItemKhol.MablaghSood = MablaghSood;
                    ItemKhol.MablaghArzeshAfzoodeh = item.Sum(a => a.MablaghArzeshAfzoodeh);
                    ItemKhol.MablaghTakhfif = item.Sum(a => a.MablaghTakhfif);
                    ItemKhol.MablaghVizitor = item.Sum(a => a.MablaghVizitor);
                    // Same net-profit formula as per line, applied to the group sums.
                    ItemKhol.MablaghSoodKhales = ItemKhol.MablaghSood + ItemKhol.MablaghArzeshAfzoodeh - ItemKhol.MablaghTakhfif - ItemKhol.MablaghVizitor;

                    resList.Add(ItemKhol);
                }
            }
            else if (groupColumn.ToLower() == "groohshakhs")
            {
                // This branch groups by Pro_ID_GroohKala and labels each row through GroohKalaBll.
                var resGroup = list.GroupBy(a => new { a.Pro_ID_GroohKala });
                MaxCount = resGroup.Count();
                PercentString = "گروه بندی گزارش بر اساس گروه کالا...";
                if (oPercentChanged != null)
                {
                    oPercentChanged(Percent, MaxCount, PercentString, false);
                }

                // One lookup object is created per branch, and GetByID is called once per group
                // with the shared db context.
                ALSARIA.Common_BLL.GroohKalaBll GroohKalaBll = new Common_BLL.GroohKalaBll(CurrentUser);
                foreach (var item in resGroup)
                {
                    Percent++;
                    ALSARIA.Entity.OtherProperty GroohShakhs = GroohKalaBll.GetByID(item.Key.Pro_ID_GroohKala, db);
                    ItemKhol = new ALSARIA.CommercialReport_BLL.Models.SoodKalaBeKalaKholase();
                    ItemKhol.Code = GroohShakhs.Code;
                    ItemKhol.Name = GroohShakhs.Name;

                    MablaghJamMiangin = item.Sum(a => a.MablaghJamMiangin);
                    MablaghJam = item.Sum(a => a.MablaghJam);
                    MablaghSood = MablaghJam - MablaghJamMiangin;
                    ItemKhol.MablaghMiangin = MablaghJamMiangin;
                    ItemKhol.MablaghSadereh = MablaghJam;
                    ItemKhol.MablaghSood = MablaghSood;
                    ItemKhol.MablaghArzeshAfzoodeh = item.Sum(a => a.MablaghArzeshAfzoodeh);
                    ItemKhol.MablaghTakhfif = item.Sum(a => a.MablaghTakhfif);
                    ItemKhol.MablaghVizitor = item.Sum(a => a.MablaghVizitor);
                    ItemKhol.MablaghSoodKhales = ItemKhol.MablaghSood + ItemKhol.MablaghArzeshAfzoodeh - ItemKhol.MablaghTakhfif - ItemKhol.MablaghVizitor;

                    resList.Add(ItemKhol);
                }
            }
            else if (groupColumn.ToLower() == "anbar")
            {
                // Groups by Pro_ID_Anbar, the same warehouse id that GetList2 passed to the
                // average-cost lookup.
                var resGroup = list.GroupBy(a => new { a.Pro_ID_Anbar });
                MaxCount = resGroup.Count();
                PercentString = "گروه بندی گزارش بر اساس انبار...";
                if (oPercentChanged != null)
                {
                    oPercentChanged(Percent, MaxCount, PercentString, false);
                }

                ALSARIA.Common_BLL.AnbarBll AnbarBll = new Common_BLL.AnbarBll(CurrentUser);
                foreach (var item in resGroup)
                {
                    Percent++;
                    ALSARIA.Entity.OtherProperty Anbar = AnbarBll.GetByID(item.Key.Pro_ID_Anbar, db);
                    ItemKhol = new ALSARIA.CommercialReport_BLL.Models.SoodKalaBeKalaKholase();
                    ItemKhol.Code = Anbar.Code;
                    ItemKhol.Name = Anbar.Name;

                    MablaghJamMiangin = item.Sum(a => a.MablaghJamMiangin);
                    MablaghJam = item.Sum(a => a.MablaghJam);
                    MablaghSood = MablaghJam - MablaghJamMiangin;
                    ItemKhol.MablaghMiangin = MablaghJamMiangin;
                    ItemKhol.MablaghSadereh = MablaghJam;
                    ItemKhol.MablaghSood = MablaghSood;
                    ItemKhol.MablaghArzeshAfzoodeh = item.Sum(a => a.MablaghArzeshAfzoodeh);
                    ItemKhol.MablaghTakhfif = item.Sum(a => a.MablaghTakhfif);
                    ItemKhol.MablaghVizitor = item.Sum(a => a.MablaghVizitor);
                    ItemKhol.MablaghSoodKhales = ItemKhol.MablaghSood + ItemKhol.MablaghArzeshAfzoodeh - ItemKhol.MablaghTakhfif - ItemKhol.MablaghVizitor;

                    resList.Add(ItemKhol);
                }
            }
            else if (groupColumn.ToLower() == "tafsili")
            {
                // Groups by Taf_ID; each group's label comes from the account record fetched
                // below.
                var resGroup = list.GroupBy(a => new { a.Taf_ID });
                MaxCount = resGroup.Count();
                PercentString = "گروه بندی گزارش بر اساس تفصیلی...";
                if (oPercentChanged != null)
                {
                    oPercentChanged(Percent, MaxCount, PercentString, false);
                }

                ALSARIA.Common_BLL.HesabhayeTafsiliBll HesabhayeTafsiliBll = new Common_BLL.HesabhayeTafsiliBll(CurrentUser);
                foreach (var item in resGroup)
                {
                    Percent++;
                    ALSARIA.Entity.Tafsili Tafsili = HesabhayeTafsiliBll.GetByID(item.Key.Taf_ID, db);
                    ItemKhol = new ALSARIA.CommercialReport_BLL.Models.SoodKalaBeKalaKholase();
                    // Tafsili.Code is cast to int to fit the summary row's Code field.
                    ItemKhol.Code = (int)Tafsili.Code;
                    ItemKhol.Name = Tafsili.Title;

                    MablaghJamMiangin = item.Sum(a => a.MablaghJamMiangin);
                    MablaghJam = item.Sum(a => a.MablaghJam);
                    MablaghSood = MablaghJam - MablaghJamMiangin;
                    ItemKhol.MablaghMiangin = MablaghJamMiangin;
                    ItemKhol.MablaghSadereh = MablaghJam;
                    ItemKhol.MablaghSood = MablaghSood;
                    ItemKhol.MablaghArzeshAfzoodeh = item.Sum(a => a.MablaghArzeshAfzoodeh);
                    ItemKhol.MablaghTakhfif = item.Sum(a => a.MablaghTakhfif);
                    ItemKhol.MablaghVizitor = item.Sum(a => a.MablaghVizitor);
                    ItemKhol.MablaghSoodKhales = ItemKhol.MablaghSood + ItemKhol.MablaghArzeshAfzoodeh - ItemKhol.MablaghTakhfif - ItemKhol.MablaghVizitor;

                    resList.Add(ItemKhol);
                }
            }
            else if (groupColumn.ToLower() == "groohtafsili")
            {
                // Groups by Pro_ID_GroohAshkhas and labels each row through GroohAshkhasBll.
                var resGroup = list.GroupBy(a => new { a.Pro_ID_GroohAshkhas });
                MaxCount = resGroup.Count();
                PercentString = "گروه بندی گزارش بر اساس گروه تفصیلی...";
                if (oPercentChanged != null)
                {
                    oPercentChanged(Percent, MaxCount, PercentString, false);
                }
                ALSARIA.Common_BLL.GroohAshkhasBll GroohAshkhasBll = new Common_BLL.GroohAshkhasBll(CurrentUser);
                foreach (var item in resGroup)
                {
                    Percent++;
                    ALSARIA.Entity.OtherProperty GroohAshkhas = GroohAshkhasBll.GetByID(item.Key.Pro_ID_GroohAshkhas, db);
                    ItemKhol = new ALSARIA.CommercialReport_BLL.Models.SoodKalaBeKalaKholase();
                    if (oPercentChanged != null)
                    {
                        // This branch reuses the status text set before the loop, raising it once
                        // per group.
                        oPercentChanged(Percent, MaxCount, PercentString, false);
                    }
                    ItemKhol.Code = GroohAshkhas.Code;
                    ItemKhol.Name = GroohAshkhas.Name;

                    MablaghJamMiangin = item.Sum(a => a.MablaghJamMiangin);
                    MablaghJam = item.Sum(a => a.MablaghJam);
                    MablaghSood = MablaghJam - MablaghJamMiangin;
                    ItemKhol.MablaghMiangin = MablaghJamMiangin;
                    ItemKhol.MablaghSadereh = MablaghJam;
                    ItemKhol.MablaghSood = MablaghSood;
                    ItemKhol.MablaghArzeshAfzoodeh = item.Sum(a => a.MablaghArzeshAfzoodeh);
                    ItemKhol.MablaghTakhfif = item.Sum(a => a.MablaghTakhfif);
                    ItemKhol.MablaghVizitor = item.Sum(a => a.MablaghVizitor);
                    ItemKhol.MablaghSoodKhales = ItemKhol.MablaghSood + ItemKhol.MablaghArzeshAfzoodeh - ItemKhol.MablaghTakhfif - ItemKhol.MablaghVizitor;

                    resList.Add(ItemKhol);
                }
            }

            // Closing call: Done is true, Percent is the number of groups processed, and MaxCount is the group count of the
            // chosen branch, or GetList2's line count when groupColumn matched nothing.
            PercentString = "";
            if (oPercentChanged != null)
            {
                oPercentChanged(Percent, MaxCount, PercentString, true);
            }
            // Row order follows GroupBy, which keeps the order in which each key first appears in
            // GetList2's list.
            return resList;
        }
    }
}
