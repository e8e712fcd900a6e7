// The grid column names of the contracts list (frmContractView), named by the members of ContractView they show.
namespace ALSARIA.Trade.Contractor.OperationFolder
{
    public partial class frmContractView
    {
        /// <summary>
        /// Each constant must equal the name of the ContractView member its column shows, so
        /// renaming a member means changing its constant; the constant names themselves can differ,
        /// as DocumentCol holds Code.
        /// </summary>
        private const string IDCol = "ID";
        private const string RowNumberCol = "RowNumber";
        private const string DocumentCol = "Code";
        private const string NameCol = "Title";
        private const string ContractorTitleCol = "ContractorTitle";
        private const string Dom_ID_ContractTypeTitleCol = "TypeTitle";
        private const string Dom_ID_ContractStatusTitleCol = "StatusTitle";
        private const string DateShoroCol = "StartDate";
        private const string TarikhElaCol = "TarikhEla";
        private const string DateNahaeeCol = "FinishDate";
        private const string MablaghCol = "Price";
        /// <summary>
        /// ItemPriceSum, TarikhEla and FinishDate are worked out by ContractBll.FillTitles rather
        /// than read straight from the contract row.
        /// </summary>
        private const string ItemPriceSumCol = "ItemPriceSum";
        private const string CreatorCol = "Creator";
        private const string Date_InsertCol = "TarikhSabt";
        private const string Dom_ID_BakcTitleCol = "BankTitle";
        private const string Tarikh_FerestCol = "Taf_ID";
    }
}
