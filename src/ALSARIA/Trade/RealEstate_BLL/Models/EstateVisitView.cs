/*
 * Holds one record keyed by ID and Mat_ID, with a result ID and its title, contact fields, free
 * text and creator title, all plain settable properties.
 */
namespace ALSARIA.Trade.RealEstate_BLL.Models
{
    public class EstateVisitView
    {
        public int ID { get; set; }
        public long Mat_ID { get; set; }
        public int Tarikh { get; set; }
        public int Dom_ID_Result { get; set; }
        /// <summary>
        /// Nothing keeps this title in step with Dom_ID_Result.
        /// </summary>
        public string Dom_Title_Result { get; set; }
        public string FullName { get; set; }
        public string Tel { get; set; }
        public string Mobile { get; set; }
        public string Description { get; set; }
        public string Kar_Title_Creator { get; set; }
        public int TarikhSabt { get; set; }
    }
}
