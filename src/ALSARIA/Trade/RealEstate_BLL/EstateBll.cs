/*
 * Business layer for estate records, built on EstateDal. Every operation runs on a data context
 * passed in by the caller, so several steps share one context. Add and Update fill in missing
 * identifiers, set a fixed row type and pass the estate through Validate before the data layer
 * stores it. Add also creates a matter record and stores its ID on the estate. Delete removes
 * property and visit rows first and then the estate, passing along a serialized snapshot.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Entity;
using ALSARIA.Authentication_BLL;
using ALSARIA.Trade.RealEstate_BLL.Dal;
using ALSARIA.WorkflowManagement_BLL;
using ALSARIA.Trade.Base_BLL;
using ALSARIA.Enums;
using ALSARIA.Utility;
using Microsoft.EntityFrameworkCore;

namespace ALSARIA.Trade.RealEstate_BLL
{
    public partial class EstateBll : BLL
    {
        /// <summary>
        /// Created in the constructor with the same current user as this object.
        /// </summary>
        EstateDal _myDal;
        public EstateBll(CurrentUserView currentUser)
            : base(currentUser)
        {
            _myDal = new EstateDal(currentUser);
        }

        /// <summary>
        /// ID and Code are generated only when they are zero. FindFreeID for properties is called
        /// once, and the IDs count up from that value locally. For example, a free ID of 40 with
        /// three properties gives 40, 41 and 42. The properties are attached through the
        /// EstateProperties collection only when the list is not empty.
        /// </summary>
        public Boolean Add(Estate entity, List<EstateProperty> lstProperty, HesabdariDBDataContext db)
        {
            AuthenticationBll auth = new AuthenticationBll(CurrentUser);
            if (entity.ID == 0)
            {
                entity.ID = _myDal.FindFreeID(db);
            }
            if (entity.Code == 0)
            {
                entity.Code = _myDal.FindFreeCode(db);
            }
            var freeId = new EstatePropertyBll(CurrentUser).FindFreeID(db);
            foreach (var item in lstProperty)
            {
                item.ID = freeId;
                freeId += 1;
            }
            if (lstProperty.Any())
            {
                entity.EstateProperties = new List<EstateProperty>();
                entity.EstateProperties.AddRange(lstProperty);
            }
            MatterBll matterBll = new MatterBll(CurrentUser);
            // The row type is set to a fixed value on every add, whatever the caller supplied.
            entity.Dom_ID_RowType = 1429;
            Validate(entity);
            // The matter is created with the current user's FC_ID and Pro_ID_VahedMali. Its ID
            // goes into Mat_ID, which GetByMat_ID later uses to find the estate.
            var matterID = matterBll.Add(CurrentUser.Current.FC_ID, CurrentUser.Current.Pro_ID_VahedMali, MatterType.املاک, db).ID;
            entity.Mat_ID = matterID;
            return _myDal.Add(entity, db);
        }

        /// <summary>
        /// Only Code is filled in here, not the estate ID. Properties with an ID above zero are
        /// updated. Any other property gets a free ID, with one lookup per item, and is added.
        /// Properties missing from the list are not removed by this method.
        /// </summary>
        public Boolean Update(Estate entity, List<EstateProperty> lstProperty, HesabdariDBDataContext db)
        {
            AuthenticationBll auth = new AuthenticationBll(CurrentUser);
            if (entity.Code == 0)
            {
                entity.Code = _myDal.FindFreeCode(db);
            }
            EstatePropertyBll propertyBll = new EstatePropertyBll(CurrentUser);
            foreach (var item in lstProperty)
            {
                // Linking each property to this estate before it is saved means new properties
                // belong to the estate being updated.
                item.Estate_ID = entity.ID;
                if (item.ID > 0) propertyBll.Update(item, db);
                else
                {
                    item.ID = propertyBll.FindFreeID(db);
                    propertyBll.Add(item, db);
                }
            }
            entity.Dom_ID_RowType = 1429;
            Validate(entity);
            return _myDal.Update(entity, db);
        }
        public Boolean UpdateSale(int id, int barId, HesabdariDBDataContext db)
        { 
            return _myDal.UpdateSale(id, barId, db);
        }
        public Boolean Delete(int id, HesabdariDBDataContext db)
        {
            AuthenticationBll auth = new AuthenticationBll(CurrentUser);
            // The estate is read and serialized before any rows are removed. This way the snapshot
            // passed to the DAL's Delete shows the record as it was before deletion.
            var item = GetByID(id,db);
            var itemJson = Utility.Common.Serialize(item);
            _myDal.DeletePropertyByEstate_ID(id, db);
            _myDal.DeleteVisitByEstate_ID(id, db);
            return _myDal.Delete(itemJson, id, db);
        }
        public Estate GetByID(int id, HesabdariDBDataContext db)
        {
            return _myDal.GetByID(id, db);
        }
        public Estate GetByMat_ID(Int64 mat_id , HesabdariDBDataContext db)
        {
            return _myDal.GetByMat_ID(mat_id, db);
        }
        /// <summary>
        /// Treats zero or negative foreign-key values as "none" and sets them to null. For example,
        /// Pro_ID_City 0 becomes null, while 5 is kept. Values that are already null stay null,
        /// because comparing null with zero is false.
        /// </summary>
        public void Validate(Estate _myObject)
        {
            if (_myObject.Pro_ID_View <= 0) _myObject.Pro_ID_View = null;
            if (_myObject.Pro_ID_Bottom <= 0) _myObject.Pro_ID_Bottom = null;
            if (_myObject.Pro_ID_Cabinets <= 0) _myObject.Pro_ID_Cabinets = null;
            if (_myObject.Pro_ID_Ventilation <= 0) _myObject.Pro_ID_Ventilation = null;
            if (_myObject.Pro_ID_DocumentType <= 0) _myObject.Pro_ID_DocumentType = null;
            if (_myObject.Pro_ID_EstateStatus <= 0) _myObject.Pro_ID_EstateStatus = null;
            if (_myObject.Pro_ID_Direction <= 0) _myObject.Pro_ID_Direction = null;
            if (_myObject.Pro_ID_FloorCovering <= 0) _myObject.Pro_ID_FloorCovering = null;
            if (_myObject.Pro_ID_KitchenService <= 0) _myObject.Pro_ID_KitchenService = null;
            if (_myObject.Pro_ID_BuildingStatus <= 0) _myObject.Pro_ID_BuildingStatus = null;
            if (_myObject.Pro_ID_Water <= 0) _myObject.Pro_ID_Water = null;
            if (_myObject.Pro_ID_Electricity <= 0) _myObject.Pro_ID_Electricity = null;
            if (_myObject.Pro_ID_Gas <= 0) _myObject.Pro_ID_Gas = null;
            if (_myObject.Pro_ID_Tel <= 0) _myObject.Pro_ID_Tel = null;
            if (_myObject.Pro_ID_City <= 0) _myObject.Pro_ID_City = null;
            if (_myObject.Pro_ID_Area <= 0) _myObject.Pro_ID_Area = null;
        }        
        /// <summary>
        /// Passes the status filter and the sDate to eDate range straight to the DAL.
        /// </summary>
        public List<Models.EstateView> GetListView(int domIdStatus, int sDate, int eDate, HesabdariDBDataContext db)
        {
            AuthenticationBll auth = new AuthenticationBll(CurrentUser);
            
            return _myDal.GetListView(domIdStatus, sDate, eDate, db);
        }

    }
}
