using System.Collections.Generic;
using System.Linq;
using ALSARIA.Entity;
using ALSARIA.EntityView;

namespace ALSARIA.Sms_BLL.Dal
{
    public class SmsCompanyServiceDal
    {

        #region Normal

        public void Add(OtherProperty entity, HesabdariDBDataContext db)
        {
            db.OtherProperties.Add(entity);
            db.SaveChanges();
        }
        public bool Update(OtherProperty entity, HesabdariDBDataContext db)
        {
            var result = GetByID(entity.ID, db);
            result.Dom_ID = entity.Dom_ID;
            result.Dom_ID_Detail = entity.Dom_ID_Detail;
            result.Name = entity.Name;
            result.Title = entity.Title;
            result.Description = entity.Description;
            result.Value = entity.Value;
            result.SystemTitle = entity.SystemTitle;
            result.Dom_ID_Status = entity.Dom_ID_Status;
            db.SaveChanges();
            return true;
        }
        public bool Delete(int id, HesabdariDBDataContext db)
        {
            db.OtherProperties.Remove(db.OtherProperties.FirstOrDefault(x => x.ID == id));
            db.SaveChanges();
            return true;
        }

        public int FindFreeID(HesabdariDBDataContext db)
        {
            if (!db.OtherProperties.Any())
                return 1;
            else
                return db.OtherProperties.Max(p => p.ID) + 1;
        }
        public OtherProperty GetByID(int id, HesabdariDBDataContext db)
        {
            return db.OtherProperties.FirstOrDefault(x => x.ID == id);
        }
        public List<KeyValue> GetAllServices(HesabdariDBDataContext db)
        {
            return db.OtherProperties.Where(x => x.Dom_ID == 977 && (x.Dom_ID_Status ?? 100) == 100).Select(x => new KeyValue
            {
                Key = x.ID.ToString(),
                Value = x.Title + "_" + x.SystemTitle,
            }).ToList();
        }


        #endregion
    }
}
