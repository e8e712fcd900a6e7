/*
 * Lets the user pick a DaryaftPardakht record by typing its code, looked up within the finance
 * cycle and organization unit chosen in the two embedded selectors, and shows a one-line summary
 * of it in lblName. Init must run first, because MasterNoe and DetailNoe, which it sets, drive
 * every lookup and the summary wording. The ID property, SetDaryaftPardakht, leaving the code box
 * and Ctrl+Z all end in the MyDaryaftPardakht setter, which raises DaryaftPardakhtChanged and
 * rebuilds the display. Leaving the code box records the record being replaced in a history list,
 * and Ctrl+Z walks back through that list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Entity;
using ALSARIA.Static;
using ALSARIA.UserControls;
using ALSARIA.Enums;
using ALSARIA.Treasury_BLL;
using ALSARIA.Utility;
using ALSARIA.Resource;
using ALSARIA.Common_BLL;

namespace ALSARIA.Treasury.Controls
{
    public partial class ucDaryaftPardakhtProperty : UserControl
    {
        /// <summary>
        /// MasterNoe is passed to every DaryaftPardakhtBll and picks the summary wording. DetailNoe
        /// filters GetByCode and decides whether a date suffix is shown. Both are set only in Init.
        /// </summary>
        private NoeBargehDaryaftPardakht MasterNoe;
        private NoeDetailDaryaftPardakht DetailNoe;

        public delegate void delDaryaftPardakhtChanged(object sender, ucForooshEventArgs e);

        /// <summary>
        /// lastach holds the IDs recorded on each leave, and myCol is the Ctrl+Z cursor into it.
        /// Recording sets myCol to Count, so the first Ctrl+Z moves to Count-1 and reloads the
        /// newest entry.
        /// </summary>
        private int myCol;
        private List<int> lastach;

        private Entity.DaryaftPardakht myid { get; set; }

        private DaryaftPardakht MyDaryaftPardakhtValue;
        /// <summary>
        /// These widths replace the designer's 100, 100 and 55 for the first three table columns.
        /// </summary>
        public ucDaryaftPardakhtProperty()
        {
            InitializeComponent();

            lstColumnsSize = new int[] { 85, 120, 54 };
            LabelName.Text = "--";
            btnSearch.Text = XMessage.Search;
            lblName.Text = "--";
            ChangedTreasury = false;
            lastach = new List<int>();

        }


        /// <summary>
        /// Any exception from the selector setup is swallowed. The MasterNoe and DetailNoe
        /// assignments come after it in the same try, so they are skipped when it throws. The
        /// default cycle and organization come from the current user.
        /// </summary>
        public void Init(NoeBargehDaryaftPardakht master, NoeDetailDaryaftPardakht detail)
        {
            try
            {
                ucFinance_CycleProperty1.Initialize();
                ucFinance_CycleProperty1.DisplayMember = nameof(Finance_Cycle.Title);
                ucOrganizationProperty1.Initialize();
                ucFinance_CycleProperty1.SelectedValue = UserStatic.CurrentUser.Current.FC_ID;
                ucOrganizationProperty1.SelectedValue = UserStatic.CurrentUser.Current.Pro_ID_VahedMali;


                MasterNoe = master;
                DetailNoe = detail;
            }
            catch (Exception) { }

        }

        /// <summary>
        /// Opens its own data context and disposes it once the record is loaded.
        /// </summary>
        public void SetDaryaftPardakht(int id)
        {
            using (var db = Global.GetDB())
            {
                SetDaryaftPardakht(id, db);
            }
        }
        public void SetDaryaftPardakht(int id, HesabdariDBDataContext db)
        {

            // Zero or a negative id clears the selection. The change event fires only if a record
            // was selected before.
            if (id <= 0) { MyDaryaftPardakht = null; return; }


            MyDaryaftPardakht = new DaryaftPardakhtBll(UserStatic.CurrentUser, MasterNoe).GetByID(id, db);



        }

        /// <summary>
        /// Runs in sTextBox2_Leave before the new lookup, so it records the record about to be
        /// replaced. For example, if A (ID 5) is selected and a new code is resolved, 5 is added
        /// and myCol becomes 1. Ctrl+Z then reloads 5. Nothing is recorded while the selection is
        /// empty.
        /// </summary>
        private void AddIDtolastArray()
        {
            if (MyDaryaftPardakht != null)
            {
                myid = MyDaryaftPardakht;
                lastach.Add(myid.ID);
                myCol = lastach.Count;

            }

        }


        /// <summary>
        /// Set to true whenever a non-null record is assigned. Only the constructor sets it back to
        /// false.
        /// </summary>
        public bool ChangedTreasury { get; set; }
        public event delDaryaftPardakhtChanged DaryaftPardakhtChanged;

        [DefaultValue("--")]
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
        /// Reapplies the stored widths on every paint. Like the setter, it needs at least three
        /// entries.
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
            get { return _lstColumnsSize; }
            // A null value leaves the current widths alone. Entries after the third are ignored.
            // An array with fewer than three entries throws IndexOutOfRangeException.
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


        /// <summary>
        /// properties
        /// </summary>
        public int ID
        {
            get
            {
                // Returns 0 when nothing is selected. Setting 0 goes through SetDaryaftPardakht
                // and clears the selection.
                if (MyDaryaftPardakht == null) return 0;
                return MyDaryaftPardakht.ID;
            }
            set
            {
                SetDaryaftPardakht(value);
            }
        }

        public DaryaftPardakht MyDaryaftPardakht
        {
            get
            {
                return MyDaryaftPardakhtValue;
            }
            // For example, going from ID 7 to ID 9 raises the event with (7, 9). Assigning ID 7
            // again raises no event but still rebuilds the display. Assigning null when nothing is
            // selected raises nothing but still empties the fields.
            set
            {
                int newid = 0;
                int oldid = 0;

                if (MyDaryaftPardakhtValue != null)
                {
                    oldid = MyDaryaftPardakhtValue.ID;
                }
                else
                {
                    oldid = 0;
                }

                if (value != null) { newid = value.ID; }
                else { newid = 0; }

                // True only on a transition from a selected record to null.
                bool Clear = false;
                if (value == null && MyDaryaftPardakhtValue != null)
                {
                    Clear = true;

                }

                MyDaryaftPardakhtValue = value;
                ucForooshEventArgs ee = new
                ucForooshEventArgs(oldid, newid);


                if (value == null)
                {
                    if (Clear)
                    {
                        if (DaryaftPardakhtChanged != null)
                            DaryaftPardakhtChanged(this, ee);
                    }
                    txtCode.Text = string.Empty;
                    lblName.Text = string.Empty;
                    lblName.Image = Resource.Images.Png(ImageType.MyIcon);

                    
                }
                else
                {
                    if (oldid != newid)
                        if (DaryaftPardakhtChanged != null)
                            DaryaftPardakhtChanged(this, ee);

                    // Marks that a record has been assigned.
                    ChangedTreasury = true;

                    HesabhayeTafsiliBll bll = new HesabhayeTafsiliBll(UserStatic.CurrentUser);
                    DomainBll d = new DomainBll(UserStatic.CurrentUser);


                    // One context serves all four lookups and is disposed by hand after the last
                    // one. Missing account IDs are looked up as 0 through GetValueOrDefault.
                    var db = Global.GetDB();
                    ucFinance_CycleProperty1.SelectedValue = value.FC_ID;
                    ucOrganizationProperty1.SelectedValue = value.Pro_ID_VahedMali;
                    txtCode.Text = value.Code.ToString();

                    var b = bll.GetByID(value.Taf_ID_BedehKar.GetValueOrDefault(), db);
                    var k = bll.GetByID(value.Taf_ID_BestanKar.GetValueOrDefault(), db);
                    var t = d.GetByID(value.Dom_ID_NoeMaster, db);
                    var t2 = d.GetByID(value.Dom_ID_NoeDetail.GetValueOrDefault(), db);
                    db.Dispose();
                    string info = t.Title + " دریافت " + t2.Title + " کد " + value.Code.ToString()+" ";
                    // DaryaftException appends the BestanKar account (k), and DaryaftMozaaf
                    // appends the BedehKar account (b). The two Pardakht kinds replace the text
                    // entirely. Shenavar and any other kind keep the base text.
                    switch (MasterNoe)
                    {
                        case NoeBargehDaryaftPardakht.DaryaftException:
                            info += " به حساب " + k.Title;
                            break;
                        case NoeBargehDaryaftPardakht.DaryaftMozaaf:
                            info += " به حساب " + b.Title;
                            break;
                        case NoeBargehDaryaftPardakht.PardakhtException:
                            info = t.Title + " کد " + value.Code.ToString() + " از حساب " + b.Title;
                            break;
                        case NoeBargehDaryaftPardakht.PardakhtMozaaf:
                            info = t.Title + " کد " + value.Code.ToString() + " از حساب " +k.Title+ " به حساب " + b.Title;
                            break;
                        case NoeBargehDaryaftPardakht.Shenavar:
                            break;
                        default:
                            break;
                    }

                    // Dates are numbers run through the mask "0000/00/00", so 12345678 prints as
                    // "1234/56/78". With a ChequeElectronic detail, DaryaftException appends
                    // TarikheVosool and every other master kind appends TarikhSodoor. Any other
                    // detail kind adds no date.
                    lblName.Text= info + " به مبلغ " + value.Mablagh.GetValueOrDefault().ToString(true) + " مورخ " + value.Tarikh.ToString("0000/00/00") + ((MasterNoe == NoeBargehDaryaftPardakht.DaryaftException) ? ((DetailNoe == NoeDetailDaryaftPardakht.ChequeElectronic) ? " وصول " + value.TarikheVosool.GetValueOrDefault().ToString("0000/00/00") : "") : ((DetailNoe == NoeDetailDaryaftPardakht.ChequeElectronic) ? " سررسید " + value.TarikhSodoor.GetValueOrDefault().ToString("0000/00/00") : ""));

                    lblName.Image = Resource.Images.Png(ImageType.ok4);
                }
            }

        }
        /// <summary>
        /// Empty text clears the selection. Otherwise the integer code is looked up under the
        /// selected cycle, organization and DetailNoe.
        /// </summary>
        private void sTextBox2_Leave(object sender, EventArgs e)
        {
            if (txtCode.Text.Length == 0)
            {
                MyDaryaftPardakht = null;
                return;
            }
            AddIDtolastArray();
            DaryaftPardakhtBll DausRUser = new DaryaftPardakhtBll(UserStatic.CurrentUser, MasterNoe);
            using (var db = Global.GetDB())
            {
                List<DaryaftPardakht> lst = DausRUser.GetByCode(Types.ToInt(ucFinance_CycleProperty1.SelectedValue), Types.ToInt(ucOrganizationProperty1.SelectedValue), txtCode.IntegerValue, DetailNoe, db);
                if (lst == null) lst = new List<DaryaftPardakht>();
                if (lst.Count == 1) { MyDaryaftPardakht = lst[0]; }
                else if (lst.Count > 1)
                {
                    // The setter empties lblName, so the duplicate message must be written after
                    // this assignment or it would be wiped.
                    MyDaryaftPardakht = null;
                    lblName.Text = "کد تکراری است";


                }
                else { MyDaryaftPardakht = null; }
            }
        }
        /// <summary>
        /// Routes the text box's search request to the same handler as the button.
        /// </summary>
        private void txtCode_SearchFor(object sender, EventArgs e)
        {
            btnSearch.PerformClick();
        }
        private void sTextBox2_KeyDown(object sender, KeyEventArgs e) // برای برگردانی کدهای وارد شده
        {
            // Stepping back reloads an ID from history without recording it again. The walk stops
            // at the oldest entry, where myCol is 0.
            if (e.Control && e.KeyCode == Keys.Z && lastach.Any())
            {
                if (myCol == 0) return;
                myCol--;
                using (var db = Global.GetDB())
                {
                    MyDaryaftPardakht = new DaryaftPardakhtBll(UserStatic.CurrentUser, MasterNoe).GetByID(lastach[myCol], db);
                }
            }
            // Together with the next line, any Space press opens the search, whether or not
            // Control is held.
            if (e.KeyCode == Keys.Space && !e.Control) { btnSearch.PerformClick(); }
            if (e.Control && e.KeyCode == Keys.Space) { btnSearch.PerformClick(); }
        }
    }
}
