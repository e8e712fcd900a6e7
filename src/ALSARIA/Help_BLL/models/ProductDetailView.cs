/*
 * Holds one detail row as settable fields: a Selected flag, identifiers, a decimal Price, a
 * priority, a view count and change stamps. Every default is false, zero or empty except Priority.
 */
namespace ALSARIA.Help_BLL.models
{
    public class ProductDetailView
    {
        public bool Selected { get; set; } = false;
        public long Mat_ID { get; set; } = 0;
        public int ID { get; set; } = 0;
        public int Dom_ID_Detail { get; set; } = 0;
        public string Name { get; set; } = string.Empty;
        public string Dom_Title_Detail { get; set; } = string.Empty;
        public decimal Price { get; set; } = 0.0M;
        /// <summary>
        /// Priority starts at 1 rather than 0, unlike every other numeric field in this class.
        /// </summary>
        public int Priority { get; set; } = 1;
        public int PageViewed { get; set; } = 0;
        public int TarikhSabt { get; set; } = 0;
        public string SaatSabt { get; set; } = string.Empty;
        public int TarikhLastChange { get; set; } = 0;
        public string SaatLastChange { get; set; } = string.Empty;

    }
}
