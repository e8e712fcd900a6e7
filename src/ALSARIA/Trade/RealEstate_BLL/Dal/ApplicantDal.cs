/*
 * Reads and writes Estate rows through a HesabdariDBDataContext supplied by the caller. For each
 * add, update or delete, it also records a MatterProperty through MatterPropertyBll, holding
 * serialized data under the listing's Mat_ID. Every method works on the context it is given and
 * calls SaveChanges itself, so any pending changes the caller already made on that context are
 * saved along with it. Update and Delete first look up the stored row by ID and need it to exist.
 * The remaining methods clear a listing's EstateProperties and EstateVisits rows, look listings
 * up, and derive the next ID or Code as the current maximum plus one.
 */
using System.Linq;
using System.Linq.Expressions;
using ALSARIA.Entity;
using ALSARIA.Utility;
using ALSARIA.WorkflowManagement_BLL;

namespace ALSARIA.Trade.RealEstate_BLL.Dal
{
    public class ApplicantDal
    {
        /// <summary>
        /// Only passed on to each MatterPropertyBll created for an audit record.
        /// </summary>
        private readonly CurrentUserView _currentUser;

        public ApplicantDal(CurrentUserView currentUser)
        {
            _currentUser = currentUser;
        }


        /// <summary>
        /// Serializes the incoming entity and stores it as the audit Value under Dom_ID 1232 with
        /// the entity's Mat_ID, then adds the listing, and both go through one SaveChanges. Always
        /// returns true, and failures surface as exceptions.
        /// </summary>
        public bool Add(Estate entity, HesabdariDBDataContext db)
        {
            var log = Utility.Common.Serialize(entity);
            var matterPropertyBll = new MatterPropertyBll(_currentUser);
            var matterProperty = new MatterProperty()
            {
                Mat_ID = entity.Mat_ID,
                Dom_ID = 1232,
                Value = log
            };
            matterPropertyBll.Add(matterProperty, db);
            db.Estates.Add(entity);
            db.SaveChanges();
            return true;
        }

        public bool Update(Estate entity, HesabdariDBDataContext db)
        {
            // The stored row is loaded first so its state can be serialized before any field is
            // overwritten. If no row has this ID, currentEntity is null and reading Mat_ID below
            // throws.
            var currentEntity = GetByID(entity.ID, db);
            var prevLog = Utility.Common.Serialize(currentEntity);
            var log = Utility.Common.Serialize(entity);
            var matterPropertyBll = new MatterPropertyBll(_currentUser);
            // The Dom_ID 1233 record holds the old state in Value and the new state in
            // Description, keyed by the stored Mat_ID rather than the incoming one.
            var matterProperty = new MatterProperty()
            {
                Mat_ID = currentEntity.Mat_ID,
                Dom_ID = 1233,
                Value = prevLog,
                Description = log
            };
            matterPropertyBll.Add(matterProperty, db);
            // Fields are copied one by one onto the tracked row, so EF Core saves only what
            // changed. ID and Mat_ID are never copied, and any property not listed here keeps its
            // stored value.
            currentEntity.Code = entity.Code;
            currentEntity.Tarikh = entity.Tarikh;
            currentEntity.Dom_ID_Type = entity.Dom_ID_Type;
            currentEntity.Dom_ID_RowType = entity.Dom_ID_RowType;
            currentEntity.Dom_ID_Status = entity.Dom_ID_Status;
            currentEntity.Taf_ID = entity.Taf_ID;
            currentEntity.Fname = entity.Fname;
            currentEntity.Lname = entity.Lname;
            currentEntity.Mobile = entity.Mobile;
            currentEntity.Tel = entity.Tel;
            currentEntity.Dom_ID_Sale = entity.Dom_ID_Sale;
            currentEntity.Dom_ID_Mortgage = entity.Dom_ID_Mortgage;
            currentEntity.Dom_ID_Rent = entity.Dom_ID_Rent;
            currentEntity.PriceSale = entity.PriceSale;
            currentEntity.PriceRent = entity.PriceRent;
            currentEntity.PriceMortgage = entity.PriceMortgage;
            currentEntity.Space = entity.Space;
            currentEntity.Foundation = entity.Foundation;
            currentEntity.Width = entity.Width;
            currentEntity.CommericalMetrage = entity.CommericalMetrage;
            currentEntity.FloorTotalCount = entity.FloorTotalCount;
            currentEntity.FloorCount = entity.FloorCount;
            currentEntity.UnitInFloorCount = entity.UnitInFloorCount;
            currentEntity.SleepCount = entity.SleepCount;
            currentEntity.Pro_ID_View = entity.Pro_ID_View;
            currentEntity.Pro_ID_Bottom = entity.Pro_ID_Bottom;
            currentEntity.Pro_ID_Cabinets = entity.Pro_ID_Cabinets;
            currentEntity.Pro_ID_Ventilation = entity.Pro_ID_Ventilation;
            currentEntity.Pro_ID_DocumentType = entity.Pro_ID_DocumentType;
            currentEntity.Pro_ID_EstateStatus = entity.Pro_ID_EstateStatus;
            currentEntity.Pro_ID_Direction = entity.Pro_ID_Direction;
            currentEntity.Pro_ID_FloorCovering = entity.Pro_ID_FloorCovering;
            currentEntity.Pro_ID_KitchenService = entity.Pro_ID_KitchenService;
            currentEntity.Pro_ID_BuildingStatus = entity.Pro_ID_BuildingStatus;
            currentEntity.BuildingAge = entity.BuildingAge;
            currentEntity.Dom_ID_Store = entity.Dom_ID_Store;
            currentEntity.Dom_ID_Parking = entity.Dom_ID_Parking;
            currentEntity.Dom_ID_Terrace = entity.Dom_ID_Terrace;
            currentEntity.StoreMeterage = entity.StoreMeterage;
            currentEntity.ParkingCount = entity.ParkingCount;
            currentEntity.TerraceMeterage = entity.TerraceMeterage;
            currentEntity.Pro_ID_Water = entity.Pro_ID_Water;
            currentEntity.Pro_ID_Electricity = entity.Pro_ID_Electricity;
            currentEntity.Pro_ID_Gas = entity.Pro_ID_Gas;
            currentEntity.Pro_ID_Tel = entity.Pro_ID_Tel;
            currentEntity.Pro_ID_City = entity.Pro_ID_City;
            currentEntity.Pro_ID_Area = entity.Pro_ID_Area;
            currentEntity.Address = entity.Address;
            currentEntity.Description = entity.Description;
            db.SaveChanges();
            return true;
        }

        /// <summary>
        /// The caller supplies log, and it is stored as-is in the Dom_ID 1234 record. The listing
        /// is looked up before removal so its Mat_ID is still available for that record. A listing
        /// with this ID must exist, since a null result fails at Remove or at estate.Mat_ID.
        /// </summary>
        public bool Delete(string log, int id, HesabdariDBDataContext db)
        {
            var estate = db.Estates.FirstOrDefault(x => x.ID == id);
            db.Estates.Remove(db.Estates.FirstOrDefault(x => x.ID == id));
            var matterPropertyBll = new MatterPropertyBll(_currentUser);
            var matterProperty = new MatterProperty()
            {
                Mat_ID = estate.Mat_ID,
                Dom_ID = 1234,
                Value = log
            };
            matterPropertyBll.Add(matterProperty, db);
            db.SaveChanges();
            return true;
        }

        public bool DeletePropertyByEstate_ID(int estateId, HesabdariDBDataContext db)
        {
            // When no rows match, nothing is removed and the method still returns true.
            db.EstateProperties.RemoveRange(db.EstateProperties.Where(x => x.Estate_ID == estateId));
            db.SaveChanges();
            return true;
        }

        public bool DeleteVisitByEstate_ID(int estateId, HesabdariDBDataContext db)
        {
            db.EstateVisits.RemoveRange(db.EstateVisits.Where(x => x.Estate_ID == estateId));
            db.SaveChanges();
            return true;
        }

        public Estate GetByID(int id, HesabdariDBDataContext db)
        {
            // Returns null when no listing has this ID.
            return db.Estates.Where(x => x.ID == id).FirstOrDefault();
        }

        public Estate GetByMat_ID(long mat_id, HesabdariDBDataContext db)
        {
            // If several listings share a Mat_ID, whichever the query returns first comes back, as
            // no order is given.
            return db.Estates.Where(x => x.Mat_ID == mat_id).FirstOrDefault();
        }

        public int FindFreeID(HesabdariDBDataContext db)
        {
            // Checked first because Max over an empty table of a non-nullable column throws rather
            // than returning zero.
            if (!db.Estates.Any())
                return 1;
            // Gaps are not reused: with IDs 1, 2 and 7 the result is 8.
            return db.Estates.Max(x => x.ID) + 1;
        }

        public int FindFreeCode(HesabdariDBDataContext db)
        {
            if (!db.Estates.Any())
                return 1;
            // Same rule as FindFreeID, applied to Code: codes 3 and 10 give 11, and an empty table
            // gives 1.
            return db.Estates.Max(x => x.Code) + 1;
        }


    }
}
