// The carwash station board's store (044 frmServiceBargehManagmentGraphic: GetData, UpdateJson, Save), written from
// that caller: each station (an OtherProperty) keeps its open work as JSON in SystemTitle (StationDal), and Save
// records that work as the station's carwash sheet (BargehServiceBll) and returns its id.
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Trade.Carwash_BLL.Dal;
using ALSARIA.Trade.Carwash_BLL.Models;
using ALSARIA.Utility;

namespace ALSARIA.Trade.Carwash_BLL
{
    public class StationBll : BLL
    {
        private readonly StationDal dal = new StationDal();

        public StationBll(CurrentUserView currentUser) : base(currentUser)
        {
        }

        /// <summary>The station's stored work, or null when it holds none.</summary>
        public StationView GetData(int id, HesabdariDBDataContext db)
        {
            string json = dal.GetSystemTitle(id, db);
            return string.IsNullOrEmpty(json) ? null : json.DeserializeObject<StationView>();
        }

        public bool UpdateJson(StationView data, HesabdariDBDataContext db)
        {
            return dal.UpdateJson(data.ID, data.Serialize(), db);
        }

        /// <summary>Records the station's rows (quantity above zero) as a carwash sheet of its customer, with its discount and cash.</summary>
        public int Save(StationView data, HesabdariDBDataContext db)
        {
            var entity = new Bargeh
            {
                FC_ID = CurrentUser.Current.FC_ID,
                Pro_ID_VahedMali = CurrentUser.Current.Pro_ID_VahedMali,
                Tarikh = PersianNowDate.NowInt(),
                Taf_ID_Moshtari = data.Taf_ID_Moshtari,
                Pro_ID = data.ID,
                MablaghTakhfif = data.MablaghTakhfif,
                MablaghSandoogh = data.MablaghNaghd
            };
            if (data.MablaghNaghd > 0)
                entity.Taf_ID_Sandoogh = new CarwashConfigBll(CurrentUser).GetConfig(db).Taf_ID_Sandoogh;
            var lines = (data.LstService ?? new List<ServiceView>()).Where(s => s.Tedad > 0).Select(s => new BargehDetail
            {
                Dom_ID_Noe = s.RowType,
                Kal_ID = s.Kal_ID > 0 ? s.Kal_ID : (int?)null,
                Taf_ID_Khadamat = s.Taf_ID_Service > 0 ? s.Taf_ID_Service : (long?)null,
                Title = s.RowType == (int)LkpServiceViewRowType.Mahsoul ? s.Taf_Title_Service : s.Kal_Title,
                Pro_ID_Unit = s.Pro_ID_Unit,
                Tedad = s.Tedad,
                Meghdar1 = 1,
                Meghdar2 = 1,
                Mablagh = s.Price,
                Taf_ID_Visitor = s.Taf_ID_Visitor > 0 ? s.Taf_ID_Visitor : (long?)null,
                DarsadeVisitor = s.VisitorPercent,
                MablagheVisitor = s.VisitorPrice
            }).ToList();
            new BargehServiceBll(CurrentUser).Add(entity, lines, db);
            return entity.ID;
        }
    }
}
