/*
 * Supplies a trusted-goods reception screen with a grid layout and its rows. InitGrid returns ten
 * column descriptors, with Selected as the one editable checkbox and Quantity and Price as summed
 * columns. GetListView hands the fiscal, organisation, store and group filters, together with the
 * caller's data context, to the DAL created in the constructor.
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
    public class TrustedGoodsReceptionBll : BLL
    {
        
        #region "(+) Constructors"

        /// <summary>
        /// The DAL is created once in the constructor and reused for every GetListView call on this
        /// instance.
        /// </summary>
        readonly ALSARIA.Store.Reception_BLL.Dal.TrustedGoodsReceptionDal _dalTrustedGoodsReception;

        public TrustedGoodsReceptionBll(CurrentUserView currentUser) : base(currentUser)
        {

            _dalTrustedGoodsReception =new Dal.TrustedGoodsReceptionDal();

        }

        #endregion "(+) Constructors"
        
        #region "(+) InitGrid"

        public List<IntializeGrid> InitGrid()
        {
            List<IntializeGrid> res = new List<IntializeGrid>();
            // Selected is the only column given CanEdit and the CheckBox column type.
            res.Add(new IntializeGrid() { NameEnglishCol = "Selected", NameFarsiCol = "انتخاب", ColumnType = JanusColumnType.CheckBox, CanEdit = true });
            res.Add(new IntializeGrid() { NameEnglishCol = "ID", NameFarsiCol = "کد" });
            res.Add(new IntializeGrid() { NameEnglishCol = "Bar_Code", NameFarsiCol = "بارکد" });
            res.Add(new IntializeGrid() { NameEnglishCol = "Saat", NameFarsiCol = "ساعت" });
            res.Add(new IntializeGrid() { NameEnglishCol = "Tarikh", NameFarsiCol = "تاریخ" });
            res.Add(new IntializeGrid() { NameEnglishCol = "GroupName", NameFarsiCol = "نام گروه کالا" });
            res.Add(new IntializeGrid() { NameEnglishCol = "Kal_Code", NameFarsiCol = "کد کالایی" });
            res.Add(new IntializeGrid() { NameEnglishCol = "Kal_Title", NameFarsiCol = "نام کالایی"});
            res.Add(new IntializeGrid() { NameEnglishCol = "Quantity", NameFarsiCol = "تعداد-متراژ", SumCol = true});
            // Price and Quantity both have SumCol set, so both columns are summed.
            res.Add(new IntializeGrid() { NameEnglishCol = "Price", NameFarsiCol = "قیمت", SumCol = true });
            // Width is assigned after the list is complete, so every column, including any added
            // later, gets 100.
            foreach (var r in res){
                r.Width = 100;
            }
            return res;

        }

        #endregion "(+) InitGrid"
        
        /// <summary>
        /// The call goes straight to the DAL with no checks, and the data context passed in is left
        /// open for the caller.
        /// </summary>
        public List<Models.TrustedGoodsReceptionView> GetListView(int fcId,int OrgId,int proIdAnbar,List<int> lstGroups, HesabdariDBDataContext db)
        {
            return _dalTrustedGoodsReception.GetListView(fcId,OrgId,proIdAnbar,lstGroups,db);
        }
            

  

    }
}
