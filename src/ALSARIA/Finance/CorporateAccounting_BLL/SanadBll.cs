/*
 * Business rules for accounting vouchers (Sanad) and their detail lines. Public operations first
 * ask AuthenticationBll whether the current user holds the matching F_VOUCHER_DOCUMENT command.
 * They then check that the voucher's financial cycle is open and look at reference links held by
 * CodeDehiSanadBll before passing the work to SanadDal. Every query and write runs on the
 * HesabdariDBDataContext the caller supplies, and results come back as a bool or null, with a
 * message left in res or LastOperationResult. Add and Update enforce code uniqueness and rebuild
 * the detail lines, and Add also requires debit and credit to balance. Dicconnect walks the source
 * records linked to a voucher, resets their statuses, drops the links and updates the voucher's
 * marja.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Authentication_BLL;
using ALSARIA.Common_BLL;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Finance.CorporateAccounting_BLL.Dal;
using ALSARIA.Finance.GeneralAccounting_BLL.Dal;
using ALSARIA.Finance.CorporateAccounting_BLL.Models;
using ALSARIA.Finance.CorporateAccounting_BLL.Models.Print;
using ALSARIA.ReportGenerator_BLL.Models;
using ALSARIA.Users_BLL;
using ALSARIA.Utility;
using ALSARIA.WorkflowManagement_BLL;

namespace ALSARIA.Finance.CorporateAccounting_BLL
{
    /// <summary>
    /// res, LastOperationResult and CurrentUser are not declared in this class, so they come from
    /// the base BLL. Callers should read the message there after any false or null return.
    /// </summary>
    public class SanadBll : ALSARIA.Entity.BLL
    {


        // ==================================== Variables ====================================

        SanadDal _Dal;
        



        // ==================================== New ====================================

        public SanadBll(ALSARIA.Entity.CurrentUserView currentUser)
            : base(currentUser)
        {
            // One SanadDal serves every method of this instance. It holds no data context, so each
            // call works on whichever context the caller passes in.
            _Dal = new SanadDal();
            
        }



        // ==================================== Exists ====================================

        public bool Exists(int id, HesabdariDBDataContext db)
        {
            return _Dal.Exists(id, db);
        }

        /// <summary>
        /// Codes are unique only within one financial cycle (Fc_ID) and one Pro_ID_VahedMali, so
        /// the same code may exist under another cycle or unit.
        /// </summary>
        public bool ExistsCode(int code, int Fc_ID, int Pro_ID_VahedMali, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            return _Dal.ExistsCode(code, Fc_ID, Pro_ID_VahedMali, db);
        }


        // ==================================== UD ====================================

        public int GetAllCount(HesabdariDBDataContext db)
        {
            return _Dal.GetAllCount(db);
        }


        // ==================================== Get ====================================

        public List<ALSARIA.Finance.CorporateAccounting_BLL.Models.SanadView> GetAllView(int sDate, int eDate, int Fc_ID, int Pro_ID_VahedMali, HesabdariDBDataContext db)
        {
            AuthenticationBll _AuthenticationBll = new AuthenticationBll(CurrentUser);
            // When the show permission is missing this returns null, not an empty list, so callers
            // must check for null before using the result.
            if (!_AuthenticationBll.UserAllowed(F_VOUCHER_DOCUMENT.cmdShow, db))
            {
                res.FarsiMessage = FarsiMessages.UserCannotView;
                return null;
            }

            return _Dal.GetAllView(sDate,eDate,Fc_ID,Pro_ID_VahedMali,db);
        }

        public List<ALSARIA.Finance.CorporateAccounting_BLL.Models.SanadView> GetAllView(int sDate, int eDate, int Fc_ID, int Pro_ID_VahedMali, bool ForSecret, HesabdariDBDataContext db)
        {
            return _Dal.GetAllView(sDate, eDate, Fc_ID, Pro_ID_VahedMali, db);
        }

        public Sanad GetByID(int id, HesabdariDBDataContext db)
        {
            return _Dal.GetByID(id, db);
        }

        public Sanad GetByCode(int code, int Fc_ID, int Pro_ID_VahedMali, HesabdariDBDataContext db)
        {
            return _Dal.GetByCode(code, Fc_ID,Pro_ID_VahedMali,db);
        }

        /// <summary>
        /// Replaces entity.SanadDetails with clones of the given lines. When lstDetail is null or
        /// empty, the entity keeps its own SanadDetails, and the other Add then validates those.
        /// </summary>
        public bool Add(Sanad entity, List<SanadDetail> lstDetail, HesabdariDBDataContext db)
        {
            if (lstDetail != null && lstDetail.Any())
            {
                entity.SanadDetails = new List<SanadDetail>();
                foreach (SanadDetail _item in lstDetail)
                {
                    entity.SanadDetails.Add(_item.Clone());
                }
            }
            return Add(entity, db);
        }

        /// <summary>
        /// Checks run in this order: permission, ID, code, presence of detail lines, balance, zero
        /// lines, open cycle. The first failure returns false with a message, and nothing is
        /// written by _Dal.Add. An ID or Code of 0 is already filled in on the entity before the
        /// later checks run.
        /// </summary>
        public bool Add(Sanad entity,  HesabdariDBDataContext db)
        {
            AuthenticationBll _AuthenticationBll = new AuthenticationBll(CurrentUser);
            if (!_AuthenticationBll.UserAllowed(F_VOUCHER_DOCUMENT.cmdAdd, db))
            {
                res.FarsiMessage = FarsiMessages.UserCannotAdd;
                return false;
            }

            // An ID of 0 asks for the next free ID. A nonzero ID must not already exist, and a
            // clash is reported with the duplicate-code message.
            if (entity.ID == 0)
            {
                entity.ID = _Dal.FindFreeID(db);
            }
            else
            {
                if (_Dal.Exists(entity.ID, db))
                {
                    res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                    return false;
                }
            }

            if (entity.Code == 0)
            {
                // The free code is looked up within the same cycle and unit, which matches the
                // scope used by ExistsCode.
                entity.Code = _Dal.FindFreeCode(entity.FC_ID, entity.Pro_ID_VahedMali,db);
            }
            else
            {
                if (_Dal.ExistsCode(entity.Code, entity.FC_ID, entity.Pro_ID_VahedMali, db))
                {
                    res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                    return false;
                }
            }

            // بررسی وجود جزء
            if (entity.SanadDetails == null || !entity.SanadDetails.Any())
            {
                res.FarsiMessage = FarsiMessages.b7tp7AE4KZ(104);
                return false;
            }
            // بررسی تراز بودن سند
            decimal _sumBed = entity.SanadDetails.Sum(a => a.Debit);
            decimal _sumBes = entity.SanadDetails.Sum(a => a.Credit);
            if (_sumBed != _sumBes)
            {
                res.FarsiMessage = FarsiMessages.b7tp7AE4KZ(220);
                return false;
            }
            // بررسی وجود جزیی که بدهکار و بستائکارش هردو صفر باشد
            SanadDetail _chk = entity.SanadDetails.FirstOrDefault(a => a.Debit == 0 && a.Credit == 0);
            if (_chk != null)
            {
                res.FarsiMessage = FarsiMessages.b7tp7AE4KZ(298) + Environment.NewLine + _chk.Title;
                return false;
            }

            Finance_CycleBll _Finance_CycleBll = new Finance_CycleBll(CurrentUser);
            // FC_ID must reference an existing cycle, because Is_Close is read from the returned
            // object directly.
            if (_Finance_CycleBll.GetByID(entity.FC_ID, db).Is_Close == true)
            {
                res.FarsiMessage = FarsiMessages.b7tp7AE4KZ(408);
                return false;
            }

            if (entity.Tarikh == 0)
            {
                // When no date is supplied, the voucher gets the current Persian date in its
                // integer form.
                entity.Tarikh = PersianNowDate.NowInt();
            }

            //ایجاد سیر گردش
            MatterBll _MatterBll = new MatterBll(CurrentUser);
            // Each added voucher gets a new Finance-type Matter under the same cycle and unit, and
            // its ID is stored in Mat_ID.
            entity.Mat_ID = _MatterBll.Add(entity.FC_ID, entity.Pro_ID_VahedMali, ALSARIA.Enums.MatterType.Finance, db).ID;


            // The registration date, time and user always come from the current clock and user,
            // overriding anything the caller set.
            entity.TarikhSabt = PersianNowDate.NowInt();
            entity.SaatSabt = (int)(PersianNowDate.NowTimeInt());
            entity.CodeKarbar = CurrentUser.ID;   // کاربر ثبت کننده
          
            // تولید شناسه یکتا برای جزئیات سند
            if (entity.SanadDetails != null)
            {
                foreach (SanadDetail _item in entity.SanadDetails)
                {
                    // Every detail line gets a fresh Guid here, overwriting any supplied value.
                    // Update, by contrast, keeps a Guid that is already present.
                    _item.Guid = Guid.NewGuid().ToString();
                }
            }
            
            _Dal.Add(entity, db);

            res.FarsiMessage = FarsiMessages.SanadAfzoodehShod;
            return true;
        }

        /// <summary>
        /// Checks run in this order: permission, open cycle, no reference links, existence, then
        /// code uniqueness. After that the registration fields are restamped, the detail list is
        /// rebuilt, the old detail rows are deleted and the header is updated. Unlike Add, no
        /// balance or zero-line check is made here.
        /// </summary>
        public bool Update(Sanad entity,  List<SanadDetail> lstDetail, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            AuthenticationBll _AuthenticationBll = new AuthenticationBll(CurrentUser);
            if (!_AuthenticationBll.UserAllowed(F_VOUCHER_DOCUMENT.cmdUpdate, db))
            {
                res.FarsiMessage = FarsiMessages.UserCannotEdit;
                return false;
            }
            Finance_CycleBll _Finance_CycleBll = new Finance_CycleBll(CurrentUser);
            if (_Finance_CycleBll.GetByID(entity.FC_ID, db).Is_Close == true)
            {
                res.FarsiMessage = FarsiMessages.b7tp7AE4KZ(408);
                return false;
            }

            CodeDehiSanadBll _CodeDehiSanadBll = new CodeDehiSanadBll(CurrentUser);
            // Any reference record that ties this voucher to a source record (the links Dicconnect
            // walks) blocks the edit.
            List<SanadRefrenceID> _List = _CodeDehiSanadBll.GetByIDSanad(entity.ID, db);
            if (_List != null && _List.Count > 0)
            {
                base.LastOperationResult.FarsiMessage = FarsiMessages.b7tp7AE4KZ(462);
                return false;
            }

            if (!_Dal.Exists(entity.ID, db))
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                return false;
            }

            // A Code of 0 receives the next free code within the cycle and unit, as in Add.
            if (entity.Code == 0)
            {
                entity.Code = _Dal.FindFreeCode(entity.FC_ID, entity.Pro_ID_VahedMali,db);
            }

            // The code may stay the same for the voucher being edited. Example: editing ID 5 with
            // code 12 passes when code 12 belongs to ID 5, and is rejected when it belongs to ID
            // 7.
            Sanad _Chk = GetByCode(entity.Code, entity.FC_ID, entity.Pro_ID_VahedMali, db);
            if (_Chk != null && _Chk.ID != entity.ID)
            {
                res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                return false;
            }


            
            entity.TarikhSabt = PersianNowDate.NowInt();
            entity.SaatSabt = (int)PersianNowDate.NowTimeInt();
            entity.CodeKarbar = CurrentUser.ID;   // کاربر ثبت کننده

            // When lstDetail is null or empty, the entity's current SanadDetails is left as it is
            // and is saved by _Dal.Update.
            if (lstDetail != null && lstDetail.Any())
            {
                entity.SanadDetails = new List<SanadDetail>();
                foreach (SanadDetail _item in lstDetail)
                {
                    _item.ID = 0; // میزارم تا بجز برای خودم با شناسه های جزوات مرتبط در سند های دیگر تداخل نداشته باشد
                    _item.San_ID = 0; // میزارم تا در سمت ایجاد جزء سند این مورد برایش مقدار بگیرد
                    // An existing Guid is kept so a line keeps its identity across edits, and only
                    // lines without one get a new Guid.
                    if (string.IsNullOrEmpty(_item.Guid))
                    {
                        _item.Guid = Guid.NewGuid().ToString();
                    }
                    entity.SanadDetails.Add(_item.Clone());
                }
            }

            // The old detail rows are removed before the update so the rebuilt list replaces them
            // instead of adding to them.
            _Dal.DeleteDetail(entity.ID, db);
            if (_Dal.Update(entity, db))
            {
                res.FarsiMessage = FarsiMessages.RecordUpdated;
                return true;
            }
            else
            {
                res.FarsiMessage = FarsiMessages.b7tp7AE4KZ(820);
                return false;
            }



        }

        /// <summary>
        /// Deletes with the permission check applied.
        /// </summary>
        public bool Delete(int id, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            return Delete(id, false, db);
        }

        public bool Delete(int id, bool CallFromBargeh, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            // When CallFromBargeh is true, only the permission check is skipped. The existence,
            // open-cycle and reference-link checks still apply.
            if (CallFromBargeh == false)
            {
                AuthenticationBll _AuthenticationBll = new AuthenticationBll(CurrentUser);
                if (!_AuthenticationBll.UserAllowed(F_VOUCHER_DOCUMENT.cmdDelete, db))
                {
                    res.FarsiMessage = FarsiMessages.UserCannotDelete;
                    return false;
                }
            }

            Sanad _Sanad = _Dal.GetByID(id, db);
            if (_Sanad == null)
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                return false;
            }
            Finance_CycleBll _Finance_CycleBll = new Finance_CycleBll(CurrentUser);
            if (_Finance_CycleBll.GetByID(_Sanad.FC_ID, db).Is_Close == true)
            {
                res.FarsiMessage = FarsiMessages.b7tp7AE4KZ(848);
                return false;
            }

            CodeDehiSanadBll _CodeDehiSanadBll = new CodeDehiSanadBll(CurrentUser);
            // A voucher that still has reference links cannot be deleted.
            List<SanadRefrenceID > _List = _CodeDehiSanadBll.GetByIDSanad(id, db);
            if (_List != null && _List.Count > 0)
            {
                base.LastOperationResult.FarsiMessage = FarsiMessages.b7tp7AE4KZ(962);
                return false;
            }

            // Detail rows are deleted before the header. If either delete returns false the method
            // returns false without setting a new message.
            if (_Dal.DeleteDetail(id, db))
            {
                if (_Dal.Delete(id, db))
                {
                    res.FarsiMessage = FarsiMessages.RecordDeleted;
                    return true;
                }
            }
            return false;
            
        }

        public List<SanadDetail> GetDetail(int San_ID, HesabdariDBDataContext db)
        {
            return _Dal.GetDetail(San_ID,db);
        }

        /// <summary>
        /// Runs the same stamp permission check as Stamp, without needing a voucher, so a caller
        /// can test the right before choosing one.
        /// </summary>
        public bool AllowForStamp(HesabdariDBDataContext db)
        {
            AuthenticationBll _AuthenticationBll = new AuthenticationBll(CurrentUser);
            if (!_AuthenticationBll.UserAllowed(F_VOUCHER_DOCUMENT.cmdStamp, db))
            {
                res.FarsiMessage = FarsiMessages.b7tp7AE4KZ(1038);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Checks permission, existence and an open cycle, then asks _Dal.Stamp to do the work. A
        /// false result from the data layer is reported as a record that cannot be edited.
        /// </summary>
        public bool Stamp(int id, HesabdariDBDataContext db)
        {
            AuthenticationBll _AuthenticationBll = new AuthenticationBll(CurrentUser);
            if (!_AuthenticationBll.UserAllowed(F_VOUCHER_DOCUMENT.cmdStamp, db))
            {
                res.FarsiMessage = FarsiMessages.b7tp7AE4KZ(1038);
                return false;
            }

            Sanad _Sanad = _Dal.GetByID(id, db);
            if (_Sanad == null)
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                return false;
            }

            Finance_CycleBll _Finance_CycleBll = new Finance_CycleBll(CurrentUser);
            if (_Finance_CycleBll.GetByID(_Sanad.FC_ID, db).Is_Close == true)
            {
                res.FarsiMessage = FarsiMessages.b7tp7AE4KZ(1086);
                return false;
            }


            if (_Dal.Stamp(id, db))
            {
                res.FarsiMessage = FarsiMessages.b7tp7AE4KZ(1172);
                return true;
            }
            res.FarsiMessage = FarsiMessages.CannotEditRecord;
            return false;
        }

        /// <summary>
        /// Only the cmdSanadCodeApply permission is checked here, and the id and CodeSanad are
        /// passed unchanged to the data layer.
        /// </summary>
        public bool MorattabSazi(int id, int CodeSanad, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            AuthenticationBll _AuthenticationBll = new AuthenticationBll(CurrentUser);
            if (!_AuthenticationBll.UserAllowed(F_VOUCHER_DOCUMENT.cmdSanadCodeApply, db))
            {
                res.FarsiMessage = FarsiMessages.b7tp7AE4KZ(1232);
                return false;
            }
            return _Dal.MorattabSazi(id, CodeSanad, db);
        }

        public List<PrcGetSaalMaliSanadDaemResult> GetSaalMaliDaem(HesabdariDBDataContext db)
        {
            // Mandeh is worked out in memory as credit minus debit. Example: Bestankar 500 and
            // Bedehkar 300 give 200, while Bestankar 300 and Bedehkar 500 give -200. A null result
            // is returned as is.
            List<PrcGetSaalMaliSanadDaemResult> _Result =_Dal.GetSaalMaliDaem(db);
            if (_Result != null)
            {
                foreach (PrcGetSaalMaliSanadDaemResult _item in _Result)
                {
                    _item.Mandeh = _item.MablaghBestankar - _item.MablaghBedehkar;
                }
            }
            return _Result;
        }

        public List<PrcGetSaalMaliSanadMovaghatResult> GetSaalMaliMovaghat(HesabdariDBDataContext db)
        {
            // Uses the same Mandeh rule as GetSaalMaliDaem (credit minus debit) on the rows
            // returned by the data layer.
            List<PrcGetSaalMaliSanadMovaghatResult> _Result = _Dal.GetSaalMaliMovaghat(db);
            if (_Result != null)
            {
                foreach (PrcGetSaalMaliSanadMovaghatResult _item in _Result)
                {
                    _item.Mandeh = _item.MablaghBestankar - _item.MablaghBedehkar;
                }
            }
            return _Result;
        }


        /// <summary>
        /// The Stamp methods for source records make no permission or cycle check here. They set
        /// the success message only when the data layer returns true, and leave res unchanged on
        /// false.
        /// </summary>
        public bool StampBargeh(int Bar_ID, HesabdariDBDataContext db)
        {
            if (_Dal.StampBargeh(Bar_ID, db))
            {
                res.FarsiMessage = FarsiMessages.b7tp7AE4KZ(1172);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Follows the same pattern as StampBargeh, keyed by a DaryaftPardakht ID.
        /// </summary>
        public bool StampDaryaftPardakht(int DaryaftPardakht_ID, HesabdariDBDataContext db)
        {
            if (_Dal.StampDaryaftPardakht(DaryaftPardakht_ID, db))
            {
                res.FarsiMessage = FarsiMessages.b7tp7AE4KZ(1172);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Follows the same pattern as StampBargeh, keyed by a GardesheChek ID.
        /// </summary>
        public bool StampGardesheChek(int GardesheChek_ID, HesabdariDBDataContext db)
        {
            if (_Dal.StampGardesheChek(GardesheChek_ID, db))
            {
                res.FarsiMessage = FarsiMessages.b7tp7AE4KZ(1172);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Follows the same pattern as StampBargeh, keyed by an AnbarGardani ID.
        /// </summary>
        public bool StampAnbarGardani(int AnbarGardani_ID, HesabdariDBDataContext db)
        {
            if (_Dal.StampAnbarGardani(AnbarGardani_ID, db))
            {
                res.FarsiMessage = FarsiMessages.b7tp7AE4KZ(1172);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Follows the same pattern as StampBargeh, keyed by a Hoghoogh ID.
        /// </summary>
        public bool StampHoghoogh(int Hoghoogh_ID, HesabdariDBDataContext db)
        {
            if (_Dal.StampHoghoogh(Hoghoogh_ID, db))
            {
                res.FarsiMessage = FarsiMessages.b7tp7AE4KZ(1172);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Follows the same pattern as StampBargeh, keyed by a UseProductKala ID.
        /// </summary>
        public bool StampUseProductKala(int UseProductKala_ID, HesabdariDBDataContext db)
        {
            if (_Dal.StampUseProductKala(UseProductKala_ID, db))
            {
                res.FarsiMessage = FarsiMessages.b7tp7AE4KZ(1172);
                return true;
            }

            return false;

        }




        /// <summary>
        /// Builds the report settings for printing one voucher: header parameters in LstParam, plus
        /// one detail data source of SanadDetailPrint rows. An unknown San_ID gives an empty
        /// ReportSettingModelView with no parameters or details.
        /// </summary>
        public ReportSettingModelView PreparePrintList(int San_ID, HesabdariDBDataContext db)
        {
            Sanad _Sanad = GetByID(San_ID, db);
            if (_Sanad == null) { return new ReportSettingModelView(); }
            // PreparePrint takes a list of IDs, so the single voucher is wrapped in a one-item
            // list. A null result becomes an empty list, which makes the totals below 0.
            List<SanadDetailPrint> _LstSormayeGozari = _Dal.PreparePrint(new List<int>() { San_ID }, db);
            if (_LstSormayeGozari == null)
            {
                _LstSormayeGozari = new List<SanadDetailPrint>();
            }

            DomainBll _DomainBll = new DomainBll(CurrentUser);
            // The VahedMali and subject lookups use the same OtherProperty entity under different
            // NoeRadifProperties kinds. Both records must exist because their Title is read
            // directly, and the same holds for the cycle below.
            OtherProperty _VahedMali = new OtherPropertyBll(CurrentUser, NoeRadifProperties.VahedMali).GetByID(_Sanad.Pro_ID_VahedMali, db);
            OtherProperty _Subject = new OtherPropertyBll(CurrentUser, NoeRadifProperties.SanadSubject).GetByID(_Sanad.Pro_ID_Subject, db);

            Finance_CycleBll _Finance_CycleBll = new Finance_CycleBll(CurrentUser);
            ALSARIA.Entity.Finance_Cycle _Fc = _Finance_CycleBll.GetByID(_Sanad.FC_ID, db);

            // Parameter
            Dictionary<string, object> _Param = new Dictionary<string, object>();
            // _Param is filled with Dictionary.Add, so two keys that produce the same string would
            // throw ArgumentException.
            _Param.Add(FarsiMessages.QMHBidFdLJ(), _Sanad.ID);
            _Param.Add(FarsiMessages.QMHBidFdOJ(), _Sanad.Code);
            _Param.Add(FarsiMessages.QMHBidFdVJ(), _Sanad.Mat_ID);
            _Param.Add(FarsiMessages.QMHBidRMkoL(), _Fc.Code);
            _Param.Add(FarsiMessages.QMHBidRMks(), _Fc.Title);
            _Param.Add(FarsiMessages.QMHBioRjJ(), _VahedMali.Title);
            _Param.Add(FarsiMessages.QMHBicJuZ(), _Subject.Title);
            _Param.Add(FarsiMessages.QMHBiCtBZ(), _Sanad.Description);
            _Param.Add(FarsiMessages.QMHBiCot(), _Sanad.Title);
            _Param.Add(FarsiMessages.QMHBifN(), _Sanad.Tarikh);
            _Param.Add(FarsiMessages.QMHBibe(), _Sanad.Saat.ConvertIntTimeTotring());
            // Each of the three domain values is passed twice: as its looked-up Title under a
            // FarsiMessages key, and as the raw ID under a literal key.
            _Param.Add(FarsiMessages.QMHBiNo(), _DomainBll.GetByID(_Sanad.Dom_ID_Noe, db).Title);
            _Param.Add(FarsiMessages.QMHBivk5(), _DomainBll.GetByID(_Sanad.Dom_ID_Vaziat, db).Title);
            _Param.Add(FarsiMessages.QMHBiHW(), _DomainBll.GetByID(_Sanad.Dom_ID_Marja, db).Title);
            _Param.Add("Dom_ID_Noe", _Sanad.Dom_ID_Noe);
            _Param.Add("Dom_ID_Vaziat", _Sanad.Dom_ID_Vaziat);
            _Param.Add("Dom_ID_Marja", _Sanad.Dom_ID_Marja);
            _Param.Add(FarsiMessages.QMHBiAC(), _Sanad.TarikhSabt);
            _Param.Add(FarsiMessages.QMHBiGc(), _Sanad.SaatSabt.ConvertTimeTotring());
            _Param.Add(FarsiMessages.QMHBiVc(), _Sanad.CodeKarbar);
            _Param.Add(FarsiMessages.QMHBiXG(), new KarbarBll(CurrentUser).GetUserFullName(_Sanad.CodeKarbar, db));
            // The total is the sum of BedehKar alone. For a voucher saved through Add, which
            // requires a balance, this equals the credit total.
            _Param.Add(FarsiMessages.QMHBiRs(), _LstSormayeGozari.Sum(a => a.BedehKar));
            // The same debit sum is turned into a string and passed through ToAlphabet.Convert as
            // a second parameter.
            _Param.Add(FarsiMessages.QMHBif8(), ToAlphabet.Convert(_LstSormayeGozari.Sum(a => a.BedehKar).ToString()));
            _Param.Add(FarsiMessages.QMHBiqw(), San_ID);

            return new ReportSettingModelView()
            {
                LstParam = _Param,
                ReportType = ALSARIA.Enums.ReportType.SanadHesabdari,
                Details = new List<ReportSettingDetailModelView>()
                {
                    new ReportSettingDetailModelView()
                    {
                        LstData = _LstSormayeGozari ,
                        StructType = typeof(SanadDetailPrint),
                        DataSourceName = FarsiMessages.QMHBiwP()
                    }
                }
            };
        }
        
        /// <summary>
        /// Checks permission, existence and an open cycle, and requires at least one reference
        /// link; null and empty link lists each have their own message. It then resets the statuses
        /// of the linked source records, deletes the links and calls UpdateMarjaSanad. It returns
        /// true even when individual status updates return false.
        /// </summary>
        public bool Dicconnect(int ID,ALSARIA.Entity.HesabdariDBDataContext db)
        {
            AuthenticationBll _AuthenticationBll = new AuthenticationBll(CurrentUser);
            
            if (!_AuthenticationBll.UserAllowed(F_VOUCHER_DOCUMENT.cmdDissconnect, db))
            {
                res.FarsiMessage = FarsiMessages.UserCannotDelete;
                return false;
            }

            Sanad _Sanad = GetByID(ID, db);
            if (_Sanad == null)
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                return false;
            }
            Finance_CycleBll _Finance_CycleBll = new Finance_CycleBll(CurrentUser);
            if (_Finance_CycleBll.GetByID(_Sanad.FC_ID, db).Is_Close == true)
            {
                res.FarsiMessage = FarsiMessages.b7tp7AE4KZ(1274);
                return false;
            }

            CodeDehiSanadBll _CodeDehiSanadBll = new CodeDehiSanadBll(CurrentUser);
            SubSystemMethodDal _SubSystemMethodDal = new SubSystemMethodDal();
            AutoSanadBll _AutoSanadBll = new AutoSanadBll(CurrentUser);

            List<SanadRefrenceID> _List = _CodeDehiSanadBll.GetByIDSanad(ID, db);
            if (_List == null)
            {
                base.LastOperationResult.FarsiMessage = FarsiMessages.b7tp7AE4KZ(1400);
                return false;
            }
            else if (_List.Count == 0)
            {
                base.LastOperationResult.FarsiMessage = FarsiMessages.b7tp7AE4KZ(1466);
                return false;
            }
            else
            {
                // The kind of ID set on the first link decides the branch for the whole list. In a
                // looping branch, every link must carry that same ID, because .Value is read on
                // each item.
                if (_List[0].Bar_ID != null)
                {
                    foreach (SanadRefrenceID _Item in _List)
                    {
                        Bargeh _Bargeh = _SubSystemMethodDal.GetBargehByID(_Item.Bar_ID.Value, db);
                        if (_Bargeh != null)
                        {
                            // The Bargeh goes back to Darkhast. Only if that succeeds are its
                            // DaryaftPardakht rows also reset, and for Gardesh_Hesab rows the
                            // first linked GardesheChek as well.
                            if (_AutoSanadBll.UpdateVaziatBargeh(_Bargeh.ID, VaziatBargeh.Darkhast, db))
                            {
                                List<DaryaftPardakht> _DaryaftPardakhtList = _SubSystemMethodDal.GetDaryaftPardakhtByBar_ID(_Bargeh.ID, db);
                                if (_DaryaftPardakhtList != null && _DaryaftPardakhtList.Count > 0)
                                {
                                    foreach (DaryaftPardakht _DaryaftPardakht in _DaryaftPardakhtList)
                                    {
                                        _AutoSanadBll.UpdateVaziatDaryaftPardakht(_DaryaftPardakht.ID, VaziatBargeh.Darkhast, db);
                                        // Dom_ID_NoeDetail is compared with the enum value after
                                        // converting it to Int16.
                                        if (_DaryaftPardakht.Dom_ID_NoeDetail == Convert.ToInt16(NoeDetailDaryaftPardakht.Gardesh_Hesab))
                                        {
                                            GardesheChek _GardesheChek = _SubSystemMethodDal.GetFirstGardeshChekByDaryaftPardakht_ID(_DaryaftPardakht.ID, db);
                                            if (_GardesheChek != null)
                                            {
                                                _AutoSanadBll.UpdateVaziatSanadGardesheChek(_GardesheChek.ID, VaziatBargeh.Darkhast, db);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                else if (_List[0].DaryaftPardakht_ID != null)
                {
                    foreach (SanadRefrenceID _Item in _List)
                    {
                        DaryaftPardakht _DaryaftPardakht = _SubSystemMethodDal.GetDaryaftPardakhtByID(_Item.DaryaftPardakht_ID.Value, db);
                        if (_DaryaftPardakht != null)
                        {
                            // In this branch the DaryaftPardakht goes back to Darkhast while its
                            // first GardesheChek is set to Vosol, whereas the Bargeh branch sets
                            // that record to Darkhast.
                            if (_AutoSanadBll.UpdateVaziatDaryaftPardakht(_DaryaftPardakht.ID, VaziatBargeh.Darkhast, db))
                            {

                                if (_DaryaftPardakht.Dom_ID_NoeDetail == Convert.ToInt16(NoeDetailDaryaftPardakht.Gardesh_Hesab))
                                {
                                    GardesheChek _GardesheChek = _SubSystemMethodDal.GetFirstGardeshChekByDaryaftPardakht_ID(_DaryaftPardakht.ID, db);
                                    if (_GardesheChek != null)
                                    {
                                        _AutoSanadBll.UpdateVaziatSanadGardesheChek(_GardesheChek.ID, VaziatBargeh.Vosol, db);
                                    }
                                }
                            }
                        }
                    }
                }
                else if (_List[0].GardesheChek_ID != null)
                {
                    // Only the first link is used here, and a single GardesheChek is reset to
                    // Darkhast.
                    GardesheChek _GardesheChek = _SubSystemMethodDal.GetGardesheChekByID(_List[0].GardesheChek_ID.Value, db);
                    if (_GardesheChek != null)
                    {
                        _AutoSanadBll.UpdateVaziatSanadGardesheChek(_GardesheChek.ID, VaziatBargeh.Darkhast, db);
                    }
                }
                else if (_List[0].Prod_ID != null)
                {
                    foreach (SanadRefrenceID _Item in _List)
                    {
                        // Each linked product that still exists is returned to
                        // TayidShodeBarayeTolid.
                        Product _Product = _SubSystemMethodDal.GetProductByID(_Item.Prod_ID.Value, db);
                        if (_Product != null)
                        {
                            _AutoSanadBll.UpdateVaziatTolid(_Product, VaziatBargeh.TayidShodeBarayeTolid, db);
                        }

                    }

                    // میزارم تا زیر هم در مرحله ی زیرین پاک بشه
                    if (_List != null && _List.Count > 0)
                    {
                        _CodeDehiSanadBll.DeleteBySanad_ID(_List[0].San_ID, db);
                    }
                }

                // For every branch, the links are removed using the San_ID of the first link.
                _CodeDehiSanadBll.DeleteBySanad_ID(_List[0].San_ID, db);

            }

            // The voucher itself is updated last, once all the linked statuses have been reset and
            // the links are gone.
            _Dal.UpdateMarjaSanad(ID, db);

            return true;
        }
    }
}
