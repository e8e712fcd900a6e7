// Names of the members a list control binds to (ValueMember / DisplayMember) on the rows the BLLs return.
namespace ALSARIA.Static
{
    public static class PropertyName
    {
        public const string ID = "ID";
        public const string Name = "Name";
        public const string Title = "Title";
    }
}
