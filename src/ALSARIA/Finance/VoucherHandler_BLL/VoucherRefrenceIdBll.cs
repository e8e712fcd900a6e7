/*
 * Creates accounting vouchers and records which source records each voucher was built from, one
 * VoucherRefrenceID row per source id, with that source's id field and Vou_ID set. Most AddSanad_
 * methods first add the voucher through a new VoucherBll, then for each given id add a reference
 * row through the DAL. For some source kinds they also set that source's status to
 * VaziatBargeh.TaeedNashode. Every method passes the caller's HesabdariDBDataContext on to
 * VoucherBll and the DAL, so all their work goes through that one context. The remaining methods
 * forward deletes, lookups and existence checks to the DAL, keyed by source id or voucher id.
 */
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Finance.GeneralAccounting_BLL;
using ALSARIA.Finance.VoucherHandler_BLL.Dal;
using System.Collections.Generic;


namespace ALSARIA.Finance.VoucherHandler_BLL
{
    public class VoucherRefrenceIdBll : BLL
    {

        /// <summary>
        /// Created once in the constructor and shared by every method of the instance.
        /// </summary>
        private VoucherRefrenceIdDal RefrenceDal;
        public VoucherRefrenceIdBll(CurrentUserView currentUser)
            : base(currentUser)
        {
            RefrenceDal = new VoucherRefrenceIdDal();
        }
        /// <summary>
        /// Adds only the voucher and writes no reference rows. The result of VoucherBll.Add is not
        /// checked, so true comes back whenever no exception is thrown.
        /// </summary>
        public bool AddSanad_General(Voucher model, HesabdariDBDataContext db)
        {
            VoucherBll voucherBll = new VoucherBll(CurrentUser);
            voucherBll.Add(model, db);
            return true;
        }
        /// <summary>
        /// The voucher is added before the loop, and model.ID is read only after that, so each
        /// reference row gets whatever ID the voucher holds after Add. For ids [5, 8], two rows are
        /// written, with Bar_ID 5 and Bar_ID 8 and the same Vou_ID, and both records get the status
        /// update. An empty list still adds the voucher and returns true.
        /// </summary>
        public bool AddSanad_Bargeh(Voucher model, List<int> lstBargehIds, HesabdariDBDataContext db)
        {
            VoucherBll voucherBll = new VoucherBll(CurrentUser);
            voucherBll.Add(model, db);

            foreach (int id in lstBargehIds)
            {
                VoucherRefrenceID refId = new VoucherRefrenceID();
                refId.Bar_ID = id;
                refId.Vou_ID = model.ID;
                // The DAL's return value is ignored here, unlike in AddSanad_KalaDarAnbar, so the
                // method returns true even if this call reports false.
                RefrenceDal.Add(refId, db);
                // Runs once per id, right after that id's reference row, in the same context.
                RefrenceDal.UpdateVaziatBargeh(id, VaziatBargeh.TaeedNashode, db);
            }
            return true;
        }
        /// <summary>
        /// Follows the same pattern as AddSanad_Bargeh, but fills TafsiliRemind_ID and updates the
        /// status through UpdateVaziatTafsiliRemind. That call also uses the VaziatBargeh enum.
        /// </summary>
        public bool AddSanad_TafsiliRemind(Voucher model, List<int> lstTafsiliRemindIds, HesabdariDBDataContext db)
        {

            VoucherBll voucherBll = new VoucherBll(CurrentUser);
            voucherBll.Add(model, db);

            foreach (int id in lstTafsiliRemindIds)
            {
                VoucherRefrenceID refId = new VoucherRefrenceID();
                refId.TafsiliRemind_ID = id;
                refId.Vou_ID = model.ID;
                RefrenceDal.Add(refId, db);
                RefrenceDal.UpdateVaziatTafsiliRemind(id, VaziatBargeh.TaeedNashode, db);
            }
            return true;
        }
        /// <summary>
        /// Creates no voucher: it links an existing voucher id to one record. It is the only
        /// AddSanad_ method that returns the DAL's result instead of a constant true.
        /// </summary>
        public bool AddSanad_KalaDarAnbar(int KDA_ID, int vouId, HesabdariDBDataContext db)
        {
            VoucherRefrenceID refId = new VoucherRefrenceID();
            refId.KalDarAnbar_ID = KDA_ID;
            refId.Vou_ID = vouId;
            return RefrenceDal.Add(refId, db);
        }
        /// <summary>
        /// Fills DaryaftPardakht_ID for each id and sets each record's status to TaeedNashode after
        /// linking it.
        /// </summary>
        public bool AddSanad_DaryaftPardakht(Voucher model, List<int> lstDaryaftPardakhtIds, HesabdariDBDataContext db)
        {

            VoucherBll voucherBll = new VoucherBll(CurrentUser);
            voucherBll.Add(model, db);
            foreach (int id in lstDaryaftPardakhtIds)
            {
                VoucherRefrenceID refId = new VoucherRefrenceID();
                refId.DaryaftPardakht_ID = id;
                refId.Vou_ID = model.ID;
                RefrenceDal.Add(refId, db);
                RefrenceDal.UpdateVaziatDaryaftPardakht(id, VaziatBargeh.TaeedNashode, db);
            }
            return true;
        }
        /// <summary>
        /// Links each billing id to the voucher without changing any status. The same shape is
        /// repeated by the Guarantee, TolidDetail, ConvertGoods, StoreAccount and SalaryReceipt
        /// methods below, each filling its own id field.
        /// </summary>
        public bool AddSanad_Billing(Voucher model, List<int> lstBilIds, HesabdariDBDataContext db)
        {
            VoucherBll voucherBll = new VoucherBll(CurrentUser);
            voucherBll.Add(model, db);
            foreach (int id in lstBilIds)
            {
                VoucherRefrenceID refId = new VoucherRefrenceID();
                refId.Bil_ID = id;
                refId.Vou_ID = model.ID;
                RefrenceDal.Add(refId, db);
            }
            return true;
        }
        /// <summary>
        /// Fills Gua_ID for each id and makes no status update.
        /// </summary>
        public bool AddSanad_Guarantee(Voucher model, List<int> lstGuaIds, HesabdariDBDataContext db)
        {
            VoucherBll voucherBll = new VoucherBll(CurrentUser);
            voucherBll.Add(model, db);
            foreach (int id in lstGuaIds)
            {
                VoucherRefrenceID refId = new VoucherRefrenceID();
                refId.Gua_ID = id;
                refId.Vou_ID = model.ID;
                RefrenceDal.Add(refId, db);
            }
            return true;
        }
        /// <summary>
        /// The only link loop that calls UpdateVaziatSanadGardesheChek, setting each GardesheChek
        /// record to TaeedNashode after its row is added.
        /// </summary>
        public bool AddSanad_GardesheChek(Voucher model, List<int> lstGardeshIds, HesabdariDBDataContext db)
        {
            VoucherBll voucherBll = new VoucherBll(CurrentUser);
            voucherBll.Add(model, db);
            foreach (int id in lstGardeshIds)
            {
                VoucherRefrenceID refId = new VoucherRefrenceID();
                refId.GardesheChek_ID = id;
                refId.Vou_ID = model.ID;
                RefrenceDal.Add(refId, db);
                RefrenceDal.UpdateVaziatSanadGardesheChek(id, VaziatBargeh.TaeedNashode, db);

            }
            return true;
        }
        /// <summary>
        /// Fills ProductDetail_ID for each id, with no status change.
        /// </summary>
        public bool AddSanad_TolidDetail(Voucher model, List<int> lstProductDetailIds, HesabdariDBDataContext db)
        {
            VoucherBll voucherBll = new VoucherBll(CurrentUser);
            voucherBll.Add(model, db);
            foreach (int id in lstProductDetailIds)
            {
                VoucherRefrenceID refId = new VoucherRefrenceID();
                refId.ProductDetail_ID = id;
                refId.Vou_ID = model.ID;
                RefrenceDal.Add(refId, db);
            }
            return true;
        }
        /// <summary>
        /// Fills ConvertGoods_ID for each id, with no status change.
        /// </summary>
        public bool AddSanad_ConvertGoods(Voucher model, List<int> lstConvertGoodDetailIds, HesabdariDBDataContext db)
        {
            VoucherBll voucherBll = new VoucherBll(CurrentUser);
            voucherBll.Add(model, db);
            foreach (int id in lstConvertGoodDetailIds)
            {
                VoucherRefrenceID refId = new VoucherRefrenceID();
                refId.ConvertGood_ID = id;
                refId.Vou_ID = model.ID;
                RefrenceDal.Add(refId, db);
            }
            return true;
        }
        /// <summary>
        /// Fills StoreDocumentAccount_ID for each id, with no status change.
        /// </summary>
        public bool AddSanad_StoreAccount(Voucher model, List<int> lstStoreAccountIds, HesabdariDBDataContext db)
        {
            VoucherBll voucherBll = new VoucherBll(CurrentUser);
            voucherBll.Add(model, db);
            foreach (int id in lstStoreAccountIds)
            {
                VoucherRefrenceID refId = new VoucherRefrenceID();
                refId.StoreDocumentAccount_ID = id;
                refId.Vou_ID = model.ID;
                RefrenceDal.Add(refId, db);
            }
            return true;
        }
        /// <summary>
        /// Fills SalaryReceipt_ID for each id, with no status change.
        /// </summary>
        public bool AddSanad_SalaryReceipt(Voucher model, List<int> lstSalaryReceiptIds, HesabdariDBDataContext db)
        {
            VoucherBll voucherBll = new VoucherBll(CurrentUser);
            voucherBll.Add(model, db);
            foreach (int id in lstSalaryReceiptIds)
            {
                VoucherRefrenceID refId = new VoucherRefrenceID();
                refId.SalaryReceipt_ID = id;
                refId.Vou_ID = model.ID;
                RefrenceDal.Add(refId, db);
            }
            return true;
        }
        /// <summary>
        /// Each delete method passes the id and context straight to the DAL and returns its result
        /// unchanged.
        /// </summary>
        public bool DeleteByCodeBargeh(int barId, HesabdariDBDataContext db)
        {
            return RefrenceDal.DeleteByBar_ID(barId, db);
        }
        public bool DeleteByCodeDaryaftPardakht_Id(int daryaftPardakhtId, HesabdariDBDataContext db)
        {
            return RefrenceDal.DeleteByCodeDaryaftPardakht_Id(daryaftPardakhtId, db);
        }
        /// <summary>
        /// Deletes by voucher id, in contrast to the methods around it, which delete by source id.
        /// </summary>
        public bool DeleteByVou_Id(int vouId, HesabdariDBDataContext db)
        {
            return RefrenceDal.DeleteByVou_Id(vouId, db);
        }
        public bool DeleteByCGardesheChek_Id(int gardesheChekId, HesabdariDBDataContext db)
        {
            return RefrenceDal.DeleteByCGardesheChek_Id(gardesheChekId, db);
        }
        /// <summary>
        /// Returns a single reference, while GetAllByBargeh_Id returns a list. Which row comes back
        /// when several match depends on the DAL.
        /// </summary>
        public VoucherRefrenceID GetByBargeh_Id(int barId, HesabdariDBDataContext db)
        {
            return RefrenceDal.GetByBargeh_Id(barId, db);
        }
        public List<VoucherRefrenceID> GetAllByBargeh_Id(int barId, HesabdariDBDataContext db)
        {
            return RefrenceDal.GetAllByBargeh_Id(barId, db);
        }
        public VoucherRefrenceID GetByDaryaftPardakht_Id(int daryaftPardakhtId, HesabdariDBDataContext db)
        {
            return RefrenceDal.GetByDaryaftPardakht_Id(daryaftPardakhtId, db);
        }
        public List<VoucherRefrenceID> GetAllByDaryaftPardakht_Id(int daryaftPardakhtId, HesabdariDBDataContext db)
        {
            return RefrenceDal.GetAllByDaryaftPardakht_Id(daryaftPardakhtId, db);
        }
        public List<VoucherRefrenceID> GetAllByTolid_Id(int Prod_ID, HesabdariDBDataContext db)
        {
            return RefrenceDal.GetAllByTolid_Id(Prod_ID, db);
        }
        /// <summary>
        /// Despite its Get name, this returns a list, because one voucher can be linked to many
        /// sources.
        /// </summary>
        public List<VoucherRefrenceID> GetByVou_Id(int vouId, HesabdariDBDataContext db)
        {
            return RefrenceDal.GetByVou_Id(vouId, db);
        }
        public List<VoucherRefrenceID> GetAllByGardesheChek_Id(int gardesheChekId, HesabdariDBDataContext db)
        {
            return RefrenceDal.GetAllByGardesheChek_Id(gardesheChekId, db);
        }
        /// <summary>
        /// Both existence checks forward to the DAL and return its answer as is.
        /// </summary>
        public bool ExistBargeh(int barId, HesabdariDBDataContext db)
        {
            return RefrenceDal.ExistBargeh(barId, db);
        }
        public bool ExistDaryaftPardakht(int daryaftPardakhtId, HesabdariDBDataContext db)
        {
            return RefrenceDal.ExistDaryaftPardakht(daryaftPardakhtId, db);
        }
    }
}
