namespace ALSARIA.Enums
{
    /// <summary>
    /// Kind of a store document (StoreDocument.Dom_ID_RowType) that the store accounting screens (005) tell apart:
    /// a sale document of the official books and a document made by official pricing of free goods.
    /// </summary>
    public enum eStoreDocument_RowType
    {
        Sales_Official = 9931,
        Pricing_Official = 9932,
    }
}
