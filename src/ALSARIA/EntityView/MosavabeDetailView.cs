/*
 * Holds three separate decimal prices, display names and int code fields. No price is worked out
 * from another.
 */
namespace ALSARIA.EntityView
{
    public class MosavabeDetailView
    {
        public int Radif { get; set; }

        public string NameAnbar { get; set; }

        public string NameKala { get; set; }

        public decimal Price1 { get; set; }

        public decimal Price2 { get; set; }

        public decimal Price3 { get; set; }

        public int Code { get; set; }

        /// <summary>
        /// Same int type as MosavabeView.Code, but nothing here enforces any link.
        /// </summary>
        public int CodeMosavabe { get; set; }

        public int CodeAnbar { get; set; }
        public int CodeKala { get; set; }
    }
}
