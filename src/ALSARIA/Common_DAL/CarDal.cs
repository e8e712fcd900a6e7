/*
 * Reads and writes Car rows through a HesabdariDBDataContext that the caller passes in; no method
 * creates or disposes a context. Each write calls SaveChanges right away and returns true once it
 * completes, and lookups return null when no row matches. Update and UpdateTaf_ID load the row
 * with GetByID on the same context and change it in place. FindFreeID and FindFreeCode suggest
 * next numbers, and ExistsCode and ExistsPlaque check for duplicates while skipping the record
 * being edited.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Entity;

namespace ALSARIA.Common_DAL
{
    public class CarDal
    {
        public bool Add(Car entity, HesabdariDBDataContext db)
        {
            db.Cars.Add(entity);
            db.SaveChanges();
            return true;
        }
        /// <summary>
        /// Copies each listed field from entity onto the stored row with the same ID, but not the
        /// ID itself; if no such row exists, current is null and the first assignment throws.
        /// </summary>
        public bool Update(Car entity, HesabdariDBDataContext db)
        {
            var current = GetByID(entity.ID, db);
            current.Code = entity.Code;
            current.Taf_ID = entity.Taf_ID;

            current.Code = entity.Code;
            current.Plaque = entity.Plaque;
            current.Pro_ID_Brand = entity.Pro_ID_Brand;
            current.Model = entity.Model;
            current.Pro_ID_Color = entity.Pro_ID_Color;
            current.Pro_ID_Brake = entity.Pro_ID_Brake;
            current.Pro_ID_ManufactoryCountry = entity.Pro_ID_ManufactoryCountry;
            current.ConstructionYear = entity.ConstructionYear;
            current.CylinderCount = entity.CylinderCount;
            current.EnginVolume = entity.EnginVolume;
            current.Pro_ID_FuelType = entity.Pro_ID_FuelType;
            current.Power = entity.Power;
            current.Pro_ID_Gearbox = entity.Pro_ID_Gearbox;
            current.Pro_ID_PowerTransmission = entity.Pro_ID_PowerTransmission;
            current.Acceleration = entity.Acceleration;
            current.MaxSpeed = entity.MaxSpeed;
            current.Weight = entity.Weight;
            current.Size = entity.Size;
            current.FuelConsumptionInCity = entity.FuelConsumptionInCity;
            current.FuelConsumptionOutCity = entity.FuelConsumptionOutCity;
            current.TankVolume = entity.TankVolume;
            current.EmissionStandard = entity.EmissionStandard;
            current.Airbag = entity.Airbag;
            current.SoundSystem = entity.SoundSystem;
            current.Description = entity.Description;
            current.Dom_ID_Active = entity.Dom_ID_Active;

            db.SaveChanges();
            return true;
        }
        /// <summary>
        /// Changes only Taf_ID and leaves the other columns as stored; it looks up the row the same
        /// way Update does and fails the same way when the row is missing.
        /// </summary>
        public bool UpdateTaf_ID(int id, long tafId, HesabdariDBDataContext db)
        {
            var current = GetByID(id, db);

            current.Taf_ID = tafId;

            db.SaveChanges();
            return true;
        }
        public bool Delete(long id, HesabdariDBDataContext db)
        {
            // FirstOrDefault yields null for an unknown id, and then nothing is deleted.
            var car = db.Cars.FirstOrDefault(q => q.ID == id);
            if (car == null)
                return false;
            db.Cars.Remove(car);
            db.SaveChanges();
            return true;
        }
        public List<Car> GetAll(HesabdariDBDataContext db)
        {
            return db.Cars.ToList() ;
        }
        public Car GetByID(long id, HesabdariDBDataContext db)
        {
            return db.Cars.FirstOrDefault(q=> q.ID==id);
        }
        public Car GetByPlaque(string plaque, HesabdariDBDataContext db)
        {
            return db.Cars.FirstOrDefault(q => q.Plaque.Equals(plaque));
        }

        /// <summary>
        /// Returns how many cars carry this code, and 0 when none do.
        /// </summary>
        public int GetCodeCount(long code, HesabdariDBDataContext db)
        {
            return db.Cars.Count(q => q.Code == code);
        }

        public Car GetByCode(long code, HesabdariDBDataContext db)
        {
            return db.Cars.FirstOrDefault(q => q.Code == code);
        }

        public Car GetByTaf_ID(long tafId, HesabdariDBDataContext db)
        {
            // Rows with a null Taf_ID are skipped, so only a car with a stored value equal to
            // tafId can match.
            return db.Cars.FirstOrDefault(q=> q.Taf_ID!=null && q.Taf_ID==tafId) ;
        }

        public bool Exists(long id, HesabdariDBDataContext db)
        {
            return db.Cars.Any(q => q.ID == id);
        }

        public int FindFreeID(HesabdariDBDataContext db)
        {
            // The empty check has to come first because Max over an empty table throws; with IDs
            // 1, 2 and 5 the result is 6, so gaps are never filled.
            if (!db.Cars.Any())
                return 1;
            return db.Cars.Max(q => q.ID) + 1;
        }
        public int FindFreeCode(HesabdariDBDataContext db)
        {
            if (!db.Cars.Any())
                return 1;
            // Works like FindFreeID: the highest code plus one, or 1 when there are no cars.
            int code = db.Cars.Max(q => q.Code);
            return (code + 1);
        }

        /// <summary>
        /// Ignores the row whose ID equals idExpect, so re-saving car 3 with its own code gives
        /// false, and the result is true only if another car holds the code.
        /// </summary>
        public bool ExistsCode(int code, int idExpect, HesabdariDBDataContext db)
        {
            return db.Cars.Any(q => q.ID != idExpect && q.Code.Equals(code));
        }
        /// <summary>
        /// Uses the same exclusion for the plaque text, so an edited car is not counted against
        /// itself.
        /// </summary>
        public bool ExistsPlaque(string plaque,int idExcept, HesabdariDBDataContext db)
        {
            return db.Cars.Any(q => q.ID != idExcept && q.Plaque.Equals(plaque));
        }
    }
}
