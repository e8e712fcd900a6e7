namespace ResourceStrings
{
    /// <summary>Hidden string lookup of the account views: decodes nothing (README, "Hidden strings").</summary>
    internal static class EntityViewStrings
    {
        internal static string Get(int id) { return default; }
    }
}
