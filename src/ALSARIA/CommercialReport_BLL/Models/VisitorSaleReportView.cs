/*
 * Plain data row with no logic of its own: outside code sets and reads every value, and nothing
 * here computes the final amount from the sale and return figures.
 */
using ALSARIA.Entity.SystemModels;

namespace ALSARIA.CommercialReport_BLL.Models
{
    public class VisitorSaleReportView
    {
        /// <summary>
        /// Starts false for every new row.
        /// </summary>
        public bool Selected { get; set; }

        public long Taf_ID_Visitor { get; set; }
        public long Taf_Code_Visitor { get; set; }
        public string Taf_Title_Visitor { get; set; }


        /// <summary>
        /// Product ID is an int, while the salesperson ID and code are long.
        /// </summary>
        public int Kal_ID { get; set; }
        public string Kala_Code { get; set; }
        public string Kala_Title { get; set; }
        public string Pro_Title_GroupKala { get; set; }
        /// <summary>
        /// Quantities are double, so they can hold fractions; money fields are decimal.
        /// </summary>
        public double Tedad { get; set; }
        public decimal Mablagh { get; set; }
        public decimal MablaghTakhfif { get; set; }
        public decimal MablaghSumSale { get; set; }

        public double TedadReturn { get; set; }
        public decimal MablaghReturn { get; set; }
        public decimal MablaghTakhfifReturn { get; set; }
        public decimal MablaghSumReturn { get; set; }

        public decimal MablaghFinal { get; set; }

    }
}
