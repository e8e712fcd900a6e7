/*
 * Chooses which database holds attachment images for one attachment type, then moves an EF Core
 * context's connection to that database and back. Init reads a semicolon-separated setting from
 * Configurations and candidate names from OtherProperties. It stores the connection's current
 * database and the chosen one in an AttTransaction. Begin switches the connection with
 * ChangeDatabase and Commit switches it back; no database transaction is opened. Init must succeed
 * before Begin or Commit, because both compare against the names it stores.
 */
using System.Collections.Generic;
using System.Linq;
using Microsoft.EntityFrameworkCore;
using ALSARIA.ReportGenerator_BLL.Dal;
using ALSARIA.Entity;
using ALSARIA.Enums;

namespace ALSARIA.ReportGenerator_BLL
{
    /// <summary>
    /// Holds the database that was current when Init ran and the database that attachments are read
    /// from.
    /// </summary>
    public class AttTransaction
    {
        public string OrginalDb { get; set; }
        public string NewDb { get; set; }
    }
    public class AttachmentImageTransactionBll : ALSARIA.Entity.BLL
    {
        HesabdariDBDataContext db;
        AttachmentType _attachmenType;
        List<OtherProperty> properties = new List<OtherProperty>();
        Configuration con;
        bool showAttachmentInNewDb = false;
        AttTransaction transctionParam;

        public AttachmentImageTransactionBll(AttachmentType attachmenType,
                    CurrentUserView currentUser,
                    HesabdariDBDataContext db ) : base(currentUser)
        {
            _attachmenType = attachmenType;
            properties = new List<OtherProperty>();
            con = new Configuration();
            this.db = db;
            transctionParam = new AttTransaction();
        }
        public bool Init()
        {
            // Init fails when the row with Dom_ID 633 is missing or its value is empty. Both names
            // are then left null.
            con = db.Configurations.FirstOrDefault(a => a.Dom_ID == 633);
            if (con == null || con.Value == "")
            {
                showAttachmentInNewDb = false;
                transctionParam = new AttTransaction();
                this.LastOperationResult.FarsiMessage = "موردی پیدا نشد";
                return false;
            }
            // Must be loaded before GetNewDbName, which looks names up in this list.
            properties = db.OtherProperties.Where(a => a.Dom_ID == 664).ToList();
            // Taken from the connection at this moment, so Commit returns to whichever database
            // was current when Init ran.
            string OrginalDatabase = db.Database.GetDbConnection().Database;
            string NewDatabaseName = GetNewDbName();
            if (NewDatabaseName == string.Empty)
            {
                showAttachmentInNewDb = false;
                transctionParam = new AttTransaction();
                this.LastOperationResult.FarsiMessage = "لطفا نوع تصاویر را ارائه بدهید";
                return false;
            }
            transctionParam.OrginalDb = OrginalDatabase;
            transctionParam.NewDb = NewDatabaseName;

            showAttachmentInNewDb = true;
            return true;
        }
        /// <summary>
        /// The setting is a default property ID followed by type:ID pairs, all separated by
        /// semicolons. For "5;1:7;2:9", type 2 gives the name of property 9, and type 3 matches no
        /// pair so it falls back to property 5. An ID with no matching property gives an empty
        /// string, which Init treats as failure.
        /// </summary>
        private string GetNewDbName()
        {
            var splitedValue = con.Value.Split(';').ToList();
            if (splitedValue.Count == 0)
                return string.Empty;
            string retVal = string.Empty;
            int DefaultID = Utility.Types.ToInt(splitedValue[0]);
            splitedValue.RemoveAt(0);
            splitedValue = splitedValue.Distinct().ToList();
            int Dom_ID = 0;
            foreach (var i in splitedValue)
            {
                var _i = i.Split(':').ToList();
                if (Utility.Types.ToInt(_i[0].ToString()) == (int)_attachmenType)
                {
                    Dom_ID = Utility.Types.ToInt(_i[1].ToString());
                    break;
                }
            }
            // Dom_ID stays 0, and the default is used, when no pair matches or the matched ID is
            // not positive.
            if (Dom_ID > 0)
            {
                retVal = properties.FirstOrDefault(a => a.ID == Dom_ID)?.Name ?? string.Empty;
            }
            else
            {
                retVal = properties.FirstOrDefault(a => a.ID == DefaultID)?.Name ?? string.Empty;
            }
            return retVal;
        }
        
      
        public void Commit()
        {
            // ChangeDatabase is skipped when the connection is already on the original database,
            // so a second Commit does nothing.
            if (db.Database.GetDbConnection().Database !=
                transctionParam.OrginalDb)
            {

                db.Database.GetDbConnection().ChangeDatabase(transctionParam.OrginalDb);
            }
        }
        public void Begin()
        {
            // ChangeDatabase is skipped when the connection is already on the target database.
            if (db.Database.GetDbConnection().Database !=
                transctionParam.NewDb)
            {
                db.Database.GetDbConnection().ChangeDatabase(transctionParam.NewDb);
            }
        }

    }
}
