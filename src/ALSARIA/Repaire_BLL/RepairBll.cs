/*
 * Business rules for repair records, layered over RepairDal, with every call sharing the caller's
 * HesabdariDBDataContext. Add, Update, Delete and GetListView first check the user's permission.
 * Add and Update also enforce the licence limit in checkActivation, and they stamp the record with
 * the current user and Persian date and time before saving. Add assigns IDs to the repair and to
 * its property and detail children, creates a matter for the repair, and passes the repair with
 * its attached children to a single DAL Add call. Delete refuses while a sale factor exists, and
 * DeleteSaleFactor removes that factor through FactorForooshBll. GetListView and GetReportType
 * both read a control structure, one to build a list query and the other to pick a print layout.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using ALSARIA.Entity;
using ALSARIA.Repaire_DAL;
using ALSARIA.Utility;
using ALSARIA.Common_BLL;
using ALSARIA.Enums;
using ALSARIA.WorkflowManagement_BLL;
using ALSARIA.Sale_BLL;
using ALSARIA.Authentication_BLL;

namespace ALSARIA.Repaire_BLL
{
    public class RepairBll : BLL
    {
        RepairDal _db;

        public RepairBll(CurrentUserView currentUser)
            : base(currentUser)
        {
            this._db = new RepairDal(currentUser);
        }


        public bool  IsCycle(HesabdariDBDataContext db)
        {

            return false;
        }

        /// <summary>
        /// Enforces the active-item limit only for Basic and Weavers licences; any other licence
        /// returns at once. The count is taken before the new or edited record is saved.
        /// </summary>
        void checkActivation(HesabdariDBDataContext db)
        {
            LicenceType licenceType = (LicenceType)new SystemActivationBll(this.CurrentUser).GetLicenceType(db);

            if (licenceType != Enums.LicenceType.Basic && licenceType != Enums.LicenceType.Weavers) return;

            // Throws when more than 50 are active, so a 51st counted item blocks the call. The
            // message uses the TotalSale text for Basic and the TotalSale_Motoor text for Weavers.
            if (_db.CountActive(0, 0, db) > 50)
            {
                res.FarsiMessage = string.Format(FarsiMessages.Basic_ExistActiveItem, (licenceType == Enums.LicenceType.Basic? FarsiMessages.TotalSale: FarsiMessages.TotalSale_Motoor));

                throw new HiException(res);
            }
        }

        /// <summary>
        /// System activation, permission and the licence limit are all checked before any matter is
        /// created or the repair is saved. Child IDs are assigned here rather than by the DAL.
        /// </summary>
        public bool Add(Repair entity, List<RepairProperty> lstProperty, List<RepairDetail> lstdetail, HesabdariDBDataContext db)
        {
            new SystemActivationBll(this.CurrentUser).IsActiveRepairSystem(db); 
            AuthenticationBll objAuth = new AuthenticationBll(this.CurrentUser);
            if (!objAuth.UserAllowed(RE_REPAIR.P_AddRepair_Switchboard, db))
            {
                res.FarsiMessage = FarsiMessages.UserCannotAdd;
                throw new HiException(res);
            }

            checkActivation(db);

            // Zero means unassigned for both ID and Code; a nonzero value supplied by the caller
            // is kept as is.
            if (entity.ID == 0)
                entity.ID = _db.FindFreeID(db);

            if (entity.Code == 0)
            {
                entity.Code = _db.FindFreeCode(db);
            }

            // Property IDs are handed out as one consecutive run from a single FindFreeID call: if
            // it returns 40, three properties get 40, 41 and 42.
            int propertyID = new RepairPropertyBll(CurrentUser).FindFreeID(db);
            foreach (RepairProperty item in lstProperty)
            {
                item.ID = propertyID;
                propertyID++;
            }
            // Collections are attached only when non-empty, so an empty list leaves the navigation
            // property untouched.
            if (lstProperty.Any())
            {
                entity.RepairProperties = new List<RepairProperty>();
                entity.RepairProperties.AddRange(lstProperty);
            }
            if (lstdetail.Any())
            {
                RepairDetailBll objbll = new RepairDetailBll(CurrentUser);
                int repairDetailId = objbll.FindFreeID(db);

                // Details get the same consecutive numbering, plus the current user and the
                // Persian date and time stamps that Validate applies to the repair.
                foreach (RepairDetail item in lstdetail)
                {
                    item.ID = repairDetailId;
                    item.CodeKarbar = CurrentUser.ID;
                    item.TarikhSabt = PersianNowDate.NowInt();
                    item.SaatSabt = PersianNowDate.NowTimeInt();
                    repairDetailId++;
                }
                entity.RepairDetails = new List<RepairDetail>();
                entity.RepairDetails.AddRange(lstdetail);
            }
            // Runs before the matter is created and the repair is saved, overwriting the repair's
            // user and timestamp fields.
            Validate(entity);
            MatterBll mBll = new MatterBll(CurrentUser);
            // A RepairCase matter is created for the repair's FC_ID and Org_ID, and its ID is
            // stored in Mat_ID before the repair itself is saved.
            entity.Mat_ID = mBll.Add(entity.FC_ID, entity.Org_ID, Enums.MatterType.RepairCase,db).ID; 
            return _db.Add(entity,  db);
        }

        /// <summary>
        /// Unlike Add, Update does not call IsActiveRepairSystem and does not touch details. It
        /// never removes properties missing from lstProperty; it only updates or adds the ones
        /// given.
        /// </summary>
        public bool Update(Repair entity, List<RepairProperty> lstProperty, HesabdariDBDataContext db)
        {
            AuthenticationBll objAuth = new AuthenticationBll(this.CurrentUser);
            if (!objAuth.UserAllowed(RE_REPAIR.P_EditRepair_Switchboard, db))
            {
                res.FarsiMessage = FarsiMessages.UserCannotAdd;
                throw new HiException(res);
            }

            checkActivation(db);

            if (entity.Code == 0)
            {
                entity.Code = _db.FindFreeCode(db);
            }

            RepairPropertyBll bll = new RepairPropertyBll(CurrentUser);
            foreach (RepairProperty item in lstProperty)
            {
                item.Rep_ID = entity.ID;
                // A positive ID marks an existing property to update. Zero or negative gets a
                // fresh ID, looked up per item, and is inserted.
                if (item.ID > 0)
                {
                    bll.Update(item, db);
                }
                else
                {
                    item.ID = bll.FindFreeID(db);
                    bll.Add(item, db);
                }
            }
            Validate(entity);
            return _db.Update(entity,  db);
        }

        public bool UpdateSale(int id, int barId, HesabdariDBDataContext db)
        {
            return _db.UpdateSale(id, barId, db);
        }

        public bool Delete(int id, HesabdariDBDataContext db)
        {
            AuthenticationBll objAuth = new AuthenticationBll(this.CurrentUser);
            if (!objAuth.UserAllowed(RE_REPAIR.P_DeleteRepair_Switchboard, db))
            {
                res.FarsiMessage = FarsiMessages.UserCannotAdd;
                throw new HiException(res);
            }

            // A repair with a sale factor cannot be deleted, so DeleteSaleFactor must run first.
            if (HasSaleFactor(id, db))
            {
                res.FarsiMessage = "برای این نسخه فاکتور فروش ایجاد شده است ، ابتدا فاکتور فروش مربوطه را حذف کنید";
                throw new HiException(res);
            }

            // The repair is loaded and serialized before anything is removed, and that JSON
            // snapshot is passed to the DAL delete. The child rows are deleted before the repair
            // row.
            Repair entity = GetByID(id, db);
            string json = Json.ToJson(entity);
            _db.DeletePropertyNyRep_ID(id, db);
            _db.DeleteDetailNyRep_ID(id, db);
            return _db.Delete(json, id, db);
        }

        public List<Repair> GetList(HesabdariDBDataContext db)
        {
            return _db.GetList(db);
        }

        public Repair GetByID(int id, HesabdariDBDataContext db)
        {
            return _db.GetByID(id, db);
        }

        public bool HasSaleFactor(int id, HesabdariDBDataContext db)
        {
            return _db.HasSaleFactor(id, db);
        }
        /// <summary>
        /// Throws when no sale factor exists. Otherwise it looks up the factor ID, deletes the
        /// factor through FactorForooshBll and returns true whenever no exception is thrown.
        /// </summary>
        public bool DeleteSaleFactor(int id, HesabdariDBDataContext db)
        {
            if (this.HasSaleFactor(id, db)==false)
            {
                res.FarsiMessage = ("برای این نسخه فاکتور فروش ایجاد نشده است");
                throw new HiException(res);
            }
            int factorId = GetSaleFactor_ID(id, db);
            new FactorForooshBll(this.CurrentUser).Delete(factorId, db);
            return true;
        }
        public int GetSaleFactor_ID(int id, HesabdariDBDataContext db)
        {
            return _db.GetSaleFactor_ID(id, db);
        }

        public Repair GetByMat_ID(long mat_id,HesabdariDBDataContext db)
        {
            return _db.GetByMat_ID(mat_id, db);
        }


        /// <summary>
        /// Performs no checks despite its name. It stamps CodeKarbar with the current user and
        /// TarikhSabt and SaatSabt with the current Persian date and time, overwriting earlier
        /// values.
        /// </summary>
        public void Validate(Repair entity)
        {
            entity.CodeKarbar = CurrentUser.ID;
            entity.TarikhSabt = PersianNowDate.NowInt();
            entity.SaatSabt = PersianNowDate.NowTimeInt();
        }

        /// <summary>
        /// Builds the list query from the control structure with ID RS_ID. Placeholders in its
        /// stored Query are replaced with the filter values and a generated column list, and the
        /// resulting text is run by the DAL.
        /// </summary>
        public DataTable GetListView(int RS_ID, int fcId, int orgId, int sDate, int eDate, HesabdariDBDataContext db)
        {
            AuthenticationBll objAuth = new AuthenticationBll(this.CurrentUser);
            if (!objAuth.UserAllowed(RE_REPAIR.P_GetReport_Switchboard, db))
            {
                res.FarsiMessage = FarsiMessages.UserCannotAdd;
                throw new HiException(res);
            }
            #region
            ControlStructure controlStructure = new ControlStructureBll(CurrentUser).GetByID(RS_ID, db);
            // Returns null, not an empty table, when no control structure matches.
            if (controlStructure == null) return null;
            // A non-positive end date is replaced with a fixed value before substitution.
            if (eDate <= 0)
            {
                eDate = 15000101;
            }
            controlStructure.Query = controlStructure.Query.Replace("@@FC_ID@@", fcId.ToString());
            controlStructure.Query = controlStructure.Query.Replace("@@Org_ID@@", orgId.ToString());
            controlStructure.Query = controlStructure.Query.Replace("@@StartDate@@", sDate.ToString());
            controlStructure.Query = controlStructure.Query.Replace("@@EndDate@@", eDate.ToString());

            string fields = string.Empty;
            List<ControlStructureDetail> lstDetailSearch = new ControlStructureDetailBll(CurrentUser).GetList(RS_ID, db);
            // Only details flagged ShowInList and with a non-blank Query become columns.
            lstDetailSearch = lstDetailSearch.Where(a => a.ShowInList == true).ToList();
            foreach (var item in lstDetailSearch)
            {
                if (item.Query.Trim().Length > 0)
                {

                    // Each fragment starts with a comma and aliases the expression by Name;
                    // @CS_ID@ becomes the detail ID and @Special_ is removed. Detail 7 with Query
                    // 'F(@CS_ID@)' and Name Col yields ', F(7) AS Col'. With no such details,
                    // @@Fields@@ becomes empty.
                    fields += ", " + item.Query.Trim().Replace("@CS_ID@", item.ID.ToString()).Replace("@Special_", "") + " AS " + item.Name;
                }
            }

            return _db.GetListView(controlStructure.Query.Replace("@@Fields@@", fields), db);
            #endregion
        }

        public ReportType GetReportType(int id, HesabdariDBDataContext db)
        {
            // The A5 horizontal layout is returned when the repair or its control structure is
            // missing.
            ReportType objReport = ReportType.RepairBill_Horizontal_A5;
            Repair entity = GetByID(id, db);
            if (entity == null) return objReport;

            ControlStructure controlStructure = new ControlStructureBll(CurrentUser).GetByID(entity.CS_ID, db);
            if (controlStructure == null)
            {
                return objReport;
            }

            // A null Dom_ID_Detail becomes 0 before the cast, and a value matching no case keeps
            // the A5 default.
            switch ((Enums.RepairType)(controlStructure.Dom_ID_Detail.GetValueOrDefault()))
            {
                case Enums.RepairType.Full:
                    objReport = ReportType.RepairBill_Horizontal_A4_Full;
                    break;
                case Enums.RepairType.Basic:
                    objReport = ReportType.RepairBill_Horizontal_A5;
                    break;
                case Enums.RepairType.Complete:
                    objReport = ReportType.RepairBill_Horizontal_A4_Complete;
                    break;
                case Enums.RepairType.Gold:
                    objReport = ReportType.RepairBill_Horizontal_A4_Gold;
                    break;
                case Enums.RepairType.Ketabe:
                    objReport = ReportType.RepairBill_Horizontal_A4_Ketabe;
                    break;
                case Enums.RepairType.Mobile:
                    objReport = ReportType.RepairBill_Mobile;
                    break;
                case Enums.RepairType.Motor:
                    objReport = ReportType.RepairBill_Horizontal_A4_Motor;
                    break;
                case Enums.RepairType.Weavers:
                    objReport = ReportType.Weavers_A4;
                    break;

            }

            return objReport;
        }
    }
}
