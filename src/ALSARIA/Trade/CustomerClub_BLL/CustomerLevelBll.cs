/*
 * Manages customer levels, which are stored as OtherProperty rows of the CustomerLevel kind
 * through the inherited OtherPropertyBll methods and read back as CustomerLevelView rows from
 * CustomerLevelDal. Add, Update and Delete validate their input, fill in missing ID and Code
 * values and stamp Dom_ID with the level kind. They report success or failure through the
 * inherited res message and throw HiException on failure. GetCustomerLevel maps a purchase amount
 * to a level ID by scanning the level price ranges.
 */
using System.Collections.Generic;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using ALSARIA.Authentication_BLL;
using ALSARIA.Properties_BLL;
using ALSARIA.Trade.CustomerClub_BLL.Dal;
using ALSARIA.Utility;

namespace ALSARIA.Trade.CustomerClub_BLL
{
    public class CustomerLevelBll : OtherPropertyBll
    {
        private CustomerLevelDal customerLevelDal;


        public CustomerLevelBll(CurrentUserView currentUser) : base(currentUser, NoeRadifProperties.CustomerLevel)
        {
            AssuranceLimitErrors();
            customerLevelDal = new CustomerLevelDal();
        }

        /// <summary>
        /// Column layout for the levels grid: each entry binds a CustomerLevelView property by its
        /// English name to a heading from C, and the three price columns use ConstDic.PriceFormat.
        /// </summary>
        public List<IntializeGrid> InitGrid()
        {

            List<IntializeGrid> list = new List<IntializeGrid>();
            list.Add(new IntializeGrid { NameEnglishCol = "ID", NameFarsiCol = C.ID });
            list.Add(new IntializeGrid { NameEnglishCol = "Title", NameFarsiCol = C.Alrifen });
            list.Add(new IntializeGrid { NameEnglishCol = "Code", NameFarsiCol = C.Code });
            list.Add(new IntializeGrid { NameEnglishCol = "PriceAz", NameFarsiCol = C.MablaghAz, ColumnFormat = ConstDic.PriceFormat });
            list.Add(new IntializeGrid { NameEnglishCol = "PriceTa", NameFarsiCol = C.MablaghTa, ColumnFormat = ConstDic.PriceFormat });
            list.Add(new IntializeGrid { NameEnglishCol = "PriceEla", NameFarsiCol = C.MablaghEla, ColumnFormat = ConstDic.PriceFormat });
            list.Add(new IntializeGrid { NameEnglishCol = "TitleTakhfif", NameFarsiCol = C.GorouhKalayeDarbarTakhfif });
            list.Add(new IntializeGrid { NameEnglishCol = "TitleSibaVafadari", NameFarsiCol = C.GorouhKalayeDarbarSibaVafadari });
            foreach (var item in list)
            {
                item.Width = 100;
            }
            return list;

        }

        public List<Models.CustomerLevelView> GetAllView( HesabdariDBDataContext db)
        {
            return customerLevelDal.GetAllView(db);
        }



        /// <summary>
        /// Runs the activation check, then allocates an ID when it is 0 before the code check, so
        /// ExistsCode receives the ID the record will actually have. A Code of 0 means a free code
        /// is picked, while a caller-chosen code that ExistsCode reports as taken fails the add.
        /// </summary>
        public bool Add(OtherProperty entity, HesabdariDBDataContext db)
        {
            new SystemActivationBll(CurrentUser).IsActiveCustomerClubSystem(db);


            if (entity.ID == 0)
            {
                entity.ID = FindFreeID(db);
            }
            if (entity.Code == 0)
            {
                entity.Code = FindFreeCode(db);
            }
            else if (ExistsCode(entity.ID, entity.Code, db))
            {
                res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                throw new HiException(res);
            }
            if (Types.IsNull(entity.Title))
            {
                res.FarsiMessage = FarsiMessages.AlrifenVaredNashode;
                throw new HiException(res);
            }
            // Forces the kind so the row is stored among customer levels, whatever Dom_ID the
            // caller sent.
            entity.Dom_ID = (int)NoeRadifProperties.CustomerLevel;
            base.Add(entity, db);
            res.FarsiMessage = FarsiMessages.RecordAdded;
            return true;
        }



        /// <summary>
        /// Runs neither the activation check nor ExistsCode. A missing record or an empty title
        /// throws, and a Code of 0 is again replaced with a free one.
        /// </summary>
        public bool Update(OtherProperty entity, HesabdariDBDataContext db)
        {
            if (!Exists(entity.ID, db))
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }
            if (Types.IsNull(entity.Title))
            {
                res.FarsiMessage = FarsiMessages.AlrifenVaredNashode;
                throw new HiException(res);
            }
            if (entity.Code == 0)
            {
                entity.Code = FindFreeCode(db);
            }
            entity.Dom_ID = (int)NoeRadifProperties.CustomerLevel;
            base.Update(entity, db);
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
            base.Delete(id, db);
            res.FarsiMessage = FarsiMessages.RecordDeleted;
            return true;
        }


        /// <summary>
        /// Returns the ID of the first level, in CustomerLevelDal order, whose PriceAz..PriceEla
        /// range contains purchasePrice with both ends inclusive. It returns 0 when no level
        /// matches or the list is empty. For example, with levels 0–999 and 1000–4999, a price of
        /// 1000 gives the second level's ID.
        /// </summary>
        public int GetCustomerLevel(decimal purchasePrice,HesabdariDBDataContext db)
        {
            var list= customerLevelDal.GetAllView(db);
            var customerLevelId = 0;
            foreach (var item in list)
            {
                if (purchasePrice>=item.PriceAz && purchasePrice<=item.PriceEla)
				{
                    customerLevelId = item.ID;
                    break;
				}
            }
            return customerLevelId;
        }


    }
}
