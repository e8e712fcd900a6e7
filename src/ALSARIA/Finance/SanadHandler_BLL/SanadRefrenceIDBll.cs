/*
 * Creates and looks up SanadRefrenceID records, each of which ties a Sanad, through San_ID, to one
 * source record through a single key field such as Bar_ID, DaryaftPardakht_ID or GardesheChek_ID.
 * The list overloads first add the Sanad through SanadBll, then add one link per id. For Bargeh,
 * DaryaftPardakht and GardesheChek they also make one status call per id on the Dal. The single-id
 * overloads add one link, and most of them turn an exception into false, with its message stored
 * in LastOperationResult. Every method passes the caller's HesabdariDBDataContext down, so a
 * Sanad, its links and status changes all go through one shared context.
 */
using System;
using System.Collections.Generic;
using ALSARIA.Entity;
using ALSARIA.Finance.SanadHandler_BLL.Dal;
using ALSARIA.Enums;
using ALSARIA.Finance.CorporateAccounting_BLL;

namespace ALSARIA.Finance.SanadHandler_BLL
{
    /// <summary>
    /// Relies on the base BLL for CurrentUser, which is handed to each SanadBll it creates, and for
    /// LastOperationResult, where the catching methods store exception messages.
    /// </summary>
    public class SanadRefrenceIDBll : BLL
    {
        /// <summary>
        /// Created once in the constructor and shared by all methods; every call to it passes db
        /// explicitly rather than using a context of its own.
        /// </summary>
        SanadRefrenceIDDal Dal;
        public SanadRefrenceIDBll(CurrentUserView currentUser)
            : base(currentUser)
        {
            Dal = new SanadRefrenceIDDal();
        }

        /// <summary>
        /// Only adds the link and does not call UpdateVaziatBargeh, so the Bargeh status is left as
        /// it was, unlike the list overload. It returns Dal.Add's result, or false with the
        /// exception message stored if that call throws.
        /// </summary>
        public bool AddSanad_Bargeh(int CodeBaregh, int CodeSanad, HesabdariDBDataContext db)
        {
            SanadRefrenceID model = new SanadRefrenceID();
            model.Bar_ID = CodeBaregh;
            model.San_ID = CodeSanad;

            try
            {
                return Dal.Add(model, db);
            }
            catch (Exception C)
            {
                LastOperationResult.EnglishMessage = C.Message;
                return false;
            }
        }

        /// <summary>
        /// Order matters: SanadBll.Add runs before the loop, and model.ID is read after it, so each
        /// link carries the ID the Sanad holds once it has been added. No exception is caught here;
        /// a failure midway reaches the caller after the earlier links and status calls were
        /// already made on db. Returns true whenever nothing throws, whatever Dal.Add returned.
        /// </summary>
        public bool AddSanad_Bargeh(Sanad model, List<int> lstBargehIds, HesabdariDBDataContext db)
        {
            SanadBll SanadBll = new SanadBll(CurrentUser);
            SanadBll.Add(model, db);

            // With an empty list only the Sanad is added. A repeated id gets a second link and a
            // second status call.
            foreach (int id in lstBargehIds)
            {
                SanadRefrenceID SanadRefrenceID = new SanadRefrenceID();
                SanadRefrenceID.Bar_ID = id;
                SanadRefrenceID.San_ID = model.ID;
                Dal.Add(SanadRefrenceID, db);

                // Each Bargeh id is set to VaziatBargeh.Baste right after its own link is added,
                // inside the same loop step.
                Dal.UpdateVaziatBargeh(id, VaziatBargeh.Baste, db);
            }

            return true;
        }

        /// <summary>
        /// Follows the Bargeh list pattern but sets ProductDetail_ID and makes no status call on
        /// the linked records. Exceptions propagate, and true is returned whenever nothing throws.
        /// </summary>
        public bool AddSanad_TolidDetail(Sanad model, List<int> lstProductDetailIds, HesabdariDBDataContext db)
        {
            SanadBll SanadBll = new SanadBll(CurrentUser);
            SanadBll.Add(model, db);

            foreach (int id in lstProductDetailIds)
            {
                SanadRefrenceID SanadRefrenceID = new SanadRefrenceID();
                SanadRefrenceID.ProductDetail_ID = id;
                SanadRefrenceID.San_ID = model.ID;
                Dal.Add(SanadRefrenceID, db);
            }

            return true;
        }

        /// <summary>
        /// Same flow as AddSanad_TolidDetail, with each id stored in ConvertGood_ID and no status
        /// change.
        /// </summary>
        public bool AddSanad_ConvertGoods(Sanad model, List<int> lstConvertGoodDetailIds, HesabdariDBDataContext db)
        {
            SanadBll SanadBll = new SanadBll(CurrentUser);
            SanadBll.Add(model, db);

            foreach (int id in lstConvertGoodDetailIds)
            {
                SanadRefrenceID SanadRefrenceID = new SanadRefrenceID();
                SanadRefrenceID.ConvertGood_ID = id;
                SanadRefrenceID.San_ID = model.ID;
                Dal.Add(SanadRefrenceID, db);
            }

            return true;
        }

        /// <summary>
        /// Same flow as AddSanad_TolidDetail, with each id stored in CommercialStore_ID.
        /// </summary>
        public bool AddSanad_ReferentialStore(Sanad model, List<int> lstCommercialStoreIds, HesabdariDBDataContext db)
        {
            SanadBll SanadBll = new SanadBll(CurrentUser);
            SanadBll.Add(model, db);

            foreach (int id in lstCommercialStoreIds)
            {
                SanadRefrenceID SanadRefrenceID = new SanadRefrenceID();
                SanadRefrenceID.CommercialStore_ID = id;
                SanadRefrenceID.San_ID = model.ID;
                Dal.Add(SanadRefrenceID, db);
            }

            return true;
        }

        /// <summary>
        /// Same flow as AddSanad_TolidDetail, with each id stored in StoreDocumentAccount_ID.
        /// </summary>
        public bool AddSanad_OfficialStore(Sanad model, List<int> lstOfficeStoreIds, HesabdariDBDataContext db)
        {
            SanadBll SanadBll = new SanadBll(CurrentUser);
            SanadBll.Add(model, db);

            foreach (int id in lstOfficeStoreIds)
            {
                SanadRefrenceID SanadRefrenceID = new SanadRefrenceID();
                SanadRefrenceID.StoreDocumentAccount_ID = id;
                SanadRefrenceID.San_ID = model.ID;
                Dal.Add(SanadRefrenceID, db);
            }

            return true;
        }

        /// <summary>
        /// Same flow as AddSanad_TolidDetail, with each id stored in TafsiliRemind_ID.
        /// </summary>
        public bool AddSanad_Tafsili(Sanad model, List<int> lstTafsiliRemindIds, HesabdariDBDataContext db)
        {
            SanadBll SanadBll = new SanadBll(CurrentUser);
            SanadBll.Add(model, db);

            foreach (int id in lstTafsiliRemindIds)
            {
                SanadRefrenceID SanadRefrenceID = new SanadRefrenceID();
                SanadRefrenceID.TafsiliRemind_ID = id;
                SanadRefrenceID.San_ID = model.ID;
                Dal.Add(SanadRefrenceID, db);
            }

            return true;
        }
        /// <summary>
        /// Has no try/catch, unlike most single-id adds, so an exception from Dal.Add reaches the
        /// caller and LastOperationResult stays untouched.
        /// </summary>
        public bool AddSanad_KalaDarAnbar(int KDA_ID, int San_ID, HesabdariDBDataContext db)
        {
            var model = new SanadRefrenceID();
            model.KalDarAnbar_ID = KDA_ID;
            model.San_ID = San_ID;

            return Dal.Add(model, db);
        }
        public bool AddSanad_EstelakAmval(int CodeEstelak, int CodeSanad, HesabdariDBDataContext db)
        {
            SanadRefrenceID model = new SanadRefrenceID();
            try
            {
                return Dal.Add(model, db);
            }
            catch (Exception C)
            {
                LastOperationResult.EnglishMessage = C.Message;
                return false;
            }
        }

        public bool AddSanad_UseProductionKala(int CodeUseProductionKala, int CodeSanad, HesabdariDBDataContext db)
        {
            SanadRefrenceID model = new SanadRefrenceID();
            try
            {
                return Dal.Add(model, db);
            }
            catch (Exception C)
            {
                LastOperationResult.EnglishMessage = C.Message;
                return false;
            }
        }

        /// <summary>
        /// Adds only the link; the DaryaftPardakht status is changed by the list overload alone.
        /// </summary>
        public bool AddSanad_DaryaftPardakht(int CodeDaryaftPardakht, int CodeSanad, HesabdariDBDataContext db)
        {
            SanadRefrenceID model = new SanadRefrenceID();
            model.DaryaftPardakht_ID = CodeDaryaftPardakht;
            model.San_ID = CodeSanad;

            try
            {
                return Dal.Add(model, db);
            }
            catch (Exception C)
            {
                LastOperationResult.EnglishMessage = C.Message;
                return false;
            }
        }

        /// <summary>
        /// Works like the Bargeh list overload. Each id's status is set through
        /// UpdateVaziatDaryaftPardakht with the same VaziatBargeh.Baste value after its link is
        /// added.
        /// </summary>
        public bool AddSanad_DaryaftPardakht(Sanad model, List<int> lstDaryaftPardakhtIds, HesabdariDBDataContext db)
        {
            SanadBll SanadBll = new SanadBll(CurrentUser);
            SanadBll.Add(model, db);

            foreach (int id in lstDaryaftPardakhtIds)
            {
                SanadRefrenceID SanadRefrenceID = new SanadRefrenceID();
                SanadRefrenceID.DaryaftPardakht_ID = id;
                SanadRefrenceID.San_ID = model.ID;
                Dal.Add(SanadRefrenceID, db);

                Dal.UpdateVaziatDaryaftPardakht(id, VaziatBargeh.Baste, db);
            }

            return true;
        }

        /// <summary>
        /// For lstGardeshIds = {5, 9}, the Sanad is added, then the link (GardesheChek_ID 5, San_ID
        /// model.ID) and the status call for 5, then the same two steps for 9, and the method
        /// returns true. The status value passed is VaziatBargeh.Baste, as in the Bargeh and
        /// DaryaftPardakht overloads.
        /// </summary>
        public bool AddSanad_GardesheChek(Sanad model, List<int> lstGardeshIds, HesabdariDBDataContext db)
        {
            SanadBll SanadBll = new SanadBll(CurrentUser);
            SanadBll.Add(model, db);

            foreach (int id in lstGardeshIds)
            {
                SanadRefrenceID SanadRefrenceID = new SanadRefrenceID();
                SanadRefrenceID.GardesheChek_ID = id;
                SanadRefrenceID.San_ID = model.ID;
                Dal.Add(SanadRefrenceID, db);

                Dal.UpdateVaziatSanadGardesheChek(id, VaziatBargeh.Baste, db);
            }

            return true;
        }

        /// <summary>
        /// Adds only the link, without the status call made by the list overload. A thrown
        /// exception becomes false with its message in LastOperationResult.
        /// </summary>
        public bool AddSanad_GardesheChek(int CodeGardesheChek, int CodeSanad, HesabdariDBDataContext db)
        {
            SanadRefrenceID model = new SanadRefrenceID();
            model.San_ID = CodeSanad;
            model.GardesheChek_ID = CodeGardesheChek;
            try
            {
                return Dal.Add(model, db);
            }
            catch (Exception C)
            {
                LastOperationResult.EnglishMessage = C.Message;
                return false;
            }
        }

        public bool AddSanad_AnbarGardani(int CodeAnbarGardani, int CodeSanad, HesabdariDBDataContext db)
        {
            SanadRefrenceID model = new SanadRefrenceID();

            try
            {
                return Dal.Add(model, db);
            }
            catch (Exception C)
            {
                LastOperationResult.EnglishMessage = C.Message;
                return false;
            }
        }

        /// <summary>
        /// Stores both Prod_ID and San_ID on one link; GetByCodeTolidAll reads links back by the
        /// same Prod_ID.
        /// </summary>
        public bool AddSanad_Tolid(int Prod_ID, int San_ID, HesabdariDBDataContext db)
        {
            SanadRefrenceID model = new SanadRefrenceID();

            model.San_ID = San_ID;
            model.Prod_ID = Prod_ID;
            try
            {
                return Dal.Add(model, db);
            }
            catch (Exception C)
            {
                LastOperationResult.EnglishMessage = C.Message;
                return false;
            }
        }

        public bool AddSanad_MohasebehHoghoogh(int CodeHoghoogh, int CodeSanad, HesabdariDBDataContext db)
        {
            SanadRefrenceID model = new SanadRefrenceID();
            try
            {
                return Dal.Add(model, db);
            }
            catch (Exception C)
            {
                LastOperationResult.EnglishMessage = C.Message;
                return false;
            }
        }

        /// <summary>
        /// Forwards to the Dal, which decides which links are removed. No status set by
        /// AddSanad_Bargeh is changed back here.
        /// </summary>
        public bool DeleteByCodeBargeh(int CodeBargeh, HesabdariDBDataContext db)
        {
            return Dal.DeleteByBar_ID(CodeBargeh, db);
        }

        /// <summary>
        /// Forwards to the Dal. The status set by the DaryaftPardakht list overload is not touched
        /// here.
        /// </summary>
        public bool DeleteByCodeDaryaftPardakht(int CodeDaryaftPardakht, HesabdariDBDataContext db)
        {
            return Dal.DeleteByCodeDaryaftPardakht(CodeDaryaftPardakht, db);
        }

        /// <summary>
        /// Removes by San_ID, the Sanad side of the link, rather than by a source record key.
        /// </summary>
        public bool DeleteByCodeSanad(int CodeSanad, HesabdariDBDataContext db)
        {
            return Dal.DeleteByCodeSanad(CodeSanad, db);

        }

        /// <summary>
        /// Forwards to the Dal. The Dal member spells the key GardesheChek.
        /// </summary>
        public bool DeleteByCodeGardeshChek(int CodeGardesheChek, HesabdariDBDataContext db)
        {
            return Dal.DeleteByCodeGardesheChek(CodeGardesheChek, db);
        }

        /// <summary>
        /// Returns one link for the Bargeh key; GetByCodeBargehAll returns the list form for the
        /// same key.
        /// </summary>
        public SanadRefrenceID GetByCodeBargeh(int CodeBargeh, HesabdariDBDataContext db)
        {
            return Dal.GetByCodeBargeh(CodeBargeh, db);
        }

        /// <summary>
        /// Single-result lookup, forwarded to the Dal without any checks.
        /// </summary>
        public SanadRefrenceID GetByCodeUseProductionKala(int CodeUseKala, HesabdariDBDataContext db)
        {
            return Dal.GetByCodeUseProductionKala(CodeUseKala, db);
        }

        /// <summary>
        /// Single-result lookup by the Estelak key, forwarded to the Dal.
        /// </summary>
        public SanadRefrenceID GetByCodeEstelakAmval(int CodeEstelak, HesabdariDBDataContext db)
        {
            return Dal.GetByCodeEstelakAmval(CodeEstelak, db);
        }

        /// <summary>
        /// List form of GetByCodeBargeh, for a Bargeh that may be linked to more than one Sanad.
        /// </summary>
        public List<SanadRefrenceID> GetByCodeBargehAll(int CodeBargeh, HesabdariDBDataContext db)
        {
            return Dal.GetByCodeBargehAll(CodeBargeh, db);
        }

        /// <summary>
        /// Single-result lookup; GetByCodeDaryaftPardakhtAll gives every matching link.
        /// </summary>
        public SanadRefrenceID GetByCodeDaryaftPardakht(int CodeDaryaftPardakht, HesabdariDBDataContext db)
        {
            return Dal.GetByCodeDaryaftPardakht(CodeDaryaftPardakht, db);
        }

        public List<SanadRefrenceID> GetByCodeDaryaftPardakhtAll(int CodeDaryaftPardakht, HesabdariDBDataContext db)
        {
            return Dal.GetByCodeDaryaftPardakhtAll(CodeDaryaftPardakht, db);
        }

        /// <summary>
        /// List lookup by the AnbarGardani key, forwarded to the Dal.
        /// </summary>
        public List<SanadRefrenceID> GetByCodeAnbarGardaniAll(int CodeAnbarGardani, HesabdariDBDataContext db)
        {
            return Dal.GetByCodeAnbarGardaniAll(CodeAnbarGardani, db);
        }

        public List<SanadRefrenceID> GetByCodeTolidAll(int Prod_ID, HesabdariDBDataContext db)
        {
            return Dal.GetByCodeTolidAll(Prod_ID, db);
        }

        /// <summary>
        /// The parameter named CodeBargeh is passed on as the Hoghoogh key.
        /// </summary>
        public SanadRefrenceID GetByCodeHoghoogh(int CodeBargeh, HesabdariDBDataContext db)
        {
            return Dal.GetByCodeHoghoogh(CodeBargeh, db);
        }

        /// <summary>
        /// List form of GetByCodeHoghoogh; its CodeBargeh parameter is likewise the Hoghoogh key.
        /// </summary>
        public List<SanadRefrenceID> GetByCodeHoghooghAll(int CodeBargeh, HesabdariDBDataContext db)
        {
            return Dal.GetByCodeHoghooghAll(CodeBargeh, db);
        }
        /// <summary>
        /// Looks the other way from the other lookups: it lists every link of one Sanad by San_ID.
        /// </summary>
        public List<SanadRefrenceID> GetByIDSanad(int San_ID, HesabdariDBDataContext db)
        {
            return Dal.GetByIDSanad(San_ID, db);
        }

        /// <summary>
        /// Single-result lookup; the list form is GetByCodeGardeshChekAll.
        /// </summary>
        public SanadRefrenceID GetByCodeGardeshChek(int CodeGardesheChek, HesabdariDBDataContext db)
        {
            return Dal.GetByCodeGardesheChek(CodeGardesheChek, db);
        }

        public List<SanadRefrenceID> GetByCodeGardeshChekAll(int CodeGardesheChek, HesabdariDBDataContext db)
        {
            return Dal.GetByCodeGardesheChekAll(CodeGardesheChek, db);
        }

        /// <summary>
        /// Tells whether a link exists for the Bargeh key; the check is done in the Dal.
        /// </summary>
        public bool ExistBargeh(int CodeBargeh, HesabdariDBDataContext db)
        {
            return Dal.ExistBargeh(CodeBargeh, db);
        }

        /// <summary>
        /// Tells whether a link exists for the DaryaftPardakht key, by forwarding to the Dal.
        /// </summary>
        public bool ExistDaryaftPardakht(int DaryaftPardakht, HesabdariDBDataContext db)
        {
            return Dal.ExistDaryaftPardakht(DaryaftPardakht, db);
        }

        /// <summary>
        /// Tells whether a link exists for the UseProductionKala key, by forwarding to the Dal.
        /// </summary>
        public bool ExistUseProductionKala(int CodeUseProductionKala, HesabdariDBDataContext db)
        {
            return Dal.ExistUseProductionKala(CodeUseProductionKala, db);
        }

    }
}
