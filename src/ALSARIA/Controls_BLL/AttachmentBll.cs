/*
 * Keeps attachment records in two places: metadata rows in the Attachments table of the
 * connection's starting database, and binary content written through AttachmentImageBll into a
 * database chosen per attachment type. The choice comes from the configuration row with Dom_ID
 * 633, whose ids are resolved to names through OtherProperty rows with Dom_ID 664. Add, both
 * Delete overloads and GetListView switch the shared connection with ChangeDatabase around content
 * operations and switch back to the database they started on. On the normal path this happens
 * before the Attachments table is touched again, so metadata queries keep hitting the original
 * database. Errors are reported by setting res.FarsiMessage and throwing HiException.
 */
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using ALSARIA.Utility;
using Microsoft.EntityFrameworkCore;
using System.Collections.Generic;
using System.Linq;

namespace ALSARIA.Controls_BLL
{
    public class AttachmentBll : BLL
    {        
        public AttachmentBll(CurrentUserView currentUser) : base(currentUser) { }
        /// <summary>
        /// Returns false only when the configuration row with Dom_ID 663 is missing or its value is
        /// exactly "0"; any other value, for example "1", returns true.
        /// </summary>
        public bool IsActiveAttachment(HesabdariDBDataContext db)
        {
            Configuration conf = db.Configurations.FirstOrDefault(a => a.Dom_ID == 663);
            if (conf == null || conf.Value == "0")
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Each entity gets a metadata row saved at once, then its content, if any, is written in
        /// the content database. Child entities are linked by setting ATT_ID on entities whose
        /// Lst_ID_Parent equals this entity's Lst_ID. For a child to be saved with that link, its
        /// parent must come earlier in lstData. Returns true; failures surface as exceptions.
        /// </summary>
        public bool Add(List<AttachmentEntity> lstData, AttachmentType Attachment_Type, long Reference_ID, HesabdariDBDataContext db)
        {
            //ریشه اصلی سند
            Configuration conf = db.Configurations.FirstOrDefault(a => a.Dom_ID == 633);
            if (conf == null || conf.Value == "")
            {
                res.FarsiMessage = StaticMessages.RootPathNotSeted;
                throw new HiException(res);
            }
            // These OtherProperty rows map database ids, as used in the configuration string and
            // in Pro_ID_DB, to database names.
            List<OtherProperty> lstDataBases = db.OtherProperties.Where(a => a.Dom_ID == 664).ToList();
            // Remembered so the connection can be switched back after each content insert.
            string firstDB = db.Database.GetDbConnection().Database;
            //دیتابیس فعلی 
            string changeDB = GetDbNameWithAttachmentType(Attachment_Type, conf.Value, lstDataBases);
            if (changeDB == string.Empty)
            {
                res.FarsiMessage = StaticMessages.RootPathNotSeted;
                throw new HiException(res);
            }
            Attachment s = null;
            AttachmentImag si = null;
            AttachmentImageBll sibll = new AttachmentImageBll(this.CurrentUser);
            foreach (var u in lstData)
            {
                s = new Attachment();
                // NewID reads the current maximum, so the SaveChanges further down in each
                // iteration is what lets the next row get a higher id.
                s.ID = NewID(db);
                // Left unset, and so null in the row, unless the caller supplied a positive parent
                // attachment id.
                if (u.ATT_ID > 0)
                {
                    s.ATT_ID = (int?)u.ATT_ID;
                }
                s.Dom_ID_AttachmentType = (int)Attachment_Type;
                s.Dom_ID_FileType = u.Dom_ID_FileType;
                s.Reference_ID = Reference_ID;
                s.Title = u.Title;
                s.FilePath = u.FilePath;
                s.FileName = u.FileName;
                s.FileExtension = u.FileExtension;
                s.Tarikh = u.Tarikh;
                s.Description = u.Description;
                s.CodeKarbar = this.CurrentUser.ID;
                s.TarikhSabt = PersianNowDate.NowInt();
                s.SaatSabt = PersianNowDate.NowTimeInt();
                // The content database id is stored on the row so the Delete overloads and
                // GetListView can find the content later, even if the configuration string
                // changes.
                s.Pro_ID_DB = GetDbIDWithAttachmentType(Attachment_Type, conf.Value, lstDataBases);
                
                //در صورتی که فرانت این فیلم را پر نکرده باشد
                if (s.Dom_ID_Status <= 0)
                    s.Dom_ID_Status = 455;
                db.Attachments.Add(s);
                // Saved on the starting database before any switch, which also fixes s.ID for the
                // content row and for the child links below.
                db.SaveChanges();
                u.ID = s.ID;
                if (u.Content != null)//in Excel Mayby is NULL
                {
                    si = new AttachmentImag();
                    si.ATT_ID = s.ID;
                    si.Value = u.Content;
                    // The content row goes into changeDB, and the connection returns to firstDB
                    // before the next metadata insert.
                    SetDataBase(changeDB, db);
                    sibll.Add(si, db);
                    SetDataBase(firstDB, db);
                }
                // Example: if u has Lst_ID 3, every entity with Lst_ID_Parent 3 gets ATT_ID set to
                // the id just saved, so it is stored as a child when its turn comes.
                List<AttachmentEntity> lstChilds = lstData.Where(a => a.Lst_ID_Parent == u.Lst_ID).ToList();
                foreach (var item in lstChilds)
                {
                    item.ATT_ID = s.ID;
                }
            }
            return true;
        }
        /// <summary>
        /// Removes all attachments of one type for one reference. Content is deleted first, each
        /// row in its own database. The connection is then restored, and all metadata rows are
        /// removed with a single SaveChanges.
        /// </summary>
        public bool Delete(AttachmentType Attachment_Type, long Reference_ID, HesabdariDBDataContext db)
        {
            //ریشه اصلی سند
            Configuration conf = db.Configurations.FirstOrDefault(a => a.Dom_ID == 633);
            if (conf == null || conf.Value == "")
            {
                res.FarsiMessage = StaticMessages.RootPathNotSeted;
                throw new HiException(res);
            }
            List<OtherProperty> lstDataBases = db.OtherProperties.Where(a => a.Dom_ID == 664).ToList();
            string firstDB = db.Database.GetDbConnection().Database;
            //دیتابیس فعلی 
            string changeDB = GetDbNameWithAttachmentType(Attachment_Type, conf.Value, lstDataBases);
            if (changeDB == string.Empty)
            {
                res.FarsiMessage = StaticMessages.RootPathNotSeted;
                throw new HiException(res);
            }

            // Read while still on the starting database; only id and stored database id are
            // needed.
            var lstAtts = db.Attachments.Where(c => c.Reference_ID == Reference_ID && c.Dom_ID_AttachmentType == (int)Attachment_Type).Select(oo => new { oo.ID, oo.Pro_ID_DB }).ToList();
            // The id list is captured here because the metadata removal at the end runs after the
            // connection has been moved around.
            List<int> lstIDs = lstAtts.Select(oo => oo.ID).ToList();
            AttachmentImageBll sibll = new AttachmentImageBll(this.CurrentUser);
            foreach (var c in lstAtts)
            {
                // Each content is deleted from the database stored at insert time. Rows without a
                // stored database use the current setting.
                OtherProperty pdb = lstDataBases.FirstOrDefault(a => a.ID == (c.Pro_ID_DB ?? 0));
                string attDB = pdb != null ? pdb.Name : changeDB;
                // The switch is skipped when the connection is already on that database.
                if (db.Database.GetDbConnection().Database != attDB)
                {
                    SetDataBase(attDB, db);
                }
                sibll.DeleteByAtt_ID(c.ID, db);
            }
            // Attachments live in the starting database, so the connection has to be back there
            // before RemoveRange queries and removes them.
            if (firstDB != db.Database.GetDbConnection().Database)
            {
                SetDataBase(firstDB, db);
            }

            db.Attachments.RemoveRange(db.Attachments.Where(c => lstIDs.Contains(c.ID)));
            db.SaveChanges();
            return true;
        }
        /// <summary>
        /// Deletes one attachment: its content is removed in the database named by its stored
        /// Pro_ID_DB, then the metadata row is removed in the starting database. Throws
        /// AttachmentNotFound when no row has this id.
        /// </summary>
        public bool Delete(int id, HesabdariDBDataContext db)
        {
            //ریشه اصلی سند
            Configuration conf = db.Configurations.FirstOrDefault(a => a.Dom_ID == 633);
            if (conf == null || conf.Value == "")
            {
                res.FarsiMessage = StaticMessages.RootPathNotSeted;
                throw new HiException(res);
            }
            List<OtherProperty> lstDataBases = db.OtherProperties.Where(a => a.Dom_ID == 664).ToList();
            string firstDB = db.Database.GetDbConnection().Database;
            Attachment att = db.Attachments.FirstOrDefault(a => a.ID ==id);
            if (att == null)
            {
                res.FarsiMessage = StaticMessages.AttachmentNotFound;
                throw new HiException(res);
            }
            // The database name is read from the OtherProperty row whose ID equals the stored
            // Pro_ID_DB, or 0 when that is null, not from the current type mapping.
            string changeDB = db.OtherProperties.FirstOrDefault(a => a.ID == (att.Pro_ID_DB ?? 0)).Name;
            if (changeDB == string.Empty)
            {
                res.FarsiMessage = StaticMessages.RootPathNotSeted;
                throw new HiException(res);
            }
            if (firstDB != changeDB)
            {
                SetDataBase(changeDB, db);
            }
            AttachmentImageBll sibll = new AttachmentImageBll(this.CurrentUser);
            sibll.DeleteByAtt_ID(id, db);
            if (firstDB != changeDB)
            {
                SetDataBase(firstDB, db);
            }
            // The row is looked up again after the connection is back on the starting database.
            db.Attachments.Remove(db.Attachments.FirstOrDefault(c => c.ID == id));
            db.SaveChanges();
            return true;
        }
        /// <summary>
        /// Builds the list in two passes. The first pass adds rows of file type 655 with Content
        /// null. The second pass visits each configured database and adds an entity with Content
        /// for every content row found there whose ATT_ID belongs to a row stored in that database,
        /// whatever its file type.
        /// </summary>
        public List<AttachmentEntity> GetListView(AttachmentType type, long Reference_ID, HesabdariDBDataContext db)
        {
            //ریشه اصلی سند
            Configuration conf = db.Configurations.FirstOrDefault(a => a.Dom_ID == 633);
            if (conf == null || conf.Value == "")
            {
                res.FarsiMessage = StaticMessages.RootPathNotSeted;
                throw new HiException(res);
            }
            List<OtherProperty> lstDataBases = db.OtherProperties.Where(a => a.Dom_ID == 664).ToList();
            // All metadata rows are loaded before any switch, while the connection is on the
            // starting database.
            List<Attachment> lstAll = db.Attachments.Where(c => c.Dom_ID_AttachmentType == (int)type && c.Reference_ID == Reference_ID).ToList();
            string firstDB = db.Database.GetDbConnection().Database;

            List<AttachmentEntity> lstResult = new List<AttachmentEntity>();
            foreach (var att in lstAll)
            {
                if (att.Dom_ID_FileType != 655)
                    continue;
                AttachmentEntity v = new AttachmentEntity()
                {
                    ID = att.ID,
                    ATT_ID = att.ATT_ID ?? 0,
                    Title = att.Title,
                    Description = att.Description,
                    Dom_ID_FileType = att.Dom_ID_FileType,
                    FileExtension = att.FileExtension,
                    FileName = att.FileName,
                    FilePath = att.FilePath,                    
                    Pro_ID_DB = att.Pro_ID_DB ?? 0,
                    Reference_ID = att.Reference_ID,
                    Content = null,
                    Tarikh = att.Tarikh ?? 0,
                    CodeKarbar = att.CodeKarbar,
                    TarikhSabt = att.TarikhSabt,
                    SaatSabt = att.SaatSabt
                };
                lstResult.Add(v);
            }
            foreach (var p in lstDataBases)
            {
                // Switches only when the connection is not already on that database.
                if (db.Database.GetDbConnection().Database != (p.Name))
                    SetDataBase(p.Name, db);
                // Ids of the rows whose stored database id matches this database.
                List<int> ids = lstAll.Where(c => c.Pro_ID_DB == p.ID).Select(a => a.ID).ToList();
                // Only the attachment id and content value are fetched from the content table.
                var lAll = db.AttachmentImags.Where(c => ids.Contains(c.ATT_ID)).Select(b => new { ID = b.ATT_ID,Content=b.Value}).ToList();
                if (lAll != null && lAll.Any())
                {
                    // Each content row is joined to its id and then to the metadata row loaded
                    // earlier, producing an entity with both the metadata and the content.
                    var r = lAll.Join(ids, a => a.ID, b => b, (a, b) => new { a, b })
                        .Join(lstAll, c => c.b, d => d.ID,
                        (e, att) => new AttachmentEntity()
                        {
                            ID = att.ID,
                            ATT_ID = att.ATT_ID ?? 0,
                            Title = att.Title,
                            Description = att.Description,
                            Dom_ID_FileType = att.Dom_ID_FileType,
                            FileExtension = att.FileExtension,
                            FileName = att.FileName,
                            FilePath = att.FilePath,
                            Pro_ID_DB = att.Pro_ID_DB ?? 0,
                            Reference_ID = att.Reference_ID,
                            Content = e.a.Content,
                            Tarikh = att.Tarikh ?? 0,
                            CodeKarbar = att.CodeKarbar,
                            TarikhSabt = att.TarikhSabt,
                            SaatSabt = att.SaatSabt
                        }).ToList();
                    lstResult.AddRange(r.ToList());
                }
            }
            // Restored so later work on the same context runs against the starting database again.
            if (firstDB != db.Database.GetDbConnection().Database)
            {
                SetDataBase(firstDB, db);
            }
            return lstResult;
        }
        /// <summary>
        /// Changes the database of the connection the context uses, so every later query through
        /// db, including AttachmentImageBll calls, targets DBName until it is switched again.
        /// </summary>
        private void SetDataBase(string DBName, HesabdariDBDataContext db)
        {
            db.Database.GetDbConnection().ChangeDatabase(DBName);
        }
        /// <summary>
        /// The configuration value is ';'-separated. The first segment is the default database id;
        /// each later segment is "type:dbId". Example "5;2:7;3:8": type 2 resolves to id 7, while
        /// type 4 has no segment and falls back to 5. The id is then turned into a name via
        /// lstDataBases. Repeated segments are collapsed, and the first segment that matches wins.
        /// </summary>
        public string GetDbNameWithAttachmentType(AttachmentType Attachment_Type, string ConfigValue, List<OtherProperty> lstDataBases)
        {
            List<string> lstValues = ConfigValue.Split(';').ToList();
            if (lstValues.Count == 0)
                return string.Empty;
            string DBName = string.Empty;
            int defaultBD = Types.ToInt(lstValues[0]);
            lstValues.RemoveAt(0);
            lstValues = lstValues.Distinct().ToList();
            int dbID = 0;
            foreach (var item in lstValues)
            {
                var r = item.Split(':').ToList();
                if (Types.ToInt(r[0].ToString()) == (int)Attachment_Type)
                {
                    dbID = Types.ToInt(r[1].ToString());
                    break;
                }
            }
            if (dbID > 0)
            {
                DBName = lstDataBases.FirstOrDefault(a => a.ID == dbID).Name;
            }
            else
            {
                DBName = lstDataBases.FirstOrDefault(a => a.ID == defaultBD).Name;
            }
            return DBName;
        }
        /// <summary>
        /// Parses the configuration value the same way as GetDbNameWithAttachmentType but returns
        /// the id instead of the name. That keeps the Pro_ID_DB stored by Add in step with the
        /// database the content was written to.
        /// </summary>
        private int GetDbIDWithAttachmentType(AttachmentType Attachment_Type, string ConfigValue, List<OtherProperty> lstDataBases)
        {
            List<string> lstValues = ConfigValue.Split(';').ToList();
            if (lstValues.Count == 0)
                return 0;
            int defaultBD = Types.ToInt(lstValues[0]);
            lstValues.RemoveAt(0);
            lstValues = lstValues.Distinct().ToList();
            foreach (var item in lstValues)
            {
                var r = item.Split(':').ToList();
                if (Types.ToInt(r[0].ToString()) == (int)Attachment_Type)
                {
                    return Types.ToInt(r[1].ToString());
                }
            }
            return defaultBD;
        }
        /// <summary>
        /// Next id is the table's maximum plus one, or 1 when the table is empty; for example, a
        /// maximum of 41 gives 42.
        /// </summary>
        private int NewID(HesabdariDBDataContext db)
        {
            if (db.Attachments.Any())
                return db.Attachments.Max(a => a.ID) + 1;
            return 1;
        }
        /// <summary>
        /// Changes only the title of an existing row and saves; throws AttachmentNotFound when the
        /// id does not exist.
        /// </summary>
        public bool UpdateTitle(int id, string title, HesabdariDBDataContext db)
        {
            Attachment att = db.Attachments.FirstOrDefault(a => a.ID == id);
            if (att == null)
            {
                res.FarsiMessage = StaticMessages.AttachmentNotFound;
                throw new HiException(res);
            }
            att.Title = title;
            db.SaveChanges();
            return true;
        }
        /// <summary>
        /// Changes only the stored file name column; content and path are left as they are. Throws
        /// AttachmentNotFound when the id does not exist.
        /// </summary>
        public bool UpdateFileName(int id, string fileName, HesabdariDBDataContext db)
        {
            Attachment att = db.Attachments.FirstOrDefault(a => a.ID == id);
            if (att == null)
            {
                res.FarsiMessage = StaticMessages.AttachmentNotFound;
                throw new HiException(res);
            }
            att.FileName = fileName;
            db.SaveChanges();
            return true;
        }

    }
}
