/*
 * Lets the user type a coupon code or pick one from a search list, checks it against the TafId and
 * tarikh given to Init, and shows the coupon's account name and date range next to the code. Both
 * paths end by assigning MyPopularityCoupon. Its setter refreshes the text box and label, and
 * raises PopularityCouponChanged when the coupon differs from the one it replaces.
 * Coupons replaced through the search list are pushed onto lstIds, so Ctrl+Z in the code box can
 * step back to them. Call Init before any search or typed code, because the lookups and checks
 * read TafId and tarikh.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.UserControls.Forms;
using ALSARIA.UserControls_BLL;
using ALSARIA.UserControls_BLL.Models;
using ALSARIA.Enums;
using SD = System.Drawing;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Common_BLL;
using ALSARIA.Controls_BLL;
using ALSARIA.Configuration_BLL;

namespace ALSARIA.UserControls {
    public partial class ucPopularityCouponProperty : ALSARIA.Controls.ucBase {
        /// <summary>
        /// Filter passed to the search-list query in btnSearch_Click and to the code lookup in
        /// txtCode_Leave.
        /// </summary>
        private PopularityCouponRowType _type;
        private long TafId;
        private int tarikh;
        private PopularityCoupon? _PopularityCoupon;
        private int[]? _lstColumnsSize;

        public ucPopularityCouponProperty() {
            InitializeComponent();
            // These three widths replace the designer's 100, 100 and 55 for the label, code box
            // and button columns; the fourth column takes the rest.
            this.lstColumnsSize = new int[] { 85, 120, 54 };
            this.LabelName.Text = @"بن فروش";
            this.btnSearch.Text = "بن فروش";
            this.lblName.Text = @"کد";
            ChangedPopularityCoupon = false;
            lstIds = new List<int>();
        }

        /// <summary>
        /// Loads a coupon by id and assigns it with no account or date check and no history entry,
        /// so PopularityCouponChanged can still fire.
        /// </summary>
        public void SetCoupon(int id) {
            using(HesabdariDBDataContext db = GetDb()) {
                this.MyPopularityCoupon = new ucPopularityCouponBll(CurrentUser).GetByID(id, db);
            }
        }

        /// <summary>
        /// Until this runs, TafId and tarikh are 0. With tarikh 0, any coupon whose FromDate is
        /// above 0 fails the start-date check in txtCode_Leave.
        /// </summary>
        public void Init(PopularityCouponRowType type, long tafId, int tarikh) {
            this.Type = type;
            this.TafId = tafId;
            this.tarikh = tarikh;
        }

        /// <summary>
        /// Records the coupon about to be replaced. currentId becomes one past the last index.
        /// Example: pick coupon 7, then pick coupon 9; lstIds is [7] and currentId is 1, so Ctrl+Z
        /// reloads 7.
        /// </summary>
        private void SetCaios() {
            if(MyPopularityCoupon != null) {
                lstIds.Add(MyPopularityCoupon.ID);
                currentId = lstIds.Count;
            }
        }

        public PopularityCouponRowType Type {
            get {
                return _type;
            }
            set {
                _type = value;
            }
        }

        /// <summary>
        /// Set to true on every non-null assignment; only the constructor sets it to false.
        /// </summary>
        public bool ChangedPopularityCoupon {
            get;
            set;
        }


        public delegate void delPopularityCouponChanged();
        public event delPopularityCouponChanged? PopularityCouponChanged;
        /// <summary>
        /// Updated only by the MyPopularityCoupon setter, so change detection compares against
        /// the coupon the assignment replaces.
        /// </summary>
        private PopularityCoupon? txtCode_lastTxt {
            get;
            set;
        }

        public PopularityCoupon? MyPopularityCoupon {
            get {
                return _PopularityCoupon;
            }
            set {
                txtCode_lastTxt = _PopularityCoupon;
                _PopularityCoupon = value;
                // Clearing raises the event only when a coupon was shown before.
                if(value == null) {
                    this.txtCode.Text = string.Empty;
                    this.lblName.Text = string.Empty;
                    lblName.Image = ALSARIA.Resource.Images.Png(ALSARIA.Resource.ImageType.SearchNormal);
                    if(this.txtCode_lastTxt != null) {
                        PopularityCouponChanged?.Invoke();
                    }

                } else {
                    this.txtCode.Text = value.Code;
                    string txt = "";
                    // A Taf_ID of null or 0 means the coupon is tied to no account, so no name is
                    // looked up.
                    if((value.Taf_ID??0) > 0) {
                        using(HesabdariDBDataContext db = GetDb()) {
                            txt = "حسابداری : " + new HesabhayeTafsiliBll(
                                CurrentUser).GetNameByID(value.Taf_ID??0 , db);
                        }
                    }
                    if(value.FromDate > 0) {
                        // The integer is laid out digit by digit, e.g. 12345678 becomes
                        // "1234/56/78".
                        txt += " از تاریخ " + value.FromDate.ToString("0000/00/00");
                    }
                    if(value.ToDate > 0) {
                        txt += " تا تاریخ " + value.ToDate.ToString("0000/00/00");
                    }
                    // With no account and no dates, the label falls back to the code itself.
                    if(txt.Trim().Length == 0) {
                        txt = value.Code;
                    }
                    this.lblName.Text = txt;
                    lblName.Image = ALSARIA.Resource.Images.Png(ALSARIA.Resource.ImageType.CheckIcon);
                    // Fires when nothing was shown before or the ID differs; reselecting the same
                    // ID raises nothing.
                    if(this.PopularityCouponChanged != null) {
                        if(this.txtCode_lastTxt == null) {
                            this.PopularityCouponChanged();
                        } else if(this.txtCode_lastTxt.ID != value.ID) {
                            this.PopularityCouponChanged();
                        }
                    }
                    ChangedPopularityCoupon = true;
                }
            }
        }

        [DefaultValue("کد بن")]
        public string LabelText {
            get {
                return LabelName.Text;
            }
            set {
                LabelName.Text = value;
            }
        }

        [DefaultValue(" ")]
        public string lblText {
            get {
                return lblName.Text;
            }
            set {
                lblName.Text = value;
            }
        }

        [DefaultValue(" ")]
        public string btnText {
            get {
                return btnSearch.Text;
            }
            set {
                btnSearch.Text = value;
            }
        }

        public string txtText {
            get {
                return txtCode.Text;
            }
            set {
                txtCode.Text = value;
            }
        }

        [DefaultValue(" ")]
        public string txtWaterMarkText {
            get {
                return txtCode.WaterMark;
            }
            set {
                txtCode.WaterMark = value;
            }
        }

        /// <summary>
        /// Widths are reapplied on every paint, so changes to the column styles made elsewhere do
        /// not last.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e) {
            if(this.lstColumnsSize != null) {
                tbl.ColumnStyles[0].Width = this.lstColumnsSize[0];
                tbl.ColumnStyles[1].Width = this.lstColumnsSize[1];
                tbl.ColumnStyles[2].Width = this.lstColumnsSize[2];
            }
            base.OnPaint(e);
        }

        [DefaultValue(typeof(int[]), "100,100,55")]
        public int[]? lstColumnsSize {
            get {
                return _lstColumnsSize;
            }
            set {
                _lstColumnsSize = value;
                if(value != null) {
                    tbl.ColumnStyles[0].Width = value[0];
                    tbl.ColumnStyles[1].Width = value[1];
                    tbl.ColumnStyles[2].Width = value[2];
                }
            }
        }

        /// <summary>
        /// The column definitions map view properties to grid headers, widths and display formats
        /// for FrmSearch.
        /// </summary>
        private void btnSearch_Click(object sender , EventArgs e) {
            List<IntializeGrid> lst = new List<IntializeGrid>();
            lst.Add(new IntializeGrid {
                NameEnglishCol = nameof(ucPopularityCouponView.ID) ,
                NameFarsiCol = "شناسه" ,
                Width = 50
            });
            lst.Add(new IntializeGrid {
                NameEnglishCol = nameof(ucPopularityCouponView.Code) ,
                NameFarsiCol = "کد" ,
                Width = 80 ,
                ColumnFormat = "0000/00/00" ,
            });
            lst.Add(new IntializeGrid {
                NameEnglishCol = nameof(ucPopularityCouponView.FromDate) ,
                NameFarsiCol = "از تاریخ" ,
                Width = 80 ,
                ColumnFormat = "####/##/##" ,
            });
            lst.Add(new IntializeGrid {
                NameEnglishCol = nameof(ucPopularityCouponView.ToDate) ,
                NameFarsiCol = "تا تاریخ" ,
                Width = 80 ,
                ColumnFormat = "####/##/##" ,
            });
            List<ucPopularityCouponView>? lst_ucPopularityCoupon = null;
            using(HesabdariDBDataContext db = GetDb())
                lst_ucPopularityCoupon = new ucPopularityCouponBll(CurrentUser).GetListView(Type , TafId, 0 ,0, db);
            using FrmSearch frmsearch = new FrmSearch(lst , lst_ucPopularityCoupon , "ID" , nameof(ucPopularityCouponView.Code) , nameof(ucPopularityCouponView.Code));
            frmsearch.SetFrmAlign(frmsearch , this , this.Width - this.LabelName.Width);
            frmsearch.txtWidth = this.txtCode.Width;
            frmsearch.LastKeyPressed = txtCode.GetLastPressedKey();
            if(frmsearch.ShowDialog() == DialogResult.OK) {
                // Must run before the new coupon is assigned, so the old one is recorded for
                // Ctrl+Z.
                SetCaios();
                using(HesabdariDBDataContext db = GetDb())
                    this.MyPopularityCoupon = new ucPopularityCouponBll(CurrentUser).GetByID(frmsearch.CurrentID, db);
                // Moves focus on to the next control after a pick.
                SendKeys.Send("{TAB}");
            }
        }

        /// <summary>
        /// An empty or blank box clears the coupon, which raises the event if one was remembered.
        /// </summary>
        private void txtCode_Leave(object sender , EventArgs e) {
            if(this.txtCode.Text.Trim().Length == 0) {
                this.MyPopularityCoupon = null;
                return;
            }
            PopularityCoupon? PopularityCoupon = null;
            using(HesabdariDBDataContext db = GetDb())
                PopularityCoupon = new ucPopularityCouponBll(CurrentUser).GetByCode(this.txtCode.Text.Trim(), Type, db);
            // An unknown code clears the selection with no message.
            if(PopularityCoupon == null) {
                this.MyPopularityCoupon = null;
                return;
            } else {
                // Example: Taf_ID 12 with TafId 12 passes; Taf_ID 12 with TafId 15 is rejected;
                // Taf_ID null or 0 passes for any TafId.
                if((PopularityCoupon.Taf_ID ?? 0) > 0 && (PopularityCoupon.Taf_ID ?? 0) != TafId) {
                    OkErrorMessage.ShowMessage("کد بن وارد شده مربوط به طرف حساب نمی باشد");
                    this.MyPopularityCoupon = null;
                    return;
                }
                // A FromDate of 0 means no start limit. Otherwise tarikh must be at least
                // FromDate; equal values pass.
                if(PopularityCoupon.FromDate > 0) {
                    if(PopularityCoupon.FromDate > tarikh) {
                        OkErrorMessage.ShowMessage("تاریخ فعالیت بن تخفیف از تاریخ فاکتور بزرگتر می باشد");
                        this.MyPopularityCoupon = null;
                        return;
                    }
                }
                // A ToDate of 0 means no end limit. Otherwise tarikh must not exceed ToDate.
                // Example: FromDate 20, ToDate 40 accepts tarikh 20 to 40 and rejects 41.
                if(PopularityCoupon.ToDate > 0) {
                    if(PopularityCoupon.ToDate < tarikh) {
                        OkErrorMessage.ShowMessage("تاریخ فعالیت بن تخفیف از  تاریخ فاکتور کمتر می باشد");
                        this.MyPopularityCoupon = null;
                        return;
                    }
                }
                // Only reached once the account and both date checks pass.
                this.MyPopularityCoupon = PopularityCoupon;
            }
        }

        private void ucPopularityCoupon_LostFocus(object sender , EventArgs e) {

        }

        /// <summary>
        /// IDs of coupons replaced through the search list, oldest first.
        /// </summary>
        private List<int> lstIds;
        /// <summary>
        /// Index of the next entry Ctrl+Z loads, after decrementing; 0 means nothing earlier is
        /// left.
        /// </summary>
        private int currentId = 0;
        private void ucPopularityCoupon_KeyDown(object sender , KeyEventArgs e) {
            // Each press moves one entry back and loads it through the setter, which adds nothing
            // to lstIds, so repeated presses walk toward the oldest pick and stop at index 0.
            if(e.Control && e.KeyCode == Keys.Z && lstIds.Any()) {
                if(currentId == 0)
                    return;
                currentId--;
                using(HesabdariDBDataContext db = GetDb())
                    this.MyPopularityCoupon = new ucPopularityCouponBll(CurrentUser).GetByID(lstIds[currentId] , db);
            }
            // Space opens the search list from the code box.
            if(!e.Control && e.KeyCode == Keys.Space)
                this.btnSearch.PerformClick();
            if(e.Control && e.KeyCode == Keys.Space)
                this.btnSearch.PerformClick();
        }
    }

}
