/*
 * Produces the customer reference report. InitGrid lays out nine columns, including summed
 * purchase, final and discount-fund totals. GetAllView checks that the customer-club system is
 * active on the open SqlConnection, loads rows from CustomerReferenceReportDal for the given
 * filters and date range, and fills each row's SumFinal.
 */
using System.Collections.Generic;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Authentication_BLL;
using ALSARIA.Trade.CustomerClub_BLL.Dal;
using ALSARIA.Trade.CustomerClub_BLL.Models;
using ALSARIA.Utility;
using System.Data.SqlClient;

namespace ALSARIA.Trade.CustomerClub_BLL
{
	public class CustomerReferenceReportBll : BLL
	{
		private CustomerReferenceReportDal customerReferenceReportDal;
		

        public CustomerReferenceReportBll(CurrentUserView currentUser) : base(currentUser)
        {
            AssuranceLimitErrors();
            customerReferenceReportDal = new CustomerReferenceReportDal();
        }
		#region Init



		/// <summary>
		/// SumCol marks the columns the grid totals; the discount column is not totalled and uses
		/// the price format instead.
		/// </summary>
		public List<IntializeGrid> InitGrid()
		{

			List<IntializeGrid> list = new List<IntializeGrid>();
			list.Add(new IntializeGrid { NameEnglishCol = "CostumerTitle", NameFarsiCol = C.CostumerTitle, CanEdit = true, ColumnType = Enums.JanusColumnType.Tafsili});
			list.Add(new IntializeGrid { NameEnglishCol = "CustomerTitle", NameFarsiCol = C.MoarefiTonadeh});
			list.Add(new IntializeGrid { NameEnglishCol = "TafsiliCode", NameFarsiCol = C.TafsiliCode});
			list.Add(new IntializeGrid { NameEnglishCol = "SandoghTakhfifTafsiliCode", NameFarsiCol = C.HesabeSandoghTakhfif});
			list.Add(new IntializeGrid { NameEnglishCol = "SumPurhase", NameFarsiCol = C.SumPurhaseminusMaliyat, SumCol = true});
			list.Add(new IntializeGrid { NameEnglishCol = "SumTakhfif", NameFarsiCol = C.MablaghTakhfif, ColumnFormat = ConstDic.PriceFormat});
			list.Add(new IntializeGrid { NameEnglishCol = "SumFinal", NameFarsiCol = C.Jame,SumCol=true});
			list.Add(new IntializeGrid { NameEnglishCol = "SandoghSumTakhfif", NameFarsiCol = C.MablaghDarsandoghTakhfif,SumCol=true});
			list.Add(new IntializeGrid { NameEnglishCol = "SandoghSumSoodVafadari", NameFarsiCol = C.MablaghDarSandogheSibaVafadari,SumCol=true});
			foreach (var item in list)
            {
                item.Width = 100;
            }
			return list;
		}

		#endregion Init
		#region Crud

		public List<CustomerReferenceReportView> GetAllView(List<int> lstFcIds,List<int> lstOrgIds,int sDate,int eDate,SqlConnection cnn)
		{
			new SystemActivationBll(CurrentUser).IsActiveCustomerClubSystem(cnn);
			// Null filter lists become empty lists, so the data layer always receives a list
			// object.
			if (lstFcIds == null)
			{
				lstFcIds = new List<int>();
			}
			if (lstOrgIds == null)
			{
				lstOrgIds = new List<int>();
			}



			var list = customerReferenceReportDal.GetAllView(lstFcIds, lstOrgIds, sDate, eDate, cnn);
			foreach (var item in list)
			{
				// SumFinal is derived here rather than loaded: purchases of 1,000,000 with a
				// discount of 150,000 give 850,000.
				item.SumFinal = item.SumPurhase - item.SumTakhfif;
			}
			return list;
		}

		#endregion

	}
}
