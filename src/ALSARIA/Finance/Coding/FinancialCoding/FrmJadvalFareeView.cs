/*
 * Lists the secondary code table entries of one account level in a grid and lets the user add,
 * edit, delete or refresh them, or pick one and return its id in search mode. Both constructors
 * build the toolbar and grid first, then store the search flag and the level. On load, permission
 * checks decide which toolbar buttons show, the grid is filled for Level, and the Select button
 * appears only in search mode. Keys and grid double-clicks go through the toolbar buttons'
 * PerformClick rather than calling handlers directly, and every database call opens and disposes
 * its own context from GetDb.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Authentication_BLL;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Entity.Procedures.SP;
using ALSARIA.Entity.ViewEntity.View;
using ALSARIA.Enums;
using ALSARIA.EntityView;
using ALSARIA.Finance.Coding_BLL;
using ALSARIA.Static;
using ALSARIA.Utility.Enum;
using ALSARIA.UserControls;

namespace ALSARIA.Finance.Coding.FinancialCoding
{
    public partial class FrmJadvalFareeView : frmBaseView
    {
        /// <summary>
        /// Level filters the entries RefreshDG loads, so it must be set before the form loads.
        /// </summary>
        public NoeAccountItem Level { get; set; }
        private bool lForSearch;

        public override bool ForSearch
        {
            get { return lForSearch; }
            set { lForSearch = value; }
        }

        private List<JadvalFreeView> mList = new List<JadvalFreeView>();

        /// <summary>
        /// The int is cast to the enum without any range check, so any value is accepted as a
        /// level.
        /// </summary>
        public FrmJadvalFareeView(bool forSearch , int noe)
        {
            InitializeComponent();
            FormSetting();
            ForSearch = forSearch;
            Level = (ALSARIA.Enums.NoeAccountItem)noe;
        }

        /// <summary>
        /// FormSetting does not read ForSearch or Level, so setting them after it is harmless.
        /// </summary>
        public FrmJadvalFareeView(bool forSearch , NoeAccountItem noe)
        {
            InitializeComponent();
            FormSetting();
            ForSearch = forSearch;
            Level = noe;
        }

        void FormSetting()
        {

            List<ToolbarButton> mListTlbButton = new List<ToolbarButton>();


            //----------------------------------------------------
            mListTlbButton.Add(new ToolbarButton()
            {
                Type = ButtonType.Add,
                Click = btnAdd_Click,
                Shortcut = System.Windows.Forms.Keys.F2.ToString(),
            });

           
            //----------------------------------------------------
            mListTlbButton.Add(new ToolbarButton()
            {
                Type = ButtonType.Edit,
                Click = btnEdit_Click,

                Shortcut = System.Windows.Forms.Keys.F3.ToString(),
            });


            //----------------------------------------------------
            mListTlbButton.Add(new ToolbarButton()
            {
                Type = ButtonType.Delete,
                Click = btnDelete_Click,

                Shortcut = System.Windows.Forms.Keys.Delete.ToString()

            });



            //----------------------------------------------------
            mListTlbButton.Add(new ToolbarButton()
                {
                    Type = ButtonType.Refresh,
                    Click = btnRefresh_Click,

                    Shortcut = System.Windows.Forms.Keys.F5.ToString()

                });

            //----------------------------------------------------
            mListTlbButton.Add(new ToolbarButton()
            {
                Type = ButtonType.Select,
                Click = btnSelect_Click

            });



            //------------------
            cTollBar.Init(mListTlbButton, true, "");
            

            //--------------

            List<IntializeGrid> mListJGridEx = new List<IntializeGrid>();
            // Both columns use fixed Persian headers and bind to the Code and Name properties of
            // JadvalFreeView; the loop below gives each a width of 100.
            mListJGridEx.Add(new IntializeGrid() { NameEnglishCol = "Code", NameFarsiCol = "کد حساب کل", SumCol = false });
            mListJGridEx.Add(new IntializeGrid() { NameEnglishCol = "Name", NameFarsiCol = "نام حساب کل", SumCol = false });
            foreach (IntializeGrid item in mListJGridEx)
            {
                item.Width = 100;

            }
            Dgl.Initialize(mListJGridEx);
            // Double-click is wired here once, at construction, and routes to Select or Edit
            // depending on ForSearch at the time of the click.
            Dgl.DG.DoubleClick += new EventHandler(Dgl_DoubleClick);

        }

        public override void CheckMahdoodiat()
        {
            List<MahdoodiatNameIsAllowedView> mMahdoodiatList;
            MahdoodiatBll mMahdoodiatBll = new MahdoodiatBll(UserStatic.CurrentUser);
            MahdoodiatNameIsAllowedView mMahdoodiat;

            // The permission list is read inside the context and searched in memory after the
            // context is disposed.
            using (HesabdariDBDataContext mDB = GetDb())
            {

                 mMahdoodiatList = mMahdoodiatBll.GetMahdoodiatView(OperationSystem.Coding, mDB);
            }

            ////-----------------------
            mMahdoodiat = mMahdoodiatList.FirstOrDefault(a => a.Name.Equals("FrmJadvalFareeView_btnAdd"));
            // A button is shown and enabled only if an entry with this exact name exists and
            // IsAllowed is true; a missing entry hides it. The Select button is not checked here;
            // frmJadvalFareeView_Load sets it from ForSearch instead.
            cTollBar.Button(ButtonType.Add).Enabled = cTollBar.Button(ButtonType.Add).Visible = mMahdoodiat != null && mMahdoodiat.IsAllowed;

            ////-----------------------
            mMahdoodiat = mMahdoodiatList.FirstOrDefault(a => a.Name.Equals("FrmJadvalFareeView_btnEdit"));
            cTollBar.Button(ButtonType.Edit).Enabled = cTollBar.Button(ButtonType.Edit).Visible = mMahdoodiat != null && mMahdoodiat.IsAllowed;

            ////-----------------------
            mMahdoodiat = mMahdoodiatList.FirstOrDefault(a => a.Name.Equals("FrmJadvalFareeView_btnDelete"));
            cTollBar.Button(ButtonType.Delete).Enabled = cTollBar.Button(ButtonType.Delete).Visible = mMahdoodiat != null && mMahdoodiat.IsAllowed;

            mMahdoodiat = mMahdoodiatList.FirstOrDefault(a => a.Name.Equals("FrmJadvalFareeView_btnRefresh"));
            cTollBar.Button(ButtonType.Refresh).Enabled = cTollBar.Button(ButtonType.Refresh).Visible = mMahdoodiat != null && mMahdoodiat.IsAllowed;
        }

        public override void RefreshDG()
        {

            JadvalFareeBll mJadvalFareeBll = new JadvalFareeBll(UserStatic.CurrentUser);
            using (HesabdariDBDataContext db = GetDb())
            {
                // The context is disposed before binding, so the grid works only on the list
                // already returned.
                mList = mJadvalFareeBll.GetAllView(Level, db);
            }

            // The current row index is saved before rebinding and restored after, so a refresh
            // keeps the cursor in place; for example, row 3 stays row 3 even if the row there is
            // now a different entry.
            int mSelectedRow = Dgl.GetRowIndex();
            Dgl.DataSource = mList;
            Dgl.MoveToRowIndex(mSelectedRow);



        }



        void frmJadvalFareeView_Load(object sender, EventArgs e)
        {

            // Permissions are applied before data is loaded, and the Select line runs last so
            // nothing in the two calls above can overwrite it.
            CheckMahdoodiat();
            RefreshDG();

            cTollBar.Button(ButtonType.Select).Visible = cTollBar.Button(ButtonType.Select).Enabled = ForSearch;
        }


    

        void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshDG();
        }


        void btnAdd_Click(object sender, EventArgs e)
        {
            FrmJadvalFareeAdd mFrmt = new FrmJadvalFareeAdd(false);
            // The grid reloads only when the add dialog returns OK; a cancelled dialog leaves the
            // grid unchanged.
            if (mFrmt.ShowDialog() == DialogResult.OK)
            {
                RefreshDG();
            }
            mFrmt.Dispose();
        }
        void btnEdit_Click(object sender, EventArgs e)
        {
            if (Dgl.DG.CurrentRow == null || Dgl.DG.CurrentRow.DataRow == null)
                return;
            // Only the ID is taken from the grid row; the edited object is fetched again by ID
            // below.
            JadvalFreeView mView = (JadvalFreeView)Dgl.DG.CurrentRow.DataRow;
            if (mView == null)
                return;

            FrmJadvalFareeAdd mFrmt = new FrmJadvalFareeAdd(true);
               // The entity is loaded in its own context, which is disposed before the dialog
               // opens.
               JadvalFareeBll mJadvalFareeBll = new JadvalFareeBll(UserStatic.CurrentUser);
            using (HesabdariDBDataContext db = GetDb())
            {
                mFrmt.MyObject = mJadvalFareeBll.GetByID(mView.ID, db);
            }

            if (mFrmt.ShowDialog() == DialogResult.OK)
            {
                RefreshDG();
            }
            mFrmt.Dispose();
        }
        void btnDelete_Click(object sender, EventArgs e)
        {

            if (Dgl.DG.CurrentRow == null || Dgl.DG.CurrentRow.DataRow == null)
                return;

            JadvalFreeView mView = (JadvalFreeView)Dgl.DG.CurrentRow.DataRow;
            if (mView == null)
                return;
            if (YesNoMessage.ShowMessage("آیا با حذف موافقید؟") != DialogResult.Yes)
                return;

            using (HesabdariDBDataContext db = GetDb())
            {
                // Commit happens only when Delete returns true; a false result rolls back and
                // shows LastOperationResult, and an exception also rolls back and shows the
                // exception.
                var tran = db.Database.BeginTransaction();
                try
                {
                    JadvalFareeBll mJadvalFareeBll = new JadvalFareeBll(UserStatic.CurrentUser);
                    if (mJadvalFareeBll.Delete(mView.ID, db) == true)
                    {
                        tran.Commit();
                        // RefreshDG opens a separate context, so the grid reloads only after the
                        // delete has been committed.
                        RefreshDG();
                    }
                    else
                    {
                        tran.Rollback();
                        OkErrorMessage.ShowMessage(mJadvalFareeBll.LastOperationResult);

                    }
                }
                catch (Exception mex)
                {
                    tran.Rollback();
                    OkErrorMessage.ShowMessage(mex);
                }
            }
        }
        void frmJadvalFareeView_KeyDown(object sender, KeyEventArgs e)
        {
            // The branches are tested in order, so Enter and Delete act only while the grid has
            // focus, and F7 works only in search mode.
            if (e.KeyCode == Keys.Escape)
            {
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
            else if (e.KeyCode == Keys.Enter && Dgl.DG.Focused == true)
            {
                // Enter, like double-click, picks the row in search mode and opens the editor
                // otherwise.
                if (ForSearch == true)
                {
                    cTollBar.Button(ButtonType.Select).PerformClick();
                }
                else
                {
                    cTollBar.Button(ButtonType.Edit).PerformClick();
                }
            }
            else if (e.KeyCode == Keys.F7 && ForSearch == true)
            {
                cTollBar.Button(ButtonType.Select).PerformClick();
            }
            else if (e.KeyCode == Keys.Delete && Dgl.DG.Focused == true)
            {
                cTollBar.Button(ButtonType.Delete).PerformClick();
            }
            else if (e.KeyCode == Keys.F2)
            {
                cTollBar.Button(ButtonType.Add).PerformClick();
            }
            else if (e.KeyCode == Keys.F3)
            {
                cTollBar.Button(ButtonType.Edit).PerformClick();
            }
            else if (e.KeyCode == Keys.F5)
            {
                cTollBar.Button(ButtonType.Refresh).PerformClick();
            }
        }

        void btnSelect_Click(object sender, EventArgs e)
        {
            if (Dgl.DG.CurrentRow == null || Dgl.DG.CurrentRow.DataRow == null)
                return;

            JadvalFreeView mView = (JadvalFreeView)Dgl.DG.CurrentRow.DataRow;
            if (mView == null)
            {
                OkErrorMessage.ShowMessage("رکوردی انتخاب نشده است.");
                return;
            }

            // CurrentID is the value the caller reads after the dialog closes with OK.
            CurrentID = mView.ID;
            DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();

        }
        /// <summary>
        /// This keeps double-click behaviour the same as Enter on the grid.
        /// </summary>
        void Dgl_DoubleClick(object sender, EventArgs e)
        {
            if (ForSearch == true)
            {
                cTollBar.Button(ButtonType.Select).PerformClick();
            }
            else
            {
                cTollBar.Button(ButtonType.Edit).PerformClick();
            }
        }
        /// <summary>
        /// ReloadGrid does nothing beyond calling RefreshDG.
        /// </summary>
        void ReloadGrid()
        {

            RefreshDG();

        }
    }
}
