/*
 * Manages contacts and their phone numbers on a context the caller passes in, treating a contact
 * and its numbers as one unit. Adding saves the contact first so its database key can be written
 * onto each number. Updating and deleting remove the contact's stored numbers, and updating then
 * inserts the passed list in their place. The read methods return tracked entities.
 */
using ALSARIA.Entity;
using System.Collections.Generic;
using System.Linq;
using ALSARIA.EntityView;

namespace PhonebookData
{
    internal class PhonebookRepository
    {
        public PhonebookRepository()
        {
        }

        public void AddPhonebook(Phonebook phonebook, List<PhoneNumber> phoneNumbers, ALSARIA.Entity.HesabdariDBDataContext context)
        {
            context.Phonebooks.Add(phonebook);
            // This first save gives phonebook.ID its stored value before the numbers are pointed
            // at it.
            context.SaveChanges();
            if (phoneNumbers != null && phoneNumbers.Any())
            {
                phoneNumbers.ForEach(a => a.PhoneBook_ID = phonebook.ID);
                context.PhoneNumbers.AddRange(phoneNumbers);
            }
            context.SaveChanges();
        }

        public bool UpdatePhonebook(Phonebook phonebook, List<PhoneNumber> phoneNumbers, ALSARIA.Entity.HesabdariDBDataContext context)
        {
            // The tracked row is changed in place, and only these seven fields are copied, so
            // Mat_ID, Description and Pro_ID_City keep their stored values.
            Phonebook existing = GetPhonebook(phonebook.ID, context);
            existing.Name = phonebook.Name;
            existing.Address1 = phonebook.Address1;
            existing.Address2 = phonebook.Address2;
            existing.Gro_ID = phonebook.Gro_ID;
            existing.Taf_ID = phonebook.Taf_ID;
            existing.Email = phonebook.Email;
            existing.Website = phonebook.Website;
            // Numbers are replaced as a whole set, so passing a null or empty list leaves the
            // contact with no numbers.
            context.PhoneNumbers.RemoveRange(context.PhoneNumbers.Where(a => a.PhoneBook_ID == phonebook.ID));
            context.SaveChanges();
            if (phoneNumbers != null && phoneNumbers.Any())
            {
                foreach (var item in phoneNumbers)
                {
                    // A zero key makes each number an insert, not a row tracked under a key that
                    // was just deleted.
                    item.ID = 0;
                }
                phoneNumbers.ForEach(a => a.PhoneBook_ID = phonebook.ID);
                context.PhoneNumbers.AddRange(phoneNumbers);
                context.SaveChanges();
            }
            return true;
        }

        public bool DeletePhonebook(int phonebookId, ALSARIA.Entity.HesabdariDBDataContext context)
        {
            Phonebook phonebook = context.Phonebooks.FirstOrDefault(a => a.ID == phonebookId);
            // When the contact is missing, its numbers are still removed.
            if (phonebook != null)
            {
                context.Phonebooks.Remove(phonebook);
            }
            context.PhoneNumbers.RemoveRange(context.PhoneNumbers.Where(a => a.PhoneBook_ID == phonebookId));
            // Both removals are written in this one save.
            context.SaveChanges();
            return true;
        }

        public List<Phonebook> GetPhonebooks(ALSARIA.Entity.HesabdariDBDataContext context)
        {
            return context.Phonebooks.ToList();
        }

        public int GetNextPhonebookId(ALSARIA.Entity.HesabdariDBDataContext context)
        {
            if (!context.Phonebooks.Any())
            {
                return 1;
            }
            else
            {
                // With stored IDs 3 and 7 the result is 8; the empty case returns 1 before Max
                // runs.
                return context.Phonebooks.Max(a => a.ID) + 1;
            }
        }

        public bool PhonebookExists(int phonebookId, ALSARIA.Entity.HesabdariDBDataContext context)
        {
            return context.Phonebooks.Any(a => a.ID == phonebookId);
        }

        public Phonebook GetPhonebook(int phonebookId, ALSARIA.Entity.HesabdariDBDataContext context)
        {
            return context.Phonebooks.FirstOrDefault(a => a.ID == phonebookId);
        }

        public List<PhoneNumber> GetPhoneNumbersByPhonebook(int phonebookId, ALSARIA.Entity.HesabdariDBDataContext context)
        {
            return context.PhoneNumbers.Where(a => a.PhoneBook_ID == phonebookId).ToList();
        }

        public List<ALSARIA.Entity.PhoneNumber> GetPhoneNumbersByTaf(long tafId, ALSARIA.Entity.HesabdariDBDataContext context)
        {
            return context.PhoneNumbers.Where(a => a.Taf_ID == tafId).ToList();
        }

        public List<PhoneNumber> GetPhoneNumbers(ALSARIA.Entity.HesabdariDBDataContext context)
        {
            return context.PhoneNumbers.ToList();
        }

        public List<NumberNameView> GetNumberNameViews(ALSARIA.Entity.HesabdariDBDataContext context)
        {
            // The cast gives both join keys the same type, int?, to match the nullable
            // PhoneBook_ID; a contact with no numbers is left out of the result, and a contact
            // with several numbers appears once per number.
            return context.Phonebooks.Join(context.PhoneNumbers, a => (int?)a.ID, a => a.PhoneBook_ID, (a, b) => new NumberNameView
            {
                Name = a.Name,
                Number = b.Phone
            }).ToList();
        }
    }
}
