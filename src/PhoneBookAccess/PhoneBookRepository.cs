/*
 * Reads and writes phonebook entries and their phone numbers in two ways: an Entity Framework
 * context passed into each call handles adds, updates, deletes and no-tracking reads, and a raw
 * SqlConnection queried with Dapper handles joined views and text searches. The repository keeps
 * no state of its own, and the caller owns both the context and the connection. Numbers point to
 * their phonebook through PhoneBook_ID, so writes save the phonebook first and only then give its
 * key to each number.
 */
using ALSARIA.Common_BLL.Models;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using Dapper;
using ALSARIA.Utility;
using Microsoft.EntityFrameworkCore;

namespace PhoneBookAccess
{
    internal class PhoneBookRepository
    {
        /// <summary>
        /// Saves the phonebook on its own first so that entity.ID holds its key, then stamps that
        /// ID onto every supplied number and saves them with a second SaveChanges. A null or empty
        /// list still reaches the second save, which then has nothing new to write.
        /// </summary>
        public void AddPhonebookWithNumbers(Phonebook entity, List<PhoneNumber> ListphoneNumber
            , HesabdariDBDataContext _dbContext)
        {
            _dbContext.Phonebooks.Add(entity);
            _dbContext.SaveChanges();

            if (ListphoneNumber != null && ListphoneNumber.Any())
            {
                ListphoneNumber.ForEach(p => p.PhoneBook_ID = entity.ID);
                _dbContext.PhoneNumbers.AddRange(ListphoneNumber);
            }
            _dbContext.SaveChanges();
        }

        public bool UpdatePhonebook(Phonebook entity, List<PhoneNumber> ListphoneNumber
            , HesabdariDBDataContext _dbContext)
        {
            // Copies the editable fields onto the tracked row instead of attaching the incoming
            // object, so only these ten properties are updated.
            Phonebook Dbmodel = _dbContext.Phonebooks.FirstOrDefault(p => p.ID == entity.ID);
            Dbmodel.Mat_ID = entity.Mat_ID;
            Dbmodel.Name = entity.Name;
            Dbmodel.Address1 = entity.Address1;
            Dbmodel.Address2 = entity.Address2;
            Dbmodel.Gro_ID = entity.Gro_ID;
            Dbmodel.Taf_ID = entity.Taf_ID;
            Dbmodel.Email = entity.Email;
            Dbmodel.Website = entity.Website;
            Dbmodel.Description = entity.Description;
            Dbmodel.Pro_ID_City = entity.Pro_ID_City;
            // Numbers are replaced as a whole set: the existing ones are deleted and saved before
            // the new list is inserted.
            _dbContext.PhoneNumbers.RemoveRange
                (_dbContext.PhoneNumbers.Where(p => p.PhoneBook_ID == entity.ID));
            _dbContext.SaveChanges();

            if (ListphoneNumber != null && ListphoneNumber.Any())
            {
                // Setting ID to 0 makes EF treat each number as a new row, so numbers that still
                // carry their old keys are inserted rather than matched to the rows just deleted.
                foreach (var item in ListphoneNumber)
                {
                    item.ID = 0;
                }
                ListphoneNumber.ForEach(p => p.PhoneBook_ID = entity.ID);
                _dbContext.PhoneNumbers.AddRange(ListphoneNumber);
                _dbContext.SaveChanges();
            }
            return true;
        }

        public bool DeletePhonebook(int id, HesabdariDBDataContext _dbContext)
        {
            // The phonebook and all its numbers are removed in one SaveChanges, so both deletions
            // are committed together.
            _dbContext.Phonebooks.Remove
                (_dbContext.Phonebooks
                .FirstOrDefault(p => p.ID == id));
            _dbContext.PhoneNumbers.RemoveRange
                (_dbContext.PhoneNumbers.Where(p => p.PhoneBook_ID == id));
            _dbContext.SaveChanges();
            return true;
        }

        public List<Phonebook> GetAllPhonebooks(HesabdariDBDataContext _dbContext)
        {
            return _dbContext.Phonebooks.AsNoTracking()
                .ToList();
        }

        public List<PhoneBookView> GetPhoneBookViews(SqlConnection _connection)
        {
            // Left joins keep phonebooks whose city, tafsili account, email or website is missing,
            // leaving that name column null. The city join matches only Provinces rows with Gro_ID
            // 51, and Email and Website on Phonebooks are joined as IDs.
            var sql = string.Format($@"Select Phonebooks.ID 
                ,Mat_ID
                ,Phonebooks.Name
                ,Address1
                ,Address2
                ,Phonebooks.Gro_ID
                ,TafsiliAccounts.Name as TafsiliName
                ,Emails.Name as EmailName
                ,Websites.Name as WebsiteName
                ,Phonebooks.Description 
                ,City.Name as CityName 
                ,Phonebooks.Taf_ID
                ,Phonebooks.Pro_ID_City
                 from Phonebooks 
                 Left Join Provinces City on Phonebooks.Pro_ID_City = City.ID And City.Gro_ID = 51
                 Left Join TafsiliAccounts on Tafsiliaccounts.ID=Phonebooks.Taf_ID
                 Left Join Emails on Emails.ID=Phonebooks.Email
                 Left Join Websites on Websites.ID=Phonebooks.Website");
            var list = _connection.Query<PhoneBookView>(sql).ToList();
            return (list);
        }

        /// <summary>
        /// Proposes the next ID as the highest existing one plus one: IDs 3, 7 and 9 give 10, and
        /// an empty table gives 1. The value is only computed here, not reserved.
        /// </summary>
        public int GetID(HesabdariDBDataContext _dbContext)
        {
            if (!_dbContext.Phonebooks.AsNoTracking().Any())
            {
                return 1;
            }
            return _dbContext.Phonebooks.AsNoTracking().Max(p => p.ID) + 1;
        }

        public bool PhonebookExists(int id, HesabdariDBDataContext _dbContext)
                => _dbContext.Phonebooks.AsNoTracking().Any(p => p.ID == id);

        public Phonebook GetPhonebookById(int id, HesabdariDBDataContext _dbContext)
               => _dbContext.Phonebooks.AsNoTracking().FirstOrDefault(p => p.ID == id);

        public List<PhoneNumber> GetNumbersByPhonebookId(int phoneBookId, HesabdariDBDataContext _dbContext) =>
               _dbContext.PhoneNumbers.AsNoTracking().Where(p => p.PhoneBook_ID == phoneBookId).ToList();

        /// <summary>
        /// Filters on the number's own Taf_ID column, not through its phonebook.
        /// </summary>
        public List<PhoneNumber> GetNumbersByTafId(long tafsiliId, HesabdariDBDataContext _dbContext)
             => _dbContext.PhoneNumbers.AsNoTracking().Where(p => p.Taf_ID == tafsiliId).ToList();

        public List<PhoneNumber> GetAllPhoneNumbers(HesabdariDBDataContext _dbContext) =>
               _dbContext.PhoneNumbers.AsNoTracking().ToList();

        public List<NumberNameView> GetNumberNameViews(HesabdariDBDataContext _dbContext)
        {
            // Inner join pairs each phonebook name with each of its numbers, so a phonebook with
            // three numbers yields three rows and one with none yields none.
            var query = _dbContext.Phonebooks.AsNoTracking()
                .Join(_dbContext.PhoneNumbers.AsNoTracking(), x => x.ID
                , y => y.PhoneBook_ID,
                (x, y) => new NumberNameView()
                {
                    Name = x.Name,
                    Number = y.Phone
                });

            return query.ToList();
        }

        public List<People> QueryPeopleByName(string input, SqlConnection _connection)
        {
            // The term is sent as a Dapper parameter and wrapped in % on the SQL side, giving a
            // contains match on FullName, PoshtivanName or Code. A null input becomes an empty
            // string, which matches every row with a non-null value in those columns.
            var sql = @"select * from People where FullName like N'%' + @input + N'%'
                or PoshtivanName like '%' + @input + '%'
                or Code like '%' + @input + '%'";
            return _connection.Query<People>(sql, new { input = input ?? string.Empty }).ToList();
        }

        public List<Phonebook> QueryPhonebooksByName(string input, SqlConnection _connection)
        {
            // Runs the same contains search over Name, Mat_ID and both address columns of
            // PhoneBooks.
            var sql = @"select * from PhoneBooks where Name like N'%' + @input + N'%'
                or Mat_ID like '%' + @input + '%'
                or Address1 like '%' + @input + '%'
                or Address2 like '%' + @input + '%'";
            return _connection.Query<Phonebook>(sql, new { input = input ?? string.Empty }).ToList();
        }
    }
}
