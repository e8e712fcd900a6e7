/*
 * Flat view model for a contract item rider line, carrying service title, quantity, price, row
 * code and title, integer dates and creator details.
 */
namespace ALSARIA.Company_BLL.Models
{
    public class ContractItemRiderView
    {
        public int ID { get; set; }
        public long Mat_ID { get; set; }
        public int Con_Code { get; set; }
        public string Dom_Title_Service { get; set; }
        public double Quantity { get; set; }
        public decimal Price { get; set; }
        public string Row_Code { get; set; }
        public string Row_Title { get; set; }
        public string Description { get; set; }
        public int Tarikh { get; set; }
        /// <summary>
        /// FromDate and ToDate are plain integers, and no check here keeps FromDate at or before
        /// ToDate.
        /// </summary>
        public int FromDate { get; set; }
        public int ToDate { get; set; }
        public string Creator_Name { get; set; }
        public string CreateDateTime { get; set; }
    }
}
