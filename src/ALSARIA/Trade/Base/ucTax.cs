// Tax tab of a goods line (مالیات): the line's extra tax properties (BargehDetailProperty rows: type and value),
// as ucKalaItemAdd shows and reads them.
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Entity;

namespace ALSARIA.Trade.Base
{
    public class ucTax : UserControl
    {
        private readonly DataGridView DG;

        public ucTax()
        {
            DG = new DataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = true, RightToLeft = RightToLeft.Yes };
            DG.Columns.Add("Dom_ID_Type", "نوع");
            DG.Columns.Add("Value", "مقدار");
            DG.CellValueChanged += (s, e) => Changed = true;
            Controls.Add(DG);
        }

        /// <summary>True once the user edited a row.</summary>
        public bool Changed { get; set; }

        /// <summary>Shows the properties given (null: none).</summary>
        public void Init(List<BargehDetailProperty> properties)
        {
            DG.Rows.Clear();
            if (properties != null)
                foreach (var p in properties)
                    DG.Rows.Add(p.Dom_ID_Type, p.Value);
            Changed = false;
        }

        /// <summary>The rows as BargehDetailProperty (type and value); rows with no type are skipped.</summary>
        public List<BargehDetailProperty> GetData()
        {
            var list = new List<BargehDetailProperty>();
            foreach (DataGridViewRow row in DG.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow))
            {
                if (!int.TryParse(System.Convert.ToString(row.Cells[0].Value), out int type)) continue;
                list.Add(new BargehDetailProperty { Dom_ID_Type = type, Value = System.Convert.ToString(row.Cells[1].Value) });
            }
            return list;
        }
    }
}
