/*
 * Adds, updates and deletes equipment records stored as OtherProperty rows, and lists them through
 * ScalesDal. Add and Update stamp Dom_ID 1984 on each record, which keeps it in the set that
 * ScalesDal.GetAllView reads. Each method checks its input first and then passes storage to
 * OtherPropertyDal. A failed check puts a message in the inherited res and throws HiException.
 * Success puts a message in res and returns true, and only Delete reports a failed storage step by
 * returning false.
 */
using System.Collections.Generic;
using ALSARIA.Authentication_BLL;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Trade.Scales_BLL.Dal;
using ALSARIA.Trade.Scales_BLL.Models;

namespace ALSARIA.Trade.Scales_BLL;

public class ScalesBll : ALSARIA.Common_BLL.OtherPropertyBll
{
     /// <summary>
     /// Built once in the constructor and used only by GetAllView.
     /// </summary>
     ScalesDal dal;
     public ScalesBll(ALSARIA.Entity.CurrentUserView currentUser)
            : base(currentUser, NoeRadifProperties.Scales)
        {
         dal = new ScalesDal();
      }

      public List<ScalesModelView> GetAllView(HesabdariDBDataContext db)
      {
         return dal.GetAllView(db);
      }
      
     public bool Add(ALSARIA.Entity.OtherProperty entity, HesabdariDBDataContext db)
     {
       new SystemActivationBll(CurrentUser).IsActiveScalesManagement(db);
       #region Control
       if (entity.Dom_ID_Detail == null || entity.Dom_ID_Detail <= 0)
         {
                   res.FarsiMessage = "نوع تجهیز را مشخص کنید";
                   throw new HiException(res);
         }
       #endregion
       // An ID of 0 asks FindFreeID for a generated one. Any other ID is kept as given and must
       // not already exist.
       if (entity.ID == 0)
       {
         entity.ID = FindFreeID(db);
       }
       else
       {
         if (Exists(entity.ID, db))
         {
          res.FarsiMessage = FarsiMessages.CodeTekrariAst;
          throw new HiException(res);
         }
       }
      
       // Set only after validation, replacing any Dom_ID the caller supplied.
       entity.Dom_ID = 1984;//تجهیزات
       new ALSARIA.Properties_BLL.Dal.OtherPropertyDal().Add(entity, db);
       res.FarsiMessage = FarsiMessages.AnbarAfzoodeShod;
       return true;
     }

     public bool Update(ALSARIA.Entity.OtherProperty entity, HesabdariDBDataContext db)
     {
            #region Control
            if (entity.Dom_ID_Detail == null || entity.Dom_ID_Detail <= 0)
            {
                res.FarsiMessage = "نوع تجهیز را مشخص کنید";
                throw new HiException(res);
            }
            #endregion
            // Unlike Add, no ID is generated here, so the ID must name a record that already
            // exists.
            if (!Exists(entity.ID, db))
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }

            entity.Dom_ID = 1984;//تجهیزات
            new ALSARIA.Properties_BLL.Dal.OtherPropertyDal().Update(entity, db);
            res.FarsiMessage = FarsiMessages.RecordUpdated;
            return true;
        }

     public bool Delete(int id, HesabdariDBDataContext db)
     {
       if (!Exists(id, db))
       {
         res.FarsiMessage = FarsiMessages.NoRecordFound;
         throw new HiException(res);
       }

       // When the store returns false nothing is thrown: the caller gets false, and res holds
       // FarsiMessages.CannotDeleteRecord.
       if (new ALSARIA.Properties_BLL.Dal.OtherPropertyDal().Delete(id, db))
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
