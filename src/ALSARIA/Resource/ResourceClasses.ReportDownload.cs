// Members of the resource class Messages that the report download screen (117 FrmReportDownload) reads; read through
// the program's string resources by name (ResourceText.Get: a missing entry reads as empty), the name of the field the
// message is about appended.
namespace ALSARIA.Resource
{
    public static partial class Messages
    {
        public static string Show_in_Grid { get { return ResourceText.Get("Show_in_Grid"); } }
        public static string Is_Required(string field) { return ResourceText.Get("Is_Required") + " " + field; }
        public static string ConfigMissing(string field) { return ResourceText.Get("ConfigMissing") + " " + field; }
        public static string EstelamMojodNistFinal(string subject) { return ResourceText.Get("EstelamMojodNistFinal") + " " + subject; }
    }
}
