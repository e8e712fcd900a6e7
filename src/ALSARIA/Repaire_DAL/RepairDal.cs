/*
 * Provides data access for repair records on a database context that the caller supplies and owns.
 * Add, Update and Delete each first hand a MatterProperty audit entry to MatterPropertyBll on the
 * same context. The entry is tagged with a domain value for a new, edited or deleted repair, and
 * it carries JSON snapshots or a log text from the caller. The other methods look up repairs and
 * their linked Bargeh rows, count, compute the next ID or code, and run raw SQL listings. Each
 * changing method calls SaveChanges itself.
 */
using ALSARIA.Entity;
using ALSARIA.Enums;
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.Data.Common;
using System.Data;
using ALSARIA.WorkflowManagement_BLL;
using Microsoft.EntityFrameworkCore;

namespace ALSARIA.Repaire_DAL
{
    public class RepairDal
    {
        /// <summary>
        /// Used only to build the MatterPropertyBll instances that write audit entries.
        /// </summary>
        CurrentUserView currentUser;
        public RepairDal(ALSARIA.Entity.CurrentUserView currentUser)
        {
            this.currentUser = currentUser;
        }

        public bool Add(Repair entity, HesabdariDBDataContext db)
        {
            // The entity is serialized before it is added, so the snapshot holds the values
            // exactly as the caller passed them.
            string explian = Utility.Json.ToJson(entity);

            MatterPropertyBll dalProperty = new MatterPropertyBll(currentUser);
            MatterProperty matProperty = new MatterProperty { Mat_ID = entity.Mat_ID, Dom_ID = (int)EnumDomain.RepairPropertyNewRegister, Value = explian };
            dalProperty.Add(matProperty, db);

            db.Repairs.Add(entity);
            db.SaveChanges();

            return true;

        }
        public bool Update(Repair entity, HesabdariDBDataContext db)
        {



            // The copied fields below are applied to this loaded instance, not to the incoming
            // entity, so the final SaveChanges writes them through this row.
            Repair rep = GetByID(entity.ID, db);

            // The old snapshot is taken before any field is copied. Value then holds the stored
            // state and Description the requested state.
            string OldExplian = Utility.Json.ToJson(rep);
            string NewExplian = Utility.Json.ToJson(entity);







            MatterPropertyBll dalProperty = new MatterPropertyBll(currentUser);
            // Mat_ID comes from the stored row, so the audit entry is filed under the matter from
            // before the edit.
            MatterProperty matProperty = new MatterProperty { Mat_ID = rep.Mat_ID, Dom_ID = (int)EnumDomain.RepairPropertyEditRegister, Value = OldExplian, Description = NewExplian };
            dalProperty.Add(matProperty, db);







            // Only these fields are copied; every other Repair property keeps its stored value.
            rep.Code = entity.Code;
            rep.CodeKarbar = entity.CodeKarbar;
            rep.FC_ID = entity.FC_ID;
            rep.Mat_ID = entity.Mat_ID;
            rep.Org_ID = entity.Org_ID;
            rep.CS_ID = entity.CS_ID;
            rep.SaatSabt = entity.SaatSabt;
            rep.Sharh = entity.Sharh;
            rep.TechnicianDescription = entity.TechnicianDescription;
            rep.CustomerDescription = entity.CustomerDescription;
            rep.Taf_ID = entity.Taf_ID;
            rep.Tarikh = entity.Tarikh;
            rep.TarikhSabt = entity.TarikhSabt;
            rep.Pro_ID_Status = entity.Pro_ID_Status;





            db.SaveChanges();
            return true;
        }
        internal int CountActive(int fC_ID, int org_ID, HesabdariDBDataContext db)
        {
            // Zero acts as a wildcard for each filter. For example, fC_ID 0 and org_ID 5 counts
            // every repair of org 5 for any FC_ID.
            return db.Repairs.Count(current => (fC_ID == 0 || current.FC_ID == fC_ID) && (org_ID == 0 || current.Org_ID == org_ID));
        }
        public bool UpdateSale(int id, int barId, HesabdariDBDataContext db)
        {

            Bargeh bargeh = db.Bargehs.FirstOrDefault(current => current.ID == barId);
            // Links the sale document to the repair through its Rep_ID.
            bargeh.Rep_ID = id;

            db.SaveChanges();
            return true;
        }
        public bool Delete(string log, int id, HesabdariDBDataContext db)
        {

            // The row is read before removal so that its Mat_ID is available for the audit entry.
            Repair rep = db.Repairs.FirstOrDefault(current => current.ID == id);
            db.Repairs.Remove(db.Repairs.FirstOrDefault(current => current.ID == id));


            MatterPropertyBll dalProperty = new MatterPropertyBll(currentUser);
            MatterProperty matProperty = new MatterProperty { Mat_ID = rep.Mat_ID, Dom_ID = (int)EnumDomain.RepairPropertyDeleteRegister, Value = log };
            dalProperty.Add(matProperty, db);


            db.SaveChanges();
            return true;
        }
        public bool DeletePropertyNyRep_ID(int id, HesabdariDBDataContext db)
        {

            // Removes every property row of the repair; if none match, the save changes nothing.
            db.RepairProperties.RemoveRange(db.RepairProperties.Where(current => current.Rep_ID == id));
            db.SaveChanges();
            return true;
        }
        public bool DeleteDetailNyRep_ID(int id, HesabdariDBDataContext db)
        {

            // Removes every detail row of the repair; if none match, the save changes nothing.
            db.RepairDetails.RemoveRange(db.RepairDetails.Where(current => current.Rep_ID == id));
            db.SaveChanges();
            return true;
        }
        public List<Repair> GetList(HesabdariDBDataContext db)
        {
            return db.Repairs.ToList();
        }
        public Repair GetByID(int id, HesabdariDBDataContext db)
        {
            // RepairDetails are loaded eagerly with the repair; the result is null when no ID
            // matches.
            return db.Repairs.Where(current => current.ID == id).Include(current => current.RepairDetails).FirstOrDefault();
        }
        public bool HasSaleFactor(int id, HesabdariDBDataContext db)
        {
            return db.Bargehs.Any(current => current.Rep_ID == id);
        }
        public int GetSaleFactor_ID(int id, HesabdariDBDataContext db)
        {
            // Returns the ID of the first linked Bargeh; HasSaleFactor tells whether one exists.
            return db.Bargehs.FirstOrDefault(current => current.Rep_ID == id).ID;
        }
        public Repair GetByMat_ID(long mat_id, HesabdariDBDataContext db)
        {
            return db.Repairs.Where(current => current.Mat_ID == mat_id).Include(current => current.RepairDetails).FirstOrDefault();
        }
        public int FindFreeID(HesabdariDBDataContext db)
        {
            if (db.Repairs.Any() == false) return 1;

            // Max plus one, so gaps are not reused. For example, stored IDs 3 and 7 give 8.
            return (db.Repairs.Max(current => current.ID)) + 1;
        }
        public int FindFreeCode(HesabdariDBDataContext db)
        {
            if (db.Repairs.Any() == false) return 1;

            // Same rule as FindFreeID, applied to Code.
            return (db.Repairs.Max(current => current.Code)) + 1;
        }
        public IEnumerable GetList3(HesabdariDBDataContext db)
        {
            // Returns each repair together with at most one Bargeh of Type_ID 10 and its contact
            // and transfer data. Because of outer apply, repairs without a match still appear with
            // nulls. Rows are numbered by Rep_ID in descending order.
            string Sql = "select Rep_ID AS ID,*, Com_Ewan,Bar_Serial ,GoT_code ,ROW_NUMBER() OVER (ORDER BY Rep_ID DESC) as RowNumber from (select Rep_ID "
                        + ",Rep_Code,Org_ID ,Rep_Tarikh ,Rep_SaatSabt ,Rep_TarikhSabt ,Rep_Sharh ,Rep_TechnicianDescription ,Rep_CustomerDescriptio, "
                       + "Rep_Taf_ID ,Kar_ID ,Mat_ID ,Rep_FactorCode ,CS_ID ,Pro_ID_Status ,Rep_JsonData ,Rep_FixedCost ,Rep_CountSerial from [Repair.Repair](nolock) Rep"
                       + ") Rep outer apply(select top 1 Bar.ID as Bar_ID,COM_Ewan,Bar_Serial,GoT_Code from Barge(nolock) Bar INNER JOIN  CommodityContactInfo Com ON  Bar.COM_ID = Com.COM_ID  INNER JOIN GoodsTransfer (nolock) GoT ON Bar.GoT_ID = GoT.ID  WHERE  (Bar.Type_ID = 10)and Rep.Rep_ID=bar.Rep_ID) info";

            List<object> res = db.ExecuteQuery<object>(Sql);

            return res.ToList();
        }
        public DataTable GetListView(string Sql, HesabdariDBDataContext db)
        {
            // The caller's SQL text runs as given.
            DataTable res = db.ExecuteDataTable(Sql);

            return res;
        }
    }
}
