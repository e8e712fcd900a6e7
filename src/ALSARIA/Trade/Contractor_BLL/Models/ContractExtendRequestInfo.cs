/*
 * Holds, as settable properties, the data for a contract-extension request: a contract view,
 * personal details, badge counts, a score, prices and four lists, whose two summary lists use
 * ContractSummeryView rows.
 */
using ALSARIA.ViewEntity;
using System.Collections.Generic;

namespace ALSARIA.Trade.Contractor_BLL.Models
{
    public class ContractExtendRequestInfo
    {
        public ContractReportView ContractInfo { get; set; }

        public string FullName { get; set; }
        public string NationalCode { get; set; }
        public string BirthDate { get; set; }
        public string AddressHome { get; set; }
        public string AddressJob { get; set; }
        public string Tel1 { get; set; }
        public string Tel2 { get; set; }
        public string Mobile { get; set; }
        /// <summary>
        /// Badge counts are unchecked ints, and nothing here ties them to lstBadge or to the
        /// matching prices.
        /// </summary>
        public int BadgeGold { get; set; }
        public int BadgeSilver { get; set; }
        public int BadgeBronze { get; set; }
        public int Score { get; set; }

        public decimal PriceGold { get; set; }
        public decimal PriceSilver { get; set; }
        public decimal PriceBronze { get; set; }
        public decimal RemindPrice { get; set; }
        public string RemindStatus { get; set; }
        public decimal PriceSupport { get; set; }
        public decimal PriceDiscountSum { get; set; }
        /// <summary>
        /// No property is computed, so PriceFinal is whatever the caller assigns.
        /// </summary>
        public decimal PriceFinal { get; set; }

        /// <summary>
        /// The lists start null until assigned.
        /// </summary>
        public List<ContractSummeryView> lstContractSale { get; set; }
        public List<ContractSummeryView> lstContractSupport { get; set; }
        public List<ContractItemActivateSystemsView> lstContractItem { get; set; }
        public List<CustomerBadgeView> lstBadge { get; set; }
    }


    public class ContractSummeryView
    {
        /// <summary>
        /// Tarikh is stored as an int, not as a date type.
        /// </summary>
        public int Tarikh { get; set; }
        public decimal Price { get; set; }
        public string Description { get; set; }
    }
}
