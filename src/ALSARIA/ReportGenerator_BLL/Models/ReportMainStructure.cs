/*
 * Describes one report column as a name paired with its type, both kept as plain strings.
 */
namespace ALSARIA.ReportGenerator_BLL.Models
{
    public class ReportMainStructure
    {
        public string ColumnName { get; set; }
        public string ColumnType { get; set; }
    }//Class
}
