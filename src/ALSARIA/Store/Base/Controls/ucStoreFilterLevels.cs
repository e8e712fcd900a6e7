/*
 * Collects store-account report filters from a grid of six columns (warehouse, goods group, goods,
 * restoration, code, date) and packs them into one StoreAccountFilterFields object. Initialize
 * loads the restoration and warehouse checked lists from the database, and the Show* properties
 * hide columns and rows by setting their sizes to 0 and toggling the controls inside them. Each
 * chkFilter* handler switches a column between from/to range boxes and a read-only list; for
 * group, goods and code it also opens a search dialog and keeps the chosen IDs in a field.
 * GetFilter then reads all of this state, so Initialize must run before it for the checked lists
 * to hold any items.
 */
using ALSARIA.Base.Goods_BLL.Models;
using ALSARIA.Common_BLL;
using ALSARIA.Controls;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using ALSARIA.Finance.Coding.FinancialCoding;
using ALSARIA.Resource;
using ALSARIA.Static;
using ALSARIA.Store.Base_BLL.Models;
using ALSARIA.Utility;
using ALSARIA.UserControls.Forms;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace ALSARIA.Store.Base.Controls
{
    public partial class ucStoreFilterLevels : ucBase
    {
        #region Constructor

        /// <summary>
        /// The single filter instance that GetFilter fills and returns; every call returns this
        /// same object, so a result kept from an earlier call changes when GetFilter is called
        /// again.
        /// </summary>
        StoreAccountFilterFields filter;

        /// <summary>
        /// Backing flags for the Show* properties. The constructor sets ShowGrouping to false,
        /// which zeroes rows 4 and 5 while showDescriptionRow stays true.
        /// </summary>
        bool showGrouping = false;
        bool showDescriptionRow = true;

        bool showStoreColumn = true;
        bool showGroupKalaColumn = true;
        bool showKalaColumn = true;
        bool showRestorationColumn = true;
        bool showSdiCodeColumn = true;
        bool showTarikhColumn = true;


        /// <summary>
        /// IDs chosen in the search dialogs. They stay null until a dialog returns OK, and
        /// GetFilter turns null into an empty list. The date toggle opens no dialog, so nothing in
        /// this class assigns lstSelectedTarikhs.
        /// </summary>
        List<int> lstSelectedAnbars = null;
        List<int> lstSelectedGroupKalas = null;
        List<int> lstSelectedKalas = null;
        List<int> lstSelectedRestorations = null;
        List<int> lstSelectedSDicodes = null;
        List<int> lstSelectedTarikhs = null;

        public ucStoreFilterLevels()
        {
            // Must come before the ShowGrouping assignment, because its setter indexes
            // tlpMain.RowStyles, which InitializeComponent creates.
            InitializeComponent();
            this.filter = new StoreAccountFilterFields();
            this.ShowGrouping = false;
        }
        #endregion

        #region Initialize

        /// <summary>
        /// Uses one data context for both loads and disposes it on exit. Every item is built with
        /// Selected = true before each list's select button is clicked in code.
        /// </summary>
        public void Initialize()
        {
            using (HesabdariDBDataContext Db = GetDb())
            {
                List<SearchView> lstRestorations = new DomainBll(UserStatic.CurrentUser)
                    .GetByDom_ID(787, Db)
                    .Select(d => new SearchView
                    {
                        ID = d.ID,
                        Selected = true,
                        Title = d.Title,
                    }).ToList();
                this.clbRestoration.Initialize(lstRestorations, "ID", "Title", "Selected");
                this.clbRestoration.btnSelect.PerformClick();

                List<SearchView> lstAnbars = new AnbarBll(UserStatic.CurrentUser)
                    .GetAllList(Db)
                    .Select(d => new SearchView
                    {
                        ID = d.ID,
                        Selected = true,
                        Title = d.Name,
                    }).ToList();
                this.clbStore.Initialize(lstAnbars, "ID", "Title", "Selected");
                this.clbStore.btnSelect.PerformClick();

            }
        }
        #endregion

        #region Properties


        /// <summary>
        /// Private wrapper over the filter field; GetFilter returns the object through it.
        /// </summary>
        StoreAccountFilterFields Filter
        {
            get { return filter; }
            set { filter = value; }
        }

        /// <summary>
        /// Sets rows 4 (group-by checkboxes) and 5 (description radios) together to 26 or 0.
        /// Because row 5 is shared with ShowDescriptionRow, whichever setter runs last decides that
        /// row's height; setting ShowGrouping to false after ShowDescriptionRow is true hides the
        /// radios again.
        /// </summary>
        public bool ShowGrouping
        {
            get { return showGrouping; }
            set
            {
                showGrouping = value;
                this.tlpMain.RowStyles[4].Height = this.tlpMain.RowStyles[5].Height = this.showGrouping ? 26 : 0;
            }
        }

        /// <summary>
        /// Changes only row 5. It shows or hides all six radio buttons whatever the column state,
        /// so set it before the Show*Column properties, which have the last word on their own radio
        /// button.
        /// </summary>
        public bool ShowDescriptionRow
        {
            get { return showDescriptionRow; }
            set
            {
                showDescriptionRow = value;
                this.tlpMain.RowStyles[5].Height = this.showDescriptionRow ? 26 : 0;
                rdoCode.Enabled = rdoRestoration.Enabled = rdoRestoration.Visible = rdoKala.Enabled = rdoKala.Visible = rdoGroupKala.Enabled = rdoGroupKala.Visible = rdoStore.Enabled = rdoStore.Visible = rdoCode.Visible = rdoTarikh.Visible = rdoTarikh.Enabled = value;
            }
        }

        /// <summary>
        /// Column 0 holds the warehouse controls. The value 120 matches the designer width; a width
        /// of 0 collapses the column and the percent column 6 takes up the freed space.
        /// </summary>
        public bool ShowStoreColumn
        {
            get { return showStoreColumn; }
            set
            {
                showStoreColumn = value;
                this.tlpMain.ColumnStyles[0].Width = this.showStoreColumn ? 120 : 0;
                rdoStore.Enabled = lblStore.Enabled = lblStore.Visible = rdoStore.Visible = rdoStore.Enabled = chkStore.Visible = chkStore.Enabled = clbStore.Visible = clbStore.Enabled = value;
            }
        }

        /// <summary>
        /// Column 1 is the goods-group column, 60 wide in the designer.
        /// </summary>
        public bool ShowGroupKalaColumn
        {
            get { return showGroupKalaColumn; }
            set
            {
                showGroupKalaColumn = value;
                this.tlpMain.ColumnStyles[1].Width = this.showGroupKalaColumn ? 60 : 0;
                rdoGroupKala.Enabled = lblGroupKala.Enabled = lblGroupKala.Visible = rdoGroupKala.Visible = rdoGroupKala.Enabled = chkGroupKala.Visible = chkGroupKala.Enabled = tlpGroupKala.Visible = tlpGroupKala.Enabled = value;
            }
        }

        /// <summary>
        /// Column 2 is the goods column, 100 wide in the designer.
        /// </summary>
        public bool ShowKalaColumn
        {
            get { return showKalaColumn; }
            set
            {
                showKalaColumn = value;
                this.tlpMain.ColumnStyles[2].Width = this.showKalaColumn ? 100 : 0;
                rdoKala.Enabled = lblKala.Enabled = lblKala.Visible = rdoKala.Visible = rdoKala.Enabled = chkKala.Visible = chkKala.Enabled = tlpKala.Visible = tlpKala.Enabled = value;
            }
        }

        /// <summary>
        /// Column 3 holds the restoration checked list, 120 wide in the designer.
        /// </summary>
        public bool ShowRestorationColumn
        {
            get { return showRestorationColumn; }
            set
            {
                showRestorationColumn = value;
                this.tlpMain.ColumnStyles[3].Width = this.showRestorationColumn ? 120 : 0;
                rdoRestoration.Enabled = clbRestoration.Enabled = clbRestoration.Visible = rdoRestoration.Visible = rdoRestoration.Enabled = chkRestoration.Visible = chkRestoration.Enabled = lblRestoration.Visible = lblRestoration.Enabled = value;
            }
        }

        /// <summary>
        /// Column 4 is the code column, 70 wide in the designer.
        /// </summary>
        public bool ShowSdiCodeColumn
        {
            get { return showSdiCodeColumn; }
            set
            {
                showSdiCodeColumn = value;
                this.tlpMain.ColumnStyles[4].Width = this.showSdiCodeColumn ? 70 : 0;
                lblCode.Enabled = tlpCode.Enabled = tlpCode.Visible = lblCode.Visible = lblCode.Enabled = chkCode.Visible = chkCode.Enabled = rdoCode.Visible = rdoCode.Enabled = value;
            }
        }

        /// <summary>
        /// Column 5 is the date column, 120 wide in the designer.
        /// </summary>
        public bool ShowTarikhColumn
        {
            get { return showTarikhColumn; }
            set
            {
                showTarikhColumn = value;
                this.tlpMain.ColumnStyles[5].Width = this.showTarikhColumn ? 120 : 0;
                rdoTarikh.Enabled = lblTarikh.Enabled = lblTarikh.Visible = rdoTarikh.Visible = rdoTarikh.Enabled = chkTarikh.Visible = chkTarikh.Enabled = tlpTarikh.Visible = tlpTarikh.Enabled = value;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Rebuilds the filter from the current controls each time it is called. Range bounds are
        /// always read, even when a column is in list mode; the Is*Select flags tell the consumer
        /// which of the two applies.
        /// </summary>
        public StoreAccountFilterFields GetFilter()
        {
            this.filter.ShowGrouping = this.showGrouping;
            this.filter.IsGroupKalaSelect = chkFilterGroupKala.Checked;
            this.filter.IsKalaSelect = chkFilterKala.Checked;
            this.filter.IsCodeSelect = chkFilterCode.Checked;
            this.filter.IsTarikhSelect = chkFilterTarikh.Checked;

            // Resets every list to empty first, so a column whose list checkbox is off yields an
            // empty list, not IDs left over from an earlier call.
            this.filter.lstSelectedAnbar = new List<int>();
            this.filter.lstSelectedGroupKala = new List<int>();
            this.filter.lstSelectedKala = new List<int>();
            this.filter.lstSelectedRestoration = new List<int>();
            this.filter.lstSelectedCode = new List<int>();
            this.filter.lstSelectedTarikh = new List<int>();

            // IntegerValue and GetIntegerDate belong to the custom controls; what they return for
            // an empty box is set there.
            this.filter.GroupKalaAz = this.txtGroupKalaAz.IntegerValue;
            this.filter.GroupKalaEla = this.txtGroupKalaEla.IntegerValue;
            this.filter.KalaAz = this.txtKalaAz.IntegerValue;
            this.filter.KalaEla = this.txtKalaEla.IntegerValue;
            this.filter.CodeAz = this.txtCodeAz.IntegerValue;
            this.filter.CodeEla = this.txtCodeEla.IntegerValue;
            this.filter.TarikhAz = this.dateTarikhAz.GetIntegerDate();
            this.filter.TarikhEla = this.dateTarikhEla.GetIntegerDate();

            // The warehouse and restoration lists come from the checked lists no matter which
            // toggles are on.
            this.filter.lstSelectedAnbar = clbStore.CheckedItemsInt;
            if (chkFilterGroupKala.Checked)
            {
                // Hands over the field itself, not a copy, so a later dialog that replaces
                // lstSelectedGroupKalas does not change a filter that was already returned.
                // Unchecking the toggle keeps the old IDs, and they are ignored here until it is
                // checked again.
                this.filter.lstSelectedGroupKala = lstSelectedGroupKalas == null ? new List<int>() : lstSelectedGroupKalas;
            }
            if (chkFilterKala.Checked)
            {
                this.filter.lstSelectedKala = lstSelectedKalas == null ? new List<int>() : lstSelectedKalas;
            }
            this.filter.lstSelectedRestoration = clbRestoration.CheckedItemsInt;
            if (chkFilterCode.Checked)
            {
                this.filter.lstSelectedCode = lstSelectedSDicodes == null ? new List<int>() : lstSelectedSDicodes;
            }
            if (chkFilterTarikh.Checked)
            {
                this.filter.lstSelectedTarikh = lstSelectedTarikhs == null ? new List<int>() : lstSelectedTarikhs;
            }
            return Filter;
        }

        #endregion

        #region Events

        /// <summary>
        /// When checked, rows 0 and 1 (from/to) drop to 0 and row 2 (the list) grows to 32;
        /// unchecking reverses this. The list box is read-only and only shows codes.
        /// </summary>
        private void chkFilterGroupKala_CheckedChanged(object sender, EventArgs e)
        {
            this.tlpGroupKala.RowStyles[0].Height = this.tlpGroupKala.RowStyles[1].Height = (chkFilterGroupKala.Checked) ? 0 : 32;
            this.tlpGroupKala.RowStyles[2].Height = (chkFilterGroupKala.Checked) ? 32 : 0;

            this.txtGroupKalaAz.Enabled = this.txtGroupKalaAz.Visible = txtGroupKalaEla.Enabled = txtGroupKalaEla.Visible = !this.chkFilterGroupKala.Checked;

            this.txtGroupKalaList.Visible = this.txtGroupKalaList.Enabled = this.chkFilterGroupKala.Checked;
            this.txtGroupKalaList.AcceptsReturn = this.chkFilterGroupKala.Checked;
            this.txtGroupKalaList.SendTabWhenDownKeyPressed = !this.chkFilterGroupKala.Checked;
            if (chkFilterGroupKala.Checked)
            {
                // The image marks the toggle state: a selected arrow while in list mode, an empty
                // arrow otherwise.
                this.chkFilterGroupKala.Image = Images.Png(ImageType.SelectedArrow);
                FrmSearchGroupKala frm = new FrmSearchGroupKala(true);
                // If the user cancels, the previous IDs and text stay as they were and the toggle
                // remains checked.
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // IDs go to the filter, while the text box shows each item's Code joined by
                    // line breaks; for example codes 10 and 12 give "10", a newline, then "12",
                    // with no trailing newline because the separator is added only before items
                    // after the first.
                    this.lstSelectedGroupKalas = frm.lstSelectedObjects.Select(d => d.ID).ToList();
                    this.txtGroupKalaList.Text = string.Empty;
                    int i = 0;
                    foreach (SearchView item in frm.lstSelectedObjects)
                    {
                        if (i != 0)
                        {
                            this.txtGroupKalaList.Text += Environment.NewLine;
                        }
                        this.txtGroupKalaList.Text += item.Code.ToString();
                        i++;
                    }
                }
                // Forms opened with ShowDialog are not disposed when closed, so this call releases
                // the dialog.
                frm.Dispose();
            }
            else
            {
                this.chkFilterGroupKala.Image = Images.Png(ImageType.EmptyArrow);
            }
        }

        /// <summary>
        /// Works the same way as the goods-group toggle, but fills lstSelectedKalas and txtKalaList
        /// from the goods search dialog.
        /// </summary>
        private void chkFilterKala_CheckedChanged(object sender, EventArgs e)
        {
            this.tlpKala.RowStyles[0].Height = this.tlpKala.RowStyles[1].Height = (chkFilterKala.Checked) ? 0 : 32;
            this.tlpKala.RowStyles[2].Height = (chkFilterKala.Checked) ? 32 : 0;

            this.txtKalaEla.Enabled = this.txtKalaEla.Visible = txtKalaAz.Enabled = txtKalaAz.Visible = !this.chkFilterKala.Checked;

            this.txtKalaList.Visible = this.txtKalaList.Enabled = this.chkFilterKala.Checked;
            this.txtKalaList.AcceptsReturn = this.chkFilterKala.Checked;
            this.txtKalaList.SendTabWhenDownKeyPressed = !this.chkFilterKala.Checked;
            if (chkFilterKala.Checked)
            {
                this.chkFilterKala.Image = Images.Png(ImageType.SelectedArrow);
                FrmSearchKala frm = new FrmSearchKala(true);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    this.lstSelectedKalas = frm.lstSelectedObjects.Select(d => d.ID).ToList();
                    this.txtKalaList.Text = string.Empty;
                    int i = 0;
                    foreach (SearchView item in frm.lstSelectedObjects)
                    {
                        if (i != 0)
                        {
                            this.txtKalaList.Text += Environment.NewLine;
                        }
                        this.txtKalaList.Text += item.Code.ToString();
                        i++;
                    }
                }
                frm.Dispose();
            }
            else
            {
                this.chkFilterKala.Image = Images.Png(ImageType.EmptyArrow);
            }
        }

        /// <summary>
        /// Works the same way, using the store-account search dialog; the chosen IDs go to
        /// lstSelectedSDicodes, which GetFilter passes on as lstSelectedCode.
        /// </summary>
        private void chkFilterCode_CheckedChanged(object sender, EventArgs e)
        {
            this.tlpCode.RowStyles[0].Height = this.tlpCode.RowStyles[1].Height = (chkFilterCode.Checked) ? 0 : 32;
            this.tlpCode.RowStyles[2].Height = (chkFilterCode.Checked) ? 32 : 0;

            this.txtCodeEla.Enabled = this.txtCodeEla.Visible = txtCodeAz.Enabled = txtCodeAz.Visible = !this.chkFilterCode.Checked;

            this.txtCodeList.Visible = this.txtCodeList.Enabled = this.chkFilterCode.Checked;
            this.txtCodeList.AcceptsReturn = this.chkFilterCode.Checked;
            this.txtCodeList.SendTabWhenDownKeyPressed = !this.chkFilterCode.Checked;
            if (chkFilterCode.Checked)
            {
                this.chkFilterCode.Image = Images.Png(ImageType.SelectedArrow);
                FrmSearchStoreAccount frm = new FrmSearchStoreAccount(true);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    this.lstSelectedSDicodes = frm.lstSelectedObjects.Select(d => d.ID).ToList();
                    this.txtCodeList.Text = string.Empty;
                    int i = 0;
                    foreach (SearchView item in frm.lstSelectedObjects)
                    {
                        if (i != 0)
                        {
                            this.txtCodeList.Text += Environment.NewLine;
                        }
                        this.txtCodeList.Text += item.Code.ToString();
                        i++;
                    }
                }
                frm.Dispose();
            }
            else
            {
                this.chkFilterCode.Image = Images.Png(ImageType.EmptyArrow);
            }
        }

        /// <summary>
        /// Only swaps the date pickers for the list box and updates the image; no dialog opens
        /// here, so txtTarikhList and lstSelectedTarikhs are not filled. The designer starts this
        /// toggle hidden.
        /// </summary>
        private void chkFilterTarikh_CheckedChanged(object sender, EventArgs e)
        {
            this.tlpTarikh.RowStyles[0].Height = this.tlpTarikh.RowStyles[1].Height = (chkFilterTarikh.Checked) ? 0 : 32;
            this.tlpTarikh.RowStyles[2].Height = (chkFilterTarikh.Checked) ? 32 : 0;

            this.dateTarikhEla.Enabled = this.dateTarikhEla.Visible = dateTarikhAz.Enabled = dateTarikhAz.Visible = !this.chkFilterTarikh.Checked;

            this.txtTarikhList.Visible = this.txtTarikhList.Enabled = this.chkFilterTarikh.Checked;
            this.txtTarikhList.AcceptsReturn = this.chkFilterTarikh.Checked;
            this.txtTarikhList.SendTabWhenDownKeyPressed = !this.chkFilterTarikh.Checked;
            if (chkFilterTarikh.Checked)
            {
                this.chkFilterTarikh.Image = Images.Png(ImageType.SelectedArrow);
            }
            else
            {
                this.chkFilterTarikh.Image = Images.Png(ImageType.EmptyArrow);
            }
        }

        #endregion
    }
}
