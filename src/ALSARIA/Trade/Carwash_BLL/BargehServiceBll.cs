// Carwash service sheets (برگه سرویس): Bargeh rows of the carwash; written from its callers in 044
// (the receipt printer holds one; the sheet list and management forms call the rest).
using System;
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using ALSARIA.Trade.Base_BLL;
using ALSARIA.Trade.Carwash_BLL.Models;
using ALSARIA.Utility;
using ALSARIA.WorkflowManagement_BLL;

namespace ALSARIA.Trade.Carwash_BLL
{
    public partial class BargehServiceBll : BargehBll
    {
        /// <summary>
        /// Fixes the sheet type to CarwashFactor. Every query below filters on noeBargeh, so sheets
        /// of other types are never returned.
        /// </summary>
        public BargehServiceBll(CurrentUserView currentUser) : base(currentUser, NoeBargeh.CarwashFactor)
        {
        }

        public List<IntializeColumnSetGrid> InitGridColumnSet()
        {
            return new List<IntializeColumnSetGrid>();
        }

        /// <summary>
        /// Columns for the sheet list. SumCol on Mablagh asks the grid for a total of the net
        /// amounts computed in ToView.
        /// </summary>
        public List<IntializeGrid> InitGrid()
        {
            return new List<IntializeGrid>
            {
                new IntializeGrid { NameEnglishCol = "Code", NameFarsiCol = "شماره برگه", Width = 80 },
                new IntializeGrid { NameEnglishCol = "TarikhStr", NameFarsiCol = "تاریخ", Width = 90 },
                new IntializeGrid { NameEnglishCol = "StationName", NameFarsiCol = "جایگاه", Width = 120 },
                new IntializeGrid { NameEnglishCol = "MoshtariName", NameFarsiCol = "مشتری", Width = 160 },
                new IntializeGrid { NameEnglishCol = "Mablagh", NameFarsiCol = "مبلغ", Width = 110, SumCol = true },
                new IntializeGrid { NameEnglishCol = "VaziatName", NameFarsiCol = "وضعیت", Width = 90 },
                new IntializeGrid { NameEnglishCol = "Sharh", NameFarsiCol = "شرح", Width = 200 },
            };
        }

        /// <summary>The services a sheet line can name: service rows (ServiceList) that have a tafsili account; ID is that account.</summary>
        public List<ServiceKhadamatView> GetKhadamatList(HesabdariDBDataContext db)
        {
            // Rows without a tafsili account are dropped. ToList runs before the projection so
            // Taf_ID.Value and the null price mapped to 0 are applied in memory.
            int dom = (int)NoeRadifProperties.ServiceList;
            return db.OtherProperties.Where(q => q.Dom_ID == dom && q.Taf_ID != null).OrderBy(q => q.Code).ToList()
                .Select(q => new ServiceKhadamatView { Taf_ID = q.Taf_ID.Value, ID = (int)q.Taf_ID.Value, Title = q.Name, Price = q.Price ?? 0 }).ToList();
        }

        /// <summary>Sheets of a fiscal cycle and unit (0: all), between two dates (0: no bound).</summary>
        public List<BargehServiceView> GetListView(int fkCycle, int fkfaaliatOrgan, int azTarikh, int taTarikh, HesabdariDBDataContext db)
        {
            // Voided sheets are excluded. Any zero argument switches off its filter, so (0, 0, 0,
            // 0) lists every non-deleted carwash sheet.
            short noe = (short)noeBargeh, deleted = (short)VaziatBargeh.Deleted;
            var q = db.Bargehs.Where(b => b.Dom_ID_Noe == noe && b.Dom_ID_Vaziat != deleted
                && (fkCycle == 0 || b.FC_ID == fkCycle) && (fkfaaliatOrgan == 0 || b.Pro_ID_VahedMali == fkfaaliatOrgan)
                && (azTarikh == 0 || b.Tarikh >= azTarikh) && (taTarikh == 0 || b.Tarikh <= taTarikh));
            return ToView(q.ToList(), db);
        }

        /// <summary>One row per carwash station with its open (not settled) sheet, if any; then open sheets with no station.</summary>
        public List<BargehServiceView> GetListViewManagment(int fkCycle, int fkfaaliatOrgan, HesabdariDBDataContext db)
        {
            // Only open (Sabt) sheets qualify; settled and voided ones are left out.
            short noe = (short)noeBargeh, sabt = (short)VaziatBargeh.Sabt;
            var open = ToView(db.Bargehs.Where(b => b.Dom_ID_Noe == noe && b.Dom_ID_Vaziat == sabt
                && (fkCycle == 0 || b.FC_ID == fkCycle) && (fkfaaliatOrgan == 0 || b.Pro_ID_VahedMali == fkfaaliatOrgan)).ToList(), db);
            int dom = (int)NoeRadifProperties.CarwashStation;
            var result = new List<BargehServiceView>();
            foreach (var st in db.OtherProperties.Where(q => q.Dom_ID == dom).OrderBy(q => q.Code).ToList())
            {
                // If a station has several open sheets, only the first in ToView's order (newest
                // date, then highest code) fills its row. A station with none gets an empty
                // placeholder whose Fkbargeh is 0.
                var row = open.FirstOrDefault(q => q.ServiceStationCode == st.ID) ?? new BargehServiceView { ServiceStationCode = st.ID };
                row.StationName = st.Name;
                result.Add(row);
            }
            // Appends open rows not already placed: sheets with no station, sheets whose station
            // is not in the list, and any further open sheets of a station.
            result.AddRange(open.Where(q => !result.Contains(q)));
            return result;
        }

        /// <summary>
        /// Loads line amounts, customer titles and station names in three batched queries keyed by
        /// ID lists, then builds the views in memory instead of querying per sheet.
        /// </summary>
        private List<BargehServiceView> ToView(List<Bargeh> list, HesabdariDBDataContext db)
        {
            var ids = list.Select(b => b.ID).ToList();
            var sums = db.BargehDetails.Where(d => ids.Contains(d.Bar_ID)).Select(d => new { d.Bar_ID, d.Tedad, d.Mablagh }).ToList();
            var tafIds = list.Where(b => b.Taf_ID_Moshtari != null).Select(b => b.Taf_ID_Moshtari.Value).Distinct().ToList();
            var names = db.Tafsilis.Where(t => tafIds.Contains(t.ID)).ToDictionary(t => t.ID, t => t.Title);
            var stIds = list.Where(b => b.Pro_ID != null).Select(b => b.Pro_ID.Value).Distinct().ToList();
            var stations = db.OtherProperties.Where(o => stIds.Contains(o.ID)).ToDictionary(o => o.ID, o => o.Name);
            return list.OrderByDescending(b => b.Tarikh).ThenByDescending(b => b.Code).Select(b => new BargehServiceView
            {
                Fkbargeh = b.ID,
                Code = b.ID,
                BargehCode = b.Code,
                Tarikh = b.Tarikh,
                TarikhStr = $"{b.Tarikh / 10000}/{b.Tarikh / 100 % 100:00}/{b.Tarikh % 100:00}",
                ServiceStationCode = b.Pro_ID ?? 0,
                StationName = b.Pro_ID != null && stations.ContainsKey(b.Pro_ID.Value) ? stations[b.Pro_ID.Value] : "",
                Taf_ID_Moshtari = b.Taf_ID_Moshtari ?? 0,
                MoshtariName = b.Taf_ID_Moshtari != null && names.ContainsKey(b.Taf_ID_Moshtari.Value) ? names[b.Taf_ID_Moshtari.Value] : "",
                Mablagh = sums.Where(d => d.Bar_ID == b.ID).Sum(d => (decimal)d.Tedad * d.Mablagh) - (b.MablaghTakhfif ?? 0),
                Dom_ID_Vaziat = b.Dom_ID_Vaziat ?? 0,
                VaziatName = b.Dom_ID_Vaziat == (short)VaziatBargeh.Tasfieh ? "تسویه شده" : "باز",
                Sharh = b.Sharh
            }).ToList();
        }

        /// <summary>Records a sheet with its service lines: open cycle of the sheet's year, a customer, at least one line; a new code and matter.</summary>
        public bool Add(Bargeh entity, List<BargehDetail> lstDetail, HesabdariDBDataContext db)
        {
            // Check throws before anything is written, so a rejected sheet leaves no matter or
            // code behind in this context.
            Check(entity, lstDetail, db);
            SetValue(entity, noeBargeh);
            // The next ID is the highest existing ID plus one, for example 41 becomes 42, or 1 on
            // an empty table.
            entity.ID = (db.Bargehs.Max(c => (int?)c.ID) ?? 0) + 1;
            entity.Code = FindFreeCode(entity.FC_ID, entity.Pro_ID_VahedMali, db);
            // The matter is created on the same context, so it commits or rolls back with the
            // caller's transaction.
            entity.Mat_ID = new MatterBll(CurrentUser).Add(entity.FC_ID, entity.Pro_ID_VahedMali, MatterType.CarwashFactor, db).ID;
            // Lines are cloned with ID 0 so they insert as new rows; the caller's objects are not
            // attached.
            entity.BargehDetails = lstDetail.Select(d => { var l = Line(d, entity); l.ID = 0; return l; }).ToList();
            SetGuid(entity);
            db.Bargehs.Add(entity);
            db.SaveChanges();
            res.FarsiMessage = FarsiMessages.BargehSabtShod; res.IsSuccess = true;
            return true;
        }

        /// <summary>Rewrites an open sheet's header and replaces its lines.</summary>
        public bool Update(Bargeh entity, List<BargehDetail> lstDetail, HesabdariDBDataContext db)
        {
            var old = GetByID(entity.ID, db);
            // CheckOpen runs before Check, so a settled or voided sheet is reported as such rather
            // than failing field validation.
            CheckOpen(old);
            Check(entity, lstDetail, db);
            // Only customer, station, description and discount are copied; cycle, date, code and
            // status stay as stored.
            old.Taf_ID_Moshtari = entity.Taf_ID_Moshtari;
            old.Pro_ID = entity.Pro_ID;
            old.Sharh = entity.Sharh;
            old.MablaghTakhfif = entity.MablaghTakhfif;
            // All stored lines are removed and the given lines are re-added as new rows with ID 0
            // and a fresh Guid, so line IDs change on every update.
            db.BargehDetails.RemoveRange(old.BargehDetails);
            foreach (var d in lstDetail)
            {
                var line = Line(d, old);
                line.ID = 0;
                line.Guid = Guid.NewGuid().ToString();
                old.BargehDetails.Add(line);
            }
            db.SaveChanges();
            res.FarsiMessage = FarsiMessages.BargehSabtShod; res.IsSuccess = true;
            return true;
        }

        /// <summary>Settles (Tasfieh) or voids (Deleted) an open sheet.</summary>
        public bool UpdateStatus(int id, VaziatBargeh status, HesabdariDBDataContext db)
        {
            // Only open sheets change status. A second settle or void returns false with its
            // message in res instead of throwing.
            var b = GetByID(id, 0, db);
            if (b == null || b.Dom_ID_Vaziat != (short)VaziatBargeh.Sabt)
            {
                res.FarsiMessage = b == null ? FarsiMessages.NoRecordFound : "این برگه قبلا تسویه یا ابطال شده است";
                res.IsSuccess = false;
                return false;
            }
            b.Dom_ID_Vaziat = (short)status;
            db.SaveChanges();
            res.IsSuccess = true;
            return true;
        }

        public bool Delete(int id, HesabdariDBDataContext db)
        {
            // A missing sheet returns false with a not-found message before DeleteFactor is
            // reached.
            if (GetByID(id, 0, db) == null)
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                return false;
            }
            return DeleteFactor(id, db);
        }

        /// <summary>The SMS numbers of the sheet's customer (its phone numbers that may take SMS, else the person's mobile), comma separated.</summary>
        public string GetTelMoshtari(int fkBargeh, HesabdariDBDataContext db)
        {
            // Returns an empty string when the sheet does not exist or has no customer.
            var taf = db.Bargehs.Where(b => b.ID == fkBargeh).Select(b => b.Taf_ID_Moshtari).FirstOrDefault();
            if (taf == null) return "";
            // Numbers flagged CanSendSMS come first; the people's non-empty mobiles are used only
            // when there are none. Duplicates are removed before joining.
            var tels = db.PhoneNumbers.Where(p => p.Taf_ID == taf && p.CanSendSMS).Select(p => p.Phone).ToList();
            if (tels.Count == 0)
                tels = db.Peoples.Where(p => p.Taf_ID == taf && p.Mobile != null && p.Mobile != "").Select(p => p.Mobile).ToList();
            return string.Join(",", tels.Distinct());
        }

        private void Check(Bargeh entity, List<BargehDetail> lstDetail, HesabdariDBDataContext db)
        {
            CheckFinanceCycle(entity, db);
            // Written as a negation so a null customer also fails: a null compared with 0 is not
            // greater.
            if (!(entity.Taf_ID_Moshtari > 0))
            {
                res.FarsiMessage = "طرف حساب به درستي مشخص نشده است";
                throw new HiException(res);
            }
            if (lstDetail == null || lstDetail.Count == 0)
            {
                res.FarsiMessage = "هیچ خدمتی برای برگه وارد نشده است";
                throw new HiException(res);
            }
        }

        private void CheckOpen(Bargeh old)
        {
            // A sheet of another type is reported as not found, the same as a missing one.
            if (old == null || old.Dom_ID_Noe != (short)noeBargeh)
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }
            if (old.Dom_ID_Vaziat != (short)VaziatBargeh.Sabt)
            {
                res.FarsiMessage = "برگه تسویه یا ابطال شده قابل ویرایش نیست";
                throw new HiException(res);
            }
        }

        /// <summary>
        /// Cloning keeps the caller's line unchanged. The clone takes the header's unit, and a kind
        /// of 0 defaults to KhadamatNoeExpense.
        /// </summary>
        private static BargehDetail Line(BargehDetail d, Bargeh b)
        {
            var line = Clones.Clone(d);
            line.Pro_ID_VahedMali = b.Pro_ID_VahedMali;
            if (line.Dom_ID_Noe == 0) line.Dom_ID_Noe = (int)DomainProperty.KhadamatNoeExpense;
            return line;
        }
    }
}
