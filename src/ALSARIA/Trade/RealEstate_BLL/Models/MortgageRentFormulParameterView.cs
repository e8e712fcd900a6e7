/*
 * Pairs an ID and Title with a RealEstateAffidavitFormulaParameters value stored in Name.
 */
using ALSARIA.Enums;

namespace ALSARIA.Trade.RealEstate_BLL.Models
{
    public class MortgageRentFormulParameterView
    {
        public int ID { get; set; }
        public RealEstateAffidavitFormulaParameters Name { get; set; }
        public string Title { get; set; }
    }
}
