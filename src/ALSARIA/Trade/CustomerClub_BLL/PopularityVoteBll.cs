// Votes (ارزشیابی) of club customers, for 059 frmPopularityVoteAdd/frmPopularityVoteView; written from those forms'
// calls in the style of the other club BLLs, over PopularityVoteDal.
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Authentication_BLL;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using ALSARIA.Trade.CustomerClub_BLL.Dal;
using ALSARIA.Trade.CustomerClub_BLL.Models;
using ALSARIA.WorkflowManagement_BLL;

namespace ALSARIA.Trade.CustomerClub_BLL
{
    /// <summary>
    /// Add and Update both run Check, which needs a customer (Taf_ID) and a reference type
    /// (Dom_ID). Only Add runs the club activation check and fills in ID and Mat_ID.
    /// </summary>
    public class PopularityVoteBll : ALSARIA.Entity.BLL
    {
        private readonly PopularityVoteDal dal = new PopularityVoteDal();

        public PopularityVoteBll(CurrentUserView currentUser) : base(currentUser)
        {
        }

        /// <summary>
        /// Every column is given a width of 100 after the list is built, so any width set in the
        /// initializers would be overwritten.
        /// </summary>
        public List<IntializeGrid> InitGrid()
        {
            var grid = new List<IntializeGrid>
            {
                new IntializeGrid { NameEnglishCol = "Selected", NameFarsiCol = "انتخاب", CanEdit = true, ColumnType = JanusColumnType.CheckBox },
                new IntializeGrid { NameEnglishCol = "ID", NameFarsiCol = "شماره" },
                new IntializeGrid { NameEnglishCol = "Tarikh", NameFarsiCol = "تاریخ" },
                new IntializeGrid { NameEnglishCol = "User_Title", NameFarsiCol = "مشتری" },
                new IntializeGrid { NameEnglishCol = "Dom_Title_Marja", NameFarsiCol = "مرجع" },
                new IntializeGrid { NameEnglishCol = "Dom_Title_VoteType", NameFarsiCol = "نوع رای" },
                new IntializeGrid { NameEnglishCol = "Dom_Title_RowType", NameFarsiCol = "نوع ردیف" },
                new IntializeGrid { NameEnglishCol = "Value", NameFarsiCol = "مقدار", ColumnFormat = "n0" },
                new IntializeGrid { NameEnglishCol = "Description", NameFarsiCol = "توضیحات" },
            };
            foreach (var item in grid)
                item.Width = 100;
            return grid;
        }

        /// <summary>The key/value lines that describe the vote's reference (invoice or support request).</summary>
        public List<IntializeGrid> InitGridDetail()
        {
            return new List<IntializeGrid>
            {
                new IntializeGrid { NameEnglishCol = "Key", NameFarsiCol = "عنوان", Width = 150 },
                new IntializeGrid { NameEnglishCol = "Value", NameFarsiCol = "مقدار", Width = 200 },
            };
        }

        /// <summary>Votes of one reference type (all when null), of one reference (all when 0), between two dates (0 = open).</summary>
        public List<PopularityVoteView> GetAllView(PopularityVoteReferencesType? marja, int referenceId, int tarikhAz, int tarikhEla, HesabdariDBDataContext db)
        {
            // A null reference type becomes 0, and the query reads 0 as no filter.
            int domId = marja.HasValue ? (int)marja.Value : 0;
            // referenceId is matched against both Bar_ID and Sup_ID, so an invoice and a support
            // request that share an ID both match. Titles come from subqueries inside the
            // projection, so a missing Domain or Tafsili row gives a null title rather than
            // dropping the vote. For example, tarikhAz 14020101 with tarikhEla 0 keeps every vote
            // from that date on.
            return db.PopularityVotes
                .Where(v => (domId == 0 || v.Dom_ID == domId)
                            && (referenceId == 0 || v.Bar_ID == referenceId || v.Sup_ID == referenceId)
                            && (tarikhAz == 0 || v.Tarikh >= tarikhAz)
                            && (tarikhEla == 0 || v.Tarikh <= tarikhEla))
                .OrderBy(v => v.ID)
                .Select(v => new PopularityVoteView
                {
                    ID = v.ID,
                    Mat_ID = v.Mat_ID,
                    Tarikh = v.Tarikh,
                    Taf_ID = v.Taf_ID,
                    Value = v.Value,
                    Description = v.Description,
                    Dom_ID_VoteType = v.Dom_ID_VoteType,
                    Dom_Title_Marja = db.Domains.Where(d => d.ID == v.Dom_ID).Select(d => d.Title).FirstOrDefault(),
                    Dom_Title_VoteType = db.Domains.Where(d => d.ID == v.Dom_ID_VoteType).Select(d => d.Title).FirstOrDefault(),
                    Dom_Title_RowType = db.Domains.Where(d => d.ID == v.Dom_ID_RowType).Select(d => d.Title).FirstOrDefault(),
                    User_Title = db.Tafsilis.Where(t => t.ID == v.Taf_ID).Select(t => t.Title).FirstOrDefault(),
                }).ToList();
        }

        public PopularityVote GetByID(int id, HesabdariDBDataContext db) => dal.GetByID(id, db);

        public List<KeyValue> GetInfoSupport(int id, HesabdariDBDataContext db) => dal.GetInfoSupport(id, db);

        public List<KeyValue> GetInfoForoosh(int id, HesabdariDBDataContext db) => dal.GetInfoForoosh(id, db);

        public bool Add(PopularityVote entity, HesabdariDBDataContext db)
        {
            new SystemActivationBll(CurrentUser).IsActiveCustomerClubSystem(db);
            // Check runs before an ID or Matter is assigned, so a rejected vote uses up neither.
            Check(entity);
            // An ID of 0 marks a new vote and gets the next free ID. An ID the caller already set
            // is kept.
            if (entity.ID == 0) entity.ID = dal.FindFreeID(db);
            // A vote that already carries a Mat_ID keeps it. This is how SaleAnalyzer-style
            // callers can pass a Matter of their own.
            if (entity.Mat_ID <= 0)
                entity.Mat_ID = new MatterBll(CurrentUser).Add(CurrentUser.Current.FC_ID, CurrentUser.Current.Pro_ID_VahedMali, MatterType.PopularityVote, db).ID;
            dal.Add(entity, db);
            res.FarsiMessage = FarsiMessages.RecordAdded;
            return true;
        }

        public bool Update(PopularityVote entity, HesabdariDBDataContext db)
        {
            // A missing row makes Update throw. Delete instead reports the same message by
            // returning false.
            if (!dal.Exists(entity.ID, db))
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }
            Check(entity);
            dal.Update(entity, db);
            res.FarsiMessage = FarsiMessages.RecordUpdated;
            return true;
        }

        public bool Delete(int id, HesabdariDBDataContext db)
        {
            if (!dal.Exists(id, db))
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                return false;
            }
            dal.Delete(id, db);
            res.FarsiMessage = FarsiMessages.RecordDeleted;
            return true;
        }

        private void Check(PopularityVote entity)
        {
            // Both IDs must be positive. A value of 0 or less in either field gives the same
            // message.
            if (entity.Taf_ID <= 0 || entity.Dom_ID <= 0)
            {
                res.FarsiMessage = FarsiMessages.AlrifenVaredNashode;
                throw new HiException(res);
            }
        }
    }
}
