/*
 * Manages scoring settings for goods groups, which are stored as OtherProperty rows of the
 * GoodsGroupScoring kind through the inherited OtherPropertyBll methods and listed as
 * GoodsGroupScoringView rows from GoodsGroupScoringDal. It follows the same ID, code, existence
 * and res-message rules as CustomerLevelBll, except that no title is taken from the caller.
 */
using System.Collections.Generic;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using ALSARIA.Properties_BLL;
using ALSARIA.Trade.CustomerClub_BLL.Dal;
using ALSARIA.Trade.CustomerClub_BLL.Models;
using ALSARIA.Authentication_BLL;
using ALSARIA.Utility;

namespace ALSARIA.Trade.CustomerClub_BLL
{
	public class GoodsGroupScoringBll : OtherPropertyBll
	{
		private GoodsGroupScoringDal goodsGroupScoringDal;


        public GoodsGroupScoringBll(CurrentUserView currentUser) : base(currentUser, NoeRadifProperties.GoodsGroupScoring)
        {
            AssuranceLimitErrors();
            goodsGroupScoringDal = new GoodsGroupScoringDal();
        }

		public List<IntializeGrid> InitGrid()
		{

			List<IntializeGrid> list = new List<IntializeGrid>();
			list.Add(new IntializeGrid { NameEnglishCol = "KalaGroupTitle", NameFarsiCol = C.GorouhKala });
			list.Add(new IntializeGrid { NameEnglishCol = "GoodsCode", NameFarsiCol = C.GoodsCode });
			list.Add(new IntializeGrid { NameEnglishCol = "ImtiazFaal", NameFarsiCol = C.ImtiazFaal, ColumnFormat = ConstDic.PriceFormat });
			list.Add(new IntializeGrid { NameEnglishCol = "ImtiazMandeh", NameFarsiCol = C.ImtiazMandeh });
			foreach (var item in list)
			{
				item.Width = 100;
			}
			return list;
		}

		public List<GoodsGroupScoringView> GetAllView(HesabdariDBDataContext db)
		{
			return goodsGroupScoringDal.GetAllView(db);
		}



		/// <summary>
		/// The ID is allocated before the duplicate check so ExistsCode sees the final ID; a Code
		/// of 0 means a free code is picked.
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
			entity.Dom_ID = (int)NoeRadifProperties.GoodsGroupScoring;
			// The title is always overwritten with ConstDic.CountScoring, in Update as well, so
			// any title sent by the caller is discarded.
			entity.Title = ConstDic.CountScoring;
			base.Add(entity, db);
			res.FarsiMessage = FarsiMessages.RecordAdded;
			return true;
		}

		/// <summary>
		/// Runs no activation check; only existence is validated before a Code of 0 is replaced.
		/// </summary>
		public bool Update(OtherProperty entity, HesabdariDBDataContext db)
		{
			if (!Exists(entity.ID, db))
			{
				res.FarsiMessage = FarsiMessages.NoRecordFound;
				throw new HiException(res);
			}
			if (entity.Code == 0)
			{
				entity.Code = FindFreeCode(db);
			}
			entity.Dom_ID = (int)NoeRadifProperties.GoodsGroupScoring;
			entity.Title = ConstDic.CountScoring;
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


	}
}
