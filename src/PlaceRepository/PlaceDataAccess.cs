/*
 * Reads and writes Place rows through an EF Core context that the caller supplies and owns. Each
 * write method calls SaveChanges itself, so every call is its own save. The read methods use
 * AsNoTracking, so their results are detached; to save edits, pass the object back to Update.
 */
using ALSARIA.Entity;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;

namespace PlaceRepository
{
    internal class PlaceDataAccess
    {
        public Boolean Insert(Place p , HesabdariDBDataContext dataContext)
        {
          
            dataContext.Places.Add(p);
            dataContext.SaveChanges();

            return true;
        }

        public Boolean Update(Place p, HesabdariDBDataContext dataContext)
        {

            // This lookup is tracked so that the copied fields are saved. A missing ID gives null,
            // so the first assignment throws before anything is saved; the ID itself is never
            // copied.
            var deletedItem = dataContext.Places.FirstOrDefault(x => x.ID == p.ID);

            deletedItem.Title = p.Title;
            deletedItem.Description = p.Description;
            deletedItem.DllName = p.DllName;
            deletedItem.FormPath = p.FormPath ;
            deletedItem.Icon = p.Icon;
            deletedItem.IconName = p.IconName;
            deletedItem.IsActive = p.IsActive;
            deletedItem.Parameter = p.Parameter;
            deletedItem.Place_ID = p.Place_ID;
            deletedItem.Pririty = p.Pririty;
            deletedItem.Title = p.Title;
            deletedItem.Visible = p.Visible;
            deletedItem.MaxFormCount = p.MaxFormCount;
            deletedItem.IconFont = p.IconFont;
            deletedItem.IconColor = p.IconColor;
            deletedItem.Url = p.Url;
            deletedItem.Dom_ID_RowType = p.Dom_ID_RowType;
            deletedItem.UserTitle = p.UserTitle;
            deletedItem.Dom_ID_Media = p.Dom_ID_Media;

            dataContext.SaveChanges();

            return true;
        }

        public Place GetById(int Id, HesabdariDBDataContext dataContext)
        {
            return dataContext.Places.AsNoTracking().FirstOrDefault(c => c.ID == Id);

        }

        /// <summary>
        /// If no row matches, RemoveRange gets an empty set and the method still returns true.
        /// </summary>
        public bool Delete(int Id ,HesabdariDBDataContext dataContext)
        {

            var deletedItem = dataContext.Places.Where(c => c.ID == Id);
            dataContext.Places.RemoveRange(deletedItem);
            dataContext.SaveChanges();

            return true;
        }

        public List<Place> GetAll(int Id, bool isActive , HesabdariDBDataContext dataContext)
        {
            // When isActive is true, every row for the given Dom_ID_Media is returned. Otherwise
            // only rows whose IsActive is null or 455 are returned; for example, a row with
            // IsActive 3 is left out.
            return dataContext.Places.AsNoTracking().Where(x => (x.IsActive  == null || x.IsActive.Value == 455 || isActive == true) && x.Dom_ID_Media == Id).ToList();

        }

        /// <summary>
        /// Gives the largest ID plus one, using two queries; for example, IDs 1, 4 and 7 give 8.
        /// The empty-table check returns 1 because Max on an empty set would fail.
        /// </summary>
        public int NextId( HesabdariDBDataContext dataContext)
        {
            if (dataContext.Places.AsNoTracking().Any() == false)
            {
                return 1;
            }
            else
            { 
           return dataContext.Places.AsNoTracking().Max(a => a.ID) + 1;
            }

        }
    }
}
