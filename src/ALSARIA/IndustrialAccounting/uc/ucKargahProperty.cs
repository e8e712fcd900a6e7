/*
 * Lets the user pick a workshop record by typing its code, choosing it in a search dialog, or
 * stepping back through earlier picks with Ctrl+Z. All three paths assign MyObject, whose setter
 * updates the code box, title label and icon and raises KargahChanged. Before each dialog or typed
 * lookup, AddToList saves the current record's ID in lstKargah, and _Pointer marks how far Ctrl+Z
 * has walked back. Each lookup opens its own data context from GetDb and disposes it afterwards.
 */
using ALSARIA.Controls;
using ALSARIA.Entity;
using ALSARIA.IndustrialAccounting.MahalTolid;
using ALSARIA.Resource;
using ALSARIA.Utility;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ALSARIA.IndustrialAccounting.uc
{
    public partial class ucKargahProperty : ucBase
    {
        #region Fields and Constructor

        bool _ChangedKargah;

        public delegate void delKargahChanged();
        public event delKargahChanged KargahChanged;

        /// <summary>
        /// Set to lstKargah.Count by AddToList. Example: pick A, then pick B; A's ID is stored and
        /// _Pointer becomes 1, so Ctrl+Z lowers it to 0 and reloads A.
        /// </summary>
        int _Pointer;
        List<int> lstKargah;

        public ucKargahProperty()
        {
            InitializeComponent();
            LabelName.Text = "کارگاه تولید";
            btnSearch.Text = "جستجو";
            lblName.Text = "--";
            ChangedKargah = false;
            lstKargah = new List<int>();
        }

        /// <summary>
        /// Goes through the MyObject setter, so the display and event update, but nothing is added
        /// to the undo history; an unknown ID clears the control.
        /// </summary>
        public void SetKargah(int ID, HesabdariDBDataContext db)
        {
            MyObject = db.OtherProperties.FirstOrDefault(c => c.ID == ID);
        }

        /// <summary>
        /// Does nothing while no record is selected, so the first pick leaves the history empty.
        /// </summary>
        private void AddToList()
        {
            if (MyObject != null)
            {
                PreviousObject = MyObject;
                lstKargah.Add(MyObject.ID);
                _Pointer = lstKargah.Count;
            }
        }

        public bool ChangedKargah
        {
            get { return _ChangedKargah; }
            set { _ChangedKargah = value; }
        }

        OtherProperty PreviousObject { get; set; }

        OtherProperty _MyObject;

        public OtherProperty MyObject
        {
            get { return _MyObject; }
            set
            {
                _MyObject = value;
                // Clearing raises KargahChanged only when the history is non-empty, so clearing
                // before any pick stays silent.
                if (value == null)
                {
                    txtCode.Text = string.Empty;
                    lblName.Text = string.Empty;
                    lblName.Image = Images.Png(ImageType.IconHourglassGray16);
                    if (KargahChanged != null)
                    {
                        if (lstKargah != null && lstKargah.Count > 0)
                            KargahChanged();
                    }
                }
                else
                {
                    // The event fires after _MyObject is replaced but before the text and label
                    // change, so handlers should read MyObject, not the controls.
                    if (KargahChanged != null)
                        KargahChanged();
                    ChangedKargah = true;
                    txtCode.Text = value.Code.ToString();
                    lblName.Text = value.Title;
                    lblName.Image = Images.Gif(GifType.Shacker16);
                }
            }
        }

        #endregion

        #region Properties

        [System.ComponentModel.DefaultValue("کد تولید")]
        public string LabelText
        {
            get { return LabelName.Text; }
            set { LabelName.Text = value; }
        }

        [System.ComponentModel.DefaultValue("--")]
        public string lblText
        {
            get { return lblName.Text; }
            set { lblName.Text = value; }
        }

        [System.ComponentModel.DefaultValue(" ")]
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

        [System.ComponentModel.DefaultValue(" ")]
        public string txtWaterMarkText
        {
            get { return txtCode.WaterMark; }
            set { txtCode.WaterMark = value; }
        }

        /// <summary>
        /// Widths are reapplied on every paint from the stored array; the fourth column is not
        /// touched here.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            if (_lstColumnsSize != null)
            {
                tbl.ColumnStyles[0].Width = _lstColumnsSize[0];
                tbl.ColumnStyles[1].Width = _lstColumnsSize[1];
                tbl.ColumnStyles[2].Width = _lstColumnsSize[2];
            }
            base.OnPaint(e);
        }
        int[] _lstColumnsSize;
        [System.ComponentModel.DefaultValue(typeof(int[]), "100,100,55")]
        public int[] lstColumnsSize
        {
            get { return _lstColumnsSize; }
            set
            {
                // The array needs at least three entries, one for each of the first three columns;
                // the last column is switched to AutoSize so it takes the rest.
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

        #endregion

        #region Controls Events

        private void btnSearch_Click(object sender, EventArgs e)
        {
            FrmMahalTolidView _Form = new FrmMahalTolidView(true);
            // The current record is saved to history only when the dialog returns OK; the form is
            // disposed in either case.
            if (_Form != null && _Form.ShowDialog() == DialogResult.OK)
            {
                AddToList();
                using (var db = GetDb())
                {
                    MyObject = db.OtherProperties.FirstOrDefault(c => c.ID == _Form.CurrentID);
                }
            }
            _Form.Dispose();
        }

        private void txtCode_Leave(object sender, EventArgs e)
        {
            if (Types.IsNull(txtCode.Text))
            {
                MyObject = null;
            }
            else
            {
                // A lookup runs only when the typed code differs from the current record's code,
                // so leaving the box unchanged keeps the selection and the history as they are.
                if (MyObject == null || (MyObject != null && MyObject.Code != txtCode.IntegerValue))
                {
                    AddToList();
                    using (var db = GetDb())
                    {
                        // A code with no match, or with a different Dom_ID, yields null, which
                        // clears the control.
                        MyObject = db.OtherProperties.FirstOrDefault(c => c.Code == Types.ToInt(txtCode.Text) && c.Dom_ID == 464);
                    }
                }
            }
        }

        private void txtCode_SearchFor(object sender, EventArgs e)
        {
            btnSearch.PerformClick();
        }

        private void ucKargahProperty_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+Z never adds to the history, so repeated presses keep walking back and stop
            // once _Pointer reaches 0.
            if (e.Control && e.KeyCode == Keys.Z)
            {
                if (lstKargah.Any())
                {
                    if (_Pointer == 0) return;
                    _Pointer--;
                    using (var db = GetDb())
                    {
                        MyObject = db.OtherProperties.FirstOrDefault(c => c.ID == lstKargah[_Pointer]);
                    }
                }
            }
            // Together with the next check, Space opens the search whether or not Control is held.
            if (e.KeyCode == Keys.Space && !e.Control)
            {
                btnSearch.PerformClick();
            }
            if (e.Control && e.KeyCode == Keys.Space)
            {
                btnSearch.PerformClick();
            }
        }

        #endregion
    }
}
