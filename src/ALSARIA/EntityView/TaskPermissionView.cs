/*
 * Plain data holder that pairs ID and Kar_ID with a name and two string columns, with no logic.
 */
namespace ALSARIA.EntityView
{
    public class TaskPermissionView
    {
        public int ID { get; set; }
        public int Kar_ID { get; set; }
        public string? Kar_Name { get; set; }
        public string? Dom_ID_TypeString { get; set; }
        public string? Dom_ID_StatusString { get; set; }

    }
}
