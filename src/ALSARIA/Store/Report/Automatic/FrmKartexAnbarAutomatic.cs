/*
 * Builds a warehouse card (kardex) report form with a detailed grid and a grouped summary grid,
 * driven by filter controls for date, time, persons, commodities and warehouses. The constructor
 * wires the toolbar, fills both grids' layouts, loads the lookup lists and combo boxes from one
 * database context, and can preset a single commodity. The refresh methods each query the business
 * layer for one grid and keep the result in a field. The form caption and the summary grid's
 * description column both follow the same report-type and grouping radio buttons. CheckMahdoodiat
 * shows or hides toolbar buttons from the user's Store permissions.
 */
using ALSARIA.Authentication_BLL;
using ALSARIA.Common_BLL;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using ALSARIA.Store.Report_BLL.Automatic;
using ALSARIA.Store.Report_BLL.Models;
using ALSARIA.Store.Report_BLL.Models.Automatic;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ALSARIA.Store.Report.Automatic
{
    public partial class FrmKartexAnbarAutomatic : frmBaseView
    {
        /// <summary>
        /// Business-layer instance kept for the form's lifetime; it is created near the end of the
        /// constructor, after the lookups are loaded.
        /// </summary>
        KartexAnbarAutomaticBll Bll;
        /// <summary>
        /// Starts as an empty list rather than null.
        /// </summary>
        List<int> kalaIds = new List<int>();
        /// <summary>
        /// Last result of RefreshDGTafsili; it stays null until that method first runs, and after a
        /// failed query it is an empty list.
        /// </summary>
        List<ALSARIA.Store.Report_BLL.Models.KartexAnbar> ListTafsili;
        /// <summary>
        /// Last result of RefreshDGKholase, with the same null-then-list behaviour as ListTafsili.
        /// </summary>
        List<KartexAnbarKholaseMeghdari_Rialy> ListKholase;

        private System.ComponentModel.IContainer components = null;
        private Label label1;
        private Label label2;
        private sCheckBox chkTarikh;
        private sCheckBox chkTafsili;
        private sCheckBox chkAnbar;
        private ucDate ucAzTarikh;
        private ucDate ucTaTarikh;
        private TableLayoutPanel tlpTarikh;
        private sCheckBox chkKala;
        private sCheckBox checkBox1;
        private TableLayoutPanel tableLayoutPanel1;
        private Label label3;
        private Label label4;
        private sCheckBox checkBox2;
        private GroupBox grpGroupType;
        private sRadioButton rdbGroupCommodity;
        private sRadioButton rdbGroupTafsili;
        private sRadioButton rdbGroupDl;
        private GroupBox grpReportMode;
        private sRadioButton rdbTafsili;
        private sRadioButton rdbKholase;
        private sRadioButton rdbGroupBab;
        private sRadioButton rdbGroupType5;
        private GroupBox grpReportType;
        private sRadioButton rdbReportType3;
        private sRadioButton rdbReportType2;
        private sRadioButton rdbReportType1;
        private sCheckBox checkBox3;
        private TableLayoutPanel tableLayoutPanel2;
        private sRadioButton rdbGroupType6;
        private TableLayoutPanel tlpGroohAshkhas;
        private ucGroohAshkhasProperty ucAzGroohAshkhas;
        private ucGroohAshkhasProperty ucTaGroohAshkhas;
        private TableLayoutPanel tlpGroohKala;
        private ucGroohKalaProperty ucAzGroohKala;
        private ucGroohKalaProperty ucTaGroohKala;
        private TableLayoutPanel tlpAnbar;
        private ucAnbarProperty ucAzAnbar;
        private ucAnbarProperty ucTaAnbar;
        private TableLayoutPanel tlpTafsili;
        private ucTafsiliProperty ucAzTafsili;
        private ucTafsiliProperty ucTaTafsili;
        private TableLayoutPanel tlpKala;
        private ucKalaProperty ucAzKala;
        private ucKalaProperty ucTaKala;
        private ucGridJanusProperty gridTafsili;
        private ucGridJanusProperty gridKholase;
        private sTabPage tabReport;
        private TabPage tabPageTafsili;
        private TabPage tabPageKholase;
        private TableLayoutPanel tableLayoutPanel3;
        private TableLayoutPanel tableLayoutPanel4;
        private TableLayoutPanel tableLayoutPanel5;
        private TableLayoutPanel tableLayoutPanel6;
        private sCheckBox checkBox4;
        private TableLayoutPanel tlpTime;
        private Label label5;
        private Label label6;
        private ucTime ucAzTime;
        private ucTime ucTaTime;
        private ucCheckedListBox lstAnbarTips;
        private ucKalaProperty ucKala;
        private ListBox listBox1;
        private ucFinance_CycleProperty ucFinanceCycle;
        private ucOrganizationProperty ucOrganization;
        private ucToolbarProperty ucToolbar;
        private sCheckBox checkBox5;
        private TableLayoutPanel tableLayoutPanel7;
        private Label label7;
        private Label label8;
        private sTextBox textBox1;
        private sTextBox textBox2;
        private TableLayoutPanel tableLayoutPanel8;
        private sComboBox cbxEndAnbarCode;
        private sComboBox cbxMahaliEstefade;

        /// <summary>
        /// Chains to the main constructor with 0, which skips the commodity preset because that
        /// branch needs kalId above zero.
        /// </summary>
        public FrmKartexAnbarAutomatic() : this(0)
        {

        }

        public FrmKartexAnbarAutomatic(int kalId)
        {
            InitializeComponent();
            
            // Registers four toolbar buttons (process, print, export, exit) with their click
            // handlers and shortcut letters, in a single Init call.
            this.ucToolbar.Init(new List<ALSARIA.UserControls.ToolbarButton>
            {
                new ToolbarButton
                        { Type=ALSARIA.UserControls.ButtonType.Process,Click=Proccess_Click,DisplayStyle=ButtonDisplayStyle.Picture},
               new ToolbarButton {Type=ALSARIA.UserControls.ButtonType.Print ,Shortcut="P",
                      Click=PrintButton_Click},                
                new ToolbarButton { Type=ALSARIA.UserControls.ButtonType.Export, Shortcut="E",
                    Click=ExportButton_Click }   ,
                      new ToolbarButton { Type=ALSARIA.UserControls.ButtonType.Exit, Shortcut="L",
                    Click=ExitButton_Click }
            }, true, "5412");


            // A local business object used only to fetch the two grid layouts before any data is
            // bound.
            var bll = new KartexAnbarAutomaticBll(CurrentUser);

            gridTafsili.Initialize(bll.InitTafsili());
            gridTafsili.DG.DoubleClick += DG_DoubleClick;

            gridKholase.Initialize(bll.InitKholaseh());

            using (var db = GetDb())
            {
                // Keeps only AnbarTips domain rows whose D_Unit is neither 0 nor 2. The checked
                // list shows Dom_Title and uses Dom_Code as the value.
                var Tips = new DomainBll(CurrentUser).GetByDom_ID((int)ALSARIA.Enums.DomainRecords.DomainName.AnbarTips, db)
                    .Where(t => t.D_Unit != 0 && t.D_Unit != 2).ToList();
                lstAnbarTips.Initialize<Domain>(Tips, "Dom_Title", "Dom_Code", "");

                ucFinanceCycle.Initialize();
                ucOrganization.Initialize();


                // Both combo sources come from active code/title rows of two different property
                // kinds, read within the same database context.
                var dc = new OtherPropertyBll(CurrentUser, ALSARIA.Enums.NoeRadifProperties.StuffEndanbarCode).GetCodeTitleViewActive(db);
                var dcMaj = new OtherPropertyBll(CurrentUser, ALSARIA.Enums.NoeRadifProperties.StuffEndanbarMahaliEstefade).GetCodeTitleViewActive(db);
                // Puts a default-constructed entry at index 0 of each list, so each combo box has
                // an extra first item ahead of the real codes.
                dc.Insert(0, new IDCodeTitleView());
                dcMaj.Insert(0, new IDCodeTitleView());

                cbxEndAnbarCode.DataSource = dc;
                cbxMahaliEstefade.DataSource = dcMaj;
            }

            Bll = new KartexAnbarAutomaticBll(CurrentUser);
            ChangeCaption();

            // When a commodity id is given, the from and to commodity pickers are both set to it,
            // so the range covers exactly that one commodity. The commodity checkbox is then
            // ticked.
            if (kalId > 0)
            {
                ucAzKala.SetKala(kalId);
                ucTaKala.SetKala(kalId);
                chkKala.Checked = true;
            }
        }

        /// <summary>
        /// Assembles the caption by appending fixed strings and radio-button texts. The report-type
        /// part is added only if one of the three type buttons is checked. The grouping part is
        /// added only in summary mode. Example: with type 2 checked, rdbKholase checked and
        /// rdbGroupDl checked, the caption is "1250" + "5420" + rdbReportType2.Text + "5428" +
        /// "1280" + rdbGroupDl.Text + "5434".
        /// </summary>
        private void ChangeCaption()
        {
            string cap = "1250";
            if (rdbReportType1.Checked)
            {
                cap += "5420" + rdbReportType1.Text + "5428";
            }
            else if (rdbReportType2.Checked)
            {
                cap += "5420" + rdbReportType2.Text + "5428";
            }
            else if (rdbReportType3.Checked)
            {
                cap += "5420" + rdbReportType3.Text + "5428";
            }


            if (rdbKholase.Checked)
            {
                if (rdbGroupTafsili.Checked)
                {
                    cap += "1280" + rdbGroupTafsili.Text;
                }
                else if (rdbGroupDl.Checked)
                {
                    cap += "1280" + rdbGroupDl.Text;
                }
                else if (rdbGroupCommodity.Checked)
                {
                    cap += "1280" + rdbGroupCommodity.Text;
                }
                else if (rdbGroupBab.Checked)
                {
                    cap += "1280" + rdbGroupBab.Text;
                }
                else if (rdbGroupType5.Checked)
                {
                    cap += "1280" + rdbGroupType5.Text;
                }
                else if (rdbGroupType6.Checked)
                {
                    cap += "1280" + rdbGroupType6.Text;
                }
            }

            // The trailing string is appended whether or not any radio button matched.
            this.Text = cap + "5434";
        }
        /// <summary>
        /// Reads the user's Store restrictions once, then ties both the Enabled and Visible state
        /// of two buttons to them. If a module has no entry, or its entry is not allowed, that
        /// button is hidden and disabled. The Print and Exit buttons are not touched here.
        /// </summary>
        public override void CheckMahdoodiat()
        {
            List<MahdoodiatNameIsAllowedView> list;
            var mbll = new ALSARIA.Authentication_BLL.MahdoodiatBll(CurrentUser);
            using (var db = GetDb())
            {
                list = mbll.GetMahdoodiatView(ALSARIA.Enums.OperationSystem.Store, db);
            }

            var md = list.FirstOrDefault(t => t.Mah_ManageModule == (int)MahdoodiatManageModule.Process);
            ucToolbar.Button(ButtonType.Process).Enabled = ucToolbar.Button(ButtonType.Process).Visible = md != null && md.IsAllowed;

            md = list.FirstOrDefault(t => t.Mah_ManageModule == (int)MahdoodiatManageModule.DocPreview);
            // The Export button is controlled by the DocPreview module, not by a module of its
            // own.
            ucToolbar.Button(ButtonType.Export).Enabled = ucToolbar.Button(ButtonType.Export).Visible = md != null && md.IsAllowed;
        }

        private void ExitButton_Click(object sender, EventArgs e)
        {
            // Setting DialogResult before Close lets a caller that opened the form as a dialog see
            // Cancel.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        #region تفصیلی و دسته بندی
        /// <summary>
        /// Enables the person range panel only while its checkbox is ticked, and moves focus to the
        /// "from" picker so the user can type at once.
        /// </summary>
        private void Check_Tafsili_CheckedChanged(object sender, EventArgs e)
        {
            tlpTafsili.Enabled = chkTafsili.Checked;
            if (chkTafsili.Checked)
            {
                ucAzTafsili.Focus();
            }
        }

        private void Check_Anbar_CheckedChanged(object sender, EventArgs e)
        {
            tlpAnbar.Enabled = chkAnbar.Checked;
            if (chkAnbar.Checked)
            {
                ucAzAnbar.Focus();
            }
        }

        /// <summary>
        /// Despite the handler name, this toggles the date range panel from chkTarikh and focuses
        /// the start-date picker.
        /// </summary>
        private void Check_Kala_CheckedChanged(object sender, EventArgs e)
        {
            tlpTarikh.Enabled = chkTarikh.Checked;
            if (chkTarikh.Checked)
            {
                ucAzTarikh.Focus();
            }
        } 
        #endregion

        /// <summary>
        /// Loads the detailed rows, numbers them and adds grid groups only for the dimensions that
        /// actually vary. A query failure is reported to the user and replaced by an empty list.
        /// Numbering and binding still run after a failure, so the grid is cleared instead of
        /// keeping stale rows.
        /// </summary>
        public void RefreshDGTafsili(StoreCardexFilterView filter)
        {
            var bll = new KartexAnbarAutomaticBll(CurrentUser);

            try
            {
                using (var db = GetDb())
                {
                    ListTafsili = bll.GetList(filter, true, db);

                }
            }
            catch (Exception ex)
            {
                OkErrorMessage.ShowMessage(ex);
                ListTafsili = new List<KartexAnbar>();
            }

            var anbarBll = new AnbarBll(CurrentUser);
            var radif = 0;

            // Opens a second context for the warehouse-code lookups. It makes one GetCodeByID call
            // per row.
            using (var db = GetDb())
            {
                foreach (var t in ListTafsili)
                {
                    // Radif is 1-based and follows the order the business layer returned.
                    t.Radif = ++radif;
                    t.Pro_Code_Anbar = anbarBll.GetCodeByID(t.Pro_ID_Anbar, db);
                }
            }

            gridTafsili.DataSource = ListTafsili;

            // Existing groups are removed first, so repeated refreshes do not stack groups on top
            // of each other.
            gridTafsili.ClearGroup();

            // A grouping is added only when more than one distinct value exists. Example: three
            // rows in one warehouse that span two Dl_ID values add only the "458" group. An empty
            // list adds no groups, because every distinct count is 0. Groups are added in the
            // order warehouse, Dl, Commodity, Bab, Faraz.
            if (ListTafsili.Select(t => t.Pro_ID_Anbar).Distinct().Count() > 1)
                gridTafsili.AddGroup("308");

            if (ListTafsili.Select(t => t.Dl_ID).Distinct().Count() > 1)
                gridTafsili.AddGroup("458");

            if (ListTafsili.Select(t => t.Commodity_ID).Distinct().Count() > 1)
                gridTafsili.AddGroup("556");

            if (ListTafsili.Select(t => t.Bab_ID).Distinct().Count() > 1)
                gridTafsili.AddGroup("5460");

            if (ListTafsili.Select(t => t.Faraz_ID).Distinct().Count() > 1)
                gridTafsili.AddGroup("5494");
        }

        /// <summary>
        /// Loads the grouped summary for the chosen grouping and relabels the description column to
        /// match it. It uses the same error handling as the detailed refresh: show the error, then
        /// bind an empty list.
        /// </summary>
        public void RefreshDGKholase(StoreCardexFilterView filter)
        {
            var bll = new KartexAnbarAutomaticBll(CurrentUser);

            // Only four radio buttons map to a group type. rdbGroupType5, rdbGroupType6, or no
            // selection at all leave the default Tafsili_Kala_Anbar, although the caption chain
            // below still gives those two buttons their own description caption.
            StoreCardexGroupType type = StoreCardexGroupType.Tafsili_Kala_Anbar;

            if (rdbGroupTafsili.Checked)
                type = StoreCardexGroupType.Tafsili_Kala_Anbar;
            else if (rdbGroupDl.Checked)
                type = StoreCardexGroupType.Dl_Kala_Anbar;
            else if (rdbGroupCommodity.Checked)
                type = StoreCardexGroupType.Commodity_Kala_Anbar;
            else if (rdbGroupBab.Checked)
                type = StoreCardexGroupType.Bab_Kala_Anbar;

            try
            {
                using (var db = GetDb())
                {
                    ListKholase = bll.GetListGroup(filter, type, true, db);
                }
            }
            catch (Exception ex)
            {
                OkErrorMessage.ShowMessage(ex);
                ListKholase = new List<KartexAnbarKholaseMeghdari_Rialy>();
            }

            gridKholase.DataSource = ListKholase;
            // KaKmz_TafsiliDesc holds whatever the grouping key describes, so its caption changes
            // with the selected grouping button. If no button matches, it keeps its existing
            // caption.
            if (rdbGroupTafsili.Checked)
                gridKholase.Columns["KaKmz_TafsiliDesc"].Caption = "480";
            else if (rdbGroupDl.Checked)
                gridKholase.Columns["KaKmz_TafsiliDesc"].Caption = "1326";
            else if (rdbGroupCommodity.Checked)
                gridKholase.Columns["KaKmz_TafsiliDesc"].Caption = "1356";
            else if (rdbGroupBab.Checked)
                gridKholase.Columns["KaKmz_TafsiliDesc"].Caption = "5526";
            else if (rdbGroupType5.Checked)
                gridKholase.Columns["KaKmz_TafsiliDesc"].Caption = "5550";
            else if (rdbGroupType6.Checked)
                gridKholase.Columns["KaKmz_TafsiliDesc"].Caption = "5582";

            // These captions are fixed for every grouping and are reassigned on each refresh.
            gridKholase.Columns["KaKmz_KalaDesc"].Caption = "1062";
            gridKholase.Columns["KaKmz_KalaCode"].Caption = "1096";
            gridKholase.Columns["KaKmz_AnbarDesc"].Caption = "1122";
            gridKholase.Columns["KaKmz_AnbarCode"].Caption = "1378";
            gridKholase.Columns["KaKmz_KalaUnit"].Caption = "1148";
            gridKholase.Columns["KaKmz_AnbarAvalDore_Vorood"].Caption = "1172";
            gridKholase.Columns["KaKmz_AnbarAkharDore_Khorooj"].Caption = "1404";
            // Runs after all captions are set and after the data is bound.
            SetKholaseColumns();
        }
    }
}
