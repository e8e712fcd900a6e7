/*
 * Flat view model for a contract item line whose only behaviour is deriving a line total from
 * price and quantity.
 */
namespace ALSARIA.Company_BLL.Models
{
    public class ContractItemView
    {
        public int ID { get; set; }
        public long Mat_ID { get; set; }
        public int Con_Code { get; set; }
        public string Dom_ServiceTitle { get; set; }
        public string Dom_RowTypeTitle { get; set; }
        public double Quantity { get; set; }
        public decimal Price { get; set; }
        /// <summary>
        /// Read-only total that is recomputed on each read as Price times Quantity, so it always
        /// follows the current values; for example, Price 2.50 and Quantity 4 give 10.00.
        /// </summary>
        public decimal PriceSum
        {
            get 
            {
                // The cast of Quantity from double to decimal throws OverflowException if Quantity
                // is NaN, infinite or outside the decimal range.
                return Price * (decimal)Quantity;
            }
        }
        public string Row_Code { get; set; }
        public string Row_Title { get; set; }
        public string Description { get; set; }
        public string Creator_Name { get; set; }
        public string CreateDateTime { get; set; }
    }
}
