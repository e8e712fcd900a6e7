/*
 * Validates and stores OtherProperty records through EducationDal, putting message text on the
 * shared res object and throwing HiException when a rule fails. Add and Update both run
 * CheckFormField first and turn a zero status into Publish. Each then checks whether the record
 * exists before writing. Add also picks a free ID when none is given and fills in the creating
 * user, date and time. Init builds grid column captions and is separate from the data methods.
 * Every method except Init takes the caller's data context, so the caller decides which context
 * each call reads and writes.
 */
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using ALSARIA.Help_BLL.Dal;
using ALSARIA.Help_BLL.models;
using ALSARIA.Utility;
using System.Collections.Generic;

namespace ALSARIA.Help_BLL
{
    public class EducationBll : BLL
    {
        /// <summary>
        /// Created once in the constructor and shared by every data method below.
        /// </summary>
        EducationDal educationDal; 

        public EducationBll(CurrentUserView currentUser) : base(currentUser)
        {
            educationDal = new EducationDal(); 
        }

        /// <summary>
        /// Returns six column definitions, each pairing an English and a Farsi caption, and all get
        /// a fixed width of 100.
        /// </summary>
        public List<IntializeGrid> Init()
        {
            List<IntializeGrid> res = new List<IntializeGrid>();
            res.Add(new IntializeGrid { NameEnglishCol = Temps.V128, NameFarsiCol = Temps.V152 });
            res.Add(new IntializeGrid { NameEnglishCol = Temps.V156, NameFarsiCol = Temps.V162 });
            res.Add(new IntializeGrid { NameEnglishCol = Temps.V166, NameFarsiCol = Temps.V172 });
            res.Add(new IntializeGrid { NameEnglishCol = Temps.V176, NameFarsiCol = Temps.V182 });
            res.Add(new IntializeGrid { NameEnglishCol = Temps.V186, NameFarsiCol = Temps.V192 });
            res.Add(new IntializeGrid { NameEnglishCol = Temps.V196, NameFarsiCol = Temps.V202 });
            foreach (var item in res) { item.Width = 100; }
            return res;
        }


        public bool Exists(int id, HesabdariDBDataContext db)
        {
            return educationDal.Exists(id, db);
        }

        public List<models.EducationView> GetAllView(int id, bool fillBody, bool checkStatus, NoeRadifProperties noe, HesabdariDBDataContext db)
        {
            return educationDal.GetAllView(id, fillBody, checkStatus, noe, db); 
        }

        public OtherProperty GetByID(int ID, HesabdariDBDataContext db)
        {
            return educationDal.GetByID(ID, db);
        }


        public bool Add(OtherProperty entity, HesabdariDBDataContext db)
        {
            // Validation comes first, so an invalid entity throws before an ID is looked up or
            // allocated.
            CheckFormField(entity, FormActionType.AddNew, db);
            if (entity.Dom_ID_Status == 0)
                entity.Dom_ID_Status = (int)DomainProperty.PublishStatus.Publish;

            // An ID of 0 means one should be assigned, and FindFreeID supplies it. A
            // caller-supplied ID is kept only if no record already has it; otherwise a
            // duplicate-code message is thrown.
            if (entity.ID == 0)
                entity.ID = educationDal.FindFreeID(db);
            else
            {
                if (educationDal.Exists(entity.ID, db))
                {
                    res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                    throw new HiException(res);
                }
            }

            // Stamping happens after the ID is settled and just before the insert.
            FillFormFieldsSystemMode(entity);
            educationDal.Add(entity, db);
            // The success message is left on res for the caller to read. The return is always true
            // because every failure throws instead.
            res.FarsiMessage = FarsiMessages.RecordAdded;
            return true;
        }

        public bool Update(OtherProperty entity, HesabdariDBDataContext db)
        {
            CheckFormField(entity, FormActionType.Edit, db);
            if (entity.Dom_ID_Status == 0)
                entity.Dom_ID_Status = (int)DomainProperty.PublishStatus.Publish;

            // Update never creates a record: a missing ID throws a not-found message instead of
            // inserting.
            if (educationDal.Exists(entity.ID, db) == false)
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }

            educationDal.Update(entity, db);
            res.FarsiMessage = FarsiMessages.RecordUpdated;
            return true;
        }

        /// <summary>
        /// Fills creator, registration date and time only when they are unset, so values the caller
        /// supplied are kept. For example, a CodeKarbar of 0 or null becomes CurrentUser.ID, while
        /// 42 stays 42. The current time is cast to short before it is stored.
        /// </summary>
        void FillFormFieldsSystemMode(OtherProperty entity)
        {
            if (!(entity.CodeKarbar > 0))
                entity.CodeKarbar = CurrentUser.ID;
            if (entity.TarikhSabt.GetValueOrDefault() == 0)
                entity.TarikhSabt = PersianNowDate.NowInt();
            if (entity.SaatSabt.GetValueOrDefault() == 0)
                entity.SaatSabt = (short)PersianNowDate.NowTimeInt();
        }

        /// <summary>
        /// A missing record throws, but a refusal from the DAL does not: Delete then returns false
        /// with a cannot-delete message.
        /// </summary>
        public bool Delete(int id, HesabdariDBDataContext db)
        {
            if (educationDal.Exists(id, db) == false)
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }

            if (educationDal.Delete(id, db) == true)
            {
                res.FarsiMessage = FarsiMessages.RecordDeleted;
                return true;
            }
            res.FarsiMessage = FarsiMessages.CannotDeleteRecord;
            return false;
        }


        //*********   بخش بررسی مقادیر مورد نیاز برای اعمال در دیتابس   *****
        public bool CheckFormField(OtherProperty entity, FormActionType actionType, HesabdariDBDataContext db)
        {
            // Each check throws on failure, so res carries only the first failing rule's message.
            // Only the null-entity case also sets an English message. actionType and db are not
            // read here, so Add and Update apply the same rules.
            if (entity == null)
            {
                res.FarsiMessage = Temps.V384;
                res.EnglishMessage = Temps.V440;
                throw new HiException(res);
            }
            // Dom_ID must be positive; 0 or a negative value is rejected.
            if (entity.Dom_ID <= 0)
            {
                res.FarsiMessage = Temps.V472;
                throw new HiException(res);
            }
            if (Types.IsNull(entity.Title))
            {
                res.FarsiMessage = FarsiMessages.AlrifenVaredNashode;
                throw new HiException(res);
            }

            if (Types.IsNull(entity.Name))
            {
                res.FarsiMessage = Temps.V524;
                throw new HiException(res);
            }

            if (Types.IsNull(entity.Value))
            {
                res.FarsiMessage = Temps.V572;
                throw new HiException(res);
            }
            // Reached only when every check has passed, so this method never returns false.
            return true;
        }

    }
}
