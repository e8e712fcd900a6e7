/*
 * Shows a list of KalaDarAnbarView rows filtered by finance cycle, organization and an optional
 * kala, loading them on a background thread. On load the form applies the user's permissions to
 * the toolbar and clicks Refresh. RefreshDG copies the three filters into fields, clears the grid
 * and starts a thread running LoadDataForDGThread, which queries through KalaDarAnbarBll and hands
 * the result back to the UI thread for ShowDataInDG. Insert and Edit open frmKalaDarAnbarAdd and
 * then either patch only the returned IDs into fullList through RefreshWithIds or reload
 * everything. Delete removes the selected rows inside one database transaction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Threading;
using ALSARIA.Controls;
using ALSARIA.EntityView;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Static;
using ALSARIA.Authentication_BLL;
using ALSARIA.Base.Goods_BLL;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using ALSARIA.ViewEntity;
using ALSARIA.Base.Goods_BLL.Models;
using ALSARIA.Controls.MessageForms;

namespace ALSARIA.Base.Goods
{
    public partial class frmKalaDarAnbarView : frmBaseView
    {
        /// <summary>
        /// Full result of the last completed load, owned by the form; the grid is always bound to a
        /// ToList copy, so changes to this list show only after rebinding.
        /// </summary>
        private List<KalaDarAnbarView> fullList;
        /// <summary>
        /// Most recently started load thread; LoadDataForDGThread compares itself against it to
        /// drop results from superseded loads.
        /// </summary>
        private Thread thread;
        /// <summary>
        /// Filter values are read from the controls on the UI thread in RefreshDG, so the
        /// background thread reads only these fields and never touches the dropdowns.
        /// </summary>
        private int FyearID;
        private int OrganizationId;
        private int KalaId;

        /// <summary>
        /// A kala id of 0 means no kala is preselected.
        /// </summary>
        public frmKalaDarAnbarView(bool forSearch) : this(0, forSearch) { }
        public frmKalaDarAnbarView(int kalId, bool forSearch)
            : base()
        {
            InitializeComponent();

            // These shortcuts are the same keys that frmKalaDarAnbarView_KeyDown maps to the
            // buttons.
            List<ToolbarButton> lst = new List<ToolbarButton>()
            {
                new ToolbarButton { Type = ButtonType.Insert, Click = tlbbtnInsert_Click, Shortcut=Keys.F2},
                new ToolbarButton{Type = ButtonType.Edit, Click = tlbbtnEdit_Click, Shortcut =Keys.F3},
                new ToolbarButton { Type = ButtonType.Delete, Click = tlbbtnDelete_Click, Shortcut=Keys.Delete},
                new ToolbarButton { Type = ButtonType.Refresh, Click = tlbbtnRefresh_Click, Shortcut=Keys.F5},
            };
            ucToolbarProperty1.Init(lst, true, "");

            // Only a positive id preselects a kala, and this happens before Initialize wires up
            // the filter events.
            if (kalId > 0)
                ucKalaProperty1.SetKala(kalId);

            Initialize();
            // ForSearch is set last; when true, Enter and double-click on the grid no longer open
            // the edit dialog.
            ForSearch = forSearch;


        }
        void Initialize()
        {
            ucFinance_CycleProperty1.Initialize();
            ucOrganizationProperty1.Initialize();

            // Changing the finance cycle or the organization reloads the grid by clicking Refresh.
            ucFinance_CycleProperty1.drp.SelectedValueChanged += drp_SelectedValueChanged;
            ucOrganizationProperty1.drp.SelectedValueChanged += Organization_SelectedValueChanged;

            //grid
            ucGridJanusProperty.Initialize(new KalaDarAnbarBll(CurrentUser).InitGrid());
            ucGridJanusProperty.DG.DoubleClick += DG_DoubleClick;

            ForSearch = ForSearch;
        }

        private void Organization_SelectedValueChanged(object sender, EventArgs e)
        {
            ucToolbarProperty1.Button(ButtonType.Refresh).PerformClick();
        }

        private void drp_SelectedValueChanged(object sender, EventArgs e)
        {
            ucToolbarProperty1.Button(ButtonType.Refresh).PerformClick();
        }

        #region Methods

        void ShowDataInDG()
        {
            // Runs on the UI thread inside the Invoke from LoadDataForDGThread; it binds the list,
            // then hides the loading indicator and re-enables Refresh.
            ucGridJanusProperty.DataSource = fullList.ToList();

            DGSum();

            ucGridJanusProperty.HideLoading();

            ucToolbarProperty1.Button(ButtonType.Refresh).Enabled = true;

        }

        /// <summary>
        /// Runs on the background thread with its own BLL and database context. On any exception
        /// the error is shown through Invoke and an empty list is used, so the grid still finishes
        /// loading.
        /// </summary>
        public void LoadDataForDGThread()
        {
            KalaDarAnbarBll cBll = new KalaDarAnbarBll(UserStatic.CurrentUser);
            // Captured so the UI callback can tell whether a newer RefreshDG has replaced this
            // thread.
            Thread self = Thread.CurrentThread;
            List<KalaDarAnbarView> result;
            try
            {
                using (HesabdariDBDataContext dbx = GetDb())
                {
                    result = cBll.GetAllView(FyearID, OrganizationId, KalaId, null, dbx);
                }
            }
            catch (Exception ex)
            {
                Invoke(new Action(() => { OkErrorMessage.ShowMessage(ex); }));
                result = new List<KalaDarAnbarView>();
            }

            // If the form is closing, the result is discarded; an Invoke racing with disposal can
            // throw ObjectDisposedException or InvalidOperationException, and both are ignored.
            if (!Disposing && !IsDisposed)
            {
                try
                {
                    ucGridJanusProperty.Invoke(new Action(() =>
                    {
                        // Example: the user changes the cycle twice quickly; the first thread
                        // finishing late sees thread pointing to the second and returns without
                        // overwriting newer data.
                        if (thread != self || IsDisposed)
                            return;
                        if (fullList != null)
                            fullList.Clear();
                        fullList = result;
                        ShowDataInDG();
                    }));
                }
                catch (ObjectDisposedException) { }
                catch (InvalidOperationException) { }
            }
        }

        /// <summary>
        /// Does nothing until a load has filled fullList; otherwise rebinds the grid to a fresh
        /// copy.
        /// </summary>
        void DGSum()
        {
            if (fullList == null)
                return;
            ucGridJanusProperty.DataSource = fullList.ToList();

        }
        /// <summary>
        /// Clears the grid and shows the loading indicator until ShowDataInDG hides it. The thread
        /// is a background thread, so it does not keep the process alive after exit.
        /// </summary>
        public override void RefreshDG()
        {
            OrganizationId = Types.ToInt(ucOrganizationProperty1.drp.SelectedValue.ToString());
            FyearID = Types.ToInt(ucFinance_CycleProperty1.drp.SelectedValue.ToString());
            KalaId = ucKalaProperty1.MyKala != null ? ucKalaProperty1.MyKala.ID : 0;

            ucGridJanusProperty.DataSource = null;
            ucGridJanusProperty.ShowLoading();
            thread = new Thread(LoadDataForDGThread);
            thread.IsBackground = true;
            thread.Start();
        }
        /// <summary>
        /// Reloads only the given IDs (all other filters passed as 0) and replaces each row in
        /// place, appending rows not yet in the list. Example: fullList IDs [5,7,9], lstIds [7,12]
        /// gives [5,7',9,12]. It relies on fullList having been loaded. A null or empty lstIds, or
        /// a query that returns nothing, leaves the grid as it is.
        /// </summary>
        public override void RefreshWithIds(List<int> lstIds)
        {
            if (lstIds == null || !lstIds.Any() )
                return;
            // Taken before rebinding so the cursor can be moved back to the same row position
            // afterwards.
            int rowIndex = ucGridJanusProperty.GetRowIndex();
            KalaDarAnbarBll dBll = new KalaDarAnbarBll(CurrentUser);
            List<KalaDarAnbarView> temp = null;
            using (HesabdariDBDataContext db = GetDb())
            {
                temp = dBll.GetAllView(0, 0, 0, lstIds, db);
            }
            if (temp != null && temp.Count > 0)
            {
                foreach (KalaDarAnbarView model in temp)
                {
                    //جستجو برای RowIndex
                    int indx = fullList.FindIndex(a => a.ID == model.ID);
                    //جستجو در لیست برای پیدا کردن ایتم
                    fullList.Remove(fullList.FirstOrDefault(a => a.ID == model.ID));
                    // ایتم با اندیس، به فول لیست اضافه میشود
                    if (indx < 0)
                        fullList.Add(model);     //ایتم جاری به فول لیست اضافه میشود
                    else
                        fullList.Insert(indx, model);//ایتم با اندیس مورد نظر به فول لیست اضافه میشود
                }
               
            }

            if (temp == null || temp.Count == 0)
                return;

            ucGridJanusProperty.DataSource = fullList.ToList();
            ucGridJanusProperty.MoveToRowIndex(rowIndex);

        }
        #endregion

        #region ConfigurationAccess
        /// <summary>
        /// متدی برای بررسی میزان دسترسی کاربر
        /// </summary>
        public override void CheckMahdoodiat()
        {
            // Loads the Goods permissions. Each button is both visible and enabled only when an
            // entry with the matching name exists and IsAllowed is true; a missing entry hides the
            // button.
            List<MahdoodiatNameIsAllowedView> lstMahdod;
            MahdoodiatBll mhBll = new MahdoodiatBll(UserStatic.CurrentUser);
            using (HesabdariDBDataContext db = GetDb())
            {
                lstMahdod = mhBll.GetMahdoodiatView(OperationSystem.Goods, db);
            }
            MahdoodiatNameIsAllowedView mahdVw = lstMahdod.FirstOrDefault(a => a.Name.Equals(MahdConst.G.InsertKalaDarAnbar));

            ucToolbarProperty1.Button(ButtonType.Insert).Enabled = ucToolbarProperty1.Button(ButtonType.Insert).Visible=mahdVw != null && mahdVw.IsAllowed;

            mahdVw = lstMahdod.FirstOrDefault(a => a.Name.Equals(MahdConst.G.UpdateKalaDarAnbar));

            ucToolbarProperty1.Button(ButtonType.Edit).Enabled = ucToolbarProperty1.Button(ButtonType.Edit).Visible=mahdVw != null && mahdVw.IsAllowed;

            mahdVw = lstMahdod.FirstOrDefault(a => a.Name.Equals(MahdConst.G.DeleteKalaDarAnbar));

            ucToolbarProperty1.Button(ButtonType.Delete).Enabled = ucToolbarProperty1.Button(ButtonType.Delete).Visible=mahdVw != null && mahdVw.IsAllowed;

            mahdVw = lstMahdod.FirstOrDefault(a => a.Name.Equals(MahdConst.G.ViewKalaDarAnbar));
            mahdVw = lstMahdod.FirstOrDefault(a => a.Name.Equals(MahdConst.G.ViewKalaDarAnbar2));

            ucToolbarProperty1.Button(ButtonType.Refresh).Enabled = ucToolbarProperty1.Button(ButtonType.Refresh).Visible=mahdVw != null && mahdVw.IsAllowed;

        }

        #endregion

        #region Toolbar

        /// <summary>
        /// Prefills the dialog's organization and kala from the current filters. After it closes,
        /// OK patches the returned IDs into the list, and Changed triggers a full reload; both can
        /// run.
        /// </summary>
        void tlbbtnInsert_Click(object sender, EventArgs e)
        {
            using (frmKalaDarAnbarAdd frm = new frmKalaDarAnbarAdd(false))
            {
                if (Types.ToInt(ucOrganizationProperty1.SelectedValue) > 0)
                    frm.SetOrgId(Types.ToInt(ucOrganizationProperty1.SelectedValue));
                if (ucKalaProperty1.MyKala != null)
                    frm.ucKala.SetKala(ucKalaProperty1.MyKala.ID);
                DialogResult res = frm.ShowDialog();
                if (res == DialogResult.OK)
                {
                    RefreshWithIds(frm.LstInsertedId);
                }
                if (frm.Changed)
                    RefreshDG();

            }
        }

        void tlbbtnEdit_Click(object sender, EventArgs e)
        {
            // Needs a bound grid and a current row; the row's "ID" column selects which entity is
            // loaded into the dialog.
            if (ucGridJanusProperty.DataSource == null || ucGridJanusProperty.CurrentRow() == null)
                return;
            int InsterCode = Types.ToInt(ucGridJanusProperty.GetCurrentCode("ID"));

            using (frmKalaDarAnbarAdd frm = new frmKalaDarAnbarAdd(true))
            {
                using (HesabdariDBDataContext db = GetDb())
                {
                    KalaDarAnbarBll dBll = new KalaDarAnbarBll(UserStatic.CurrentUser);
                    frm.MyObject = dBll.GetByID(InsterCode, db);
                }
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    RefreshWithIds(frm.LstInsertedId);
                }
                if (frm.Changed)
                    RefreshDG();
            }
        }

        /// <summary>
        /// Permissions are applied before the first load, so the toolbar reflects the user's rights
        /// before any data is shown.
        /// </summary>
        void frmkalaAnbarView_Load(object sender, EventArgs e)
        {
            CheckMahdoodiat();
            ucToolbarProperty1.Button(ButtonType.Refresh).PerformClick();
        }
            
        void tlbbtnRefresh_Click(object sender, EventArgs e)
        {
            RefreshDG();
        }

        /// <summary>
        /// Asks once for any delete, and asks again with the count when more than one row is
        /// selected. All deletes share one transaction, so a failure on any row rolls back every
        /// row; the reload runs only after the commit.
        /// </summary>
        void tlbbtnDelete_Click(object sender, EventArgs e)
        {
            if (ucGridJanusProperty.CurrentRow() == null)
                return;

            if (YesNoMessage.ShowMessage(HI.Language.Language.DoYouWantDelete(), HI.Language.Language.Warning()) != DialogResult.Yes)
                return;
            List<KalaDarAnbarView> selectedRows = ucGridJanusProperty.SelectedRows<KalaDarAnbarView>();

            if (selectedRows.Count > 1)
            {
                if (YesNoMessage.ShowMessage(HI.Language.Language.DoYouWantDelete2(selectedRows.Count), HI.Language.Language.Warning()) != DialogResult.Yes)
                    return;
            }
            {

                KalaDarAnbarBll dBll = new KalaDarAnbarBll(UserStatic.CurrentUser);
                using (HesabdariDBDataContext db = GetDb())
                {
                    using (var tran = db.Database.BeginTransaction())
                    {
                        try
                        {
                            foreach (KalaDarAnbarView model in selectedRows)
                            {

                                dBll.Delete(model.ID, db);
                            }
                            tran.Commit();
                            RefreshDG();
                        }
                        catch (Exception ex)
                        {
                            tran.Rollback();
                            OkErrorMessage.ShowMessage(ex);
                        }
                    }
                }



            }
        }
        /// <summary>
        /// Mirrors the toolbar shortcuts. Escape closes the form, and Enter on the focused grid
        /// opens edit unless ForSearch is set.
        /// </summary>
        void frmKalaDarAnbarView_KeyDown(object sender, KeyEventArgs e)
        {
            // Insert
            if (e.KeyCode == Keys.F2)
            {
                ucToolbarProperty1.Button(ButtonType.Insert).PerformClick();
            }
            if (e.KeyCode == Keys.F3)
            {
                ucToolbarProperty1.Button(ButtonType.Edit).PerformClick();
            }
            if (e.KeyCode == Keys.Delete)
            {
                ucToolbarProperty1.Button(ButtonType.Delete).PerformClick();
            }
            if (e.KeyCode == Keys.F5)
            {
                ucToolbarProperty1.Button(ButtonType.Refresh).PerformClick();
            }

            if (e.KeyCode == Keys.Escape)
                this.Close();
            if (e.KeyCode == Keys.Enter)
            {
                if (ucGridJanusProperty.Focused)
                {
                    if (ForSearch)
                        return;
                    ucToolbarProperty1.Button(ButtonType.Edit).PerformClick();
                }
            }


        }


        /// <summary>
        /// Interrupts the load thread; the empty catch also covers a thread that was never started
        /// (null). Clearing fullList and the grid binding releases the data, and
        /// GC.GetTotalMemory(true) forces a collection.
        /// </summary>
        void frmKalaDarAnbarView_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                thread.Interrupt();
            }
            catch { }
            fullList = null;
            ucGridJanusProperty.DataSource = null;
            GC.GetTotalMemory(true);
            GC.GetTotalMemory(true);
        }





        #endregion

        /// <summary>
        /// Double-click opens the edit dialog for the current row unless the form was opened for
        /// search.
        /// </summary>
        private void DG_DoubleClick(object sender, EventArgs e)
        {
            if (ForSearch)
                return;
            ucToolbarProperty1.Button(ButtonType.Edit).PerformClick();
        }

    }
}
