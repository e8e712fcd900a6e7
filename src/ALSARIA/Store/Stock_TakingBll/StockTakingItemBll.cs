/*
 * Business rules for the counted lines of a stock take and for turning them into a warehouse
 * voucher. Every write and the list view require the matching TR_STOCKTAKING permission before the
 * data layer is touched. GetAllView fills each line's Additions or Deductions, and createObject
 * consumes those views. It builds an unsaved Bargeh whose lines carry the surplus or shortage
 * quantities, the goods' units and a unit price from the stock balance up to the stock take's
 * ToDate.
 */
using System;
using System.Collections.Generic;
using ALSARIA.Entity;
using ALSARIA.Utility;
using ALSARIA.Store.Stock_TakingBll.Models;
using ALSARIA.Store.Stock_TakingBll.Dal;
using ALSARIA.Authentication_BLL;
using ALSARIA.Enums;
using System.Linq;
using ALSARIA.Base.Goods_BLL;
using ALSARIA.Base.Goods_BLL.Models;
using ALSARIA.Store.Report_BLL.Models.Automatic;
using ALSARIA.Store.Report_BLL;

namespace ALSARIA.Store.Stock_TakingBll
{
    public class StockTakingItemBll : BLL
    {

        private StockTakingItemDal _dal;

        public StockTakingItemBll(CurrentUserView currentUser) : base(currentUser)
        {
            _dal = new StockTakingItemDal();
        }


        public List<StockTakingItemView> GetAllView(int id, int st_Id, HesabdariDBDataContext db)
        {
            AuthenticationBll authenticationBll = new AuthenticationBll(CurrentUser);

            if (!authenticationBll.UserAllowed(TR_STOCKTAKING.GetAll, db))
            {
                res.FarsiMessage = FarsiMessages.UserCannotView;
                return null; ;
            }

            List<StockTakingItemView> lstResult = _dal.GetAllView(id, st_Id, db);

            foreach (StockTakingItemView itemView in lstResult)
            {
                // Example: Remind 10 and Quantity 13 give Additions 3 and Deductions 0; Remind 10
                // and Quantity 7 give Additions 0 and Deductions 3. When the two are equal,
                // neither branch runs and both fields keep the values the data layer returned.
                if (itemView.Remind < itemView.Quantity)
                {
                    itemView.Additions = Math.Abs(itemView.Remind - itemView.Quantity);
                    itemView.Deductions = 0;
                }
                else if (itemView.Remind > itemView.Quantity)
                {
                    itemView.Additions = 0;
                    itemView.Deductions = Math.Abs(itemView.Remind - itemView.Quantity);
                }
            }

            return lstResult;
        }


        public StockTakingItem GetByID(int ID, HesabdariDBDataContext db)
        {
            return _dal.GetByID(ID, db);
        }


        public List<StockTakingItem> GetAllList(HesabdariDBDataContext db)
        {
            return _dal.GetAllList(db); 
        }


        /// <summary>
        /// Wraps the single item in a list so it goes through the same permission check, stamping
        /// and duplicate filtering as a batch.
        /// </summary>
        public bool Add(StockTakingItem entity, HesabdariDBDataContext db)
        {
            List<StockTakingItem> lst = new List<StockTakingItem>();
            lst.Add(entity);
            return Add(lst, db); 
        }


        public bool Add(List<StockTakingItem> lst, HesabdariDBDataContext db)
        {
            AuthenticationBll authenticationBll = new AuthenticationBll(CurrentUser);

            if (!authenticationBll.UserAllowed(TR_STOCKTAKING.Save, db))
            {
                res.FarsiMessage = FarsiMessages.UserCannotAdd;
                return false;
            }

            if (lst == null)
            {
                lst = new List<StockTakingItem>();
            }
            foreach (StockTakingItem entity in lst)
            {
                entity.CodeKarbar = CurrentUser.ID;
                entity.TarikhSabt = PersianNowDate.NowInt();
                entity.SaatSabt = (short)PersianNowDate.NowTimeInt();
            }


            // Drops items whose Kal_ID already has a line in the stock take, using the first
            // item's ST_ID for the lookup, so the batch is assumed to belong to one stock take.
            // Duplicates inside the batch itself are kept, and true is returned even if every item
            // was filtered out.
            if (lst.Count > 0)
            {
                List<int> listKal_IDs = _dal.GetListKal_IDs(lst[0].ST_ID, db);
                if (listKal_IDs.Any())
                {
                    lst = lst.Where(l => !listKal_IDs.Contains(l.Kal_ID)).ToList();
                }
            }
             
            _dal.Add(lst, db);

            return true;
        }



        /// <summary>
        /// Once the Edit permission passes, the method returns true; the data layer's outcome is
        /// not inspected.
        /// </summary>
        public bool Update(StockTakingItem entity, HesabdariDBDataContext db)
        {
            AuthenticationBll authenticationBll = new AuthenticationBll(CurrentUser);

            if (!authenticationBll.UserAllowed(TR_STOCKTAKING.Edit, db))
            {
                res.FarsiMessage = FarsiMessages.UserCannotEdit;
                return false;
            }
                
            _dal.Update(entity, db);
            return true; 
        }


        /// <summary>
        /// Changes only the counted Quantity of the line with this id; the next GetAllView derives
        /// Additions and Deductions from the new value.
        /// </summary>
        public bool UpdateQuantity(int id,double quantity, HesabdariDBDataContext db)
        {
            AuthenticationBll authenticationBll = new AuthenticationBll(CurrentUser);

            if (!authenticationBll.UserAllowed(TR_STOCKTAKING.Edit, db))
            {
                res.FarsiMessage = FarsiMessages.UserCannotEdit;
                return false;
            }
                
            _dal.UpdateQuantity(id, quantity, db);
            return true; 
        }


        public bool Delete(int code, HesabdariDBDataContext db)
        {
            AuthenticationBll authenticationBll = new AuthenticationBll(CurrentUser);

            if (!authenticationBll.UserAllowed(TR_STOCKTAKING.Delete, db))
            {
                res.FarsiMessage = FarsiMessages.UserCannotDelete;
                return false;
            }

            _dal.Delete(code, db);
            return true; 
        }

        /// <summary>
        /// Preconditions: stId must name an existing stock take, and every good in lstItems needs
        /// an entry from GetVahedsOfGoods, since both are dereferenced without a null test.
        /// isAdditions picks whether line quantities come from Additions or Deductions. Every item
        /// gets a line, including ones whose chosen value is 0.
        /// </summary>
        public Bargeh createObject(int stId, List<StockTakingItemView> lstItems, bool isAdditions, HesabdariDBDataContext db)
        {
            List<int> lstKal_ID = lstItems.Select(l => l.Kal_ID).Distinct().ToList();


            KalaBll kalaBLL = new KalaBll(CurrentUser);
            List<VahedsOfGoodsView> vahedsOfGoods = kalaBLL.GetVahedsOfGoods(lstKal_ID, db); 
            

            StockTaking st = new StockTakingBll(CurrentUser).GetByID(stId, db);
            // The header's fiscal values come from the current user's context, while the balance
            // query below uses the stock take's own FC_ID.
            Bargeh entity = new Bargeh()
            {
                FC_ID = CurrentUser.Current.FC_ID,
                Pro_ID_VahedMali = CurrentUser.Current.Pro_ID_VahedMali
            };


            // Balances are grouped by good and cut off at the stock take's ToDate, so each row's
            // ID is matched against a Kal_ID.
            List<KartexAnbarKholaseMeghdari_Rialy> lstMojodies = new KartexAnbarBll(CurrentUser).GetListGroup(new StoreCardexFilterView()
            {
                Fc_ID = st.FC_ID,
                LstKala = lstKal_ID,
                Tarikh_To = st.ToDate
            }, StoreCardexGroupType.GoodGroup, false, db);
             

            entity.BargehDetails = new List<BargehDetail>();
            foreach (StockTakingItemView itemView in lstItems)
            {
                BargehDetail entity_Detail = new BargehDetail()
                {
                    Pro_ID_Anbar = st.Pro_ID_Anbar,
                    Kal_ID = itemView.Kal_ID,
                    Meghdar1 = 1,
                    Meghdar2 = 1,
                    Tedad = isAdditions ? itemView.Additions : itemView.Deductions,
                    Dom_ID_Noe = (int)HesabdariTable_ID.Bargeh,
                    Dom_ID_Restoration = 788, // 788 : قطعی
                    Mablagh = 0,
                    Pro_ID_Unit = vahedsOfGoods.FirstOrDefault(l=>l.Kal_ID == itemView.Kal_ID).Pro_ID_Unit
                };

                var detail = lstMojodies.FirstOrDefault(l => l.ID == itemView.Kal_ID);
                if (detail != null)
                {
                    // Unit price is the average cost of what remains: a value of 1,500,000 over a
                    // quantity of 30 gives 50,000. If either is zero or negative, or the good has
                    // no balance row, Mablagh stays 0.
                    if (detail.MeghdarMandeh > 0 && detail.MablaghMandeh > 0)
                    {
                        entity_Detail.Mablagh = detail.MablaghMandeh/(decimal)detail.MeghdarMandeh;
                    }
                }

                entity.BargehDetails.Add(entity_Detail);
            }
            return entity;
        }

    }
}
