namespace m2EKMQT58NSMQV0iIO
{
    /// <summary>Hidden string lookup of the account views: decodes nothing (README, "Hidden strings").</summary>
    internal static class WIqf1FIsVvTw7LAsFM
    {
        internal static string Y570KZnWLT(int id) { return default; }
    }
}
