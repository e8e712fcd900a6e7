/*
 * Business rules for tags, which are stored as OtherProperty rows through TagDal using a data
 * context the caller passes in. Every method works on that context, and the class holds no
 * connection of its own. Failures set res.FarsiMessage and throw HiException. Successful writes
 * set the same field and return true. Add and Update both force Dom_ID to 1028 before saving, so
 * every tag they write lands in that one domain.
 */
using System.Collections.Generic;
using ALSARIA.Entity;
using ALSARIA.Trade.CustomerClub_BLL.Dal;
using ALSARIA.Utility;

namespace ALSARIA.Trade.CustomerClub_BLL {
    public class TagBll : BLL {
        /// <summary>
        /// Created once per instance in the constructor and used by every method.
        /// </summary>
        TagDal TagDal;
        public TagBll(CurrentUserView currentUser) : base(currentUser) {
            TagDal = new TagDal();
        }

        public bool Exists(int id, HesabdariDBDataContext db) {
            return TagDal.Exists(id, db);
        }

        /// <summary>
        /// مقداردهی ستونهای گرید
        /// </summary>
        /// <returns></returns>
        public List<EntityView.IntializeGrid> InitGrid() {
            List<EntityView.IntializeGrid> Columns = new List<EntityView.IntializeGrid>();
            // The ID column uses the property name as its display title as well, while the other
            // columns take their titles from Str.
            Columns.Add(new EntityView.IntializeGrid { NameEnglishCol = nameof(Models.TagView.ID), NameFarsiCol = nameof(Models.TagView.ID) });
            Columns.Add(new EntityView.IntializeGrid { NameEnglishCol = nameof(Models.TagView.Code), NameFarsiCol = Str.Code });
            Columns.Add(new EntityView.IntializeGrid { NameEnglishCol = nameof(Models.TagView.Title), NameFarsiCol = Str.Title });
            Columns.Add(new EntityView.IntializeGrid { NameEnglishCol = nameof(Models.TagView.Dom_Detail_Title), NameFarsiCol = Str.Dom_Name });
            // Every column gets the same fixed width of 100.
            foreach (EntityView.IntializeGrid column in Columns)
                column.Width = 100;
            return Columns;
        }

        public List<Models.TagView> GetAllView(HesabdariDBDataContext db) {
            return TagDal.GetAllView(db);
        }

        public OtherProperty GetByID(int id, HesabdariDBDataContext db) {
            // Zero or negative IDs are rejected before any lookup in the data layer.
            if (id <= 0) {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }
            return TagDal.GetByID(id, db);
        }

        public OtherProperty GetByCode(int code, HesabdariDBDataContext db) {
            return TagDal.GetByCode(code, db);
        }

        public bool Add(OtherProperty entity, HesabdariDBDataContext db) {
            // The activation check runs first, before any field of the entity is filled or
            // validated. Its return value is ignored.
            new Authentication_BLL.SystemActivationBll(CurrentUser).IsActiveCustomerClubSystem(db);

            // An ID or Code of 0 means the data layer picks a free one. A nonzero Code is checked
            // for duplicates. For example, Code 0 is replaced by FindFreeCode, while Code 5 fails
            // with CodeTekrariAst if a tag already has code 5.
            if (entity.ID == 0)
                entity.ID = TagDal.FindFreeID(db);
            if (entity.Code == 0)
                entity.Code = TagDal.FindFreeCode(db);
            else if (TagDal.ExistsCode(entity.Code, db)) {
                res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                throw new HiException(res);
            }
            // The title is checked after ID and Code may already have been filled in, so a
            // rejected entity can come back with those fields changed.
            if (Types.IsNull(entity.Title)) {
                res.FarsiMessage = FarsiMessages.AlrifenVaredNashode;
                throw new HiException(res);
            }

            entity.Dom_ID = 1028;
            TagDal.Add(entity, db);
            res.FarsiMessage = FarsiMessages.RecordAdded;
            return true;
        }

        public bool Update(OtherProperty entity, HesabdariDBDataContext db) {
            // Update needs an existing ID. It never inserts.
            if (!TagDal.Exists(entity.ID, db)) {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }
            if (Types.IsNull(entity.Title)) {
                res.FarsiMessage = FarsiMessages.AlrifenVaredNashode;
                throw new HiException(res);
            }
            // A zero code gets a free one; a nonzero code used by another tag is rejected.
            if (entity.Code == 0)
                entity.Code = TagDal.FindFreeCode(db);
            else if (TagDal.GetByCode(entity.Code, db) is OtherProperty other && other.ID != entity.ID) {
                res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                throw new HiException(res);
            }
            entity.Dom_ID = 1028;
            TagDal.Update(entity, db);
            res.FarsiMessage = FarsiMessages.RecordUpdated;
            return true;
        }

        /// <summary>
        /// The argument goes unchanged to both TagDal.Exists and TagDal.Delete.
        /// </summary>
        public bool Delete(int code, HesabdariDBDataContext db) {
            if (!TagDal.Exists(code, db)) {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }
            TagDal.Delete(code, db);
            res.FarsiMessage = FarsiMessages.RecordDeleted;
            return true;
        }
    }
}
