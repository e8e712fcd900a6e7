/*
 * Runs a filtered report of detail rows, shows them in a grid and can print them. The constructor
 * builds the toolbar, fills the fiscal period, organization and three domain-backed checklists
 * from one database context, and defines the nine result columns. A search reads every filter
 * control into a CombinatorySubsidaryDetailFilter, asks ClsCombinatorySubsidaryDetailBll for the
 * list and binds it to the grid on the Result tab. Printing works only from what is already in the
 * grid, so until a search succeeds print shows only an error message. F2, Ctrl+P and Esc are
 * routed to the same toolbar buttons the mouse uses.
 */
using System;
using System.Collections.Generic;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using ALSARIA.Finance.AccountingReport_BLL;
using ALSARIA.ReportGenerator;
using ALSARIA.ReportGenerator_BLL.Models;
using ALSARIA.UserControls;
using ALSARIA.Utility;

namespace ALSARIA.Finance.AccountingReport
{
    public partial class FrmCombinatorySubsidaryDetail : ALSARIA.Controls.frmBaseView
    {
        /// <summary>
        /// Builds the form in a fixed order: the designer controls must exist before the toolbar,
        /// account levels, checklists and grid are initialized against them.
        /// </summary>
        public FrmCombinatorySubsidaryDetail()
        {
            InitializeComponent();

            List<ToolbarButton> buttons = new List<ToolbarButton>();
            // Each toolbar button is bound to its handler here; the Shortcut text is passed along,
            // while the actual key handling happens in FrmCombinatorySubsidaryDetail_KeyDown.
            buttons.Add(new ToolbarButton { Type = ButtonType.Search, Click = btGetReport_Click, Shortcut = "F2" });
            buttons.Add(new ToolbarButton { Type = ButtonType.Print, Click = btPrint_Click, Shortcut = "Ctrl+P" });
            buttons.Add(new ToolbarButton { Type = ButtonType.Cancel, Click = btCloose_Click, Shortcut = "Esc" });

            this.tScrollableToolbar1.Init(buttons, true, "");
            accountLevels1.Init();

            var _DomainBLL = new Common_BLL.DomainBll(ALSARIA.Static.UserStatic.CurrentUser);
            // One context serves all five checklists and is disposed when the block ends, so every
            // list must be loaded inside it.
            using (var Db = this.GetDb())
            {
                ucFinance_Cycle_CheckedListBox1.Initialize(Db);
                ucOrganization_CheckedListBox1.Initialize(Db);
                // Domain 161 feeds the checklist titled "Account status". Each domain entry
                // becomes an unchecked SearchView that keeps its ID and Title, so the values later
                // returned by CheckedItemsInt are these domain IDs.
                var DomVaziatHesab = _DomainBLL.GetByDom_ID(161, Db);
                var lstVaziatHesab = new List<SearchView>();

                foreach (var item in DomVaziatHesab)
                    lstVaziatHesab.Add(new SearchView()
                    {
                        ID = item.ID,
                        Selected = false,
                        Title = item.Title,
                    });

                // The same three Quiz values are passed unchanged to each of the three domain
                // checklists.
                ucCheckedListBox_VaziatHesab.Initialize(lstVaziatHesab, Quiz.Ghati.Value, Quiz.Muin.Value, Quiz.Florman.Value);


                // Same conversion as above, here for domain 157, which is shown under "Account
                // type".
                var DomNoeHesab = _DomainBLL.GetByDom_ID(157, Db);
                var lstNoeHesab = new List<SearchView>();

                foreach (var item in DomNoeHesab)
                    lstNoeHesab.Add(new SearchView()
                    {
                        ID = item.ID,
                        Selected = false,
                        Title = item.Title,
                    });

                ucCheckedListBox_Noe.Initialize(lstNoeHesab, Quiz.Ghati.Value, Quiz.Muin.Value, Quiz.Florman.Value);


                // Same conversion again for domain 126, which is shown under "Reference".
                var DomCodeMarjaBedAz = _DomainBLL.GetByDom_ID(126, Db);
                var lstMarjaAkhz = new List<SearchView>();

                foreach (var item in DomCodeMarjaBedAz)
                    lstMarjaAkhz.Add(new SearchView()
                    {
                        ID = item.ID,
                        Selected = false,
                        Title = item.Title,
                    });

                ucCheckedListBox_MarjaAkhz.Initialize(lstMarjaAkhz, Quiz.Ghati.Value, Quiz.Muin.Value, Quiz.Florman.Value);
            }

            // Each column definition pairs a property name of the row view with a resource
            // caption; the order of this list is the order handed to the grid.
            List<EntityView.IntializeGrid> lstColSubs_Get = new List<EntityView.IntializeGrid>();

            lstColSubs_Get.Add(new EntityView.IntializeGrid()
            {
                NameEnglishCol = _ClsCombinatorySubsidaryDetailView.Name_DateTime,
                NameFarsiCol = EntityResource.FarsiCol_DateTime,
            });

            lstColSubs_Get.Add(new EntityView.IntializeGrid()
            {
                NameEnglishCol = _ClsCombinatorySubsidaryDetailView.Name_No,
                NameFarsiCol = EntityResource.FarsiCol_No,
            });

            lstColSubs_Get.Add(new EntityView.IntializeGrid()
            {
                NameEnglishCol = _ClsCombinatorySubsidaryDetailView.Name_Radif,
                NameFarsiCol = EntityResource.FarsiCol_Radif,
            });

            // This is the only column that sets TextAlign.
            lstColSubs_Get.Add(new EntityView.IntializeGrid()
            {
                NameEnglishCol = _ClsCombinatorySubsidaryDetailView.Name_Sharh,
                NameFarsiCol = EntityResource.FarsiCol_Sharh,
                TextAlign = AlignType.right,
            });

            lstColSubs_Get.Add(new EntityView.IntializeGrid()
            {
                NameEnglishCol = _ClsCombinatorySubsidaryDetailView.Name_CodeFctAndTitle,
                NameFarsiCol = EntityResource.FarsiCol_CodeAndTitle,
            });

            // This column and the next three are the only ones with SumCol set.
            lstColSubs_Get.Add(new EntityView.IntializeGrid()
            {
                NameEnglishCol = _ClsCombinatorySubsidaryDetailView.Name_Bed,
                NameFarsiCol = EntityResource.FarsiCol_Bed,
                SumCol = true,
            });

            lstColSubs_Get.Add(new EntityView.IntializeGrid()
            {
                NameEnglishCol = _ClsCombinatorySubsidaryDetailView.Name_Bes,
                NameFarsiCol = EntityResource.FarsiCol_Bes,
                SumCol = true,
            });

            lstColSubs_Get.Add(new EntityView.IntializeGrid()
            {
                NameEnglishCol = _ClsCombinatorySubsidaryDetailView.Name_mandeBed,
                NameFarsiCol = EntityResource.FarsiCol_BedMand,
                SumCol = true,
            });

            lstColSubs_Get.Add(new EntityView.IntializeGrid()
            {
                NameEnglishCol = _ClsCombinatorySubsidaryDetailView.Name_mandeBes,
                NameFarsiCol = EntityResource.FarsiCol_BesMand,
                SumCol = true,
            });

            // Widths are set in one pass after all nine definitions exist, so every column starts
            // at 100 whatever its content.
            foreach (var item in lstColSubs_Get)
                item.Width = 100;

            ucGridJanusProperty1.Initialize(lstColSubs_Get);
        }

        /// <summary>
        /// Prints from the grid's current rows rather than running the query again.
        /// </summary>
        private void btPrint_Click(object sender, EventArgs e)
        {
            // The designer sets DataSource to null, so it stays null until a search succeeds; a
            // search that returns an empty list still passes this check.
            if (ucGridJanusProperty1.DataSource == null)
            {
                OkErrorMessage.ShowMessage(EntityResource.NoDataInReport);
                return;
            }
            else
            {
                #region Filter
                var intDateFrom = ucTarikhAzElaProperty1.dtTarikhAz.GetIntegerDate();
                var intDateTo = ucTarikhAzElaProperty1.dtTarikhEla.GetIntegerDate();
                // When the date range is unchecked, both bounds are sent as 0 instead of the dates
                // still shown in the pickers. For example, an unchecked range gives IntDateFrom =
                // 0 and IntDateTo = 0 whatever the pickers hold.
                if (!ucTarikhAzElaProperty1.chkMahdoodiat.Checked)
                {
                    intDateFrom = 0;
                    intDateTo = 0;
                }

                // Dictionary.Add throws on a repeated key, so the four Quiz keys must stay
                // distinct.
                Dictionary<string, object> DicSetting = new Dictionary<string, object>();
                DicSetting.Add(Quiz.IntDateFrom.Value, intDateFrom);
                DicSetting.Add(Quiz.IntDateTo.Value, intDateTo);
                // Periods and organizations go in as the controls' CheckedItemsString text,
                // whereas the search uses their integer lists.
                DicSetting.Add(Quiz.StrFiscalPeriods.Value, ucFinance_Cycle_CheckedListBox1.CheckedItemsString);
                DicSetting.Add(Quiz.strOrg.Value, ucOrganization_CheckedListBox1.CheckedItemsString);
                #endregion

                // Rows are read back from the grid as CombinatorySubsidaryDetailView objects and
                // become the report's only dataset.
                var lstSaz = ucGridJanusProperty1.GetDataRows<CombinatorySubsidaryDetailView>();

                //Report
                ALSARIA.ReportGenerator_BLL.Models.ReportSettingModelView MyReportRow = new ReportSettingModelView
                {
                    LstParam = DicSetting,
                    ReportType = ReportType.MultiDatasetTabular,
                    Details = new List<ReportSettingDetailModelView>
                        {
                            new ReportSettingDetailModelView
                            {
                                // The single dataset travels under this literal name together with
                                // its row type.
                                DataSourceName = "GetDataRows",
                                LstData = lstSaz,
                                StructType = typeof(CombinatorySubsidaryDetailView)
                            }
                        }
                };

                using FrmSelectReport frm = new FrmSelectReport(MyReportRow.ReportType, MyReportRow);
                // Closing the report picker with anything other than OK ends printing without a
                // preview.
                if (frm.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                    return;

                // The chosen report ID and the same settings model drive the preview. The using
                // declarations dispose both dialogs when the else block ends.
                int selectedId = frm.SelectedId;
                using FrmReportPreview frmGuaranteePrint = new FrmReportPreview(selectedId, MyReportRow);
                frmGuaranteePrint.ShowDialog();
            }
        }

        private void btCloose_Click(object sender, EventArgs e)
        {
            // Setting DialogResult before Close lets a caller that opened this form as a dialog
            // see Cancel.
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Collects every filter control into one filter object, queries through the business layer
        /// and shows the result.
        /// </summary>
        private void btGetReport_Click(object sender, EventArgs e)
        {
            CombinatorySubsidaryDetailFilter _SearchNoeLoanFilter = new CombinatorySubsidaryDetailFilter();

            _SearchNoeLoanFilter.lstFc = ucFinance_Cycle_CheckedListBox1.CheckedItemsInt;
            _SearchNoeLoanFilter.lstOrg = ucOrganization_CheckedListBox1.CheckedItemsInt;

            _SearchNoeLoanFilter.lstVaziat = ucCheckedListBox_VaziatHesab.CheckedItemsInt;
            _SearchNoeLoanFilter.lstNoe = ucCheckedListBox_Noe.CheckedItemsInt;
            _SearchNoeLoanFilter.lstMarjaAkhz = ucCheckedListBox_MarjaAkhz.CheckedItemsInt;

            // Unlike printing, the search always sends the picker dates and leaves the on/off
            // decision to IsFilterDateTime.
            _SearchNoeLoanFilter.IsFilterDateTime = ucTarikhAzElaProperty1.chkMahdoodiat.Checked;
            _SearchNoeLoanFilter.DateTimeFrom = ucTarikhAzElaProperty1.dtTarikhAz.GetIntegerDate();
            _SearchNoeLoanFilter.DateTimeTo = ucTarikhAzElaProperty1.dtTarikhEla.GetIntegerDate();

            // The voucher number range follows the same pattern: a flag plus both integer bounds.
            _SearchNoeLoanFilter.IsFilterVouCode = ucCodeAzElaProperty1.chkMahdoodiat.Checked;
            _SearchNoeLoanFilter.VouCodeFrom = ucCodeAzElaProperty1.txtCodeAz.IntegerValue;
            _SearchNoeLoanFilter.VouCodeTo = ucCodeAzElaProperty1.txtCodeEla.IntegerValue;

            var _KarbarId = ucKarbaranProperty1.SelectedValue;

            // A user filter is added only when the selection converts to a positive number. The
            // designer starts SelectedValue at 0, which leaves lstUser as the new filter object
            // holds it.
            if (Types.ToInt(ucKarbaranProperty1.SelectedValue.ToString()) > 0)
            {
                _SearchNoeLoanFilter.lstUser = new List<int>();
                _SearchNoeLoanFilter.lstUser.Add(Types.ToInt(ucKarbaranProperty1.SelectedValue.ToString()));
            }

            // Account level choices come from the control's own GetFilter.
            _SearchNoeLoanFilter.AccountFilter = accountLevels1.GetFilter();

            ClsCombinatorySubsidaryDetailBll clsBAdjustment = new ClsCombinatorySubsidaryDetailBll(ALSARIA.Static.UserStatic.CurrentUser);

            using (HesabdariDBDataContext Db = this.GetDb())
            {
                var lstSabtAvalie = clsBAdjustment.GetList(_SearchNoeLoanFilter, Db);
                // A null list signals failure: LastOperationResult is shown, the grid keeps its
                // previous rows and the tab does not change.
                if (lstSabtAvalie == null)
                {
                    OkErrorMessage.ShowMessage(clsBAdjustment.LastOperationResult);
                    return;
                }

                ucGridJanusProperty1.DataSource = lstSabtAvalie;
            }

            // Switches to the Result tab only after the grid has been bound.
            tabControl1.SelectedTab = tabPage2;
        }

        /// <summary>
        /// Maps F2, Ctrl+P and Esc to PerformClick on the matching toolbar buttons, so keys and
        /// clicks run the same handlers.
        /// </summary>
        private void FrmCombinatorySubsidaryDetail_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.F2)
                tScrollableToolbar1.Button(ButtonType.Search).PerformClick();
            else if (e.KeyCode == System.Windows.Forms.Keys.P && e.Control)
                tScrollableToolbar1.Button(ButtonType.Print).PerformClick();
            else if (e.KeyCode == System.Windows.Forms.Keys.Escape)
                tScrollableToolbar1.Button(ButtonType.Cancel).PerformClick();
        }
    }

}
