/*
 * Business layer for detail accounts (Tafsili): it looks them up, counts, lists, adds, updates and
 * deletes them, and does nearly all data access through one TafsiliRepository held in _hDAL. Many
 * overloads take either a LINQ data context or a raw SqlConnection; the shorter ones fill in
 * defaults such as org id 0, an empty type list or the Anbardariha type, then forward to the
 * fullest overload. GetAllMasterView turns stored-procedure rows into numbered
 * GardeshHesabMasterView rows with a balance, a debit/credit side and an icon. GetAll builds on it
 * and drops account types the current user may not see. Rejected input is reported through the
 * inherited res messages together with a false or null return.
 */
using ALSARIA.Entity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using ALSARIA.EntityView;
using ALSARIA.Utility;
using ALSARIA.Enums;
using ALSARIA.Authentication_BLL;
using Accounting.Reports;
using FormsFramework = ALSARIA.Enums.OperationSystem;

namespace ALSARIA.Common_BLL
{
    /// <summary>
    /// Thin abstract layer over the generic BaseClassBLL for Tafsili; its constructor only passes
    /// the current user on to the base, which the subclass relies on for CurrentUser, res and the
    /// int-keyed GetByID.
    /// </summary>
    public abstract class HesabhayeTafsiliBllCnn : Entity.BaseClassBLL<Tafsili>
    {
        BaseClass<Tafsili> _C = new BaseClass<Tafsili>();
        public HesabhayeTafsiliBllCnn(Entity.CurrentUserView currentUser) : base(currentUser) { }
    }
    /// <summary>
    /// Concrete detail-account service; create one per current user, because permission checks and
    /// activity updates read CurrentUser.
    /// </summary>
    public class HesabhayeTafsiliBll : HesabhayeTafsiliBllCnn
    {
        /// <summary>
        /// Repository behind every query and write below except the SqlConnection GetByID; it is
        /// created in the constructor, so it is never null once the object exists.
        /// </summary>
        TafsiliRepository _hDAL;

        public delegate void delPercent(int p, string s, bool Done);


        public int Percent { get; set; }
        public string PercentString { get; set; }
        public bool DoneThread = false;
        /// <summary>
        /// The public fields from here down are read only by SaveAutoSanadAllToOneThread, so a
        /// caller must set them before starting that method.
        /// </summary>
        public EntityView.CustomSanad customSanad;
        public List<long> lstCustomSanad;
        public long Kol_ID_Shakhs;
        public long Moin_ID_Shakhs;
        public long Kol_ID_Eftetehieh;
        public long Moin_ID_Eftetehieh;

        public HesabhayeTafsiliBll(Entity.CurrentUserView currentUser) : base(currentUser)
        {
            _hDAL = new TafsiliRepository();
        }

        #region GetAll

        /// <summary>
        /// Shortest overload: with no type or org given, it lists only NoeHesab.Anbardariha
        /// accounts and passes org id 0.
        /// </summary>
        public List<TafsiliCodeNameView> GetAllCodeName(Entity.HesabdariDBDataContext db)
        {
            return GetAllCodeName(NoeHesab.Anbardariha, db);
        }

        public List<TafsiliCodeNameView> GetAllCodeName(NoeHesab noe, Entity.HesabdariDBDataContext db)
        {
            return GetAllCodeName((int)0, noe, db);
        }

        /// <summary>
        /// Fullest single-type overload; org id 0 and the type go to the repository unchanged.
        /// </summary>
        public List<TafsiliCodeNameView> GetAllCodeName(int orgId, NoeHesab noe, Entity.HesabdariDBDataContext db)
        {
            return _hDAL.GetTafsiliCodeNames(orgId, noe, db);
        }

        public List<TafsiliCodeNameView> GetAllCodeName(int orgId, List<NoeHesab> lstNoe, Entity.HesabdariDBDataContext db)
        {
            return _hDAL.GetTafsiliCodeNames(orgId, lstNoe, db);
        }

        public List<TafsiliCodeNameView> GetAllCodeName(int orgId, List<NoeHesab> lstNoe, System.Data.SqlClient.SqlConnection cnn)
        {
            return _hDAL.GetTafsiliCodeNames(orgId, lstNoe, cnn);
        }

        public int GetCodeCount(long codeHesab, Entity.HesabdariDBDataContext db)
        {
            return GetCodeCount(codeHesab, 0, db);
        }

        public int GetCodeCount(long codeHesab, int orgId, Entity.HesabdariDBDataContext db)
        {
            return GetCodeCount(codeHesab, orgId, new List<NoeHesab>(), db);
        }

        /// <summary>
        /// A null type list becomes an empty list, so the repository always gets a list. Each enum
        /// is cast to its int value, e.g. [Ashkhas, Karmandan] becomes the two underlying ints.
        /// </summary>
        public int GetCodeCount(long codeHesab, int orgId, List<NoeHesab> lstNoeHesab, Entity.HesabdariDBDataContext db)
        {
            if (lstNoeHesab == null) lstNoeHesab = new List<NoeHesab>();
            List<int> lstI = lstNoeHesab.Select(a => (int)a).ToList();
            return _hDAL.CountTafsilis(codeHesab, orgId, lstI, db);
        }

        public int GetCodeCount(long codeHesab, System.Data.SqlClient.SqlConnection cnn)
        {
            return GetCodeCount(codeHesab, 0, cnn);
        }

        public int GetCodeCount(long codeHesab, int orgId, System.Data.SqlClient.SqlConnection cnn)
        {
            return GetCodeCount(codeHesab, orgId, new List<NoeHesab>(), cnn);
        }

        /// <summary>
        /// Same null handling and int conversion as the data-context version, but the count comes
        /// from the repository's SqlConnection-based CountRecords.
        /// </summary>
        public int GetCodeCount(long codeHesab, int orgId, List<NoeHesab> lstNoeHesab, System.Data.SqlClient.SqlConnection cnn)
        {
            if (lstNoeHesab == null) lstNoeHesab = new List<NoeHesab>();
            List<int> lstI = lstNoeHesab.Select(a => (int)a).ToList();
            return _hDAL.CountRecords(codeHesab, orgId, lstI, cnn);
        }

        public Tafsili GetByCode(long codeHesab, Entity.HesabdariDBDataContext db)
        {
            return GetByCode(codeHesab, 0, db);
        }

        public Tafsili GetByCode(long codeHesab, int orgId, Entity.HesabdariDBDataContext db)
        {
            return _hDAL.FindTafsili(codeHesab, orgId, db);
        }

        public Tafsili GetByCode(long codeHesab, NoeHesab noe, Entity.HesabdariDBDataContext db)
        {
            return GetByCode(codeHesab, noe, 0, db);
        }
        /// <summary>
        /// Lookup by code that also filters on one account type and an org id; the shorter overload
        /// above passes org 0.
        /// </summary>
        public Tafsili GetByCode(long codeHesab, NoeHesab noe, int orgId, Entity.HesabdariDBDataContext db)
        {
            return _hDAL.FindDetailAccount(codeHesab, noe, orgId, db);
        }

        public Tafsili GetByCode(long codeHesab, NoeHesab noe, System.Data.SqlClient.SqlConnection cnn)
        {
            return GetByCode(codeHesab, noe, 0, cnn);
        }

        public Tafsili GetByCode(long codeHesab, NoeHesab noe, int orgId, System.Data.SqlClient.SqlConnection cnn)
        {
            return _hDAL.GetByCodeAndType(codeHesab, noe, orgId, cnn);
        }

        /// <summary>
        /// Finds a detail account whose code matches and whose type is in the given list. A null
        /// list is treated as empty before the enums are converted to ints.
        /// </summary>
        public Tafsili GetByCode(long codeHesab, List<NoeHesab> lstNoeHesab, int orgId, Entity.HesabdariDBDataContext db)
        {
            if (lstNoeHesab == null) lstNoeHesab = new List<NoeHesab>();
            List<int> lstI = lstNoeHesab.Select(a => (int)a).ToList();
            return _hDAL.FindFirstMatching(codeHesab, lstI, orgId, db);
        }

        public Tafsili GetByCode(long codeHesab, List<NoeHesab> lstNoeHesab, int orgId, System.Data.SqlClient.SqlConnection cnn)
        {
            if (lstNoeHesab == null) lstNoeHesab = new List<NoeHesab>();
            List<int> lstI = lstNoeHesab.Select(a => (int)a).ToList();
            return _hDAL.QueryFirstByFilters(codeHesab, lstI, orgId, cnn);
        }

        public Tafsili GetByID(long id, Entity.HesabdariDBDataContext db)
        {
            return _hDAL.GetDetailById(id, db);
        }

        /// <summary>
        /// Unlike the other lookups, this one skips the repository and uses the base class's
        /// GetByID, which takes an int, so the id is cast to int.
        /// </summary>
        public Tafsili GetByID(long id, System.Data.SqlClient.SqlConnection cnn)
        {
            return base.GetByID((int)id, cnn);
        }


        public Tafsili GetByName(string name, Entity.HesabdariDBDataContext db)
        {
            // A null or empty name returns null at once, with no query.
            if (string.IsNullOrEmpty(name))
                return null;
            return _hDAL.GetDetailByTitle(name, db);
        }

        public string GetNameByID(long id, Entity.HesabdariDBDataContext db)
        {
            // Ids of zero or below return an empty string without touching the database.
            if (id <= 0)
                return string.Empty;
            return _hDAL.GetTitleById(id, db);
        }

        public long GetCodeByID(long id, Entity.HesabdariDBDataContext db)
        {
            // Ids of zero or below give code 0 without a query.
            if (id <= 0)
                return 0;
            return _hDAL.GetCodeById(id, db);
        }

        /// <summary>
        /// Builds the full list through a fresh instance with ChekAuthentication off, so the report
        /// permission is not checked here. The 0 and 20000000 date bounds are passed through as
        /// they are. A null result becomes an empty list, so the filters below never see null.
        /// </summary>
        public List<GardeshHesabMasterView> GetAll(int FC_ID, int Org_ID, Entity.HesabdariDBDataContext db)
        {
            HesabhayeTafsiliBll BLL = new HesabhayeTafsiliBll(CurrentUser);
            List<GardeshHesabMasterView> list = new List<GardeshHesabMasterView>();
            list = BLL.GetAllMasterView(FC_ID, Org_ID, 0, 20000000, false, db) ?? new List<GardeshHesabMasterView>();

            AuthenticationBll authenticationBll = new AuthenticationBll(CurrentUser);
            // Each permission the user lacks removes one account type from the list. The checks
            // are independent: if the user lacks two permissions, both types are removed.
            if (!authenticationBll.UserAllowed(FormsFramework.B_BANK_BRANCH_LIST, db))
            {
                list = list.Where(a => a.NoeHesab != Types.ToShort(NoeHesab.Moshtarian)).ToList();
            }
            if (!authenticationBll.UserAllowed(FormsFramework.B_TAFSILI_LIST, db))
            {
                list = list.Where(a => a.NoeHesab != Types.ToShort(NoeHesab.Amadegi)).ToList();
            }
            if (!authenticationBll.UserAllowed(FormsFramework.B_CASH_TOPIC, db))
            {
                list = list.Where(a => a.NoeHesab != Types.ToShort(NoeHesab.Namayandegi)).ToList();
            }
            if (!authenticationBll.UserAllowed(FormsFramework.B_COST_TOPIC, db))
            {
                list = list.Where(a => a.NoeHesab != Types.ToShort(NoeHesab.SazmanbOfyaz)).ToList();
            }
            if (!authenticationBll.UserAllowed(FormsFramework.B_SERVICE_TOPIC, db))
            {
                list = list.Where(a => a.NoeHesab != Types.ToShort(NoeHesab.Karmandan)).ToList();
            }
            return list;
        }

        /// <summary>
        /// When ChekAuthentication is true and the user lacks REP_SHEETS_REPORT, it sets the
        /// inherited res message and returns null. Callers must tell null (denied or no data) apart
        /// from an empty list.
        /// </summary>
        public List<GardeshHesabMasterView> GetAllMasterView(int FC_ID, int Org_ID, int TarikhAz, int TarikhEla, bool ChekAuthentication, Entity.HesabdariDBDataContext db)
        {
            if (ChekAuthentication)
            {
                AuthenticationBll authenticationBll = new AuthenticationBll(CurrentUser);
                if (!authenticationBll.UserAllowed(FormsFramework.REP_SHEETS_REPORT, db))
                {
                    res.FarsiMessage = FarsiMessages.UserCannotAdd;
                    return null;
                }
            }
            List<GardeshHesabMasterView> list = new List<GardeshHesabMasterView>();
            List<prcPersonCardMasterResult> ListDB;
            ListDB = _hDAL.GetPersonCardMaster(FC_ID, Org_ID, TarikhAz, TarikhEla, db);
            // A null result from the stored procedure is passed on as null, not as an empty list.
            if (ListDB == null)
                return null;
            decimal BestanKar = 0;
            decimal BedehKar = 0;
            int Row = 0;
            decimal Mandeh = 0;
            foreach (var item in ListDB)
            {
                BestanKar = item.BestanKar;
                BedehKar = item.BedehKar;
                // Mandeh is the signed difference of the absolute debit and credit. Example:
                // BedehKar 500 and BestanKar 800 give Mandeh -300, so item.Mandeh becomes 300 and
                // Mahiat becomes "بستانکار" (credit). If both are equal, Mahiat is "صفر" (zero).
                Mandeh = Math.Abs(BedehKar) - Math.Abs(BestanKar);
                item.Mandeh = Math.Abs(Mandeh);
                item.Mahiat = Math.Abs(BestanKar) > Math.Abs(BedehKar) ? "بستانکار" : Math.Abs(BestanKar) < Math.Abs(BedehKar) ? "بدهکار" : "صفر";
                // Radif counts up from 1 in procedure order. Mandeh2 keeps the signed balance,
                // while Mandeh holds its magnitude. The three group codes all take Pro_ID, with 0
                // when it is null. IsActive is true when Dom_ID_Active is null or equals 455,
                // because null falls back to 455. In the icon chain the first match wins, and any
                // type not listed gets "Folder.png".
                list.Add(new GardeshHesabMasterView()
                {
                    Radif = ++Row,
                    Adress = item.Adress,
                    AdressHome = item.AdressHome,
                    Code = item.ID,
                    CodeHesab = item.Code,
                    GardeshBedehKar = item.BedehKar,
                    GardeshBestanKar = item.BestanKar,
                    Mahiat = item.Mahiat,
                    Mandeh = item.Mandeh,
                    Mandeh2 = Mandeh,
                    Mobile = item.Mobile,
                    Name = item.Title,
                    NoeHesab = (short)item.Dom_ID_Noe,
                    Tel1 = item.Tel1,
                    Tel2 = item.Tel2,
                    CodeGoroohAshkhas = item.Pro_ID??0,
                    CodeGoroohHazineh = item.Pro_ID??0,
                    CodeGoroohKhadamat = item.Pro_ID??0,
                    IsTakhfifEzafe = item.IsTakhfifEzafe??false,
                    TarikhAkharinFaaliat = item.TarikhAkharinFaaliat??0,
                    IsActive = (item.Dom_ID_Active??455) == 455,
                    ShowYadAvari = item.ShowYadAvari,
                    TedadRoozYadAvari = item.TedadRoozYadAvari,
                    Sharh = item.Description,
                    CodeMelli = item.NationalCode,
                    NamePedar = item.FatherName,
                    ShomarehShenasNameh = item.CertificateNo,
                    Icon = item.Dom_ID_Noe == (int)NoeHesab.Ashkhas ? "Users.ico" :
                    item.Dom_ID_Noe == (int)NoeHesab.Moshtarian ? "useractive.ico" :
                    item.Dom_ID_Noe == (int)NoeHesab.SazmanbOfyaz ? "useractive.ico" :
                    item.Dom_ID_Noe == (int)NoeHesab.Karmandan ? "user.ico" :
                    item.Dom_ID_Noe == (int)NoeHesab.GhermeKarmandan ? "user.ico" :
                    item.Dom_ID_Noe == (int)NoeHesab.Namayandegi ? "NamayandeKhdmat.png" :
                    item.Dom_ID_Noe == (int)NoeHesab.Amadegi ? "NamayandeKhdmat.png" :
                    item.Dom_ID_Noe == (int)NoeHesab.Anbardariha ? "Storehouse.png" :
                    "Folder.png",
                });
            }
            return list;
        }

        public List<Tafsili> GetAllList(Entity.HesabdariDBDataContext db)
        {
            return _hDAL.GetAllDetails(db);
        }

        public List<EntityView.TafsiliSanadView> GetAllListForSanad(Entity.HesabdariDBDataContext db)
        {
            return _hDAL.GetSanadViews(db);
        }

        public long[] GetAllIDTafsili(Entity.HesabdariDBDataContext db)
        {
            return _hDAL.GetAllIds(db);
        }
        #endregion

        public bool UpdateAkharinFaaliat(long tafId, Entity.HesabdariDBDataContext db)
        {
            // Forwards to the single-id version, which wraps the id in a one-element list.
            return UpdateAkharinFaaliatTafsili(tafId, db);
        }
        public bool UpdateAkharinFaaliatTafsili(long tafId, Entity.HesabdariDBDataContext db)
        {
            return UpdateAkharinFaaliatTafsili(new List<long> { tafId }, db);
        }
        public bool UpdateAkharinFaaliatTafsili(List<long> lstTafId, Entity.HesabdariDBDataContext db)
        {
            // A null or empty id list counts as success and does nothing in the database.
            if (lstTafId == null || lstTafId.Count == 0)
                return true;
            // The repository receives the current user's FC_ID and a fixed 0, along with the ids.
            return _hDAL.UpdateLatestActivityTafsilis(CurrentUser.Current.FC_ID, 0, lstTafId, db);
        }

        /// <summary>
        /// Runs the repository's dependency reports one after another and returns the first one
        /// that is not empty. An empty StringBuilder means none of the checks found anything. The
        /// order of the calls sets which message the caller sees when several apply.
        /// </summary>
        public StringBuilder ChekForDeleteTafsili(long Code, Entity.HesabdariDBDataContext db)
        {
            StringBuilder sb = new StringBuilder();
            sb = _hDAL.BuildEmptyReportOne(Code, db);
            if (sb.Length > 0)
                return sb;

            sb = _hDAL.BuildEmptyReportTwo(Code, db);
            if (sb.Length > 0)
                return sb;

            sb = _hDAL.BuildBargehRoleReport(Code, db);
            if (sb.Length > 0)
                return sb;

            sb = _hDAL.BuildBargehReport(Code, db);
            if (sb.Length > 0)
                return sb;

            sb = _hDAL.BuildPaymentReport(Code, db);
            if (sb.Length > 0)
                return sb;

            sb = _hDAL.CreateEmptyPaymentReport(Code, db);
            if (sb.Length > 0)
                return sb;

            sb = _hDAL.BuildReceiptSummary(Code, db);
            if (sb.Length > 0)
                return sb;

            sb = _hDAL.BuildVoucherReport(Code, db);
            if (sb.Length > 0)
                return sb;

            sb = _hDAL.BuildEmptyReport(Code, db);
            if (sb.Length > 0)
                return sb;

            sb = _hDAL.BuildFormulReport(Code, db);
            if (sb.Length > 0)
                return sb;

            sb = _hDAL.CreateEmptyReport(Code, db);
            if (sb.Length > 0)
                return sb;

            // Only reached when every check came back empty; the last empty builder is returned.
            return sb;
        }

        public List<Tafsili> GetTafsiliCustom(List<long> LstTafsili, Entity.HesabdariDBDataContext db)
        {
            return _hDAL.GetTafsilisByIds(LstTafsili, db);
        }

        /// <summary>
        /// Opens its own data context through Entity.Global.GetDB instead of taking one, so it can
        /// run as a parameterless thread entry. It uses the values set in the public fields.
        /// </summary>
        public void SaveAutoSanadAllToOneThread()
        {
            Entity.HesabdariDBDataContext db = Entity.Global.GetDB();
            SaveAutoSanadAllToOne(customSanad, lstCustomSanad, Kol_ID_Shakhs, Moin_ID_Shakhs, Kol_ID_Eftetehieh, Moin_ID_Eftetehieh, db);
        }

        public bool SaveAutoSanadAllToOne(EntityView.CustomSanad customSanad, List<long> lstCustomSanad, long Kol_ID_Shakhs, long Moin_ID_Shakhs, long Kol_ID_Eftetehieh, long Moin_ID_Eftetehieh, Entity.HesabdariDBDataContext db)
        {
            return false;
        }

        public bool Add(Tafsili entity, Entity.HesabdariDBDataContext db)
        {
            // A null entity sets the ListIsEmpty messages in both languages and returns false
            // without calling the repository.
            if (entity == null)
            {
                res.FarsiMessage = FarsiMessages.ListIsEmpty;
                res.EnglishMessage = EnglishMessages.ListIsEmpty;
                return false;
            }
            // An ID of 0 means no key was assigned yet, so the next id comes from FindFreeID
            // before the insert. A nonzero ID is inserted as given.
            if (entity.ID == 0)
            {
                entity.ID = FindFreeID(db);
            }
            return _hDAL.AddTafsili(entity, db);
        }

        public bool Update(Tafsili entity, Entity.HesabdariDBDataContext db)
        {
            return _hDAL.UpdateTafsili(entity, db);
        }

        public bool UpdateCode(long id, long code, Entity.HesabdariDBDataContext db)
        {
            return _hDAL.UpdateTafsiliCode(id, code, db);
        }

        public bool Delete(long id, Entity.HesabdariDBDataContext db)
        {
            return _hDAL.DeleteTafsili(id, db);
        }

        /// <summary>
        /// Asks the repository for the next free Tafsili id; Add calls it for entities whose ID is
        /// 0.
        /// </summary>
        public long FindFreeID(Entity.HesabdariDBDataContext db)
        {
            return _hDAL.GetNextTafsiliId(db);
        }
    }
}
