/*
 * Lets the user pick a service-group record by typing its code or searching a list, and shows its
 * name beside a status icon. Every selection path goes through the MyGroohKhadamat setter, which
 * updates the code box, name label and icon and raises GroohKhadamatChanged. Those paths are a
 * typed code on leaving the box, the search dialog (from the button, Space or the text box's
 * search event), Ctrl+Z undo, and SetGroohKhadamat. Before a typed code or a search result
 * replaces the current record, its ID is appended to history so Ctrl+Z can step back. Each lookup
 * opens a short-lived context from GetDb and queries GrooheKhadamatBll as the current user.
 */
using ALSARIA.Common_BLL;
using ALSARIA.Entity;
using ALSARIA.Resource;
using ALSARIA.Static;
using ALSARIA.UserControls.Forms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.EntityView;
using ALSARIA.Controls;

namespace ALSARIA.UserControls
{
    public partial class ucGroohKhadamatProperty : ucBase
    {
        public ucGroohKhadamatProperty() : base()
        {
            InitializeComponent();
            LabelName.Text = "درمان";
            btnSearch.Text = "تعرفه";
            lblName.Text = "--";
            ChangedGroohKhadamat = false;
            // The list must exist before any key is handled, since txtCode_KeyDown calls
            // history.Any().
            history = new List<int>();
        }

        /// <summary>
        /// Routes the record through the MyGroohKhadamat setter, so callers get the same display
        /// update and change event as a user pick, but nothing is added to history.
        /// </summary>
        public void SetGroohKhadamat(int id)
        {
            using (var db = GetDb())
                MyGroohKhadamat = new GrooheKhadamatBll(UserStatic.CurrentUser).GetByID(id, db);
        }

        private int historyIndex;
        private List<int> history;

        /// <summary>
        /// Called just before a new record replaces the current one. historyIndex is set one past
        /// the last entry, so the first Ctrl+Z lands on the newest saved ID. With nothing selected,
        /// nothing is stored.
        /// </summary>
        private void AddToHistory()
        {
            if (MyGroohKhadamat == null) return;
            PreviousGroohKhadamat = MyGroohKhadamat;
            history.Add(MyGroohKhadamat.ID);
            historyIndex = history.Count;
        }
        private bool changedGroohKhadamat = false;
        public delegate void delGroohKhadamatChanged();
        public event delGroohKhadamatChanged GroohKhadamatChanged;

        public bool ChangedGroohKhadamat
        {
            get { return changedGroohKhadamat; }
            set { changedGroohKhadamat = value; }
        }
        private OtherProperty PreviousGroohKhadamat { get; set; }
        private OtherProperty _MyGroohKhadamat;
        public OtherProperty MyGroohKhadamat
        {
            get { return _MyGroohKhadamat; }
            // A null value clears the code and name and shows the warning icon, but neither raises
            // GroohKhadamatChanged nor sets ChangedGroohKhadamat. For a record, the event is
            // raised before the code box and label are updated, so handlers see the new record
            // alongside the old text.
            set
            {
                _MyGroohKhadamat = value;
                if (value == null)
                {
                    txtCode.Text = string.Empty;
                    lblName.Text = string.Empty;
                    lblName.Image = Images.Png(ImageType.warning);
                    return;
                }
                if (GroohKhadamatChanged != null) GroohKhadamatChanged();
                ChangedGroohKhadamat = true;
                txtCode.Text = value.Code.ToString();
                lblName.Text = value.Name;
                lblName.Image = Images.Png(ImageType.confirm);
            }
        }
        [DefaultValue("درمان")]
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
        [DefaultValue(" ")]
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
        [DefaultValue(" ")]
        public string txtWaterMarkText
        {
            get { return txtCode.WaterMark; }
            set { txtCode.WaterMark = value; }
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            // Re-applied on every paint, so the first three columns keep following this array.
            if (lstColumnsSize != null)
            {
                tbl.ColumnStyles[0].Width = lstColumnsSize[0];
                tbl.ColumnStyles[1].Width = lstColumnsSize[1];
                tbl.ColumnStyles[2].Width = lstColumnsSize[2];
            }
            base.OnPaint(e);
        }
        private int[] columnsSize;
        [DefaultValue(typeof(int[]), "100,100,55")]
        public int[] lstColumnsSize
        {
            get { return columnsSize; }
            // The array needs at least three widths: for the caption, the code box and the button.
            // Those columns become absolute and the name column autosizes. A null value leaves the
            // current styles in place.
            set
            {
                columnsSize = value;
                if (value != null)
                {
                    tbl.ColumnStyles[0].SizeType = SizeType.Absolute;
                    tbl.ColumnStyles[1].SizeType = SizeType.Absolute;
                    tbl.ColumnStyles[2].SizeType = SizeType.Absolute;
                    tbl.ColumnStyles[3].SizeType = SizeType.AutoSize;
                    tbl.ColumnStyles[0].Width = value[0];
                    tbl.ColumnStyles[1].Width = value[1];
                    tbl.ColumnStyles[2].Width = value[2];
                }
            }
        }

        /// <summary>
        /// Lists all service groups by code and name. On OK, the current record is pushed to
        /// history, the chosen CurrentID is loaded, and a Tab keystroke moves focus onward. Cancel
        /// changes nothing.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            var ls = new List<IntializeGrid> {
                new IntializeGrid{ NameEnglishCol="Code",NameFarsiCol="کد",Width=50 },
                new IntializeGrid{ NameEnglishCol="Name",NameFarsiCol="نام",Width=100 }
            };
            List<OtherProperty> lst = null;
            using (var db = GetDb())
                lst = new GrooheKhadamatBll(UserStatic.CurrentUser).GetAll(db);
            using var frmS = new FrmSearch(ls, lst, "گروه خدمات", "Code", "Name");
            frmS.SetFrmAlign(frmS, this, Width-LabelName.Width);
            frmS.txtWidth = txtCode.Width;
            frmS.LastKeyPressed = txtCode.GetLastPressedKey();
            if (frmS.ShowDialog() == DialogResult.OK)
            {
                AddToHistory();
                using (var db = GetDb())
                    MyGroohKhadamat = new GrooheKhadamatBll(UserStatic.CurrentUser).GetByID(frmS.CurrentID, db);
                SendKeys.Send("{TAB}");
            }
        }

        
        private void txtCode_Leave(object sender, EventArgs e)
        {
            // An empty box clears the selection without touching history. Otherwise the typed text
            // is looked up as an integer code.
            if (txtCode.Text.Length == 0)
            {
                MyGroohKhadamat = null;
                return;
            }
            AddToHistory();
            using (var db = GetDb())
                MyGroohKhadamat = new GrooheKhadamatBll(UserStatic.CurrentUser).GetByCode(txtCode.IntegerValue, db);
        }

        private void txtCode_SearchFor(object sender, EventArgs e)
        {
            // Sends the text box's own search request through the button, so the same dialog and
            // history steps run.
            btnSearch.PerformClick();
        }

        /// <summary>
        /// Ctrl+Space would also match a plain Space check, since KeyCode ignores modifiers, so
        /// the plain check skips it and the search opens once.
        /// </summary>
        private void txtCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.Z && history.Any())
            {
                // Undo moves historyIndex back and reloads that ID without adding to history. For
                // example, with history [5, 9] and index 2, the first Ctrl+Z loads 9, the next
                // loads 5, and a third stops at index 0.
                if (historyIndex == 0) return;
                historyIndex--;
                using (var db = GetDb())
                    MyGroohKhadamat = new GrooheKhadamatBll(UserStatic.CurrentUser).GetByID(history[historyIndex], db);
            }
            if (!e.Control && e.KeyCode == Keys.Space)
                btnSearch.PerformClick();
            if (e.Control && e.KeyCode == Keys.Space)
                btnSearch.PerformClick();
        }
    }
}
