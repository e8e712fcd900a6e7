/*
 * Lets the user set filters for a quantity-based warehouse card report, fetch it, and print it.
 * Filters come from the search tab (financial year, dates, warehouse, product group and product
 * ranges, document types, and a picked product list). RefreshDG turns them into one
 * StoreCardexFilterView and sends it to either the detailed or the summary loader, depending on
 * the chosen mode. The two loaders bind different grids and cache their rows in lstDetails or
 * lstSummery, which printing reuses. Most actions, including the F2 and Ctrl+P keys and the row
 * double-click refresh, run through the toolbar buttons, so their handlers are the single entry
 * point.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Common_BLL;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using ALSARIA.Store.Report_BLL.Models;
using ALSARIA.Store.Report_BLL.Models.Automatic;
using ALSARIA.Store.Report_BLL.Official;
using ALSARIA.UserControls;
using ALSARIA.Utility;

namespace ALSARIA.Store.Report.Official
{
    public partial class FrmKartexAnbarOfficialQuantity : frmBaseView
    {
        /// <summary>
        /// Product IDs picked one by one through ucKalaProperty1. Index i here must match item i in
        /// lstKala, because the Delete key removes the same index from both.
        /// </summary>
        List<int> lstkhadamat = new List<int>();
        /// <summary>
        /// Rows from the last detailed fetch. It stays null until RefreshDGTafsili runs, and
        /// btnPrint_Click relies on that to tell whether a report has been run.
        /// </summary>
        List<KartexAnbarQuantity> lstDetails;
        /// <summary>
        /// Rows from the last summary fetch, with the same null rule as lstDetails.
        /// </summary>
        List<KartexAnbarOfficialQuantitySummery> lstSummery;
        public FrmKartexAnbarOfficialQuantity()
            : this(0)
        {

        }
        /// <summary>
        /// A positive kalId puts that one product into both ends of the product range. The Load
        /// handler then runs the report automatically.
        /// </summary>
        public FrmKartexAnbarOfficialQuantity(int kalId)
        {
            InitializeComponent();

            // Each button's Click handler is the target that PerformClick reaches from the
            // keyboard and from other handlers.
            var baseToolbars = new List<ToolbarButton>();
            baseToolbars.Add(new ToolbarButton()
            {
                Type = ButtonType.PrintPreview,
                Click = new Action<object, EventArgs>(btnPrintPreview_Click),
                DisplayStyle = ButtonDisplayStyle.JustText,
            });
            baseToolbars.Add(new ToolbarButton()
            {
                Type = ButtonType.Report,
                Shortcut = "F2",
                Click = new Action<object, EventArgs>(btnSearch_Click)
            });
            baseToolbars.Add(new ToolbarButton()
            {
                Type = ButtonType.Print,
                Shortcut = "Ctrl+P",
                Click = new Action<object, EventArgs>(btnPrint_Click)
            });
            baseToolbars.Add(new ToolbarButton()
            {
                Type = ButtonType.Exit,
                Shortcut = "Ctrl+E",
                Click = new Action<object, EventArgs>(btnCancel_Click)
            });

            ToolbarButtons.Init(baseToolbars, true, "");

            // Column sets group the detailed grid's columns under shared captions. Each
            // IntializeGrid below names its set through ColumnSetName.
            var cols = new List<IntializeColumnSetGrid>();
            cols.Add(new IntializeColumnSetGrid { Caption = "انبار", Name = "grdColAnbarKhadamat", Priority = 1 });
            cols.Add(new IntializeColumnSetGrid { Caption = "کالا", Name = "grdColKalaKhadamat", Priority = 1 });
            cols.Add(new IntializeColumnSetGrid { Caption = "مقدار", Name = "Kol", Priority = 1 });
            cols.Add(new IntializeColumnSetGrid { Caption = "هزینه", Name = "grdColHazineReport", Priority = 1 });

            var colsGrid = new List<IntializeGrid>();
            colsGrid.Add(new IntializeGrid { NameEnglishCol = "Kal_CodeDisplay", NameFarsiCol = "کد کالا", ColumnSetName = "grdColAnbarKhadamat" });
            colsGrid.Add(new IntializeGrid { NameEnglishCol = "Anb_DateIn", NameFarsiCol = "تاریخ", ColumnFormat=FormatGridEx.FormatDateSh, ColumnSetName = "grdColAnbarKhadamat" });
            colsGrid.Add(new IntializeGrid { NameEnglishCol = "Anb_Name", NameFarsiCol = "انبار",ColumnSetName = "grdColAnbarKhadamat" });
            colsGrid.Add(new IntializeGrid { NameEnglishCol = "Anb_TimeIn", NameFarsiCol = "ساعت", ColumnSetName = "grdColAnbarKhadamat" });
            colsGrid.Add(new IntializeGrid { NameEnglishCol = "Anb_Code", NameFarsiCol = "کد انبار", ColumnSetName = "grdColAnbarKhadamat" });
            colsGrid.Add(new IntializeGrid { NameEnglishCol = "Kal_Name", NameFarsiCol = "نام کالا", ColumnSetName = "grdColAnbarKhadamat" });

            colsGrid.Add(new IntializeGrid { NameEnglishCol = "Kal_UnitName", NameFarsiCol = "واحد", ColumnSetName = "grdColKalaKhadamat" });
            colsGrid.Add(new IntializeGrid { NameEnglishCol = "Pro_NameShow", NameFarsiCol = "آمار", ColumnSetName = "grdColKalaKhadamat" });
            colsGrid.Add(new IntializeGrid { NameEnglishCol = "Barg_Date", NameFarsiCol = "تاریخ", ColumnFormat = FormatGridEx.FormatDateSh, ColumnSetName = "grdColKalaKhadamat" });
            colsGrid.Add(new IntializeGrid { NameEnglishCol = "Restoration_Name", NameFarsiCol = "مرغوبیت", ColumnSetName = "grdColKalaKhadamat" });
            // SumCol marks columns whose values are totalled in the grid's total and group-total
            // rows.
            colsGrid.Add(new IntializeGrid { NameEnglishCol = "Kol", NameFarsiCol = "مقدار", SumCol = true, ColumnSetName = "grdColKalaKhadamat" });
            colsGrid.Add(new IntializeGrid { NameEnglishCol = "Barg_Code", NameFarsiCol = "کد بارگه", ColumnSetName = "grdColKalaKhadamat" });

            colsGrid.Add(new IntializeGrid { NameEnglishCol = "Input", NameFarsiCol = "ورودی", SumCol = true, ColumnSetName = "Kol" });
            colsGrid.Add(new IntializeGrid { NameEnglishCol = "Output", NameFarsiCol = "خروجی", SumCol = true, ColumnSetName = "Kol" });
            colsGrid.Add(new IntializeGrid { NameEnglishCol = "Kal_FixedFee", NameFarsiCol = "فی قیمت اولیه", ColumnFormat = FormatGridEx.FormatMoney, ColumnSetName = "Kol" });

            // Every detailed column gets the same starting width of 100.
            foreach (ALSARIA.EntityView.IntializeGrid colItem in colsGrid)
            {
                colItem.Width = 100;
            }
            ucTafsili.Initialize(colsGrid, cols);
            ucTafsili.DG.RowDoubleClick += DG_RowDoubleClick;

            // The summary grid uses a fresh flat column list with no column sets. RefreshDGKholase
            // later renames some of these captions by column name.
            colsGrid = new List<IntializeGrid>();
            colsGrid.Add(new IntializeGrid { NameEnglishCol = "Kal_CodeDisplay", NameFarsiCol = "کد کالا"});
            colsGrid.Add(new IntializeGrid { NameEnglishCol = "Kal_Name", NameFarsiCol = "نام کالا"});

            colsGrid.Add(new IntializeGrid { NameEnglishCol = "Restoration_Name", NameFarsiCol = "مرغوبیت" });
            colsGrid.Add(new IntializeGrid { NameEnglishCol = "Input", NameFarsiCol = "جمع ورودی", SumCol = true});
            colsGrid.Add(new IntializeGrid { NameEnglishCol = "Output", NameFarsiCol = "جمع خروجی", SumCol = true });
            colsGrid.Add(new IntializeGrid { NameEnglishCol = "Kal_FixedFee", NameFarsiCol = "فی قیمت اولیه", SumCol = false });

            foreach (ALSARIA.EntityView.IntializeGrid colItem in colsGrid)
            {
                colItem.Width = 100;
            }
            ucKholase.Initialize(colsGrid);


            using (SqlConnection cnn = GetCnn())
            {
                // The document-type checklist shows entry types followed by exit types, both
                // loaded on the same connection.
                var lstUserAnbar = new Common_BLL.OtherPropertyBll(CurrentUser, NoeRadifProperties.NoeSanadVorod).GetCodeTitleViewActive(cnn);
                lstUserAnbar.AddRange( new Common_BLL.OtherPropertyBll(CurrentUser, NoeRadifProperties.NoeSanadKhoroj).GetCodeTitleViewActive(cnn));

                lstNoeSanad.Initialize<IDCodeTitleView>(lstUserAnbar, "ID", "Title", "");
            }

            ucFinance_CycleProperty1.Initialize();

            // Sets the window title to match the radio buttons as the designer left them.
            RadioButtonsCheckedChange();

            if (kalId > 0)
            {
                ucKala1.SetKala(kalId);
                ucKala2.SetKala(kalId);
                // Checking this box runs chkKala_Else_CheckedChanged, which enables the product
                // range controls.
                chkKala_Else.Checked = true;
            }
        }

        /// <summary>
        /// Opens the document behind the double-clicked detail row for editing, then refreshes the
        /// report if the document may have changed.
        /// </summary>
        private void DG_RowDoubleClick(object sender, Janus.Windows.GridEX.RowActionEventArgs e)
        {
            // Nothing to open when the grid is unbound, has no current row, or is empty.
            if (ucTafsili.DataSource == null || ucTafsili.CurrentRow() == null || ucTafsili.DG.RowCount < 1)
            {
                return;
            }

            // A true Doc_TypeKadamat adds the "_Sh" suffix to the form type name, so the row's own
            // value picks which of the two document forms is loaded.
            var doc_Type = Types.ToBool(ucTafsili.GetCurrentCode("Doc_TypeKadamat"));
            var docId = Types.ToInt(ucTafsili.GetCurrentCode("ID"));
            var assembly = new HIAssembly();
            object[] parentParam =
            {
                docId,
                FormActionType.Edit
            };

            // The form is created by name from the named assembly, with the document ID and Edit
            // action as its arguments. The result can be null, which the check below handles.
            var frm = (frmBaseNew)assembly.LoadHIFormWithAssembly("ALSARIA.Store.Khadamat", "ALSARIA.Utility.FrmDocKadamat" + (doc_Type ? "_Sh" : ""), parentParam);

            // The report reruns if the dialog returned OK or the form reports Changed, so edits
            // saved without OK still show up.
            if (frm != null && (frm.ShowDialog() == DialogResult.OK || frm.Changed))
            {
                ToolbarButtons.Button(ButtonType.Report).PerformClick();
            }
            frm?.Dispose();
        }
        /// <summary>
        /// Rebuilds the window title. The grouping radio text is added only in summary mode. For
        /// example, summary mode with rdGroupDoc checked gives base title, " / ", that radio's
        /// text, then the quantity suffix.
        /// </summary>
        void RadioButtonsCheckedChange()
        {
            string Title = "گزارش کارت انبار رسمی";

            if (rdKholase.Checked)
            {
                if (rdGroupAnbar.Checked)
                {
                    Title += " / " + rdGroupAnbar.Text;
                }
                else if (rdGroupDoc.Checked)
                {
                    Title += " / " + rdGroupDoc.Text;
                }
                else if (rdGroupKala.Checked)
                {
                    Title += " / " + rdGroupKala.Text;
                }
            }

            this.Text = Title + " (مقداری)";
        }
        public override void CheckMahdoodiat()
        {
        }

        void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Ticking the box enables the warehouse range and moves focus to its first picker.
        /// Unticking disables the range, and RefreshDG then sends 0 for both ends.
        /// </summary>
        void chkAnbar_CheckedChanged(object sender, EventArgs e)
        {
            tlpAnbar.Enabled = chkAnbar.Checked;
            if (chkAnbar.Checked)
            {
                ucAnbarCode.Focus();
            }
        }
        void chkDate_CheckedChanged(object sender, EventArgs e)
        {
            tlpDate.Enabled = chkDate.Checked;
            if (chkDate.Checked)
            {
                ucDate1.Focus();
            }

        }
        /// <summary>
        /// Loads detailed rows into ucTafsili. A failed fetch shows the error and binds an empty
        /// list, so lstDetails is never left null after this call.
        /// </summary>
        public void RefreshDGTafsili(StoreCardexFilterView filter)
        {
            var bll = new KartexAnbarOfficialQuantityBll(CurrentUser);
            try
            {
                using (var dbContext = GetDb())
                {
                    lstDetails = bll.GetList(filter, dbContext);
                }
            }
            catch (Exception ex)
            {
                OkErrorMessage.ShowMessage(ex);
                lstDetails = new List<KartexAnbarQuantity>();
            }
            ucTafsili.DataSource = lstDetails;
            // Grouping is rebuilt from scratch on every refresh. A level is added only when its
            // key has more than one distinct value. For example, rows in warehouses 3, 3 and 5
            // give two distinct values, so they are grouped by Anb_Name. Rows all in one warehouse
            // get no warehouse grouping.
            ucTafsili.ClearGroup();
            if (lstDetails.Select(c => c.Pro_ID_Anbar).Distinct().Count() > 1)
            {
                ucTafsili.AddGroup("Anb_Name");
            }
            if (lstDetails.Select(c => c.Kal_ID).Distinct().Count() > 1)
            {
                ucTafsili.AddGroup("Kal_Name");
            }
            if (lstDetails.Select(c => c.Dom_ID_Restoration).Distinct().Count() > 1)
            {
                ucTafsili.AddGroup("Restoration_Name") ;
            }
        }
        /// <summary>
        /// Loads grouped totals into ucKholase, grouped by the checked radio button. On failure it
        /// binds an empty list, just as the detailed loader does.
        /// </summary>
        public void RefreshDGKholase(StoreCardexFilterView filter)
        {
            var bll = new KartexAnbarOfficialQuantityBll(CurrentUser);

            // Starts at GroupAnbar so a value is still set if no radio button is checked.
            var groupFunc = StoreCardexGroupType.GroupAnbar;

            if (rdGroupAnbar.Checked)
            {
                groupFunc = StoreCardexGroupType.GroupAnbar;
            }
            else if (rdGroupDoc.Checked)
            {
                groupFunc = StoreCardexGroupType.GroupDoc;
            }
            else if (rdGroupKala.Checked)
            {
                groupFunc = StoreCardexGroupType.GroupKala;
            }

            try
            {
                using (SqlConnection cnn = GetCnn())
                {
                    lstSummery = bll.GetListGroup(filter, groupFunc,true, cnn);
                }
            }
            catch (Exception ex)
            {
                OkErrorMessage.ShowMessage(ex);
                lstSummery = new List<KartexAnbarOfficialQuantitySummery>();
            }
            ucKholase.DataSource = lstSummery;

            // The summary rows reuse the Kal_Name column for whatever the chosen grouping returns,
            // so its caption is changed to match each grouping.
            if (rdGroupAnbar.Checked)
            {
                ucKholase.Columns["Kal_Name"].Caption = "نوع بارگه";
            }else if (rdGroupDoc.Checked)
            {
                ucKholase.Columns["Kal_Name"].Caption = "نام انبار";
            }else if (rdGroupKala.Checked)
            {
                ucKholase.Columns["Kal_Name"].Caption = "نوع بارگه و نام انبار";
            }


            // The remaining captions are set again after each rebind.
            ucKholase.Columns["Kal_CodeDisplay"].Caption = "کد کالا";
            ucKholase.Columns["Input"].Caption = "جمع ورودی";
            ucKholase.Columns["Output"].Caption = "جمع خروجی";
            ucKholase.Columns["Kal_FixedFee"].Caption = "فی قیمت اولیه";
        }
        /// <summary>
        /// Builds the filter from the search tab and runs the loader for the current mode. A
        /// financial year must be chosen, because all years together are not allowed for this
        /// report.
        /// </summary>
        public override void RefreshDG()
        {
            if (ucFinance_CycleProperty1.SelectedYear == null)
            {
                OkErrorMessage.ShowMessage("سال مالی را مشخص کنید، در این گزارش نباید همه سالها همزمان انتخاب شوند");
                return;
            }
            // Each range uses its control's value only when its checkbox is ticked and a value is
            // picked. Otherwise it sends 0, or the string "0" for product codes. The warehouse
            // range takes its start from ucAnbarCode and its end from ucAnbarName.
            var filter = new StoreCardexFilterView
            {
                Tarikh_From = chkDate.Checked ? ucDate1.GetIntegerDate() : 0,
                Tarikh_To = chkDate.Checked ? ucDate2.GetIntegerDate() : 0,

                GroupKal_ID_From = chkKala.Checked && ucGroupKala1.MyGroohKala != null ? ucGroupKala1.MyGroohKala.Code : 0,
                GroupKal_ID_To = chkKala.Checked && ucGroupKala2.MyGroohKala != null ? ucGroupKala2.MyGroohKala.Code : 0,

                Kal_Code_From = chkKala_Else.Checked && ucKala1.MyKala != null ? ucKala1.MyKala.Code : "0",
                Kal_Code_To = chkKala_Else.Checked && ucKala2.MyKala != null ? ucKala2.MyKala.Code : "0",

                Anb_ID_From = chkAnbar.Checked && ucAnbarCode.MyAnbar != null ? ucAnbarCode.MyAnbar.Code : 0,
                Anb_ID_To = chkAnbar.Checked && ucAnbarName.MyAnbar != null ? ucAnbarName.MyAnbar.Code : 0,

                Fc_ID = Types.ToInt(ucFinance_CycleProperty1.drp.SelectedValue.ToString()),

                LstType = new List<NoeBargehKartex>(),

                LstKala = lstkhadamat
            };
            // The IDs ticked in the document-type checklist.
            filter.LstStoreDocType = lstNoeSanad.CheckedItemsInt;
            if (rdKholase.Checked)
            {
                RefreshDGKholase(filter);
            }
            else
            {
                RefreshDGTafsili(filter);
            }
        }
        /// <summary>
        /// Switches to the results tab before loading so the grid is visible when filled.
        /// </summary>
        void btnSearch_Click(object sender, EventArgs e)
        {
            tbcMain.SelectedTab = tbpList;
            RefreshDG();
        }
        /// <summary>
        /// Keyboard shortcuts press the matching toolbar buttons, so they share the same handlers
        /// as mouse clicks.
        /// </summary>
        void FrmKartexAnbarQuantityAmoor_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape: ToolbarButtons.Button(ButtonType.Exit).PerformClick(); break;
                case Keys.F2: ToolbarButtons.Button(ButtonType.Report).PerformClick(); break;
                case Keys.P:
                    if (e.Control)
                    {
                        ToolbarButtons.Button(ButtonType.Print).PerformClick();
                    }
                    break;
                // Delete works only while the picked-products list has focus and an item is
                // selected. It removes that index from both the visible list and lstkhadamat so
                // the two stay aligned.
                case Keys.Delete:
                    if (lstKala.Focused)
                    {
                        if (lstKala.SelectedIndex > -1)
                        {
                            int idx = lstKala.SelectedIndex;
                            lstKala.Items.RemoveAt(idx);
                            lstkhadamat.RemoveAt(idx);
                        }
                    }
                    break;
            }
        }
        /// <summary>
        /// Enables the from/to product pickers and focuses the first one. When unticked, RefreshDG
        /// sends "0" for both codes.
        /// </summary>
        void chkKala_Else_CheckedChanged(object sender, EventArgs e)
        {
            tlpKala.Enabled = chkKala_Else.Checked;
            if (chkKala_Else.Checked)
            {
                ucKala1.Focus();
            }
        }
        /// <summary>
        /// Shows only the grid for the current mode by giving its tlpData row the full height and
        /// the other row zero.
        /// </summary>
        void FrmKartexAnbarOfficialQuantity_Load(object sender, EventArgs e)
        {
            CheckMahdoodiat();
            if (rdTafsili.Checked)
            {
                tlpData.RowStyles[1].Height = 0;
                tlpData.RowStyles[0].Height = tlpData.Size.Height;
            }
            else
            {
                tlpData.RowStyles[0].Height = 0;
                tlpData.RowStyles[1].Height = tlpData.Size.Height;
            }
            // This is true when the constructor preset a product, or in any case where both
            // product pickers hold a value. In those cases the report runs right away.
            if (chkKala_Else.Checked && ucKala1.MyKala != null && ucKala2.MyKala != null)
            {
                ToolbarButtons.Button(ButtonType.Report).PerformClick();
            }
        }
        /// <summary>
        /// Prints the data for the current mode. If that mode has not been fetched yet, it runs the
        /// report first.
        /// </summary>
        void btnPrint_Click(object sender, EventArgs e)
        {
            if (rdKholase.Checked)
            {
                if (lstSummery == null)
                {
                    ToolbarButtons.Button(ButtonType.Report).PerformClick();
                    // The list can still be null if RefreshDG stopped early, for example with no
                    // financial year chosen. In that case printing stops.
                    if (lstSummery == null)
                    {
                        return;
                    }
                }
            }
            else
            {
                if (lstDetails == null)
                {
                    ToolbarButtons.Button(ButtonType.Report).PerformClick();
                    if (lstDetails == null)
                    {
                        return;
                    }
                }
            }
            PrintTafsili(false);
        }

        /// <summary>
        /// Builds report settings with one data detail for the current mode. The user then chooses
        /// a report layout, and only after OK is the preview for that layout shown.
        /// </summary>
        void PrintTafsili(bool isEdari)
        {
            var parametrs = new Dictionary<string, object>();


            var rs = new ALSARIA.ReportGenerator_BLL.Models.ReportSettingModelView()
            {
                Details = new List<ALSARIA.ReportGenerator_BLL.Models.ReportSettingDetailModelView>()
            };

            var det = new ALSARIA.ReportGenerator_BLL.Models.ReportSettingDetailModelView();


            rs.LstParam = parametrs;

            // Detailed mode uses report type Store_2302 with the data source "DtKartexAnbar".
            // Summary mode uses Store_2303 with "DtSumKartexAnbar". The data comes from the grid's
            // rows, not straight from the cached list.
            if (rdTafsili.Checked)
            {
                rs.ReportType = ALSARIA.Enums.ReportType.Store_2302;
                det.StructType = typeof(KartexAnbarQuantity);
                det.DataSourceName = "DtKartexAnbar";
                det.LstData = ucTafsili.GetDataRows<KartexAnbarQuantity>();
            }
            else
            {
                rs.ReportType = ALSARIA.Enums.ReportType.Store_2303;
                det.StructType = typeof(KartexAnbarOfficialQuantitySummery);
                det.DataSourceName = "DtSumKartexAnbar";
                det.LstData = ucKholase.GetDataRows<KartexAnbarOfficialQuantitySummery>();
            }

            rs.Details.Add(det);
            using (var frm = new ALSARIA.ReportGenerator.FrmSelectReport(rs.ReportType, rs))
            {
                if (frm.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                int reportId = frm.SelectedId;
                using (var frm2 = new ALSARIA.ReportGenerator.FrmReportPreview(reportId, rs))
                {
                    frm2.ShowDialog();
                }
            }
        }
        /// <summary>
        /// Enables the product group range and focuses its first picker. When unticked, RefreshDG
        /// sends 0 for both group ends.
        /// </summary>
        void chkKala_CheckedChanged(object sender, EventArgs e)
        {
            tlpGroupRow.Enabled = chkKala.Checked;
            if (chkKala.Checked)
            {
                ucGroupKala1.Focus();
            }
        }
        /// <summary>
        /// The grouping options are shown only in summary mode. The grid swap matches the Load
        /// handler.
        /// </summary>
        void rdKholase_CheckedChanged(object sender, EventArgs e)
        {
            grpGroupRow.Visible = rdKholase.Checked;
            if (rdTafsili.Checked)
            {
                tlpData.RowStyles[1].Height = 0;
                tlpData.RowStyles[0].Height = tlpData.Size.Height;
            }
            else
            {
                tlpData.RowStyles[0].Height = 0;
                tlpData.RowStyles[1].Height = tlpData.Size.Height;
            }
            RadioButtonsCheckedChange();
        }
        /// <summary>
        /// The two mode radio buttons share a container, so switching mode fires both this handler
        /// and rdKholase_CheckedChanged. Both set the same row heights, so the order in which they
        /// run does not matter.
        /// </summary>
        void rdTafsili_CheckedChanged(object sender, EventArgs e)
        {
            if (rdTafsili.Checked)
            {
                tlpData.RowStyles[1].Height = 0;
                tlpData.RowStyles[0].Height = tlpData.Size.Height;
            }
            else
            {
                tlpData.RowStyles[0].Height = 0;
                tlpData.RowStyles[1].Height = tlpData.Size.Height;
            }
            RadioButtonsCheckedChange();
        }
        /// <summary>
        /// Changing the grouping only updates the title. The grid shows the new grouping after the
        /// next refresh.
        /// </summary>
        void rdGroupAnbar_CheckedChanged(object sender, EventArgs e)
        {
            RadioButtonsCheckedChange();
        }
        void rdGroupDoc_CheckedChanged(object sender, EventArgs e)
        {
            RadioButtonsCheckedChange();
        }
        void rdGroupKala_CheckedChanged(object sender, EventArgs e)
        {
            RadioButtonsCheckedChange();
        }
        void btnPrintPreview_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Adds the picked product to the ID list and the visible list in the same order. A product
        /// already in the list is skipped, so each ID appears only once.
        /// </summary>
        void ucKalaProperty1_KalaChanged()
        {
            if (ucKalaProperty1.MyKala != null)
            {
                if (!lstkhadamat.Any(a => (a == ucKalaProperty1.MyKala.ID)))
                {
                    lstkhadamat.Add(ucKalaProperty1.MyKala.ID);
                    lstKala.Items.Add(ucKalaProperty1.MyKala.Code + "-" + ucKalaProperty1.MyKala.Name);
                }
            }
        }
    }
}
