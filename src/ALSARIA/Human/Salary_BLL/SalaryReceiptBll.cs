/*
 * Business rules for salary receipts, layered over SalaryReceiptDal and working inside a data
 * context that each caller passes in. Add and Update run the same checks in the same order: the
 * entity's shape, the demo licence count, an open finance cycle, the active subsystems, and one
 * receipt per FC_ID, Pro_ID_VahedMali, month and Taf_ID. After those come the ID and code
 * uniqueness checks. A failed check either throws HiException or returns false, and in both cases
 * leaves its message in res. Before saving, Add creates a matter and fills in missing item doc
 * types, guids and descriptions. Delete puts the month's time card, salary sheets and paid Aghsat
 * back to their open states before removing the items and the receipt.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Linq.Expressions;
using ALSARIA.Entity;

using ALSARIA.Human.Salary_BLL.Dal;
using ALSARIA.Common_BLL;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using ALSARIA.Authentication_BLL;
using ALSARIA.WorkflowManagement_BLL;
using ALSARIA.Utility;
using ALSARIA.Human.Salary_BLL.Models;
using ALSARIA.TimeCard_BLL;

namespace ALSARIA.Human.Salary_BLL
{
    /// <summary>
    /// Each instance is tied to the CurrentUserView passed to the base BLL, and every helper BLL it
    /// creates is given that same user.
    /// </summary>
    public class SalaryReceiptBll : BLL
    {
        #region Constructor

        /// <summary>
        /// List SalaryReceiptal Bll
        /// </summary>
        /// <param name="currentUser"></param>
        public SalaryReceiptBll(CurrentUserView currentUser)
            : base(currentUser)
        {
            // Every data call below goes through this Dal together with the caller's db context,
            // and no context is stored on the object.
            SalaryReceiptDal = new SalaryReceiptDal();
        }


        #endregion

        #region Properties

        int _Percent;
     
        public int Percent
        {
            get { return _Percent; }
            set { _Percent = value; }
        }
        string _PercentString;
        public string PercentString
        {
            get { return _PercentString; }
            set { _PercentString = value; }
        }

        /// <summary>
        /// List SalaryReceiptal Dal
        /// </summary>
        private SalaryReceiptDal SalaryReceiptDal;

        public event delPercent PercentChanged;
        public bool DoneThread;
        #endregion

        #region Functions

        /// <summary>
        /// Builds a two-column grid setup in which only the second column is marked for a total.
        /// The loop then gives both columns a width of 100.
        /// </summary>
        public List<IntializeGrid> InitGridPresciption()
        {
            List<IntializeGrid> LstRet = new List<IntializeGrid>();
            LstRet.Add(new IntializeGrid { NameEnglishCol = "Title", NameFarsiCol = "شرح", SumCol = false });
            LstRet.Add(new IntializeGrid { NameEnglishCol = "Date", NameFarsiCol = "سند", SumCol = true});
            foreach (var item in LstRet)
            {
                item.Width = 100;
            }
            return LstRet;
        }


        /// <summary>
        /// For a Demo or DemoBack licence, this throws once CountReceipt reports more than 50
        /// receipts. Other licence types skip the count entirely. The message text depends on which
        /// of the two demo types is active.
        /// </summary>
        void CheckLicense(HesabdariDBDataContext db)
        {
            SystemActivationBll SystemActivationBll = new SystemActivationBll(CurrentUser);

            NoeGhofl? NoeLicence = SystemActivationBll.GetLicenceType(db);
            if (NoeLicence == NoeGhofl.Demo || NoeLicence== NoeGhofl.DemoBack)
            {
                int Tedad = SalaryReceiptDal.CountReceipt(0, 0, db);
                // The limit is strict, so a count of 50 passes and 51 throws. The count is taken
                // before the new receipt is saved, so it reflects the receipts already stored.
                if (Tedad > 50)
                {
                    res.FarsiMessage = string.Format(FarsiMessages.CountedLicenseMoreThan, NoeLicence == NoeGhofl.Demo ? FarsiMessages.Mohasebehtedadesanadeahghoogh : FarsiMessages.TedadeSanadehdesanadhoghooghlogofalbackup);
                    throw new HiException( res);
                }
            }
        }

        /// <summary>
        /// Throws on a null entity. It also throws when Con_ID and either PP_ID or PPI_ID are set
        /// together, so a receipt may carry only one side. Zero or negative IDs count as not set.
        /// </summary>
        void CheckEntity(SalaryReceipt entity)
        {
            if (entity == null)
            {
                res.FarsiMessage = "اطلاعات سند حقوق وارد نشده است";
                throw new HiException( res);
            }
            if (entity.Con_ID > 0 && (entity.PP_ID > 0 || entity.PPI_ID > 0))
            {
                res.FarsiMessage = "پیمانکار و پروژه نمی توانند همزمان انتخاب شوند";
                throw new HiException( res);
            }
        }

        /// <summary>
        /// Add entity
        /// </summary>
        /// <param name="entity">entity</param>
        /// <returns>Success or Fail</returns>
        public bool Add(SalaryReceipt entity, HesabdariDBDataContext db)
        {
            // All checks run before any write, so an exception or false return up to the matter
            // creation leaves db untouched by this method.
            CheckEntity(entity);
            CheckLicense(db);
        



            Finance_CycleBll Finance_CycleBll = new Finance_CycleBll(CurrentUser);
            // A closed cycle for the receipt's own FC_ID aborts the add, with the cycle BLL's
            // message copied into res.
            if (!Finance_CycleBll.FinanceIsOpen(entity.FC_ID, db))
            {
                res.FarsiMessage = Finance_CycleBll.LastOperationResult.FarsiMessage;
                throw new HiException( res);
            }

            SystemActivationBll SystemActivationBll = new SystemActivationBll(CurrentUser);

            // The return values of these IsActive calls are not read here, so only an exception
            // thrown by them stops the add. The contractor and project checks run only when the
            // matching IDs are set.
            SystemActivationBll.IsActiveSalarySystem(db);
            if (entity.Con_ID > 0)
            {
                SystemActivationBll.IsActiveContractorSystem(db);
            }
            if (entity.PP_ID > 0 || entity.PPI_ID > 0)
            {
                SystemActivationBll.IsActiveProjectSystem(db);
            }

            // The receipt's own ID is passed as idExpect. In Add this runs before a free ID is
            // assigned, so a new receipt passes zero here.
            if (HasSalaryReceipt(entity.FC_ID, entity.Pro_ID_VahedMali, entity.Dom_ID_Month, entity.Taf_ID, entity.ID, db))
            {
                res.FarsiMessage = FarsiMessages.BaraieInShakhsHoghooghSandyaijadShode;
                throw new HiException( res);
            }

            // An ID of zero asks for a new free ID. Otherwise the given ID is kept, and an ID
            // that already exists returns false instead of throwing.
            if (entity.ID == 0)
            {
                entity.ID = SalaryReceiptDal.FindFreeID(db);
            }
            else if (SalaryReceiptDal.Exists(entity.ID, db))
            {
                res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                return false;
            }

            // Code follows the same rule as ID. Zero draws a free code, and a code that is already
            // taken returns false without throwing.
            if (entity.Code == 0)
            {
                entity.Code = SalaryReceiptDal.FindFreeCode(db);
            }
            else if (SalaryReceiptDal.ExistsCode(entity.Code, db))
            {
                res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                return false;
            }

            MatterBll MatterBll = new MatterBll(CurrentUser);
            // Every added receipt gets a new matter of type BargeHoghoogh, and its ID is stored in
            // Mat_ID. The matter uses the current user's FC_ID and Pro_ID_VahedMali, not the
            // entity's. Because it comes after every check, a false return above never creates a
            // matter.
            entity.Mat_ID = MatterBll.Add(CurrentUser.Current.FC_ID, CurrentUser.Current.Pro_ID_VahedMali, MatterType.BargeHoghoogh, db).ID;

            // Defaults are filled in before the Dal save, so they land in the stored rows.
            FillDescription(entity, db);
            SalaryReceiptDal.Add(entity, db);
            return true;
        }

        /// <summary>
        /// Delete SalaryReceipt
        /// </summary>
        /// <param name="id">id to delete</param>
        /// <returns>Success or Fail</returns>
        public bool Delete(int id, HesabdariDBDataContext db)
        {
            // A missing receipt returns false with NoRecordFound instead of throwing, and nothing
            // is changed.
            if (!SalaryReceiptDal.Exists(id, db))
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                return false;
            }

            SalaryReceipt entity = GetByID(id, db);

            Finance_CycleBll Finance_CycleBll = new Finance_CycleBll(CurrentUser);
            // The open-cycle check uses the stored receipt's FC_ID, not a value supplied by the
            // caller.
            if (!Finance_CycleBll.FinanceIsOpen(entity.FC_ID, db))
            {
                res.FarsiMessage = Finance_CycleBll.LastOperationResult.FarsiMessage;
                throw new HiException( res);
            }


            // The time card, salary sheets and paid Aghsat for the receipt's month and Taf_ID are
            // all gathered before anything is changed.
            SalaryTimecard SalaryTimecard = (new SalaryTimecardBll(CurrentUser)).GetData(entity.FC_ID, entity.Dom_ID_Month, entity.Taf_ID, db);

            List<SalarySheet> BargehHoghooghs = GetBargehHoghooghs(entity.FC_ID, entity.Pro_ID_VahedMali, entity.Dom_ID_Month, entity.Taf_ID, db);
            // Only Aghsat in state PardakhtShodeh are fetched, so only those are moved back to
            // NotPardakhtShodeh below.
            List<Aghsat> LstVam = GetListVamYekMah(entity.FC_ID, entity.Pro_ID_VahedMali, entity.Dom_ID_Month, entity.Taf_ID, VaziatGhest.PardakhtShodeh, db);


            if (SalaryTimecard != null)
            {
                // A month without a time card simply skips this reset.
                SetReadOnlyTimeCard(SalaryTimecard.ID, VaziatBargeh.NotReadOnly, db);
            }


            // Null results from the lookups become empty lists, so the reset loops run zero times
            // instead of failing.
            if (BargehHoghooghs == null)
            {
                BargehHoghooghs = new List<SalarySheet>();
            }

            if (LstVam == null)
            {
                LstVam = new List<Aghsat>();
            }

            foreach (SalarySheet item in BargehHoghooghs)
            {
                // Each salary sheet of that month is set back to NotReadOnly, one call per sheet.
                SetReadOnlyBargehHoghoogh(item.ID, VaziatBargeh.NotReadOnly, db);
            }

            foreach (Aghsat item in LstVam)
            {
                SetReadOnlyAghsat(item.ID, VaziatGhest.NotPardakhtShodeh, db);
            }

            // The receipt's items are removed first, and the receipt row itself goes last.
            SalaryReceiptDal.DeleteItems(id, db);
            SalaryReceiptDal.Delete(id, db);
            return true;
        }

        public List<SalaryReceiptItem> GetItems(int id, HesabdariDBDataContext db)
        {
            return SalaryReceiptDal.GetItems(id, db);
        }

        /// <summary>
        /// آیا کد تکراری می باشد
        /// </summary>
        /// <param name="code">کد</param>
        /// <returns>تکراری است یا خیر</returns>
        public bool Exists(int code, HesabdariDBDataContext db)
        {
            return SalaryReceiptDal.Exists(code, db);
        }

        public List<HoghooghMohasebehShodehAshakhsView> GetListHoghooghHayePardakhtShodeh(int fcId, int orgId, int domIdMonth, HesabdariDBDataContext db)
        {
            return SalaryReceiptDal.GetListHoghooghHayePardakhtShodeh(fcId, orgId, domIdMonth, db);
        }

        /// <summary>
        /// Throws when fcId, orgId or domIdMonth is zero or negative, checked in that order.
        /// proIdPattern is not checked.
        /// </summary>
        public List<HoghooghAshakhsNowView> GetListHoghooghHayeNowYekMah(int fcId, int orgId, int domIdMonth, int proIdPattern, List<long> lstTafIds, HesabdariDBDataContext db)
        {
            if (fcId <= 0)
            {
                res.FarsiMessage = FarsiMessages.C121;
                throw new HiException( res);
            }
            if (orgId <= 0)
            {
                res.FarsiMessage = FarsiMessages.C122;
                throw new HiException( res);
            }

            if (domIdMonth <= 0)
            {
                res.FarsiMessage = FarsiMessages.C123;
                throw new HiException( res);
            }

            // A null Taf ID list is replaced with an empty list, so the Dal never receives null.
            if (lstTafIds == null)
            {
                lstTafIds = new List<long>();
            }
            return SalaryReceiptDal.GetListHoghooghHayeNowYekMah(fcId, orgId, domIdMonth, proIdPattern, lstTafIds, db);
        }

        /// <summary>
        /// idExpect is handed to the Dal unchanged. Add and Update pass the receipt's own ID here.
        /// </summary>
        public bool HasSalaryReceipt(int fcId, int orgId, int domIdMonth, long tafId, int idExpect, HesabdariDBDataContext db)
        {
            return SalaryReceiptDal.HasSalaryReceipt(fcId, orgId, domIdMonth, tafId, idExpect, db);
        }
        /// <summary>
        /// Uses the Dal overload that takes only the context, with none of the filters of the
        /// method above.
        /// </summary>
        public List<HoghooghAshakhsNowView> GetListHoghooghHayeNow(HesabdariDBDataContext db)
        {
            return SalaryReceiptDal.GetListHoghooghHayeNowYekMah(db);

        }

        /// <summary>
        /// Get SalaryReceipt by Code
        /// </summary>
        /// <param name="code">Code to Get</param>
        /// <returns>Data Transfer Object (DTO) SalaryReceipt</returns>
        public SalaryReceipt GetByCode(int code, HesabdariDBDataContext db)
        {
            return SalaryReceiptDal.GetByCode(code, db);
        }

        /// <summary>
        /// Get SalaryReceipt by ID
        /// </summary>
        /// <param name="id">ID to Get</param>
        /// <returns>Data Transfer Object (DTO) SalaryReceipt</returns>
        public SalaryReceipt GetByID(int id, HesabdariDBDataContext db)
        {
            return SalaryReceiptDal.GetByID(id, db);
        }

        /// <summary>
        /// Builds an integer period range for one month and hands it to the Dal with the state
        /// filter. month is a Domain ID, and the Domain's Priority gives the month's two digits.
        /// </summary>
        public List<Aghsat> GetListVamYekMah(int fcId, int orgId, int month, long tafId, VaziatGhest vaziat, HesabdariDBDataContext db)
        {
            Finance_Cycle Finance_Cycle = new Finance_CycleBll(CurrentUser).GetByID(fcId, db);
            Domain Domain = new DomainBll(CurrentUser).GetByID(month, db);

            // The cycle code, the two-digit Priority and a fixed suffix are joined as text and
            // then converted. For example, Code 1402 with Priority 5 gives 14020500 here and
            // 14020531 on the next line.
            int periodCodeFrom = Types.ToInt(Finance_Cycle.Code.ToString("0") + Domain.Priority.ToString("00") + "00");
            int periodCodeTo = Types.ToInt(Finance_Cycle.Code.ToString("0") + Domain.Priority.ToString("00") + "31");

            return SalaryReceiptDal.GetListVamYekMah(fcId, orgId, tafId, periodCodeFrom, periodCodeTo, vaziat, db);
        }

        /// <summary>
        /// Uses the same period range as GetListVamYekMah, but the Dal call takes no state filter.
        /// </summary>
        public List<SalarySheet> GetBargehHoghooghs(int fcId, int orgId, int month, long tafIdShakhs, HesabdariDBDataContext db)
        {

            Finance_Cycle Finance_Cycle = new Finance_CycleBll(CurrentUser).GetByID(fcId, db);
            Domain Domain = new DomainBll(CurrentUser).GetByID(month, db);

            int periodCodeFrom = Types.ToInt(Finance_Cycle.Code.ToString("0") + Domain.Priority.ToString("00") + "00");
            int periodCodeTo = Types.ToInt(Finance_Cycle.Code.ToString("0") + Domain.Priority.ToString("00") + "31");

            return SalaryReceiptDal.GetBargehHoghooghs(fcId, orgId, tafIdShakhs, periodCodeFrom, periodCodeTo, db);
        }

        /// <summary>
        /// A null result from the Dal becomes an empty list. The summed columns of each row are
        /// then filled in from its parts.
        /// </summary>
        public List<MohasebehHoghooghView> GetAll(int fcId, int orgId, int domIdMonth, HesabdariDBDataContext db)
        {
            List<MohasebehHoghooghView> lstRet = SalaryReceiptDal.GetAll(fcId, orgId, domIdMonth, db);

            if (lstRet == null)
            {
                lstRet = new List<MohasebehHoghooghView>();
            }
            foreach (var item in lstRet)
            {
                item.OvertimeSumPrice = item.OvertimeHolidayPrice + item.OvertimeNormalPrice;
                item.MissionSumPrice = item.MissionHourlyPrice + item.MissionDailyPrice;
                item.SumAbsentDelayPrice = item.AbsentPrice + item.DelayPrice;
                item.InsuranceSum = item.InsuranceWorkerPrice + item.InsuranceEmployerPrice + item.InsuranceHardWorkPrice + item.InsuranceUnEmploymentPrice;
                // PurePrice is additions minus deductions. For example, 1000 in additions and 250
                // in deductions gives 750.
                item.PurePrice = item.AdditionSumPrice - item.DeductionSumPrice;
            }
            return lstRet;
        }

        /// <summary>
        /// Delete passes record IDs into this Code parameter, and the same holds for the two
        /// methods below.
        /// </summary>
        public bool SetReadOnlyBargehHoghoogh(int Code, VaziatBargeh vaziat, HesabdariDBDataContext db)
        {
            return SalaryReceiptDal.SetReadOnlyBargehHoghoogh(Code, vaziat, db);
        }

        public bool SetReadOnlyAghsat(int Code, VaziatGhest vaziat, HesabdariDBDataContext db)
        {
            return SalaryReceiptDal.SetReadOnlyAghsat(Code, vaziat, db);
        }

        public bool SetReadOnlyTimeCard(int Code, VaziatBargeh vaziat, HesabdariDBDataContext db)
        {
            return SalaryReceiptDal.SetReadOnlyTimeCard(Code, vaziat, db);
        }


        public List<KeyValue> GetSalaryReceiptPrescriptionItems(int id, HesabdariDBDataContext db)
        {
            return SalaryReceiptDal.GetSalaryReceiptPrescriptionItems(id, db);
        }

        public Voucher GetVoucher(int id, HesabdariDBDataContext db)
        {
            return SalaryReceiptDal.GetVoucher(id, db);
        }
        /// <summary>
        /// Update entity
        /// </summary>
        /// <param name="entity">entity</param>
        /// <returns>Success or Fail</returns>
        public bool Update(SalaryReceipt entity, HesabdariDBDataContext db)
        {
            // Runs the same checks as Add, in the same order, before any write.
            CheckEntity(entity);
            CheckLicense(db);

            Finance_CycleBll Finance_CycleBll = new Finance_CycleBll(CurrentUser);
            if (!Finance_CycleBll.FinanceIsOpen(entity.FC_ID, db))
            {
                res.FarsiMessage = Finance_CycleBll.LastOperationResult.FarsiMessage;
                throw new HiException( res);
            }

            SystemActivationBll SystemActivationBll = new SystemActivationBll(CurrentUser);

            SystemActivationBll.IsActiveSalarySystem(db);
            if (entity.Con_ID > 0)
            {
                SystemActivationBll.IsActiveContractorSystem(db);
            }
            if (entity.PP_ID > 0 || entity.PPI_ID > 0)
            {
                SystemActivationBll.IsActiveProjectSystem(db);
            }

            // Passing entity.ID lets the receipt being updated count as its own match.
            if (HasSalaryReceipt(entity.FC_ID, entity.Pro_ID_VahedMali, entity.Dom_ID_Month, entity.Taf_ID, entity.ID, db))
            {
                res.FarsiMessage = FarsiMessages.BaraieInShakhsHoghooghSandyaijadShode;
                throw new HiException( res);
            }

            // Update returns false when the ID is zero or no stored receipt has that ID. Nothing
            // is written in that case.
            if (entity.ID == 0 || !SalaryReceiptDal.Exists(entity.ID, db))
            {
                res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                return false;
            }


            // A code of zero draws a free code. A taken code fails only when it belongs to another
            // receipt. For example, receipt 7 keeping its own code 120 passes, while receipt 7
            // asking for code 120 held by receipt 9 returns false.
            if (entity.Code == 0)
            {
                entity.Code = SalaryReceiptDal.FindFreeCode(db);
            }
            else if (SalaryReceiptDal.ExistsCode(entity.Code, db) && GetByCode(entity.Code, db).ID != entity.ID)
            {
                res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                return false;
            }

            // Stored items are deleted before the entity, with its current item list, is filled in
            // and passed to Update.
            SalaryReceiptDal.DeleteItems(entity.ID, db);
            FillDescription(entity, db);
            SalaryReceiptDal.Update(entity, db);
            return true;
        }




        /// <summary>
        /// Returns at once when there are no items. Otherwise it defaults the register type, gives
        /// each item a guid, and then fills doc types and descriptions from each item's row type
        /// and the month Domain's Title.
        /// </summary>
        void FillDescription(SalaryReceipt entity, HesabdariDBDataContext db)
        {
            if (entity == null || entity.SalaryReceiptItems == null || entity.SalaryReceiptItems.Count == 0)
            {
                return;
            }

            // Only a zero or negative register type is replaced, and any positive value is kept.
            if (entity.Dom_ID_RegisterType <= 0)
            {
                entity.Dom_ID_RegisterType = 2191;
            }

            foreach (SalaryReceiptItem item in entity.SalaryReceiptItems)
            {
                // A null, empty or whitespace-only Guid gets a new one, while existing guids are
                // left as they are.
                if (string.IsNullOrEmpty(item.Guid) || item.Guid.Trim().Length == 0)
                {
                    item.Guid = Guid.NewGuid().ToString();
                }
            }

            // If the month Domain is not found, the method returns here. The register type and
            // guids set above stay in place, but doc types and descriptions are left untouched.
            Domain domain = db.Domains.FirstOrDefault(z => z.ID == entity.Dom_ID_Month);
            if (domain == null)
            {
                return;
            }
            int priority = domain.Priority;
            string title = domain.Title;

            foreach (SalaryReceiptItem item in entity.SalaryReceiptItems)
            {


                // Only a doc type of zero or less is assigned, so a positive value set by the
                // caller survives.
                if (item.Dom_ID_DocType <= 0)
                {
                    // Row types are grouped into three doc type values. Any row type not listed,
                    // Bane_Sekhene for example, gets -1.
                    switch ((NoeDetailMohasebehHoghoogh)item.Dom_ID_RowType)
                    {
                        case NoeDetailMohasebehHoghoogh.Daramad:
                        case NoeDetailMohasebehHoghoogh.YoloBeeMaliyat:
                        case NoeDetailMohasebehHoghoogh.KasrAzDaramad:
                        case NoeDetailMohasebehHoghoogh.SayerAnvaeKarkerdLahzeii:
                        case NoeDetailMohasebehHoghoogh.Lahzeii:
                        case NoeDetailMohasebehHoghoogh.Taatil:
                        case NoeDetailMohasebehHoghoogh.IsargariSaatee:
                        case NoeDetailMohasebehHoghoogh.Havzeyi:
                            item.Dom_ID_DocType = 1600;
                            break;

                        case NoeDetailMohasebehHoghoogh.YoloMaliyat:
                        case NoeDetailMohasebehHoghoogh.Maliyat:
                        case NoeDetailMohasebehHoghoogh.Mamooriat:
                        case NoeDetailMohasebehHoghoogh.Forood:
                        case NoeDetailMohasebehHoghoogh.Gheibat:
                        case NoeDetailMohasebehHoghoogh.Morakhasee:
                        case NoeDetailMohasebehHoghoogh.SayerAnvaeMorakhasy:
                        case NoeDetailMohasebehHoghoogh.Bdune_mozaya_paye:
                            item.Dom_ID_DocType = 1601;
                            break;

                        case NoeDetailMohasebehHoghoogh.SayerAnvaeKarkerdForood:
                        case NoeDetailMohasebehHoghoogh.AnvaeTaatil:
                        case NoeDetailMohasebehHoghoogh.NobatKariyShabKari:
                        case NoeDetailMohasebehHoghoogh.HaghNobatkariShabKari:
                            item.Dom_ID_DocType = 1606;
                            break;

                        default:
                            item.Dom_ID_DocType = -1;
                            break;
                    }

                }


                // A description is written only when the current one is blank. The month Domain's
                // Title is inserted at {0}. Row types without a case keep their blank description.
                if (string.IsNullOrEmpty(item.Description) || item.Description.Trim().Length == 0)
                {
                    switch ((NoeDetailMohasebehHoghoogh)item.Dom_ID_RowType)
                    {
                        case NoeDetailMohasebehHoghoogh.Daramad:

                            item.Description = string.Format("بابت  حدسهم قلمی وارد شود {0}  ", title);
                            break;

                        case NoeDetailMohasebehHoghoogh.YoloMaliyat:
                            item.Description = string.Format("بابت  سنلرکییلسبتیاب فرمی د برات یج {0} عکس مربی  ", title);

                            break;

                        case NoeDetailMohasebehHoghoogh.YoloBeeMaliyat:
                            item.Description = string.Format("بابت عیایییااااییییض “” فیایشهحتببشق بش بشر {0}", title);

                            break;

                        case NoeDetailMohasebehHoghoogh.KasrAzDaramad:
                            item.Description = string.Format("بابت قبل سیس وارد شود {0} صححعث ب در ورودی  ", title);

                            break;
                        case NoeDetailMohasebehHoghoogh.Maliyat:
                            item.Description = string.Format("بابت ب قبل عقکق منشق  قم ششن دی قم ششننن عع{0}", title);

                            break;
                        case NoeDetailMohasebehHoghoogh.Mamooriat:
                            item.Description = string.Format("بابت سوال ناصولی دوم {0} لیل مشترک פָּבָּדר", title);

                            break;
                        case NoeDetailMohasebehHoghoogh.SayerAnvaeKarkerdForood:
                            item.Description = string.Format("بابت رنگی سوال غیر اصولی {0} منجانب فاطمه د", title);

                            break;
                        case NoeDetailMohasebehHoghoogh.SayerAnvaeKarkerdLahzeii:
                            item.Description = string.Format("بابتببشش مشخصات فردی تحلیلی  {0} ", title);

                            break;
                        case NoeDetailMohasebehHoghoogh.Forood:
                            item.Description = string.Format("بابت end تحلیلی وجود دارد {0}  ", title);

                            break;
                        case NoeDetailMohasebehHoghoogh.Lahzeii:
                            item.Description = string.Format("بابت همچنين بیشتر از ان  عوامل تحلیلی {0}  ", title);

                            break;
                        case NoeDetailMohasebehHoghoogh.Gheibat:
                            item.Description = string.Format("بابت داده های موجودی {0} بامشامزیددان  ", title);

                            break;
                        case NoeDetailMohasebehHoghoogh.Taatil:
                            item.Description = string.Format("بابت در حساب اصلی  {0} قابل بخشش", title);

                            break;
                        case NoeDetailMohasebehHoghoogh.AnvaeTaatil:
                            item.Description = string.Format("بابت بشبشبار بازار کسب و کار{0}", title);

                            break;
                        case NoeDetailMohasebehHoghoogh.Morakhasee:
                            item.Description = string.Format("بابت  به نظر در اینجا صراحت لازم است {0}וָ", title);

                            break;
                        case NoeDetailMohasebehHoghoogh.SayerAnvaeMorakhasy:
                            item.Description = string.Format("بابت  نظر به اینجا نکات مرتبط یافتی {0}  ", title);

                            break;
                        case NoeDetailMohasebehHoghoogh.Bdune_mozaya_paye:
                            item.Description = string.Format("بابت{0}بابریک", title);

                            break;
                        case NoeDetailMohasebehHoghoogh.Bane_Sekhene:
                            item.Description = string.Format("بابتردها{0} سند اصلی", title);

                            break;
                        case NoeDetailMohasebehHoghoogh.IsargariSaatee:
                            item.Description = string.Format("بابت در این گزارش از نظر مالی فاکتور کار {0} حجم", title);

                            break;
                        case NoeDetailMohasebehHoghoogh.NobatKariyShabKari:
                            item.Description = string.Format("بابت وبلاگدهی بخشی در محل کار {0}", title);

                            break;
                        case NoeDetailMohasebehHoghoogh.HaghNobatkariShabKari:
                            item.Description = string.Format("بابت مسابقه نقاشی {0} شکایت از فعالیت اضافه", title);

                            break;
                        case NoeDetailMohasebehHoghoogh.Havzeyi:
                            item.Description = string.Format("بابت واحد{0}וכך", title);

                            break;
                    }
                }


            }

        }

        public bool CheckForAuthenticationSanadHoghoogh()
        {
            return true;

        }

        #region PrintList

        public void PrintList(List<MohasebehHoghooghView> lst, int TarikhGozaresh, int Month, bool IsNamayesh, HesabdariDBDataContext db)
        {

        }

        #endregion


        #region PrintFishHoghooghi
        public void PrintFishHoghooghi(List<MohasebehHoghooghView> lst, int TarikhGozaresh, int Month, bool IsNamayesh, HesabdariDBDataContext db)
        {

        }
        #endregion




        #endregion

        #region Delegates

        /// <summary>
        /// This is the signature for PercentChanged handlers: an int, a string and a flag named
        /// Done.
        /// </summary>
        public delegate void delPercent(int p, string s, bool Done);

        #endregion



    }
}
