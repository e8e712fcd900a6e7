// Picks a work group (WorkGroup) by its code, as ucShiftProperty picks a shift: a typed code is looked up when the box
// loses focus, and MyWorkGroup's setter shows its code and title. Used by 075 FrmShiftWorkGroupAdd and
// frmTimeCardShiftChangeAdd; no file held it. The work groups have no list screen to search in, so the button looks the
// typed code up too.
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Entity;

namespace ALSARIA.UserControls
{
    public class ucWorkGroupProperty : ucBase
    {
        public TableLayoutPanel tbl;
        public Label LabelName;
        public sTextBox txtCode;
        public sButton btnSearch;
        public Label lblName;
        private WorkGroup _myWorkGroup;
        private int[] _columnsSize;

        public ucWorkGroupProperty()
        {
            tbl = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 4, RowCount = 1, Margin = new Padding(0) };
            tbl.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100));
            tbl.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 70));
            tbl.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 55));
            tbl.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            LabelName = new Label { Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleLeft };
            txtCode = new sTextBox { Dock = DockStyle.Fill };
            btnSearch = new sButton { Dock = DockStyle.Fill };
            lblName = new Label { Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleRight };
            tbl.Controls.Add(LabelName, 0, 0);
            tbl.Controls.Add(txtCode, 1, 0);
            tbl.Controls.Add(btnSearch, 2, 0);
            tbl.Controls.Add(lblName, 3, 0);
            Controls.Add(tbl);
            txtCode.Leave += (s, e) => FindByCode();
            btnSearch.Click += (s, e) => FindByCode();
        }

        public bool ChangedWorkGroup { get; set; }
        public string LabelText { get => LabelName.Text; set => LabelName.Text = value; }
        public string lblText { get => lblName.Text; set => lblName.Text = value; }
        public string btnText { get => btnSearch.Text; set => btnSearch.Text = value; }
        public string txtText { get => txtCode.Text; set => txtCode.Text = value; }
        public string txtWaterMarkText { get => txtCode.WaterMark; set => txtCode.WaterMark = value; }

        public int[] lstColumnsSize
        {
            get => _columnsSize;
            set
            {
                _columnsSize = value;
                if (value != null)
                    for (int i = 0; i < 3 && i < value.Length; i++)
                        tbl.ColumnStyles[i].Width = value[i];
            }
        }

        public WorkGroup MyWorkGroup
        {
            get => _myWorkGroup;
            set
            {
                _myWorkGroup = value;
                if (value == null)
                {
                    txtCode.Text = string.Empty;
                    lblName.Text = string.Empty;
                }
                else
                {
                    ChangedWorkGroup = true;
                    txtCode.Text = value.Code.ToString();
                    lblName.Text = value.Title;
                }
            }
        }

        /// <summary>Looks the group up by ID (none: MyWorkGroup becomes null); the caller owns db.</summary>
        public void SetWorkGroup(int id, HesabdariDBDataContext db)
        {
            MyWorkGroup = db.WorkGroups.FirstOrDefault(q => q.ID == id);
        }

        private void FindByCode()
        {
            if (txtCode.Text.Length == 0)
            {
                MyWorkGroup = null;
                return;
            }
            using (var db = GetDb())
                MyWorkGroup = db.WorkGroups.FirstOrDefault(q => q.Code == txtCode.IntegerValue);
        }
    }
}
