/*
 * Flat row for listing coefficient rates, pairing a code and title with a domain type title, a
 * percent value and a status flag.
 */
namespace ALSARIA.Trade.Contractor_BLL.Models
{
    /// <summary>   View Model for Coefficient Rates. </summary>

    public class CoefficientRateView
    {
        #region Columns


        public int ID { get; set; }

        public int Code { get; set; }

        public string Title { get; set; }

        public string Dom_Title_Type { get; set; }

        public double Percent { get; set; }

        public bool Status { get; set; }

        #endregion
    }
}
