/*
 * Lets the user pick a car in one of two ways: typing its code, which is looked up when the box
 * loses focus, or choosing from a search dialog of accounts. The chosen car's brand, plaque and
 * account name are shown beside the code. Every path ends by assigning MyCar, whose setter
 * refreshes the display, raises CarChanged and sets ChangedCar. Cars that a dialog choice replaces
 * are pushed onto an ID history, which Ctrl+Z walks backward.
 */
using Dapper;
using ALSARIA.Controls;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Resource;
using ALSARIA.UserControls.Forms;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ALSARIA.UserControls
{
    public partial class ucCarProperty : ucBase
    {
        public ucCarProperty()
        {
            InitializeComponent();
            // These are the widths of the label, code box and button columns. They replace the
            // designer's widths, and OnPaint keeps reapplying them.
            lstColumnsSize = new int[] { 85, 120, 54 };
            LabelName.Text = "عنوان خودرو";
            btnSearch.Text = "انتخاب خودرو";
            lblName.Text = "";
            ChangedCar = false;
            _ID_NOs = new List<int>();
        }

        /// <summary>
        /// _ID_NO_INDEX points one past the history entry that Ctrl+Z loads next. It starts at 0,
        /// so undo does nothing until ReDo has recorded something.
        /// </summary>
        private int _ID_NO_INDEX;
        private List<int> _ID_NOs;

        /// <summary>
        /// Loads the car by primary key through a short-lived data context. An unknown id yields
        /// null, which clears the control.
        /// </summary>
        public void SetCar(int id)
        {
            using (var _db=Global.GetDB())
                MyCar = FindCarById(id, _db);
        }

        /// <summary>
        /// Runs just before a dialog choice replaces the car. It keeps the outgoing car in _Car_
        /// for the CarChanged comparison, appends its ID to the history and moves the index to the
        /// end. With no current car, nothing is recorded.
        /// </summary>
        void ReDo()
        {
            if (MyCar != null)
            {
                _Car_ = MyCar;
                _ID_NOs.Add(MyCar.ID);
                _ID_NO_INDEX = _ID_NOs.Count;
            }
        }

        public bool ChangedCar { get; set; }

        public delegate void delCarChanged();
        public event delCarChanged CarChanged;

        /// <summary>
        /// Holds the car that was current at the last ReDo. Typed codes, SetCar and Ctrl+Z do not
        /// call ReDo, so this can differ from the previous value of MyCar.
        /// </summary>
        Car _Car_;
        private Car _MyCar;
        public Car MyCar
        {
            get
            {
                return _MyCar;
            }

            set
            {
                // A null value only clears the display and restores the search icon. It neither
                // raises CarChanged nor sets ChangedCar.
                _MyCar = value;
                if (value == null)
                {
                    txtCode.Text = "";
                    lblName.Text = "";
                    lblName.Image = Images.Png(ImageType._16x16_SEARCH);
                    return;
                }
                // The display text has the form "brand | plaque | account name". The brand is left
                // out when Pro_ID_Brand is missing or not positive, giving " | plaque". Any lookup
                // failure keeps whatever text was built so far.
                string _name = "";
                try
                {
                    using (var _cnn = GetCnn())
                    {
                        if (value.Pro_ID_Brand > 0)
                            _name = new BaseClass<OtherProperty>().GetColumnValueById<string>("NAME", value.Pro_ID_Brand.GetValueOrDefault(), _cnn);
                        _name += " | " + value.Plaque;
                        if (value.Taf_ID > 0)
                            _name += " | " + new BaseClass<Tafsili>().GetColumnValueById<string>("NAME", (int)value.Taf_ID, _cnn);
                    }
                }
                catch (System.Exception)
                {
                }

                txtCode.Text = value.Code.ToString();
                lblName.Text = _name;
                // The event fires when no earlier car was recorded or when the new car's ID
                // differs from it. Choosing the same car again after ReDo raises nothing.
                if (CarChanged != null)
                {
                    if (_Car_ == null)
                        CarChanged();
                    else
                        if (_Car_.ID != value.ID)
                            CarChanged();
                }
                ChangedCar = true;
            }
        }

        [DefaultValue("عنوان خودرو")]
        public string LabelText
        {
            get
            {
                return LabelName.Text;
            }
            set
            {
                LabelName.Text = value;
            }
        }

        [DefaultValue(" ")]
        public string lblText
        {
            get
            {
                return lblName.Text;
            }
            set
            {
                lblName.Text = value;
            }
        }

        [DefaultValue(" ")]
        public string btnText
        {
            get
            {
                return btnSearch.Text;
            }
            set
            {
                btnSearch.Text = value;
            }
        }

        public string txtText
        {
            get
            {
                return txtCode.Text;
            }
            set
            {
                txtCode.Text = value;
            }
        }

        [DefaultValue(" ")]
        public string txtWaterMarkText
        {
            get
            {
                return txtCode.WaterMark;
            }
            set
            {
                txtCode.WaterMark = value;
            }
        }

        /// <summary>
        /// Reapplying the widths on every paint keeps lstColumnsSize in force over any later layout
        /// change.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            if (lstColumnsSize != null)
            {
                tbl.ColumnStyles[0].Width = lstColumnsSize[0];
                tbl.ColumnStyles[1].Width = lstColumnsSize[1];
                tbl.ColumnStyles[2].Width = lstColumnsSize[2];
            }
            base.OnPaint(e);
        }

        private int[] _lstColumnsSize;
        [DefaultValue(typeof(int[]), "100,100,55")]
        public int[] lstColumnsSize
        {
            get
            {
                return _lstColumnsSize;
            }
            // A non-null array needs at least three entries, one for each fixed-width column. The
            // fourth column takes the remaining width.
            set
            {
                _lstColumnsSize = value;
                if (value != null)
                {
                    tbl.ColumnStyles[0].Width = value[0];
                    tbl.ColumnStyles[1].Width = value[1];
                    tbl.ColumnStyles[2].Width = value[2];
                }

            }
        }

        private void btnSearch_Click(object sender, System.EventArgs e)
        {
            List<IntializeGrid> _lstGrid = new List<IntializeGrid>() {
            new IntializeGrid(){ NameEnglishCol="code",NameFarsiCol="کد مشتری",Width=50},
            new IntializeGrid(){ NameEnglishCol="name",NameFarsiCol="نام",Width=100}
            };

            // The dialog lists Tafsili rows filtered by the fixed group ID in this query. The
            // chosen row's ID is then matched against Car.Taf_ID.
            string _qry = "select ID ,Code,Name   from Tafsili Where Tfg_ID=77";
            List<IDCodeTitleView> lst;
            using (var _cnn = GetCnn())
                lst = _cnn.Query<IDCodeTitleView>(_qry).ToList();

            var frm = new FrmSearch(_lstGrid, lst, "نام کامل مشتری", "code", "name");

            frm.SetFrmAlign(frm, this, this.Width - LabelName.Width);
            frm.txtWidth = txtCode.Width;
            frm.LastKeyPressed = txtCode.GetLastPressedKey();

            // On OK, the car linked to the chosen account replaces the current one, and MyCar
            // becomes null if no car has that Taf_ID. The Tab keystroke then moves focus to the
            // next control.
            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                ReDo();
                using (var db = Global.GetDB())
                    MyCar = db.Cars.FirstOrDefault(x => x.Taf_ID == frm.CurrentID);

                SendKeys.Send("{TAB}");
            }
            frm.Dispose();
        }

        private Car FindCarById(int id, HesabdariDBDataContext db)
        {
            return db.Cars.FirstOrDefault(x => x.ID == id);
        }

        private Car FindCarByCode(int code, HesabdariDBDataContext db)
        {
            return db.Cars.FirstOrDefault(x => x.Code == code);
        }

        /// <summary>
        /// An empty box clears the car. Otherwise the car is looked up by its numeric code, and an
        /// unknown code also clears it.
        /// </summary>
        private void txtCode_Leave(object sender, System.EventArgs e)
        {
            if (txtCode.Text.Length == 0)
            {
                MyCar = null;
                return;
            }
            using (var _db = Global.GetDB())
                MyCar = FindCarByCode(txtCode.IntegerValue, _db);
        }

        private void txtCode_SearchFor(object sender, System.EventArgs e)
        {
            btnSearch.PerformClick();
        }

        private void txtCode_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // For example, if the dialog picks A and then B, the history is [A] with index 1.
            // Ctrl+Z lowers the index to 0 and reloads A, and a second Ctrl+Z returns early.
            // Loading by ID here adds nothing to the history.
            if (e.Control && e.KeyCode == Keys.Z && _ID_NOs.Any())
            {
                if (_ID_NO_INDEX == 0)
                    return;
                _ID_NO_INDEX--;

                using (var _db = Global.GetDB())
                    MyCar = FindCarById(_ID_NOs[_ID_NO_INDEX], _db);
            }
            // Together with the next check, this makes Space open the search dialog whether or not
            // Ctrl is held.
            if (!e.Control && e.KeyCode == Keys.Space)
                btnSearch.PerformClick();
            if (e.Control && e.KeyCode == Keys.Space)
                btnSearch.PerformClick();
        }
    }
}
