/*
 * Performs create, read, update and delete operations on Car rows through a data context that the
 * caller passes in on every call, so the caller owns its lifetime and unit of work. Write methods
 * change tracked entities and commit at once with SaveChanges, returning true whenever no
 * exception is thrown. UpdateCar and AssignTafId first load the stored car through GetCarById and
 * then set values on that tracked instance. The Next and IsTaken methods help pick and check IDs,
 * codes and plaques before an add or update.
 */
using System.Linq;
using System.Collections.Generic;
using ALSARIA.Entity;

namespace CarServices
{
    internal class CarService
    {
        public bool AddCar(ALSARIA.Entity.Car Car, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            db.Cars.Add(Car);

            db.SaveChanges();

            return true;
        }
        public bool UpdateCar(ALSARIA.Entity.Car Car, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            // The stored car must exist: GetCarById returns null for an unknown ID, and the first
            // assignment would then throw before anything is saved.
            var CarToUpdate = GetCarById(Car.ID, db);

            // Fields are copied one by one onto the tracked entity so the context detects the
            // changes; ID itself is never overwritten.
            CarToUpdate.Code = Car.Code;
            CarToUpdate.Taf_ID = Car.Taf_ID;
            CarToUpdate.Code = Car.Code;
            CarToUpdate.Plaque = Car.Plaque;
            CarToUpdate.Pro_ID_Brand = Car.Pro_ID_Brand;
            CarToUpdate.Model = Car.Model;
            CarToUpdate.Pro_ID_Color = Car.Pro_ID_Color;
            CarToUpdate.Pro_ID_Brake = Car.Pro_ID_Brake;
            CarToUpdate.Pro_ID_ManufactoryCountry = Car.Pro_ID_ManufactoryCountry;
            CarToUpdate.ConstructionYear = Car.ConstructionYear;
            CarToUpdate.CylinderCount = Car.CylinderCount;
            CarToUpdate.EnginVolume = Car.EnginVolume;
            CarToUpdate.Pro_ID_FuelType = Car.Pro_ID_FuelType;
            CarToUpdate.Power = Car.Power;
            CarToUpdate.Pro_ID_Gearbox = Car.Pro_ID_Gearbox;
            CarToUpdate.Pro_ID_PowerTransmission = Car.Pro_ID_PowerTransmission;
            CarToUpdate.Acceleration = Car.Acceleration;
            CarToUpdate.MaxSpeed = Car.MaxSpeed;
            CarToUpdate.Weight = Car.Weight;
            CarToUpdate.Size = Car.Size;
            CarToUpdate.FuelConsumptionInCity = Car.FuelConsumptionInCity;
            CarToUpdate.FuelConsumptionOutCity = Car.FuelConsumptionOutCity;
            CarToUpdate.TankVolume = Car.TankVolume;
            CarToUpdate.EmissionStandard = Car.EmissionStandard;
            CarToUpdate.Airbag = Car.Airbag;
            CarToUpdate.SoundSystem = Car.SoundSystem;
            CarToUpdate.Description = Car.Description;
            CarToUpdate.Dom_ID_Active = Car.Dom_ID_Active;

            db.SaveChanges();

            return true;
        }
        public bool AssignTafId(int ID, long document_id, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            var Car = GetCarById(ID, db);

            Car.Taf_ID = document_id;
            db.SaveChanges();
            return true;
        }
        public bool DeleteCar(long ID, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            // The car must exist, since the lookup yields null for an unknown ID and that null is
            // what Remove receives.
            db.Cars.Remove(db.Cars.FirstOrDefault(f => f.ID == ID));

            db.SaveChanges();

            return true;
        }
        public List<ALSARIA.Entity.Car> GetAllCars(ALSARIA.Entity.HesabdariDBDataContext db)
        {
            return db.Cars.ToList();
        }
        public ALSARIA.Entity.Car GetCarById(long ID, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            return db.Cars.FirstOrDefault(f => f.ID == ID);
        }
        public ALSARIA.Entity.Car GetCarByPlaque(string Plaque, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            return db.Cars.FirstOrDefault(f => f.Plaque.Equals(Plaque));
        }
        public int CountCarsByCode(long code, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            return db.Cars.Count(c => c.Code == code);
        }
        public ALSARIA.Entity.Car GetCarByCode(long code, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            return db.Cars.FirstOrDefault(c => c.Code == code);
        }
        public ALSARIA.Entity.Car GetCarByTafId(long document_id, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            return db.Cars.FirstOrDefault(c => c.Taf_ID != null && c.Taf_ID == document_id);
        }
        public bool CarIdExists(long ID, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            return db.Cars.Any(a => a.ID == ID);
        }
        public int NextCarId(ALSARIA.Entity.HesabdariDBDataContext db)
        {
            // Max has no value over an empty table, so that case is answered first; with stored
            // IDs 3 and 7 the result is 8.
            if (db.Cars.Any() == false)
                return 1;
            return db.Cars.Max(m => m.ID) + 1;
        }
        public int NextCarCode(ALSARIA.Entity.HesabdariDBDataContext db)
        {
            if (db.Cars.Any() == false)
                return 1;
            // Same rule for codes: an empty table gives 1, otherwise the highest stored code plus
            // one.
            return db.Cars.Max(m => m.Code) + 1;
        }
        public bool IsCodeTakenByOtherCar(int code, int ID, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            // The car's own ID is excluded so that re-saving a car with its unchanged code is not
            // reported as a clash.
            return db.Cars.Any(a => a.ID != ID && a.Code.Equals(code));
        }
        public bool IsPlaqueTakenByOtherCar(string Plaque, int Car_ID, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            return db.Cars.Any(a => a.ID != Car_ID && a.Plaque.Equals(Plaque));
        }
    }
}
