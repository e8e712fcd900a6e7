using System.Collections.Generic;
using System.Linq;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using ALSARIA.Store.Base_BLL.Models;
using Microsoft.EntityFrameworkCore;

namespace ALSARIA.Store.Base_BLL
{
    /// <summary>
    /// Captions of store documents (OtherProperties of one NoeRadif): the list the document forms offer as the
    /// document type, and their deletion while no store document uses them.
    /// </summary>
    public abstract class StoreDocumentCaptionBll : BLL
    {
        private readonly int _domId;

        protected StoreDocumentCaptionBll(CurrentUserView currentUser, NoeRadifProperties kind) : base(currentUser)
        {
            _domId = (int)kind;
        }

        public List<IntializeGrid> InitGrid()
        {
            return new List<IntializeGrid>
            {
                new IntializeGrid { NameEnglishCol = "ID", NameFarsiCol = "ردیف" },
                new IntializeGrid { NameEnglishCol = "Code", NameFarsiCol = "کد", Width = 80 },
                new IntializeGrid { NameEnglishCol = "Title", NameFarsiCol = "عنوان", Width = 200 },
                new IntializeGrid { NameEnglishCol = "Dom_Title_Type", NameFarsiCol = "نوع", Width = 150 },
                new IntializeGrid { NameEnglishCol = "Description", NameFarsiCol = "توضیحات", Width = 200 }
            };
        }

        protected List<(OtherProperty Caption, string TypeTitle)> GetAll(HesabdariDBDataContext db)
        {
            var rows = db.OtherProperties.AsNoTracking().Where(o => o.Dom_ID == _domId).OrderBy(o => o.Code).ToList();
            var typeIds = rows.Where(o => o.Dom_ID_Type != null).Select(o => o.Dom_ID_Type.Value).Distinct().ToList();
            var types = db.Domains.AsNoTracking().Where(d => typeIds.Contains(d.ID)).ToDictionary(d => d.ID, d => d.Title);
            return rows.Select(o => (o, o.Dom_ID_Type != null && types.TryGetValue(o.Dom_ID_Type.Value, out var t) ? t : null)).ToList();
        }

        /// <summary>
        /// Deletes the caption of this code; refused while a store document has it as its type.
        /// </summary>
        public bool Delete(int code, HesabdariDBDataContext db)
        {
            var caption = db.OtherProperties.FirstOrDefault(o => o.Dom_ID == _domId && o.Code == code);
            if (caption == null)
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                return false;
            }
            if (db.StoreDocuments.Any(d => d.Pro_ID_DocType == caption.ID))
            {
                res.FarsiMessage = FarsiMessages.PleaseDeleteRelatedRecord;
                return false;
            }
            db.OtherProperties.Remove(caption);
            db.SaveChanges();
            res.FarsiMessage = FarsiMessages.RecordDeleted;
            return true;
        }
    }

    public class StoreReceiptCaptionBll : StoreDocumentCaptionBll
    {
        public StoreReceiptCaptionBll(CurrentUserView currentUser) : base(currentUser, NoeRadifProperties.StoreReceiptCaption)
        {
        }

        public List<StoreReceiptCaptionView> GetAllView(HesabdariDBDataContext db)
        {
            return GetAll(db).Select(r => new StoreReceiptCaptionView
            {
                ID = r.Caption.ID, Code = r.Caption.Code, Title = r.Caption.Title ?? r.Caption.Name, Dom_ID_Type = r.Caption.Dom_ID_Type,
                Dom_Title_Type = r.TypeTitle, Description = r.Caption.Description
            }).ToList();
        }
    }

    public class StoreDraftCaptionBll : StoreDocumentCaptionBll
    {
        public StoreDraftCaptionBll(CurrentUserView currentUser) : base(currentUser, NoeRadifProperties.StoreDraftCaption)
        {
        }

        public List<StoreDraftCaptionView> GetAllView(HesabdariDBDataContext db)
        {
            return GetAll(db).Select(r => new StoreDraftCaptionView
            {
                ID = r.Caption.ID, Code = r.Caption.Code, Title = r.Caption.Title ?? r.Caption.Name, Dom_ID_Type = r.Caption.Dom_ID_Type,
                Dom_Title_Type = r.TypeTitle, Description = r.Caption.Description
            }).ToList();
        }
    }
}
