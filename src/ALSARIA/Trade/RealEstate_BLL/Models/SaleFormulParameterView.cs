/*
 * Pairs a RealEstateSaleFormulaParameters value, held in Name, with a numeric ID and a display
 * Title.
 */
using ALSARIA.Enums;

namespace ALSARIA.Trade.RealEstate_BLL.Models
{
    public class SaleFormulParameterView
    {
        public int ID { get; set; }
        public RealEstateSaleFormulaParameters Name { get; set; }
        public string Title { get; set; }
    }
}
