// The sub-table drop-down of the level picker FrmAccountLevels, written from its caller: for a level,
// the items of the level above (AccountItem rows), whose children HesabFareeBll.GetAllView lists.
using ALSARIA.Controls;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Static;
using System;
using System.Linq;
using System.Windows.Forms;

namespace ALSARIA.Finance.Coding.uc
{
    /// <summary>
    /// A label column of fixed width beside a drop-down of the items one level above a chosen
    /// level.
    /// </summary>
    public class ucJadavelFareeProperty : ucBase
    {
        public sComboBox drp;
        private TableLayoutPanel tlp;
        private int[] _lstColumnsSize;

        public delegate void delSelectedIndexChanged();
        public event delSelectedIndexChanged SelectedIndexChanged;

        public ucJadavelFareeProperty()
        {
            tlp = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, RowCount = 1, Margin = new Padding(0) };
            tlp.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100f));
            tlp.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            // ValueMember "ID" makes SelectedValue the AccountItem ID, the parent id that is
            // passed on to list its children.
            drp = new sComboBox { Dock = DockStyle.Fill, DropDownStyle = ComboBoxStyle.DropDownList, DisplayMember = "Title", ValueMember = "ID" };
            // The combo's change is forwarded to this control's event, and the null check lets it
            // fire with no handler attached.
            drp.SelectedIndexChanged += (s, e) => SelectedIndexChanged?.Invoke();
            tlp.Controls.Add(new Label { Dock = DockStyle.Fill }, 0, 0);
            tlp.Controls.Add(drp, 1, 0);
            Controls.Add(tlp);
        }

        public int[] lstColumnsSize
        {
            get { return _lstColumnsSize; }
            set
            {
                _lstColumnsSize = value;
                // Only the first width is used, and it sets the label column. A null or empty
                // array keeps the 100 pixel default.
                if (value != null && value.Length >= 1) tlp.ColumnStyles[0].Width = value[0];
            }
        }

        public void Initialize(NoeAccountItem level, bool addBlankRow)
        {
            // In the designer no database is opened.
            if (DesignMode) return;
            // The level above is level minus one, so for Moin the list holds the Kol items.
            int parentLevel = (int)level - 1;
            using (HesabdariDBDataContext db = Global.GetDB())
            {
                var list = db.AccountItems.Where(a => a.Dom_ID_Level == parentLevel).OrderBy(a => a.Code).ToList();
                // The blank row has ID 0, and HesabFareeBll.GetAllView reads a parentId of 0 or
                // less as no parent filter.
                if (addBlankRow) list.Insert(0, new AccountItem { ID = 0, Title = "" });
                drp.DataSource = list;
            }
        }
    }
}
