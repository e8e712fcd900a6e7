/*
 * Carries filter criteria as plain settable properties with no logic. Ten Has flags each pair with
 * either an Az/Ela pair of bounds or a single To bound. Fourteen List<int> properties hold sets of
 * integer selections.
 */
using System.Collections.Generic;

namespace ALSARIA.Trade.RealEstate_BLL.Models
{

    public class EstateFilterView
    {
        /// <summary>
        /// Each flag and its bounds are separate properties. Setting the bounds alone leaves the
        /// flag false, and nothing here checks that Az is at most Ela.
        /// </summary>
        public bool HasSale { get; set; }
        public decimal PriceSaleAz { get; set; }
        public decimal PriceSaleEla { get; set; }

        public bool HasRent { get; set; }
        public decimal PriceRentAz { get; set; }
        public decimal PriceRentEla { get; set; }

        public bool HasMortgage { get; set; }
        public decimal PriceMortgageAz { get; set; }
        public decimal PriceMortgageEla { get; set; }

        public bool HasSpace { get; set; }
        public int SpaceAz { get; set; }
        public int SpaceEla { get; set; }

        public bool HasFoundation { get; set; }
        public int FoundationAz { get; set; }
        public int FoundationEla { get; set; }

        /// <summary>
        /// From here on, each range has only an upper To bound. StoreTo and TerraceTo are double,
        /// while the other To bounds are int.
        /// </summary>
        public bool HasBuildingAge { get; set; }
        public int BuildingAgeTo { get; set; }

        public bool HasSleepCount { get; set; }
        public int SleepCountTo { get; set; }

        public bool HasStore { get; set; }
        public double StoreTo { get; set; }

        public bool HasParking { get; set; }
        public int ParkingTo { get; set; }

        public bool HasTerrace { get; set; }
        public double TerraceTo { get; set; }


        /// <summary>
        /// None of the lists is initialized. On a new instance each one is null, not empty, so it
        /// must be assigned before items are added.
        /// </summary>
        public List<int> LstType { get; set; }
        public List<int> LstView { get; set; }
        public List<int> LstBottom { get; set; }
        public List<int> LstCabinets { get; set; }
        public List<int> LstVentilation { get; set; }
        public List<int> LstDocumentType { get; set; }
        public List<int> LstFloorCovering { get; set; }
        public List<int> LstEstateStatus { get; set; }
        public List<int> LstKitchenService { get; set; }
        public List<int> LstBuildingStatus { get; set; }
        public List<int> LstWater { get; set; }
        public List<int> LstElectricity { get; set; }
        public List<int> LstGas { get; set; }
        public List<int> LstTel { get; set; }

    }
}
