/*
 * Stores and edits tax bills tied to building-permit records through an EF Core context passed
 * into every method, so the caller owns the context and its lifetime. Adding, replacing and
 * deleting a bill also writes a MatterProperty entry under the bill's Mat_ID, with a fixed Dom_ID
 * per kind of change, using the current user given to the constructor. The single-field setters
 * each load the tracked row by ID, change one column and save at once. Other methods read next IDs
 * and serials, check for duplicates, and fetch print headers and company or person titles.
 */
using ALSARIA.Trade.BargehTax_BLL.Models;
using ALSARIA.Users_BLL;
using System;
using ALSARIA.Entity;
using System.Collections.Generic;
using System.Linq;
using TaxCollectData.Library;
using ALSARIA.Enums;
using Newtonsoft.Json;
using ALSARIA.WorkflowManagement_BLL;
using ALSARIA.Utility;
using ALSARIA.Common_BLL;
using System.Text.Json;
using Microsoft.EntityFrameworkCore;
using Dapper;
namespace BargehTaxManagement
{
    internal class BargehTaxRepository
    {
        /// <summary>
        /// Current user held for the whole repository and passed to every MatterPropertyBll it
        /// creates.
        /// </summary>
        CurrentUserView _CUV;
        public BargehTaxRepository(CurrentUserView CUV)
        {
            _CUV = CUV;
        }

        public bool AddBargehTax(ALSARIA.Entity.BargehTax obj, HesabdariDBDataContext _db)
        {
            // The bill is saved before it is serialized, so the JSON written to the log is taken
            // after the insert.
            _db.BargehTaxs.Add(obj);
            _db.SaveChanges();
            var Json = ALSARIA.Utility.Json.ToJson(obj);
            MatterPropertyBll _MatterProperty = new MatterPropertyBll(_CUV);
            MatterProperty _MatProper = new MatterProperty()
            {
                Mat_ID = obj.Mat_ID,
                Dom_ID = 1232,//جدول املاک بارگه مالیات
                Value = Json
            };
            _MatterProperty.Add(_MatProper, _db);

            return true;
        }

        public bool AddBargehTaxes(List<ALSARIA.Entity.BargehTax> obj, HesabdariDBDataContext _db)
        {
            // All bills are inserted with one SaveChanges, then each gets its own log entry in the
            // loop below.
            _db.BargehTaxs.AddRange(obj);
            _db.SaveChanges();
            foreach (var item in obj)
            {
                var Json = ALSARIA.Utility.Json.ToJson(item);
                MatterPropertyBll _MatterProperty = new MatterPropertyBll(_CUV);
                MatterProperty _MatProper = new MatterProperty()
                {
                    Mat_ID = item.Mat_ID,
                    Dom_ID = 1232,//جدول املاک بارگه مالیات
                    Value = Json
                };
                _MatterProperty.Add(_MatProper, _db);
            }

            return true;
        }

        public int Count(HesabdariDBDataContext db)
        {
            return db.BargehTaxs.Count();
        }

        /// <summary>
        /// Logs UpdatedBill as the value and the JSON of OriginalBill as the description, then
        /// copies OriginalBill's fields onto the tracked row and saves. TarikhBill is not among the
        /// copied fields, so it keeps its stored value.
        /// </summary>
        public bool ReplaceBargehTax(string UpdatedBill, ALSARIA.Entity.BargehTax OriginalBill, HesabdariDBDataContext db)
        {
            // The lookup is tracked, not AsNoTracking, so the assignments below are picked up by
            // SaveChanges.
            var item = db.BargehTaxs.FirstOrDefault(d => d.ID == OriginalBill.ID);
            var OriginalJson = ALSARIA.Utility.Json.ToJson(OriginalBill);
            MatterPropertyBll _MatterProperty = new MatterPropertyBll(_CUV);
            MatterProperty _MatProper = new MatterProperty()
            {
                Mat_ID = item.Mat_ID,
                Dom_ID = 1233,//جدول املاک ویرایش بارگه مالیات
                Value = UpdatedBill,
                Description = OriginalJson
            };
            _MatterProperty.Add(_MatProper, db);

            item.FC_ID = OriginalBill.FC_ID;
            item.Pro_ID_VahedMali = OriginalBill.Pro_ID_VahedMali;
            item.Mat_ID = OriginalBill.Mat_ID;
            item.Dom_ID_TaxBillType = OriginalBill.Dom_ID_TaxBillType;
            item.Dom_ID_TaxPatternType = OriginalBill.Dom_ID_TaxPatternType;
            item.Dom_ID_TaxSettlementType = OriginalBill.Dom_ID_TaxSettlementType;
            item.Dom_ID_CustomerType = OriginalBill.Dom_ID_CustomerType;
            item.Mat_ID_Bargeh = OriginalBill.Mat_ID_Bargeh;
            item.Description = OriginalBill.Description;
            item.BT_ID = OriginalBill.BT_ID;
            item.Dom_ID_TaxSubjectType = OriginalBill.Dom_ID_TaxSubjectType;

            item.JsonData = OriginalBill.JsonData;
            item.UID = OriginalBill.UID;
            item.TaxId = OriginalBill.TaxId;
            item.ReferenceNumber = OriginalBill.ReferenceNumber;
            item.Error = OriginalBill.Error;
            item.Warning = OriginalBill.Warning;
            item.DateTime = OriginalBill.DateTime;
            item.Dom_ID_TaxStatus = OriginalBill.Dom_ID_TaxStatus;
            item.Serial = OriginalBill.Serial;
            db.SaveChanges();
            return true;
        }

        /// <summary>
        /// Returns one past the highest ID, for example 8 when the IDs are 1, 2 and 7. The Any
        /// check gives 1 on an empty table and keeps Max from running on no rows.
        /// </summary>
        public int NextBargehTaxId(HesabdariDBDataContext db)
        {
            if (!db.BargehTaxs.Any())
                return 1;
            else
                return db.BargehTaxs.Max(d => d.ID) + 1;
        }

        public bool BargehTaxIdExists(int id, HesabdariDBDataContext db)
        {

            return db.BargehTaxs.Any(d => d.ID == id);
        }

        /// <summary>
        /// True when a different bill (another ID) already points to the same permit record.
        /// Passing the ID of the bill being edited excludes that bill from the check.
        /// </summary>
        public bool ExistsWithMatAndId(long BargehId, int id, HesabdariDBDataContext db)
        {
            return db.BargehTaxs.Any(d => d.Mat_ID_Bargeh == BargehId && d.ID != id);
        }

        public List<string> FindSerialsByIds(List<long> ids, HesabdariDBDataContext db)
        {
            return null;
        }
        public ALSARIA.Entity.BargehTax GetBargehTaxById(int Id, HesabdariDBDataContext db)
        {
            return db.BargehTaxs.AsNoTracking().FirstOrDefault(d => d.ID == Id);
        }

        public List<ALSARIA.Entity.BargehTax> GetBargehTaxesByBtId(int Id, HesabdariDBDataContext db)
        {
            return db.BargehTaxs.AsNoTracking().Where(d=>d.BT_ID==Id).ToList();
        }
        public Bargeh GetBargehByMatId(long Id, HesabdariDBDataContext db)
        {
            return db.Bargehs.AsNoTracking().FirstOrDefault(d => d.Mat_ID == Id);
        }
        /// <summary>
        /// The bill with this Id is expected to exist, since its Mat_ID is read for the log entry.
        /// The log entry is added before the row is removed, and both are saved by the one
        /// SaveChanges.
        /// </summary>
        public bool DeleteBargehTax(string UpdatedBill, int Id, HesabdariDBDataContext db)
        {
            var item = db.BargehTaxs.FirstOrDefault(d => d.ID == Id);
            MatterPropertyBll _MatterProperty = new MatterPropertyBll(_CUV);
            MatterProperty _MatProper = new MatterProperty()
            {
                Mat_ID = item.Mat_ID,
                Dom_ID = 1234,
                Value = UpdatedBill,
            };
            _MatterProperty.Add(_MatProper, db);
            db.BargehTaxs.Remove(item);
            db.SaveChanges();
            return true;
        }

        /// <summary>
        /// Overwrites both Error and Warning together, so passing null for one clears it.
        /// </summary>
        public bool SetBargehTaxError(int Id, string Error, string Warning,
          HesabdariDBDataContext db)
        {

            var item = db.BargehTaxs.FirstOrDefault(d => d.ID == Id);
            item.Error = Error;
            item.Warning = Warning;
            db.SaveChanges();
            return true;
        }

        /// <summary>
        /// Gives the next serial for one pro ID, or 0 when that pro ID has no bills yet. Null
        /// serials count as empty strings. Each serial is converted with ToInt, the numeric
        /// maximum is taken and one is added; for example, a highest serial of "41" gives 42.
        /// </summary>
        public int GetNumerrShomarandiList(int proId, HesabdariDBDataContext db)
        {
            if (!db.BargehTaxs.AsNoTracking().Where(d => d.Pro_ID_VahedMali == proId).Any())
                return 0;
            var serial = db.BargehTaxs.AsNoTracking().Where(d => d.Pro_ID_VahedMali == proId).Select(d => d.Serial ?? "").AsEnumerable().Max(s => s.ToInt());
            return serial + 1;
        }

        /// <summary>
        /// Checks for an exact string match on the serial within the same pro ID, so the same
        /// serial under another pro ID does not count.
        /// </summary>
        public bool ExistsSerialForVahed(int proId, string Serial, HesabdariDBDataContext db)
        {
            var serial = db.BargehTaxs.AsNoTracking().Any(d => d.Pro_ID_VahedMali == proId
            && d.Serial == Serial);
            return serial;

        }

        /// <summary>
        /// Like the setters below, this loads the tracked row by Id, changes one column and saves
        /// straight away. The Id must exist, because the loaded row is used without a null check.
        /// </summary>
        public bool SetSerial(int Id, string Serial,
          HesabdariDBDataContext db)
        {

            var item = db.BargehTaxs.FirstOrDefault(d => d.ID == Id);
            item.Serial = Serial;
            db.SaveChanges();
            return true;
        }

        public bool SetStatus(int Id, ALSARIA.Enums.BargehStatusTypeInTax status,
         HesabdariDBDataContext db)
        {

            var item = db.BargehTaxs.FirstOrDefault(d => d.ID == Id);
            // The enum is stored by its integer value in Dom_ID_TaxStatus.
            item.Dom_ID_TaxStatus = (int)status;
            db.SaveChanges();
            return true;
        }

        public bool SetJsonData(int Id, string Json, HesabdariDBDataContext db)
        {

            var item = db.BargehTaxs.FirstOrDefault(d => d.ID == Id);
            item.JsonData = Json;
            db.SaveChanges();
            return true;
        }

        public bool SetUid(int Id, string UiD, HesabdariDBDataContext db)
        {

            var item = db.BargehTaxs.FirstOrDefault(d => d.ID == Id);
            item.UID = UiD;
            db.SaveChanges();
            return true;
        }

        public bool SetTaxId(int Id, string TaxId, HesabdariDBDataContext db)
        {

            var item = db.BargehTaxs.FirstOrDefault(d => d.ID == Id);
            item.TaxId = TaxId;
            db.SaveChanges();
            return true;
        }

        /// <summary>
        /// The value passed as UiD is stored as ReferenceNumber, not as UID.
        /// </summary>
        public bool UpdateBargehTaxbillreference(int Id, string UiD, HesabdariDBDataContext db)
        {

            var item = db.BargehTaxs.FirstOrDefault(d => d.ID == Id);
            item.ReferenceNumber = UiD;
            db.SaveChanges();
            return true;
        }

        public bool SetDateTime(int Id, DateTime? Time, HesabdariDBDataContext db)
        {

            var item = db.BargehTaxs.FirstOrDefault(d => d.ID == Id);
            item.DateTime = Time;
            db.SaveChanges();
            return true;
        }

        /// <summary>
        /// TarikhBill is stored as an int, unlike the nullable DateTime set above.
        /// </summary>
        public bool SetTarikhBill(int Id, int Time, HesabdariDBDataContext db)
        {

            var item = db.BargehTaxs.FirstOrDefault(d => d.ID == Id);
            item.TarikhBill = Time;
            db.SaveChanges();
            return true;
        }

        /// <summary>
        /// Returns the newest bill ID for one permit record. With no matching rows, Max over the
        /// non-nullable ID has nothing to work on and throws.
        /// </summary>
        public int MaxIdByMatId(long MatId, HesabdariDBDataContext db)
        {
            return db.BargehTaxs.AsNoTracking().Where(d => d.Mat_ID_Bargeh == MatId).Max(d => d.ID);
        }

        public List<BargehTaxHeaderPrint> GetBargehTaxHeaderPrints(String matid ,HesabdariDBDataContext db)
        {
            // Splits the comma-separated input, trims each part and keeps only the parts that
            // parse as long. For example, "12, x ,7" becomes "12,7". Only these digit strings are
            // put into the IN clause below.
            string safeIds = string.Join(",", (matid ?? "").Split(',')
                .Select(s => s.Trim())
                .Where(s => long.TryParse(s, out _)));
            if (safeIds.Length == 0)
                return new List<BargehTaxHeaderPrint>();
            // Raw SQL that reads only the header columns needed for printing, mapped onto
            // BargehTaxHeaderPrint.
            string sql = $@"SELECT [ID]
                           ,[JsonData],Description
                           ,ReferenceNumber
                           ,DateTime,TaxId,Mat_ID
                           ,[UID]
                           ,Error,Warning
                           ,[Serial]
                           ,Pro_ID_VahedMali
                           FROM [dbo].[BargehTax] where ID in ({safeIds})";
            return db.ExecuteQuery<BargehTaxHeaderPrint>(sql);
        }

        /// <summary>
        /// Looks up companies first and uses people only when no company title is found. The result
        /// is an empty string when neither has the national code, never null.
        /// </summary>
        public string GetCompanyOrPersonTitle(string nationalcode, HesabdariDBDataContext db)
        {
            var title = db.Companies.AsNoTracking().Where(d => d.NationalCode == nationalcode)
                .Select(d => d.Title).FirstOrDefault() ?? "";
            if (string.IsNullOrEmpty(title))
            {
                title = db.Peoples.AsNoTracking().Where(d => d.NationalCode == nationalcode)
                    .Select(d => d.Name).FirstOrDefault() ?? "";
            }
            return title;
        }

        public List<int> GetIdsByMatIds(List<long> ids2, HesabdariDBDataContext db)
        {

            // The list is turned into an IN filter on Mat_ID_Bargeh. Only bill IDs are returned,
            // with no tracking.
            var items = db.BargehTaxs.AsNoTracking().Where(d => ids2.Contains(d.Mat_ID_Bargeh)).Select(d=>d.ID).ToList();
            return items;
        }

    }
}
