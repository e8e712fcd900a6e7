// Business rules of the voice files of detail accounts (TafsiliProperty rows of TafsiliVoiceFullName), written from
// its callers (frmTafsiliVoiceAdd, frmTafsiliVoiceList); the rows go through TafsiliVoiceDal.
using ALSARIA.CallCenter.Campaign_BLL.Dal;
using ALSARIA.CallCenter.Campaign_BLL.Models;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using ALSARIA.Utility;
using System.Collections.Generic;

namespace ALSARIA.CallCenter.Campaign_BLL
{
    public class TafsiliVoiceBll : BLL
    {
        /// <summary>
        /// The DAL is created per BLL instance, but every call takes the caller's data context, so
        /// the caller owns the connection and its lifetime.
        /// </summary>
        private readonly TafsiliVoiceDal _DAL = new TafsiliVoiceDal();

        public TafsiliVoiceBll(CurrentUserView currentUser) : base(currentUser)
        {
        }

        /// <summary>
        /// Each NameEnglishCol matches a property of TafsiliVoiceView, so the grid binds these four
        /// columns by name; TarikhSabt is an int yet is shown through the Date column type.
        /// </summary>
        public List<IntializeGrid> InitGrid()
        {
            var lst = new List<IntializeGrid>();
            lst.Add(new IntializeGrid() { NameEnglishCol = "ID", NameFarsiCol = "کد", ColumnType = JanusColumnType.Numeric, Width = 70 });
            lst.Add(new IntializeGrid() { NameEnglishCol = "Taf_Title", NameFarsiCol = "تفصیلی", Width = 200 });
            lst.Add(new IntializeGrid() { NameEnglishCol = "Value", NameFarsiCol = "فایل صوتی", Width = 200 });
            lst.Add(new IntializeGrid() { NameEnglishCol = "TarikhSabt", NameFarsiCol = "تاریخ ثبت", ColumnType = JanusColumnType.Date, Width = 100 });
            return lst;
        }

        public List<TafsiliVoiceView> GetAllView(long tafId, HesabdariDBDataContext db)
        {
            return _DAL.GetAllView(tafId, db);
        }

        public TafsiliProperty GetByID(int id, HesabdariDBDataContext db)
        {
            return _DAL.GetByID(id, db);
        }

        public void Add(TafsiliProperty entity, HesabdariDBDataContext db)
        {
            // The ID comes from FindFreeID, not from the database; Add then overwrites whatever
            // the caller put into ID, Dom_ID, creator, date and time, so only the remaining fields
            // come from the form.
            entity.ID = _DAL.FindFreeID(db);
            entity.Dom_ID = (int)TafsiliPropertyType.TafsiliVoiceFullName;
            entity.Kar_ID_Creator = CurrentUser.ID;
            entity.TarikhSabt = PersianNowDate.NowInt();
            entity.SaatSabt = PersianNowDate.NowTimeInt();
            _DAL.Add(entity, db);
        }

        public void Update(TafsiliProperty entity, HesabdariDBDataContext db)
        {
            // Dom_ID is forced again on every update, so an edited row cannot leave the voice-file
            // type even if the caller changed it.
            entity.Dom_ID = (int)TafsiliPropertyType.TafsiliVoiceFullName;
            _DAL.Update(entity, db);
        }

        public bool Delete(int id, HesabdariDBDataContext db)
        {
            // A missing ID does not throw; it returns false and leaves the message in res for the
            // caller to show.
            if (!_DAL.Exists(id, db))
            {
                res.FarsiMessage = FarsiMessages.DataIsInvalid;
                return false;
            }
            _DAL.Delete(id, db);
            return true;
        }
    }
}
