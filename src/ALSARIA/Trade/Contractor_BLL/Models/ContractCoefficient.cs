/*
 * Row shape for contract coefficients, linking a property code and title to a domain title and a
 * text-typed value.
 */
namespace ALSARIA.Trade.Contractor_BLL.Models
{
    /// <summary>   View Model for Contract Coefficient. </summary>

    public class ContractCoefficient
    {
        #region Columns


        public int ID { get; set; }

        public int Pro_Code { get; set; }

        public string Pro_Title { get; set; }

        public string Dom_Title { get; set; }

        public string Value { get; set; }

        #endregion
    }
}
