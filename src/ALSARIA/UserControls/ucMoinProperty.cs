/*
 * Picks an account under a parent account: a code typed into txtCode is looked up when the box
 * loses focus, or the search dialog lists the accounts under that parent, and either path assigns
 * MyMoin. The MyMoin setter alone refreshes the code box, the name label and its image, and raises
 * MoinChanged. Before a typed code replaces the selection, the old account's ID is appended to
 * _ListID so Ctrl+Z can step back through earlier picks. Call SetKol_ID before searching or
 * typing, because both lookups filter by m_Kol_ID.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using ALSARIA.Controls;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.EntityView;
using ALSARIA.Resource;
using ALSARIA.Static;
using ALSARIA.UserControls.Forms;
using ALSARIA.UserControls_BLL;

namespace ALSARIA.UserControls
{
    public partial class ucMoinProperty : ucBase
    {
        public ucMoinProperty()
        {


            InitializeComponent();
            LabelName.Text = "معین";
            btnSearch.Text = "جستجو";
            lblName.Text = "نام معین";
            // Starts false; the MyMoin setter sets it true on every non-null assignment, and
            // nothing here sets it back to false.
            ChangedMoin = false;
            _ListID = new List<int>();
        }



        /// <summary>
        /// Parent account ID used to filter both the code lookup and the search list; it stays 0
        /// until SetKol_ID is called.
        /// </summary>
        private int m_Kol_ID { get; set; }

        private bool m_ChangedMoin;
        public delegate void delMoinChanged();
        [field: DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public event delMoinChanged MoinChanged;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]

        private AccountItem _MyMoin;
        private int[] _lstColumnsSize;


        public void SetKol_ID(int id)
        {
            m_Kol_ID = id;
        }

        /// <summary>
        /// Loads by ID and assigns through the MyMoin setter, so the UI refreshes and MoinChanged
        /// fires, but no undo entry is recorded.
        /// </summary>
        public void SetMoin(int id)
        {
            using (HesabdariDBDataContext db = GetDb())
            {
                MyMoin = new ucMoinBll(UserStatic.CurrentUser).GetByID(id, db);
            }
        }

        /// <summary>
        /// Sets _Undotype to the new count, so the next Ctrl+Z steps to the index just added; e.g.
        /// pick A, then type B: _ListID is [A.ID] and _Undotype is 1, so Ctrl+Z loads index 0,
        /// which is A.
        /// </summary>
        private void SaveCurrentMoinForUndo()
        {
            if (MyMoin != null)
            {
                _ListID.Add(MyMoin.ID);
                _Undotype = _ListID.Count;
            }
        }

        public bool ChangedMoin
        {
            get { return m_ChangedMoin; }
            set { m_ChangedMoin = value; }
        }
        public AccountItem MyMoin
        {
            get
            {
                return _MyMoin;
            }
            set
            {
                var previousMoin = _MyMoin;
                _MyMoin = value;
                // A null selection raises MoinChanged only if an account was selected before,
                // then blanks the code box and shows the unknown image.
                if (value == null)
                {
                    if (MoinChanged != null)
                    {
                        if (previousMoin != null)
                        {
                            MoinChanged();
                        }
                    }
                    txtCode.Text = string.Empty;
                    lblName.Text = string.Empty;
                    lblName.Image = Images.Png(ImageType.UnKnow);
                }
                else
                {
                    // MoinChanged is raised after _MyMoin is set but before the text and label
                    // change, so handlers see the new MyMoin but the old displayed text.
                    if (MoinChanged != null)
                    {
                        MoinChanged();
                    }
                    ChangedMoin = true;
                    txtCode.Text = value.Code.ToString();
                    using (HesabdariDBDataContext db = Global.GetDB())
                    {
                        // A null AI_ID becomes 0; the label shows three lines: the heading, the
                        // parent's code and title, then the account title.
                        var kol = new ucKolBll(UserStatic.CurrentUser).GetByID(value.AI_ID.GetValueOrDefault(), db);
                        lblName.Text = "معین" + Environment.NewLine + kol.Code + ": " + kol.Title + Environment.NewLine + ": " + value.Title;
                    }


                    lblName.Image = Images.Png(ImageType.Ok);
                }

            }
        }

        [DefaultValue("نام معین")]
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
            // Widths are reapplied on every paint; the fourth column is left alone and fills what
            // remains.
            if (lstColumnsSize != null)
            {
                tbl.ColumnStyles[0].Width = lstColumnsSize[0];
                tbl.ColumnStyles[1].Width = lstColumnsSize[1];
                tbl.ColumnStyles[2].Width = lstColumnsSize[2];
            }
            base.OnPaint(e);
        }

        [DefaultValue(typeof(int[]), "100,100,55")]
        public int[] lstColumnsSize
        {
            get
            {
                return _lstColumnsSize;
            }
            set
            {
                // A non-null array needs at least three entries (widths for label, code box and
                // button); the fourth column is switched to AutoSize. While this is null, the
                // designer's widths apply.
                _lstColumnsSize = value;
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
        
        private void btnSearch_Click(object sender, EventArgs e)
        {

            var LstIni = new List<IntializeGrid>();
            LstIni.Add(new IntializeGrid() { NameEnglishCol = "ColCode", NameFarsiCol = "کد", Width = 50 });
            LstIni.Add(new IntializeGrid() { NameEnglishCol = "ColName", NameFarsiCol = "نام معین", Width = 100 });

            List<MoinCodeNameView> lstMioin = null;
            using (HesabdariDBDataContext db = Global.GetDB())
            {
                // Lists only accounts under m_Kol_ID.
                lstMioin = new ucMoinBll(UserStatic.CurrentUser).GetListView(m_Kol_ID, db);
            }
            // The dialog is aligned to this control, and the last key typed in the code box is
            // passed to it.
            FrmSearch frm = new FrmSearch(LstIni, lstMioin, "options", "ColCode", "ColName");
            frm.SetFrmAlign(frm, this, base.Width - LabelName.Width);
            frm.txtWidth = txtCode.Width;
            frm.LastKeyPressed = txtCode.GetLastPressedKey();
            if (frm.ShowDialog() == DialogResult.OK)
            {

                using (HesabdariDBDataContext db = Global.GetDB())
                {
                    // A pick from the dialog does not record an undo entry.
                    MyMoin = new ucMoinBll(UserStatic.CurrentUser).GetByID(frm.CurrentID, db);
                }

                // Moves focus past the code box; its Leave handler then finds the code unchanged
                // and returns without a second lookup.
                SendKeys.Send("{TAB}");

            }


        }

        private void txtName_Leave(object sender, EventArgs e)
        {
            // An emptied box clears the selection.
            if (txtCode.Text.Length == 0)
            {
                MyMoin = null;

            }
            else
            {
                // Leaving with the same trimmed code as the current account skips both the lookup
                // and the undo entry.
                if (_MyMoin != null && _MyMoin.Code == txtCode.Text.Trim())
                {
                    return;

                }
                else
                {

                    // The undo entry is saved before the lookup, so the previous account can be
                    // restored even if the new code resolves differently. After an undo, a new
                    // entry is appended rather than replacing later ones.
                    SaveCurrentMoinForUndo();
                    using (HesabdariDBDataContext db = Global.GetDB())
                    {
                        MyMoin = new ucMoinBll(UserStatic.CurrentUser).GetByCode(txtCode.Text.Trim(), m_Kol_ID, db);
                    }
                }


            }
        }

        private void txtCode_SearchFor(object sender, EventArgs e)
        {
            btnSearch.PerformClick();
        }

        private List<int> _ListID;
        private int _Undotype;
        private void ucMoinProperty_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.Z && _ListID.Any())
            {
                // 0 means the oldest saved entry is already shown.
                if (_Undotype == 0)
                {
                    return;
                }
                _Undotype--;
                using (HesabdariDBDataContext db = Global.GetDB())
                {
                    // Undo assigns through the setter without appending to _ListID, so repeated
                    // Ctrl+Z walks further back.
                    MyMoin = new ucMoinBll(UserStatic.CurrentUser).GetByID(_ListID[_Undotype], db);
                }
            }
            // Space opens the search dialog as if the button were clicked.
            if (e.KeyCode == Keys.Space && !e.Control)
            {
                btnSearch.PerformClick();
            }
            if (e.Control && e.KeyCode == Keys.Space)
            {
                btnSearch.PerformClick();
            }
        }

    }
}
