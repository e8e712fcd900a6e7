/*
 * Resolves the text box entry to a KalaSerial and shows its details. When the text box loses
 * focus, a positive LongValue is looked up by Mat_ID and any other text by serial. The search
 * button instead lists the serials for KalId and loads the chosen ID. Every path assigns
 * MyKalaSerial, whose setter raises KalaSerialChanged and fills lblInfo from the matching kala
 * row. Before each typed lookup, w() records the current ID in lastselect, and Ctrl+Z walks back
 * through that list using redoind.
 */
using ALSARIA.Controls;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Resource;
using ALSARIA.Static;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BLL = ALSARIA.UserControls_BLL.UcKalaSerialBll;

namespace ALSARIA.UserControls
{
    public partial class ucKalaSerialProperty : ucBase
    {
        /// <summary>
        /// Stays 0 until Init is called, and is passed to every list and lookup call on the BLL.
        /// </summary>
        private int KalId = 0;
        private bool _changedKalaSerial;
        /// <summary>
        /// Backing delegate for the custom add and remove accessors below, so the MyKalaSerial
        /// setter can invoke it directly.
        /// </summary>
        private event delKalaSerialChanged _KalaSerialChanged;
        public delegate void delKalaSerialChanged();
        public bool ChangedKalaSerial { get { return _changedKalaSerial; } set { _changedKalaSerial = value; } }
        public event delKalaSerialChanged KalaSerialChanged
        {
            add
            {

                _KalaSerialChanged = (delKalaSerialChanged)System.Delegate.Combine(_KalaSerialChanged, value);
            }
            remove
            {
                _KalaSerialChanged = (delKalaSerialChanged)System.Delegate.Remove(_KalaSerialChanged, value);
            }
        }
        /// <summary>
        /// Assigned only in the MyKalaSerial setter, so it holds the value the latest assignment
        /// replaced. The setter compares new values against it.
        /// </summary>
        private KalaSerial LastKalaSerial { get; set; }
        /// <summary>
        /// سریال مورد نظر
        /// </summary>
        private KalaSerial _KalaSerial;
        public KalaSerial MyKalaSerial
        {
            get { return _KalaSerial; }
            set
            {
                LastKalaSerial = _KalaSerial;
                _KalaSerial = value;
                if (value == null)
                {
                    this.txtSerial.Text = string.Empty;
                    this.lblInfo.Text = string.Empty;
                    this.lblInfo.Image = Images.Png(ImageType.not_found_16x16);
                }
                else
                {
                    // The event fires only for a non-null value, and only if nothing was selected
                    // before or the ID differs. For example, with a current ID of 7, assigning ID 7
                    // is silent and ID 9 fires. Clearing to null never fires. Handlers run after
                    // _KalaSerial is set but before the text and label are refreshed.
                    if (_KalaSerialChanged != null)
                    {
                        if (LastKalaSerial == null)
                        {
                            _KalaSerialChanged();
                        }
                        else
                        {
                            if (LastKalaSerial.ID != value.ID)
                            {
                                _KalaSerialChanged();
                            }
                        }
                    }

                    // Set to true on every non-null assignment. Only the constructor sets it back
                    // to false.
                    ChangedKalaSerial = true;
                    this.txtSerial.Text = value.Serial.ToString();
                    using (var db = GetDb())
                    {
                        var k = db.kalas.FirstOrDefault(x => x.ID == value.Kal_ID);
                        // Name and Code come from the kala row whose ID equals Kal_ID. The
                        // warranty start and day count are appended only when StartDate is above
                        // zero, so a null StartDate drops that part.
                        this.lblInfo.Text = "کد فرعی: " + value.Mat_ID + "-" + "کالا: " + k.Name + "-" + "کد کالا: " + k.Code + "-" + "پین ۱: " + value.Pin1 + "-" + "پین ۲: " + value.Pin2 + (value.StartDate.GetValueOrDefault() > 0 ? "-" + "تاریخ شروع گارانتی: " + value.StartDate.GetValueOrDefault().ToString("0000/00/00") + "-" + ": تعداد روز گارانتی" + value.WarrantyDays.GetValueOrDefault().ToString() : "");
                    }


                    this.lblInfo.Image = Images.Png(ImageType.paper_with_magnifying_glass_24x24);
                }
            }
        }
        /// <summary>
        /// متن داخل دكمه
        /// </summary>
        [System.ComponentModel.DefaultValue(" ")]
        public string btnText { get { return this.btnSearch.Text; } set { this.btnSearch.Text = value; } }

        /// <summary>
        /// متن داخل کادر متنی
        /// </summary>
        public string txtText { get { return this.txtSerial.Text; } set { this.txtSerial.Text = value; } }
        /// <summary>
        /// متن واترمارک کادرمتنی
        /// </summary>
        [System.ComponentModel.DefaultValue(" ")]
        public string txtWaterMarkText { get { return this.txtSerial.WaterMark; } set { this.txtSerial.WaterMark = value; } }
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // NameEnglishCol values must match property names on ucKalaSerialView for the grid to
            // bind them.
            List<IntializeGrid> Cols = new List<IntializeGrid>();
            Cols.Add(new IntializeGrid() { NameEnglishCol = "Mat_ID", NameFarsiCol = "کد فرعی", Width = 80 });
            Cols.Add(new IntializeGrid() { NameEnglishCol = "Serial", NameFarsiCol = "سریال", Width = 150 });
            Cols.Add(new IntializeGrid() { NameEnglishCol = "Pin1", NameFarsiCol = "پین اول", Width = 100 });
            Cols.Add(new IntializeGrid() { NameEnglishCol = "Pin2", NameFarsiCol = "پین دوم", Width = 100});
            List<UserControls_BLL.Models.ucKalaSerialView> list = null;
            var b = new BLL(UserStatic.CurrentUser);
            using (var db = GetDb())
            {
               // The list is reloaded on every click and is filtered by the current KalId.
               list= b.GetList(KalId, db);

            }
            using var s = new Forms.FrmSearch(Cols,list , "ucKalaSerialProperty", "Mat_ID", "Serial");
            s.SetFrmAlign(s, this, base.Width);
            s.txtWidth = txtSerial.Width;
            s.LastKeyPressed = txtSerial.GetLastPressedKey();
            // Only an OK result loads the picked row. This path does not call w(), so the previous
            // choice is not added to lastselect.
            if (s.ShowDialog() == DialogResult.OK)
            {
                using (var db = GetDb())
                {
                    this.MyKalaSerial = b.GetByID(s.CurrentID, db);
                }


                // Moves focus onward once a serial has been chosen.
                SendKeys.Send("{TAB}");
            }
        }
        public ucKalaSerialProperty()
        {
            this.InitializeComponent();
            KalId = 0;
            this.btnSearch.Text = "یافتن";
            this.lblInfo.Text = "راهنما";
            ChangedKalaSerial = false;
            // Must be created here because w() and the KeyDown handler use it without a null
            // check.
            lastselect = new List<int>();
        }
        /// <summary>
        /// برای تنظیم پیش فرض كنترل
        /// </summary>
        /// <param name="kalId">كد كالای مورد نظر</param>
        public void Init(int kalId)
        {
            KalId = kalId;
        }

        private void txtSerial_Leave(object sender, EventArgs e)
        {

            
            // Empty text clears the selection and skips the lookup, so nothing is recorded for
            // undo.
            if (txtSerial.Text.Length == 0)
            {
                this.MyKalaSerial = null;
                return;
            }
                // Records the current serial before the lookup replaces it, which is what lets
                // Ctrl+Z return to it.
                w();
                using (var db = GetDb())
                {
                    
                    // For example, "1234" is looked up as Mat_ID 1234. Text whose LongValue is not
                    // positive is trimmed and matched as a serial.
                    if (this.txtSerial.LongValue > 0)
                    {
                        
                        this.MyKalaSerial = new BLL(UserStatic.CurrentUser).GetByMat_ID(KalId, this.txtSerial.LongValue,db);
                    }
                    else
                    {
                        this.MyKalaSerial = new BLL(UserStatic.CurrentUser).GetBySerial(KalId, this.txtSerial.Text.Trim(), db);
                    }
                }
            
        }

        private void txtSerial_SearchFor(object sender, EventArgs e)
        {
            // Routes the text box's SearchFor event through the same path as a button click.
            this.btnSearch.PerformClick();
        }
        /// <summary>
        /// IDs in the order w() recorded them. Duplicates are kept and nothing is ever removed.
        /// </summary>
        List<int> lastselect;
        public void SetKalaSerial(int id)
        {

            using (var db = GetDb())
            {
                MyKalaSerial = new BLL(UserStatic.CurrentUser).GetByID(id, db);
            }
        }
        /// <summary>
        /// One past the index of the entry Ctrl+Z loads next. Every call to w() resets it to the
        /// list's count.
        /// </summary>
        int redoind = 0;
        /// <summary>
        /// Example: after two calls lastselect is [5, 8] and redoind is 2, so Ctrl+Z loads 8, then
        /// 5, then stops at 0.
        /// </summary>
        private void w()
        {
            if (MyKalaSerial != null)
            {
                lastselect.Add(MyKalaSerial.ID);
                redoind = lastselect.Count;
            }
            
        }
       
        /// <summary>
        /// The designer wires this handler to txtSerial.KeyDown, so these keys work only while the
        /// text box has focus.
        /// </summary>
        private void ucKalaSerialProperty_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.Z && lastselect.Any())
            {

                if (redoind == 0)
                {
                    return;
                }
                redoind--;
                using (var db = GetDb())
                {
                    // Goes through the setter but not through w(), so lastselect is unchanged
                    // until the next Leave appends to it.
                    MyKalaSerial = new BLL(UserStatic.CurrentUser).GetByID(lastselect[redoind], db);
                }
                
            }
            if (e.KeyCode == Keys.Space && !e.Control)
            {
                btnSearch.PerformClick();
            }
            if (e.Control && e.KeyCode == Keys.Space)
            {
                btnSearch.PerformClick();
            }
        }

        /// <summary>
        /// A hand cursor appears only when a serial is loaded, matching the null check in
        /// lblInfo_Click.
        /// </summary>
        private void lblInfo_MouseEnter(object sender, EventArgs e)
        {
            if (MyKalaSerial == null)
            {
                lblInfo.Cursor = Cursors.Default;
                return;
            }
            lblInfo.Cursor = Cursors.Hand;
        }

        private void lblInfo_MouseLeave(object sender, EventArgs e)
        {
            lblInfo.Cursor = Cursors.Default;
        }

        private void lblInfo_Click(object sender, EventArgs e)
        {
            if (MyKalaSerial == null)
            {
                return;
            }
            var a = new HIAssembly();
            object[] param = new object[1];
            param[0] = MyKalaSerial.ID;
        }
    }
}
