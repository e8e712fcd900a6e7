/*
 * A logic-free carrier for one help page's display data, with every field defaulting to zero or an
 * empty string so none starts null.
 */
namespace ALSARIA.Help_BLL.models
{
    public class HelpWebModelView
    {
        public int ID { get; set; } = 0;
        public string Breadcrumb { get; set; } = string.Empty;
        public string Title { get; set; } = string.Empty;
        public string Body { get; set; } = string.Empty;
        public int CreateDate { get; set; } = 0;
        public string CreateTime { get; set; } = string.Empty;
        public string Karbar_Creator { get; set; } = string.Empty;

    }
}
