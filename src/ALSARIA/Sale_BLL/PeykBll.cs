// Couriers (پیک), written from their callers (007 frmPeikAdd, frmPeikView): OtherProperty rows of the
// NoeRadifProperties.Peyk kind, each naming a detail account (Taf_ID).
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using ALSARIA.Sale_BLL.Models;

namespace ALSARIA.Sale_BLL
{
    /// <summary>
    /// Add and Update hide the base methods with new, not override. A call made through an
    /// OtherPropertyBll reference runs the base version and skips SetTitle.
    /// </summary>
    public class PeykBll : ALSARIA.Properties_BLL.OtherPropertyBll
    {
        /// <summary>
        /// Hands the Peyk kind to the base constructor along with the user.
        /// </summary>
        public PeykBll(CurrentUserView currentUser)
            : base(currentUser, NoeRadifProperties.Peyk)
        {
        }

        /// <summary>The form gives only the detail account: the row takes its title from it.</summary>
        public new bool Add(OtherProperty entity, HesabdariDBDataContext db)
        {
            // The title is set before base.Add, so the saved row carries the account's title. With
            // no account, it throws before anything is saved.
            SetTitle(entity, db);
            return base.Add(entity, db);
        }

        public new bool Update(OtherProperty entity, HesabdariDBDataContext db)
        {
            SetTitle(entity, db);
            return base.Update(entity, db);
        }

        /// <summary>
        /// Throws HiException, with the inherited res holding its message, when Taf_ID is null or
        /// no Tafsili row has that ID.
        /// </summary>
        private void SetTitle(OtherProperty entity, HesabdariDBDataContext db)
        {
            var taf = entity.Taf_ID == null ? null : db.Tafsilis.FirstOrDefault(t => t.ID == entity.Taf_ID);
            if (taf == null)
            {
                res.FarsiMessage = "لطفا تفصیل مربوط به پیک را انتخاب کنید";
                throw new HiException(res);
            }
            // The title is copied at save time. If the account is renamed later, the row's Title
            // keeps the old name, but GetAllView reads Taf_Title live from the join.
            entity.Title = taf.Title;
        }

        /// <summary>
        /// These column keys match the PeykView property names Code, Taf_Code and Taf_Title.
        /// </summary>
        public List<IntializeGrid> InitGrid()
        {
            return new List<IntializeGrid>
            {
                new IntializeGrid { NameEnglishCol = "Code", NameFarsiCol = "کد" },
                new IntializeGrid { NameEnglishCol = "Taf_Code", NameFarsiCol = "کد تفصیلی" },
                new IntializeGrid { NameEnglishCol = "Taf_Title", NameFarsiCol = "عنوان" },
            };
        }

        public List<PeykView> GetAllView(HesabdariDBDataContext db)
        {
            int dom = (int)NoeRadifProperties.Peyk;
            // A left join, with t.ID cast to long? so it compares with the nullable Taf_ID. A
            // courier with no matching account is still listed, with Taf_Code 0 and an empty
            // title, and a null Taf_ID shows as 0.
            return (from o in db.OtherProperties
                    join t in db.Tafsilis on o.Taf_ID equals (long?)t.ID into tj
                    from t in tj.DefaultIfEmpty()
                    where o.Dom_ID == dom
                    orderby o.Code
                    select new PeykView { ID = o.ID, Code = o.Code, Taf_ID = o.Taf_ID ?? 0, Taf_Code = t == null ? 0 : t.Code, Taf_Title = t == null ? "" : t.Title }).ToList();
        }
    }
}
