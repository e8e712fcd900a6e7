/*
 * Stores partners' shares in the Partner table through a context the caller passes in, so the
 * caller owns the transaction and its commit. Add and Update both run Validate first, which
 * demands a tafsili and a row type, gives a missing code the next free number and refuses a code
 * another row already uses; these failures throw HiException carrying the message in res. Add also
 * fills an unset fiscal year and organisation from the current user and creates a Partner matter
 * for the share. GetListView reads one fiscal year and organisation's shares for display.
 */
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Trade.Partner_BLL.Models;
using ALSARIA.WorkflowManagement_BLL;

namespace ALSARIA.Trade.Partner_BLL
{
    /// <summary>Partners (شرکا) and their shares, on the Partner table.</summary>
    public class PartnerBll : BLL
    {
        public PartnerBll(CurrentUserView currentUser) : base(currentUser)
        {
        }

        /// <summary>
        /// A share needs its partner (tafsili) and a row type; code 0 gets a free code, a used code
        /// is refused. Each share gets its own matter.
        /// </summary>
        public bool Add(Entity.Partner entity, HesabdariDBDataContext db)
        {
            Validate(entity, db);
            // Zero means unset: FC_ID and Pro_ID_VahedMali default to the current user's values.
            if (entity.FC_ID == 0) entity.FC_ID = CurrentUser.Current.FC_ID;
            if (entity.Pro_ID_VahedMali == 0) entity.Pro_ID_VahedMali = CurrentUser.Current.Pro_ID_VahedMali;
            // The matter is created through the same db, so it shares the caller's transaction
            // with the share.
            entity.Mat_ID = new MatterBll(CurrentUser).Add(entity.FC_ID, entity.Pro_ID_VahedMali, MatterType.Partner, db).ID;
            db.Partners.Add(entity);
            db.SaveChanges();
            res.FarsiMessage = FarsiMessages.RecordSaved;
            return true;
        }

        public bool Update(Entity.Partner entity, HesabdariDBDataContext db)
        {
            Validate(entity, db);
            var row = db.Partners.FirstOrDefault(p => p.ID == entity.ID);
            if (row == null)
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }
            // Copies the editable fields onto the tracked row; Mat_ID is not among them, so a
            // share keeps the matter Add gave it.
            row.Code = entity.Code;
            row.FC_ID = entity.FC_ID;
            row.Pro_ID_VahedMali = entity.Pro_ID_VahedMali;
            row.Dom_ID_RowType = entity.Dom_ID_RowType;
            row.Taf_ID = entity.Taf_ID;
            row.Quantity = entity.Quantity;
            row.Price = entity.Price;
            row.ProfitRate = entity.ProfitRate;
            row.Description = entity.Description;
            db.SaveChanges();
            res.FarsiMessage = FarsiMessages.RecordUpdated;
            return true;
        }

        /// <summary>
        /// Unlike Update, a missing row returns false with the message set instead of throwing.
        /// </summary>
        public bool Delete(int id, HesabdariDBDataContext db)
        {
            var row = db.Partners.FirstOrDefault(p => p.ID == id);
            if (row == null)
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                return false;
            }
            db.Partners.Remove(row);
            db.SaveChanges();
            res.FarsiMessage = FarsiMessages.RecordDeleted;
            return true;
        }

        public Entity.Partner GetByID(int id, HesabdariDBDataContext db)
        {
            return db.Partners.FirstOrDefault(p => p.ID == id);
        }

        /// <summary>The shares of a fiscal year and organisation, with the partner's name.</summary>
        public List<PartnerView> GetListView(int fcId, int orgId, HesabdariDBDataContext db)
        {
            // A left join: a share whose tafsili row is missing still appears, with a null
            // TafsiliTitle. Total is worked out per row, e.g. 10 shares at 5000 give 50000.
            return (from p in db.Partners
                    where p.FC_ID == fcId && p.Pro_ID_VahedMali == orgId
                    join t in db.Tafsilis on p.Taf_ID equals t.ID into tj
                    from t in tj.DefaultIfEmpty()
                    orderby p.Code
                    select new PartnerView
                    {
                        ID = p.ID, Code = p.Code, FC_ID = p.FC_ID, Pro_ID_VahedMali = p.Pro_ID_VahedMali,
                        Dom_ID_RowType = p.Dom_ID_RowType, Taf_ID = p.Taf_ID, TafsiliTitle = t == null ? null : t.Title,
                        Quantity = p.Quantity, Price = p.Price, Total = p.Quantity * p.Price,
                        ProfitRate = p.ProfitRate, Description = p.Description
                    }).ToList();
        }

        private void Validate(Entity.Partner entity, HesabdariDBDataContext db)
        {
            if (entity.Taf_ID <= 0 || entity.Dom_ID_RowType <= 0)
            {
                res.FarsiMessage = FarsiMessages.AlrifenVaredNashode;
                throw new HiException(res);
            }
            // Codes are checked across the whole Partner table, not per fiscal year. A code of 0
            // or below becomes the highest code plus one, e.g. codes 3 and 7 give 8, and 1 when
            // the table is empty.
            if (entity.Code <= 0)
                entity.Code = db.Partners.Any() ? db.Partners.Max(p => p.Code) + 1 : 1;
            else if (db.Partners.Any(p => p.ID != entity.ID && p.Code == entity.Code))
            {
                res.FarsiMessage = FarsiMessages.CodeVaredShodeAst;
                throw new HiException(res);
            }
        }
    }
}
