/*
 * Rows of the old/new audit browser (frmAuditBrowserMultiColumnDetail): one member of an audited
 * record with its value before and after; a member holding a JSON array of detail rows carries the
 * two arrays so that a double-click opens them. BrowserCombobox is one record picked in its combos.
 */
using System.Text.Json.Nodes;
using ALSARIA.Entity;

namespace ALSARIA.Human.UserAudit_BLL.Models
{
    public class AuditBrowsView
    {
        public string Key { get; set; }
        public string DisplayMember { get; set; }
        public string ColumnValue1 { get; set; }
        public string ColumnValue2 { get; set; }
        public string JsonOld { get; set; }
        public string JsonNew { get; set; }
        public BrowserJsonObject JsonType { get; set; }
        public BrowserDetailTableType DetailTableType { get; set; }
    }

    public class BrowserCombobox
    {
        public int ID { get; set; }
        public string ValueMember { get; set; }
        public string DisplayMember { get; set; }
        public JsonNode Json { get; set; }
    }
}
