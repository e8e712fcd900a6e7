/*
 * Reads and writes Car rows, plus one OtherProperties field, through an Entity Framework Core
 * context that the caller passes to each method, so the caller owns the context's lifetime. Writes
 * change tracked entities, call SaveChanges at once and return true. Reads use AsNoTracking, so
 * the objects they return are not tracked and edits to them are not saved by SaveChanges.
 * UpdateCar instead reloads the tracked row by ID and copies the fields over.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Entity;
using Microsoft.EntityFrameworkCore;

namespace CarStorage
{
    internal class CarRepository
    {
        /// <summary>
        /// The car is inserted with whatever ID and Code it already carries; GetNextCarId and
        /// GetNextCarCode compute values one past the current maximum.
        /// </summary>
        public bool AddCar(Car enCar, HesabdariDBDataContext db)
        {
            db.Cars.Add(enCar);
            db.SaveChanges();
            return true;
        }

        public bool UpdateCar(Car enCar, HesabdariDBDataContext db)
        {
            // Loads the tracked row by ID so change tracking detects the assignments below and
            // SaveChanges writes them; the passed car is never attached. Fields not assigned
            // below, such as Mat_ID, keep their stored values.
            var q = db.Cars.FirstOrDefault(s => s.ID == enCar.ID);
            q.Code = enCar.Code;
            q.Taf_ID = enCar.Taf_ID;
            q.Code = enCar.Code;
            q.Plaque = enCar.Plaque;
            q.Pro_ID_Brand = enCar.Pro_ID_Brand;
            q.Model = enCar.Model;
            q.Pro_ID_Color = enCar.Pro_ID_Color;
            q.Pro_ID_Brake = enCar.Pro_ID_Brake;
            q.Pro_ID_ManufactoryCountry = enCar.Pro_ID_ManufactoryCountry;
            q.ConstructionYear = enCar.ConstructionYear;
            q.CylinderCount = enCar.CylinderCount;
            q.EnginVolume = enCar.EnginVolume;
            q.Pro_ID_FuelType = enCar.Pro_ID_FuelType;
            q.Power = enCar.Power;
            q.Pro_ID_Gearbox = enCar.Pro_ID_Gearbox;
            q.Pro_ID_PowerTransmission = enCar.Pro_ID_PowerTransmission;
            q.Acceleration = enCar.Acceleration;
            q.MaxSpeed = enCar.MaxSpeed;
            q.Weight = enCar.Weight;
            q.Size = enCar.Size;
            q.FuelConsumptionInCity = enCar.FuelConsumptionInCity;
            q.FuelConsumptionOutCity = enCar.FuelConsumptionOutCity;
            q.TankVolume = enCar.TankVolume;
            q.EmissionStandard = enCar.EmissionStandard;
            q.Airbag = enCar.Airbag;
            q.SoundSystem = enCar.SoundSystem;
            q.Description = enCar.Description;
            q.Dom_ID_Active = enCar.Dom_ID_Active;
            db.SaveChanges();
            return true;
        }

        /// <summary>
        /// Works on an OtherProperties row, not a car: sets its Taf_ID and saves at once.
        /// </summary>
        public bool SetOtherPropertyTafId(int AssetId, long TafId, HesabdariDBDataContext db)
        {
            var q = db.OtherProperties.FirstOrDefault(s => s.ID == AssetId);
            q.Taf_ID = TafId;
            db.SaveChanges();
            return true;
        }

        public bool Delete(long carId, HesabdariDBDataContext ctx)
        {
            // Remove needs an entity from this context, so the car is first looked up by ID;
            // SaveChanges then issues the delete.
            ctx.Cars.Remove(
            ctx.Cars.FirstOrDefault(s => s.ID == carId)
            );
            ctx.SaveChanges();
            return true;
        }

        public List<Car> GetAllCars(HesabdariDBDataContext ctx)
        {
            return ctx.Cars.AsNoTracking().ToList();
        }

        public Car GetCarById(long carId, HesabdariDBDataContext db)
        {
            return db.Cars.AsNoTracking().FirstOrDefault(s => s.ID == carId);
        }

        public Car GetCarByPlaque(string FinanceNo, HesabdariDBDataContext db)
        {
            return db.Cars.AsNoTracking().FirstOrDefault(s => s.Plaque.Equals(FinanceNo));
        }

        public int CountCarsByCode(long CarCode, HesabdariDBDataContext db)
        {
            // A count above 1 means more than one car has this code.
            return db.Cars.AsNoTracking().Count(s => s.Code == CarCode);
        }

        public Car GetCarByCode(long CarCode, HesabdariDBDataContext db)
        {
            return db.Cars.AsNoTracking().FirstOrDefault(s => s.Code == CarCode);
        }

        public Car GetCarByTafId(long TafId, HesabdariDBDataContext db)
        {
            // Cars whose Taf_ID is null never match.
            return db.Cars.AsNoTracking().FirstOrDefault(s => s.Taf_ID != null && s.Taf_ID == TafId);
        }

        public bool CarIdExists(long carId, HesabdariDBDataContext db)
        {
            return db.Cars.AsNoTracking().Any(s => s.ID == carId);
        }

        public int GetNextCarId(HesabdariDBDataContext db)
        {
            // Returns one past the current maximum, not the first gap. With IDs 3 and 7 it returns
            // 8, and an empty table gives 1. The existence check and the maximum run as two
            // separate queries.
            return db.Cars.AsNoTracking().Any() ? (db.Cars.AsNoTracking().Max(z => z.ID) + 1) : 1;
        }

        public int GetNextCarCode(HesabdariDBDataContext db)
        {
            // Same rule over Code: codes 10 and 12 give 13.
            return db.Cars.AsNoTracking().Any() ? (db.Cars.AsNoTracking().Max(z => z.Code) + 1) : 1;
        }

        public bool IsCodeTakenByOtherCar(int anArzCode, int anID, HesabdariDBDataContext db)
        {
            // The row with the given ID is excluded, so a car keeping its own code on update does
            // not count as a clash.
            return db.Cars.AsNoTracking().Any(s => s.ID != anID && s.Code.Equals(anArzCode));
        }

        public bool IsPlaqueTakenByOtherCar(string FinanceNo, int anId, HesabdariDBDataContext db)
        {
            // Same exclusion for plaques; pass the edited car's own ID.
            return db.Cars.AsNoTracking().Any(s => s.ID != anId && s.Plaque.Equals(FinanceNo));
        }

        /// <summary>
        /// The list rows of the cars with the given ids (every car when the list is empty), with the title of each car's tafsili.
        /// </summary>
        public List<ALSARIA.Common_BLL.Models.CarView> GetAllView(List<int> lstIds, HesabdariDBDataContext db)
        {
            // The join into ts with DefaultIfEmpty is a left join, so a car with no matching
            // tafsili still yields a row, with Taf_Title null.
            return (from c in db.Cars.AsNoTracking()
                    where lstIds.Count == 0 || lstIds.Contains(c.ID)
                    join t in db.Tafsilis.AsNoTracking() on c.Taf_ID equals t.ID into ts
                    from t in ts.DefaultIfEmpty()
                    select new ALSARIA.Common_BLL.Models.CarView
                    {
                        ID = c.ID,
                        Code = c.Code,
                        Mat_ID = c.Mat_ID,
                        Plaque = c.Plaque,
                        Taf_Title = t.Title,
                        IsActive = c.Dom_ID_Active == 455
                    }).ToList();
        }
    }

}
