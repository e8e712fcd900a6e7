/*
 * Reads and writes OtherProperty rows through a context passed in by the caller, treating rows
 * with Dom_ID 500 as the set used for listing, code lookup, free codes and name checks. Add,
 * Update and Delete each call SaveChanges before returning. Lookups by ID span every OtherProperty
 * row whatever its Dom_ID. Update loads the row through GetByID, so the same context must both
 * load and save it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq;

using ALSARIA.Entity;
using ALSARIA.EntityView;
using System.Linq.Expressions;

namespace ALSARIA.Common_DAL
{
  public  class VahedDal
    {

        public void Add(OtherProperty entity, HesabdariDBDataContext db)
        {

            db.OtherProperties.Add(entity);
            db.SaveChanges();

        }


        public bool Update(OtherProperty entity, HesabdariDBDataContext db)
        {

            // Only Code, Name and Value are copied onto the tracked row, so every other stored
            // field keeps its value when SaveChanges runs.
            var curr = GetByID(entity.ID, db);

            curr.Code = entity.Code;
            curr.Name = entity.Name;
            curr.Value = entity.Value;

            db.SaveChanges();
            return true;
        }



        public bool Delete(int code, HesabdariDBDataContext db)
        {


            // Despite its name, the parameter is matched against ID, not Code.
            var st = db.OtherProperties.Remove(db.OtherProperties.FirstOrDefault(a => a.ID == code));
            db.SaveChanges();
            return true;


        }


        public List<OtherProperty> GetAll(HesabdariDBDataContext db)
        {

            return db.OtherProperties.Where(a => a.Dom_ID == 500).ToList();

        }


        /// <summary>
        /// Counts every row, not only Dom_ID 500, and returns one past the highest ID, so IDs 3 and
        /// 7 give 8.
        /// </summary>
        public int FindFreeID(HesabdariDBDataContext db)
        {


            if (db.OtherProperties.Count() == 0)
                return 1;

            return db.OtherProperties.Max(a => a.ID) + 1;


        }

        /// <summary>
        /// Only Dom_ID 500 rows count here, so existing codes 1, 2 and 5 give 6.
        /// </summary>
        public int FindFreeCode(HesabdariDBDataContext db)
        {


            if (db.OtherProperties.Where(a => a.Dom_ID == 500).Count() == 0)
                return 1;



            return db.OtherProperties.Where(a => a.Dom_ID == 500).Max(a => a.Code) + 1;


        }


        public bool ExistsName(string name, int idExpect, HesabdariDBDataContext db)
        {

            // The name is trimmed before the comparison, and idExpect leaves out the row being
            // edited so it does not clash with itself.
            int x = db.OtherProperties.Count(a => (a.ID != idExpect && a.Dom_ID == 500) && a.Name == name.Trim());


            return x > 0;
        }




        public bool Exists( int ID,HesabdariDBDataContext db)
        {
            int x = db.OtherProperties.Count(a => a.ID == ID);

            return x > 0;
        }


        public bool ExistsCode(int code, HesabdariDBDataContext db)
        {
            int x = db.OtherProperties.Where(a => a.Dom_ID == 500).Count(a => a.Code == code);

            return x > 0;
        }







        public OtherProperty GetByID(int id, HesabdariDBDataContext db)
        {


            return db.OtherProperties.FirstOrDefault(a => a.ID == id);
        }




        public OtherProperty GetByCode(int code, HesabdariDBDataContext db)
        {


            return db.OtherProperties.FirstOrDefault(a => a.Code == code && a.Dom_ID == 500);
        }





        public List<NameVaue> GetCodeKalaNameVahed(HesabdariDBDataContext db)
        {




            // An inner join drops kala rows with no matching OtherProperty; Name holds the kala ID
            // as text and Value holds the matched name.
            var final = db.kalas.Join(db.OtherProperties, j => j.Pro_ID_Vahed, q => q.ID, (j, q) => new NameVaue() { Name = j.ID.ToString(), Value = q.Name }).ToList();

            return final;



        }



        public string GetName(int id, HesabdariDBDataContext db)
        {

            var st = db.OtherProperties.FirstOrDefault(a => a.ID == id);
            if (st != null)
                return st.Name;

            // An unknown ID yields an empty string rather than null.
            return string.Empty;

        }

      
    }
}
