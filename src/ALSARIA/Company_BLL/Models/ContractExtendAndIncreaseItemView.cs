/*
 * Flat view model for a contract item line that holds its current, new and summed quantity and
 * price side by side, plus row and creator details.
 */
namespace ALSARIA.Company_BLL.Models
{
    public class ContractExtendAndIncreaseItemView
    {
        public int ID { get; set; }
        public long Mat_ID { get; set; }
        public int Con_Code { get; set; }
        public string Dom_ServiceTitle { get; set; }
        public string Dom_RowTypeTitle { get; set; }
        public double Quantity { get; set; }
        public double QuantityNew { get; set; }
        /// <summary>
        /// QuantitySum and PriceSum are plain settable values, so nothing here derives them from
        /// the current and new figures, unlike ContractItemView.PriceSum.
        /// </summary>
        public double QuantitySum { get; set; }
        public decimal Price { get; set; }
        public decimal PriceNew { get; set; }
        public decimal PriceSum { get; set; }
        public string Row_Code { get; set; }
        public string Row_Title { get; set; }
        public string Description { get; set; }
        public string Creator_Name { get; set; }
        /// <summary>
        /// Creation time is a string, so callers format it before assigning it.
        /// </summary>
        public string CreateDateTime { get; set; }
    }
}
