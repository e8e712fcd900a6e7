// Written for ALSARIA from its callers (store, production and settings forms, ucControlData): the store
// (warehouse) picker. A code typed in the box or a row chosen in the search list (ucAnbarBll) becomes
// MyAnbar; laid out like the other uc*Property pickers (label, code box, search button, name).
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
using ALSARIA.UserControls_BLL;

namespace ALSARIA.UserControls
{
    public class ucAnbarProperty : ucBase
    {
        public TableLayoutPanel tbl;
        public Label LabelName;
        public sTextBox txtCode;
        public sButton btnSearch;
        public Label lblName;

        public ucAnbarProperty()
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
            LabelName = new Label { Dock = DockStyle.Fill, Margin = new Padding(0), Name = "LabelName", Text = "انبار", TextAlign = System.Drawing.ContentAlignment.MiddleRight };
            txtCode = new sTextBox { Dock = DockStyle.Fill, Margin = new Padding(0), Name = "txtCode", MaxLength = 15, ValidationCheck = ValidationStates.Integer, TabIndex = 1 };
            btnSearch = new sButton { Dock = DockStyle.Fill, Margin = new Padding(0), Name = "btnSearch", Text = "انبار", TabStop = false };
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
            Name = "ucAnbarProperty";
            Size = new System.Drawing.Size(332, 28);
        }

        public delegate void delAnbarChanged();
        public event delAnbarChanged AnbarChanged;

        /// <summary>Set each time a store is picked; the owner form clears it.</summary>
        [DefaultValue(false)]
        public bool ChangedAnbar { get; set; }

        private OtherProperty _MyAnbar;
        /// <summary>
        /// The picked store. Null clears the code and name and shows the warning icon, without raising
        /// AnbarChanged.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public OtherProperty MyAnbar
        {
            get { return _MyAnbar; }
            set
            {
                _MyAnbar = value;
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
                ChangedAnbar = true;
                Changed = true;
                if (AnbarChanged != null) AnbarChanged();
            }
        }

        /// <summary>Loads the store by ID (0 or null clears it).</summary>
        public void SetAnbar(int? id)
        {
            if (id.GetValueOrDefault() <= 0)
            {
                MyAnbar = null;
                return;
            }
            using (var cnn = GetCnn())
                MyAnbar = new ucAnbarBll(UserStatic.CurrentUser).GetByID(id.Value, cnn);
        }

        [DefaultValue("انبار")]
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
        [DefaultValue("انبار")]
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
            if (MyAnbar == null) return;
            history.Add(MyAnbar.ID);
            historyIndex = history.Count;
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            var cols = new List<IntializeGrid> {
                new IntializeGrid{ NameEnglishCol="Code",NameFarsiCol="کد",Width=50 },
                new IntializeGrid{ NameEnglishCol="Title",NameFarsiCol="نام",Width=150 }
            };
            List<IDCodeTitleView> lst;
            using (var cnn = GetCnn())
                lst = new ucAnbarBll(UserStatic.CurrentUser).GetListView(cnn);
            var frm = new FrmSearch(cols, lst, LabelText, "Code", "Title");
            frm.SetFrmAlign(frm, this, Width - LabelName.Width);
            frm.txtWidth = txtCode.Width;
            frm.LastKeyPressed = txtCode.GetLastPressedKey();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                AddToHistory();
                SetAnbar(frm.CurrentID);
            }
        }

        /// <summary>An empty box clears the store; other text is looked up as a store code.</summary>
        private void txtCode_Leave(object sender, EventArgs e)
        {
            if (txtCode.Text.Trim().Length == 0)
            {
                MyAnbar = null;
                return;
            }
            if (MyAnbar != null && MyAnbar.Code.ToString() == txtCode.Text.Trim())
                return;
            AddToHistory();
            using (var cnn = GetCnn())
                MyAnbar = new ucAnbarBll(UserStatic.CurrentUser).GetByCode(txtCode.IntegerValue, cnn);
        }

        private void txtCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.Z && history.Any() && historyIndex > 0)
            {
                historyIndex--;
                SetAnbar(history[historyIndex]);
            }
            else if (e.KeyCode == Keys.Space)
                btnSearch.PerformClick();
        }
    }
}
