/*
 * Backs the purchase-receipt list. InitGrid describes the grid columns, and GetListView fetches
 * the pending rows through a PurchaseReceptionDal that the constructor creates once per instance.
 * Both GetListView overloads end in the same DAL call: one uses the caller's data context, and the
 * other opens and disposes its own.
 */
#region Using

using System.Collections.Generic;
using ALSARIA.Store.Reception_BLL.Dal;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Enums;

#endregion

namespace ALSARIA.Store.Reception_BLL
{
    public class PurchaseReceptionBll : BLL
    {
        
        #region "(+) Constructors"

        /// <summary>
        /// Created once in the constructor and shared by both GetListView overloads.
        /// </summary>
        readonly ALSARIA.Store.Reception_BLL.Dal.PurchaseReceptionDal _dalPurchaseReception;

        public PurchaseReceptionBll(CurrentUserView currentUser) : base(currentUser)
        {

            _dalPurchaseReception =new Dal.PurchaseReceptionDal();

        }

        #endregion "(+) Constructors"
        
        #region "(+) InitGrid"

        /// <summary>
        /// Builds a new list on each call. The NameEnglishCol values are StoreSourceItemView
        /// property names, and Pro_Title_Unit and the restoration-code fields get no column.
        /// </summary>
        public List<IntializeGrid> InitGrid()
        {
            List<IntializeGrid> res = new List<IntializeGrid>();
            res.Add(new IntializeGrid() { NameEnglishCol = "Selected", NameFarsiCol = "انتخاب", ColumnType = JanusColumnType.CheckBox, CanEdit = true });
            res.Add(new IntializeGrid() { NameEnglishCol = "ID", NameFarsiCol = "کد" });
            res.Add(new IntializeGrid() { NameEnglishCol = "Bar_Code", NameFarsiCol = "بارکد" });
            res.Add(new IntializeGrid() { NameEnglishCol = "Saat", NameFarsiCol = "ساعت" });
            res.Add(new IntializeGrid() { NameEnglishCol = "Tarikh", NameFarsiCol = "تاریخ" });
            res.Add(new IntializeGrid() { NameEnglishCol = "GroupName", NameFarsiCol = "نام گروه کالا" });
            res.Add(new IntializeGrid() { NameEnglishCol = "Kal_Code", NameFarsiCol = "کد کالایی" });
            res.Add(new IntializeGrid() { NameEnglishCol = "Kal_Title", NameFarsiCol = "نام کالایی"});
            res.Add(new IntializeGrid() { NameEnglishCol = "Quantity", NameFarsiCol = "تعداد-متراژ", SumCol = true});
            res.Add(new IntializeGrid() { NameEnglishCol = "Price", NameFarsiCol = "قیمت", SumCol = true });
            // None of the initializers set Width, so every column ends up at width 100.
            foreach (var r in res){
                r.Width = 100;
            }
            return res;

        }

        #endregion "(+) InitGrid"
        
        /// <summary>
        /// Uses the caller's data context and leaves disposing it to the caller.
        /// </summary>
        public List<Models.PurchaseReceptionView> GetListView(int fcId,int OrgId,int proIdAnbar,List<int> lstGroups, HesabdariDBDataContext db)
        {
            return _dalPurchaseReception.GetListView(fcId,OrgId,proIdAnbar,lstGroups,db);
        }

        /// <summary>The same list for callers holding a SqlConnection (frmPurchaseReception).</summary>
        public List<Models.PurchaseReceptionView> GetListView(int fcId, int OrgId, int proIdAnbar, List<int> lstGroups, System.Data.SqlClient.SqlConnection cnn)
        {
            // Opens a context for this call alone and disposes it after the DAL returns. The rows
            // are already in a List by then, so they remain usable.
            using (HesabdariDBDataContext db = Global.GetDB())
                return GetListView(fcId, OrgId, proIdAnbar, lstGroups, db);
        }
            

  

    }
}
