/*
 * The three store-draft source lists that 130 names and no file held (frmDeductionContractDraft,
 * frmTrustedGoodsDraft, frmUsedGoodsOfProductDraft): pending lines of contract deduction invoices,
 * trusted-goods sale invoices and goods consumed by production, read as the other draft lists read
 * theirs (StoreSourceListDal).
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using ALSARIA.Store.Reception_BLL.Dal;
using ALSARIA.Store.Reception_BLL.Models;

namespace ALSARIA.Store.Reception_BLL.Models
{
    /// <summary>
    /// These empty subclasses give each list its own row type, so BargehLines and ProductionLines
    /// get a distinct type argument while every column still comes from StoreSourceItemView.
    /// </summary>
    public class DeductionContractDraftView : StoreSourceItemView { }
    public class TrustedGoodsDraftView : StoreSourceItemView { }
    public class UsedGoodsOfProductDraftView : StoreSourceItemView { }
}

namespace ALSARIA.Store.Reception_BLL
{
    /// <summary>
    /// Source list for contract-deduction drafts: the columns come from StoreDraftSourceGrid, and
    /// the rows come from BargehLines with NoeBargeh.ContractDeductionFactor.
    /// </summary>
    public class DeductionContractDraftBll : BLL
    {
        public DeductionContractDraftBll(CurrentUserView currentUser) : base(currentUser) { }

        public List<IntializeGrid> InitGrid() => StoreDraftSourceGrid.Columns();

        /// <summary>
        /// Reads through the caller's open data context and does not dispose it. The false flag
        /// matches every other BargehLines call here; only the invoice kind changes.
        /// </summary>
        public List<DeductionContractDraftView> GetListView(int fcId, int orgId, int proIdAnbar, List<int> lstGroups, HesabdariDBDataContext db)
            => StoreSourceListDal.BargehLines<DeductionContractDraftView>(fcId, orgId, proIdAnbar, lstGroups, db, false, NoeBargeh.ContractDeductionFactor);
    }

    /// <summary>
    /// Has the same shape as DeductionContractDraftBll except for the row type and the
    /// NoeBargeh.TrustedGoodsSale kind.
    /// </summary>
    public class TrustedGoodsDraftBll : BLL
    {
        public TrustedGoodsDraftBll(CurrentUserView currentUser) : base(currentUser) { }

        public List<IntializeGrid> InitGrid() => StoreDraftSourceGrid.Columns();

        public List<TrustedGoodsDraftView> GetListView(int fcId, int orgId, int proIdAnbar, List<int> lstGroups, HesabdariDBDataContext db)
            => StoreSourceListDal.BargehLines<TrustedGoodsDraftView>(fcId, orgId, proIdAnbar, lstGroups, db, false, NoeBargeh.TrustedGoodsSale);
    }

    /// <summary>
    /// Unlike the two classes above, it reads production lines rather than invoice lines, through
    /// ProductionLines with ConsumedGoodsNoe.
    /// </summary>
    public class UsedGoodsOfProductDraftBll : BLL
    {
        public UsedGoodsOfProductDraftBll(CurrentUserView currentUser) : base(currentUser) { }

        public List<IntializeGrid> InitGrid() => StoreDraftSourceGrid.Columns();

        /// <summary>Goods that production consumed from the store (ProductDetail lines of the consumed kind).</summary>
        public List<UsedGoodsOfProductDraftView> GetListView(int fcId, int orgId, int proIdAnbar, List<int> lstGroups, SqlConnection cnn)
        {
            // Opens its own context from Global.GetDB and disposes it on return. The rows survive
            // the disposal because ProductionLines returns a filled List, not a deferred query.
            using (HesabdariDBDataContext db = Global.GetDB())
                return StoreSourceListDal.ProductionLines<UsedGoodsOfProductDraftView>(fcId, orgId, proIdAnbar, lstGroups, db, StoreSourceListDal.ConsumedGoodsNoe);
        }
    }

    /// <summary>Columns of the pending-line grids above (StoreSourceItemView).</summary>
    internal static class StoreDraftSourceGrid
    {
        /// <summary>
        /// Builds a new list on each call, so changing one grid's columns leaves the other lists
        /// untouched. Selected is the only editable column, Quantity the only summed one, and no
        /// Width is set here, unlike in PurchaseReceptionBll.InitGrid.
        /// </summary>
        internal static List<IntializeGrid> Columns() => new List<IntializeGrid>
        {
            new IntializeGrid { NameEnglishCol = "Selected", NameFarsiCol = "انتخاب", ColumnType = JanusColumnType.CheckBoxColumn, CanEdit = true },
            new IntializeGrid { NameEnglishCol = "Bar_Code", NameFarsiCol = "شماره" },
            new IntializeGrid { NameEnglishCol = "Tarikh", NameFarsiCol = "تاریخ" },
            new IntializeGrid { NameEnglishCol = "GroupName", NameFarsiCol = "گروه کالا" },
            new IntializeGrid { NameEnglishCol = "Kal_Code", NameFarsiCol = "کد کالا" },
            new IntializeGrid { NameEnglishCol = "Kal_Title", NameFarsiCol = "کالا" },
            new IntializeGrid { NameEnglishCol = "Pro_Title_Unit", NameFarsiCol = "واحد" },
            new IntializeGrid { NameEnglishCol = "Quantity", NameFarsiCol = "تعداد", SumCol = true },
            new IntializeGrid { NameEnglishCol = "Price", NameFarsiCol = "مبلغ" },
        };
    }
}
