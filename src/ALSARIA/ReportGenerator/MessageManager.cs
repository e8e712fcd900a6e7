// Lookup of the report screens' numbered messages; its table is not part of the code, so it decodes nothing (rules: hidden strings).
namespace ALSARIA.ReportGenerator
{
    public static class MessageManager
    {
        public static string GetMessage(int id)
        {
            return null;
        }
    }
}
