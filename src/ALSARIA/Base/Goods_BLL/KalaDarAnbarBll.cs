/*
 * Maintains opening-balance rows that tie a goods item to a store in a financial cycle, with an
 * opening quantity, price, row type and tracking method. Add, Update and Delete each check the
 * user's permission first, then run Validation, reference checks against other store and
 * accounting modules, and finally call KalaDarAnbarDal. All of them work on the
 * HesabdariDBDataContext the caller passes in. When a rule fails, the message is written into the
 * inherited res result and a HiException carrying it is thrown. Add also creates a matter record
 * and stores its ID on the row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;

using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Authentication_BLL;
using ALSARIA.Common_BLL;
using ALSARIA.EntityView;
using ALSARIA.Base.Goods_BLL.Dal;
using ALSARIA.Base.Goods_BLL.Models;
using ALSARIA.Finance.CorporateAccounting_BLL;
using ALSARIA.WorkflowManagement_BLL;
using ALSARIA.Store.Account.Dependency_BLL;
using ALSARIA.Utility;

namespace ALSARIA.Base.Goods_BLL
{
    public class KalaDarAnbarBll : BaseClassBLL<KalaDarAnbar>
    {
        #region Constructor
        /// <summary>
        /// Data-access object created once per BLL instance and used by every read and write below.
        /// </summary>
        KalaDarAnbarDal _dalKalaDarAnbar;
        public KalaDarAnbarBll(CurrentUserView currentUser)
            : base(currentUser)
        {
            _dalKalaDarAnbar = new KalaDarAnbarDal();

        }
        #endregion

        #region InitGrid
        /// <summary>
        /// Builds the grid layout for the view. The 16 columns are pairs of a KalaDarAnbarView
        /// property name and its Farsi caption. Only Mablagh, Afz and Fer are marked as summed
        /// columns.
        /// </summary>
        public List<IntializeGrid> InitGrid()
        {
            List<IntializeGrid> initializeGrids = new List<IntializeGrid>();
            initializeGrids.Add(new IntializeGrid { NameEnglishCol = nameof(KalaDarAnbarView.Kal_Code), NameFarsiCol = FarsiMessages.KalaCode, });
            initializeGrids.Add(new IntializeGrid { NameEnglishCol = nameof(KalaDarAnbarView.Kal_Name), NameFarsiCol = FarsiMessages.KalaName });
            initializeGrids.Add(new IntializeGrid { NameEnglishCol = nameof(KalaDarAnbarView.Pro_NameUnit), NameFarsiCol = FarsiMessages.Unit });
            initializeGrids.Add(new IntializeGrid { NameEnglishCol = nameof(KalaDarAnbarView.Tafsili2Name), NameFarsiCol = FarsiMessages.StoreName });
            initializeGrids.Add(new IntializeGrid { NameEnglishCol = nameof(KalaDarAnbarView.Dom_NameRowType), NameFarsiCol = FarsiMessages.RowType });
            initializeGrids.Add(new IntializeGrid { NameEnglishCol = nameof(KalaDarAnbarView.Dom_NameTypeOrder), NameFarsiCol = FarsiMessages.OrderType });
            initializeGrids.Add(new IntializeGrid { NameEnglishCol = nameof(KalaDarAnbarView.Dom_NameNatureRowType), NameFarsiCol = FarsiMessages.ParantRowType });
            initializeGrids.Add(new IntializeGrid { NameEnglishCol = nameof(KalaDarAnbarView.Dom_NameNatureRemind), NameFarsiCol = FarsiMessages.Method });
            initializeGrids.Add(new IntializeGrid { NameEnglishCol = nameof(KalaDarAnbarView.GheymatAvalDoreh), NameFarsiCol = FarsiMessages.Cost });
            initializeGrids.Add(new IntializeGrid { NameEnglishCol = nameof(KalaDarAnbarView.MojoodiAvalDoreh), NameFarsiCol = FarsiMessages.Remind });
            initializeGrids.Add(new IntializeGrid { NameEnglishCol = nameof(KalaDarAnbarView.MojoodiDoreh), NameFarsiCol = FarsiMessages.CycleRemind });
            initializeGrids.Add(new IntializeGrid { NameEnglishCol = nameof(KalaDarAnbarView.PADoreh), NameFarsiCol = FarsiMessages.CyclePADoreh });
            initializeGrids.Add(new IntializeGrid { NameEnglishCol = nameof(KalaDarAnbarView.Mablagh), NameFarsiCol = FarsiMessages.Value, SumCol = true });
            initializeGrids.Add(new IntializeGrid { NameEnglishCol = nameof(KalaDarAnbarView.Kos), NameFarsiCol = FarsiMessages.LostCost });
            initializeGrids.Add(new IntializeGrid { NameEnglishCol = nameof(KalaDarAnbarView.Afz), NameFarsiCol = FarsiMessages.AmountIncrease, SumCol = true });
            initializeGrids.Add(new IntializeGrid { NameEnglishCol = nameof(KalaDarAnbarView.Fer), NameFarsiCol = FarsiMessages.AmountSender, SumCol = true });
            // Every column gets the same width of 100, overriding any width the initializers left
            // unset.
            foreach (var item in initializeGrids)
            {
                item.Width = 100;
            }
            return initializeGrids;
        }
        #endregion

        #region Add

        /// <summary>
        /// Returns true on success. Every failure is reported by throwing HiException rather than
        /// by returning false.
        /// </summary>
        public bool Add(KalaDarAnbar entity, HesabdariDBDataContext db)
        {
            // Checks that the store system is active before the permission check and validation.
            SystemActivationBll activationBll = new SystemActivationBll(this.CurrentUser);
            activationBll.IsActiveStoreSystem(db);

            AuthenticationBll authenticationBll = new AuthenticationBll(this.CurrentUser);
            if (!authenticationBll.UserAllowed(B_GOODS_IN_STORE.SoodeAvalDoreh_Afzoodan_B, db))
            {
                res.FarsiMessage = FarsiMessages.UserCannotAdd;
                throw new HiException(res);
            }

            // Runs with forEdit false, so the edit-only checks are skipped. This call may also
            // fill in a default Dom_ID_Status, so it must run before the DAL write.
            Validation(entity, false, false, db);
            MatterBll matterBll = new MatterBll(this.CurrentUser);
            // A matter of type B_GOODS_IN_STORE is created for the same cycle and financial unit.
            // Its ID is set on the entity before the insert so the stored row points to it.
            entity.Mat_ID = matterBll.Add(entity.Fc_ID, entity.Pro_ID_VahedMali, MatterType.B_GOODS_IN_STORE, db).ID;
            _dalKalaDarAnbar.Add(entity, db);
            res.FarsiMessage = FarsiMessages.KalaAfzoodeShod;

            return true;

        }
        #endregion

        #region Validation

        /// <summary>
        /// Checks run in a fixed order and stop at the first failure, so the message reflects the
        /// earliest rule broken. For ID fields, zero means not selected. Pro_ID_Unit is also
        /// rejected when negative.
        /// </summary>
        public void Validation(KalaDarAnbar entity, bool forEdit, bool checkRowType, HesabdariDBDataContext db)
        {
            if (entity == null)
            {
                res.FarsiMessage = FarsiMessages.PleaseSubmitInformation;
                res.EnglishMessage = FarsiMessages.EnterValueFor + FarsiMessages.BaseInformation;
                throw new HiException(res);
            }

            if (entity.Fc_ID == 0)
            {
                res.FarsiMessage = FarsiMessages.SelectFinancialDocument;
                throw new HiException(res);
            }

            if (entity.Pro_ID_VahedMali == 0)
            {
                res.FarsiMessage = FarsiMessages.SelectVahedMali;
                throw new HiException(res);
            }
            if (entity.Kal_ID == 0)
            {
                res.FarsiMessage = FarsiMessages.SelectKala;
                throw new HiException(res);
            }

            if (entity.Pro_ID_Anbar == 0)
            {
                res.FarsiMessage = FarsiMessages.SelectAnbar;
                throw new HiException(res);
            }
            if (!Utility.PersianNowDate.IsValidDate(entity.Tarikh))
            {
                res.FarsiMessage = FarsiMessages.EnterValidDate;
                throw new HiException(res);
            }

            if (entity.Dom_ID_RestorationCode == 0)
            {
                res.FarsiMessage = FarsiMessages.EnterRestorationCode;
                throw new HiException(res);
            }

            if (entity.Pro_ID_Unit <= 0)
            {
                res.FarsiMessage = FarsiMessages.SelectVahedShomaresh;
                throw new HiException(res);
            }

            if (entity.Dom_ID_RowType == 0)
            {
                res.FarsiMessage = FarsiMessages.SelectNoeRadif;
                throw new HiException(res);
            }
            if (entity.Dom_ID_NatureRemind == 0)
            {
                res.FarsiMessage = FarsiMessages.SelectRoshRahgiri;
                throw new HiException(res);
            }
            // Opening quantity and price must both be strictly positive. Zero fails, even though
            // the message names only negative values.
            if (entity.MojoodiAvalDoreh <= 0)
            {
                res.FarsiMessage = FarsiMessages.RemindMovadiCanelNegative;
                throw new HiException(res);
            }

            if (entity.GheymatAvalDoreh <= 0)
            {
                res.FarsiMessage = FarsiMessages.CostKalaCanelNegative;
                throw new HiException(res);
            }

            // The limit is 2^32 / 2 = 2147483648. A quantity of 2147483648 passes, while
            // 2147483649 is rejected.
            if (entity.MojoodiAvalDoreh > (Math.Pow(2, 32) / 2))
            {
                res.FarsiMessage = FarsiMessages.InvalidQuantity;
                throw new HiException(res);
            }
            // The cycle must be open. The rejection message is copied from the cycle BLL's last
            // operation result.
            Finance_CycleBll cycleBll = new Finance_CycleBll(this.CurrentUser);
            if (!cycleBll.FinanceIsOpen(entity.Fc_ID, db))
            {
                res.FarsiMessage = cycleBll.LastOperationResult.FarsiMessage;
                throw new HiException(res);
            }

            Finance_Cycle fc = cycleBll.GetByID(entity.Fc_ID, db);
            // The cycle's Code must equal the year taken from Tarikh. A date in a later year than
            // the selected cycle is rejected.
            if (fc.Code != PersianNowDate.getYear(entity.Tarikh))
            {
                res.FarsiMessage = FarsiMessages.ErrorSelectCorrectYearOwnValue;
                throw new HiException(res);
            }


            // These edit-only checks read the stored row by entity.ID, so they need a valid
            // existing ID.
            if (forEdit)
            {
                if (checkRowType)
                {
                    // With checkRowType set, an entity whose row type ID is 785 cannot be saved by
                    // an edit.
                    if (entity.Dom_ID_RowType == 785)
                    {
                        res.FarsiMessage = FarsiMessages.ErrorChangeParentRow;
                        throw new HiException(res);
                    }

                }

                var oldEntity = GetByID(entity.ID, db);
                if (oldEntity.SanadRefrenceIDs != null)
                {
                    // Sums San_ID across the stored row's document references. Any positive total
                    // blocks the edit.
                    int countSanadRow = oldEntity.SanadRefrenceIDs.Sum(a => a.San_ID);
                    if (countSanadRow > 0)
                    {
                        res.FarsiMessage = FarsiMessages.ErrorEditMojoodiAvalDoreh;
                        throw new HiException(res);
                    }
                }

                CommercialStoreReferentialBll commercialStoreReferentialBll = new CommercialStoreReferentialBll(this.CurrentUser);
                commercialStoreReferentialBll.CheckByKalaDarAnbar_ID(entity.ID, db);
            }



            // A zero or negative status is replaced by 100. This changes the caller's entity in
            // place.
            if (entity.Dom_ID_Status <= 0)
            {
                entity.Dom_ID_Status = 100;
            }



        }
        #endregion

        #region Update

        /// <summary>
        /// Same as the three-argument overload with checkRowType false, so the row-type check is
        /// skipped.
        /// </summary>
        public bool Update(KalaDarAnbar entity, HesabdariDBDataContext db)
        {
            return Update(entity, false, db);
        }
        /// <summary>
        /// Permission and reference checks run before the existence check and Validation. With
        /// forEdit true, Validation calls CommercialStoreReferentialBll.CheckByKalaDarAnbar_ID a
        /// second time.
        /// </summary>
        public bool Update(KalaDarAnbar entity, bool checkRowType, HesabdariDBDataContext db)
        {
            AuthenticationBll authenticationBll = new AuthenticationBll(this.CurrentUser);
            if (!authenticationBll.UserAllowed(B_GOODS_IN_STORE.SoodeAvalDoreh_Virayesh_B, db))
            {
                res.FarsiMessage = FarsiMessages.UserCannotEdit;
                throw new HiException(res);
            }

            CommercialStoreReferentialBll commercialStoreReferentialBll
                = new CommercialStoreReferentialBll(this.CurrentUser);
            commercialStoreReferentialBll.CheckByKalaDarAnbar_ID(entity.ID, db);

            StoreAccountOfficialBll storeAccountOfficialBll = new StoreAccountOfficialBll(this.CurrentUser);
            storeAccountOfficialBll.CheckByKalaDarAnbar_ID(entity.ID, db);

            CodeDehiSanadBll codeDehiSanadBll = new CodeDehiSanadBll(this.CurrentUser);
            // A document-coding record that refers to this row blocks the update, using the same
            // message that Delete uses.
            ALSARIA.Entity.SanadRefrenceID sanadBarnamehRefrenceIDEntity
                = codeDehiSanadBll.GetByKalaDarAnbar_ID(entity.ID, db);
            if (sanadBarnamehRefrenceIDEntity != null)
            {
                res.FarsiMessage = FarsiMessages.ErrorDeleteInventoryBecauseOfRest + Environment.NewLine + FarsiMessages.InventoryCodeRefrenceInSanad;
                throw new HiException(res);
            }

            if (!_dalKalaDarAnbar.Exists(entity.ID, db))
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }

            Validation(entity, true, checkRowType, db);
            // The DAL receives the object returned by Clones.Clone rather than the caller's
            // instance. Any default status set by Validation is applied before the clone is made.
            _dalKalaDarAnbar.Update(Clones.Clone(entity), db);
            res.FarsiMessage = FarsiMessages.Radif + " " + FarsiMessages.Selected + " " + FarsiMessages.Changed;

            return true;

        }
        #endregion

        #region Delete
        /// <summary>
        /// Checks run in this order: permission, existence, open cycle, document references, coding
        /// records, then the two module reference checks. The delete itself happens last.
        /// Validation is not called here.
        /// </summary>
        public bool Delete(int id, HesabdariDBDataContext db)
        {
            AuthenticationBll authenticationBll = new AuthenticationBll(this.CurrentUser);
            if (!authenticationBll.UserAllowed(B_GOODS_IN_STORE.SoodeAvalDoreh_Hazf_B, db))
            {
                res.FarsiMessage = FarsiMessages.UserCannotDelete;
                throw new HiException(res);
            }
            if (!_dalKalaDarAnbar.Exists(id, db))
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }

            // The stored row is loaded only to get its Fc_ID, so the open-cycle check uses the
            // saved cycle rather than caller input.
            var entity = GetByID(id, db);
            Finance_CycleBll cycleBll = new Finance_CycleBll(this.CurrentUser);
            if (!cycleBll.FinanceIsOpen(entity.Fc_ID, db))
            {
                res.FarsiMessage = cycleBll.LastOperationResult.FarsiMessage;
                throw new HiException(res);
            }

            // Here the DAL returns a count of document references for the row. Any count above
            // zero blocks the delete.
            int cntSanadRow = _dalKalaDarAnbar.GetCountSanadRefrenceIDs(id, db);
            if (cntSanadRow > 0)
            {
                res.FarsiMessage = FarsiMessages.ErrorEditMojoodiAvalDoreh;
                throw new HiException(res);
            }
            CodeDehiSanadBll codeDehiSanadBll = new CodeDehiSanadBll(this.CurrentUser);
            ALSARIA.Entity.SanadRefrenceID sanadBarnamehRefrenceIDEntity
                = codeDehiSanadBll.GetByKalaDarAnbar_ID(id, db);
            if (sanadBarnamehRefrenceIDEntity != null)
            {
                res.FarsiMessage = FarsiMessages.ErrorDeleteInventoryBecauseOfRest + Environment.NewLine + FarsiMessages.InventoryCodeRefrenceInSanad;
                throw new HiException(res);
            }


            CommercialStoreReferentialBll commercialStoreReferentialBll = new CommercialStoreReferentialBll(this.CurrentUser);
            commercialStoreReferentialBll.CheckByKalaDarAnbar_ID(id, db);

            StoreAccountOfficialBll storeAccountOfficialBll = new StoreAccountOfficialBll(this.CurrentUser);
            // Uses entity.ID, which equals id because the entity was loaded by that ID.
            storeAccountOfficialBll.CheckByKalaDarAnbar_ID(entity.ID, db);
            _dalKalaDarAnbar.Delete(id, db);
            return true;

        }
        #endregion

        #region GetAll

        /// <summary>
        /// A null lstIds becomes an empty list, so the DAL always receives a list. How the zero or
        /// empty filters are treated is up to the DAL.
        /// </summary>
        public List<KalaDarAnbarView> GetAllView(int fcId, int orgId, int kalId, List<int> lstIds, HesabdariDBDataContext db)
        {
            AuthenticationBll authenticationBll = new AuthenticationBll(this.CurrentUser);
            if (!authenticationBll.UserAllowed(B_GOODS_IN_STORE.SoodeAvalDoreh_Moshahedeh_B, db))
            {
                res.FarsiMessage = FarsiMessages.UserCannotView;
                throw new HiException(res);
            }
            if (lstIds == null)
            {
                lstIds = new List<int>();
            }
            return _dalKalaDarAnbar.GetAllView(fcId, orgId, kalId, lstIds, db);
        }

        /// <summary>
        /// Looks up a single row by passing zero for the cycle, organisation and goods filters and
        /// a one-element ID list. Unlike the filtered overload, it makes no permission check.
        /// </summary>
        public List<KalaDarAnbarView> GetAllView(int id, HesabdariDBDataContext db)
        {
            return _dalKalaDarAnbar.GetAllView(0, 0, 0, new List<int> { id }, db);
        }
        /// <summary>
        /// Returns whatever the DAL yields for the ID. Validation and Delete rely on this to read
        /// the stored row.
        /// </summary>
        public KalaDarAnbar GetByID(int id, HesabdariDBDataContext db)
        {
            return _dalKalaDarAnbar.GetByID(id, db);
        }
        #endregion
        /// <summary>
        /// Passes the ID list straight to the DAL and returns its strings unchanged, with no
        /// permission check.
        /// </summary>
        public List<string> ChekForKolMoinEftetahiehKala(List<int> lst, HesabdariDBDataContext db)
        {
            return _dalKalaDarAnbar.ChekForKolMoinEftetahiehKala(lst, db);
        }

    }
}
