/*
 * Keeps property listings and their change history in step: each add, edit or delete of an Estate
 * also adds a MatterProperty row for the listing's Mat_ID through MatterPropertyBll. That history
 * row holds serialized listing text or a caller-supplied log. Every method works on the caller's
 * HesabdariDBDataContext and calls SaveChanges itself, so pending changes already on that context
 * are saved along with its own. The queries read listings by ID or Mat_ID and derive the next free
 * number and code from the current maximum.
 */
using ALSARIA.Entity;
using ALSARIA.Utility;
using ALSARIA.WorkflowManagement_BLL;
using Microsoft.EntityFrameworkCore;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace ALSARIA.Trade.RealEstate_BLL.Dal
{
    public partial class EstateDal
    {
        /// <summary>
        /// Used only to build the MatterPropertyBll instances that write the history rows.
        /// </summary>
        private CurrentUserView _currentUser;

        public EstateDal(CurrentUserView currentUser)
        {
            this._currentUser = currentUser;
        }
        #region ===============================   Commands
        public bool Add(Estate entity, HesabdariDBDataContext db)
        {
            // The snapshot is taken from the caller's entity before it is added, so the history
            // row records the listing as it was passed in.
            var detail = Utility.Common.Serialize(entity);
            var propertyBll = new MatterPropertyBll(_currentUser);
            var property = new MatterProperty {Mat_ID = entity.Mat_ID,Dom_ID = 1232/*جدید*/, Value = detail };
            propertyBll.Add(property, db);

            db.Estates.Add(entity);
            db.SaveChanges();

            return true;
        }

        public bool Update(Estate entity, HesabdariDBDataContext db)
        {
            // The stored row is loaded and serialized before any field is copied, so the history
            // row keeps the old state in Value and the new state in Description. Serializing after
            // the copy would make both snapshots the same.
            var item1 = GetByID(entity.ID, db);
            var detail1 = Utility.Common.Serialize(item1);

            var detail2 = Utility.Common.Serialize(entity);
            var propertyBll = new MatterPropertyBll(_currentUser);
            var property = new MatterProperty { Mat_ID = item1.Mat_ID, Dom_ID = 1233/*ویرایش*/, Value = detail1,Description= detail2 };
            propertyBll.Add(property, db);

            // Only the fields listed here change. ID and Mat_ID keep their stored values whatever
            // the incoming entity holds, and any field not copied stays as stored.
            item1.Code = entity.Code;
            item1.Tarikh = entity.Tarikh;
            item1.Dom_ID_RowType = entity.Dom_ID_RowType;
            item1.Dom_ID_Type = entity.Dom_ID_Type;
            item1.Dom_ID_Status = entity.Dom_ID_Status;
            item1.Taf_ID = entity.Taf_ID;
            item1.Fname = entity.Fname;
            item1.Lname = entity.Lname;
            item1.Mobile = entity.Mobile;
            item1.Tel = entity.Tel;
            item1.Dom_ID_Sale = entity.Dom_ID_Sale;
            item1.Dom_ID_Mortgage = entity.Dom_ID_Mortgage;
            item1.Dom_ID_Rent = entity.Dom_ID_Rent;
            item1.PriceSale = entity.PriceSale;
            item1.PriceRent = entity.PriceRent;
            item1.PriceMortgage = entity.PriceMortgage;
            item1.Space = entity.Space;
            item1.Foundation = entity.Foundation;
            item1.Width = entity.Width;
            item1.CommericalMetrage = entity.CommericalMetrage;
            item1.FloorTotalCount = entity.FloorTotalCount;
            item1.FloorCount = entity.FloorCount;
            item1.UnitInFloorCount = entity.UnitInFloorCount;
            item1.SleepCount = entity.SleepCount;
            item1.Pro_ID_View = entity.Pro_ID_View;
            item1.Pro_ID_Bottom = entity.Pro_ID_Bottom;
            item1.Pro_ID_Cabinets = entity.Pro_ID_Cabinets;
            item1.Pro_ID_Ventilation = entity.Pro_ID_Ventilation;
            item1.Pro_ID_DocumentType = entity.Pro_ID_DocumentType;
            item1.Pro_ID_EstateStatus = entity.Pro_ID_EstateStatus;
            item1.Pro_ID_Direction = entity.Pro_ID_Direction;
            item1.Pro_ID_FloorCovering = entity.Pro_ID_FloorCovering;
            item1.Pro_ID_KitchenService = entity.Pro_ID_KitchenService;
            item1.Pro_ID_BuildingStatus = entity.Pro_ID_BuildingStatus;
            item1.BuildingAge = entity.BuildingAge;
            item1.Dom_ID_Store = entity.Dom_ID_Store;
            item1.Dom_ID_Parking = entity.Dom_ID_Parking;
            item1.Dom_ID_Terrace = entity.Dom_ID_Terrace;
            item1.StoreMeterage = entity.StoreMeterage;
            item1.ParkingCount = entity.ParkingCount;
            item1.TerraceMeterage = entity.TerraceMeterage;
            item1.Pro_ID_Water = entity.Pro_ID_Water;
            item1.Pro_ID_Electricity = entity.Pro_ID_Electricity;
            item1.Pro_ID_Gas = entity.Pro_ID_Gas;
            item1.Pro_ID_Tel = entity.Pro_ID_Tel;
            item1.Pro_ID_City = entity.Pro_ID_City;
            item1.Pro_ID_Area = entity.Pro_ID_Area;
            item1.Address = entity.Address;
            item1.Description = entity.Description;
            db.SaveChanges();

            return true;
        }

        /// <summary>
        /// Links a sales record to a listing by setting that Bargeh row's Rep_ID to the given
        /// listing id. The listing itself is neither read nor changed.
        /// </summary>
        public bool UpdateSale(int id, int barId, HesabdariDBDataContext db)
        {
            var bar = db.Bargehs.FirstOrDefault(p => p.ID == barId);
            bar.Rep_ID = id;
            db.SaveChanges();
            return true;
        }

        public bool Delete(string log, int id, HesabdariDBDataContext db)
        {
            // The row is read before Remove so its Mat_ID is still at hand for the history row.
            // The history text comes from the caller's log rather than a snapshot taken here.
            var item1 = db.Estates.FirstOrDefault(p => p.ID == id);
            db.Estates.Remove(db.Estates.FirstOrDefault(p => p.ID == id));

            var propertyBll = new MatterPropertyBll(_currentUser);
            var property = new MatterProperty { Mat_ID = item1.Mat_ID, Dom_ID = 1234/*حذف*/, Value = log };
            propertyBll.Add(property, db);

            // The removal and the history row are saved together by this one call.
            db.SaveChanges();
            return true;
        }

        /// <summary>
        /// Removes every feature row for the listing. When there are none, nothing is removed and
        /// it still returns true.
        /// </summary>
        public bool DeletePropertyByEstate_ID(int estateId, HesabdariDBDataContext db)
        {
            db.EstateProperties.RemoveRange(db.EstateProperties.Where(p => p.Estate_ID == estateId));
            db.SaveChanges();
            return true;
        }

        public bool DeleteVisitByEstate_ID(int estateId, HesabdariDBDataContext db)
        {
            db.EstateVisits.RemoveRange(db.EstateVisits.Where(p => p.Estate_ID == estateId));
            db.SaveChanges();
            return true;
        }
        #endregion

        #region ==============================   Queries
        public List<Estate> GetList(HesabdariDBDataContext db)
        {
            return db.Estates.ToList();
        }
        /// <summary>
        /// Returns null when no listing has the id.
        /// </summary>
        public Estate GetByID(int id, HesabdariDBDataContext db)
        {
            return db.Estates.Where(p => p.ID == id).FirstOrDefault();
        }

        /// <summary>
        /// When several listings share a Mat_ID, the first row the database returns is taken.
        /// </summary>
        public Estate GetByMat_ID(long mat_id, HesabdariDBDataContext db)
        {
            return db.Estates.Where(p => p.Mat_ID == mat_id).FirstOrDefault();
        }

        /// <summary>
        /// Gives one past the highest ID, so IDs 1, 2 and 7 give 8. Gaps are not reused, and an
        /// empty table gives 1.
        /// </summary>
        public int FindFreeID(HesabdariDBDataContext db)
        {
            if (db.Estates.Any() == false) return 1;
            return db.Estates.Max(p => p.ID) + 1;
        }

        /// <summary>
        /// Works like FindFreeID but over Code, which Update can change, so it may differ from ID.
        /// For example, codes 3 and 10 give 11.
        /// </summary>
        public int FindFreeCode(HesabdariDBDataContext db)
        {
            if (db.Estates.Any() == false) return 1;
            return db.Estates.Max(p => p.Code) + 1;
        }
        #endregion
    }
}
