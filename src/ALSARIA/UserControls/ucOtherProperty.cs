/*
 * Lets the user pick one OtherProperty record of the kind held in Noe, either by typing its code
 * into txtCode or by choosing it in a FrmSearch dialog. The dialog opens from the button, Space,
 * Ctrl+Space or the text box's SearchFor event. Every lookup goes through OtherPropertiesBll with
 * a fresh GetDb context and is assigned to MyOtherProperties, whose setter is the one place that
 * refreshes the code box, title label and icon and raises OtherPropertyChanged. Leaving the text
 * box pushes the ID of the selection being replaced onto _ListAreaID, and Ctrl+Z walks back
 * through that list using _AppCnt as a cursor.
 */
using ALSARIA.Controls;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using ALSARIA.Resource;
using ALSARIA.Static;
using ALSARIA.UserControls.Forms;
using ALSARIA.UserControls_BLL;
using ALSARIA.Controls_BLL;
using Janus.Windows.GridEX;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ALSARIA.UserControls
{
    public partial class ucOtherProperty : ucBase
    {
        public ucOtherProperty()
        {
            InitializeComponent();
            // Area is only the starting kind; Noe filters both the code lookup and the search
            // list, so it must be set before the user interacts with the control.
            _Noe = NoeRadifProperties.Area;
            LabelName.Text = "--";
            btnSearch.Text = ML.Class.ApplicationLanguage.Lanc["ucOtherProperty__btnSearch"].Value;
            lblName.Text = "--";

            ChangedOtherProperties = false;
            _ListAreaID = new List<int>();
        }
        private NoeRadifProperties _Noe;
        /// <summary>
        /// Undo cursor into _ListAreaID: each save sets it to the list length, each Ctrl+Z
        /// decrements it and loads the entry at the new index, and it stops at zero.
        /// </summary>
        private int _AppCnt;
        private List<int> _ListAreaID;

        public NoeRadifProperties Noe
        {
            get { return _Noe; }
            set { _Noe = value; }
        }

        /// <summary>
        /// Assigning through the property rather than the field means the text box, label, icon and
        /// OtherPropertyChanged all update as if the user had picked the record.
        /// </summary>
        public void SetOtherProperties(int id)
        {
            using (var db = GetDb())
            {
                MyOtherProperties =new ALSARIA.Controls_BLL.OtherPropertiesBll(UserStatic.CurrentUser).GetByID(id, db);
            }
        }

        /// <summary>
        /// Called before the new lookup in txtCode_Leave, so it records the selection being
        /// replaced. A null selection adds nothing, and duplicates are kept; leaving twice while ID
        /// 8 is selected adds 8 twice.
        /// </summary>
        private void SaveAreaID()
        {
            if (MyOtherProperties != null)
            {
                LastOtherProperty = MyOtherProperties;
                _ListAreaID.Add(MyOtherProperties.ID);
                _AppCnt = _ListAreaID.Count;
            }
        }
        //خاصیتی برای شناسایی اینکه  در  و این کنترل کاربر  آیتمی را تغییر داده یا خیر  چون تغییر هم برابر با نال  بودن هم هست
        public bool ChangedOtherProperties { get; set; }

        public delegate void delOtherPropertyChanged();

        public event delOtherPropertyChanged OtherPropertyChanged;

        private OtherProperty LastOtherProperty { get; set; }

        private OtherProperty _MyOtherProperties;

        public OtherProperty MyOtherProperties
        {
            get { return _MyOtherProperties; }
            set
            {
                _MyOtherProperties = value;
                // Clearing to null neither raises OtherPropertyChanged nor resets
                // ChangedOtherProperties, so that flag stays true once any record has been set.
                if (value == null)
                {
                    txtCode.Text = string.Empty;
                    lblName.Text = string.Empty;
                    lblName.Image = Images.Png(ImageType.DefaultIcon);
                }
                else
                {
                    //سه دلیل

                    //1چک کردن ایونت نال خالی رو پر کنه
                    //2 چون اینجا نوع شمارشی می باشد برای اجرا کردن دوباره باید این خاصیت هم به روز شود
                    //3 چون اینجا نوع شمارشی است باید موارد داخل ایونت و دفسار خاصیت هر دو اجرا شود
                    if (OtherPropertyChanged != null)
                    {
                        // Handlers run before the text box and label are refreshed, so they see
                        // the new MyOtherProperties but the old displayed code and title.
                        OtherPropertyChanged();
                    }
                    ChangedOtherProperties = true;
                    txtCode.Text = value.Code.ToString();
                    lblName.Text = value.Title;
                    lblName.Image = Images.Png(ImageType.Tick);
                }
            }
        }
        [DefaultValue("--")]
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
            // Widths are reapplied on every paint, so the first three columns keep the
            // lstColumnsSize values; the array must hold at least three elements or this indexing
            // throws.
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
            get { return _lstColumnsSize; }
            set
            {
                _lstColumnsSize = value;
                // A null array keeps the current column styles; otherwise the fourth column
                // switches from the designer's 100 percent to AutoSize.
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

        #region MyRegion
        private void btnSearch_Click(object sender, EventArgs e)
        {
            List<IntializeGrid> lstColOtherproperties = new List<IntializeGrid>();
            lstColOtherproperties.Add(new IntializeGrid {NameEnglishCol = "Code",NameFarsiCol="کد", Width = 50});
            lstColOtherproperties.Add(new IntializeGrid {NameEnglishCol = "Title",NameFarsiCol="عنوان", Width = 100});

            List<OtherPropertyView> ListAllView;
            using (var db = GetDb())
            {
                // The list is loaded in its own context that is disposed before the dialog opens,
                // so the dialog works only on the already-loaded view rows.
                ListAllView = new ALSARIA.Controls_BLL.OtherPropertiesBll(UserStatic.CurrentUser).GetAllView(Noe, db);
            }

            using FrmSearch frmS = new FrmSearch(lstColOtherproperties, ListAllView, ML.Class.ApplicationLanguage.Lanc["frmSearch__Code_Frs"].Value, "Code", "Title");

            frmS.SetFrmAlign(frmS, this, Width - LabelName.Width);
            frmS.txtWidth = txtCode.Width;
            frmS.LastKeyPressed = txtCode.GetLastPressedKey();

            // A cancelled dialog leaves the selection as it was; on OK only the chosen row's
            // CurrentID is taken and reloaded as a full entity.
            if (frmS.ShowDialog() == DialogResult.OK)
            {
                using (var db = GetDb())
                {
                    MyOtherProperties = new ALSARIA.Controls_BLL.OtherPropertiesBll(UserStatic.CurrentUser).GetByID(frmS.CurrentID, db);
                }
                //شبیه سازی فشردن دکمه تب برای آیتم های بعدی
                //دلیل انتخاب سند من نتوانستم پیدا کنم چه زمان تحقق پدا کند انتخاب این سند عدم استفاده از شمارنده جدید 
                SendKeys.Send("{TAB}");
                return;
            }

        }
        private void txtCode_Leave(object sender, EventArgs e)
        {
            // An emptied box clears the selection without recording anything in the undo history.
            if (txtCode.Text.Length==0)
            {
                this.MyOtherProperties = null;
                return;
            }

            SaveAreaID();
            using (var db = GetDb())
            {
                // The typed text is read as an integer and matched only among records of the
                // current Noe.
                MyOtherProperties = new ALSARIA.Controls_BLL.OtherPropertiesBll(UserStatic.CurrentUser).GetByCode(txtCode.IntegerValue, Noe, db);
            }
        }

        void txtCode_OnSearch(object sender, EventArgs e)
        {
            btnSearch.PerformClick();
        }

        private void txtCode_KeyDown(object sender, KeyEventArgs e)
        {
            // With saved IDs [5, 8] and _AppCnt 2, the first Ctrl+Z loads 8, the second loads 5,
            // and a third stops at the zero check. Undo loads do not push onto the list, but the
            // next Leave resets _AppCnt to the full count.
            if (e.Control && e.KeyCode == Keys.Z && _ListAreaID.Any())
            {
                if (_AppCnt == 0)
                {
                    //اکر این شرط تعریف نشود خطایی بوجود خواهد آمد که صفر را در لیست سرچ می نماید
                    return;
                }
                _AppCnt -= 1;
                using (var db = GetDb())
                {
                    MyOtherProperties = new ALSARIA.Controls_BLL.OtherPropertiesBll(UserStatic.CurrentUser).GetByID(_ListAreaID[_AppCnt], db);
                }
            }
            // Space opens the search dialog. Ctrl+Space is handled by the test below.
            if (!e.Control && e.KeyCode == Keys.Space)
            {
                // This test and the one below together make Space open the search with or without
                // Ctrl held.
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
