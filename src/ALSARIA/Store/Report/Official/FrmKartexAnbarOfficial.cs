/*
 * Shows a warehouse card (kartex) report in one of two forms: detailed movement rows in DgTafsil
 * or grouped summary rows in DgKholase. The constructor sets up the toolbar and both grids, and
 * the Load handler picks which grid is visible. RefreshDG builds one StoreCardexFilterView from
 * the filter tab's checkboxes and pickers. It then sends that filter to
 * KartexAnbarOfficialRialyBll through RefreshDGTafsili or RefreshDGKholase, depending on rdHcqrRl.
 * Each refresh stores its result in currentRialyKartex or RialyGroupKartexAnbar, and
 * btnReport_Click reads those to decide whether to refresh before handing the grid rows to report
 * selection and preview. lstKalaCode and lsvLstCode are kept index-aligned by
 * ucLstKala_KalaChanged and the Delete key.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Store.Report_BLL;
using ALSARIA.Store.Report_BLL.Models;
using ALSARIA.Store.Report_BLL.Models.Automatic;
using ALSARIA.Utility;
using ALSARIA.Enums;
using ALSARIA.Common_BLL;
using ALSARIA.ReportGenerator;
using ALSARIA.ReportGenerator_BLL;
using ALSARIA.ReportGenerator_BLL.Models;
using ALSARIA.Store.Report_BLL.Official;
using ALSARIA.Store.Base_BLL;
using ALSARIA.UserControls;

namespace ALSARIA.Store.Report.Official
{
    public class FrmKartexAnbarOfficial : frmBaseView
    {
        /// <summary>
        /// Names of the column sets that group DgTafsil columns. ColumnSetColMeghdari and
        /// ColumnSetColRyali also serve as the field names "Meghdar" and "Mablagh" in the detail
        /// column list, so renaming either constant renames a bound column as well.
        /// </summary>
        const string ColumnSetCol = "Col";
        const string ColumnSetColDate = "ColDate";
        const string ColumnSetColMeghdari = "Meghdar";
        const string ColumnSetColRyali = "Mablagh";
        const string ColumnSetColNerkh = "Nerkh";

        /// <summary>
        /// Kala IDs picked through ucLstKala, stored in the same order as the text entries in
        /// lsvLstCode. Removal uses one index for both lists, so they must stay in step. This same
        /// list object is passed as filter.LstKala on every refresh.
        /// </summary>
        List<System.Int32> lstKalaCode = new List<System.Int32>();
        /// <summary>
        /// Chains to the main constructor with kalId 0, so no kala range is preselected and no
        /// refresh runs on Load.
        /// </summary>
        public FrmKartexAnbarOfficial() : this(kalId: 0)
        {
        }
        /// <summary>
        /// Last detailed result. It stays null until the first detailed refresh, and
        /// btnReport_Click uses that null to trigger a refresh before printing.
        /// </summary>
        List<KartexAnbar> currentRialyKartex;
        /// <summary>
        /// Last summary result. Null means the summary has not been loaded yet, which
        /// btnReport_Click checks in summary mode.
        /// </summary>
        List<KartexAnbarKholaseMeghdari_Rialy> RialyGroupKartexAnbar;

        /// <summary>
        /// InitializeComponent must run first, because every later step uses the controls it
        /// creates.
        /// </summary>
        public FrmKartexAnbarOfficial(int kalId)
        {
            InitializeComponent();
            Toolbar
                .Init(new List<ToolbarButton>
                {
                    new ToolbarButton()
                    {
                        Type = ButtonType.CustomeWithText,
                        Click = btnPrintV_Click,
                        DisplayStyle = ButtonDisplayStyle.Image
                    },
                    new ToolbarButton()
                    {
                        Type = ButtonType.RefreshView,
                        Shortcut = "F2",
                        Click = btnRefresh_Click
                    },
                    new ToolbarButton()
                    {
                        Type = ButtonType.Print,
                        Shortcut = "Ctrl+P",
                        Click = btnReport_Click,
                    },
                    new ToolbarButton()
                    {
                        Type = ButtonType.Exit,
                        Shortcut = "Esc",
                        Click = btnExit_Click
                    }
                }, true, ""
                );

            // Detail grid columns. Each ColumnSetName ties the column to one of the column sets
            // declared below, and SumCol marks columns whose totals the grid shows.
            var tafsilColumns = new List<IntializeGrid>
                    {
                        new IntializeGrid {NameEnglishCol = "StrDate", NameFarsiCol = "تاریخ", ColumnSetName = ColumnSetColDate},
                        new IntializeGrid {NameEnglishCol = "Bar_Code", NameFarsiCol = "شماره بارنامه", ColumnFormat = "0,0", ColumnSetName = ColumnSetColDate },
                        new IntializeGrid {NameEnglishCol = "AnbarName", NameFarsiCol = "انبار", ColumnSetName = ColumnSetColDate},
                        new IntializeGrid {NameEnglishCol = "Kal_Code", NameFarsiCol = "کد حسابداری", ColumnSetName = ColumnSetColDate},
                        new IntializeGrid {NameEnglishCol = "AnbarToName", NameFarsiCol = "انتقال به", ColumnSetName = ColumnSetColDate},
                        new IntializeGrid {NameEnglishCol = "Kal_Name", NameFarsiCol = "کالا", ColumnSetName = ColumnSetColDate },
                        new IntializeGrid {NameEnglishCol = "MoshakhasatCaption", NameFarsiCol = "نوع برگه", ColumnSetName = ColumnSetCol},
                        new IntializeGrid {NameEnglishCol = "Form_Num", NameFarsiCol = "شماره بارنامه", ColumnFormat = "0,0", ColumnSetName = ColumnSetCol},
                        new IntializeGrid {NameEnglishCol = "Dom_Name_Restoration", NameFarsiCol = "علت انتقال", ColumnSetName = ColumnSetCol},
                        new IntializeGrid {NameEnglishCol = ColumnSetColMeghdari, NameFarsiCol = "مقدار", SumCol = true, ColumnSetName = ColumnSetCol},
                        new IntializeGrid {NameEnglishCol = "StrSanadStatus", NameFarsiCol = "وضعیت", ColumnSetName = ColumnSetCol},
                        new IntializeGrid {NameEnglishCol = "Meghdar_Restoration", NameFarsiCol = "مقدار انتقال", SumCol = true, ColumnSetName = ColumnSetCol},
                        new IntializeGrid {NameEnglishCol = ColumnSetColRyali, NameFarsiCol = "فی", SumCol = true, ColumnSetName = ColumnSetColNerkh},
                        new IntializeGrid {NameEnglishCol = "Mablagh_Kol", NameFarsiCol = "مبلغ کل", SumCol = true, ColumnSetName = ColumnSetColNerkh},
                        new IntializeGrid {NameEnglishCol = "Meghdar_Vorood", NameFarsiCol = "ورود" , SumCol = true, ColumnSetName = ColumnSetColMeghdari},
                        new IntializeGrid {NameEnglishCol = "Meghdar_Khorooj", NameFarsiCol = "خروج"  , SumCol = true, ColumnSetName = ColumnSetColMeghdari},
                        new IntializeGrid {NameEnglishCol = "Mande_Meghdar", NameFarsiCol = "موجودی" , ColumnFormat = "N2", ColumnSetName = ColumnSetColMeghdari},
                        new IntializeGrid {NameEnglishCol = "Mablagh_Vorood", NameFarsiCol = "ورود" , SumCol = true, ColumnSetName = ColumnSetColRyali},
                        new IntializeGrid {NameEnglishCol = "Mablagh_Khorooj", NameFarsiCol = "خروج"  , SumCol = true, ColumnSetName = ColumnSetColRyali},
                        new IntializeGrid {NameEnglishCol = "Mande_Mablagh", NameFarsiCol = "موجودی", ColumnFormat = "N0", ColumnSetName = ColumnSetColRyali},
                    };
            // Sets every detail column to a width of 100 after the list is built, so no entry
            // needs its own width.
            foreach (var column in tafsilColumns)
                column.Width = 100;

            // Registers the five column sets, all with the same priority, along with the columns
            // that refer to them by name.
            DgTafsil
                .Initialize(tafsilColumns
                    , new List<IntializeColumnSetGrid>
                    {
                        new IntializeColumnSetGrid {Caption = "تاریخ و کالا", Name = ColumnSetColDate, Priority = 1},
                        new IntializeColumnSetGrid {Caption = "همه"   , Name = ColumnSetCol, Priority = 1},
                        new IntializeColumnSetGrid {Caption = "مقدار"   , Name = ColumnSetColMeghdari, Priority = 1},
                        new IntializeColumnSetGrid {Caption = "مبلغ"    , Name = ColumnSetColRyali, Priority = 1},
                        new IntializeColumnSetGrid {Caption = "نرخ"    , Name = ColumnSetColNerkh, Priority = 1},
                    }
                );
            // Double-clicking a detail row opens that row's source form. See
            // DgTafsil_RowDoubleClick.
            DgTafsil.DG.RowDoubleClick += DgTafsil_RowDoubleClick;

            // Summary grid columns have no column sets. Their captions are set again on every
            // summary refresh, so changing them here alone has no lasting effect.
            var kholaseColumns = new List<IntializeGrid>
                {
                    new IntializeGrid {NameEnglishCol = "StrDate", NameFarsiCol = "تاریخ"},
                    new IntializeGrid {NameEnglishCol = "Title", NameFarsiCol = "عنوان"},
                    new IntializeGrid {NameEnglishCol = "Dom_Name_Restoration", NameFarsiCol = "علت انتقال"},
                    new IntializeGrid {NameEnglishCol = "Meghdar_Vorood", NameFarsiCol = "ورودی", SumCol = true},
                    new IntializeGrid {NameEnglishCol = "Meghdar_Khorooj", NameFarsiCol = "خروجی", SumCol = true},
                    new IntializeGrid {NameEnglishCol = "Mande_Meghdar", NameFarsiCol = "موجودی", SumCol = true},
                    new IntializeGrid {NameEnglishCol = "Mablagh_Vorood_Str", NameFarsiCol = "مبلغ ورودی", SumCol = true},
                    new IntializeGrid {NameEnglishCol = "Mablagh_Khorooj_Str", NameFarsiCol = "مبلغ خروجی", SumCol = true},
                    new IntializeGrid {NameEnglishCol = "Mande_Mablagh", NameFarsiCol = "مانده", SumCol = true},
                };
            foreach (var column in kholaseColumns)
                column.Width = 100;

            DgKholase
                .Initialize(kholaseColumns);

            // The connection is used only to fetch the domain rows for the sheet-type checklist
            // and is disposed right after. The checklist's value member is "ID", and RefreshDG
            // casts those IDs to NoeBargehKartex.
            using (var cnn = GetCnn())
            {
                var dt = new DomainBll(CurrentUser).GetByDom_ID(212, cnn);
                ucNoeBargehKartex.Initialize(dt, "ID", "Dom_Num", "");
            }

            ucFinance_CycleProperty1.Initialize();

            InitializeReportHeader();

            // A positive kalId sets both ends of the kala range to that one item and checks
            // chCustKala. That raises its CheckedChanged handler, which enables pnlKalaCode, and
            // Load then refreshes automatically if both pickers hold a kala.
            if (kalId > 0)
            {
                ucK_kala_From.SetKala(kalId);
                ucK_kala_To.SetKala(kalId);
                chCustKala.Checked = true;
            }
        }

        /// <summary>
        /// Returns early when there is no data source, no current row or no rows.
        /// </summary>
        private void DgTafsil_RowDoubleClick(object sender, Janus.Windows.GridEX.RowActionEventArgs e)
        {
            if (DgTafsil.DataSource == null || DgTafsil.CurrentRow() == null || DgTafsil.DG.RowCount < 1)
                return;
            object[] pamameters = null;
            frmBaseNew openForm;
            // The current row's IsSandogh flag picks which of two form type names is loaded from
            // the HI.Store.Warehouse assembly. The row's ID and FormActionType.View are passed as
            // constructor arguments.
            var IsSandogh = DgTafsil.GetCurrentCode("IsSandogh").ToBool();
            var anbarId = DgTafsil.GetCurrentCode("ID").ToInt();
            HIAssembly hiass = new HIAssembly();
            pamameters = new object[] { anbarId, FormActionType.View };
            openForm = (frmBaseNew)hiass.LoadHIFormWithAssembly("HI.Store.Warehouse", "HI.Store.Warehouse." +
                        (IsSandogh ? "frmSAND_PEYMANKARL" : "frmPEY_PEYMANKARL"), pamameters);
            // Refreshes through the toolbar button when the dialog returns OK or reports Changed.
            // The opened form is disposed either way, and the null-conditional call covers the
            // case where loading returned null.
            if (openForm != null && (openForm.ShowDialog() == System.Windows.Forms.DialogResult.OK || openForm.Changed))
            {
                Toolbar.Button(ButtonType.RefreshView).PerformClick();
            }
            openForm?.Dispose();
        }

        /// <summary>
        /// Builds the window title from a fixed base. Only when rdHcqrRl is checked is the Text of
        /// the checked style radio appended after a separator. For example, with rdRyali checked in
        /// summary mode, the title is the base, the separator, rdRyali.Text, then the same fixed
        /// suffix that every title ends with.
        /// </summary>
        void InitializeReportHeader()
        {
            var caption = "کارت انبار";
            if (rdHcqrRl.Checked)
            {
                if (rdMeghdari.Checked) caption += "ـ" + rdMeghdari.Text;
                else if (rdRyali.Checked) caption += "ـ" + rdRyali.Text;
                else if (rdMeghdariRyali.Checked) caption += "ـ" + rdMeghdariRyali.Text;

            }
            Text = caption + "ـ تفصیلی";
        }

        public override void CheckMahdoodiat()
        {
        }

        void btnExit_Click(object sender, EventArgs e)
        {
            // Sets DialogResult to Cancel before closing, so a caller using ShowDialog sees a
            // cancel.
            DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void chCustAnbar_CheckedChanged(object sender, EventArgs e)
        {
            // RefreshDG reads the warehouse pickers only while chCustAnbar is checked, so
            // disabling the panel matches what the filter uses.
            pnlCustAnbar.Enabled = chCustAnbar.Checked;
            if (chCustAnbar.Checked)
            {
                ucAnbarFrom.Focus();
            }
        }

        private void chDate_CheckedChanged(object sender, EventArgs e)
        {
            // Date pickers count only while chDate is checked. Otherwise both date bounds in the
            // filter are 0.
            pnlCustDate.Enabled = chDate.Checked;
            if (chDate.Checked)
                ucDateFrom.Focus();
        }

        /// <summary>
        /// Loads detail rows for the filter. On any exception it shows the error and falls back to
        /// an empty list, so the grid is cleared and currentRialyKartex never stays null after a
        /// call.
        /// </summary>
        public void RefreshDGTafsili(StoreCardexFilterView filter)
        {
            var bll = new KartexAnbarOfficialRialyBll(CurrentUser);

            try
            {
                using (var db = GetDb())
                {
                    currentRialyKartex = bll.GetList(filter, db);
                }
            }
            catch (Exception ex)
            {
                OkErrorMessage.ShowMessage(ex);
                currentRialyKartex = new List<KartexAnbar>();
            }

            DgTafsil.DataSource = currentRialyKartex;
            // Group levels are cleared first so that groups from an earlier refresh do not pile
            // up.
            DgTafsil.ClearGroup();

            // A group level is added only when its field has more than one distinct value, in the
            // order warehouse, kala, transfer reason. For example, rows from two warehouses for a
            // single kala with one reason get only the AnbarName group.
            if (currentRialyKartex.Select(a => a.Pro_ID_Anbar).Distinct().Count() > 1)
                DgTafsil.AddGroup("AnbarName");

            if (currentRialyKartex.Select(x => x.Kal_ID).Distinct().Count() > 1)
                DgTafsil.AddGroup("Kal_Name");

            if (currentRialyKartex.Select(x => x.Dom_ID_Restoration).Distinct().Count() > 1)
                DgTafsil.AddGroup("Dom_Name_Restoration");
        }

        /// <summary>
        /// Loads grouped rows. The checked style radio chooses the grouping: rdRyali gives Hesab,
        /// rdMeghdariRyali gives SanadType, and anything else, including rdMeghdari, gives Kala.
        /// </summary>
        public void RefreshDGKholase(StoreCardexFilterView filter)
        {
            var bll = new KartexAnbarOfficialRialyBll(CurrentUser);

            var groupType = StoreCardexGroupType.Kala;
            if (rdMeghdari.Checked)
                groupType = StoreCardexGroupType.Kala;
            else if (rdRyali.Checked)
                groupType = StoreCardexGroupType.Hesab;
            else if (rdMeghdariRyali.Checked)
                groupType = StoreCardexGroupType.SanadType;

            try
            {
                using (var db = GetDb())
                {
                    // The true argument is passed as it stands. Errors are handled as in the
                    // detailed refresh, leaving an empty non-null list.
                    RialyGroupKartexAnbar = bll.GetListGroup(filter, groupType, true, db);
                }
            }
            catch (Exception ex)
            {
                OkErrorMessage.ShowMessage(ex);
                RialyGroupKartexAnbar = new List<KartexAnbarKholaseMeghdari_Rialy>();
            }

            DgKholase.DataSource = RialyGroupKartexAnbar;
            // The Title column's caption follows the same style choice as groupType. The other
            // captions are reassigned on every refresh.
            if (rdMeghdari.Checked)
                DgKholase.Columns["Title"].Caption = "کالا";
            else if (rdRyali.Checked)
                DgKholase.Columns["Title"].Caption = "شماره حساب";
            else if (rdMeghdariRyali.Checked)
                DgKholase.Columns["Title"].Caption = "نوع سند";
            DgKholase.Columns["StrDate"].Caption = "تاریخ";
            DgKholase.Columns["Meghdar_Vorood"].Caption = "ورودی";
            DgKholase.Columns["Meghdar_Khorooj"].Caption = "خروجی";
            DgKholase.Columns["Mande_Meghdar"].Caption = "موجودی";
            DgKholase.Columns["Mablagh_Vorood_Str"].Caption = "مبلغ ورودی";
            DgKholase.Columns["Mablagh_Khorooj_Str"].Caption = "مبلغ خروجی";
            DgKholase.Columns["Mande_Mablagh"].Caption = "مانده";
        }

        /// <summary>
        /// A selected finance year is required. Without one it shows a message and returns before
        /// building a filter, so the cached results stay as they were.
        /// </summary>
        public override void RefreshDG()
        {
            if (ucFinance_CycleProperty1.SelectedYear == null)
            {
                OkErrorMessage.ShowMessage("تعریف دوره مالی");
                return;
            }
            // Each range bound comes from its picker only when the matching checkbox is checked
            // and the picker holds a value. Otherwise numeric bounds are 0 and the kala code
            // bounds take the fixed "010101" string. Fc_ID comes from the cycle control's
            // drop-down value.
            var filter = new StoreCardexFilterView()
            {
                Tarikh_From = chDate.Checked ? ucDateFrom.GetIntegerDate() : 0,
                Tarikh_To = chDate.Checked ? ucDateTo.GetIntegerDate() : 0,
                GroupKal_ID_From = chGroupKala.Checked && ucGroohKalaFrom.MyGroohKala != null ? ucGroohKalaFrom.MyGroohKala.Code : 0,
                GroupKal_ID_To = chGroupKala.Checked && ucGroohKalaTo.MyGroohKala != null ? ucGroohKalaTo.MyGroohKala.Code : 0,
                Kal_Code_From = chCustKala.Checked && ucK_kala_From.MyKala != null ? ucK_kala_From.MyKala.Code : "010101",
                Kal_Code_To = chCustKala.Checked && ucK_kala_To.MyKala != null ? ucK_kala_To.MyKala.Code : "010101",
                Anb_ID_From = chCustAnbar.Checked && ucAnbarFrom.MyAnbar != null ? ucAnbarFrom.MyAnbar.Code : 0,
                Anb_ID_To = chCustAnbar.Checked && ucAnbarTo.MyAnbar != null ? ucAnbarTo.MyAnbar.Code : 0,
                Fc_ID = ucFinance_CycleProperty1.drp.SelectedValue.ToInt(),
                LstType = new List<NoeBargehKartex>(),
                LstKala = lstKalaCode,
            };
            // Every checked sheet-type ID is cast to NoeBargehKartex. If none are checked, LstType
            // stays empty.
            var list = ucNoeBargehKartex.CheckedItemsInt;
            foreach (var id in list)
            {
                filter.LstType.Add((NoeBargehKartex)id);
            }
            // rdHcqrRl decides which refresh runs, and therefore which cached list and grid get
            // updated.
            if (rdHcqrRl.Checked)
            {
                RefreshDGKholase(filter);
            }
            else
            {
                RefreshDGTafsili(filter);

            }

        }

        void btnRefresh_Click(object sender, EventArgs e)
        {
            // Switches to the preview tab before loading so the result grid is shown.
            tabCtrl.SelectedTab = tabPreview;
            RefreshDG();
        }

        /// <summary>
        /// Mirrors the toolbar shortcuts, with P acting only together with Ctrl.
        /// </summary>
        void FrmKartexAnbarOfficial_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Toolbar.Button(ButtonType.Exit).PerformClick();
                    break;
                case Keys.F2:
                    Toolbar.Button(ButtonType.RefreshView).PerformClick();
                    break;
                case Keys.P:
                    if (e.Control) Toolbar.Button(ButtonType.Print).PerformClick();
                    break;
                case Keys.Delete:
                    // Delete removes the selected entry from lsvLstCode and the same index from
                    // lstKalaCode, keeping both lists aligned. It acts only when the list box has
                    // focus and something is selected.
                    if (lsvLstCode.Focused && lsvLstCode.SelectedIndex > -1)
                    {
                        var index = lsvLstCode.SelectedIndex;
                        lsvLstCode.Items.RemoveAt(index);
                        lstKalaCode.RemoveAt(index);
                    }
                    break;
            }
        }

        void chKalaCode_CheckedChanged(object sender, EventArgs e)
        {
            // The kala pickers are read by RefreshDG only while chCustKala is checked.
            pnlKalaCode.Enabled = chCustKala.Checked;
            if (chCustKala.Checked)
            {
                ucK_kala_From.Focus();
            }
        }

        /// <summary>
        /// Shows one grid by giving its tblReport row the full height and the other row zero. Both
        /// rows are percent-sized, so the values act as proportions, and a zero row takes no space.
        /// </summary>
        void FrmKartexAnbarOfficial_Load(object sender, EventArgs e)
        {
            CheckMahdoodiat();
            if (rdTafsili.Checked)
            {
                tblReport.RowStyles[1].Height = 0;
                tblReport.RowStyles[0].Height = tblReport.Size.Height;
            }
            else
            {
                tblReport.RowStyles[0].Height = 0;
                tblReport.RowStyles[1].Height = tblReport.Size.Height;
            }
            // Refreshes automatically only when the constructor preset a kala, meaning the
            // checkbox is checked and both pickers are filled.
            if (chCustKala.Checked && ucK_kala_From.MyKala != null && ucK_kala_To.MyKala != null)
                Toolbar.Button(ButtonType.RefreshView).PerformClick();
        }

        void btnPrintV_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Builds a report model with one detail. In detailed mode it uses the detailed report
        /// type, the ds_TafsilKhat source and DgTafsil's rows. Otherwise it uses the group report
        /// type, ds_KholaseKhat and DgKholase's rows. The data comes from the grid, not from the
        /// cached lists.
        /// </summary>
        void PrintForm(bool IsExport)
        {
            var lstParams = new Dictionary<string, object>();
            var model = new ReportSettingModelView
            {
                Details = new List<ReportSettingDetailModelView>(),
                LstParam = lstParams
            };

            var modelDetail = new ReportSettingDetailModelView();
            if (rdTafsili.Checked)
            {
                model.ReportType = ReportType.StoreKartexAnbarOfficial;
                modelDetail.StructType = typeof(KartexAnbar);
                modelDetail.DataSourceName = "ds_TafsilKhat";
                modelDetail.LstData = DgTafsil.GetDataRows<KartexAnbar>();
            }
            else
            {
                model.ReportType = ReportType.StoreKartexAnbarOfficialGroup;
                modelDetail.StructType = typeof(KartexAnbarOfficialQuantitySummery);
                modelDetail.DataSourceName = "ds_KholaseKhat";
                modelDetail.LstData = DgKholase.GetDataRows<KartexAnbarKholaseMeghdari_Rialy>();
            }
            model.Details.Add(modelDetail);

            // Cancelling the report picker returns without a preview. Otherwise the chosen report
            // ID and the same model open the preview, and both dialogs are disposed by their using
            // blocks.
            using (var frm = new FrmSelectReport(model.ReportType, model))
            {
                if (frm.ShowDialog() != DialogResult.OK) return;

                var reportId = frm.SelectedId;
                using (var sel = new FrmReportPreview(reportId, model))
                    sel.ShowDialog();
            }
        }

        void chGroupKala_CheckedChanged(object sender, EventArgs e)
        {
            // Group kala bounds are read only while chGroupKala is checked. Otherwise both are 0.
            pnlCustGroupKala.Enabled = chGroupKala.Checked;
            if (chGroupKala.Checked)
            {
                ucGroohKalaFrom.Focus();
            }
        }

        /// <summary>
        /// The style group is visible only in summary mode. Both report-type radios share one
        /// container, so switching fires this handler and rdTafsili_CheckedChanged. Both set the
        /// same layout from rdTafsili, so the result does not depend on which runs first.
        /// </summary>
        void rdHcqrRl_CheckedChanged(object sender, EventArgs e)
        {
            gbStyle.Visible = rdHcqrRl.Checked;

            if (rdTafsili.Checked)
            {
                tblReport.RowStyles[1].Height = 0;
                tblReport.RowStyles[0].Height = tblReport.Size.Height;
            }
            else
            {
                tblReport.RowStyles[0].Height = 0;
                tblReport.RowStyles[1].Height = tblReport.Size.Height;
            }
            InitializeReportHeader();
        }

        void rdTafsili_CheckedChanged(object sender, EventArgs e)
        {
            if (rdTafsili.Checked)
            {
                tblReport.RowStyles[1].Height = 0;
                tblReport.RowStyles[0].Height = tblReport.Size.Height;
            }
            else
            {
                tblReport.RowStyles[0].Height = 0;
                tblReport.RowStyles[1].Height = tblReport.Size.Height;
            }
            InitializeReportHeader();
        }

        /// <summary>
        /// The style radios change only the title here. The grid data changes on the next refresh.
        /// </summary>
        void rdMeghdari_CheckedChanged(object sender, EventArgs e)
        {
            InitializeReportHeader();
        }

        void rdRyali_CheckedChanged(object sender, EventArgs e)
        {
            InitializeReportHeader();
        }

        void rdMeghdariRyali_CheckedChanged(object sender, EventArgs e)
        {
            InitializeReportHeader();
        }

        /// <summary>
        /// Adds the chosen kala's ID to lstKalaCode and a Code plus Name line to lsvLstCode. An ID
        /// already in the list is ignored, so a kala can appear once at most.
        /// </summary>
        void ucLstKala_KalaChanged()
        {
            if (ucLstKala.MyKala != null)
            {
                if (!lstKalaCode.Any(a => a == ucLstKala.MyKala.ID))
                {
                    lstKalaCode.Add(ucLstKala.MyKala.ID);
                    lsvLstCode.Items.Add(ucLstKala.MyKala.Code + " ، " + ucLstKala.MyKala.Name);
                }
            }
        }

        /// <summary>
        /// If the cached list for the current mode is null, it runs a refresh first. If the list is
        /// still null afterwards, as when RefreshDG returned early for a missing finance year, it
        /// does not print.
        /// </summary>
        void btnReport_Click(object sender, EventArgs e)
        {
            if (rdHcqrRl.Checked)
            {
                if (RialyGroupKartexAnbar == null)
                {
                    Toolbar.Button(ButtonType.RefreshView).PerformClick();
                    if (RialyGroupKartexAnbar == null) return;
                }
            }
            else
            {
                if (currentRialyKartex == null)
                {
                    Toolbar.Button(ButtonType.RefreshView).PerformClick();
                    if (currentRialyKartex == null) return;
                }
            }
            PrintForm(false);
        }

        /// <summary>
        /// Releases the designer component container, then the base form's resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls and wires their events. Initial state: rdTafsili and
        /// rdMeghdari are checked, gbStyle is hidden, the date, warehouse, group and kala panels
        /// are disabled, and the checked sheet types come from the form's resources.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmKartexAnbarOfficial));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tblReport = new System.Windows.Forms.TableLayoutPanel();
            this.DgTafsil = new ALSARIA.UserControls.ucGridJanusProperty();
            this.DgKholase = new ALSARIA.UserControls.ucGridJanusProperty();
            this.tabCtrl = new ALSARIA.Controls.sTabPage();
            this.tabFilter = new System.Windows.Forms.TabPage();
            this.tblFilter = new System.Windows.Forms.TableLayoutPanel();
            this.pnlCustAnbar = new System.Windows.Forms.TableLayoutPanel();
            this.ucAnbarFrom = new ALSARIA.UserControls.ucAnbarProperty();
            this.ucAnbarTo = new ALSARIA.UserControls.ucAnbarProperty();
            this.chCustAnbar = new ALSARIA.Controls.sCheckBox();
            this.gbStyle = new System.Windows.Forms.GroupBox();
            this.tblStyle = new System.Windows.Forms.TableLayoutPanel();
            this.rdMeghdari = new ALSARIA.Controls.sRadioButton();
            this.rdRyali = new ALSARIA.Controls.sRadioButton();
            this.rdMeghdariRyali = new ALSARIA.Controls.sRadioButton();
            this.gbReportType = new System.Windows.Forms.GroupBox();
            this.tblReportType = new System.Windows.Forms.TableLayoutPanel();
            this.rdTafsili = new ALSARIA.Controls.sRadioButton();
            this.rdHcqrRl = new ALSARIA.Controls.sRadioButton();
            this.pnlCustGroupKala = new System.Windows.Forms.TableLayoutPanel();
            this.ucGroohKalaFrom = new ALSARIA.UserControls.ucGroohKalaProperty();
            this.ucGroohKalaTo = new ALSARIA.UserControls.ucGroohKalaProperty();
            this.chDate = new ALSARIA.Controls.sCheckBox();
            this.pnlCustDate = new System.Windows.Forms.TableLayoutPanel();
            this.lblDateFrom = new System.Windows.Forms.Label();
            this.lblDateTo = new System.Windows.Forms.Label();
            this.ucDateFrom = new ALSARIA.UserControls.ucDate();
            this.ucDateTo = new ALSARIA.UserControls.ucDate();
            this.pnlKalaCode = new System.Windows.Forms.TableLayoutPanel();
            this.ucK_kala_From = new ALSARIA.UserControls.ucKalaProperty();
            this.ucK_kala_To = new ALSARIA.UserControls.ucKalaProperty();
            this.chGroupKala = new ALSARIA.Controls.sCheckBox();
            this.chCustKala = new ALSARIA.Controls.sCheckBox();
            this.ucNoeBargehKartex = new ALSARIA.UserControls.ucCheckedListBox();
            this.lsvLstCode = new System.Windows.Forms.ListBox();
            this.ucLstKala = new ALSARIA.UserControls.ucKalaProperty();
            this.ucFinance_CycleProperty1 = new ALSARIA.UserControls.ucFinance_CycleProperty();
            this.tabPreview = new System.Windows.Forms.TabPage();
            this.Toolbar = new ALSARIA.UserControls.ucToolbarProperty();
            this.tableLayoutPanel1.SuspendLayout();
            this.tblReport.SuspendLayout();
            this.tabCtrl.SuspendLayout();
            this.tabFilter.SuspendLayout();
            this.tblFilter.SuspendLayout();
            this.pnlCustAnbar.SuspendLayout();
            this.gbStyle.SuspendLayout();
            this.tblStyle.SuspendLayout();
            this.gbReportType.SuspendLayout();
            this.tblReportType.SuspendLayout();
            this.pnlCustGroupKala.SuspendLayout();
            this.pnlCustDate.SuspendLayout();
            this.pnlKalaCode.SuspendLayout();
            this.tabPreview.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 17.71218F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20.66421F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10.51661F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 51.10701F));
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(200, 100);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label1.Location = new System.Drawing.Point(3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 100);
            this.label1.TabIndex = 0;
            this.label1.Tag = "1";
            this.label1.Text = "انتقال به";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.AutoEllipsis = true;
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label2.ForeColor = System.Drawing.Color.MediumBlue;
            this.label2.Location = new System.Drawing.Point(3, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(271, 32);
            this.label2.TabIndex = 3;
            this.label2.Tag = "2";
            this.label2.Text = "کالا";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tblReport
            // 
            this.tblReport.ColumnCount = 1;
            this.tblReport.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblReport.Controls.Add(this.DgTafsil, 0, 0);
            this.tblReport.Controls.Add(this.DgKholase, 0, 1);
            this.tblReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblReport.Location = new System.Drawing.Point(3, 3);
            this.tblReport.Name = "tblReport";
            this.tblReport.RowCount = 2;
            this.tblReport.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tblReport.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tblReport.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblReport.Size = new System.Drawing.Size(770, 492);
            this.tblReport.TabIndex = 61;
            // 
            // DgTafsil
            // 
            this.DgTafsil.DataSource = null;
            this.DgTafsil.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DgTafsil.Location = new System.Drawing.Point(3, 4);
            this.DgTafsil.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.DgTafsil.Name = "DgTafsil";
            this.DgTafsil.NextControlForSendingFocuse = null;
            this.DgTafsil.PrintSettings = null;
            this.DgTafsil.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.DgTafsil.ShowColumnHeader = true;
            this.DgTafsil.ShowFilterBar = true;
            this.DgTafsil.ShowGroupBox = true;
            this.DgTafsil.ShowGroupTotal = true;
            this.DgTafsil.ShowLblSelectAll = false;
            this.DgTafsil.ShowRowHeader = true;
            this.DgTafsil.ShowToolBar = true;
            this.DgTafsil.ShowTotalRow = true;
            this.DgTafsil.Size = new System.Drawing.Size(764, 238);
            this.DgTafsil.TabIndex = 17;
            // 
            // DgKholase
            // 
            this.DgKholase.DataSource = null;
            this.DgKholase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DgKholase.Location = new System.Drawing.Point(3, 250);
            this.DgKholase.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.DgKholase.Name = "DgKholase";
            this.DgKholase.NextControlForSendingFocuse = null;
            this.DgKholase.PrintSettings = null;
            this.DgKholase.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.DgKholase.ShowColumnHeader = true;
            this.DgKholase.ShowFilterBar = true;
            this.DgKholase.ShowGroupBox = true;
            this.DgKholase.ShowGroupTotal = true;
            this.DgKholase.ShowLblSelectAll = false;
            this.DgKholase.ShowRowHeader = true;
            this.DgKholase.ShowToolBar = true;
            this.DgKholase.ShowTotalRow = true;
            this.DgKholase.Size = new System.Drawing.Size(764, 238);
            this.DgKholase.TabIndex = 18;
            // 
            // tabCtrl
            // 
            this.tabCtrl.Controls.Add(this.tabFilter);
            this.tabCtrl.Controls.Add(this.tabPreview);
            this.tabCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabCtrl.Location = new System.Drawing.Point(0, 0);
            this.tabCtrl.Name = "tabCtrl";
            this.tabCtrl.RightToLeftLayout = true;
            this.tabCtrl.SelectedIndex = 0;
            this.tabCtrl.Size = new System.Drawing.Size(784, 527);
            this.tabCtrl.TabIndex = 67;
            // 
            // tabFilter
            // 
            this.tabFilter.BackColor = System.Drawing.SystemColors.Control;
            this.tabFilter.Controls.Add(this.tblFilter);
            this.tabFilter.Location = new System.Drawing.Point(4, 25);
            this.tabFilter.Name = "tabFilter";
            this.tabFilter.Padding = new System.Windows.Forms.Padding(3);
            this.tabFilter.Size = new System.Drawing.Size(776, 498);
            this.tabFilter.TabIndex = 0;
            this.tabFilter.Text = "فیلتر";
            // 
            // tblFilter
            // 
            this.tblFilter.ColumnCount = 3;
            this.tblFilter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tblFilter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tblFilter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tblFilter.Controls.Add(this.pnlCustAnbar, 1, 2);
            this.tblFilter.Controls.Add(this.chCustAnbar, 0, 2);
            this.tblFilter.Controls.Add(this.gbStyle, 1, 6);
            this.tblFilter.Controls.Add(this.gbReportType, 0, 6);
            this.tblFilter.Controls.Add(this.pnlCustGroupKala, 1, 3);
            this.tblFilter.Controls.Add(this.chDate, 0, 1);
            this.tblFilter.Controls.Add(this.pnlCustDate, 1, 1);
            this.tblFilter.Controls.Add(this.pnlKalaCode, 1, 4);
            this.tblFilter.Controls.Add(this.chGroupKala, 0, 3);
            this.tblFilter.Controls.Add(this.chCustKala, 0, 4);
            this.tblFilter.Controls.Add(this.ucNoeBargehKartex, 0, 7);
            this.tblFilter.Controls.Add(this.lsvLstCode, 1, 8);
            this.tblFilter.Controls.Add(this.ucLstKala, 1, 7);
            this.tblFilter.Controls.Add(this.ucFinance_CycleProperty1, 0, 0);
            this.tblFilter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblFilter.Location = new System.Drawing.Point(3, 3);
            this.tblFilter.Name = "tblFilter";
            this.tblFilter.RowCount = 10;
            this.tblFilter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tblFilter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tblFilter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tblFilter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tblFilter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tblFilter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tblFilter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tblFilter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tblFilter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tblFilter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tblFilter.Size = new System.Drawing.Size(770, 492);
            this.tblFilter.TabIndex = 67;
            // 
            // pnlCustAnbar
            // 
            this.pnlCustAnbar.ColumnCount = 2;
            this.tblFilter.SetColumnSpan(this.pnlCustAnbar, 2);
            this.pnlCustAnbar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.pnlCustAnbar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.pnlCustAnbar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.pnlCustAnbar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.pnlCustAnbar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.pnlCustAnbar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.pnlCustAnbar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.pnlCustAnbar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.pnlCustAnbar.Controls.Add(this.ucAnbarFrom, 0, 0);
            this.pnlCustAnbar.Controls.Add(this.ucAnbarTo, 1, 0);
            this.pnlCustAnbar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCustAnbar.Enabled = false;
            this.pnlCustAnbar.Location = new System.Drawing.Point(3, 67);
            this.pnlCustAnbar.Name = "pnlCustAnbar";
            this.pnlCustAnbar.RowCount = 1;
            this.pnlCustAnbar.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnlCustAnbar.Size = new System.Drawing.Size(564, 28);
            this.pnlCustAnbar.TabIndex = 66;
            // 
            // ucAnbarFrom
            // 
            this.ucAnbarFrom.btnText = "";
            this.ucAnbarFrom.ChangedAnbar = false;
            this.ucAnbarFrom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucAnbarFrom.LabelText = "از";
            this.ucAnbarFrom.lblText = "";
            this.ucAnbarFrom.Location = new System.Drawing.Point(283, 1);
            this.ucAnbarFrom.lstColumnsSize = new int[] { 50, 100, 30 };
            this.ucAnbarFrom.Margin = new System.Windows.Forms.Padding(1);
            this.ucAnbarFrom.MyAnbar = null;
            this.ucAnbarFrom.Name = "ucAnbarFrom";
            this.ucAnbarFrom.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucAnbarFrom.Size = new System.Drawing.Size(280, 26);
            this.ucAnbarFrom.TabIndex = 62;
            this.ucAnbarFrom.txtText = "";
            this.ucAnbarFrom.txtWaterMarkText = "-";
            // 
            // ucAnbarTo
            // 
            this.ucAnbarTo.btnText = "";
            this.ucAnbarTo.ChangedAnbar = false;
            this.ucAnbarTo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucAnbarTo.LabelText = "تا";
            this.ucAnbarTo.lblText = "";
            this.ucAnbarTo.Location = new System.Drawing.Point(1, 1);
            this.ucAnbarTo.lstColumnsSize = new int[] { 50, 100, 30 };
            this.ucAnbarTo.Margin = new System.Windows.Forms.Padding(1);
            this.ucAnbarTo.MyAnbar = null;
            this.ucAnbarTo.Name = "ucAnbarTo";
            this.ucAnbarTo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucAnbarTo.Size = new System.Drawing.Size(280, 26);
            this.ucAnbarTo.TabIndex = 62;
            this.ucAnbarTo.txtText = "";
            this.ucAnbarTo.txtWaterMarkText = "-";
            // 
            // chCustAnbar
            // 
            this.chCustAnbar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chCustAnbar.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.chCustAnbar.Location = new System.Drawing.Point(573, 67);
            this.chCustAnbar.Name = "chCustAnbar";
            this.chCustAnbar.Size = new System.Drawing.Size(194, 28);
            this.chCustAnbar.TabIndex = 8;
            this.chCustAnbar.Tag = "1";
            this.chCustAnbar.Text = "انبار";
            this.chCustAnbar.UseVisualStyleBackColor = true;
            this.chCustAnbar.CheckedChanged += new System.EventHandler(this.chCustAnbar_CheckedChanged);
            // 
            // gbStyle
            // 
            this.tblFilter.SetColumnSpan(this.gbStyle, 2);
            this.gbStyle.Controls.Add(this.tblStyle);
            this.gbStyle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbStyle.Location = new System.Drawing.Point(3, 201);
            this.gbStyle.Name = "gbStyle";
            this.gbStyle.Size = new System.Drawing.Size(564, 54);
            this.gbStyle.TabIndex = 55;
            this.gbStyle.TabStop = false;
            this.gbStyle.Visible = false;
            // 
            // tblStyle
            // 
            this.tblStyle.ColumnCount = 7;
            this.tblStyle.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tblStyle.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tblStyle.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tblStyle.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tblStyle.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tblStyle.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tblStyle.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblStyle.Controls.Add(this.rdMeghdari, 0, 0);
            this.tblStyle.Controls.Add(this.rdRyali, 1, 0);
            this.tblStyle.Controls.Add(this.rdMeghdariRyali, 2, 0);
            this.tblStyle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblStyle.Location = new System.Drawing.Point(3, 19);
            this.tblStyle.Name = "tblStyle";
            this.tblStyle.RowCount = 1;
            this.tblStyle.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblStyle.Size = new System.Drawing.Size(558, 32);
            this.tblStyle.TabIndex = 67;
            // 
            // rdMeghdari
            // 
            this.rdMeghdari.Checked = true;
            this.rdMeghdari.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rdMeghdari.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.rdMeghdari.Location = new System.Drawing.Point(481, 3);
            this.rdMeghdari.Name = "rdMeghdari";
            this.rdMeghdari.Size = new System.Drawing.Size(74, 26);
            this.rdMeghdari.TabIndex = 1;
            this.rdMeghdari.TabStop = true;
            this.rdMeghdari.Text = "مقداری";
            this.rdMeghdari.UseVisualStyleBackColor = true;
            this.rdMeghdari.CheckedChanged += new System.EventHandler(this.rdMeghdari_CheckedChanged);
            // 
            // rdRyali
            // 
            this.rdRyali.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rdRyali.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.rdRyali.Location = new System.Drawing.Point(381, 3);
            this.rdRyali.Name = "rdRyali";
            this.rdRyali.Size = new System.Drawing.Size(94, 26);
            this.rdRyali.TabIndex = 0;
            this.rdRyali.Text = "ریالی";
            this.rdRyali.UseVisualStyleBackColor = true;
            this.rdRyali.CheckedChanged += new System.EventHandler(this.rdRyali_CheckedChanged);
            // 
            // rdMeghdariRyali
            // 
            this.rdMeghdariRyali.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rdMeghdariRyali.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.rdMeghdariRyali.Location = new System.Drawing.Point(301, 3);
            this.rdMeghdariRyali.Name = "rdMeghdariRyali";
            this.rdMeghdariRyali.Size = new System.Drawing.Size(74, 26);
            this.rdMeghdariRyali.TabIndex = 39;
            this.rdMeghdariRyali.Text = "مقداری ریالی";
            this.rdMeghdariRyali.UseVisualStyleBackColor = true;
            this.rdMeghdariRyali.CheckedChanged += new System.EventHandler(this.rdMeghdariRyali_CheckedChanged);
            // 
            // gbReportType
            // 
            this.gbReportType.Controls.Add(this.tblReportType);
            this.gbReportType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbReportType.Location = new System.Drawing.Point(573, 201);
            this.gbReportType.Name = "gbReportType";
            this.gbReportType.Size = new System.Drawing.Size(194, 54);
            this.gbReportType.TabIndex = 56;
            this.gbReportType.TabStop = false;
            // 
            // tblReportType
            // 
            this.tblReportType.ColumnCount = 2;
            this.tblReportType.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tblReportType.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tblReportType.Controls.Add(this.rdTafsili, 0, 0);
            this.tblReportType.Controls.Add(this.rdHcqrRl, 1, 0);
            this.tblReportType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblReportType.Location = new System.Drawing.Point(3, 19);
            this.tblReportType.Name = "tblReportType";
            this.tblReportType.RowCount = 1;
            this.tblReportType.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tblReportType.Size = new System.Drawing.Size(188, 32);
            this.tblReportType.TabIndex = 2;
            // 
            // rdTafsili
            // 
            this.rdTafsili.Checked = true;
            this.rdTafsili.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rdTafsili.Location = new System.Drawing.Point(97, 3);
            this.rdTafsili.Name = "rdTafsili";
            this.rdTafsili.Size = new System.Drawing.Size(88, 26);
            this.rdTafsili.TabIndex = 1;
            this.rdTafsili.TabStop = true;
            this.rdTafsili.Text = "تفصیلی";
            this.rdTafsili.UseVisualStyleBackColor = true;
            this.rdTafsili.CheckedChanged += new System.EventHandler(this.rdTafsili_CheckedChanged);
            // 
            // rdHcqrRl
            // 
            this.rdHcqrRl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rdHcqrRl.Location = new System.Drawing.Point(3, 3);
            this.rdHcqrRl.Name = "rdHcqrRl";
            this.rdHcqrRl.Size = new System.Drawing.Size(88, 26);
            this.rdHcqrRl.TabIndex = 0;
            this.rdHcqrRl.Text = "خلاصه";
            this.rdHcqrRl.UseVisualStyleBackColor = true;
            this.rdHcqrRl.CheckedChanged += new System.EventHandler(this.rdHcqrRl_CheckedChanged);
            // 
            // pnlCustGroupKala
            // 
            this.pnlCustGroupKala.ColumnCount = 2;
            this.tblFilter.SetColumnSpan(this.pnlCustGroupKala, 2);
            this.pnlCustGroupKala.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.pnlCustGroupKala.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.pnlCustGroupKala.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.pnlCustGroupKala.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.pnlCustGroupKala.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.pnlCustGroupKala.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.pnlCustGroupKala.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.pnlCustGroupKala.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.pnlCustGroupKala.Controls.Add(this.ucGroohKalaFrom, 0, 0);
            this.pnlCustGroupKala.Controls.Add(this.ucGroohKalaTo, 1, 0);
            this.pnlCustGroupKala.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCustGroupKala.Enabled = false;
            this.pnlCustGroupKala.Location = new System.Drawing.Point(3, 101);
            this.pnlCustGroupKala.Name = "pnlCustGroupKala";
            this.pnlCustGroupKala.RowCount = 1;
            this.pnlCustGroupKala.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnlCustGroupKala.Size = new System.Drawing.Size(564, 26);
            this.pnlCustGroupKala.TabIndex = 62;
            // 
            // ucGroohKalaFrom
            // 
            this.ucGroohKalaFrom.btnText = "";
            this.ucGroohKalaFrom.ChangedGroohKala = false;
            this.ucGroohKalaFrom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucGroohKalaFrom.LabelText = "از";
            this.ucGroohKalaFrom.lblText = "";
            this.ucGroohKalaFrom.Location = new System.Drawing.Point(283, 1);
            this.ucGroohKalaFrom.lstColumnsSize = new int[] { 50, 100, 30 };
            this.ucGroohKalaFrom.Margin = new System.Windows.Forms.Padding(1);
            this.ucGroohKalaFrom.MyGroohKala = null;
            this.ucGroohKalaFrom.Name = "ucGroohKalaFrom";
            this.ucGroohKalaFrom.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucGroohKalaFrom.Size = new System.Drawing.Size(280, 24);
            this.ucGroohKalaFrom.TabIndex = 62;
            this.ucGroohKalaFrom.txtText = "";
            this.ucGroohKalaFrom.txtWaterMarkText = "-";
            // 
            // ucGroohKalaTo
            // 
            this.ucGroohKalaTo.btnText = "";
            this.ucGroohKalaTo.ChangedGroohKala = false;
            this.ucGroohKalaTo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucGroohKalaTo.LabelText = "تا";
            this.ucGroohKalaTo.lblText = "";
            this.ucGroohKalaTo.Location = new System.Drawing.Point(1, 1);
            this.ucGroohKalaTo.lstColumnsSize = new int[] { 50, 100, 30 };
            this.ucGroohKalaTo.Margin = new System.Windows.Forms.Padding(1);
            this.ucGroohKalaTo.MyGroohKala = null;
            this.ucGroohKalaTo.Name = "ucGroohKalaTo";
            this.ucGroohKalaTo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucGroohKalaTo.Size = new System.Drawing.Size(280, 24);
            this.ucGroohKalaTo.TabIndex = 62;
            this.ucGroohKalaTo.txtText = "";
            this.ucGroohKalaTo.txtWaterMarkText = "-";
            // 
            // chDate
            // 
            this.chDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chDate.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.chDate.Location = new System.Drawing.Point(573, 35);
            this.chDate.Name = "chDate";
            this.chDate.Size = new System.Drawing.Size(194, 26);
            this.chDate.TabIndex = 10;
            this.chDate.Tag = "1";
            this.chDate.Text = "تاریخ";
            this.chDate.UseVisualStyleBackColor = true;
            this.chDate.CheckedChanged += new System.EventHandler(this.chDate_CheckedChanged);
            // 
            // pnlCustDate
            // 
            this.pnlCustDate.ColumnCount = 5;
            this.tblFilter.SetColumnSpan(this.pnlCustDate, 2);
            this.pnlCustDate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.pnlCustDate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.pnlCustDate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.pnlCustDate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.pnlCustDate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnlCustDate.Controls.Add(this.lblDateFrom, 0, 0);
            this.pnlCustDate.Controls.Add(this.lblDateTo, 2, 0);
            this.pnlCustDate.Controls.Add(this.ucDateFrom, 1, 0);
            this.pnlCustDate.Controls.Add(this.ucDateTo, 3, 0);
            this.pnlCustDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCustDate.Enabled = false;
            this.pnlCustDate.Location = new System.Drawing.Point(0, 32);
            this.pnlCustDate.Margin = new System.Windows.Forms.Padding(0);
            this.pnlCustDate.Name = "pnlCustDate";
            this.pnlCustDate.RowCount = 1;
            this.pnlCustDate.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnlCustDate.Size = new System.Drawing.Size(570, 32);
            this.pnlCustDate.TabIndex = 11;
            // 
            // lblDateFrom
            // 
            this.lblDateFrom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDateFrom.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblDateFrom.Location = new System.Drawing.Point(523, 0);
            this.lblDateFrom.Name = "lblDateFrom";
            this.lblDateFrom.Size = new System.Drawing.Size(44, 32);
            this.lblDateFrom.TabIndex = 5;
            this.lblDateFrom.Tag = "1";
            this.lblDateFrom.Text = "از";
            this.lblDateFrom.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDateTo
            // 
            this.lblDateTo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDateTo.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblDateTo.Location = new System.Drawing.Point(343, 0);
            this.lblDateTo.Name = "lblDateTo";
            this.lblDateTo.Size = new System.Drawing.Size(44, 32);
            this.lblDateTo.TabIndex = 9;
            this.lblDateTo.Tag = "1";
            this.lblDateTo.Text = "تا";
            this.lblDateTo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ucDateFrom
            // 
            this.ucDateFrom.BackColor = System.Drawing.Color.LightSlateGray;
            this.ucDateFrom.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.ucDateFrom.Dock = System.Windows.Forms.DockStyle.Left;
            this.ucDateFrom.ErrorColor = System.Drawing.Color.FromArgb(255, 0, 0);
            this.ucDateFrom.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ucDateFrom.Location = new System.Drawing.Point(393, 3);
            this.ucDateFrom.Name = "ucDateFrom";
            this.ucDateFrom.Padding = new System.Windows.Forms.Padding(1);
            this.ucDateFrom.Size = new System.Drawing.Size(124, 26);
            this.ucDateFrom.TabIndex = 0;
            this.ucDateFrom.Tag = "3";
            // 
            // ucDateTo
            // 
            this.ucDateTo.BackColor = System.Drawing.Color.LightSlateGray;
            this.ucDateTo.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.ucDateTo.Dock = System.Windows.Forms.DockStyle.Left;
            this.ucDateTo.ErrorColor = System.Drawing.Color.FromArgb(255, 0, 0);
            this.ucDateTo.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ucDateTo.Location = new System.Drawing.Point(213, 3);
            this.ucDateTo.Name = "ucDateTo";
            this.ucDateTo.Padding = new System.Windows.Forms.Padding(1);
            this.ucDateTo.Size = new System.Drawing.Size(124, 26);
            this.ucDateTo.TabIndex = 1;
            this.ucDateTo.Tag = "3";
            // 
            // pnlKalaCode
            // 
            this.pnlKalaCode.ColumnCount = 2;
            this.tblFilter.SetColumnSpan(this.pnlKalaCode, 2);
            this.pnlKalaCode.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.pnlKalaCode.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.pnlKalaCode.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.pnlKalaCode.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.pnlKalaCode.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.pnlKalaCode.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.pnlKalaCode.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.pnlKalaCode.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.pnlKalaCode.Controls.Add(this.ucK_kala_From, 0, 0);
            this.pnlKalaCode.Controls.Add(this.ucK_kala_To, 1, 0);
            this.pnlKalaCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlKalaCode.Enabled = false;
            this.pnlKalaCode.Location = new System.Drawing.Point(3, 133);
            this.pnlKalaCode.Name = "pnlKalaCode";
            this.pnlKalaCode.RowCount = 1;
            this.pnlKalaCode.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnlKalaCode.Size = new System.Drawing.Size(564, 28);
            this.pnlKalaCode.TabIndex = 63;
            // 
            // ucK_kala_From
            // 
            this.ucK_kala_From.btnText = "";
            this.ucK_kala_From.ChangedKala = false;
            this.ucK_kala_From.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucK_kala_From.LabelText = "از";
            this.ucK_kala_From.lblText = "";
            this.ucK_kala_From.Location = new System.Drawing.Point(283, 1);
            this.ucK_kala_From.lstColumnsSize = new int[] { 50, 100, 30 };
            this.ucK_kala_From.Margin = new System.Windows.Forms.Padding(1);
            this.ucK_kala_From.MyKala = null;
            this.ucK_kala_From.Name = "ucK_kala_From";
            this.ucK_kala_From.Restoration_ID = 0;
            this.ucK_kala_From.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucK_kala_From.Size = new System.Drawing.Size(280, 26);
            this.ucK_kala_From.TabIndex = 62;
            this.ucK_kala_From.txtText = "";
            this.ucK_kala_From.txtWaterMarkText = "-";
            // 
            // ucK_kala_To
            // 
            this.ucK_kala_To.btnText = "";
            this.ucK_kala_To.ChangedKala = false;
            this.ucK_kala_To.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucK_kala_To.LabelText = "تا";
            this.ucK_kala_To.lblText = "";
            this.ucK_kala_To.Location = new System.Drawing.Point(1, 1);
            this.ucK_kala_To.lstColumnsSize = new int[] { 50, 100, 30 };
            this.ucK_kala_To.Margin = new System.Windows.Forms.Padding(1);
            this.ucK_kala_To.MyKala = null;
            this.ucK_kala_To.Name = "ucK_kala_To";
            this.ucK_kala_To.Restoration_ID = 0;
            this.ucK_kala_To.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucK_kala_To.Size = new System.Drawing.Size(280, 26);
            this.ucK_kala_To.TabIndex = 62;
            this.ucK_kala_To.txtText = "";
            this.ucK_kala_To.txtWaterMarkText = "-";
            // 
            // chGroupKala
            // 
            this.chGroupKala.BackColor = System.Drawing.Color.FromArgb(235, 245, 255);
            this.chGroupKala.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chGroupKala.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.chGroupKala.Location = new System.Drawing.Point(573, 101);
            this.chGroupKala.Name = "chGroupKala";
            this.chGroupKala.Size = new System.Drawing.Size(194, 26);
            this.chGroupKala.TabIndex = 0;
            this.chGroupKala.Tag = "1";
            this.chGroupKala.Text = "گروه کالا";
            this.chGroupKala.UseVisualStyleBackColor = false;
            this.chGroupKala.CheckedChanged += new System.EventHandler(this.chGroupKala_CheckedChanged);
            // 
            // chCustKala
            // 
            this.chCustKala.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chCustKala.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.chCustKala.Location = new System.Drawing.Point(573, 133);
            this.chCustKala.Name = "chCustKala";
            this.chCustKala.Size = new System.Drawing.Size(194, 28);
            this.chCustKala.TabIndex = 2;
            this.chCustKala.Tag = "1";
            this.chCustKala.Text = "کالا";
            this.chCustKala.UseVisualStyleBackColor = true;
            this.chCustKala.CheckedChanged += new System.EventHandler(this.chKalaCode_CheckedChanged);
            // 
            // ucNoeBargehKartex
            // 
            this.ucNoeBargehKartex.CheckedItemsInt = ((System.Collections.Generic.List<int>)(resources.GetObject("ucNoeBargehKartex.CheckedItemsInt")));
            this.ucNoeBargehKartex.CheckedItemsString = "";
            this.ucNoeBargehKartex.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucNoeBargehKartex.Location = new System.Drawing.Point(570, 258);
            this.ucNoeBargehKartex.Margin = new System.Windows.Forms.Padding(0);
            this.ucNoeBargehKartex.Name = "ucNoeBargehKartex";
            this.ucNoeBargehKartex.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tblFilter.SetRowSpan(this.ucNoeBargehKartex, 3);
            this.ucNoeBargehKartex.SaveSetting = false;
            this.ucNoeBargehKartex.Size = new System.Drawing.Size(200, 234);
            this.ucNoeBargehKartex.TabIndex = 68;
            this.ucNoeBargehKartex.Title = "نوع برگه";
            // 
            // lsvLstCode
            // 
            this.lsvLstCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lsvLstCode.FormattingEnabled = true;
            this.lsvLstCode.ItemHeight = 16;
            this.lsvLstCode.Location = new System.Drawing.Point(288, 293);
            this.lsvLstCode.Name = "lsvLstCode";
            this.tblFilter.SetRowSpan(this.lsvLstCode, 2);
            this.lsvLstCode.Size = new System.Drawing.Size(279, 196);
            this.lsvLstCode.TabIndex = 71;
            // 
            // ucLstKala
            // 
            this.ucLstKala.btnText = "";
            this.ucLstKala.ChangedKala = false;
            this.ucLstKala.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucLstKala.LabelText = "لیست کالا";
            this.ucLstKala.lblText = "";
            this.ucLstKala.Location = new System.Drawing.Point(288, 260);
            this.ucLstKala.lstColumnsSize = new int[] { 80, 100, 30 };
            this.ucLstKala.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ucLstKala.MyKala = null;
            this.ucLstKala.Name = "ucLstKala";
            this.ucLstKala.Restoration_ID = 0;
            this.ucLstKala.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucLstKala.Size = new System.Drawing.Size(279, 28);
            this.ucLstKala.TabIndex = 69;
            this.ucLstKala.txtText = "";
            this.ucLstKala.txtWaterMarkText = "-";
            this.ucLstKala.KalaChanged += new ALSARIA.UserControls.ucKalaProperty.delKalaChanged(this.ucLstKala_KalaChanged);
            // 
            // ucFinance_CycleProperty1
            // 
            this.ucFinance_CycleProperty1.AddBlankRow = false;
            this.tblFilter.SetColumnSpan(this.ucFinance_CycleProperty1, 2);
            this.ucFinance_CycleProperty1.DisplayMember = "";
            this.ucFinance_CycleProperty1.Dock = System.Windows.Forms.DockStyle.Left;
            this.ucFinance_CycleProperty1.LableText = "دوره مالی";
            this.ucFinance_CycleProperty1.Location = new System.Drawing.Point(387, 3);
            this.ucFinance_CycleProperty1.Name = "ucFinance_CycleProperty1";
            this.ucFinance_CycleProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucFinance_CycleProperty1.SelectedValue = null;
            this.ucFinance_CycleProperty1.SelectedYear = null;
            this.ucFinance_CycleProperty1.Size = new System.Drawing.Size(380, 26);
            this.ucFinance_CycleProperty1.TabIndex = 58;
            // 
            // tabPreview
            // 
            this.tabPreview.BackColor = System.Drawing.SystemColors.Control;
            this.tabPreview.Controls.Add(this.tblReport);
            this.tabPreview.Location = new System.Drawing.Point(4, 25);
            this.tabPreview.Name = "tabPreview";
            this.tabPreview.Padding = new System.Windows.Forms.Padding(3);
            this.tabPreview.Size = new System.Drawing.Size(776, 498);
            this.tabPreview.TabIndex = 1;
            this.tabPreview.Text = "پیش نمایش";
            // 
            // Toolbar
            // 
            this.Toolbar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Toolbar.Location = new System.Drawing.Point(0, 527);
            this.Toolbar.Margin = new System.Windows.Forms.Padding(0);
            this.Toolbar.Name = "Toolbar";
            this.Toolbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Toolbar.Size = new System.Drawing.Size(784, 34);
            this.Toolbar.TabIndex = 84;
            // 
            // FrmKartexAnbarOfficial
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.tabCtrl);
            this.Controls.Add(this.Toolbar);
            this.MinimumSize = new System.Drawing.Size(800, 600);
            this.Name = "FrmKartexAnbarOfficial";
            this.Text = "کارت انبار";
            this.Load += new System.EventHandler(this.FrmKartexAnbarOfficial_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmKartexAnbarOfficial_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tblReport.ResumeLayout(false);
            this.tabCtrl.ResumeLayout(false);
            this.tabFilter.ResumeLayout(false);
            this.tblFilter.ResumeLayout(false);
            this.pnlCustAnbar.ResumeLayout(false);
            this.gbStyle.ResumeLayout(false);
            this.tblStyle.ResumeLayout(false);
            this.gbReportType.ResumeLayout(false);
            this.tblReportType.ResumeLayout(false);
            this.pnlCustGroupKala.ResumeLayout(false);
            this.pnlCustDate.ResumeLayout(false);
            this.pnlKalaCode.ResumeLayout(false);
            this.tabPreview.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Container the designer fills and Dispose releases.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TableLayoutPanel tblReport;
        /// <summary>
        /// Detailed grid in tblReport's first row. DgKholase sits in the second row, and the Load
        /// and radio handlers collapse whichever is not in use.
        /// </summary>
        private ALSARIA.UserControls.ucGridJanusProperty DgTafsil;
        private ALSARIA.UserControls.ucGridJanusProperty DgKholase;
        private ALSARIA.Controls.sTabPage tabCtrl;
        private System.Windows.Forms.TabPage tabFilter;
        private System.Windows.Forms.TabPage tabPreview;
        private ALSARIA.UserControls.ucToolbarProperty Toolbar;
        private System.Windows.Forms.TableLayoutPanel tblFilter;
        private System.Windows.Forms.TableLayoutPanel pnlCustAnbar;
        private ALSARIA.UserControls.ucAnbarProperty ucAnbarFrom;
        private ALSARIA.UserControls.ucAnbarProperty ucAnbarTo;
        private ALSARIA.Controls.sCheckBox chCustAnbar;
        private System.Windows.Forms.GroupBox gbStyle;
        private System.Windows.Forms.TableLayoutPanel tblStyle;
        private ALSARIA.Controls.sRadioButton rdMeghdari;
        private ALSARIA.Controls.sRadioButton rdRyali;
        private ALSARIA.Controls.sRadioButton rdMeghdariRyali;
        private System.Windows.Forms.GroupBox gbReportType;
        private System.Windows.Forms.TableLayoutPanel tblReportType;
        private ALSARIA.Controls.sRadioButton rdTafsili;
        private ALSARIA.Controls.sRadioButton rdHcqrRl;
        private System.Windows.Forms.TableLayoutPanel pnlCustGroupKala;
        private ALSARIA.UserControls.ucGroohKalaProperty ucGroohKalaFrom;
        private ALSARIA.UserControls.ucGroohKalaProperty ucGroohKalaTo;
        private ALSARIA.Controls.sCheckBox chDate;
        private System.Windows.Forms.TableLayoutPanel pnlCustDate;
        private System.Windows.Forms.Label lblDateFrom;
        private System.Windows.Forms.Label lblDateTo;
        private ALSARIA.UserControls.ucDate ucDateFrom;
        private ALSARIA.UserControls.ucDate ucDateTo;
        private System.Windows.Forms.TableLayoutPanel pnlKalaCode;
        private ALSARIA.UserControls.ucKalaProperty ucK_kala_From;
        private ALSARIA.UserControls.ucKalaProperty ucK_kala_To;
        private ALSARIA.Controls.sCheckBox chGroupKala;
        private ALSARIA.Controls.sCheckBox chCustKala;
        private ALSARIA.UserControls.ucCheckedListBox ucNoeBargehKartex;
        /// <summary>
        /// Display list of picked kala entries, kept index-aligned with lstKalaCode.
        /// </summary>
        private System.Windows.Forms.ListBox lsvLstCode;
        private ALSARIA.UserControls.ucKalaProperty ucLstKala;
        /// <summary>
        /// Finance cycle picker. RefreshDG requires its SelectedYear and takes Fc_ID from its
        /// drop-down.
        /// </summary>
        private ALSARIA.UserControls.ucFinance_CycleProperty ucFinance_CycleProperty1;
    }
}
