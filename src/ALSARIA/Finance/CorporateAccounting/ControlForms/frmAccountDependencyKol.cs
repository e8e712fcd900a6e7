/*
 * Lists KolBll records sorted by Code in a grid and lets the user pick one. Confirming stores the
 * chosen row's Code in CurrentID, loads its record into MyObject and closes with OK; cancelling
 * closes with Cancel and leaves both properties unset.
 */
using System;
using System.Windows.Forms;
using ALSARIA.Entity;
using ALSARIA.Finance.Coding_BLL;
using ALSARIA.Static;
using ALSARIA.EntityView;
using ALSARIA.Utility;
using System.Linq;

namespace ALSARIA.Finance.CorporateAccounting.ControlForms
{
    public partial class frmAccountDependencyKol : Controls.frmBaseNew
    {
        public frmAccountDependencyKol()
        {
            // Must run first because it creates grdMaster, which the next two calls configure and
            // fill.
            InitializeComponent();
            this.InizializeGridAccountGroup();
            this.LoadData();
        }

        #region Properties

        public int CurrentID { get; set; }
        public AccountItem MyObject { get; set; }

        #endregion

        #region Init

        private void InizializeGridAccountGroup()
        {
            // NameEnglishCol must match property names of the loaded records so the grid can bind
            // them; NameFarsiCol is the visible header.
            var Columns = new System.Collections.Generic.List<IntializeGrid>
                              {
                                  new IntializeGrid { NameEnglishCol = "Code", NameFarsiCol = "شماره حساب", SumCol = false },
                                  new IntializeGrid { NameEnglishCol = "Title", NameFarsiCol = "نام حساب", SumCol = false }
                              };
            foreach (var col in Columns)
            {
                col.Width = 100;
            }
            grdMaster.Initialize(Columns);
            grdMaster.DG.DoubleClick += grdMaster_DoubleClick;
        }

        private void LoadData()
        {
            HesabdariDBDataContext HesabdariDB = Global.GetDB();
            // The list is sorted by Code before binding, so rows appear in ascending account
            // number.
            var lst = new KolBll(UserStatic.CurrentUser).GetAll(false, HesabdariDB).OrderBy(q => q.Code).ToList();
            grdMaster.DataSource = lst;
        }

        #endregion Init
       

        #region Events

        void frmAccountDependencyKol_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                btnExit.PerformClick();
            else if (e.KeyCode == Keys.Enter)
            {
                // Enter confirms only while the grid has focus, so Enter pressed elsewhere on the
                // form does nothing.
                if (grdMaster.DG.Focused)
                    btnConfirm.PerformClick();
            }
        }


        void grdMaster_DoubleClick(object sender, EventArgs e)
        {
            btnConfirm.PerformClick();
        }
        void btnExit_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }


        void btnConfirm_Click(object sender, EventArgs e)
        {
            // Stops confirmation when no row is current or the current row has no bound record, so
            // an empty grid never returns OK.
            if (grdMaster.DG.CurrentRow == null || grdMaster.DG.CurrentRow.DataRow == null)
                return;
            // The Code value becomes CurrentID; the row's record is loaded by its ID.
            int Code = Types.ToInt(grdMaster.GetCurrentCode("Code"));
            CurrentID = Code;
            HesabdariDBDataContext HesabdariDB = Global.GetDB();
            MyObject = new KolBll(UserStatic.CurrentUser).GetByID(((AccountItem)grdMaster.DG.CurrentRow.DataRow).ID, HesabdariDB);
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        #endregion

        
    }
}
