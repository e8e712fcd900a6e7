/*
 * Business rules for popularity badge records, each linking a medal (Pro_ID_Badge), an optional
 * tag (Pro_ID_Tag) and a Taf_ID with a date in Tarikh. Add and Update share CheckBeforeSave, which
 * validates the entity. When no tag is given, it loads the medal through MedalBll to see whether
 * the medal's flag demands one. Add also fills a zero ID, a zero Code and a missing Mat_ID before
 * the checks, while Update only fills a zero Code. Errors set a Farsi message on the inherited res
 * and throw HiException. Lookups for medals, tags and badges go straight to PopularityBadgeDal.
 */
using System.Collections.Generic;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Authentication_BLL;
using ALSARIA.EntityView;
using ALSARIA.WorkflowManagement_BLL;
using ALSARIA.Utility;
using ALSARIA.Properties_BLL;
using ALSARIA.Trade.CustomerClub_BLL.Models;
using ALSARIA.Trade.CustomerClub_BLL.Dal;

namespace ALSARIA.Trade.CustomerClub_BLL
{
    public class PopularityBadgeBll : ALSARIA.Entity.BLL
    {
        private PopularityBadgeDal dal;

        public PopularityBadgeBll(ALSARIA.Entity.CurrentUserView currentUser)
            : base(currentUser)
        {
            dal = new PopularityBadgeDal();
        }

        public bool Exists(int id, HesabdariDBDataContext db)
        {
            return dal.Exists(id, db);
        }

        /// <summary>
        /// Eight columns at width 100. Three entries carry two field names in one comma-separated
        /// string, which is handed to the grid as written.
        /// </summary>
        public List<IntializeGrid> InitGrid()
        {
            List<IntializeGrid> cols = new List<IntializeGrid>();

            cols.Add(new IntializeGrid() { NameEnglishCol = "Pro_ID_Badge, Tafsili_Medal", NameFarsiCol = "مدال" });
            cols.Add(new IntializeGrid() { NameEnglishCol = "ID", NameFarsiCol = "کد" });
            cols.Add(new IntializeGrid() { NameEnglishCol = "Pro_ID_Tag, Tafsili_Tag", NameFarsiCol = "توصیف" });
            cols.Add(new IntializeGrid() { NameEnglishCol = "Code", NameFarsiCol = "کد سیستمی" });
            cols.Add(new IntializeGrid() { NameEnglishCol = "Adad", NameFarsiCol = "امتیاز" });
            cols.Add(new IntializeGrid() { NameEnglishCol = "Tarikh", NameFarsiCol = "تاریخ" });
            cols.Add(new IntializeGrid() { NameEnglishCol = "Description", NameFarsiCol = "توضیحات" });
            cols.Add(new IntializeGrid() { NameEnglishCol = "Kar_ID_Update, Fullname_Kar", NameFarsiCol = "کاربر" });
            foreach (var item in cols)
                item.Width = 100;
            return cols;
        }

        public List<PopularityBadgeView> GetAllView(long tafId, HesabdariDBDataContext db)
        {
            return dal.GetAllView(tafId, db);
        }

        public PopularityBadge GetByID(int id, HesabdariDBDataContext db)
        {
            if (id <= 0)
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }
            return dal.GetByID(id, db);
        }

        /// <summary>
        /// Checks run in a fixed order and stop at the first failure: null entity, invalid Tarikh,
        /// missing medal, missing tag when the medal requires one, then missing Taf_ID.
        /// </summary>
        void CheckBeforeSave(PopularityBadge entity, bool flagUpdate, HesabdariDBDataContext db)
        {
            if (entity == null)
            {
                res.FarsiMessage = "اطلاعات مربوط به امتیاز، تزریق نشده است.";
                throw new HiException(res);
            }
            if (!PersianNowDate.IsValidDate(entity.Tarikh))
            {
                res.FarsiMessage = "تاریخ اعتبار سنج نمی باشد!";
                throw new HiException(res);
            }
            if (!(entity.Pro_ID_Badge > 0))
            {
                res.FarsiMessage = "مدال وارد نشده است.";
                throw new HiException(res);
            }
            // Because Pro_ID_Badge was already checked to be positive, MedalBll.GetByID is never
            // reached with an id its own guard would reject. A tag value of -1, the blank item
            // from GetTagsList, also counts as no tag here.
            if (!(entity.Pro_ID_Tag.GetValueOrDefault() > 0))
            {
                MedalBll medalBll = new MedalBll(CurrentUser);
                OtherProperty medal = medalBll.GetByID(entity.Pro_ID_Badge, db);
                // A null flag reads as false, so only a medal whose flag is true makes the tag
                // required. For example, a badge with medal 3 and no tag passes when medal 3 has a
                // null or false flag.
                if (medal.flag.GetValueOrDefault())
                {
                    res.FarsiMessage = "جزییات فرم امتیازات خالی است، می بایست توصیف امتیاز را تعیین کنید.";
                    throw new HiException(res);
                }
            }
            if (!(entity.Taf_ID > 0))
            {
                res.FarsiMessage = "شخص مدال گیرنده در تفصیلی مشتری، مشخص نشده است.";
                throw new HiException(res);
            }

        }

        public PopularityBadge GetByCode(int code, HesabdariDBDataContext db)
        {
            return dal.GetByCode(code, db);
        }

        public bool Add(PopularityBadge entity, HesabdariDBDataContext db)
        {
            SystemActivationBll systemBll = new SystemActivationBll(CurrentUser);
            systemBll.IsActiveCustomerClubSystem(db);

            // As in MedalBll, Add fills ID and Code from the DAL and rejects a code already in
            // use, all before the entity is validated.
            if (entity.ID == 0)
                entity.ID = dal.FindFreeID(db);
            if (entity.Code == 0)
                entity.Code = dal.FindFreeCode(db);
            else if (dal.ExistsCode(entity.Code, db))
            {
                res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                throw new HiException(res);
            }

            // A badge without a matter gets a new matter of type PopularityBadge, created through
            // MatterBll for the current user's FC_ID and Pro_ID_VahedMali. The new matter's ID is
            // stored in Mat_ID, and this happens before CheckBeforeSave.
            if (!(entity.Mat_ID > 0))
            {
                MatterBll matterBll = new MatterBll(CurrentUser);
                entity.Mat_ID = matterBll.Add(CurrentUser.Current.FC_ID, CurrentUser.Current.Pro_ID_VahedMali, MatterType.PopularityBadge, db).ID;
            }

            CheckBeforeSave(entity, false, db);

            dal.Add(entity, db);

            res.FarsiMessage = FarsiMessages.RecordAdded;
            return true;
        }

        public bool Update(PopularityBadge entity, HesabdariDBDataContext db)
        {
            if (!dal.Exists(entity.ID, db))
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }

            // Update fills a zero code and rejects a code already used by another badge.
            if (entity.Code == 0)
                entity.Code = dal.FindFreeCode(db);
            else
            {
                PopularityBadge other = dal.GetByCode(entity.Code, db);
                // A code found on the same ID is the badge's own and passes; only a different ID
                // counts as a duplicate.
                if (other != null && other.ID != entity.ID)
                {
                    res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                    throw new HiException(res);
                }
            }
            CheckBeforeSave(entity, true, db);
            dal.Update(entity, db);

            res.FarsiMessage = FarsiMessages.RecordUpdated;
            return true;
        }

        public bool Delete(int code, HesabdariDBDataContext db)
        {
            if (!dal.Exists(code, db))
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }
            dal.Delete(code, db);

            res.FarsiMessage = FarsiMessages.RecordDeleted;
            return true;
        }

        public List<SearchView> GetMedsalsList(HesabdariDBDataContext db)
        {
            return dal.GetMedsalsList(db);
        }
        public List<IDCodeTitleView> GetTagsList(bool addBlankItem, HesabdariDBDataContext db)
        {
            List<IDCodeTitleView> items = dal.GetTagsList(db);
            // The blank entry uses ID -1 and goes first in the list, so a combo can start empty.
            if (addBlankItem)
                items.Insert(0, new IDCodeTitleView() { ID = -1, Title = "" });
            return items;
        }

        /// <summary>
        /// A null type is passed to the DAL unchanged.
        /// </summary>
        public List<KeyValue> GetBadges(long tafId, PopularityVoteReferencesType? type, HesabdariDBDataContext db)
        {
            return dal.GetBadges(tafId, type, db);
        }
    }
}
