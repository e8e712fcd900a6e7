// A goods picker over a given list of goods IDs (lstKala), e.g. the consumed goods of a production
// formula; written from its caller FrmErsalMavadAvaliehAdd.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ALSARIA.IndustrialAccounting.uc
{
    public class ucKalaCustomProperty : ALSARIA.Controls.ucBase
    {
        public delegate void delSelectedIndexChanged();
        public event delSelectedIndexChanged SelectedIndexChanged;

        public ComboBox drp = new ComboBox { Dock = DockStyle.Fill, DropDownStyle = ComboBoxStyle.DropDownList };

        public List<int> lstKala { get; set; }
        public bool Changed { get; set; }
        public int[] lstColumnsSize { get; set; }

        public ucKalaCustomProperty()
        {
            Controls.Add(drp);
            drp.SelectedIndexChanged += (s, e) => { Changed = true; SelectedIndexChanged?.Invoke(); };
        }

        /// <summary>Loads the goods of lstKala (code and name) into the list; none when lstKala is null.</summary>
        public void Initialize()
        {
            drp.DataSource = null;
            if (lstKala == null)
                return;
            using (var db = GetDb())
            {
                var ids = lstKala;
                drp.DisplayMember = "Title";
                drp.ValueMember = "ID";
                drp.DataSource = db.kalas.Where(k => ids.Contains(k.ID)).OrderBy(k => k.Code)
                    .Select(k => new { k.ID, Title = k.Code + " - " + k.Name }).ToList();
            }
        }
    }
}
