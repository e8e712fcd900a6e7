namespace ALSARIA.Trade.Contractor_BLL.Models
{
    /// <summary>   View Model for Contract Extend and Increase Item Parameters. </summary>

    public class ContractExtendAndIncreaseItemParameterView
    {
        #region Columns


        public int CI_ID { get; set; }

        public double Quantity { get; set; }

        /// <summary>
        /// Price is decimal to keep money exact; quantity is double.
        /// </summary>
        public decimal Price { get; set; }

        #endregion
    }
}
