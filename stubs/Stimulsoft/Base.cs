// Stand-in for Stimulsoft.Base.StiLicense and Stimulsoft.Report.StiOptions: settings only. The licence key is
// kept as given; nothing here checks or makes one.
namespace Stimulsoft.Base
{
    public static class StiLicense
    {
        public static string Key { get; set; }
    }
}

namespace Stimulsoft.Report
{
    public static class StiOptions
    {
        public static class Viewer
        {
            public static class Windows
            {
                public static bool ShowToolbar { get; set; } = true;
            }
        }

        public static class Dictionary
        {
            public static class BusinessObjects
            {
                /// <summary>When set, business objects take their columns from properties as well as fields.</summary>
                public static bool AllowUseProperties { get; set; }
            }
        }
    }
}
