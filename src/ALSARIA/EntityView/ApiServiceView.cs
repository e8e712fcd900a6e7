/*
 * Settable record of one service entry: an ID, titles, a Dom_ID_Dll number with its display name,
 * and namespace, class, method, parameter and property strings, with no behaviour.
 */
using ALSARIA.Enums;

namespace ALSARIA.EntityView
{
    public class ApiServiceView
    {
        public int ID { get; set; }
        public string Title { get; set; }
        public string Name { get; set; }
        public int Dom_ID_Dll { get; set; }
        public string Dom_ID_DllName { get; set; }
        public string NameSpace { get; set; }
        public string ClassName { get; set; }
        public string MethodName { get; set; }
        public string Parameter { get; set; }
        public string Properties { get; set; }
        public string Description { get; set; }
    }
}
