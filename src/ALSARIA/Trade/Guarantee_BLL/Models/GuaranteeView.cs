/*
 * Flat read model for the guarantee lists returned by GuaranteeBll.GetAllView, carrying display
 * titles for contract, tafsili, row type, status, marja and type where the Guarantee entity holds
 * ID fields.
 */
using ALSARIA.Enums;
using System.Data.SqlClient;

namespace ALSARIA.Trade.Guarantee_BLL.Models
{
    public class GuaranteeView
    {
        public int ID { get; set; }
        /// <summary>
        /// Mat_ID is a long, while ID and Code are int.
        /// </summary>
        public long Mat_ID { get; set; }
        public int Code { get; set; }
        public int Tarikh { get; set; }
        public string Con_Title { get; set; }
        public string Taf_Title { get; set; }
        public string Dom_Title_RowType { get; set; }
        public string Dom_Title_Status { get; set; }
        public string Dom_Title_Marja { get; set; }
        public string Dom_Title_Type { get; set; }
        public string DocumentNumber { get; set; }
        public decimal Price { get; set; }
        public string Description { get; set; }

        public GuaranteeView() { }

    }
}
