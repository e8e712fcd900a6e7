/*
 * Lets a user build a real-estate search from range check boxes with paired text boxes and from
 * fourteen checked lists, run the search, and open a chosen result for editing. The constructor
 * sets up the grid columns and the toolbar, then fills every checked list from the database
 * through one shared context. The Filter getter builds a fresh EstateFilterView from the controls
 * on each read, through getFilter. Its setter pushes a filter back into the controls, and
 * SetFilter does that and then clicks Refresh. Refresh runs btnToolbar_Filter_Click, which reads
 * Filter, queries, binds the grid and switches to the list tab. Edit can be reached from the
 * toolbar, F3 or a row double-click; it loads the current row into frmEstateAdd and refreshes the
 * grid afterward.
 */
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Enums;
using ALSARIA.EntityView;
using ALSARIA.Static;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using ALSARIA.Entity;
using Janus.Windows.GridEX;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ALSARIA.Common_BLL;
using ALSARIA.Trade.RealEstate_BLL;
using System.Windows;
using ALSARIA.Trade.Base;
using ALSARIA.Trade.RealEstate_BLL.Models;

namespace ALSARIA.Trade.RealEstate
{
    public partial class frmEstateSearch : frmBaseView
    {
        /// <summary>
        /// Holds the filter most recently assigned or built. The getter overwrites it on every read
        /// instead of returning the stored value.
        /// </summary>
        private EstateFilterView _filter;

        /// <summary>
        /// Reading this is not a cheap field access: every get builds a new filter object from
        /// whatever the controls show at that moment.
        /// </summary>
        public EstateFilterView Filter {
            get {
                _filter = getFilter();
                return _filter;
            }
            set {
                _filter = value;
                // A null value still replaces the stored filter, but it leaves every control as it
                // was.
                if (value == null) return;
                // Assigning Checked fires chkSale_CheckedChanged only when the value actually
                // changes. That handler enables the price boxes and moves focus, so the text set
                // next lands in boxes whose enabled state matches the flag.
                chkSale.Checked = value.HasSale;
                // A missing range, or a bound of zero or below, shows as an empty box rather than
                // "0". For example, HasSale true, PriceSaleEla 0 and PriceSaleAz 500 leave the Ela
                // box blank and put the formatted 500 in the Az box.
                if (value.HasSale && value.PriceSaleEla > 0) {
                    // Prices are decimals and are formatted with Utility.Types.ToString(…, true).
                    // The space and foundation values below are integers and use plain ToString.
                    txtPriceSaleEla.Text = Utility.Types.ToString( value.PriceSaleEla, true);
                } else {
                    txtPriceSaleEla.Text = "";
                }
                txtPriceSaleAz.Text = value.HasSale && value.PriceSaleAz > 0 ? Utility.Types.ToString( value.PriceSaleAz, true) : "";
                chkRent.Checked = value.HasRent;
                if (value.HasRent && value.PriceRentEla > 0) {
                    txtPriceRentEla.Text = Utility.Types.ToString( value.PriceRentEla, true);
                } else {
                    txtPriceRentEla.Text = "";
                }
                txtPriceRentAz.Text = value.HasRent && value.PriceRentAz > 0 ? Utility.Types.ToString( value.PriceRentAz, true) : "";
                chkMortgage.Checked = value.HasMortgage;
                if (value.HasMortgage && value.PriceMortgageEla > 0) {
                    txtPriceMortgageEla.Text = Utility.Types.ToString( value.PriceMortgageEla, true);
                } else {
                    txtPriceMortgageEla.Text = "";
                }
                txtPriceMortgageAz.Text = value.HasMortgage && value.PriceMortgageAz > 0 ? Utility.Types.ToString( value.PriceMortgageAz, true) : "";
                chkSpace.Checked = value.HasSpace;
                if (value.HasSpace && value.SpaceEla > 0) {
                    txtSpaceEla.Text = value.SpaceEla.ToString();
                } else {
                    txtSpaceEla.Text = "";
                }
                txtSpaceAz.Text = value.HasSpace && value.SpaceAz > 0 ? value.SpaceAz.ToString() : "";
                chkFoundation.Checked = value.HasFoundation;
                if (value.HasFoundation && value.FoundationEla > 0) {
                    txtFoundationEla.Text = value.FoundationEla.ToString();
                } else {
                    txtFoundationEla.Text = "";
                }
                txtFoundationAz.Text = value.HasFoundation && value.FoundationAz > 0 ? value.FoundationAz.ToString() : "";
                // The next five ranges each have only an upper ("To") value and a single text box,
                // so each has one branch instead of two.
                chkBuildingAge.Checked = value.HasBuildingAge;
                if (value.HasBuildingAge && value.BuildingAgeTo > 0) {
                    txtBuildingAgeTo.Text = value.BuildingAgeTo.ToString();
                } else {
                    txtBuildingAgeTo.Text = "";
                }
                chkSleepCount.Checked = value.HasSleepCount;
                if (value.HasSleepCount && value.SleepCountTo > 0) {
                    txtSleepCountTo.Text = value.SleepCountTo.ToString();
                } else {
                    txtSleepCountTo.Text = "";
                }
                chkStore.Checked = value.HasStore;
                if (value.HasStore && value.StoreTo > 0) {
                    txtStoreTo.Text = value.StoreTo.ToString();
                } else {
                    txtStoreTo.Text = "";
                }
                chkParking.Checked = value.HasParking;
                if (value.HasParking && value.ParkingTo > 0) {
                    txtParkingTo.Text = value.ParkingTo.ToString();
                } else {
                    txtParkingTo.Text = "";
                }
                chkTerrace.Checked = value.HasTerrace;
                if (value.HasTerrace && value.TerraceTo > 0) {
                    txtTerraceTo.Text = value.TerraceTo.ToString();
                } else {
                    txtTerraceTo.Text = "";
                }
                // Each checked list gets the matching list of selected IDs. This mapping must
                // mirror getFilter line for line; otherwise a round trip through Filter would move
                // selections from one list to another.
                ucType.CheckedItemsInt = value.LstType;
                ucView.CheckedItemsInt = value.LstView;
                ucBottom.CheckedItemsInt = value.LstBottom;
                ucCabinets.CheckedItemsInt = value.LstCabinets;
                ucVentilation.CheckedItemsInt = value.LstVentilation;
                ucDocumentType.CheckedItemsInt = value.LstDocumentType;
                ucFloorCovering.CheckedItemsInt = value.LstFloorCovering;
                ucEstateStatus.CheckedItemsInt = value.LstEstateStatus;
                ucKitchenService.CheckedItemsInt = value.LstKitchenService;
                ucBuildingStatus.CheckedItemsInt = value.LstBuildingStatus;
                ucWater.CheckedItemsInt = value.LstWater;
                ucElectricity.CheckedItemsInt = value.LstElectricity;
                ucGas.CheckedItemsInt = value.LstGas;
                ucTel.CheckedItemsInt = value.LstTel;
            }
        }
        /// <summary>
        /// Runs the search through the Refresh button, the same path F5 takes. The handler reads
        /// Filter back from the controls, so the query uses what the setter left in them, not f
        /// itself.
        /// </summary>
        public void SetFilter(EstateFilterView f) {
            Filter = f;
            ucToolbar.Button(ButtonType.Refresh).PerformClick();
        }
        public frmEstateSearch()
        {
            // Must come first, because everything below touches controls that the designer code
            // creates.
            InitializeComponent();

            // The grid columns are defined by EstateSearchBll before any data is bound to the
            // grid.
            List<IntializeGrid> lst= new EstateSearchBll(CurrentUser).InitGrid();
            ucGrid.Initialize(lst);


            // Registers Refresh (F5), Edit (F2) and Exit (Escape) with their handlers. Refresh
            // serves as the search command, and SetTitle relabels it and Edit.
            List<ToolbarButton> btnMore = new List<ToolbarButton>();
            btnMore.Add(new ToolbarButton() { Type = ButtonType.Refresh, Shortcut = Keys.F5, Click = btnToolbar_Filter_Click });
            btnMore.Add(new ToolbarButton() { Type = ButtonType.Edit, Shortcut = Keys.F2, Click = btnToolbar_Edit_Click });
            btnMore.Add(new ToolbarButton() { Type = ButtonType.Exit, Shortcut = Keys.Escape, Click = btnToolbar_Exit_Click });
            ucToolbar.Init(btnMore, true, "");
            ucToolbar.SetTitle(ButtonType.Refresh, "فیلتر");
            ucToolbar.SetTitle(ButtonType.Edit, "ویرایش ");
            // A double-click on a grid row goes through the Edit button, so it shares the edit
            // path with F3 and the toolbar.
            ucGrid.DG.RowDoubleClick += DG_RowDoubleClick;

            // The type list comes from DomainBll by a fixed domain ID. The other thirteen lists
            // come from OtherPropertyBll, each built with its own NoeRadifProperties value.
            DomainBll dmBll = new DomainBll(UserStatic.CurrentUser);
            // A single database context serves every lookup in this block and is disposed when the
            // block ends.
            using(var db = GetDb()) {
                var lstDom = dmBll.GetByDom_ID(1394, db);
                List<SearchView> lstType = new List<SearchView>();
                foreach(var dom in lstDom) {
                    // Every item starts unselected. The "ID" and "Title" names passed to
                    // Initialize refer to these two properties.
                    lstType.Add(new SearchView() { ID = dom.ID, Selected = false, Title = dom.Title });
                }
                ucType.Initialize(lstType, "ID", "Title", "انواع ملک");

                // The same variable is reused for each kind of property. Each lookup is
                // independent of the others, so the order of the blocks only follows the order of
                // the controls.
                var RenUpperNoeView_Bll = new OtherPropertyBll(UserStatic.CurrentUser, NoeRadifProperties.REB_OPT_1402);
                var lstOt = RenUpperNoeView_Bll.GetCodeTitleView(db);
                List<SearchView> lstView = new List<SearchView>();
                foreach(var ot in lstOt) {
                    lstView.Add(new SearchView() { ID = ot.ID, Selected = false, Title = ot.Title });
                }
                ucView.Initialize(lstView, "ID", "Title", "انواع ملک");

                RenUpperNoeView_Bll = new OtherPropertyBll(UserStatic.CurrentUser, NoeRadifProperties.REB_OPT_1403);
                lstOt = RenUpperNoeView_Bll.GetCodeTitleView(db);
                List<SearchView> lstBottom = new List<SearchView>();
                foreach(var ot in lstOt) {
                    lstBottom.Add(new SearchView() { ID = ot.ID, Selected = false, Title = ot.Title });
                }
                ucBottom.Initialize(lstBottom, "ID", "Title", "انواع ملک");

                RenUpperNoeView_Bll = new OtherPropertyBll(UserStatic.CurrentUser, NoeRadifProperties.REB_OPT_1404);
                lstOt = RenUpperNoeView_Bll.GetCodeTitleView(db);
                List<SearchView> lstCabinets = new List<SearchView>();
                foreach(var ot in lstOt) {
                    lstCabinets.Add(new SearchView() { ID = ot.ID, Selected = false, Title = ot.Title });
                }
                ucCabinets.Initialize(lstCabinets, "ID", "Title", "انواع ملک");

                RenUpperNoeView_Bll = new OtherPropertyBll(UserStatic.CurrentUser, NoeRadifProperties.REB_OPT_1405);
                lstOt = RenUpperNoeView_Bll.GetCodeTitleView(db);
                List<SearchView> lstVentilation = new List<SearchView>();
                foreach(var ot in lstOt) {
                    lstVentilation.Add(new SearchView() { ID = ot.ID, Selected = false, Title = ot.Title });
                }
                ucVentilation.Initialize(lstVentilation, "ID", "Title", "انواع ملک");

                RenUpperNoeView_Bll = new OtherPropertyBll(UserStatic.CurrentUser, NoeRadifProperties.REB_OPT_1406);
                lstOt = RenUpperNoeView_Bll.GetCodeTitleView(db);
                List<SearchView> lstDocumentType = new List<SearchView>();
                foreach(var ot in lstOt) {
                    lstDocumentType.Add(new SearchView() { ID = ot.ID, Selected = false, Title = ot.Title });
                }
                ucDocumentType.Initialize(lstDocumentType, "ID", "Title", "انواع ملک");

                RenUpperNoeView_Bll = new OtherPropertyBll(UserStatic.CurrentUser, NoeRadifProperties.REB_OPT_1407);
                lstOt = RenUpperNoeView_Bll.GetCodeTitleView(db);
                List<SearchView> lstEstateStatus = new List<SearchView>();
                foreach(var ot in lstOt) {
                    lstEstateStatus.Add(new SearchView() { ID = ot.ID, Selected = false, Title = ot.Title });
                }
                ucEstateStatus.Initialize(lstEstateStatus, "ID", "Title", "انواع ملک");

                RenUpperNoeView_Bll = new OtherPropertyBll(UserStatic.CurrentUser, NoeRadifProperties.REB_OPT_1409);
                lstOt = RenUpperNoeView_Bll.GetCodeTitleView(db);
                List<SearchView> lstFloorCovering = new List<SearchView>();
                foreach(var ot in lstOt) {
                    lstFloorCovering.Add(new SearchView() { ID = ot.ID, Selected = false, Title = ot.Title });
                }
                ucFloorCovering.Initialize(lstFloorCovering, "ID", "Title", "انواع ملک");

                RenUpperNoeView_Bll = new OtherPropertyBll(UserStatic.CurrentUser, NoeRadifProperties.REB_OPT_1410);
                lstOt = RenUpperNoeView_Bll.GetCodeTitleView(db);
                List<SearchView> lstKitchenService = new List<SearchView>();
                foreach(var ot in lstOt) {
                    lstKitchenService.Add(new SearchView() { ID = ot.ID, Selected = false, Title = ot.Title });
                }
                ucKitchenService.Initialize(lstKitchenService, "ID", "Title", "انواع ملک");

                RenUpperNoeView_Bll = new OtherPropertyBll(UserStatic.CurrentUser, NoeRadifProperties.REB_OPT_1411);
                lstOt = RenUpperNoeView_Bll.GetCodeTitleView(db);
                List<SearchView> lstBuildingStatus = new List<SearchView>();
                foreach(var ot in lstOt) {
                    lstBuildingStatus.Add(new SearchView() { ID = ot.ID, Selected = false, Title = ot.Title });
                }
                ucBuildingStatus.Initialize(lstBuildingStatus, "ID", "Title", "انواع ملک");

                RenUpperNoeView_Bll = new OtherPropertyBll(UserStatic.CurrentUser, NoeRadifProperties.REB_OPT_1412);
                lstOt = RenUpperNoeView_Bll.GetCodeTitleView(db);
                List<SearchView> lstWater = new List<SearchView>();
                foreach(var ot in lstOt) {
                    lstWater.Add(new SearchView() { ID = ot.ID, Selected = false, Title = ot.Title });
                }
                ucWater.Initialize(lstWater, "ID", "Title", "انواع ملک");

                RenUpperNoeView_Bll = new OtherPropertyBll(UserStatic.CurrentUser, NoeRadifProperties.REB_OPT_1413);
                lstOt = RenUpperNoeView_Bll.GetCodeTitleView(db);
                List<SearchView> lstElectricity = new List<SearchView>();
                foreach(var ot in lstOt) {
                    lstElectricity.Add(new SearchView() { ID = ot.ID, Selected = false, Title = ot.Title });
                }
                ucElectricity.Initialize(lstElectricity, "ID", "Title", "انواع ملک");

                RenUpperNoeView_Bll = new OtherPropertyBll(UserStatic.CurrentUser, NoeRadifProperties.REB_OPT_1414);
                lstOt = RenUpperNoeView_Bll.GetCodeTitleView(db);
                List<SearchView> lstGas = new List<SearchView>();
                foreach(var ot in lstOt) {
                    lstGas.Add(new SearchView() { ID = ot.ID, Selected = false, Title = ot.Title });
                }
                ucGas.Initialize(lstGas, "ID", "Title", "انواع ملک");

                RenUpperNoeView_Bll = new OtherPropertyBll(UserStatic.CurrentUser, NoeRadifProperties.REB_OPT_1415);
                lstOt = RenUpperNoeView_Bll.GetCodeTitleView(db);
                List<SearchView> lstTel = new List<SearchView>();
                foreach(var ot in lstOt) {
                    lstTel.Add(new SearchView() { ID = ot.ID, Selected = false, Title = ot.Title });
                }
                ucTel.Initialize(lstTel, "ID", "Title", "انواع ملک");
            }
        }
        /// <summary>
        /// Enables both bound boxes together with the check box and focuses the lower bound.
        /// Unchecking disables the boxes but keeps their text; getFilter ignores that text because
        /// it writes 0 for an unchecked range.
        /// </summary>
        private void chkSale_CheckedChanged(object sender, EventArgs e) {
            txtPriceSaleAz.Enabled = txtPriceSaleEla.Enabled = chkSale.Checked;
            if(chkSale.Checked) {
                txtPriceSaleAz.Focus();
            }
        }
        /// <summary>
        /// Same pattern for the mortgage price range.
        /// </summary>
        private void chkMortgage_CheckedChanged(object sender, EventArgs e) {
            txtPriceMortgageAz.Enabled = txtPriceMortgageEla.Enabled = chkMortgage.Checked;
            if(chkMortgage.Checked) {
                txtPriceMortgageAz.Focus();
            }
        }
        private void chkRent_CheckedChanged(object sender, EventArgs e) {
            txtPriceRentAz.Enabled = txtPriceRentEla.Enabled = chkRent.Checked;
            if(chkRent.Checked) {
                txtPriceRentAz.Focus();
            }
        }
        /// <summary>
        /// Same pattern for the space range, whose boxes accept integers only.
        /// </summary>
        private void chkSpace_CheckedChanged(object sender, EventArgs e) {
            txtSpaceAz.Enabled = txtSpaceEla.Enabled = chkSpace.Checked;
            if(chkSpace.Checked) {
                txtSpaceAz.Focus();
            }
        }
        private void chkFoundation_CheckedChanged(object sender, EventArgs e) {
            txtFoundationAz.Enabled = txtFoundationEla.Enabled = chkFoundation.Checked;
            if(chkFoundation.Checked) {
                txtFoundationAz.Focus();
            }
        }
        /// <summary>
        /// Single-bound range: only the "To" box follows the check box.
        /// </summary>
        private void chkBuildingAge_CheckedChanged(object sender, EventArgs e) {
            txtBuildingAgeTo.Enabled = chkBuildingAge.Checked;
            if(chkBuildingAge.Checked) {
                txtBuildingAgeTo.Focus();
            }
        }
        private void chkSleepCount_CheckedChanged(object sender, EventArgs e) {
            txtSleepCountTo.Enabled = chkSleepCount.Checked;
            if(chkSleepCount.Checked) {
                txtSleepCountTo.Focus();
            }
        }
        private void chkStore_CheckedChanged(object sender, EventArgs e) {
            txtStoreTo.Enabled = chkStore.Checked;
            if(chkStore.Checked) {
                txtStoreTo.Focus();
            }
        }
        private void chkParking_CheckedChanged(object sender, EventArgs e) {
            txtParkingTo.Enabled = chkParking.Checked;
            if(chkParking.Checked) {
                txtParkingTo.Focus();
            }
        }
        private void chkTerrace_CheckedChanged(object sender, EventArgs e) {
            txtTerraceTo.Enabled = chkTerrace.Checked;
            if(chkTerrace.Checked) {
                txtTerraceTo.Focus();
            }
        }
        /// <summary>
        /// Returns a new object on each call, and Filter calls it on every read. Every bound is 0
        /// when its check box is off, whatever text remains in the box. For example, chkSpace
        /// unchecked with "120" in txtSpaceAz gives HasSpace false and SpaceAz 0.
        /// </summary>
        private EstateFilterView getFilter() {
            EstateFilterView f = new EstateFilterView();
            f.HasSale = chkSale.Checked;
            f.HasRent = chkRent.Checked;
            f.HasMortgage = chkMortgage.Checked;
            f.HasSpace = chkSpace.Checked;
            f.HasFoundation = chkFoundation.Checked;
            f.HasBuildingAge = chkBuildingAge.Checked;
            f.HasSleepCount = chkSleepCount.Checked;
            f.HasStore = chkStore.Checked;
            f.HasParking = chkParking.Checked;
            f.HasTerrace = chkTerrace.Checked;
            // Prices are read through DecimalValue, and the later fields through IntegerValue.
            // This matches the Decimal and Integer ValidationCheck set on these boxes in the
            // designer.
            f.PriceSaleAz = chkSale.Checked ? txtPriceSaleAz.DecimalValue : 0;
            f.PriceSaleEla = chkSale.Checked ? txtPriceSaleEla.DecimalValue : 0;
            f.PriceRentAz = chkRent.Checked ? txtPriceRentAz.DecimalValue : 0;
            f.PriceRentEla = chkRent.Checked ? txtPriceRentEla.DecimalValue : 0;
            f.PriceMortgageAz = chkMortgage.Checked ? txtPriceMortgageAz.DecimalValue : 0;
            f.PriceMortgageEla = chkMortgage.Checked ? txtPriceMortgageEla.DecimalValue : 0;
            f.SpaceAz = chkSpace.Checked ? txtSpaceAz.IntegerValue : 0;
            f.SpaceEla = chkSpace.Checked ? txtSpaceEla.IntegerValue : 0;
            f.FoundationAz = chkFoundation.Checked ? txtFoundationAz.IntegerValue : 0;
            f.FoundationEla = chkFoundation.Checked ? txtFoundationEla.IntegerValue : 0;
            f.BuildingAgeTo = chkBuildingAge.Checked ? txtBuildingAgeTo.IntegerValue : 0;
            f.SleepCountTo = chkSleepCount.Checked ? txtSleepCountTo.IntegerValue : 0;
            f.StoreTo = chkStore.Checked ? txtStoreTo.IntegerValue : 0;
            f.ParkingTo = chkParking.Checked ? txtParkingTo.IntegerValue : 0;
            f.TerraceTo = chkTerrace.Checked ? txtTerraceTo.IntegerValue : 0;
            // The selections are taken as CheckedItemsInt returns them, with no filtering or
            // checking here.
            f.LstType = ucType.CheckedItemsInt;
            f.LstView = ucView.CheckedItemsInt;
            f.LstBottom = ucBottom.CheckedItemsInt;
            f.LstCabinets = ucCabinets.CheckedItemsInt;
            f.LstVentilation = ucVentilation.CheckedItemsInt;
            f.LstDocumentType = ucDocumentType.CheckedItemsInt;
            f.LstFloorCovering = ucFloorCovering.CheckedItemsInt;
            f.LstEstateStatus = ucEstateStatus.CheckedItemsInt;
            f.LstKitchenService = ucKitchenService.CheckedItemsInt;
            f.LstBuildingStatus = ucBuildingStatus.CheckedItemsInt;
            f.LstWater = ucWater.CheckedItemsInt;
            f.LstElectricity = ucElectricity.CheckedItemsInt;
            f.LstGas = ucGas.CheckedItemsInt;
            f.LstTel = ucTel.CheckedItemsInt;
            return f;
        }
        /// <summary>
        /// Routes a double-click through the Edit button instead of calling the handler directly,
        /// so all the ways into edit behave the same.
        /// </summary>
        private void DG_RowDoubleClick(object sender, RowActionEventArgs e) {
            ucToolbar.Button(ButtonType.Edit).PerformClick();
        }
        private void btnToolbar_Edit_Click(object sender, EventArgs e)
        {
            // Returns without opening a dialog when no data is bound or no row is current.
            if (ucGrid.DataSource == null || ucGrid.CurrentRow()==null) return;

            // The record is found by the row's "ID" column. The row index is kept so the cursor
            // can return to the same position after the refresh. That position is by index, not by
            // ID, so if the refreshed rows come back in a different order, a different record may
            // end up selected.
            int Code = Types.ToInt(ucGrid.GetCurrentCode("ID"));
            int index = ucGrid.CurrentRowIndex();
            frmEstateAdd f = new frmEstateAdd(FormActionType.Edit);

            // The record is loaded in a short-lived context that is closed before the dialog
            // opens, so the dialog does not keep this context alive.
            using(var db=GetDb()) {
                f.MyObject = new EstateBll(CurrentUser).GetByID(Code,db);
            }

            // The grid reloads if the dialog returns OK or if its Changed flag is set. A dialog
            // closed any other way still triggers a reload when Changed is true.
            if (f.ShowDialog() == DialogResult.OK || f.Changed)
            {
                ucToolbar.Button(ButtonType.Refresh).PerformClick();
                ucGrid.MoveToRowIndex(index);
            }
            // A form shown with ShowDialog is not disposed when it closes, so it has to be
            // disposed here explicitly.
            f.Dispose();
        }
        /// <summary>
        /// Reading Filter rebuilds the criteria from the current controls at the moment of the
        /// click.
        /// </summary>
        private void btnToolbar_Filter_Click(object sender, EventArgs e) {
            List<EstateSearchView> lst = null;
            using(var db=GetDb()) {
                // On failure the error is shown and lst stays null. Binding then still happens
                // below.
                try {
                    lst = new EstateSearchBll(CurrentUser).GetListView(Filter, db);
                }catch(Exception ex) {
                    OkErrorMessage.ShowMessage(ex);
                }
            }
            // An empty list is bound instead of null, so a failed query clears the grid rather
            // than leaving the old results. The tab switches to the list either way.
            if (lst == null) lst = new List<EstateSearchView>();
            ucGrid.DataSource = lst;
            tcMain.SelectedTab = tbList;
        }
        private void btnToolbar_New_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Sets DialogResult to OK before closing, so a caller that opened this form with
        /// ShowDialog sees OK.
        /// </summary>
        private void btnToolbar_Exit_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// F3, F5 and Escape are forwarded to the Edit, Refresh and Exit buttons, so keyboard and
        /// toolbar run the same handlers. The other listed keys do nothing here.
        /// </summary>
        void frm_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F2:
                    break;
                case Keys.F3:
                    ucToolbar.Button(ButtonType.Edit).PerformClick();
                    break;
                case Keys.Delete:
                    break;
                case Keys.F5:
                    ucToolbar.Button(ButtonType.Refresh).PerformClick();
                    break;
                case Keys.Escape:
                    ucToolbar.Button(ButtonType.Exit).PerformClick();
                    break;
                case Keys.P:
                    break;
            }
        }
    }
}
