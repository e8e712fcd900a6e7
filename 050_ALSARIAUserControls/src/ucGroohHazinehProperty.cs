// Written for ALSARIA from its callers (the cost-topic form, ucControlData): the cost group (Grooh Hazineh)
// picker. A code typed in the box or a row chosen in the search list (GrooheHazineBll) becomes
// MyGroohHazineh; laid out like the other uc*Property pickers (label, code box, search button, name).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Resource;
using ALSARIA.Static;
using ALSARIA.UserControls.Forms;
using ALSARIA.Common_BLL;

namespace ALSARIA.UserControls
{
    public class ucGroohHazinehProperty : ucBase
    {
        public TableLayoutPanel tbl;
        public Label LabelName;
        public sTextBox txtCode;
        public sButton btnSearch;
        public Label lblName;

        public ucGroohHazinehProperty()
        {
            InitializeComponent();
            history = new List<int>();
        }

        private void InitializeComponent()
        {
            tbl = new TableLayoutPanel { Dock = DockStyle.Fill, Margin = new Padding(0), ColumnCount = 4, RowCount = 1, Name = "tbl" };
            tbl.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            tbl.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            tbl.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 55F));
            tbl.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tbl.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            LabelName = new Label { Dock = DockStyle.Fill, Margin = new Padding(0), Name = "LabelName", Text = "گروه هزینه", TextAlign = System.Drawing.ContentAlignment.MiddleRight };
            txtCode = new sTextBox { Dock = DockStyle.Fill, Margin = new Padding(0), Name = "txtCode", MaxLength = 15, ValidationCheck = ValidationStates.Integer, TabIndex = 1 };
            btnSearch = new sButton { Dock = DockStyle.Fill, Margin = new Padding(0), Name = "btnSearch", Text = "گروه هزینه", TabStop = false };
            lblName = new Label { Dock = DockStyle.Fill, Margin = new Padding(0), Name = "lblName", Text = "--", AutoEllipsis = true, ForeColor = System.Drawing.Color.MediumBlue, TextAlign = System.Drawing.ContentAlignment.MiddleLeft };
            tbl.Controls.Add(LabelName, 0, 0);
            tbl.Controls.Add(txtCode, 1, 0);
            tbl.Controls.Add(btnSearch, 2, 0);
            tbl.Controls.Add(lblName, 3, 0);
            btnSearch.Click += btnSearch_Click;
            txtCode.Leave += txtCode_Leave;
            txtCode.KeyDown += txtCode_KeyDown;
            txtCode.SearchFor += (s, e) => btnSearch.PerformClick();
            Controls.Add(tbl);
            Name = "ucGroohHazinehProperty";
            Size = new System.Drawing.Size(332, 28);
        }

        public delegate void delGroohHazinehChanged();
        public event delGroohHazinehChanged GroohHazinehChanged;

        /// <summary>Set each time a cost group is picked; the owner form clears it.</summary>
        [DefaultValue(false)]
        public bool ChangedGroohHazineh { get; set; }

        private OtherProperty _MyGroohHazineh;
        /// <summary>
        /// The picked cost group. Null clears the code and name and shows the warning icon, without raising
        /// GroohHazinehChanged.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public OtherProperty MyGroohHazineh
        {
            get { return _MyGroohHazineh; }
            set
            {
                _MyGroohHazineh = value;
                if (value == null)
                {
                    txtCode.Text = string.Empty;
                    lblName.Text = string.Empty;
                    lblName.Image = Images.Png(ImageType.warning);
                    return;
                }
                txtCode.Text = value.Code.ToString();
                lblName.Text = value.Name;
                lblName.Image = Images.Png(ImageType.confirm);
                ChangedGroohHazineh = true;
                Changed = true;
                if (GroohHazinehChanged != null) GroohHazinehChanged();
            }
        }

        /// <summary>Loads the cost group by ID (0 or null clears it).</summary>
        public void SetGroohHazineh(int? id)
        {
            if (id.GetValueOrDefault() <= 0)
            {
                MyGroohHazineh = null;
                return;
            }
            using (var db = GetDb())
                MyGroohHazineh = new GrooheHazineBll(UserStatic.CurrentUser).GetByID(id.Value, db);
        }

        [DefaultValue("گروه هزینه")]
        public string LabelText
        {
            get { return LabelName.Text; }
            set { LabelName.Text = value; }
        }
        [DefaultValue("--")]
        public string lblText
        {
            get { return lblName.Text; }
            set { lblName.Text = value; }
        }
        [DefaultValue("گروه هزینه")]
        public string btnText
        {
            get { return btnSearch.Text; }
            set { btnSearch.Text = value; }
        }
        public string txtText
        {
            get { return txtCode.Text; }
            set { txtCode.Text = value; }
        }
        [DefaultValue("")]
        public string txtWaterMarkText
        {
            get { return txtCode.WaterMark; }
            set { txtCode.WaterMark = value ?? ""; }
        }

        private int[] columnsSize;
        /// <summary>Widths of the label, code and button columns.</summary>
        [DefaultValue(typeof(int[]), "100,100,55")]
        public int[] lstColumnsSize
        {
            get { return columnsSize; }
            set
            {
                columnsSize = value;
                if (value == null) return;
                for (int i = 0; i < 3 && i < value.Length; i++)
                {
                    tbl.ColumnStyles[i].SizeType = SizeType.Absolute;
                    tbl.ColumnStyles[i].Width = value[i];
                }
            }
        }

        private int historyIndex;
        private readonly List<int> history;

        private void AddToHistory()
        {
            if (MyGroohHazineh == null) return;
            history.Add(MyGroohHazineh.ID);
            historyIndex = history.Count;
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            var cols = new List<IntializeGrid> {
                new IntializeGrid{ NameEnglishCol="Code",NameFarsiCol="کد",Width=50 },
                new IntializeGrid{ NameEnglishCol="Name",NameFarsiCol="نام",Width=150 }
            };
            List<OtherProperty> lst;
            using (var db = GetDb())
                lst = new GrooheHazineBll(UserStatic.CurrentUser).GetAll(db);
            var frm = new FrmSearch(cols, lst, LabelText, "Code", "Name");
            frm.SetFrmAlign(frm, this, Width - LabelName.Width);
            frm.txtWidth = txtCode.Width;
            frm.LastKeyPressed = txtCode.GetLastPressedKey();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                AddToHistory();
                SetGroohHazineh(frm.CurrentID);
            }
        }

        /// <summary>An empty box clears the group; other text is looked up as a group code.</summary>
        private void txtCode_Leave(object sender, EventArgs e)
        {
            if (txtCode.Text.Trim().Length == 0)
            {
                MyGroohHazineh = null;
                return;
            }
            if (MyGroohHazineh != null && MyGroohHazineh.Code.ToString() == txtCode.Text.Trim())
                return;
            AddToHistory();
            using (var db = GetDb())
                MyGroohHazineh = new GrooheHazineBll(UserStatic.CurrentUser).GetByCode(txtCode.IntegerValue, db);
        }

        private void txtCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.Z && history.Any() && historyIndex > 0)
            {
                historyIndex--;
                SetGroohHazineh(history[historyIndex]);
            }
            else if (e.KeyCode == Keys.Space)
                btnSearch.PerformClick();
        }
    }
}
