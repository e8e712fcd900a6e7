// Written for ALSARIA from its caller (frmFaqAdd): the texts object of another version that the FAQ form reads
// its window titles and messages from; each text is read from the FarsiMessages resources in the designer's
// style (a missing entry reads as null).
using ALSARIA.Entity;

namespace ALSARIA.Help
{
    internal static class MyInfo
    {
        private static string Get(string name)
        {
            return FarsiMessages.ResourceManager.GetString(name, FarsiMessages.Culture);
        }

        internal static class TitileConfig
        {
            internal static class Config
            {
                internal static class Faq
                {
                    internal static class Config
                    {
                        internal static string AddPageTitle { get { return Get("Faq_AddPageTitle"); } }
                        internal static string EditPageTitle { get { return Get("Faq_EditPageTitle"); } }
                    }
                }
            }
        }

        internal static class HelpMessage
        {
            internal static class Faq
            {
                internal static string LabelTitleMessage { get { return Get("Faq_LabelTitleMessage"); } }
                internal static string LabelNameMessage { get { return Get("Faq_LabelNameMessage"); } }
            }
        }

        internal static class AdviceMessage
        {
            internal static class Help
            {
                internal static string SelectPageType { get { return Get("Help_SelectPageType"); } }
            }
        }
    }
}
