/*
 * Reads and writes phone number rows through a context the caller passes in, and finds which
 * detail accounts or phone books already hold a given number. GetDuplicatesByPhoneNumber first
 * gets the matching rows from GetByPhoneNumber, then looks up each row's owner and turns it into a
 * PhoneNumberDuplicateView. Update and Delete find their row through GetByID, so they work on the
 * tracked entity. Each write calls SaveChanges itself.
 */
using System.Collections.Generic;
using System.Linq;
using Microsoft.EntityFrameworkCore;
using ALSARIA.Entity;

namespace PhoneNumberAccess
{
    /// <summary>
    /// One holder of a phone number found by PhoneNumberDal.GetDuplicatesByPhoneNumber: a
    /// detail account (tafsili) or a phone book.
    /// </summary>
    public class PhoneNumberDuplicateView
    {
        /// <summary>
        /// When true, Taf_Code holds the account's code; for a phone book holder Taf_Code stays 0
        /// and Title is the book's name.
        /// </summary>
        public bool IsTafsili { get; set; }
        public long Taf_Code { get; set; }
        public string Title { get; set; }
    }

    public class PhoneNumberDal
    {
        public bool IsExists(int id, HesabdariDBDataContext db)
        {
            return db.PhoneNumbers.Any(_ => _.ID == id);
        }

        public List<PhoneNumber> GetByPhoneBook_ID(int phonebookId, HesabdariDBDataContext db)
        {
            return db.PhoneNumbers.Where(_ => _.PhoneBook_ID == phonebookId).ToList();
        }

        public List<PhoneNumber> GetByTaf_ID(long tafId, HesabdariDBDataContext db)
        {
            return db.PhoneNumbers.Where(_ => _.Taf_ID == tafId).ToList();
        }

        public PhoneNumber GetByID(int id, HesabdariDBDataContext db)
        {
            return db.PhoneNumbers.FirstOrDefault(_ => _.ID == id);
        }

        public void Insert(PhoneNumber entity, HesabdariDBDataContext db)
        {
            db.PhoneNumbers.Add(entity);
            db.SaveChanges();
        }

        public void Update(PhoneNumber entity, HesabdariDBDataContext db)
        {
            var item = GetByID(entity.ID, db);
            // SetValues copies every scalar property of entity onto the tracked row, so a field
            // the caller left at its default overwrites the stored value.
            db.Entry(item).CurrentValues.SetValues(entity);
            db.SaveChanges();
        }

        public void Delete(int id, HesabdariDBDataContext db)
        {
            var item = GetByID(id, db);
            // An unknown id returns quietly, with nothing saved.
            if (item == null) return;
            db.PhoneNumbers.Remove(item);
            db.SaveChanges();
        }

        public bool DeleteByTaf_ID(long tafId, HesabdariDBDataContext db)
        {
            db.PhoneNumbers.RemoveRange(db.PhoneNumbers.Where(_ => _.Taf_ID == tafId));
            db.SaveChanges();
            // Every number of the account is removed in one save; the result is true even when no
            // row matched.
            return true;
        }

        /// <summary>
        /// Other records holding the number; the Expect arguments exclude the record itself, its
        /// detail account and its phone book.
        /// </summary>
        public List<PhoneNumber> GetByPhoneNumber(string phoneNumber, int idExpect, long tafIdExpect, int phonebookIdExpect, HesabdariDBDataContext db)
        {
            // Example: with idExpect 5, tafIdExpect 10 and phonebookIdExpect 3, a row with Taf_ID
            // 10 is dropped, while a row with no account and PhoneBook_ID 4 is kept.
            return db.PhoneNumbers.AsNoTracking().Where(_ => _.Phone == phoneNumber && _.ID != idExpect
                && (_.Taf_ID == null || _.Taf_ID != tafIdExpect)
                && (_.PhoneBook_ID == null || _.PhoneBook_ID != phonebookIdExpect)).ToList();
        }

        public List<PhoneNumberDuplicateView> GetDuplicatesByPhoneNumber(string phoneNumber, int idExpect, long tafIdExpect, int phonebookIdExpect, HesabdariDBDataContext db)
        {
            var list = new List<PhoneNumberDuplicateView>();
            foreach (var p in GetByPhoneNumber(phoneNumber, idExpect, tafIdExpect, phonebookIdExpect, db))
            {
                // The account link is checked first, so a row linked to both an account and a book
                // is reported only as the account.
                if (p.Taf_ID != null)
                {
                    // One lookup per matching row; a row whose owner is no longer found adds
                    // nothing.
                    var taf = db.Tafsilis.AsNoTracking().FirstOrDefault(_ => _.ID == p.Taf_ID);
                    if (taf != null)
                        list.Add(new PhoneNumberDuplicateView { IsTafsili = true, Taf_Code = taf.Code, Title = taf.Title });
                }
                else if (p.PhoneBook_ID != null)
                {
                    var book = db.Phonebooks.AsNoTracking().FirstOrDefault(_ => _.ID == p.PhoneBook_ID);
                    if (book != null)
                        list.Add(new PhoneNumberDuplicateView { IsTafsili = false, Title = book.Name });
                }
            }
            return list;
        }
    }
}
