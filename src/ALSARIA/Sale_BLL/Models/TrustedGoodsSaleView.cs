/*
 * Holds one row of a goods-sale listing as plain settable properties, with no logic or validation;
 * the data-annotation namespaces are imported but no attributes are applied.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace ALSARIA.Sale_BLL.Models
{
    public class TrustedGoodsSaleView
    {
        
        public bool Selected { get; set; }

        public int ID { get; set; }

        public int Code { get; set; }

        /// <summary>
        /// Tarikh and TarikhSabt are plain ints and SaatSabt a short, so the code that fills them
        /// decides their format.
        /// </summary>
        public int Tarikh { get; set; }

        public long Taf_ID_Moshtari { get; set; }

        public long Taf_Code_Moshtari { get; set; }

        public string Taf_Title_Moshtari { get; set; }

        public string Sharh { get; set; }

        public int Dom_ID_Vaziat { get; set; }

        public string Dom_Title_Vaziat { get; set; }

        public int Kar_ID { get; set; }

        public string Kar_Title_Creator { get; set; }

        public int TarikhSabt { get; set; }

        public short SaatSabt { get; set; }

     
    }
}
