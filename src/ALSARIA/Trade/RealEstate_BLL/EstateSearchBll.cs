// Written for ALSARIA from its caller (136 frmEstateSearch): the estates that match the search form's filter.
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using ALSARIA.Trade.RealEstate_BLL.Models;

namespace ALSARIA.Trade.RealEstate_BLL
{
    /// <summary>
    /// Builds one query from the search form's filter, then reads the Domain titles for the loaded
    /// rows in a second query; it holds no state between calls.
    /// </summary>
    public class EstateSearchBll : BLL
    {
        public EstateSearchBll(CurrentUserView currentUser)
            : base(currentUser)
        {
        }

        /// <summary>
        /// A ticked sale, rent or mortgage (store, parking, terrace) keeps the estates that offer (have) it (Domain 507,
        /// yes); a range keeps the values from its "Az" to its "Ela" bound, a "To" value is an upper bound, and a bound of
        /// zero or below stays open. A non-empty option list keeps the estates whose type or property is one of them.
        /// </summary>
        public List<EstateSearchView> GetListView(EstateFilterView f, HesabdariDBDataContext db)
        {
            // Applicants are Estate rows too (row type 1430): the search finds estates (1429).
            var q = db.Estates.Where(p => p.Dom_ID_RowType == 1429);
            // Each block adds conditions to the same query only when its tick is set, and every
            // added condition must hold. With HasSale, PriceSaleAz 100 and PriceSaleEla 0, it
            // keeps estates for sale priced 100 or more, with no upper limit.
            if (f.HasSale)
            {
                q = q.Where(p => p.Dom_ID_Sale == 507);
                // A bound is read only inside its ticked block, so a bound entered with the tick
                // off changes nothing. A row whose price is null fails any bound, so setting one
                // drops that row.
                if (f.PriceSaleAz > 0) q = q.Where(p => p.PriceSale >= f.PriceSaleAz);
                if (f.PriceSaleEla > 0) q = q.Where(p => p.PriceSale <= f.PriceSaleEla);
            }
            if (f.HasRent)
            {
                q = q.Where(p => p.Dom_ID_Rent == 507);
                if (f.PriceRentAz > 0) q = q.Where(p => p.PriceRent >= f.PriceRentAz);
                if (f.PriceRentEla > 0) q = q.Where(p => p.PriceRent <= f.PriceRentEla);
            }
            if (f.HasMortgage)
            {
                q = q.Where(p => p.Dom_ID_Mortgage == 507);
                if (f.PriceMortgageAz > 0) q = q.Where(p => p.PriceMortgage >= f.PriceMortgageAz);
                if (f.PriceMortgageEla > 0) q = q.Where(p => p.PriceMortgage <= f.PriceMortgageEla);
            }
            // Space and foundation have no yes/no column, so the tick alone adds nothing; only a
            // positive bound narrows the rows.
            if (f.HasSpace)
            {
                if (f.SpaceAz > 0) q = q.Where(p => p.Space >= f.SpaceAz);
                if (f.SpaceEla > 0) q = q.Where(p => p.Space <= f.SpaceEla);
            }
            if (f.HasFoundation)
            {
                if (f.FoundationAz > 0) q = q.Where(p => p.Foundation >= f.FoundationAz);
                if (f.FoundationEla > 0) q = q.Where(p => p.Foundation <= f.FoundationEla);
            }
            // Building age and sleep count take only an upper bound, and they need both the tick
            // and a bound above zero.
            if (f.HasBuildingAge && f.BuildingAgeTo > 0) q = q.Where(p => p.BuildingAge <= f.BuildingAgeTo);
            if (f.HasSleepCount && f.SleepCountTo > 0) q = q.Where(p => p.SleepCount <= f.SleepCountTo);
            // For store, parking and terrace, the tick alone already requires the yes value; a
            // positive To then also caps the meterage or count.
            if (f.HasStore)
            {
                q = q.Where(p => p.Dom_ID_Store == 507);
                if (f.StoreTo > 0) q = q.Where(p => p.StoreMeterage <= f.StoreTo);
            }
            if (f.HasParking)
            {
                q = q.Where(p => p.Dom_ID_Parking == 507);
                if (f.ParkingTo > 0) q = q.Where(p => p.ParkingCount <= f.ParkingTo);
            }
            if (f.HasTerrace)
            {
                q = q.Where(p => p.Dom_ID_Terrace == 507);
                if (f.TerraceTo > 0) q = q.Where(p => p.TerraceMeterage <= f.TerraceTo);
            }
            // A null or empty list means that option is not filtered.
            bool Any(List<int> lst) => lst != null && lst.Count > 0;
            if (Any(f.LstType)) q = q.Where(p => f.LstType.Contains(p.Dom_ID_Type));
            // A null option is compared as 0, so such a row stays only if the list contains 0.
            if (Any(f.LstView)) q = q.Where(p => f.LstView.Contains(p.Pro_ID_View ?? 0));
            if (Any(f.LstBottom)) q = q.Where(p => f.LstBottom.Contains(p.Pro_ID_Bottom ?? 0));
            if (Any(f.LstCabinets)) q = q.Where(p => f.LstCabinets.Contains(p.Pro_ID_Cabinets ?? 0));
            if (Any(f.LstVentilation)) q = q.Where(p => f.LstVentilation.Contains(p.Pro_ID_Ventilation ?? 0));
            if (Any(f.LstDocumentType)) q = q.Where(p => f.LstDocumentType.Contains(p.Pro_ID_DocumentType ?? 0));
            if (Any(f.LstFloorCovering)) q = q.Where(p => f.LstFloorCovering.Contains(p.Pro_ID_FloorCovering ?? 0));
            if (Any(f.LstEstateStatus)) q = q.Where(p => f.LstEstateStatus.Contains(p.Pro_ID_EstateStatus ?? 0));
            if (Any(f.LstKitchenService)) q = q.Where(p => f.LstKitchenService.Contains(p.Pro_ID_KitchenService ?? 0));
            if (Any(f.LstBuildingStatus)) q = q.Where(p => f.LstBuildingStatus.Contains(p.Pro_ID_BuildingStatus ?? 0));
            if (Any(f.LstWater)) q = q.Where(p => f.LstWater.Contains(p.Pro_ID_Water ?? 0));
            if (Any(f.LstElectricity)) q = q.Where(p => f.LstElectricity.Contains(p.Pro_ID_Electricity ?? 0));
            if (Any(f.LstGas)) q = q.Where(p => f.LstGas.Contains(p.Pro_ID_Gas ?? 0));
            if (Any(f.LstTel)) q = q.Where(p => f.LstTel.Contains(p.Pro_ID_Tel ?? 0));

            // Rows come ordered by Code. The distinct type and status IDs of the loaded rows are
            // then looked up in a single Domain query, not one query per row.
            var list = q.OrderBy(p => p.Code).ToList();
            var domIds = list.Select(p => p.Dom_ID_Type).Concat(list.Select(p => p.Dom_ID_Status)).Distinct().ToList();
            var titles = db.Domains.Where(d => domIds.Contains(d.ID)).ToList().ToDictionary(d => d.ID, d => d.Title);
            // A type or status with no Domain row gets a null title. Null prices and counts show
            // as 0, and the trimmed name leaves no edge space when a first or last name is empty.
            return list.Select(p => new EstateSearchView
            {
                ID = p.ID,
                Mat_ID = p.Mat_ID,
                Code = p.Code,
                Tarikh = p.Tarikh,
                Dom_ID_Type = p.Dom_ID_Type,
                Dom_ID_Status = p.Dom_ID_Status,
                Dom_Title_Type = titles.TryGetValue(p.Dom_ID_Type, out var type) ? type : null,
                Dom_Title_Status = titles.TryGetValue(p.Dom_ID_Status, out var status) ? status : null,
                FullName = (p.Fname + " " + p.Lname).Trim(),
                Tel = p.Tel,
                Mobile = p.Mobile,
                IsSale = p.Dom_ID_Sale == 507,
                IsRent = p.Dom_ID_Rent == 507,
                IsMortgage = p.Dom_ID_Mortgage == 507,
                PriceSale = p.PriceSale ?? 0,
                PriceRent = p.PriceRent ?? 0,
                PriceMortgage = p.PriceMortgage ?? 0,
                Space = p.Space ?? 0,
                Foundation = p.Foundation ?? 0,
                FloorCount = p.FloorCount ?? 0,
                SleepCount = p.SleepCount ?? 0,
            }).ToList();
        }

        /// <summary>
        /// Each NameEnglishCol names a property set in GetListView. The three offer flags are typed
        /// as check boxes, and the other columns keep the default type.
        /// </summary>
        public List<IntializeGrid> InitGrid()
        {
            return new List<IntializeGrid>
            {
                new IntializeGrid { NameEnglishCol = "Code", NameFarsiCol = "کد" },
                new IntializeGrid { NameEnglishCol = "Tarikh", NameFarsiCol = "تاریخ" },
                new IntializeGrid { NameEnglishCol = "Dom_Title_Type", NameFarsiCol = "نوع ملک" },
                new IntializeGrid { NameEnglishCol = "Dom_Title_Status", NameFarsiCol = "وضعیت" },
                new IntializeGrid { NameEnglishCol = "FullName", NameFarsiCol = "مالک" },
                new IntializeGrid { NameEnglishCol = "Mobile", NameFarsiCol = "موبایل" },
                new IntializeGrid { NameEnglishCol = "IsSale", NameFarsiCol = "فروش", ColumnType = JanusColumnType.CheckBox },
                new IntializeGrid { NameEnglishCol = "PriceSale", NameFarsiCol = "قیمت فروش" },
                new IntializeGrid { NameEnglishCol = "IsRent", NameFarsiCol = "اجاره", ColumnType = JanusColumnType.CheckBox },
                new IntializeGrid { NameEnglishCol = "PriceRent", NameFarsiCol = "اجاره بها" },
                new IntializeGrid { NameEnglishCol = "IsMortgage", NameFarsiCol = "رهن", ColumnType = JanusColumnType.CheckBox },
                new IntializeGrid { NameEnglishCol = "PriceMortgage", NameFarsiCol = "مبلغ رهن" },
                new IntializeGrid { NameEnglishCol = "Space", NameFarsiCol = "متراژ" },
                new IntializeGrid { NameEnglishCol = "Foundation", NameFarsiCol = "زیربنا" },
                new IntializeGrid { NameEnglishCol = "SleepCount", NameFarsiCol = "تعداد خواب" },
            };
        }
    }
}
