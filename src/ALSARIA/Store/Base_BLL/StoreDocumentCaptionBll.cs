/*
 * Manages captions kept as OtherProperties rows of one kind; each subclass fixes the kind's Dom_ID
 * and the Domain list of allowed types. Captions are always looked up together with that Dom_ID.
 * Save adds or updates a caption after checking its title and code. GetAll pairs each caption with
 * its type title for the views. Delete refuses while a store document refers to the caption.
 */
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
        /// <summary>
        /// Value of the kind that this kind's captions store in OtherProperties.Dom_ID.
        /// </summary>
        private readonly int _domId;
        /// <summary>
        /// Dom_ID of the Domain rows offered as types: 895 for receipt captions and 890 for draft
        /// captions.
        /// </summary>
        private readonly int _typeListId;

        protected StoreDocumentCaptionBll(CurrentUserView currentUser, NoeRadifProperties kind, int typeListId) : base(currentUser)
        {
            _domId = (int)kind;
            _typeListId = typeListId;
        }

        /// <summary>
        /// The document types a caption may stand for (the Domain list of StoreDraftType or StoreReceiptType).
        /// </summary>
        public List<Domain> GetTypes(HesabdariDBDataContext db)
        {
            return db.Domains.AsNoTracking().Where(d => d.Dom_ID == _typeListId).OrderBy(d => d.ID).ToList();
        }

        public OtherProperty GetByCode(int code, HesabdariDBDataContext db)
        {
            // Returns null when this kind has no caption with that code.
            return db.OtherProperties.AsNoTracking().FirstOrDefault(o => o.Dom_ID == _domId && o.Code == code);
        }

        /// <summary>
        /// Adds the caption (ID 0: a free ID, code 0: the next code) or updates the one of its ID; refuses an empty
        /// title and a code another caption of this kind has.
        /// </summary>
        public bool Save(OtherProperty caption, HesabdariDBDataContext db)
        {
            // A null, empty or whitespace-only title is refused before anything else runs.
            if (string.IsNullOrWhiteSpace(caption.Title))
            {
                res.FarsiMessage = FarsiMessages.AlrifenVaredNashode;
                return false;
            }
            var mine = db.OtherProperties.Where(o => o.Dom_ID == _domId);
            if (caption.Code == 0)
                caption.Code = mine.Any() ? mine.Max(o => o.Code) + 1 : 1;
            // Rows with the caption's own ID are skipped, so an edit may keep its code. A new
            // caption has ID 0 here, so any row with the same code refuses it.
            if (mine.Any(o => o.Code == caption.Code && o.ID != caption.ID))
            {
                res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                return false;
            }
            caption.Dom_ID = _domId;
            // Name is kept equal to Title on both the add and the update path.
            caption.Name = caption.Title;
            if (caption.ID == 0)
            {
                // The new ID is the highest ID over all OtherProperties rows of every kind, plus
                // one, rather than over this kind's rows only.
                caption.ID = db.OtherProperties.Any() ? db.OtherProperties.Max(o => o.ID) + 1 : 1;
                caption.CodeKarbar = CurrentUser.ID;
                // The unit is null when the user has no Current entry.
                caption.Pro_ID_VahedMali = CurrentUser.Current?.Pro_ID_VahedMali;
                db.OtherProperties.Add(caption);
            }
            else
            {
                // The row must also be of this kind, so the ID of another kind's caption is
                // reported as not found.
                var row = db.OtherProperties.FirstOrDefault(o => o.ID == caption.ID && o.Dom_ID == _domId);
                if (row == null)
                {
                    res.FarsiMessage = FarsiMessages.NoRecordFound;
                    return false;
                }
                // Only code, title, name, type and description change; creator and unit stay as
                // they were first saved.
                row.Code = caption.Code;
                row.Name = row.Title = caption.Title;
                row.Dom_ID_Type = caption.Dom_ID_Type;
                row.Description = caption.Description;
            }
            db.SaveChanges();
            // The same message is set after an add and after an update.
            res.FarsiMessage = FarsiMessages.RecordUpdated;
            return true;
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

        /// <summary>
        /// Captions are sorted by code, and their type titles come from one Domain query. A caption
        /// with no type, or with a type not found, gets a null title.
        /// </summary>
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
            // A caption counts as used when a store document's Pro_ID_DocType equals its ID, not
            // its code.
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
        public StoreReceiptCaptionBll(CurrentUserView currentUser) : base(currentUser, NoeRadifProperties.StoreReceiptCaption, 895)
        {
        }

        public List<StoreReceiptCaptionView> GetAllView(HesabdariDBDataContext db)
        {
            // A null Title falls back to Name.
            return GetAll(db).Select(r => new StoreReceiptCaptionView
            {
                ID = r.Caption.ID, Code = r.Caption.Code, Title = r.Caption.Title ?? r.Caption.Name, Dom_ID_Type = r.Caption.Dom_ID_Type,
                Dom_Title_Type = r.TypeTitle, Description = r.Caption.Description
            }).ToList();
        }
    }

    public class StoreDraftCaptionBll : StoreDocumentCaptionBll
    {
        public StoreDraftCaptionBll(CurrentUserView currentUser) : base(currentUser, NoeRadifProperties.StoreDraftCaption, 890)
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
