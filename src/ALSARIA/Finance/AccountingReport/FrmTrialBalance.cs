/*
 * Builds and prints a trial balance. The constructor sets up the toolbar, fills the filter lists
 * from the database, defines ten code/title grid columns and calls Init3Parent to group them into
 * five captioned column sets. The Accept button turns the filter controls into a
 * TrialBalanceFilter, passes it to ClsTrialBalanceBll.GetListGroup and shows the rows or the BLL's
 * error. The print button works only after a report has filled the grid: it passes the filter
 * values as report parameters and the grid rows as the data source to the report picker and then
 * the preview. The radio buttons choose an 8- or 6-column balance, and rbtSix_CheckedChanged shows
 * or hides the column set keyed "اولی" to match.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ALSARIA.Common_BLL;
using ALSARIA.Entity;
using ALSARIA.Finance.AccountingReport_BLL;
using ALSARIA.Resource;
using ALSARIA.Utility;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Enums;
using ALSARIA.EntityView;
using ALSARIA.UserControls;
using ALSARIA.ReportGenerator;
using ALSARIA.ReportGenerator_BLL.Models;
using ALSARIA.Static;

namespace ALSARIA.Finance.AccountingReport
{
    public partial class FrmTrialBalance : frmBaseView
    {

        /// <summary>
        /// The order of steps matters: the grid columns must exist before Init3Parent looks them up
        /// by name at the end.
        /// </summary>
        public FrmTrialBalance()
        {
            InitializeComponent();
            // Each button's Shortcut is paired with a key that FrmTrialBalance_KeyDown also maps
            // to a button click.
            List<ToolbarButton> lstToolbar = new List<ToolbarButton>();

            lstToolbar.Add(new ToolbarButton()
            {
                Type = ButtonType.AcceptButton,
                Click = new Action<object, EventArgs>(ucToolbarProperty1_BtnAcceptClick),
                Shortcut = Keys.F2,
            });

            lstToolbar.Add(new ToolbarButton()
            {
                Type = ButtonType.PrintBirtReport,
                Shortcut = Keys.Control | Keys.P,
                Click = new Action<object, EventArgs>(tlPnlFilters_BtnPrintClick)
            });

            lstToolbar.Add(new ToolbarButton()
            {
                Type = ButtonType.RejectButton,
                Click = new Action<object, EventArgs>(ucToolbarProperty1_BtnRejectClick),
                Shortcut = Keys.F3,
            });

            ucToolbarProperty1.Init(lstToolbar);

            // This runs before any Accept, because the Accept handler reads
            // ucAccountLevels1.GetFilter().
            ucAccountLevels1.Init();

            DomainBll _domainBll = new DomainBll(UserStatic.CurrentUser);
            // One connection serves all five list fills and is disposed once they finish.
            using (var db = GetDb())
            {

                ucFincance_Cycle_CheckedListBox.Initialize(db);
                ucOrganizationCheckedListBoxMarjaElaMali.Initialize(db);

                // These two lists are reused for the three Domain-backed check lists, and each one
                // is rebuilt before use.
                List<Domain> lst;
                List<SearchView> lstDM;

                // Each Domain row returned for this parent id becomes an unchecked SearchView,
                // with ID as the value member and Title as the display member.
                lst = _domainBll.GetByDom_ID(161, db);
                List<SearchView> lstSrch = new List<SearchView>();
                foreach (var itm in lst)
                    lstSrch.Add(new SearchView { ID = itm.ID, Selected = false, Title = itm.Title });
                // The ids stored here are what CheckedItemsInt returns as filter.lstVaziat when
                // Accept is pressed.
                ucCheckedListBoxVaziatTarazeState.Initialize(lstSrch, "ID", "Title", "Title");

                lst = _domainBll.GetByDom_ID(157, db);
                lstDM = new List<SearchView>();
                foreach (var itm in lst)
                    lstDM.Add(new SearchView
                    {
                        ID = itm.ID,
                        Selected = false,
                        Title = itm.Title
                    });
                // Filled the same way from parent 157, this list later supplies filter.lstNoe and
                // the ColumnTypeItems print parameter.
                ucCheckedListBoxMarjaElaMali.Initialize(lstDM, "ID",
                    "Title", "Title");

                lst = _domainBll.GetByDom_ID(126, db);
                lstDM = new List<SearchView>();
                foreach (var itm in lst)
                    lstDM.Add(new SearchView
                    {
                        ID = itm.ID,
                        Selected = false,
                        Title = itm.Title
                    });
                // Filled from parent 126, this list supplies filter.lstMarjaAkhz and the
                // Originates print parameter.
                ucCheckedListBoxMarjaAkhzTaraz.Initialize(lstDM, "ID",
    "Title", "Title");

            }

            List<IntializeGrid> lstInit = new List<IntializeGrid>();

            lstInit = new List<IntializeGrid>();


            // NameEnglishCol is the key Init3Parent uses through ucGridJanusProperty1.Columns, so
            // a renamed column must be renamed in both places.
            lstInit.Add(new IntializeGrid
            {
                NameEnglishCol = "TafsiliLevel5Code",
                NameFarsiCol = "کد تفصیلی 5",
                IsLtr = true,
                TextAlign = AlignType.Center,
            });

            lstInit.Add(new IntializeGrid
            {
                NameEnglishCol = "TafsiliLevel5Title",
                NameFarsiCol = "عنوان تفصیلی 5"
            });

            lstInit.Add(new IntializeGrid
            {
                NameEnglishCol = "TafsiliLevel4Code",
                NameFarsiCol = "کد تفصیلی 4",
                SumCol = true
            });

            lstInit.Add(new IntializeGrid
            {
                NameEnglishCol = "TafsiliLevel4Title",
                NameFarsiCol = "عنوان تفصیلی 4",
                SumCol = true
            });

            lstInit.Add(new IntializeGrid
            {
                NameEnglishCol = "TafsiliLevel3Code",
                NameFarsiCol = "کد تفصیلی 4",
                SumCol = true
            });


            lstInit.Add(new IntializeGrid
            {
                NameEnglishCol = "TafsiliLevel3Title",
                NameFarsiCol = "عنوان تفصیلی 4",
                SumCol = true
            });

            lstInit.Add(new IntializeGrid
            {
                NameEnglishCol = "TafsiliLevel2Code",
                NameFarsiCol = "کد تفصیلی 4",
                SumCol = true
            });


            lstInit.Add(new IntializeGrid
            {
                NameEnglishCol = "TafsiliLevel2Title",
                NameFarsiCol = "عنوان تفصیلی 4",
                SumCol = true
            });

            lstInit.Add(new IntializeGrid
            {
                NameEnglishCol = "TafsiliLevel1Code",
                NameFarsiCol = "کد تفصیلی 4",
                SumCol = true
            });
            lstInit.Add(new IntializeGrid
            {
                NameEnglishCol = "TafsiliLevel1Title",
                NameFarsiCol = "عنوان تفصیلی 4",
                SumCol = true
            });

            // Every column starts at width 100. Init3Parent then sets the widths inside each
            // column set, for example 200 and 250 for the first set.
            foreach (var it in lstInit)
            {
                it.Width = 100;
            }

            // This must run before Init3Parent, which indexes Columns by these names.
            ucGridJanusProperty1.Initialize(lstInit);

            Init3Parent();
        }

        /// <summary>
        /// Groups the ten columns into five sets of two (code at position 0, title at position 1).
        /// All sets share a single row, so each account level reads as one captioned header over
        /// its code and title.
        /// </summary>
        void Init3Parent()
        {
            // Column sets take effect only in this layout mode, and ColumnSetRowCount 1 keeps each
            // set on a single line.
            ucGridJanusProperty1.DG.RootTable.CellLayoutMode = Janus.Windows.GridEX.CellLayoutMode.UseColumnSets;
            ucGridJanusProperty1.DG.RootTable.ColumnSetRowCount = 1;

            //tafsili
            Janus.Windows.GridEX.GridEXColumnSet cs = ucGridJanusProperty1.DG.RootTable.ColumnSets.Add();
            cs.HeaderAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            // The first set holds the level 5 columns and is the only one given wider columns.
            cs.Caption = "تفصیلی";
            cs.ColumnCount = 2;
            cs.Add(ucGridJanusProperty1.Columns["TafsiliLevel5Code"], 0, 0);
            cs.Add(ucGridJanusProperty1.Columns["TafsiliLevel5Title"], 0, 1);
            cs.SetColumnWidth(0, 200);
            cs.SetColumnWidth(1, 250);

            //moein
            cs = ucGridJanusProperty1.DG.RootTable.ColumnSets.Add();
            cs.HeaderAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            cs.Caption = "معین";
            cs.ColumnCount = 2;

            cs.Add(ucGridJanusProperty1.Columns["TafsiliLevel4Code"], 0, 0);
            cs.Add(ucGridJanusProperty1.Columns["TafsiliLevel4Title"], 0, 1);
            for (int i = 0; i < 2; i++)
            {
                cs.SetColumnWidth(i, 100);
            }

            //kol
            cs = ucGridJanusProperty1.DG.RootTable.ColumnSets.Add();
            cs.HeaderAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            cs.Caption = "کل";
            cs.ColumnCount = 2;
            cs.Add(ucGridJanusProperty1.Columns["TafsiliLevel3Code"], 0, 0);
            cs.Add(ucGridJanusProperty1.Columns["TafsiliLevel3Title"], 0, 1);

            for (int i = 0; i < 2; i++)
            {
                cs.SetColumnWidth(i, 100);
            }

            //taf1
            cs = ucGridJanusProperty1.DG.RootTable.ColumnSets.Add();
            cs.HeaderAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            cs.Caption = "تفصیل1";
            // Only this set has a Key, and it is the key rbtSix_CheckedChanged uses to hide it, so
            // the key must stay in step with that lookup.
            cs.Key = "اولی";
            cs.ColumnCount = 2;
            cs.Add(ucGridJanusProperty1.Columns["TafsiliLevel2Code"], 0, 0);
            cs.Add(ucGridJanusProperty1.Columns["TafsiliLevel2Title"], 0, 1);
            for (int i = 0; i < 2; i++)
            {
                cs.SetColumnWidth(i, 100);
            }

            //taf2
            cs = ucGridJanusProperty1.DG.RootTable.ColumnSets.Add();
            cs.HeaderAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            cs.Caption = "تفصیل2";
            cs.ColumnCount = 2;

            cs.Add(ucGridJanusProperty1.Columns["TafsiliLevel1Code"], 0, 0);
            cs.Add(ucGridJanusProperty1.Columns["TafsiliLevel1Title"], 0, 1);

            for (int i = 0; i < 2; i++)
            {
                cs.SetColumnWidth(i, 100);
            }
        }

        /// <summary>
        /// Reads every filter control into a fresh TrialBalanceFilter and runs the report on its
        /// own connection.
        /// </summary>
        private void ucToolbarProperty1_BtnAcceptClick(object sender, EventArgs e)
        {
            TrialBalanceFilter filter = new TrialBalanceFilter();

            filter.lstFc = ucFincance_Cycle_CheckedListBox.CheckedItemsInt;
            filter.lstOrg = ucOrganizationCheckedListBoxMarjaElaMali.CheckedItemsInt;
            filter.lstVaziat = ucCheckedListBoxVaziatTarazeState.CheckedItemsInt;
            filter.lstNoe = ucCheckedListBoxMarjaElaMali.CheckedItemsInt;
            filter.lstMarjaAkhz = ucCheckedListBoxMarjaAkhzTaraz.CheckedItemsInt;

            // Each range passes its checkbox state along with both bounds, and the bounds are read
            // even when the range is off.
            filter.IsFilterDateTime = ucTarikhAzElaProperty1.chkMahdoodiat.Checked;
            filter.DateTimeFrom = ucTarikhAzElaProperty1.dtTarikhAz.GetIntegerDate();
            filter.DateTimeTo = ucTarikhAzElaProperty1.dtTarikhEla.GetIntegerDate();

            filter.IsFilterVouCode = ucCodeAzElaProperty1.chkMahdoodiat.Checked;
            filter.VouCodeFrom = ucCodeAzElaProperty1.txtCodeAz.IntegerValue;
            filter.VouCodeTo = ucCodeAzElaProperty1.txtCodeEla.IntegerValue;


            // A selected user id of 0 or less leaves lstUser unset, so no user is added to the
            // filter.
            if (Types.ToInt(ucKarbaranProperty1.SelectedValue.ToString()) > 0)
            {
                filter.lstUser = new List<int>()
                        {
                            Types.ToInt(ucKarbaranProperty1.SelectedValue.ToString())
                        };
            }

            filter.AccountFilter = ucAccountLevels1.GetFilter();

            // If rbtEight is checked the value is 8, otherwise it is 6 (for example, with rbtSix
            // chosen it is 6).
            filter.TrialBalanceColumn = rbtEight.Checked ? 8 : 6;

            ClsTrialBalanceBll _trialBalanceBll = new ClsTrialBalanceBll(UserStatic.CurrentUser);
            using (var db = GetDb())
            {
                // A null result signals failure. The BLL's LastOperationResult is shown, the grid
                // keeps its earlier rows and the tab does not change.
                var lstResult = _trialBalanceBll.GetListGroup(filter, db);

                if (lstResult == null)
                {
                    OkErrorMessage.ShowMessage(_trialBalanceBll.LastOperationResult);

                    return;
                }

                ucGridJanusProperty1.DataSource = lstResult;
            }

            // The tab switches only after a successful run.
            tbCntrlMain.SelectedTab = tbPageGrdReport;
        }

        private void rbtSix_CheckedChanged(object sender, EventArgs e)
        {
            // The set keyed "اولی" is visible only while rbtEight is checked, which matches the 8
            // or 6 that Accept sends.
            ucGridJanusProperty1.DG.RootTable.ColumnSets["اولی"].Visible = rbtEight.Checked;

        }

        private void ucToolbarProperty1_BtnRejectClick(object sender, EventArgs e)
        {

                // Cancel becomes the dialog result for a caller that shows this form modally.
                DialogResult = DialogResult.Cancel;
                Close();

        }

        private void FrmTrialBalance_KeyDown(object sender, KeyEventArgs e)
        {
            // F2, Ctrl+P and Escape click the matching toolbar buttons, so keys and buttons run
            // the same handler.
            if (e.KeyCode == Keys.F2)
                ucToolbarProperty1.Button(ButtonType.AcceptButton).PerformClick();

            if (e.Control && e.KeyCode == Keys.P)
                ucToolbarProperty1.Button(ButtonType.PrintBirtReport).PerformClick();

            if (e.KeyCode == Keys.Escape)
                ucToolbarProperty1.Button(ButtonType.RejectButton).PerformClick();
        }

        private void tlPnlFilters_BtnPrintClick(object sender, EventArgs e)
        {

            // A null DataSource means Accept has not yet succeeded, so nothing is printed.
            if (ucGridJanusProperty1.DataSource == null)
            {
                OkErrorMessage.ShowMessage("ابتدا گزارش را ایجاد کنید");
            }
            else
            {
                int _chk1 = ucTarikhAzElaProperty1.dtTarikhAz.GetIntegerDate();
                int _chk2 = ucTarikhAzElaProperty1.dtTarikhEla.GetIntegerDate();
                // A range whose checkbox is off is sent as 0 to 0. For example, with the date
                // range off, DateAz and DateEla are both 0, whatever the pickers show.
                if (ucTarikhAzElaProperty1.chkMahdoodiat.Checked == false)
                {
                    _chk1 = 0;
                    _chk2 = 0;
                }
                int _chkCode1 = ucCodeAzElaProperty1.txtCodeAz.IntegerValue;
                int _chkCode2 = ucCodeAzElaProperty1.txtCodeEla.IntegerValue;
                if (ucCodeAzElaProperty1.chkMahdoodiat.Checked == false)
                {
                    _chkCode1 = 0;
                    _chkCode2 = 0;
                }
                Dictionary<string, dynamic> _Param = new Dictionary<string, dynamic>();
                _Param.Add("DateAz", _chk1);
                _Param.Add("DateEla", _chk2);
                _Param.Add("CodeAz", _chkCode1);
                _Param.Add("CodeEla", _chkCode2);

                // Each check list passes its checked ids, codes and titles as three separate
                // strings.
                _Param.Add("FiscalItems", ucFincance_Cycle_CheckedListBox.CheckedItemsString);
                _Param.Add("FiscalItemsCode", ucFincance_Cycle_CheckedListBox.CheckedCodeString);
                _Param.Add("FiscalItemsTitle", ucFincance_Cycle_CheckedListBox.CheckedTitleString);

                _Param.Add("OrganItems", ucOrganizationCheckedListBoxMarjaElaMali.CheckedItemsString);
                _Param.Add("OrganItemsCode", ucOrganizationCheckedListBoxMarjaElaMali.CheckedCodeString);
                _Param.Add("OrganItemsTitle", ucOrganizationCheckedListBoxMarjaElaMali.CheckedTitleString);


                _Param.Add("StateItems", ucCheckedListBoxVaziatTarazeState.CheckedItemsString);
                _Param.Add("ColumnTypeItems", ucCheckedListBoxMarjaElaMali.CheckedItemsString);
                _Param.Add("Originates", ucCheckedListBoxMarjaAkhzTaraz.CheckedItemsString);

                // The rows are taken from the grid as it is now, not requeried.
                List<TrialBalanceView> _lstData = ucGridJanusProperty1.GetDataRows<TrialBalanceView>();

                // With rbtSix checked the report is an IndefinitePage; otherwise it is a fixed A4
                // page. DataSourceName "DataSource" is the name the report layouts bind to.
                var report_setting =
                    new ReportSettingModelView()
                    {
                        LstParam = _Param,
                        ReportType = rbtSix.Checked ? ReportType.IndefinitePage : ReportType.FixedPage_A4_Y,
                        Details = new List<ReportSettingDetailModelView>()
                        {
                            new ()
                            {
                                DataSourceName = "DataSource",
                                LstData = _lstData,
                                StructType = typeof(TrialBalanceView)
                            }
                        }
                    };

                using FrmSelectReport _frmSelectReport = new FrmSelectReport(report_setting.ReportType, report_setting);

                // The preview opens only when the picker returns OK, and it uses the report id
                // that was picked.
                if (_frmSelectReport.ShowDialog() == DialogResult.OK)
                {
                    int _selectedItemCode = _frmSelectReport.SelectedId;
                    using FrmReportPreview _frmReportView = new FrmReportPreview(_selectedItemCode, report_setting);
                    _frmReportView.ShowDialog();
                }
            }

        }
    }
}
