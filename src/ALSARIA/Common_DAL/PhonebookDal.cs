/*
 * Reads and writes phonebook entries and their phone numbers through the context passed in by the
 * caller, saving each change before returning. Add and Update first persist the entry, then link
 * each given number to it through PhoneBook_ID, and Update replaces the whole set of numbers
 * rather than merging it. The remaining methods are queries, including a flat name and number list
 * built by a join.
 */
using ALSARIA.Entity;
using ALSARIA.EntityView;
using System.Collections.Generic;
using System.Linq;

namespace ALSARIA.Common_DAL
{
    public class PhonebookDal
    {
        public PhonebookDal()
        {

        }
        public void Add(Phonebook entity,List<PhoneNumber> lstPhones,HesabdariDBDataContext db)
        {
            db.Phonebooks.Add(entity);
            // Saved before the numbers are linked so that entity.ID holds the entry's stored key
            // when it is copied into each PhoneBook_ID.
            db.SaveChanges();
            if (lstPhones != null && lstPhones.Any())
            {
                lstPhones.ForEach(a => a.PhoneBook_ID = entity.ID);
                db.PhoneNumbers.AddRange(lstPhones);
            }
            db.SaveChanges();
        }
        public bool Update(Phonebook entity, List<PhoneNumber> lstPhones, HesabdariDBDataContext db)
        {
            var _Phonebook = GetByID(entity.ID,db);
            _Phonebook.Name = entity.Name;
            _Phonebook.Address1 = entity.Address1;
            _Phonebook.Address2 = entity.Address2;
            _Phonebook.Gro_ID = entity.Gro_ID;
            _Phonebook.Taf_ID = entity.Taf_ID;
            _Phonebook.Email = entity.Email;
            _Phonebook.Website = entity.Website;
            // The field changes above are committed by the next SaveChanges together with this
            // removal, so they persist even when lstPhones is null or empty and no later save
            // runs.
            db.PhoneNumbers.RemoveRange(db.PhoneNumbers.Where(a => a.PhoneBook_ID == entity.ID));
            db.SaveChanges();
            if (lstPhones != null && lstPhones.Any())
            {
                foreach (PhoneNumber item in lstPhones)
                {
                    // Zeroing the keys makes each number an insert of a new row rather than a
                    // reuse of the keys of rows just deleted.
                    item.ID = 0;
                }
                lstPhones.ForEach(a => a.PhoneBook_ID = entity.ID);
                db.PhoneNumbers.AddRange(lstPhones);
                db.SaveChanges();
            }
            return true;
        }
        public bool Delete(int code,HesabdariDBDataContext db)
        {
            db.Phonebooks.Remove(db.Phonebooks.FirstOrDefault(a => a.ID == code));
            // Both removals are committed by the single SaveChanges below.
            db.PhoneNumbers.RemoveRange(db.PhoneNumbers.Where(a => a.PhoneBook_ID == code));
            db.SaveChanges();
            return true;
        }
        public List<Phonebook> GetAll(HesabdariDBDataContext db)
        {
            return db.Phonebooks.ToList();
        }
        /// <summary>
        /// Returns one more than the highest ID, not the lowest gap: with IDs 1, 2 and 5 it returns
        /// 6, and with no entries it returns 1.
        /// </summary>
        public int FindFreeID(HesabdariDBDataContext db)
        {
            if (!db.Phonebooks.Any())
                return 1;
            else
                return db.Phonebooks.Max(a => a.ID) + 1;
        }
        public bool Exists(int code, HesabdariDBDataContext db)
        {
            return db.Phonebooks.Any(a => a.ID == code);
        }
        public Phonebook GetByID(int code, HesabdariDBDataContext db)
        {
            return db.Phonebooks.FirstOrDefault(a => a.ID == code);
        }
        public List<PhoneNumber> GetPhoneNumbers(int codePhonebook, HesabdariDBDataContext db)
        {
            return db.PhoneNumbers.Where(a => a.PhoneBook_ID == codePhonebook).ToList();
        }
        public List<PhoneNumber> GetPhoneNumbersForTafsili(long codeTafsili, HesabdariDBDataContext db)
        {
            return db.PhoneNumbers.Where(a => a.Taf_ID == codeTafsili).ToList();
        }
        public List<PhoneNumber> GetPhoneNumbers(HesabdariDBDataContext db)
        {
            return db.PhoneNumbers.ToList();
        }
        /// <summary>
        /// The join yields one row per phone number, so an entry with three numbers gives three
        /// rows and an entry with none is left out.
        /// </summary>
        public List<NumberNameView> GetPhonebookNumberName(HesabdariDBDataContext db)
        {
            var qry = db.Phonebooks.Join(db.PhoneNumbers, f => f.ID, r => r.PhoneBook_ID, (f, r) => new NumberNameView { Name = f.Name, Number = r.Phone });
            return qry.ToList();
        }
    }
}
