// Stand-in for the ML language table ucOtherProperty reads its captions from (the table is not in the
// tree): every key answers an entry whose Value is the default (null).
namespace ML.Class
{
    public static class ApplicationLanguage
    {
        public static readonly LanguageTable Lanc = new LanguageTable();
    }

    public class LanguageTable
    {
        public LanguageEntry this[string key] { get { return new LanguageEntry(); } }
    }

    public class LanguageEntry
    {
        public string Value { get; set; }
    }
}
