/*
 * Reads and writes BargehTax rows through an Entity Framework Core context that each method takes
 * from its caller, plus lookups on Bargehs, Companies and Peoples. Adding, updating and deleting a
 * row also records a MatterProperty under the row's Mat_ID through MatterPropertyBll, which is
 * built from the CurrentUserView given to the constructor. Dom_ID 1232, 1233 or 1234 tells these
 * three cases apart. The one-field setters load a tracked row by ID, assign the value and call
 * SaveChanges, while the read methods use AsNoTracking. NextSerial and SerialExists handle Serial
 * values per Pro_ID_VahedMali.
 */
using ALSARIA.Enums;
using ALSARIA.Entity;
using ALSARIA.Trade.BargehTax_BLL.Models;
using ALSARIA.Utility;
using ALSARIA.WorkflowManagement_BLL;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using ResourceStrings;
namespace BargehTaxData
{
    internal class BargehTaxRepository
    {
        /// <summary>
        /// Used only to construct the MatterPropertyBll instances that write the history entries.
        /// </summary>
        CurrentUserView currentUserView;
        public BargehTaxRepository(CurrentUserView currentUserView)
        {
            this.currentUserView = currentUserView;
        }
        /// <summary>
        /// The row is saved before it is serialized, so the JSON stored in the Dom_ID 1232 property
        /// reflects the saved row, including any key the database filled in. Returns true whenever
        /// no exception is thrown.
        /// </summary>
        public bool AddTax(global::ALSARIA.Entity.BargehTax BargehTax, HesabdariDBDataContext db)
        {
            db.BargehTaxs.Add(BargehTax);
            db.SaveChanges();
            string Json = BargehTax.ToJson();
            MatterPropertyBll matterPropertyBll = new MatterPropertyBll(currentUserView);
            MatterProperty matterProperty = new MatterProperty
            {
                Mat_ID = BargehTax.Mat_ID,
                Dom_ID = 1232,
                Value = Json,
            };
            matterPropertyBll.Add(matterProperty, db);
            return true;
        }



        /// <summary>
        /// One SaveChanges covers the whole list, and then each item gets its own Dom_ID 1232
        /// property holding its own JSON. An empty list saves nothing and adds no property.
        /// </summary>
        public bool AddTaxes(List<global::ALSARIA.Entity.BargehTax> BargehTax, HesabdariDBDataContext db)
        {
            db.BargehTaxs.AddRange(BargehTax);
            db.SaveChanges();
            foreach (var item in BargehTax)
            {
                string Json = item.ToJson();
                MatterPropertyBll matterPropertyBll = new MatterPropertyBll(currentUserView);
                MatterProperty matterProperty = new MatterProperty
                {
                    Mat_ID = item.Mat_ID,
                    Dom_ID = 1232,
                    Value = Json,
                };
                matterPropertyBll.Add(matterProperty, db);
            }
            return true;
        }


        
        /// <summary>
        /// Counts every row in the table, with no filter by client or Pro_ID_VahedMali.
        /// </summary>
        public int Count(HesabdariDBDataContext db)
        {
            return db.BargehTaxs.Count();
        }

       




        /// <summary>
        /// Json is stored as given, while Description gets the incoming object's JSON, so the
        /// Dom_ID 1233 entry keeps both the caller's text and the new values.
        /// </summary>
        public bool UpdateTax(string Json, BargehTax BargehTax, HesabdariDBDataContext db)
        {
            global::ALSARIA.Entity.BargehTax BargehTaxOld = db.BargehTaxs.FirstOrDefault(t => t.ID == BargehTax.ID);
            string JsonNew = BargehTax.ToJson();
            MatterPropertyBll matterPropertyBll = new MatterPropertyBll(currentUserView);
            // Uses the stored row's Mat_ID, read before the assignments below overwrite it, so a
            // changed Mat_ID is still logged under the old one.
            MatterProperty matterPropertyNew = new MatterProperty
            {
                Mat_ID = BargehTaxOld.Mat_ID,
                Dom_ID = 1233,
                Value = Json,
                Description = JsonNew,
            };
            matterPropertyBll.Add(matterPropertyNew, db);
            // The row was loaded tracked, so these assignments become an UPDATE on SaveChanges. ID
            // is not copied, and TarikhBill is not copied either; SetBillDate sets it instead.
            BargehTaxOld.FC_ID = BargehTax.FC_ID;
            BargehTaxOld.Pro_ID_VahedMali = BargehTax.Pro_ID_VahedMali;
            BargehTaxOld.Mat_ID = BargehTax.Mat_ID;
            BargehTaxOld.Dom_ID_TaxBillType = BargehTax.Dom_ID_TaxBillType;
            BargehTaxOld.Dom_ID_TaxPatternType = BargehTax.Dom_ID_TaxPatternType;
            BargehTaxOld.Dom_ID_TaxSettlementType = BargehTax.Dom_ID_TaxSettlementType;
            BargehTaxOld.Dom_ID_CustomerType = BargehTax.Dom_ID_CustomerType;
            BargehTaxOld.Mat_ID_Bargeh = BargehTax.Mat_ID_Bargeh;
            BargehTaxOld.Description = BargehTax.Description;
            BargehTaxOld.BT_ID = BargehTax.BT_ID;
            BargehTaxOld.Dom_ID_TaxSubjectType = BargehTax.Dom_ID_TaxSubjectType;
            BargehTaxOld.JsonData = BargehTax.JsonData;
            BargehTaxOld.UID = BargehTax.UID;
            BargehTaxOld.TaxId = BargehTax.TaxId;
            BargehTaxOld.ReferenceNumber = BargehTax.ReferenceNumber;
            BargehTaxOld.Error = BargehTax.Error;
            BargehTaxOld.Warning = BargehTax.Warning;
            BargehTaxOld.DateTime = BargehTax.DateTime;
            BargehTaxOld.Dom_ID_TaxStatus = BargehTax.Dom_ID_TaxStatus;
            BargehTaxOld.Serial = BargehTax.Serial;
            db.SaveChanges();
            return true;
        }

        /// <summary>
        /// Example: IDs 3 and 7 give 8, and an empty table gives 1. The Any check keeps Max from
        /// running on an empty set.
        /// </summary>
        public int NextId(HesabdariDBDataContext db)
        {
            if (!db.BargehTaxs.Any())
                return 1;
            else
                return (db.BargehTaxs.Max(t => t.ID)) + 1;
        }

        public bool ExistsById(int ID, HesabdariDBDataContext db)
        {
            return db.BargehTaxs.Any(t => t.ID == ID);
        }

        /// <summary>
        /// Looks for another row with the same Mat_ID_Bargeh while skipping the row with the given
        /// ID. Passing an ID that no row has turns this into a plain existence check.
        /// </summary>
        public bool ExistsOtherForMat(long Mat_ID_Bargeh, int ID, HesabdariDBDataContext db)
        {
            return db.BargehTaxs.Any(t => t.Mat_ID_Bargeh == Mat_ID_Bargeh && t.ID != ID);
        }

        public List<string> GetSerialList(List<long> BargehIds, HesabdariDBDataContext db)
        {
            return null;
        }

        /// <summary>
        /// Returns a detached copy, or null when the ID is missing. Edits to the copy are not saved
        /// by SaveChanges on this context unless it is attached.
        /// </summary>
        public BargehTax GetDetail(int ID, HesabdariDBDataContext db)
        {
            return db.BargehTaxs.AsNoTracking().FirstOrDefault(t => t.ID == ID);
        }

        /// <summary>
        /// Matches BT_ID exactly, so rows whose BT_ID is null never appear.
        /// </summary>
        public List<BargehTax> ListByBillType(int BT_ID, HesabdariDBDataContext db)
        {
            return db.BargehTaxs.AsNoTracking().Where(t => t.BT_ID == BT_ID).ToList();
        }

        /// <summary>
        /// Returns the first Bargeh with that Mat_ID, untracked, or null when there is none.
        /// </summary>
        public Bargeh FindBargehByMatId(long Mat_ID, HesabdariDBDataContext db)
        {
            return db.Bargehs.AsNoTracking().FirstOrDefault(t => t.Mat_ID == Mat_ID);
        }


        /// <summary>
        /// The Dom_ID 1234 entry carrying the caller's json is added while the row is still loaded,
        /// so its Mat_ID is available. The row is then removed, and SaveChanges commits the delete.
        /// </summary>
        public bool DeleteTax(string json, int ID, HesabdariDBDataContext db)
        {
            global::ALSARIA.Entity.BargehTax bargehTax = db.BargehTaxs.FirstOrDefault(a => a.ID == ID);
            MatterPropertyBll matterPropertyBll = new MatterPropertyBll(currentUserView);
            MatterProperty matterPropertyDataOld = new MatterProperty
            {
                Mat_ID = bargehTax.Mat_ID,
                Dom_ID = 1234,
                Value = json,
            };
            matterPropertyBll.Add(matterPropertyDataOld, db);

            db.BargehTaxs.Remove(bargehTax);
            db.SaveChanges();
            return true;
        }

        /// <summary>
        /// Overwrites both fields together, so passing null for one of them clears it. Like the
        /// setters below, it loads the tracked row by ID and saves at once.
        /// </summary>
        public bool SetErrorAndWarning(int ID, string Error, string Warning, HesabdariDBDataContext db)
        {
            global::ALSARIA.Entity.BargehTax bargehTax = db.BargehTaxs.FirstOrDefault(a => a.ID == ID);

            bargehTax.Error = Error;
            bargehTax.Warning = Warning;
            db.SaveChanges();

            return true;
        }

        /// <summary>
        /// Returns 0 when the client has no rows. Otherwise each Serial is converted to a number
        /// and the greatest is incremented.
        /// </summary>
        public int NextSerial(int ClientID, HesabdariDBDataContext db)
        {
            // The ClientID argument is matched against Pro_ID_VahedMali.
            if (!db.BargehTaxs.AsNoTracking().Where(t => t.Pro_ID_VahedMali == ClientID).Any())
                return 0;
            else
            {
                // Max here compares numbers, so "10" beats "9"; null serials count as empty strings.
                var Serial = db.BargehTaxs.AsNoTracking().Where(t => t.Pro_ID_VahedMali == ClientID).Select(t => t.Serial ?? "").AsEnumerable().Max(s => s.ToInt());

                // AsEnumerable above loads all of the client's serials and runs ToInt in memory
                // rather than in SQL. Example: serials "9" and "10" give 10 + 1 = 11.
                return Serial + 1;
            }

        }

        /// <summary>
        /// Compares the stored text exactly, unlike the numeric reading in NextSerial, so two
        /// different spellings of one number do not match.
        /// </summary>
        public bool SerialExists(int ClientID, string Serial, HesabdariDBDataContext db)
        {
            return db.BargehTaxs.AsNoTracking().Any(t => t.Pro_ID_VahedMali == ClientID && t.Serial == Serial);
        }

        /// <summary>
        /// Stores the text as given and does not check it against SerialExists.
        /// </summary>
        public bool SetSerial(int ID, string Serial, HesabdariDBDataContext db)
        {
            global::ALSARIA.Entity.BargehTax bargehTax = db.BargehTaxs.FirstOrDefault(a => a.ID == ID);

            bargehTax.Serial = Serial;
            db.SaveChanges();
            return true;

        }
        /// <summary>
        /// Stores the enum's numeric value in Dom_ID_TaxStatus.
        /// </summary>
        public bool SetStatus(int ID, BargehStatusTypeInTax Status, HesabdariDBDataContext db)
        {
            global::ALSARIA.Entity.BargehTax bargehTax = db.BargehTaxs.FirstOrDefault(a => a.ID == ID);

            bargehTax.Dom_ID_TaxStatus = (int)Status;
            db.SaveChanges();
            return true;

        }

        public bool SetJsonData(int ID, string JsonData, HesabdariDBDataContext db)
        {
            global::ALSARIA.Entity.BargehTax bargehTax = db.BargehTaxs.FirstOrDefault(a => a.ID == ID);

            bargehTax.JsonData = JsonData;
            db.SaveChanges();
            return true;

        }

        public bool SetTaxId(int ID, string TaxId, HesabdariDBDataContext db)
        {
            global::ALSARIA.Entity.BargehTax bargehTax = db.BargehTaxs.FirstOrDefault(a => a.ID == ID);

            bargehTax.TaxId = TaxId;
            db.SaveChanges();
            return true;

        }

        public bool SetUid(int ID, string UID, HesabdariDBDataContext db)
        {
            global::ALSARIA.Entity.BargehTax bargehTax = db.BargehTaxs.FirstOrDefault(a => a.ID == ID);

            bargehTax.UID = UID;
            db.SaveChanges();
            return true;

        }
        public bool SetReferenceNumber(int ID, string ReferenceNumber, HesabdariDBDataContext db)
        {
            global::ALSARIA.Entity.BargehTax bargehTax = db.BargehTaxs.FirstOrDefault(a => a.ID == ID);
            bargehTax.ReferenceNumber = ReferenceNumber;
            db.SaveChanges();
            return true;

        }
        public bool SetDateTime(int ID, DateTime? time, HesabdariDBDataContext db)
        {
            global::ALSARIA.Entity.BargehTax bargehTax = db.BargehTaxs.FirstOrDefault(a => a.ID == ID);
            bargehTax.DateTime = time;
            db.SaveChanges();
            return true;

        }
        /// <summary>
        /// Stores the int as given in TarikhBill, a field that UpdateTax does not copy.
        /// </summary>
        public bool SetBillDate(int ID, int date, HesabdariDBDataContext db)
        {
            global::ALSARIA.Entity.BargehTax bargehTax = db.BargehTaxs.FirstOrDefault(a => a.ID == ID);
            bargehTax.TarikhBill = date;
            db.SaveChanges();
            return true;

        }
        /// <summary>
        /// Needs at least one row for this Mat_ID_Bargeh, because Max over an empty set of
        /// non-nullable int throws InvalidOperationException in EF Core.
        /// </summary>
        public int MaxIdForMat(long Mat_ID_Bargeh, HesabdariDBDataContext db)
        {
            return db.BargehTaxs.AsNoTracking().Where(t => t.Mat_ID_Bargeh == Mat_ID_Bargeh).Max(t => t.ID);
        }

        /// <summary>
        /// The query is two stored strings with the normalized ID list placed between them, and the
        /// result rows map onto BargehTaxHeaderPrint.
        /// </summary>
        public List<BargehTaxHeaderPrint> ListHeaderPrints(string Ids, HesabdariDBDataContext db)
        {
            string query = BargehTaxStrings.Get(13020) + ToIdList(Ids) + BargehTaxStrings.Get(15236);
            return db.ExecuteQuery<BargehTaxHeaderPrint>(query);
        }

        /// <summary>
        /// Splits on commas, trims each part, drops empty parts and parses each one as int, so " 1,
        /// 2,,3" becomes "1,2,3" and null gives "". A part like "x" makes int.Parse throw
        /// FormatException during string.Join, so only integers reach the query text.
        /// </summary>
        private static string ToIdList(string Ids)
        {
            var ids = (Ids ?? "").Split(',', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries)
                .Select(int.Parse);
            return string.Join(",", ids);
        }

        /// <summary>
        /// Tries Companies first and falls back to Peoples when no company matches or the Title is
        /// null or empty. Returns "" when neither source has a name.
        /// </summary>
        public string GetTitleByNationalCode(string NationalCode, HesabdariDBDataContext db)
        {
            string title = db.Companies.AsNoTracking().Where(t => t.NationalCode == NationalCode).Select(c => c.Title).FirstOrDefault() ?? "";
            if (string.IsNullOrEmpty(title))
            {
                title = db.Peoples.AsNoTracking().Where(t => t.NationalCode == NationalCode).Select(p => p.Name).FirstOrDefault() ?? "";
            }
            return title;
        }

        /// <summary>
        /// Contains becomes an IN list in SQL, and an empty list returns no IDs.
        /// </summary>
        public List<int> GetIdsByMatIds(List<long> Mat_IDs, HesabdariDBDataContext db)
        {
            return db.BargehTaxs.AsNoTracking().Where(t => Mat_IDs.Contains(t.Mat_ID_Bargeh)).Select(t => t.ID).ToList();
        }

    }
}
