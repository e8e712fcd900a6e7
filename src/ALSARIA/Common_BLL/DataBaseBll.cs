/*
 * Validates and stores OtherProperty records through OtherPropertyStore.OtherPropertyRepository,
 * using the caller's db for every call. Here identity rests on ID alone: Add either assigns the
 * next ID or rejects one already in use, and an optional Pro_ID must point at an existing record.
 * Each write sets one message in res.FarsiMessage and returns whether it succeeded.
 */
using System.Collections.Generic;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Utility;

namespace ALSARIA.Common_BLL
{
    public class DataBaseBll : BLL
    {
        private OtherPropertyStore.OtherPropertyRepository databaseDA;
        public DataBaseBll(CurrentUserView currentUser)
            : base(currentUser)
        {
            databaseDA = new OtherPropertyStore.OtherPropertyRepository();
        }

        public bool Exists(int id, HesabdariDBDataContext db)
        {
            return databaseDA.OtherPropertyExists(id, db);
        }

        public List<OtherProperty> GetAll(HesabdariDBDataContext db)
        {
            return databaseDA.GetPropertiesByDomId(db);
        }

        public OtherProperty GetByID(int id, HesabdariDBDataContext db)
        {
            return databaseDA.GetOtherPropertyById(id, db);
        }

        /// <summary>
        /// ID handling comes before the Name check, so an entity rejected for a missing name may
        /// already carry a newly assigned ID.
        /// </summary>
        public bool Add(OtherProperty entity, HesabdariDBDataContext db)
        {
            if (entity.ID == 0)
            {
                entity.ID = databaseDA.GetNextOtherPropertyId(db);
            }
            else
            {
                // A caller-supplied ID that already exists is reported with the duplicate-code
                // message.
                if (databaseDA.OtherPropertyExists(entity.ID, db))
                {
                    res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                    return false;
                }
            }

            if (Types.IsNull(entity.Name))
            {
                res.FarsiMessage = FarsiMessages.AlrifenVaredNashode;
                return false;
            }

            // Pro_ID is optional. When it is present it goes through the same existence test as
            // ID, so a Pro_ID of 7 passes only if a record with ID 7 exists.
            if (entity.Pro_ID.HasValue)
            {
                if (!databaseDA.OtherPropertyExists((int)entity.Pro_ID, db))
                {
                    res.FarsiMessage = FarsiMessages.CodeGroohSahihNist;
                    return false;
                }
            }

            databaseDA.AddOtherProperty(entity, db);
            res.FarsiMessage = FarsiMessages.GroohAfzoodeShod;
            return true;
        }

        public bool Update(OtherProperty entity, HesabdariDBDataContext db)
        {
            // Existence is checked first here, so a missing record is reported before a blank
            // name.
            if (!databaseDA.OtherPropertyExists(entity.ID, db))
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                return false;
            }

            if (Types.IsNull(entity.Name))
            {
                res.FarsiMessage = FarsiMessages.AlrifenVaredNashode;
                return false;
            }

            if (databaseDA.UpdateOtherProperty(entity, db))
            {
                res.FarsiMessage = FarsiMessages.RecordUpdated;
                return true;
            }
            else
            {
                res.FarsiMessage = FarsiMessages.CannotEditRecord;
                return false;
            }
        }
        
        public bool Delete(int id, HesabdariDBDataContext db)
        {
            if (!databaseDA.OtherPropertyExists(id, db))
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                return false;
            }

            // The repository's return value decides between the deleted and cannot-delete
            // messages.
            if (databaseDA.DeleteOtherProperty(id, db))
            {
                res.FarsiMessage = FarsiMessages.RecordDeleted;
                return true;
            }
            else
            {
                res.FarsiMessage = FarsiMessages.CannotDeleteRecord;
                return false;
            }
        }
    }
}
