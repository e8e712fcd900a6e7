/*
 * Runs create, read, update and delete queries on the UserTables set of a context the caller
 * supplies and owns. Each write saves at once, and reads skip change tracking.
 */
using ALSARIA.Entity;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;

namespace UserTables.Persistence
{
    class UserTableRepository
    {
        public void AddUserTable(UserTable BaseInfoValues, HesabdariDBDataContext dataContext)
        {
            dataContext.UserTables.Add(BaseInfoValues);
            dataContext.SaveChanges();
        }

        /// <summary>
        /// Copies only Name, Title, Description, CommandText and GridInit onto the tracked row, and
        /// returns false without saving when the ID is absent.
        /// </summary>
        public bool UpdateUserTable(UserTable BaseInfoValues, HesabdariDBDataContext dataContext)
        {
            UserTable tempColumn = dataContext.UserTables.FirstOrDefault(current => current.ID == BaseInfoValues.ID);
            if (tempColumn == null)
                return false;

            tempColumn.Name = BaseInfoValues.Name;
            tempColumn.Title = BaseInfoValues.Title;
            tempColumn.Description = BaseInfoValues.Description;
            tempColumn.CommandText = BaseInfoValues.CommandText;
            tempColumn.GridInit = BaseInfoValues.GridInit;
            dataContext.SaveChanges();

            return true;
        }

        /// <summary>
        /// Returns false when the ID is absent, so deleting the same ID twice yields false the
        /// second time.
        /// </summary>
        public bool DeleteUserTable(int ID, HesabdariDBDataContext dataContext)
        {
            UserTable existing = dataContext.UserTables.FirstOrDefault(current => current.ID == ID);
            if (existing == null)
                return false;

            dataContext.UserTables.Remove(existing);
            dataContext.SaveChanges();

            return true;
        }

        public List<UserTable> GetAllUserTables(HesabdariDBDataContext dataContext)
        {
            return dataContext.UserTables.AsNoTracking().ToList();
        }

        /// <summary>
        /// An empty table yields 1; otherwise the highest ID plus one, so IDs 3 and 7 give 8 and
        /// gaps are not reused.
        /// </summary>
        public int GetNextId(HesabdariDBDataContext dataContext)
        {
            if (dataContext.UserTables.AsNoTracking().Count() == 0)
                return 1;

            return dataContext.UserTables.AsNoTracking().Max(current => current.ID) + 1;
        }

        public bool UserTableExists(int ID, HesabdariDBDataContext dataContext)
        {
            return dataContext.UserTables.AsNoTracking().Count(current => current.ID == ID) > 0;
        }

        /// <summary>
        /// Returns null when absent; the result is untracked, so editing it and saving this context
        /// writes nothing.
        /// </summary>
        public UserTable FindUserTableById(int ID, HesabdariDBDataContext dataContext)
        {
            return dataContext.UserTables.AsNoTracking().FirstOrDefault(current => current.ID == ID);
        }
    }
}
