// Commercial (referential) store pricing: written from its callers (sale return and store request BLLs), only the
// check they make before a document's edit or delete, in the manner of 106 CommercialStoreReferentialBll; 005
// frmCommercialStoreAdd / frmFreeGoodsForKartexAnbar: read, add and edit a commercial store over CommercialStoreDal.
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Store.Account_BLL.Dal.Referential;
using ALSARIA.Store.Account_BLL.Models.Referentail;
using System.Collections.Generic;
using ALSARIA.Utility;
using System.Linq;

namespace ALSARIA.Store.Account_BLL.Referential
{
    public class CommercialStoreBll : BLL
    {
        public CommercialStoreBll(CurrentUserView currentUser)
            : base(currentUser)
        {
        }

        private readonly CommercialStoreDal _dal = new CommercialStoreDal();

        public CommercialStore GetByID(int id, HesabdariDBDataContext db)
        {
            return _dal.GetByID(id, db);
        }

        public List<FreeGoodsReferentailForKartexAnbarModelView> GetFreeGoodsForKartexAnbar(int fcId, int toDate, int proIdAnbar, HesabdariDBDataContext db)
        {
            return _dal.GetFreeGoodsForKartexAnbar(fcId, toDate, proIdAnbar, db);
        }

        /// <summary>Refuses a code the table already holds.</summary>
        private void CheckFormField(CommercialStore entity, HesabdariDBDataContext db)
        {
            if (entity.Code > 0 && _dal.ExistsCode(entity.Code, entity.ID, db))
            {
                res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                throw new HiException(res);
            }
        }

        public bool Add(CommercialStore entity, HesabdariDBDataContext db)
        {
            CheckFormField(entity, db);
            // a follow-up ends after the last one of its year and store
            if (_dal.ConflictDate(entity.FC_ID, entity.Pro_ID_Anbar, entity.ToDate, db))
            {
                res.FarsiMessage = FarsiMessages.TarikhBaMohitFasalMofayerAst;
                throw new HiException(res);
            }
            if (entity.Dom_ID_Status == 0)
                entity.Dom_ID_Status = (int)VaziatBargeh.Normal;
            if (entity.Code <= 0)
                entity.Code = _dal.FindFreeCode(db);
            if (entity.ID == 0)
                entity.ID = _dal.FindFreeID(db);
            entity.Mat_ID = new WorkflowManagement_BLL.MatterBll(CurrentUser).Add(entity.FC_ID, 0, MatterType.CommercialStore_Flow, db).ID;
            entity.Description ??= "";
            _dal.Add(entity, db);
            res.FarsiMessage = FarsiMessages.RecordAdded;
            return true;
        }

        public bool Update(CommercialStore entity, HesabdariDBDataContext db)
        {
            CheckFormField(entity, db);
            entity.Description ??= "";
            if (!_dal.Update(entity, db))
                return false;
            res.FarsiMessage = FarsiMessages.RecordUpdated;
            return true;
        }

        /// <summary>
        /// Throws when a commercial store record has an item that refers to a row of this Bargeh.
        /// </summary>
        public void CheckByBar_ID(int barId, HesabdariDBDataContext db)
        {
            var commercialStores = db.CommercialStores.Where(cs => cs.CommercialStoreItems.Any(csi =>
                    csi.CommercialStoreItemRefrenceIDs.Any(r => db.BargehDetails.Any(bd => bd.ID == r.BD_ID && bd.Bar_ID == barId))))
                .Select(cs => new { cs.Code, cs.ToDate }).ToList();
            if (commercialStores.Any())
            {
                string message = EntityResource._KalaKeyErrMessage + System.Environment.NewLine;
                foreach (var item in commercialStores)
                {
                    message += EntityResource.TafsiliLoadConditionId + item.Code + EntityResource.Till +
                               item.ToDate.ToString(Types.DateFormat) + System.Environment.NewLine;
                }
                res.FarsiMessage = message;
                throw new HiException(res);
            }
        }
    }
}
