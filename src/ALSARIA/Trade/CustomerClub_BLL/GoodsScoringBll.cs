/*
 * Handles scoring for individual goods, which are stored as KalaProperty rows tagged with Dom_ID
 * 1683. Listing goes through GoodsScoringDal. Add, update, delete and lookup by ID are passed to a
 * new KalaPropertyBll built with the same current user on each call, so any validation beyond the
 * tag comes from that class.
 */
using System.Collections.Generic;
using ALSARIA.Base.Goods_BLL;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Authentication_BLL;
using ALSARIA.Trade.CustomerClub_BLL.Dal;
using ALSARIA.Trade.CustomerClub_BLL.Models;
using ALSARIA.Utility;

namespace ALSARIA.Trade.CustomerClub_BLL
{
	public class GoodsScoringBll : BLL
	{
		private GoodsScoringDal goodsScoringDal ;
		

        public GoodsScoringBll(CurrentUserView currentUser) : base(currentUser)
        {
            AssuranceLimitErrors();
            goodsScoringDal = new GoodsScoringDal();
        }
		public List<IntializeGrid> InitGrid()
		{

			List<IntializeGrid> list = new List<IntializeGrid>();
			list.Add(new IntializeGrid { NameEnglishCol = "GoodsTitle", NameFarsiCol = C.Kala });
			list.Add(new IntializeGrid { NameEnglishCol = "GoodsCode", NameFarsiCol = C.GoodsCode });
			list.Add(new IntializeGrid { NameEnglishCol = "ImtiazFaal", NameFarsiCol = C.ImtiazFaal, ColumnFormat = ConstDic.PriceFormat });
			list.Add(new IntializeGrid { NameEnglishCol = "ImtiazMandeh", NameFarsiCol = C.ImtiazMandeh });
			foreach (var item in list)
			{
				item.Width = 100;
			}
			return list;
		}

		public List<GoodsScoringView> GetAllView(HesabdariDBDataContext db)
		{
			return goodsScoringDal.GetAllView(db);
		}



		/// <summary>
		/// Only Add runs the customer-club activation check; the tag is set before delegating so
		/// the row is saved under it.
		/// </summary>
		public bool Add(KalaProperty entity, HesabdariDBDataContext db)
		{
			new SystemActivationBll(CurrentUser).IsActiveCustomerClubSystem(db);
			entity.Dom_ID = 1683;
			new KalaPropertyBll(CurrentUser).Add(entity, db);
			res.FarsiMessage = FarsiMessages.RecordAdded;
			return true;
		}

		public bool Update(KalaProperty entity, HesabdariDBDataContext db)
		{
			entity.Dom_ID = 1683;
			new KalaPropertyBll(CurrentUser).Update(entity, db);
			res.FarsiMessage = FarsiMessages.RecordUpdated;
			return true;
		}

		public bool Delete(int id, HesabdariDBDataContext db)
		{
			// The success message is set only after KalaPropertyBll.Delete returns; if that call
			// throws, this method does not touch res.
			new KalaPropertyBll(CurrentUser).Delete(id, db);
			res.FarsiMessage = FarsiMessages.RecordDeleted;
			return true;
		}

		public KalaProperty GetByID(int id, HesabdariDBDataContext db)
		{
			return new KalaPropertyBll(CurrentUser).GetByID(id, db);
		}

	}
}
