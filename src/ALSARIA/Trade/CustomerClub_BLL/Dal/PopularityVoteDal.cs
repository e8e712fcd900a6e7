/*
 * Reads and writes vote records through a context the caller passes in, and each write saves at
 * once. Lookups return the first match or null, and the summary methods join votes, sales
 * documents, support records and lookup rows into key/value lists or weight lists. Weight rows are
 * lookup rows with Dom_ID 1039, keyed by detail id and by status 1034 or 1035. GetListMarja reads
 * them per reference type, and the score methods match them to each vote's vote type. No method
 * disposes the context, so all calls share its change tracker.
 */
using ALSARIA.Entity;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ALSARIA.Utility;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using Microsoft.EntityFrameworkCore;

namespace ALSARIA.Trade.CustomerClub_BLL.Dal
{
    public class PopularityVoteDal
    {
        public void Add(PopularityVote entity, HesabdariDBDataContext db)
        {
            db.PopularityVotes.Add(entity);
            db.SaveChanges();
        }

        /// <summary>
        /// Loads the tracked record by ID, copies every field except ID onto it, then saves. If no
        /// record has that ID, GetByID returns null and the first assignment throws; otherwise the
        /// result is always true.
        /// </summary>
        public bool Update(PopularityVote entity, HesabdariDBDataContext db)
        {
            var q = GetByID(entity.ID, db);
            q.Bar_ID = entity.Bar_ID;
            q.Sup_ID = entity.Sup_ID;
            q.Mat_ID = entity.Mat_ID;
            q.Dom_ID_RowType = entity.Dom_ID_RowType;
            q.Dom_ID = entity.Dom_ID;
            q.Dom_ID_VoteType = entity.Dom_ID_VoteType;
            q.Taf_ID = entity.Taf_ID;
            q.Tarikh = entity.Tarikh;
            q.Saat = entity.Saat;
            q.Value = entity.Value;
            q.Description = entity.Description;
            db.SaveChanges();
            return true;
        }

        public bool Delete(int id, HesabdariDBDataContext db)
        {
            // Removes the first record with this ID and saves at once; returns true whenever it
            // completes.
            db.PopularityVotes.Remove(db.PopularityVotes.FirstOrDefault(a => a.ID == id));
            db.SaveChanges();
            return true;
        }

        /// <summary>
        /// Returns one more than the highest ID, or 1 on an empty table, so IDs 3 and 7 give 8.
        /// Gaps are not reused.
        /// </summary>
        public int FindFreeID(ALSARIA.Entity.HesabdariDBDataContext db)
        {

            if (db.PopularityVotes.Count() == 0)
            {
                return 1;
            }
            return db.PopularityVotes.Max(a => a.ID) + 1;
        }

        public bool Exists(int ID, HesabdariDBDataContext db)
        {
            return db.PopularityVotes.Count(a => a.ID == ID) > 0;
        }

        public PopularityVote GetByID(int ID, HesabdariDBDataContext db)
        {
            return db.PopularityVotes.FirstOrDefault(a => a.ID == ID);
        }

        public List<KeyValue> GetInfoForoosh(int id, HesabdariDBDataContext db)
        {
            // Inner join to the customer record via Taf_ID_Moshtari, so a document with no
            // matching customer gives the same empty list as an unknown id.
            var q = db.Bargehs.Join(db.Tafsilis, a => a.Taf_ID_Moshtari, t => t.ID, (a, t) => new { a, t })
                              .Where(a => a.a.ID == id)
                              .Select(a => new { a.a.Code, a.a.Tarikh, a.t.Title })
                              .FirstOrDefault();
            var result = new List<KeyValue>();
            if (q == null)
                return result;
            result.Add(new KeyValue() { Key = "BCode", Value = q.Code });
            // In a .NET format string, "/" is replaced by the current culture's date separator.
            result.Add(new KeyValue() { Key = "BDate", Value = q.Tarikh.ToString("0000/00/00") });
            result.Add(new KeyValue() { Key = "BFullName", Value = q.Title });

            return result;
        }


        public List<KeyValue> GetInfoSupport(int id, HesabdariDBDataContext db)
        {
            // The support type title comes from the Domains row that matches Dom_ID_Type, and an
            // unmatched type yields an empty list.
            var q = db.Supports.Join(db.Domains, a => a.Dom_ID_Type, dom => dom.ID, (a, dom) => new { a, dom })
                               .Where(a => a.a.ID == id)
                               .Select(a => new { a.a.Mat_ID, a.a.Tarikh, a.dom.Title })
                               .FirstOrDefault();

            var result = new List<KeyValue>();
            if (q == null)
                return result;
            result.Add(new KeyValue() { Key = "MatCode", Value = q.Mat_ID });
            result.Add(new KeyValue() { Key = "BDate", Value = q.Tarikh.ToString("0000/00/00") });
            result.Add(new KeyValue() { Key = "SupportType", Value = q.Title });

            return result;
        }

        public List<ALSARIA.Trade.CustomerClub_BLL.Models.ScoreWeightSelectItemView> GetListMarja(PopularityVoteReferencesType? referenceType, HesabdariDBDataContext db)
        {
            // A typeId of 0 means no filter, so a null referenceType returns every Dom_ID 1030
            // row.
            int? typeId = 0;
            if (referenceType != null)
            {
                typeId = (int?)referenceType;
            }
            var q = db.Domains.Where(a => a.Dom_ID == 1030 && (typeId == 0 ? true : a.ID == typeId))
                              .Select(a => new ALSARIA.Trade.CustomerClub_BLL.Models.ScoreWeightSelectItemView()
                              {
                                  ID = a.ID,
                                  Title = a.Title
                              }).ToList();
            // Weights are fetched once into memory with the same filter on Dom_ID_Detail, and a
            // null detail is mapped to 0.
            var q2 = db.OtherProperties.Where(a => a.Dom_ID == 1039 && (typeId == 0 ? true : a.Dom_ID_Detail == typeId))
                                    .Select(a => new
                                    {
                                        Dom_ID_Detail = a.Dom_ID_Detail ?? 0,
                                        Dom_ID_Status = a.Dom_ID_Status,
                                        Value = a.Code
                                    }).ToList();
            foreach (var item in q)
            {
                // The first 1034 row fills UpVote and the first 1035 row fills DownVote. A missing
                // row leaves that property unset.
                var q2_1 = q2.FirstOrDefault(a => a.Dom_ID_Detail == item.ID && a.Dom_ID_Status == 1034);
                var q2_2 = q2.FirstOrDefault(a => a.Dom_ID_Detail == item.ID && a.Dom_ID_Status == 1035);
                if (q2_1 != null)
                    item.UpVote = q2_1.Value;
                if (q2_2 != null)
                    item.DownVote = q2_2.Value;
            }

            return q;
        }

        public List<int> GetScore(long tafId, PopularityVoteReferencesType? type, HesabdariDBDataContext db)
        {
            var typeId = 0;
            if (type != null)
            {
                typeId = (int)type;
            }
            // The join uses status, and the filter keeps 1039 rows whose detail equals the vote's
            // reference type, so each vote pairs with those rows whose status equals its vote
            // type. A 1035 row with Code 5 gives -5, and two 1034 rows with Codes
            // 3 and 4 give [3, 4] for one vote.
            var q = db.PopularityVotes.Join(db.OtherProperties, a => a.Dom_ID_VoteType, p => p.Dom_ID_Status, (a, p) => new { a, p })
                                  .Where(a => a.a.Taf_ID == tafId && a.p.Dom_ID == 1039 && a.p.Dom_ID_Detail == a.a.Dom_ID && (typeId == 0 || a.a.Dom_ID == typeId))
                                  .Select(a => a.a.Dom_ID_VoteType == 1035 ? (a.p.Code * -1) : (a.a.Dom_ID_VoteType == 1034 ? a.p.Code : 0)).ToList();
            return q;
        }

        public int GetScore_Back(long tafId, PopularityVoteReferencesType? type, HesabdariDBDataContext db)
        {
            var typeId = 0;
            if (type != null)
            {
                typeId = (int)type;
            }
            // Runs the same projection but sums it in the database. For example, an up weight of 3
            // and a down weight of 2 give 3 + (-2) = 1.
            int result = db.PopularityVotes.Join(db.OtherProperties, a => a.Dom_ID_VoteType, p => p.Dom_ID_Status, (a, p) => new { a, p })
                                  .Where(a => a.a.Taf_ID == tafId && a.p.Dom_ID == 1039 && a.p.Dom_ID_Detail == a.a.Dom_ID && (typeId == 0 || a.a.Dom_ID == typeId))
                                  .Select(a => new
                                  {
                                      Score = a.a.Dom_ID_VoteType == 1035 ? (a.p.Code * -1) : (a.a.Dom_ID_VoteType == 1034 ? a.p.Code : 0)
                                  }).Sum(a => a.Score);
            return result;

        }


        public ALSARIA.Entity.PopularityVote GetByTaf_IdAndBar_ID(long tafId, int barId, ALSARIA.Enums.PopularityVoteReferencesType type, HesabdariDBDataContext db)
        {
            // Dom_ID is compared with the enum's numeric value, and the result is the first match
            // or null.
            return db.PopularityVotes.FirstOrDefault(a => a.Taf_ID == tafId && a.Bar_ID == barId && a.Dom_ID == (int)type);
        }

        public ALSARIA.Entity.Bargeh GetBargehById(int id, HesabdariDBDataContext db)
        {
            // Eager-loads details and properties so the caller can read them without further
            // queries; returns null if the id is absent.
            return db.Bargehs.Where(a => a.ID == id).Include(a => a.BargehDetails).Include(a => a.BargehProperties).FirstOrDefault();
        }
    }

}
