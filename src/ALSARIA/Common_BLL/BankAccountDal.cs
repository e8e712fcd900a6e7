/*
 * Reads and writes BankAccount rows in two ways: through the HesabdariDBDataContext for single-row
 * lookups, code checks and writes, and through Dapper queries on an open SqlConnection for the
 * list view and one lookup by Taf_ID. GetAll builds each row from a joined select and then fills
 * the moin and kol account items with further queries per account. Add, Edit and Delete each call
 * SaveChanges at once, so every change is written by itself. Codes are stored as text, and the
 * methods that take or return numeric codes convert between text and numbers.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Dapper;
using Microsoft.EntityFrameworkCore;
using ALSARIA.Entity;
using ALSARIA.Common_BLL.Models;

namespace ALSARIA.Common_BLL
{
    public class BankAccountDal
    {
        public bool Exists(long id, HesabdariDBDataContext db)
        {
            // Returns true only when a row with this exact ID exists.
            return db.BankAccounts.Any(_ => _.ID == id);
        }

        /// <summary>
        /// The list of one organization's bank accounts with the titles of their bank, branch,
        /// type and status, and the balance of each account's detail account and the moin item its documents use;
        /// enableKol also fills the general-ledger (kol) item.
        /// </summary>
        public List<BankAccountView> GetAll(int proIdVahedMali, bool enableKol, SqlConnection cnn)
        {
            // Mojoodi is the sum of Debit minus Credit over all SanadDetail rows with the
            // account's Taf_ID, or 0 when there are none; debits of 500 and credits of 200 give
            // 300. An orgId of 0 lists accounts of every organization.
            string sql = @"select b.ID, b.Code, b.AccountNumber, b.ShebaNumber, b.Dom_ID_AccountType, dt.Title as Dom_ID_AccountTypeString,
 b.Pro_ID_Bank, pb.Name as Pro_ID_BankString, b.Pro_ID_Branch, pr.Name as Pro_ID_BranchString,
 b.Dom_ID_Status, ds.Title as Dom_ID_StatusString, b.Tel, b.Description,
 (select isnull(sum(sd.Debit - sd.Credit), 0) from SanadDetail sd where sd.Taf_ID = b.Taf_ID) as Mojoodi
 from BankAccount b
 left join OtherProperties pb on pb.ID = b.Pro_ID_Bank
 left join OtherProperties pr on pr.ID = b.Pro_ID_Branch
 left join Domain dt on dt.ID = b.Dom_ID_AccountType
 left join Domain ds on ds.ID = b.Dom_ID_Status
 where (@orgId = 0 or b.Pro_ID_VahedMali = @orgId)
 order by b.ID";
            var list = cnn.Query<BankAccountView>(sql, new { orgId = proIdVahedMali }).ToList();
            // Takes the first document row of the detail account and joins AccountItem through the
            // kol or moin column, chosen by @kol. It uses top 1 with no order by, so when several
            // rows match, the query does not fix which one is used.
            const string sqlAi = @"select top 1 ai.Code, ai.Title from SanadDetail sd
 join AccountItem ai on ai.ID = (case when @kol = 1 then sd.AI_ID_Kol else sd.AI_ID_Moin end) where sd.Taf_ID = @tafId";
            foreach (var item in list)
            {
                // For each account, a separate query reads its Taf_ID. Accounts without one keep
                // their moin and kol fields empty. Ten accounts with kol enabled cost 1 + 30
                // queries.
                var taf = cnn.QueryFirstOrDefault<long?>("select Taf_ID from BankAccount where ID = @id", new { id = item.ID });
                if (taf == null) continue;
                var moin = cnn.QueryFirstOrDefault(sqlAi, new { tafId = taf, kol = 0 });
                if (moin != null)
                {
                    // The row is dynamic, so Code is turned into text whatever its column type.
                    item.AI_Code_Moin = System.Convert.ToString(moin.Code);
                    item.AI_Title_Moin = (string)moin.Title;
                }
                // When enableKol is false, the third query is skipped and Acc_Code and Acc_Title
                // stay unset.
                if (!enableKol) continue;
                var kol = cnn.QueryFirstOrDefault(sqlAi, new { tafId = taf, kol = 1 });
                if (kol != null)
                {
                    item.Acc_Code = System.Convert.ToString(kol.Code);
                    item.Acc_Title = (string)kol.Title;
                }
            }
            return list;
        }

        public BankAccount GetByID(int id, HesabdariDBDataContext db)
        {
            // Returns null when no row has this ID.
            return db.BankAccounts.FirstOrDefault(_ => _.ID == id);
        }

        public BankAccount GetByTaf_ID(long tafId, HesabdariDBDataContext db)
        {
            return db.BankAccounts.FirstOrDefault(_ => _.Taf_ID == tafId);
        }

        public BankAccount GetByTaf_ID(long tafId, SqlConnection cnn)
        {
            // Same lookup as the context overload, for callers that hold only an open connection.
            return cnn.QueryFirstOrDefault<BankAccount>("select * from BankAccount where Taf_ID = @tafId", new { tafId });
        }

        public int GetMaxId(HesabdariDBDataContext db)
        {
            // The next ID is the maximum plus one, or 1 for an empty table; IDs 3 and 7 give 8.
            if (!db.BankAccounts.Any()) return 1;
            return db.BankAccounts.Max(_ => _.ID) + 1;
        }

        /// <summary>
        /// The next free numeric code among the organization's bank accounts (codes are stored as text).
        /// </summary>
        public long GetMaxCodeHesabhayeTafsiliNaDarAmanat(int proIdVahedMali, HesabdariDBDataContext db)
        {
            // Codes that do not parse as numbers are skipped. The codes "12", "9" and "A1" give
            // 13; if none parse, the result is 1.
            var codes = db.BankAccounts.Where(_ => _.Pro_ID_VahedMali == proIdVahedMali).Select(_ => _.Code).ToList();
            long max = 0;
            foreach (var c in codes)
                if (long.TryParse(c, out long n) && n > max) max = n;
            return max + 1;
        }

        public bool CodeExists(string code, int id, int proIdVahedMali, HesabdariDBDataContext db)
        {
            // The row with the given id is excluded, so an edited account does not clash with its
            // own code. The check is limited to one organization.
            return db.BankAccounts.Any(_ => _.Code == code && _.ID != id && _.Pro_ID_VahedMali == proIdVahedMali);
        }

        public void Add(BankAccount entity, HesabdariDBDataContext db)
        {
            db.BankAccounts.Add(entity);
            db.SaveChanges();
        }

        public void Edit(BankAccount entity, HesabdariDBDataContext db)
        {
            // Loads the tracked row and copies every scalar value of entity onto it. If no row has
            // this ID, item is null and the Entry call throws.
            var item = GetByID(entity.ID, db);
            db.Entry(item).CurrentValues.SetValues(entity);
            db.SaveChanges();
        }

        public void Delete(int id, HesabdariDBDataContext db)
        {
            var item = GetByID(id, db);
            // An unknown ID is ignored without error.
            if (item == null) return;
            db.BankAccounts.Remove(item);
            db.SaveChanges();
        }

        public BankAccount GetByCode(long code, int orgId, HesabdariDBDataContext db)
        {
            // The comparison is on text, so a stored "007" does not match code 7.
            string c = code.ToString();
            return db.BankAccounts.FirstOrDefault(_ => _.Code == c && _.Pro_ID_VahedMali == orgId);
        }

        public long GetTaf_IDByID(int id, HesabdariDBDataContext db)
        {
            // Returns 0 when no account has this ID or its Taf_ID is null.
            return db.BankAccounts.Where(_ => _.ID == id).Select(_ => _.Taf_ID).FirstOrDefault() ?? 0;
        }
    }
}
