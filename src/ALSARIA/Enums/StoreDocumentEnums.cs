// Domain parents the store document list (131 frmStoreDocumentReceptionList) reads its filters from.
namespace ALSARIA.Enums
{
    public enum HesabdariDomain
    {
        /// <summary>Kinds of store document rows (StoreDocument.Dom_ID_RowType: 901 manual, 902 from a source).</summary>
        SendAndReceiveGood = 900,
    }
}
