/*
 * Reads and writes text message rows through an Entity Framework context that the caller passes
 * into every method, and builds recipient lists from phonebook numbers and people records. Each
 * write commits at once with SaveChanges, so changes are saved on every call rather than batched.
 * Message lookups filter by date and reference and join in sender titles and user names. The last
 * method runs raw SQL to get voucher columns for each given mobile number. The class keeps no
 * state of its own.
 */
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.SMS_BLL.Models;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ALSARIA.Sms_BLL.Dal
{
    public class TextMessageDal
    {
        public void Add(TextMessage entity, HesabdariDBDataContext db)
        {
            db.TextMessages.Add(entity);
            db.SaveChanges();
        }
        /// <summary>
        /// AddRange followed by a single SaveChanges inserts the whole batch in one commit.
        /// </summary>
        public void Add(IEnumerable<TextMessage> lst, HesabdariDBDataContext db)
        {
            db.TextMessages.AddRange(lst);
            db.SaveChanges();
        }
        /// <summary>
        /// Loads the tracked row by ID and copies only Body, sender and receiver onto it, so every
        /// other stored field keeps its value. Returns true whenever SaveChanges returns.
        /// </summary>
        public bool Update(TextMessage entity, HesabdariDBDataContext db)
        {
            var e = GetByID(entity.ID, db);
            e.Body = entity.Body;
            e.Pro_ID_Sender = entity.Pro_ID_Sender;
            e.Receiver = entity.Receiver;
            db.SaveChanges();
            return true;
        }
        public bool Delete(int id, HesabdariDBDataContext db)
        {
            db.TextMessages.Remove(db.TextMessages.FirstOrDefault(c => c.ID == id));
            db.SaveChanges();
            return true;
        }
        public bool Delete(int[] ids, HesabdariDBDataContext db)
        {
            // ids.Contains becomes a SQL IN filter. An empty array matches no rows, yet
            // SaveChanges still runs.
            db.TextMessages.RemoveRange(db.TextMessages.Where(c => ids.Contains(c.ID)));
            db.SaveChanges();
            return true;
        }
        /// <summary>
        /// Returns one more than the largest ID, or 1 for an empty table. For example, with IDs 3
        /// and 7 the result is 8, and gaps left by deletes are not reused.
        /// </summary>
        public int FindFreeID(HesabdariDBDataContext db)
        {
            // The Any check comes first because Max over an empty sequence of int throws.
            if (!(from c in db.TextMessages select c).Any())
                return 1;
            else
                return (from c in db.TextMessages select c.ID).Max() + 1;
        }
        public bool Exists(int code, HesabdariDBDataContext db)
        {
            return (from c in db.TextMessages where c.ID == code select c).Any();
        }
        public TextMessage GetByID(int code, HesabdariDBDataContext db)
        {
            // FirstOrDefault yields null when no row has this ID.
            return (from c in db.TextMessages where c.ID == code select c).FirstOrDefault();
        }
        /// <summary>
        /// Pairs each phonebook with its numbers and keeps only numbers that are not bound to a
        /// Tafsili and can receive SMS. These rows have no account, so the account fields get -1
        /// and false.
        /// </summary>
        public List<GirandePayam> GetPhonebookAndPhoneList(HesabdariDBDataContext db)
        {
            var q = (from p in db.Phonebooks
                     join t in db.PhoneNumbers on p.ID equals t.PhoneBook_ID
                     select new { a = p, b = t })
                .Where(c => !c.b.IsBindedTafsili && c.b.CanSendSMS)
                .Select(c => new ALSARIA.EntityView.GirandePayam
                {
                    Hesab_CodeHesab = -1,
                    Hesab_CodeTafsiliSystem = -1,
                    Hesab_IsTafsili = false,
                    Hesab_MrMiss = "",
                    Phone = c.b.Phone,
                    NameHesab = c.a.Name
                });
            return q.ToList();
        }

        /// <summary>
        /// Takes only people with a non-empty mobile. A present Taf_ID sets IsTafsili and becomes
        /// the system code, otherwise -1. The name is FirstName, a space, then LastName or else
        /// Name, trimmed; with only Name "Ali" the result is "Ali".
        /// </summary>
        public List<GirandePayam> GetPersonAndPhoneList(HesabdariDBDataContext db)
        {
            return db.Peoples
                .Where(p => p.Mobile != null && p.Mobile != "")
                .Select(p => new ALSARIA.EntityView.GirandePayam
                {
                    Hesab_CodeHesab = -1,
                    Hesab_CodeTafsiliSystem = p.Taf_ID ?? -1,
                    Hesab_IsTafsili = p.Taf_ID != null,
                    Hesab_MrMiss = "",
                    Phone = p.Mobile,
                    NameHesab = ((p.FirstName ?? "") + " " + (p.LastName ?? p.Name ?? "")).Trim()
                }).ToList();
        }
        /// <summary>The messages registered between two dates (0 = open), of one reference type and reference (0 = all).</summary>
        public List<ALSARIA.Sms_BLL.Models.TextMessageView> GetViewList(int sDate, int eDate, int referenceType, long referenceId, HesabdariDBDataContext db)
        {
            // Left joins keep messages that have no matching sender property or user, with null
            // titles. Any bound of zero or less disables its filter. Newest IDs come first.
            var list = (from t in db.TextMessages
                        join o in db.OtherProperties on t.Pro_ID_Sender equals o.ID into oj
                        from o in oj.DefaultIfEmpty()
                        join k in db.Karbars on t.Kar_ID equals k.ID into kj
                        from k in kj.DefaultIfEmpty()
                        where (sDate <= 0 || t.TarikhSabt >= sDate) && (eDate <= 0 || t.TarikhSabt <= eDate)
                           && (referenceType <= 0 || t.Dom_ID_Marja == referenceType)
                           && (referenceId <= 0 || t.Reference_ID == referenceId)
                        orderby t.ID descending
                        select new { t, SenderTitle = o == null ? null : o.Title, UserName = k == null ? null : k.Name }).ToList();
            // The rows are fetched by ToList first, so the time conversion runs on them in memory.
            return list.Select(a => new ALSARIA.Sms_BLL.Models.TextMessageView
            {
                ID = a.t.ID,
                Pro_Title_Sender = a.SenderTitle,
                Receiver = a.t.Receiver,
                User_Creator = a.UserName,
                Body = a.t.Body,
                TarikhSabt = a.t.TarikhSabt,
                SaatSabt = ALSARIA.Utility.Types.ConvertIntTimeTotring(a.t.SaatSabt)
            }).ToList();
        }

        #region Specific
        /// <summary>
        /// Each number is wrapped in single quotes, with inner quotes doubled and null turned into
        /// an empty string. For example, "0912" and "a'b" give '0912','a''b'. An empty list leaves
        /// the IN list empty.
        /// </summary>
        public List<ListWithMobileView> GetListWithMobiles(List<string> lstMobiles, HesabdariDBDataContext db)
        {
            string strings = "";
            foreach (string m in lstMobiles)
            {
                strings += (strings.Length > 0 ? "," : "") + "'" + (m ?? "").Replace("'", "''") + "'";
            }
            // Links voucher view rows to phone numbers on account code, Tafsili system code and
            // flag, and groups them by phone. Each column is a separate MAX, so one output row can
            // mix values from different voucher lines. Results are ordered by the latest DocDate.
            string query = string.Format(@"
            SELECT distinct ltrim(rtrim(ISNULL(f.Phone,''))) as MobilePhoneNumber
                      ,Max(ISNULL(DocNomberCustom,convert(Varchar (20),vha.ID))) DocNomberCustom
	                  ,Max(ISNULL(vha.DocDate,'')) as DocDate
	                  ,Max(ISNULL(vha.DateTime,'')) as DocDateTime	
	                  ,max(ISNULL(vha.CodeVoucherGroup,'')) as CodeVoucherGroup
	                  ,max(ISNULL(vha.Kol,'')) as Kol
	                  ,max(ISNULL(vha.Moeen,'')) as Moeen
	                  ,max(ISNULL(vha.Tafsili,'')) as Tafsili
	                  ,max(ISNULL(vha.Tafsili2,'')) as Tafsili2
	                  ,max(ISNULL(vha.NameKol,'')) as NameKol
	                  ,max(ISNULL(vha.NameMoeen,'')) as NameMoeen
	                  ,max(ISNULL(vha.NameTafsili,'')) as NameTafsili
	                  ,max(ISNULL(vha.NameTafsili2,'')) as NameTafsili2
	                  ,max(ISNULL(vha.Pro_ID,-1)) as Pro_ID
	                  ,max(ISNULL(vha.Bed,0)) as Bed
	                  ,max(ISNULL(vha.Bes,0)) as Bes
	                  ,max(ISNULL(vha.Mandeh,0)) as Mandeh
	                  ,max(ISNULL(vha.Name,'')) as Name	
	                  FROM [dbo].[ViewHesabdariSub] vha
                      JOIN PhoneNumbers f on 
                        vha.CodeHesab = f.Hesab_CodeHesab AND 
                        vha.CodeTafsiliSystem = f.Hesab_CodeTafsiliSystem AND 
                        vha.IsTafsili = f.Hesab_IsTafsili 
                      JOIN Phonebooks g on f.PhoneBook_ID = g.ID 
                        WHERE ltrim(rtrim(ISNULL(f.Phone,''))) IN ({0})
                    GROUP BY isnull(f.Phone,'')
                    ORDER BY Max(vha.DocDate) DESC", strings);

            return db.ExecuteQuery<ListWithMobileView>(query);
        }
        #endregion
    }
}
