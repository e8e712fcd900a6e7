/*
 * Shows services in a grid, narrows them by a service group picked in a side list, and drives add,
 * edit and delete through toolbar buttons whose visibility follows the current user's permissions.
 * On load it sets button state from permissions, fetches the full service list once into a cached
 * field, then fills the group list. Picking a group filters that cached list in memory instead of
 * querying again, so the grid only picks up database changes after RefreshDG. Double-click, Enter
 * and function keys all act by calling PerformClick on toolbar buttons. In search mode, OK puts
 * the chosen row's ID and name into CurrentID and CurrentCode and closes with DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Authentication_BLL;
using ALSARIA.Common_BLL;
using ALSARIA.Common_BLL.Models;
using KhadamatView = ALSARIA.Common_BLL.Models.KhadamatView;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using ALSARIA.Static;
using System.Data.SqlClient;

namespace ALSARIA.Common.Services
{
    public partial class frmServicesView : frmBaseView
    {
        /// <summary>
        /// Holds the full, unfiltered result of the last RefreshDG; the group filter always works
        /// from this list. It stays null until the first refresh, which
        /// sListBox1_SelectedIndexChanged checks for.
        /// </summary>
        List<KhadamatView> _khadamatList;
        /// <summary>
        /// forSearch picks the mode: when true, double-click, Enter and F7 confirm a selection
        /// through OK; when false, double-click and Enter open the editor. The OK button's
        /// visibility is set from it in Load, not here.
        /// </summary>
        public frmServicesView(bool forSearch)
        {
            InitializeComponent();

            #region ایجاد دکمه های نوار ابزار
            // New, Edit, Delete and Refresh are later shown or hidden by CheckMahdoodiat; OK is
            // shown only in search mode.
            List<ToolbarButton> tlbarbtns = new List<ToolbarButton>();
            tlbarbtns.Add(new ToolbarButton() { Type = ButtonType.New, Click = tsbtnNew_Click, Shortcut = "F3" });
            tlbarbtns.Add(new ToolbarButton() { Type = ButtonType.Edit, Click = tsbtnEdit_Click, Shortcut = "F4" });
            tlbarbtns.Add(new ToolbarButton() { Type = ButtonType.Delete, Click = tsbtnDelete_Click, Shortcut = "Delete" });
            tlbarbtns.Add(new ToolbarButton() { Type = ButtonType.Refresh, Click = tsbtnRefresh_Click, Shortcut = "F5" });
            tlbarbtns.Add(new ToolbarButton() { Type = ButtonType.OK, Click = tsbtnOk_Click });
            ucToolbar1.Init(tlbarbtns, true, string.Empty);
            #endregion

            #region تولید ستونهای گرید
            // NameEnglishCol names the field each column binds to, so it has to match the
            // KhadamatView rows later set as DataSource.
            List<IntializeGrid> columns = new List<IntializeGrid>();

            columns.Add(new IntializeGrid { NameEnglishCol = KhadamatEntity.ID, NameFarsiCol = "کد" });
            columns.Add(new IntializeGrid { NameEnglishCol = KhadamatEntity.NameKhadamat, NameFarsiCol = "نام خدمت" });
            columns.Add(new IntializeGrid { NameEnglishCol = KhadamatEntity.Note, NameFarsiCol = "توضیحات" });
            columns.Add(new IntializeGrid { NameEnglishCol = KhadamatEntity.Taf_Name, NameFarsiCol = "نام بدهکار/بستانکار", });
            columns.Add(new IntializeGrid { NameEnglishCol = KhadamatEntity.Taf_No, NameFarsiCol = "کد بدهکار/بستانکار", });
            columns.Add(new IntializeGrid { NameEnglishCol = KhadamatEntity.CodeGrooh, NameFarsiCol = "گروه خدمات" });
            columns.Add(new IntializeGrid { NameEnglishCol = KhadamatEntity.Taf_ID, NameFarsiCol = "بدهکار/بستانکار", ColumnFormat = GridCostumeFormats.ThreeSep, });
            columns.Add(new IntializeGrid { NameEnglishCol = KhadamatEntity.DateShow, NameFarsiCol = "تاریخ ثبت", ColumnType = JanusColumnType.ShamsiDate, });
            columns.Add(new IntializeGrid { NameEnglishCol = KhadamatEntity.ForoshErsalCode, NameFarsiCol = "کالای ارسالی" });
            columns.Add(new IntializeGrid { NameEnglishCol = KhadamatEntity.InsertPerson, NameFarsiCol = "ثبت کننده" });
            // The four document-request columns are added only when the Docs system is active, so
            // the grid's column set differs with that setting.
            if (IsActiveSystem(SystemsType.Docs))
            {
                columns.Add(new IntializeGrid { NameEnglishCol = KhadamatEntity.Request_DocStandard_Name, NameFarsiCol = "استاندارد سند", ColumnType = JanusColumnType.ShamsiDate, });
                columns.Add(new IntializeGrid { NameEnglishCol = KhadamatEntity.Request_DocAccessType_Name, NameFarsiCol = "نوع دسترسی سند", ColumnType = JanusColumnType.ShamsiDate, });
                columns.Add(new IntializeGrid { NameEnglishCol = KhadamatEntity.Request_DocLetterHeadType_Name, NameFarsiCol = "سربرگ سند" });
                columns.Add(new IntializeGrid { NameEnglishCol = KhadamatEntity.Request_DocSignatures_Name, NameFarsiCol = "دستورالعمل امضاء‌ سند", });
            }
            
            // Every column gets the same width of 100 before the grid is built from the list.
            foreach (IntializeGrid col in columns) { col.Width = 100; }

            ucGrid1.Initialize(columns);
            // Double-click on the inner grid follows the same mode split as Enter in
            // frmMahzanView_KeyDown.
            ucGrid1.DG.DoubleClick += DG_DoubleClick;
            #endregion

            ForSearch = forSearch;
        }

        private void DG_DoubleClick(object sender, EventArgs e)
        {
            if (ForSearch)
            {
                ucToolbar1.Button(ButtonType.OK).PerformClick();
            }
            else
            {
                ucToolbar1.Button(ButtonType.Edit).PerformClick();
            }
        }

        /// <summary>
        /// Reads the user's permission rows for the Services operation and shows and enables each
        /// toolbar button only when a row with the matching ID exists and IsAllowed is true; a
        /// missing row counts as denied. A second query, under FormTakhsis, governs the
        /// service-group link. Each query opens and disposes its own context.
        /// </summary>
        public override void CheckMahdoodiat()
        {
            MahdoodiatBll mbll = new MahdoodiatBll(UserStatic.CurrentUser);
            List<MahdoodiatNameIsAllowedView> MahdList = new List<MahdoodiatNameIsAllowedView>();
            using (HesabdariDBDataContext db = GetDb())
            {
                MahdList = mbll.GetMahdoodiatView(OperationSystem.Services, db);
            }
            MahdoodiatNameIsAllowedView mah = MahdList.FirstOrDefault(q => q.ID == (int)UserMahdodiatType.AccessNew);
            // Example: if no row has ID AccessNew, mah is null, the expression is false, and New
            // is both hidden and disabled.
            ucToolbar1.Button(ButtonType.New).Enabled = ucToolbar1.Button(ButtonType.New).Visible = mah != null && mah.IsAllowed;

            mah = MahdList.FirstOrDefault(q => q.ID == (int)UserMahdodiatType.AccessEdit);
            ucToolbar1.Button(ButtonType.Edit).Enabled = ucToolbar1.Button(ButtonType.Edit).Visible = mah != null && mah.IsAllowed;

            mah = MahdList.FirstOrDefault(q => q.ID == (int)UserMahdodiatType.AccessDel);
            ucToolbar1.Button(ButtonType.Delete).Enabled = ucToolbar1.Button(ButtonType.Delete).Visible = mah != null && mah.IsAllowed;

            mah = MahdList.FirstOrDefault(q => q.ID == (int)UserMahdodiatType.AccessView);
            // The Refresh button follows the Refresh permission row.
            mah = MahdList.FirstOrDefault(q => q.ID == (int)UserMahdodiatType.Refresh);
            ucToolbar1.Button(ButtonType.Refresh).Enabled = ucToolbar1.Button(ButtonType.Refresh).Visible = mah != null && mah.IsAllowed;

            // Service-group setup is checked under a different operation system, so it needs its
            // own query.
            using (HesabdariDBDataContext db = GetDb())
            {
                MahdList = mbll.GetMahdoodiatView(OperationSystem.FormTakhsis, db);
            }
            mah = MahdList.FirstOrDefault(q => q.ID == (int)UserMahdodiatType.AccessDefineServiceGroup);
            // Only Enabled is set, so the link stays visible; linkLabel1_LinkClicked rechecks
            // Enabled because F8 calls it directly.
            linkLabel1.Enabled = mah != null && mah.IsAllowed;

        }

        /// <summary>
        /// Builds the group list with a leading entry of ID -1 for all services, followed by the
        /// groups from GrooheKhadamatBll. Because that entry sits at index 0 with a negative ID,
        /// tsbtnNew_Click's SelectedIndex &gt; 0 test and the filter's ID &gt; 0 test both treat it
        /// as no group.
        /// </summary>
        private void FillgroohKhadamat()
        {
            GrooheKhadamatBll kbll = new GrooheKhadamatBll(UserStatic.CurrentUser);
            List<OtherProperty> glist = new List<OtherProperty>
                                            {
                                                new OtherProperty{ ID = -1, Name = "همه خدمات"}
                                            };
            using (HesabdariDBDataContext db = GetDb())
            {
                glist.AddRange(kbll.GetAll(db));
            }

            // Binding can select the first entry and raise SelectedIndexChanged; with the -1 entry
            // selected, the handler binds the whole cached list.
            sListBox1.DataSource = glist;
            sListBox1.DisplayMember = KhadamatEntity.NameKhadamat;
            sListBox1.ValueMember = KhadamatEntity.ID;
        }

        /// <summary>
        /// Loads all services over a SqlConnection rather than the EF context, caches them and
        /// binds the whole list to the grid. A null result becomes an empty list, so the filter
        /// never sees null after a refresh. The group filter is not reapplied here: the grid shows
        /// every service whatever group is selected.
        /// </summary>
        public override void RefreshDG()
        {
            KhadamatBll kbll = new KhadamatBll(UserStatic.CurrentUser);
            using (SqlConnection conn = GetCnn())
            {
                _khadamatList = kbll.GetAllView(0, conn);
            }

            if (_khadamatList == null)
                _khadamatList = new List<KhadamatView>();
            ucGrid1.DataSource = _khadamatList;
        }

        private void tsbtnRefresh_Click(object sender, EventArgs e)
        {
            RefreshDG();
        }

        #region Form Events
        /// <summary>
        /// Order matters: permissions set button state first, RefreshDG fills _khadamatList before
        /// FillgroohKhadamat binds the list and may fire the filter handler, and OK is shown only
        /// in search mode.
        /// </summary>
        private void frmMahzanView_Load(object sender, EventArgs e)
        {
            CheckMahdoodiat();
            RefreshDG();
            FillgroohKhadamat();

            ucToolbar1.Button(ButtonType.OK).Visible = ucToolbar1.Button(ButtonType.OK).Enabled = ForSearch;
        }

        /// <summary>
        /// When a real group is selected (index above the all-services entry at 0), its ID is
        /// passed to the new service as CodeGrooh in string form. The grid reloads only when the
        /// dialog returns OK.
        /// </summary>
        private void tsbtnNew_Click(object sender, EventArgs e)
        {
            frmServicesAdd frm = new frmServicesAdd(false);
            if (sListBox1.SelectedValue != null && sListBox1.SelectedIndex > 0)
            {
                frm.CodeGrooh = sListBox1.SelectedValue.ToString();
            }
            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                RefreshDG();
            }
        }

        private void tsbtnEdit_Click(object sender, EventArgs e)
        {
            // Without a current row there is no ID to load, so the handler does nothing.
            if (ucGrid1.CurrentRow() == null)
                return;

            // Reloads the service by the ID in the current row and hands it to the editor opened
            // with true; the context is disposed before ShowDialog runs.
            frmServicesAdd frm = new frmServicesAdd(true);
            KhadamatBll kbll = new KhadamatBll(UserStatic.CurrentUser);
            using (HesabdariDBDataContext db = GetDb())
            {
                OtherProperty mahzanid = kbll.GetByID(Types.ToInt(ucGrid1.GetCurrentCode(KhadamatEntity.ID)), db);
                frm.MyObject = mahzanid;
            }
            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                RefreshDG();
            }
        }

        /// <summary>
        /// Needs a current row and a Yes answer. Deletes inside a transaction on the same context:
        /// on success it commits and refreshes; when Delete returns false it rolls back and shows
        /// LastOperationResult; on an exception it rolls back and shows the exception. The grid is
        /// left as it was on failure.
        /// </summary>
        private void tsbtnDelete_Click(object sender, EventArgs e)
        {
            if (ucGrid1.CurrentRow() == null)
                return;
            if (YesNoMessage.ShowMessage("آیا می خواهید این خدمت حذف شود؟") != System.Windows.Forms.DialogResult.Yes)
                return;
            KhadamatBll kbll = new KhadamatBll(UserStatic.CurrentUser);
            long tafsiliID = 0;
            using (HesabdariDBDataContext db = GetDb())
            {
                OtherProperty mahzanid = kbll.GetByID(Types.ToInt(ucGrid1.GetCurrentCode(KhadamatEntity.ID)), db);
                if (mahzanid != null)
                {
                    tafsiliID = mahzanid.Taf_ID.GetValueOrDefault();
                }

                // The transaction is opened on the context that Delete uses, so whatever Delete
                // writes commits or rolls back as one unit.
                var trans = db.Database.BeginTransaction();
                try
                {
                    if (kbll.Delete(Types.ToInt(ucGrid1.GetCurrentCode(KhadamatEntity.ID)), db))
                    {
                        trans.Commit();
                        RefreshDG();
                    }
                    else
                    {
                        trans.Rollback();
                        OkErrorMessage.ShowMessage(kbll.LastOperationResult);
                        return;
                    }
                }
                catch (Exception ex)
                {
                    trans.Rollback();
                    OkErrorMessage.ShowMessage(ex);
                    return;
                }
            }
        }

        /// <summary>
        /// Escape closes with Cancel, leaving CurrentID and CurrentCode unset. Enter and Delete act
        /// only while the inner grid has focus; F12 swaps focus between the group list and the
        /// grid; F8 opens group setup through the same Enabled-guarded handler as the link.
        /// </summary>
        private void frmMahzanView_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Escape)
            {
                DialogResult = System.Windows.Forms.DialogResult.Cancel;
                Close();
            }
            else if (e.KeyCode == System.Windows.Forms.Keys.Enter && ucGrid1.DG.Focused)
            {
                if (ForSearch)
                {
                    ucToolbar1.Button(ButtonType.OK).PerformClick();
                }
                else
                {
                    ucToolbar1.Button(ButtonType.Edit).PerformClick();
                }
            }
            else if (e.KeyCode == System.Windows.Forms.Keys.F7 && ForSearch)
            {
                ucToolbar1.Button(ButtonType.OK).PerformClick();
            }
            else if (e.KeyCode == System.Windows.Forms.Keys.Delete && ucGrid1.DG.Focused)
            {
                ucToolbar1.Button(ButtonType.Delete).PerformClick();
            }
            else if (e.KeyCode == System.Windows.Forms.Keys.F2)
            {
                ucToolbar1.Button(ButtonType.New).PerformClick();
            }
            // F3 is the toolbar's New shortcut; when the toolbar has already run it (Handled), the
            // key is not run a second time here.
            else if (e.KeyCode == System.Windows.Forms.Keys.F3 && !e.Handled)
            {
                ucToolbar1.Button(ButtonType.New).PerformClick();
            }
            else if (e.KeyCode == System.Windows.Forms.Keys.F5)
            {
                ucToolbar1.Button(ButtonType.Refresh).PerformClick();
            }
            else if (e.KeyCode == System.Windows.Forms.Keys.F12)
            {
                if (sListBox1.Focused)
                    ucGrid1.Focus();
                else
                    sListBox1.Focus();
            }
            else if (e.KeyCode == System.Windows.Forms.Keys.F8)
            {
                // Passing nulls works because the handler ignores sender and e.
                linkLabel1_LinkClicked(null, null);
            }
        }

        /// <summary>
        /// Opens group setup modally and, once it closes, reloads the group list so added or
        /// renamed groups appear; the reload runs whatever the dialog result was.
        /// </summary>
        private void linkLabel1_LinkClicked(object sender, EventArgs e)
        {
            if (!linkLabel1.Enabled)
                return;
            frmServiceGroupView frm = new frmServiceGroupView(false);
            frm.ShowDialog();
            FillgroohKhadamat();
        }

        /// <summary>
        /// With no current row, CurrentID is 0 and CurrentCode is "-", yet the dialog still closes
        /// with OK, so a caller can tell "no selection" by ID 0. CurrentCode holds the service
        /// name, not a code.
        /// </summary>
        private void tsbtnOk_Click(object sender, EventArgs e)
        {
            CurrentID = (ucGrid1.CurrentRow() != null) ? Types.ToInt(ucGrid1.GetCurrentCode(KhadamatEntity.ID).ToString()) : 0;
            CurrentCode = (ucGrid1.CurrentRow() != null) ? ucGrid1.GetCurrentCode(KhadamatEntity.NameKhadamat).ToString() : "-";
            DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Follows the same mode split as DG_DoubleClick.
        /// </summary>
        private void dg_CellMouseDoubleClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            if (ForSearch)
            {
                ucToolbar1.Button(ButtonType.OK).PerformClick();
            }
            else
            {
                ucToolbar1.Button(ButtonType.Edit).PerformClick();
            }
        }

        /// <summary>
        /// Filters the cached list in memory without a query. Example: choosing a group with ID 5
        /// binds only services whose CodeGrooh equals 5; choosing the all-services entry (-1)
        /// rebinds the full list. It returns early before the first refresh or while the list has
        /// no value.
        /// </summary>
        private void sListBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (sListBox1.SelectedValue == null || _khadamatList == null)
                return;
            int groheKhadamatID = Types.ToInt(sListBox1.SelectedValue);
            if (groheKhadamatID > 0)
            {
                ucGrid1.DataSource = _khadamatList.Where(q => q.CodeGrooh == groheKhadamatID).ToList();
            }
            else
            {
                ucGrid1.DataSource = _khadamatList;
            }
        }

        /// <summary>
        /// Enter moves focus from the group list to the grid, so a second Enter there opens or
        /// selects the current service.
        /// </summary>
        private void sListBox1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
            {
                ucGrid1.Focus();
            }
        }

        #endregion
    }
}
