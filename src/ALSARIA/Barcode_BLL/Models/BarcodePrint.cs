/*
 * Holds the values for one printed barcode entry: CodeKala, Barcode, two name strings, CodeMelli,
 * three decimal Foroosh values and three counts, with no behavior of its own.
 */
namespace ALSARIA.Barcode_BLL.Models
{
    public class BarcodePrint
    {
        public string CodeKala { get; set; }
        public string Barcode { get; set; }
        public string NameKala { get; set; }
        public string EnglishName { get; set; }
        public string CodeMelli { get; set; }
        public decimal Foroosh1 { get; set; }
        public decimal Foroosh2 { get; set; }
        public decimal Foroosh3 { get; set; }

        public double TedadVahedBozorg { get; set; }
        public double TedadVaheMotevaset { get; set; }
        /// <summary>
        /// Tedad is a whole number, unlike the two double counts above.
        /// </summary>
        public int Tedad { get; set; }

    }
}
