namespace ALSARIA.Common_BLL;

using System.Collections.Generic;
using System.Linq;
using ALSARIA.Common_BLL.Models;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using ALSARIA.Utility;
using ALSARIA.Authentication_BLL;
using System.Data.SqlClient;
using PlaceStorage;

/// <summary>
/// دامنه فعالیت 
/// </summary>
public class PlacesBll : ALSARIA.Entity.BLL
{

	private PlaceStorage.PlaceRepository objData;
	public PlacesBll(ALSARIA.Entity.CurrentUserView currentUser) : base(currentUser)
	{
		objData = new PlaceStorage.PlaceRepository();
	}

	public bool Add(ALSARIA.Entity.Place entity, HesabdariDBDataContext db)
	{
		return objData.AddPlace(entity,db);
	}

	public bool Update(ALSARIA.Entity.Place entity, HesabdariDBDataContext db)
	{
		return objData.UpdatePlace(entity,db);
	}



	public ALSARIA.Entity.Place GetByID(int code, HesabdariDBDataContext db)
	{
		return objData.FindPlace(code, db);
	}

	public List<ALSARIA.Entity.Place> GetAll(HesabdariDBDataContext db)
	{
		return objData.GetPlaces(db);
	}

	/// <summary>
	/// The user's menu rows as the main menus read them (parent, title, form, icon): PlacesDal.GetAllMenu over
	/// PlaceView. (The repository's GetMenuViews fills only ID of MenuView; the menus read Place_ID, Place_Title, DllName.)
	/// </summary>
	public List<ALSARIA.EntityView.MenuView> GetAllMenu(int userId, SqlConnection cnn)
	{
		using (var db = new HesabdariDBDataContext(cnn.ConnectionString))
			return new ALSARIA.Common_DAL.PlacesDal().GetAllMenu(userId, db);
	}
	public bool Delete(int code, HesabdariDBDataContext db)
	{
		// Failure sets LastOperationResult rather than res as the other classes do.
		var flag = objData.DeletePlace(code,db);
		if (!flag)
		{
			LastOperationResult.FarsiMessage = FarsiMessages.CannotDeleteRecord;
		}
		return flag;
	}

	/// <summary>
	/// گرفتن منوی سامانه به کاربر
	/// </summary>
	/// <param name="media">وب یا موبایل</param>
	/// <param name="systemId">سامانه  انتخاب شده</param>
	/// <param name="userId">شماره کاربر</param>
	/// <param name="cnn">اتصال به بانک داده</param>
	public List<CardModelView> GetWebCard(LoginMediaType media, int systemId, int userId, SqlConnection cnn)
	{

		// Builds a flat two-level card list. A root entry with ID -1 comes first, then each
		// top-level item of the chosen system, each followed by its own children.
		var lst = objData.GetMenuViews(userId, (int)media, cnn);
		if (lst == null)
		{
			lst = new List<MenuView>();
		}
		// Sorting by Priority here fixes the order of the top-level items; children are sorted
		// again per parent.
		lst = lst.OrderBy(a => a.Priority).ToList();
		CardModelView newItem = null;
		var result = new List<CardModelView>();
		newItem = new CardModelView()
		{
			ID = -1,
			Parent_ID = 0,
			Title = "",
			Url = "",
			IsNgRoute = false
		};
		result.Add(newItem);

		// A null Place_ID counts as 0, so a systemId of 0 also selects items with no parent.
		foreach (var item in lst.Where(a => a.Place_ID.GetValueOrDefault() == systemId))
		{

			newItem = new CardModelView()
			{
				ID = item.ID,
				Parent_ID = 0,
				Color = item.IconColor ?? "",
				Icon = item.IconFont ?? "",
				Title = item.Place_Title,
				Url = item.Url ?? "",
				IsNgRoute = item.Dom_ID_RowType == (int)MenuType.NgRoute
			};

			// Route and link items are attached to the -1 root card. Other top-level items keep
			// Parent_ID 0, and their children point to them.
			if (newItem.IsNgRoute || item.Dom_ID_RowType== (int)MenuType.Link || item.Dom_ID_RowType== (int)MenuType.TargetBlankLink  )
			{
				newItem.Parent_ID = -1; // for ng route and links we do not need to have parent, set Parent_ID to -1
			}
			result.Add(newItem);


			

			// Only direct children are read; deeper descendants never appear in the cards.
			foreach (var item2 in lst.Where(a => a.Place_ID == item.ID).OrderBy(a=>a.Priority).ToList())
			{
				newItem = new CardModelView()
				{
					ID = item2.ID,
					Parent_ID = item.ID,
					Color = item2.IconColor ?? "",
					Icon = item2.IconFont ?? "",
					Title = item2.Place_Title,
					Url = item2.Url ?? "" ,
					IsNgRoute = item2.Dom_ID_RowType == (int)MenuType.NgRoute
				};
				

				result.Add(newItem);

				

			}




		}




		return result;






	}

	/// <summary>
	/// گرفتن منوی سامانه به کاربر
	/// </summary>
	/// <param name="media">وب یا موبایل</param>
	/// <param name="systemId">سامانه  انتخاب شده</param>
	/// <param name="userId">شماره کاربر</param>
	/// <param name="cnn">اتصال به بانک داده</param>
	public List<SidenavMenuModelView> GetWebMenu(LoginMediaType media, int systemId, int userId, SqlConnection cnn)
	{

		// Builds side menu entries for the chosen system, each holding only its direct children.
		// Children get no type.
		var lst = objData.GetMenuViews(userId, (int)media, cnn);
		if (lst == null)
		{
			lst = new List<MenuView>();
		}
		lst = lst.OrderBy(a => a.Priority).ToList();
		SidenavMenuModelView newItem = null;
		SidenavMenuModelViewChild newItemChild = null;
		var result = new List<SidenavMenuModelView>();
		foreach (var item in lst.Where(a => a.Place_ID.GetValueOrDefault() == systemId))
		{
			newItem = new SidenavMenuModelView()
			{
				id = item.ID,
				name = item.Place_Title,
				url = item.Url ?? "",
				icon = item.IconFont ?? "",
				children = new List<SidenavMenuModelViewChild>()
			};
			// Each row type maps to a client menu type. RouterLink becomes "item", Link becomes
			// "link", TargetBlankLink becomes "link" with isBlank set, and any other type becomes
			// "normal_link".
			if (item.Dom_ID_RowType == (int)MenuType.RouterLink)
            {
                newItem.type = "item"; // ng router link
            }
			else if (item.Dom_ID_RowType == (int)MenuType.Link)
            {
                newItem.type = "link";
            }
			else if (item.Dom_ID_RowType == (int)MenuType.TargetBlankLink)
			{
				newItem.type = "link";  // open it in blank window
				newItem.isBlank = true;
			}
			else
            {
				newItem.type = "normal_link";
			}


            foreach (var item2 in lst.Where(a => a.Place_ID == item.ID).OrderBy(a => a.Priority).ToList())
			{
				newItemChild = new SidenavMenuModelViewChild()
				{
					id = item2.ID,
					parent_id = item.ID,
					icon = item2.IconFont ?? "",
					name = item2.Place_Title,
					url = item2.Url ?? ""
				};

				newItem.children.Add(newItemChild);


			}


			result.Add(newItem);


		}




		return result;






	}




}
