// Column names of the store lists the store document forms bind to: a store (AnbarView: ID, Name) and a
// store document caption (StoreReceiptCaptionView / StoreDraftCaptionView: ID, Title).
namespace ALSARIA.Entity
{
    public static class AnbarProperty
    {
        public static class Columns
        {
            public const string ID = "ID";
            public const string Name = "Name";
        }
    }

    public static class StoreDocumentCaptionProperty
    {
        public static class Columns
        {
            public const string ID = "ID";
            public const string Title = "Title";
        }
    }
}
