// The audit row browser that the user audit screens open on a double-click (frmUserAuditReport, frmUserAuditFlowReport,
// frmDeleteSaleAuditReport, frmEditSaleAuditReport, frmWorkflowMatter) and no file holds: it shows one audit row
// (MatterProperty) by its id, its JSON value as name/value rows (top-level members; nested objects as their JSON text).
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Nodes;
using System.Windows.Forms;
using ALSARIA.EntityView;
using ALSARIA.UserControls;

namespace ALSARIA.Human.UserAudit.Sale
{
    public class frmAuditBrowserMultiColumn : ALSARIA.Controls.frmBaseNew
    {
        private readonly int _id;
        private readonly ucGridJanusProperty ucGridJanus;

        public class AuditValueRow
        {
            public string DisplayMember { get; set; }
            public string ColumnValue1 { get; set; }
        }

        public frmAuditBrowserMultiColumn(int id)
        {
            _id = id;
            ucGridJanus = new ucGridJanusProperty { Dock = DockStyle.Fill };
            Controls.Add(ucGridJanus);
            RightToLeft = RightToLeft.Yes;
            Width = 600;
            Height = 450;
            ucGridJanus.Initialize(new List<IntializeGrid>
            {
                new IntializeGrid { NameEnglishCol = nameof(AuditValueRow.DisplayMember), NameFarsiCol = "نام", Width = 150 },
                new IntializeGrid { NameEnglishCol = nameof(AuditValueRow.ColumnValue1), NameFarsiCol = "مقدار", Width = 300 }
            });
            Load += (s, e) => RefreshDG();
        }

        /// <summary>The rows shown: the members of the audit row's JSON value (the whole value when it is no JSON object).</summary>
        public List<AuditValueRow> Rows { get; private set; } = new List<AuditValueRow>();

        public void RefreshDG()
        {
            string value;
            using (var db = GetDb())
                value = db.MatterProperties.Where(x => x.ID == _id).Select(x => x.Value).FirstOrDefault();
            Rows = new List<AuditValueRow>();
            JsonNode node = null;
            try { node = string.IsNullOrWhiteSpace(value) ? null : JsonNode.Parse(value); }
            catch (System.Text.Json.JsonException) { }
            if (node is JsonObject obj)
                Rows.AddRange(obj.Select(p => new AuditValueRow { DisplayMember = p.Key, ColumnValue1 = p.Value?.ToJsonString().Trim('"') }));
            else if (value != null)
                Rows.Add(new AuditValueRow { DisplayMember = "Value", ColumnValue1 = value });
            ucGridJanus.DataSource = Rows;
        }
    }
}
