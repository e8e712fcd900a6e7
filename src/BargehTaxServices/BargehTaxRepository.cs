/*
 * Stores and changes tax rows (BargehTax) through a caller-supplied HesabdariDBDataContext, saving
 * each change at once. Adding, editing and deleting a row also writes a MatterProperty entry
 * through MatterPropertyBll, built with the user view given to the constructor. Dom_ID 1232 holds
 * the row's JSON on add, 1233 holds the caller's text and the new JSON on edit, and 1234 holds the
 * caller's text on delete. The single-field setters, lookups and ID and serial helpers load rows
 * by ID or by Mat_ID_Bargeh and save directly, writing no MatterProperty entry. GetHeaderPrints
 * reads print headers by raw SQL joined to a view.
 */
using ALSARIA.Entity;
using ALSARIA.Utility;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using ALSARIA.WorkflowManagement_BLL;
using ALSARIA.Common_BLL;
using ALSARIA.Users_BLL;
using ALSARIA.Enums;
using ALSARIA.Trade.Base_BLL;
using System.Runtime.CompilerServices;
using ALSARIA.Trade.Contractor_BLL;
using ALSARIA.Authentication_BLL;
using ALSARIA.Trade.BargehTax_BLL.Models;

namespace BargehTaxServices
{
    /// <summary>
    /// Keeps no state besides the user view, and every method works on the context passed in.
    /// </summary>
    internal class BargehTaxRepository
    {
        /// <summary>
        /// Passed to every MatterPropertyBll this class creates.
        /// </summary>
        CurrentUserView currentUserView;

        public BargehTaxRepository(CurrentUserView currentUserView)
        {
            this.currentUserView = currentUserView;
        }

        public bool Add(BargehTax bargehTax, HesabdariDBDataContext db)
        {
            // SaveChanges runs before the MatterProperty entry is built, so the JSON is taken from
            // the row as it stands after saving, including any values the save filled in.
            db.BargehTaxs.Add(bargehTax);
            db.SaveChanges();

            string bargehTaxJson = bargehTax.ToJson();

            ALSARIA.WorkflowManagement_BLL.MatterPropertyBll matterPropertyBll = new MatterPropertyBll(this.currentUserView);
            ALSARIA.Entity.MatterProperty matterProperty = new ALSARIA.Entity.MatterProperty()
            {
                Mat_ID = bargehTax.Mat_ID,
                Dom_ID = 1232,
                Value = bargehTaxJson
            };
            matterPropertyBll.Add(matterProperty, db);

            return true;
        }

        public bool AddBargehTaxes(List<BargehTax> bargehTaxList, HesabdariDBDataContext db)
        {
            // The whole list is added and saved with one SaveChanges, then one Dom_ID 1232 entry
            // is written per row in list order; an empty list saves nothing and still returns
            // true.
            db.BargehTaxs.AddRange(bargehTaxList);
            db.SaveChanges();

            foreach (var bargehTax in bargehTaxList)
            {
                string bargehTaxJson = bargehTax.ToJson();

                MatterPropertyBll matterPropertyBll = new MatterPropertyBll(this.currentUserView);
                ALSARIA.Entity.MatterProperty matterProperty = new ALSARIA.Entity.MatterProperty()
                {
                    Mat_ID = bargehTax.Mat_ID,
                    Dom_ID = 1232,
                    Value = bargehTaxJson
                };
                matterPropertyBll.Add(matterProperty, db);
            }

            return true;
        }

        public int Count(HesabdariDBDataContext db)
        {
            return db.BargehTaxs.Count();
        }

        public bool UpdateBargehTax(string Description, BargehTax bargehTax, HesabdariDBDataContext db)
        {
            // The stored row is loaded tracked so the assignments below become an update; an
            // unknown ID leaves it null, and building the entry throws before anything changes.
            var _bargehTax = FindById(bargehTax.ID, db);

            var jsonEdit = bargehTax.ToJson();
            MatterPropertyBll matterPropertyBll = new MatterPropertyBll(this.currentUserView);
            // The entry is built before the fields are copied, so its Mat_ID is the stored row's
            // old Mat_ID even when the update changes it; Value carries the caller's Description
            // and Description carries the JSON of the incoming values.
            ALSARIA.Entity.MatterProperty matterProperty = new ALSARIA.Entity.MatterProperty()
            {
                Mat_ID = _bargehTax.Mat_ID,
                Dom_ID = 1233,
                Value = Description,
                Description = jsonEdit
            };
            matterPropertyBll.Add(matterProperty, db);

            // ID is not copied and neither is TarikhBill, which only SetTarikhBill changes here;
            // every other listed field is overwritten, nulls from the incoming object included.
            _bargehTax.FC_ID = bargehTax.FC_ID;
            _bargehTax.Pro_ID_VahedMali = bargehTax.Pro_ID_VahedMali;
            _bargehTax.Mat_ID = bargehTax.Mat_ID;
            _bargehTax.Dom_ID_TaxBillType = bargehTax.Dom_ID_TaxBillType;
            _bargehTax.Dom_ID_TaxPatternType = bargehTax.Dom_ID_TaxPatternType;
            _bargehTax.Dom_ID_TaxSettlementType = bargehTax.Dom_ID_TaxSettlementType;
            _bargehTax.Dom_ID_CustomerType = bargehTax.Dom_ID_CustomerType;
            _bargehTax.Mat_ID_Bargeh = bargehTax.Mat_ID_Bargeh;
            _bargehTax.Description = bargehTax.Description;
            _bargehTax.BT_ID = bargehTax.BT_ID;
            _bargehTax.Dom_ID_TaxSubjectType = bargehTax.Dom_ID_TaxSubjectType;
            _bargehTax.JsonData = bargehTax.JsonData;
            _bargehTax.UID = bargehTax.UID;
            _bargehTax.TaxId = bargehTax.TaxId;
            _bargehTax.ReferenceNumber = bargehTax.ReferenceNumber;
            _bargehTax.Error = bargehTax.Error;
            _bargehTax.Warning = bargehTax.Warning;
            _bargehTax.DateTime = bargehTax.DateTime;
            _bargehTax.Dom_ID_TaxStatus = bargehTax.Dom_ID_TaxStatus;
            _bargehTax.Serial = bargehTax.Serial;
            db.SaveChanges();

            return true;
        }

        public int GetNextId(HesabdariDBDataContext db)
        {
            // Max over an empty table throws, so emptiness is checked first; with IDs 4 and 9 the
            // next ID is 10, and gaps are not reused.
            if (db.BargehTaxs.Any() == false)
                return 1;

            return db.BargehTaxs.Max(t => t.ID) + 1;
        }

        public bool ExistsById(int ID, HesabdariDBDataContext db)
        {
            return db.BargehTaxs.Any(l => l.ID == ID);
        }

        public bool ExistsOtherWithMatId(long Mat_ID_Bargeh, int ID, HesabdariDBDataContext db)
        {
            // Excludes the row with the given ID so a row being edited does not match itself: with
            // only row 5 holding Mat_ID_Bargeh 100, (100, 5) gives false and (100, 6) gives true.
            return db.BargehTaxs.Any(l => l.Mat_ID_Bargeh == Mat_ID_Bargeh && l.ID != ID);
        }

        public List<string> FindNamesByIds(List<long> MatIDs, HesabdariDBDataContext db)
        {
            var list = new List<string>();

            // Collects the Serial of each matching row, so a Mat_ID_Bargeh with several rows
            // yields several entries and a null serial is added as null.
            db.BargehTaxs.Where(p => MatIDs.Contains(p.Mat_ID_Bargeh)).ToList().ForEach(p =>
            {
                list.Add(p.Serial);
            });

            return list;
        }

        public BargehTax FindById(int ID, HesabdariDBDataContext db)
        {
            return db.BargehTaxs.FirstOrDefault(t => t.ID == ID);
        }

        public Bargeh FindBargehByMatId(long Mat_ID, HesabdariDBDataContext db)
        {
            return db.Bargehs.FirstOrDefault(b => b.Mat_ID == Mat_ID);
        }

        public bool DeleteById(string Value, int ID, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            // An unknown ID leaves s null and reading s.Mat_ID throws before any entry or removal
            // happens; the Dom_ID 1234 entry is built before the row is removed, while its Mat_ID
            // can still be read.
            var s = db.BargehTaxs.FirstOrDefault(b => b.ID == ID);

            MatterPropertyBll matterPropertyBll = new MatterPropertyBll(this.currentUserView);
            ALSARIA.Entity.MatterProperty matterProperty = new ALSARIA.Entity.MatterProperty()
            {
                Mat_ID = s.Mat_ID,
                Dom_ID = 1234,
                Value = Value
            };
            matterPropertyBll.Add(matterProperty, db);
            db.BargehTaxs.Remove(s);
            db.SaveChanges();

            return true;
        }

        /// <summary>
        /// Like the other Set methods below, loads the tracked row, changes one or two fields and
        /// saves at once; an unknown ID throws on the assignment, and true is returned whenever it
        /// does not throw.
        /// </summary>
        public bool SetErrorAndWarning(int ID, string Error, string Warning, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            var s = FindById(ID, db);
            s.Error = Error;
            s.Warning = Warning;
            db.SaveChanges();

            return true;
        }

        public int GetNextSerial(int VahedMaliID, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            // A Pro_ID_VahedMali with no rows starts at 0, not 1; otherwise the result is the
            // largest numeric serial plus one, so serials "3" and "12" give 13.
            if (db.BargehTaxs.Where(p => p.Pro_ID_VahedMali == VahedMaliID).Any() is false)
                return 0;

            // The serials are numbers kept as text: the largest is taken by number ("9" sorts after "10" as text).
            int Serial = db.BargehTaxs.Where(p => p.Pro_ID_VahedMali == VahedMaliID).Select(q => q.Serial ?? "").ToList().Max(q => q.ToInt());

            return Serial + 1;
        }

        public bool ExistsByProIdAndSerial(int VahedMaliID, string Serial, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            // Compares serials as text, so "7" and "07" count as different.
            return db.BargehTaxs.Any(p => p.Pro_ID_VahedMali == VahedMaliID && p.Serial == Serial);
        }

        public bool SetSerial(int ID, string Serial, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            var s = FindById(ID, db);
            s.Serial = Serial;
            db.SaveChanges();

            return true;
        }

        /// <summary>
        /// The status enum is stored as its integer value in Dom_ID_TaxStatus.
        /// </summary>
        public bool SetTaxStatus(int ID, BargehStatusTypeInTax status, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            var s = db.BargehTaxs.FirstOrDefault(b => b.ID == ID);
            s.Dom_ID_TaxStatus = (int)status;
            db.SaveChanges();

            return true;
        }

        public bool SetJsonData(int ID, string JsonData, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            var s = db.BargehTaxs.FirstOrDefault(b => b.ID == ID);
            s.JsonData = JsonData;
            db.SaveChanges();

            return true;
        }

        public bool SetTaxId(int ID, string TaxId, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            var s = db.BargehTaxs.FirstOrDefault(b => b.ID == ID);
            s.TaxId = TaxId;
            db.SaveChanges();

            return true;
        }

        public bool SetUid(int ID, string Uid, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            var s = db.BargehTaxs.FirstOrDefault(b => b.ID == ID);
            s.UID = Uid;
            db.SaveChanges();

            return true;
        }

        public bool SetReferenceNumber(int ID, string ReferenceNumber, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            var s = db.BargehTaxs.FirstOrDefault(b => b.ID == ID);
            s.ReferenceNumber = ReferenceNumber;
            db.SaveChanges();

            return true;
        }

        /// <summary>
        /// A null DateTime is written as is, clearing the stored value.
        /// </summary>
        public bool UpdateTaxDateTime(int ID, DateTime? DateTime, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            var s = db.BargehTaxs.FirstOrDefault(b => b.ID == ID);
            s.DateTime = DateTime;
            db.SaveChanges();

            return true;
        }

        public bool SetTarikhBill(int ID, int TarikhBill, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            var s = db.BargehTaxs.FirstOrDefault(b => b.ID == ID);
            s.TarikhBill = TarikhBill;
            db.SaveChanges();

            return true;
        }

        public int GetMaxIdByMatId(long Mat_ID_Bargeh, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            // With no row for this Mat_ID_Bargeh, Max over an empty set throws; with rows 3 and 8
            // it returns 8.
            return db.BargehTaxs.Where(p => p.Mat_ID_Bargeh == Mat_ID_Bargeh).Max(p => p.ID);
        }

        public List<BargehTaxHeaderPrint> GetHeaderPrints(string where, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            // The caller's where text is placed after WHERE unchanged, so it must be a valid SQL
            // condition over the aliases bt and eman. The left join keeps tax rows with no
            // matching view row, whose eman columns come back null, and the four Acc columns are
            // fixed constants.
            string sql = $@"SELECT bt.ID, bt.UID, bt.Serial, bt.[Description], bt.TaxId, bt.ReferenceNumber, bt.DateTime,
                           eman.Request_ID AS RequestID,
                           eman.Request_Tarikh AS RequestTarikh,
                           eman.Request_TarikhISunduqReport AS RequestTarikhISunduqReport,
                           eman.Request_SNISunduqReport AS RequestSNISunduqReport,
                           eman.BargehAddress AS BargehAddress,
                           eman.BargehName AS BargehName,
                           eman.ContractorName AS ContractorName,
                           eman.ContractorLogo AS ContractorLogo,
                           eman.ContractorAddress AS ContractorAddress,
                           eman.CarName AS CarName,
                           CAST(0 AS BIGINT) AS BargehTaxProjectIDAcc,
                           '' AS BargehTaxProjectTitleAcc,
                           '' AS BargehTaxCostCenterTitleAcc,
                           '1000' AS BargehTaxCostCenterCodeAcc
                    FROM dbo.BargehTax bt
                    LEFT JOIN dbo.BargehTaxDataRow_ViewMRP eman ON eman.Mat_ID_Bargeh = bt.Mat_ID_Bargeh
                    WHERE {where}";
            return db.ExecuteQuery<BargehTaxHeaderPrint>(sql);
        }

        public string GetCompanyOrPersonName(string TaxID, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            // Companies are searched first, and people only when no company title is found, which
            // also happens when the found title is empty; with neither, an empty string is
            // returned.
            var cpany = db.Companies.Where(t => t.NationalCode == TaxID).Select(c => c.Title).FirstOrDefault() ?? "";

            if (string.IsNullOrEmpty(cpany))
                cpany = db.Peoples.Where(t => t.NationalCode == TaxID).Select(p => p.Name).FirstOrDefault() ?? "";

            return cpany;
        }

        public List<int> GetIdsByMatIds(List<long> MatIDs, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            // An empty MatIDs list gives an empty result.
            return db.BargehTaxs.Where(t => MatIDs.Contains(t.Mat_ID_Bargeh)).Select(t => t.ID).ToList();
        }
    }
}
