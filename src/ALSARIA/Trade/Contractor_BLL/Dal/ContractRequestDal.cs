/*
 * Wraps the contract request table behind a context the caller passes in, so every method works
 * inside the caller's context and lifetime. Add, Update and Delete each save at once. Update first
 * loads the row through GetByID and copies fields onto it. The remaining methods only read: a
 * next-number lookup, a vote total and a raw SQL summary.
 */
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Trade.Contractor_BLL.Models;

using System.Collections.Generic;
using System.Linq;


namespace ALSARIA.Trade.Contractor_BLL.Dal
{

    public class ContractRequestDal
    {

        


        #region [- C.R.U.D. -]

        #region [- Add -]

        public bool Add(ContractRequest entity, HesabdariDBDataContext db )
        {
            

            // Returns true whenever SaveChanges completes; a failure comes back as an exception,
            // never as false.
            db.ContractRequests.Add(entity);
            db.SaveChanges();
            return true;

        }

        #endregion

        #region [- Update -]

        public bool Update(ContractRequest entity , HesabdariDBDataContext db)
        {
            // The row is read through the same context, so the assignments below are tracked and
            // written by SaveChanges. Fields not copied, such as Mat_ID, Type and AddValue, keep
            // their stored values.
            ContractRequest temp = GetByID(entity.ID , db);
            temp.Con_ID = entity.Con_ID;
            temp.Taf_ID = entity.Taf_ID;
            temp.Dom_ID = entity.Dom_ID;
            temp.Tarikh = entity.Tarikh;
            temp.Description = entity.Description;
            
            db.SaveChanges();
            return true;

        }
        #endregion

        #region [- Delete -]

        public bool Delete(int id, HesabdariDBDataContext db)
        {
            db.ContractRequests.Remove(db.ContractRequests.FirstOrDefault(p => p.ID == id));
            db.SaveChanges();

            return true;
        }

        #endregion




        #region [- Get -]

        public List<ContractRequest> GetList(HesabdariDBDataContext db)
        {
            
            return db.ContractRequests.ToList();
        }

        public ContractRequest GetByID(int id, HesabdariDBDataContext db)
        {
            
            return db.ContractRequests.FirstOrDefault(p => p.ID == id);

        }

        public ContractRequest GetByMat_ID(long mat_id, HesabdariDBDataContext db)
        {
            return db.ContractRequests.FirstOrDefault(p => p.Mat_ID == mat_id);
        }


        public int FindFreeID(HesabdariDBDataContext db)
        {
            // Max has no value on an empty table, so the Any check supplies 1 then; with IDs 3, 7
            // and 41 the result is 42.
            return db.ContractRequests.Any() ? db.ContractRequests.Max(p => p.ID) + 1 : 1;
        }


        public int GetScore(long tafId, PopularityVoteType type, HesabdariDBDataContext db)
        {
            // Adds Value over votes matching both the Taf_ID and the vote type; for values 3, 5
            // and -1 the score is 7.
            return (int)db.PopularityVotes
                .Where(p => p.Taf_ID == tafId && p.Dom_ID_VoteType == (int)type)
                .Select(p => p.Value)
                .ToList()
                .Sum();
        }

        #endregion

        #endregion


        public List<ContractSummeryView> GetContractSummeryView(long tafId, int type, HesabdariDBDataContext db)
        {

            // string.Format fills {0} and {1}, and RequestCount is the same on every row. The
            // inner join drops requests whose Mat_ID has no material row, while the left joins
            // keep rows with a null name or type. A missing vote sum or AddValue counts as 0 on its
            // own: votes 10 and AddValue 2 give 12, and no votes with AddValue 2 give 2.
            var query = @"
select 
  Matrial.Key11 as ContractCode
 ,Matrial.Caption as ContractName
 ,ContractRequest.ID as RequestCode
 ,replace(xport.Sh_Gero_GetTarikhStrA(ContractRequest.Tarikh),'/','') as RequestTarikh
 ,ContractRequest.Taf_ID as ContractorID
 ,ContractorTaf.Mo as ContractorName
 ,TypeDef.CaptionF as ContractType
 ,(select count(*) from ContractRequest c where c.Taf_ID = {0} and c.Type = {1} ) as RequestCount
 ,value = isnull((select sum(value) from PopularityVote v where v.Dom_ID_VoteType = 104 and v.Taf_ID = {0}),0)+isnull(ContractRequest.AddValue,0)
 ,description = ContractRequest.Description

 from ContractRequest
  join Matrial_View_N Matrial on Matrial.MatID=ContractRequest.Mat_ID
  left join Taf_Tip_S ContractorTaf on ContractorTaf.id=ContractRequest.Taf_ID
  left join Tip_Def_view_N TypeDef on TypeDef.Tip_ID=ContractRequest.Type

 where ContractRequest.Taf_ID = {0} and ContractRequest.Type = {1}

";

            var list = db.ExecuteQuery<ContractSummeryView>(string.Format(query, tafId, (int)type));
            return list;

        }
    }
}
