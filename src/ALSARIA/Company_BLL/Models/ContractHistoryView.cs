/*
 * Flat view model for one history entry of a contract, carrying the action type title,
 * description, creator and recording time.
 */
namespace ALSARIA.Company_BLL.Models
{
    public class ContractHistoryView
    {
        public int ID { get; set; }
        public int CH_ID { get; set; }
        public long Mat_ID { get; set; }
        public int Tarikh { get; set; }
        public string Dom_Title_ActionType { get; set; }
        public string Description { get; set; }
        public string Creator_Name { get; set; }
        /// <summary>
        /// TarikhSabt and SaatSabt are integers kept alongside the string CreateDateTime, and
        /// nothing here keeps them consistent.
        /// </summary>
        public int TarikhSabt { get; set; }
        public int SaatSabt { get; set; }
        public string CreateDateTime { get; set; }
    }
}
