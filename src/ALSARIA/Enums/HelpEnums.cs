namespace ALSARIA.Enums
{
    /// <summary>Domain lists named through DomainProperty (help and site pages).</summary>
    public static partial class DomainProperty
    {
        public enum PublishStatus
        {
            Publish = 9610
        }
    }

    /// <summary>The status of a help page or guild row before it is reviewed.</summary>
    public enum RecordStatus
    {
        Waiting = 122
    }
}
