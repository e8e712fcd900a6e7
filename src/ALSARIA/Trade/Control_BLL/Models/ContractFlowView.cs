// Written for ALSARIA from its caller (ucContractFlow): one row of a contract's history, as the flow
// tree and grid show it.
namespace ALSARIA.Trade.Control_BLL.Models
{
    public class ContractFlowView
    {
        public int ID { get; set; }
        /// <summary>
        /// The row this one follows; 0 for a root of the tree.
        /// </summary>
        public int CH_ID { get; set; }
        public long Mat_ID { get; set; }
        public int Tarikh { get; set; }
        public int FromDate { get; set; }
        public int ToDate { get; set; }
        public string Dom_Title_ActionType { get; set; }
        public string Creator_Name { get; set; }
        public string Dom_Title_CompletionStatus { get; set; }
        public int CompletionDate { get; set; }
        public string CompleterName { get; set; }
        public string tabkhirName { get; set; }
        public int TarikhSabt { get; set; }
        public int SaatSabt { get; set; }
        public string Desc { get; set; }
    }
}
