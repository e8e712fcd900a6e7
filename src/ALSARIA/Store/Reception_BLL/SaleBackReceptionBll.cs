/*
 * Supplies a sale-back reception screen with its grid layout and its row data. InitGrid builds the
 * column list without touching data. GetListView passes every filter unchanged to the DAL created
 * in the constructor and returns its rows as they come.
 */
#region Using

using System.Collections.Generic;

#endregion

namespace ALSARIA.Store.Reception_BLL
{
    public class SaleBackReceptionBll : Entity.BLL
    {

        /// <summary>
        /// The DAL is created once per instance and reused by every GetListView call.
        /// </summary>
        readonly Dal.SaleBackReceptionDal _dalSaleBackReception;

        public SaleBackReceptionBll(Entity.CurrentUserView currentUser) : base(currentUser)
        {

            _dalSaleBackReception =new Dal.SaleBackReceptionDal();

        }

        public List<EntityView.IntializeGrid> InitGrid()
        {
            List<EntityView.IntializeGrid> res = new List<EntityView.IntializeGrid>();
            // Selected is the only CheckBox column and the only one given CanEdit.
            res.Add(new EntityView.IntializeGrid() { NameEnglishCol = "Selected", NameFarsiCol = "انتخاب", ColumnType = Enums.JanusColumnType.CheckBox, CanEdit = true });
            res.Add(new EntityView.IntializeGrid() { NameEnglishCol = "ID", NameFarsiCol = "کد" });
            res.Add(new EntityView.IntializeGrid() { NameEnglishCol = "Bar_Code", NameFarsiCol = "بارکد" });
            res.Add(new EntityView.IntializeGrid() { NameEnglishCol = "Saat", NameFarsiCol = "ساعت" });
            res.Add(new EntityView.IntializeGrid() { NameEnglishCol = "Tarikh", NameFarsiCol = "تاریخ" });
            res.Add(new EntityView.IntializeGrid() { NameEnglishCol = "GroupName", NameFarsiCol = "نام گروه کالا" });
            res.Add(new EntityView.IntializeGrid() { NameEnglishCol = "Kal_Code", NameFarsiCol = "کد کالایی" });
            res.Add(new EntityView.IntializeGrid() { NameEnglishCol = "Kal_Title", NameFarsiCol = "نام کالایی"});
            // Quantity is the only summed column, since this grid has no Price column.
            res.Add(new EntityView.IntializeGrid() { NameEnglishCol = "Quantity", NameFarsiCol = "تعداد-متراژ", SumCol = true });
            // Width is set after all columns are added, so all nine get 100 and a newly added
            // column needs no width of its own.
            foreach (var r in res)
            {
                r.Width = 100;
            }
            return res;

        }

        /// <summary>
        /// Nothing is checked or filtered here, and the data context is neither created nor
        /// disposed, so the caller controls its lifetime.
        /// </summary>
        public List<Models.SaleBackReceptionView> GetListView(int fcId,int OrgId,int proIdAnbar,List<int> lstGroups, Entity.HesabdariDBDataContext db)
        {
            return _dalSaleBackReception.GetListView(fcId,OrgId,proIdAnbar,lstGroups,db);
        }

    }
}
