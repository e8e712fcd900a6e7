/*
 * Builds a stock-card report screen with two result modes: a detail list of card rows and a
 * grouped rial summary. The constructor sets up the toolbar, both grid layouts, the type checklist
 * and the finance-cycle picker; checkboxes then enable or disable their own from/to range panels.
 * RefreshDG reads those panels into a StoreCardexFilterView and sends it to RefreshDGTafsili or
 * RefreshDGKholase according to the summary radio buttons. Each refresh stores its result in a
 * field that printing checks first. Items picked one by one are kept in _kalaCodes and lstKala,
 * two lists that stay in step by index.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Common_BLL;
using ALSARIA.Controls;
using ALSARIA.Entity;
using ALSARIA.UserControls;
using ALSARIA.EntityView;
using ALSARIA.Utility;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Enums;
using ALSARIA.Store.Report_BLL.Models;
using ALSARIA.Store.Report_BLL.Models.Automatic;
using ALSARIA.Store.Report_BLL.Referential;

namespace ALSARIA.Store.Report.Referential
{
    public partial class FrmKartexAnbarReferential : frmBaseView
    {

        #region Properties

        private readonly KartexAnbarReferentialBll KartexAnbarReferentialBll;

        /// <summary>
        /// IDs of items picked through ucKalaProperty_Added, in the same order as the entries in
        /// lstKala; the Delete key removes an entry from both at one index, so the two must stay
        /// parallel.
        /// </summary>
        List<int> _kalaCodes = new();

        /// <summary>
        /// Stays null until the first detail search runs; after that it is never null again,
        /// because a failed fetch stores an empty list.
        /// </summary>
        private List<KartexAnbar> _listKartexAnbar;

        /// <summary>
        /// Follows the same null-until-searched rule as _listKartexAnbar, but for the grouped
        /// summary grid.
        /// </summary>
        private List<KartexAnbarKholaseMeghdari_Rialy> _listKholase;
        #endregion

        #region Constructor

        /// <summary>
        /// Opens the report with no preselected item, since 0 fails the kalId &gt; 0 check below.
        /// </summary>
        public FrmKartexAnbarReferential() : this(0)
        {
        }

        /// <summary>
        /// A positive kalId preselects that one item as both ends of the item range. The Load
        /// handler then runs the search straight away if both pickers resolved it.
        /// </summary>
        public FrmKartexAnbarReferential(int kalId)
        {
            // Must run first, because every statement below uses controls that this call creates.
            InitializeComponent();

            //Make toolbar
            var toolbarButtons = new List<ToolbarButton>();
            // The help button's handler is empty, so clicking it does nothing.
            toolbarButtons.Add(new ToolbarButton() { Type = ButtonType.Help, Click = (a, o) => { }, DisplayStyle = ButtonDisplayStyle.Text });
            toolbarButtons.Add(new ToolbarButton() { Type = ButtonType.Search, Shortcut = "F2", Click = (a, o) => SearchOption() });
            toolbarButtons.Add(new ToolbarButton() { Type = ButtonType.Print, Shortcut = "Ctrl+P", Click = (a, o) => pprintToolStripButton_Click(a, o) });
            toolbarButtons.Add(new ToolbarButton() { Type = ButtonType.Exit, Shortcut = "Esc", Click = (a, o) => Close_btn_Click(a, o) });
            ucToolbarProperty.Init(toolbarButtons, true, "حسابداری:گزارش کارت انبار");

            //Initiate grid
            List<IntializeColumnSetGrid> carSetList = new List<IntializeColumnSetGrid>
            {
                new IntializeColumnSetGrid { Caption = "ستون اصلی", Name = "main", Priority = 1 },
                new IntializeColumnSetGrid { Caption = "جزئیات سند", Name = "SanadDetail", Priority = 1 },
                new IntializeColumnSetGrid { Caption = "شخصیت", Name = "DetailAcc", Priority = 1 },
                new IntializeColumnSetGrid { Caption = "بودجه", Name = "Budget", Priority = 1 },
                new IntializeColumnSetGrid { Caption = "کد و نام", Name = "KalCodeName", Priority = 1 }
            };
            // Each entry binds a data property (NameEnglishCol) to a caption, and its
            // ColumnSetName must match one of the Name values in carSetList above.
            var carList = new List<IntializeGrid>
            {
                new IntializeGrid() { NameEnglishCol = "SDet_No", NameFarsiCol = "شماره سند", ColumnSetName = "main" },
                new IntializeGrid() { NameEnglishCol = "SdetRecord", NameFarsiCol = "ردیف سند", ColumnFormat = CellFormat.Number, ColumnSetName = "main" },
                new IntializeGrid() { NameEnglishCol = "bar", NameFarsiCol = "بارنامه", ColumnSetName = "main" },
                new IntializeGrid() { NameEnglishCol = "SanadDate", NameFarsiCol = "تاريخ سند", ColumnSetName = "main" },
                new IntializeGrid() { NameEnglishCol = "ChequeDate", NameFarsiCol = "تاريخ ورود", ColumnSetName = "main" },
                new IntializeGrid() { NameEnglishCol = "QaestNo", NameFarsiCol = "شماره قبض", ColumnSetName = "main" },

                new IntializeGrid() { NameEnglishCol = "description", NameFarsiCol = "شرح قبض", ColumnSetName = "SanadDetail" },
                new IntializeGrid() { NameEnglishCol = "Qaest_Number", NameFarsiCol = "ردیف سند", ColumnFormat = CellFormat.Number, ColumnSetName = "SanadDetail" },
                new IntializeGrid() { NameEnglishCol = "DisFinal_Account_SanadDetail", NameFarsiCol = "حسابهای سند", ColumnSetName = "SanadDetail" },
                new IntializeGrid() { NameEnglishCol = "DetailAcc", NameFarsiCol = "شخصیت", SumCol = true, ColumnSetName = "SanadDetail" },
                new IntializeGrid() { NameEnglishCol = "Tafsili_Name", NameFarsiCol = "اشخاص", ColumnSetName = "SanadDetail" },
                new IntializeGrid() { NameEnglishCol = "DisFinal_Account_Budget", NameFarsiCol = "بودجه", SumCol = true, ColumnSetName = "SanadDetail" },

                new IntializeGrid() { NameEnglishCol = "Budget", NameFarsiCol = "سال مالی", SumCol = true, ColumnSetName = "KalCodeName" },
                new IntializeGrid() { NameEnglishCol = "Kal_ID", NameFarsiCol = "کد و نام کالا", SumCol = true, ColumnSetName = "KalCodeName" },

                new IntializeGrid() { NameEnglishCol = "SmeghdariBed", NameFarsiCol = "بدهکار", SumCol = true, ColumnSetName = "DetailAcc" },
                new IntializeGrid() { NameEnglishCol = "SmeghdariBes", NameFarsiCol = "بستانکار", SumCol = true, ColumnSetName = "DetailAcc" },
                new IntializeGrid() { NameEnglishCol = "SmaliatBed", NameFarsiCol = "مالیات و عوارض - بدهکار", ColumnFormat = CellFormat.NCCode, ColumnSetName = "DetailAcc" },

                new IntializeGrid() { NameEnglishCol = "SmaliatBes", NameFarsiCol = "بدهکار", SumCol = true, ColumnSetName = "Budget" },
                new IntializeGrid() { NameEnglishCol = "SAfzayeshBed", NameFarsiCol = "بستانکار", SumCol = true, ColumnSetName = "Budget" },
                new IntializeGrid() { NameEnglishCol = "SAfzayeshBes", NameFarsiCol = "مالیات و عوارض - بدهکار", ColumnFormat = CellFormat.Rial, ColumnSetName = "Budget" },
            };

            // Every column gets the same width of 100 before the grid is built from the list.
            carList.ForEach(p => p.Width = 100);
            ucGridExDetails.Initialize(carList, carSetList);
            // The grouped grid gets its own column list. RefreshDGKholase later looks up FSHD and
            // the other names by key, so a name removed here would fail there.
            carList = new List<IntializeGrid>
            {
                new IntializeGrid() { NameEnglishCol = "SDet_No", NameFarsiCol = "شماره سند" },
                new IntializeGrid() { NameEnglishCol = "FSHD", NameFarsiCol = "کد حساب" },
                new IntializeGrid() { NameEnglishCol = "DisFinal_Account_SanadDetail", NameFarsiCol = "حسابهای سند" },
                new IntializeGrid() { NameEnglishCol = "SmeghdariBed", NameFarsiCol = "تعداد-بدهکار", SumCol = true },
                new IntializeGrid() { NameEnglishCol = "SmeghdariBes", NameFarsiCol = "تعداد-بستانکار", SumCol = true },
                new IntializeGrid() { NameEnglishCol = "SmaliatBed", NameFarsiCol = "مالیات و عوارض - بدهکار", SumCol = true },
                new IntializeGrid() { NameEnglishCol = "SmaliatBes", NameFarsiCol = "مالیات و عوارض - بستانکار", SumCol = true },
                new IntializeGrid() { NameEnglishCol = "SAfzayeshBed", NameFarsiCol = "افزایش قیمت - بدهکار", SumCol = true },
                new IntializeGrid() { NameEnglishCol = "SAfzayeshBes", NameFarsiCol = "افزایش قیمت - بستانکار", SumCol = true },
            };

            carList.ForEach(p => p.Width = 100);
            ucGridExNewGroupBy.Initialize(carList);


            // The data context lives only for this lookup; the checklist is filled while it is
            // still open.
            using (HesabdariDBDataContext db = GetDb())
            {
                //Account Buget 
                var listAccountBuget = new DomainBll(CurrentUser).GetByDom_ID(212, db);
                // The values checked here are later cast one by one to NoeBargehKartex in
                // RefreshDG.
                ccblRestriction.Initialize(listAccountBuget, "نوع ها", "ccbl_accBuget", "");
            }
            //Initialize Year
            ucFinance_CycleProperty_Filter.Initialize();
            KartexAnbarReferentialBll = new KartexAnbarReferentialBll(CurrentUser);
            Text_Form();

            // Setting Checked raises the checkbox's CheckedChanged handler, which enables the item
            // range panel, so no separate enable step is needed.
            if (kalId > 0)
            {
                ucKalaProperty_From.SetKala(kalId);
                ucKalaProperty_To.SetKala(kalId);
                chbKala_To_From_Visible.Checked = true;
            }
        }

        #endregion



        #region Method
        /// <summary>
        /// The title gets the selected contract option's text only in rial summary mode; in
        /// quantity mode the contract radios are hidden and ignored.
        /// </summary>
        void Text_Form()
        {
            var txtTitle = "حسابداری: گزارش کارت انبار ";
            if (rdbKholaseRiali.Checked)
            {
                if (sRdbGharardadKhodHameh.Checked)
                    txtTitle += "- " + sRdbGharardadKhodHameh.Text;
                else if (sRdbGharardadKhodBedoonGharardad.Checked)
                    txtTitle += "- " + sRdbGharardadKhodBedoonGharardad.Text;
                else if (sRdbGharardadKhodBaGharardad.Checked)
                    txtTitle += "- " + sRdbGharardadKhodBaGharardad.Text;
            }
            Text = txtTitle + @"  (<alt+F1>راهنما)";
        }
        #endregion

        #region Overrides
        public override void CheckMahdoodiat()
        {
        }
        #endregion

        #region BtnEvent
        private void Close_btn_Click(object sender, EventArgs e)
        {
            // Cancel is set before Close so that a caller using ShowDialog sees the form as
            // dismissed.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void cmbNameAnbar_From_Checked_CheckedChanged(object sender, EventArgs e)
        {
            // The warehouse range panel is enabled only while its checkbox is ticked; RefreshDG
            // applies the same checkbox, so a disabled range sends 0 for both ends.
            tlpAnbarTo_Property.Enabled = chbAnbarTo_From.Checked;
            if (chbAnbarTo_From.Checked)
            {
                ucucAnbarProperty_From.Focus();
            }
        }
        private void chkDate_Visible_CheckedChanged(object sender, EventArgs e)
        {
            // This checkbox drives the date panel, and RefreshDG uses the same checkbox to decide
            // whether Tarikh_From and Tarikh_To are sent or left at 0.
            tlpTarikh_Themp.Enabled = chbGroupKala_To_From.Checked;
            if (chbGroupKala_To_From.Checked)
            {
                ucTarikhju.Focus();
            }
        }
        #endregion

        #region  Private

        /// <summary>
        /// Fetches detail rows and binds them to the upper grid. It opens its own database handle
        /// and creates its own BLL instance rather than using the field.
        /// </summary>
        public void RefreshDGTafsili(StoreCardexFilterView filter)
        {
            var db = Global.GetDB();
            var bll = new KartexAnbarReferentialBll(CurrentUser);
            try
            {
                _listKartexAnbar = bll.GetList(filter, db);
            }
            catch (Exception r)
            {
                // On failure the error is shown and an empty list is bound, so the grid clears
                // instead of keeping old rows.
                OkErrorMessage.ShowMessage(r);
                _listKartexAnbar = new List<KartexAnbar>();
            }

            ucGridExDetails.DataSource = _listKartexAnbar;

            // Grouping is rebuilt on every refresh. Each group is added only when its key has more
            // than one distinct value. For example, rows from two Pro_ID_Anbar values and one
            // Kal_ID get grouped by bar alone. An empty result has zero distinct values, so it
            // gets no groups.
            ucGridExDetails.ClearGroup();
            if (_listKartexAnbar.Select(p => p.Pro_ID_Anbar).Distinct().Count() > 1)
                ucGridExDetails.AddGroup("bar");
            if (_listKartexAnbar.Select(p => p.Kal_ID).Distinct().Count() > 1)
                ucGridExDetails.AddGroup("QaestNo");

            if (_listKartexAnbar.Select(p => p.Dom_ID_Restoration).Distinct().Count() > 1)
                ucGridExDetails.AddGroup("DisFinal_Account_SanadDetail");

        }

        /// <summary>
        /// Fetches the grouped summary for the lower grid. The grouping key comes from the three
        /// contract radios: all goes to Istgah, without-contract to Bargeh, with-contract to
        /// ClassKala. Istgah stays in place if none is checked.
        /// </summary>
        public void RefreshDGKholase(StoreCardexFilterView filter)
        {
            var db = Global.GetDB();
            var Accounting_ReferentialBLL = new KartexAnbarReferentialBll(CurrentUser);
            var groupType = StoreCardexGroupType.Istgah;
            if (sRdbGharardadKhodHameh.Checked)
                groupType = StoreCardexGroupType.Istgah;
            else if (sRdbGharardadKhodBedoonGharardad.Checked)
                groupType = StoreCardexGroupType.Bargeh;

            else if (sRdbGharardadKhodBaGharardad.Checked)
                groupType = StoreCardexGroupType.ClassKala;

            try
            {
                _listKholase = Accounting_ReferentialBLL.GetListGroup(filter, groupType, true, db);
            }
            catch (Exception r)
            {
                OkErrorMessage.ShowMessage(r);
                _listKholase = new List<KartexAnbarKholaseMeghdari_Rialy>();
            }
            ucGridExNewGroupBy.DataSource = _listKholase;

            // The FSHD column holds whichever key was grouped on, so its caption changes to match
            // the radio used for this fetch.
            if (sRdbGharardadKhodHameh.Checked)
                ucGridExNewGroupBy.Columns["FSHD"].Caption = "شماره قبض";
            else if (sRdbGharardadKhodBedoonGharardad.Checked)
                ucGridExNewGroupBy.Columns["FSHD"].Caption = "گواهی گمرک";
            else if (sRdbGharardadKhodBaGharardad.Checked)
                ucGridExNewGroupBy.Columns["FSHD"].Caption = "کلاس کالایی";

            // The remaining captions are set again on every refresh, after rebinding the
            // DataSource.
            ucGridExNewGroupBy.Columns["SDet_No"].Caption = "شماره سند";
            ucGridExNewGroupBy.Columns["SmeghdariBed"].Caption = "تعداد-بدهکار";
            ucGridExNewGroupBy.Columns["SmeghdariBes"].Caption = "تعداد-بستانکار";
            ucGridExNewGroupBy.Columns["SmaliatBed"].Caption = "مالیات و عوارض - بدهکار";
            ucGridExNewGroupBy.Columns["SmaliatBes"].Caption = "مالیات و عوارض - بستانکار";
            ucGridExNewGroupBy.Columns["SAfzayeshBed"].Caption = "افزایش قیمت - بدهکار";
            ucGridExNewGroupBy.Columns["SAfzayeshBes"].Caption = "افزایش قیمت - بستانکار";
        }

        /// <summary>
        /// Stops with a message when no financial year is selected; the result lists then keep
        /// their earlier values.
        /// </summary>
        public override void RefreshDG()
        {
            if (ucFinance_CycleProperty_Filter.SelectedYear == null)
            {
                OkErrorMessage.ShowMessage("سال مالی الزامی است.");
                return;
            }

            // Ranges whose checkbox is off get neutral values: 0 for dates, item groups and
            // warehouses, and the string 1000000 for item codes. The same happens when a checkbox
            // is on but its picker is empty. For example, with the item box ticked and only the
            // From picker set, Kal_Code_To is sent as 1000000.
            var filter = new StoreCardexFilterView()
            {
                Tarikh_From = chbGroupKala_To_From.Checked ? ucTarikhju.GetIntegerDate() : 0,
                Tarikh_To = chbGroupKala_To_From.Checked ? ucLastShamsiDate.GetIntegerDate() : 0,
                GroupKal_ID_From = chkVisibleForoosh.Checked && ucGroohKala_From.MyGroohKala != null ? ucGroohKala_From.MyGroohKala.Code : 0,
                GroupKal_ID_To = chkVisibleForoosh.Checked && ucGroohKala_To.MyGroohKala != null ? ucGroohKala_To.MyGroohKala.Code : 0,
                Kal_Code_From = chbKala_To_From_Visible.Checked && ucKalaProperty_From.MyKala != null ? ucKalaProperty_From.MyKala.Code : "1000000",
                Kal_Code_To = chbKala_To_From_Visible.Checked && ucKalaProperty_To.MyKala != null ? ucKalaProperty_To.MyKala.Code : "1000000",
                Anb_ID_From = chbAnbarTo_From.Checked && ucucAnbarProperty_From.MyAnbar != null ? ucucAnbarProperty_From.MyAnbar.Code : 0,
                Anb_ID_To = chbAnbarTo_From.Checked && ucucAnbarProperty_To.MyAnbar != null ? ucucAnbarProperty_To.MyAnbar.Code : 0,
                Fc_ID = Types.ToInt(ucFinance_CycleProperty_Filter.drp.SelectedValue.ToString()),
                LstType = new List<NoeBargehKartex>(),
                LstKala = _kalaCodes,
            };

            // Each checked integer becomes one NoeBargehKartex entry. An empty checklist leaves
            // LstType empty.
            var oKartexTypeList = ccblRestriction.CheckedItemsInt;
            foreach (var item in oKartexTypeList)
            {
                filter.LstType.Add((NoeBargehKartex)item);
            }
            // Rial summary fills the grouped grid; quantity summary fills the detail grid.
            if (rdbKholaseRiali.Checked)
                RefreshDGKholase(filter);
            else
                RefreshDGTafsili(filter);
        }

        private void SearchOption()
        {
            // Switches to the results tab before searching so the grids are in view when the data
            // arrives.
            tbcTabsLarge.SelectedTab = tabPageSearch;
            RefreshDG();
        }

        private void FrmKartexAnbarReferential_KeyDown(object sender, KeyEventArgs e)
        {
            // Esc, F2 and Ctrl+P click the matching toolbar buttons, so the keys run exactly the
            // same handlers as the toolbar.
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    ucToolbarProperty.Button(ButtonType.Exit).PerformClick();
                    break;
                case Keys.F2:
                    ucToolbarProperty.Button(ButtonType.Search).PerformClick();
                    break;
                case Keys.P:
                    if (e.Control)
                        ucToolbarProperty.Button(ButtonType.Print).PerformClick();
                    break;
                case Keys.Delete:
                    // Delete works only while the picked-items list has focus and a row is
                    // selected; the same index is then removed from both the display list and
                    // _kalaCodes.
                    if (lstKala.Focused && lstKala.SelectedIndex > -1)
                    {
                        var ind = lstKala.SelectedIndex;
                        lstKala.Items.RemoveAt(ind);
                        _kalaCodes.RemoveAt(ind);
                    }
                    break;
            }
        }
        private void ChbKalaTo_From_CheckedChanged_CheckedChanged(object sender, EventArgs e)
        {
            tlpKala_To_From_Visible.Enabled = chbKala_To_From_Visible.Checked;
            if (chbKala_To_From_Visible.Checked)
            {
                ucKalaProperty_From.Focus();
            }
        }

        private void FrmKartexAnbarReferential_Load(object sender, EventArgs e)
        {
            // Both grid rows use Percent sizing, so these heights act as percentages. Setting one
            // row to the panel height, say 492, and the other to 0 gives the first row all the
            // space. Only the grid for the current mode is then visible.
            CheckMahdoodiat();
            if (rdbKholaseMeghdari.Checked)
            {
                tlpMain.RowStyles[1].Height = 0;
                tlpMain.RowStyles[0].Height = tlpMain.Size.Height;
            }
            else
            {
                tlpMain.RowStyles[0].Height = 0;
                tlpMain.RowStyles[1].Height = tlpMain.Size.Height;
            }
            // This is true only when the constructor got a positive kalId and both pickers found
            // that item, so the report opens already searched.
            if (chbKala_To_From_Visible.Checked &&
                            ucKalaProperty_From.MyKala != null &&
                            ucKalaProperty_To.MyKala != null)
                ucToolbarProperty.Button(ButtonType.Search).PerformClick();
        }

        private void pprintToolStripButton_Click(object sender, EventArgs e)
        {
            // A null list means no search has run yet for this mode, so a search is started first.
            // If it returns early, for example with no financial year, the list stays null and
            // nothing is printed.
            if (rdbKholaseRiali.Checked)
            {
                if (_listKholase == null)
                {
                    ucToolbarProperty.Button(ButtonType.Search).PerformClick();
                    if (_listKholase == null)
                        return;
                }
            }
            else
            {
                if (_listKartexAnbar == null)
                {
                    ucToolbarProperty.Button(ButtonType.Search).PerformClick();

                    if (_listKartexAnbar == null)
                        return;
                }
            }
            PrintForm(false);
        }

        private void PrintForm(bool direct)
        {
        }

        private void ChbGroupKala_To_From_CheckedChanged_CheckedChanged(object sender, EventArgs e)
        {
            // This checkbox enables the item-group range panel, and RefreshDG uses it to decide
            // whether the group codes are sent.
            tlpGroupKala.Enabled = chkVisibleForoosh.Checked;
            if (chkVisibleForoosh.Checked)
            {
                ucGroohKala_From.Focus();
            }
        }

        /// <summary>
        /// The contract options are shown only in rial mode. Switching modes raises CheckedChanged
        /// on both radios, so this layout is applied twice with the same result.
        /// </summary>
        private void rdbKholaseRiali_CheckedChanged(object sender, EventArgs e)
        {
            GrbGharardadKhod.Visible = rdbKholaseRiali.Checked;
            if (rdbKholaseMeghdari.Checked)
            {
                tlpMain.RowStyles[1].Height = 0;
                tlpMain.RowStyles[0].Height = tlpMain.Size.Height;
            }
            else
            {
                tlpMain.RowStyles[0].Height = 0;
                tlpMain.RowStyles[1].Height = tlpMain.Size.Height;
            }
            Text_Form();
        }

        /// <summary>
        /// Same row-height swap as in the Load handler, followed by a title refresh.
        /// </summary>
        private void rdbKholaseMeghdari_CheckedChanged(object sender, EventArgs e)
        {
            if (rdbKholaseMeghdari.Checked)
            {
                tlpMain.RowStyles[1].Height = 0;
                tlpMain.RowStyles[0].Height = tlpMain.Size.Height;
            }
            else
            {
                tlpMain.RowStyles[0].Height = 0;
                tlpMain.RowStyles[1].Height = tlpMain.Size.Height;
            }
            Text_Form();
        }

        /// <summary>
        /// Changing the contract option changes only the title here; the grouping key is read again
        /// at the next search.
        /// </summary>
        private void sRdbGharardadKhodHameh_CheckedChanged(object sender, EventArgs e)
        {
            Text_Form();
        }

        private void sRdbGharardadKhodBedoonGharardad_CheckedChanged(object sender, EventArgs e)
        {
            Text_Form();
        }

        private void sRdbGharardadKhodBaGharardad_CheckedChanged(object sender, EventArgs e)
        {
            Text_Form();
        }

        /// <summary>
        /// An item is appended only when its ID is not already in _kalaCodes, so selecting it again
        /// adds nothing. The list shows Code_Name, while _kalaCodes keeps the ID at the same
        /// position.
        /// </summary>
        private void ucKalaProperty_Added_KalaChanged()
        {
            if (ucKalaProperty_Added.MyKala != null)
            {
                if (!_kalaCodes.Any(a => a == ucKalaProperty_Added.MyKala.ID))
                {
                    _kalaCodes.Add(ucKalaProperty_Added.MyKala.ID);
                    lstKala.Items.Add(ucKalaProperty_Added.MyKala.Code + "_" + ucKalaProperty_Added.MyKala.Name);
                }

            }
        }

        #endregion
    }
}
