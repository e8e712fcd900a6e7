/*
 * Loads a ledger account and a dependency record by ID, then fills the grid with the detail
 * accounts returned for that pair. The confirm button, Enter and double-click all go through
 * BtnMen_Click, which returns the current row in MyObject with DialogResult OK. Escape routes to
 * cancel, and F2 to the add button, which reloads the grid after a successful add. RefreshGrid
 * needs MyKol and MyAccountDependency to be loaded first.
 */
using ALSARIA.EntityView;
using ALSARIA.Finance.Coding.FinancialCoding;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Finance.Coding_BLL;
using ALSARIA.Finance.Coding_BLL.Models;
using ALSARIA.Static;

namespace ALSARIA.Finance.Coding.AccountControlForms
{
    public partial class frmAccountDependencyTaf4:frmBaseNew
    {
        public AccountItem MyKol { get; set; }
        /// <summary>
        /// Set only when BtnMen_Click accepts a row, so callers should read it only after
        /// DialogResult OK.
        /// </summary>
        public AccountDependencyControlView MyObject { get; set; }
        public AccountDependency MyAccountDependency { get; set; }

        public frmAccountDependencyTaf4(int AI_ID_Base , int AI_ID_Parent)
        {
            InitializeComponent( );
            this.InitializeCustomComponent( );
            HesabFareeBll hesabFareeBll = new HesabFareeBll(UserStatic.CurrentUser);
            AccountDependencyBll dependencybll = new AccountDependencyBll(UserStatic.CurrentUser);
            // One context serves both lookups and is disposed before RefreshGrid opens its own.
            using (var db = GetDb())
            {
                MyKol = hesabFareeBll.GetByID(AI_ID_Base , db);
                MyAccountDependency = dependencybll.GetByID(AI_ID_Parent, db);
            }
            // Must come after the lookups, because RefreshGrid reads MyKol.ID and
            // MyAccountDependency.ID.
            RefreshGrid();
        }

        private void InitializeCustomComponent() {
            BtnAddTaf4.Image = Resource.Images.Png( Resource.ImageType.DossierPlus );
            BtnCancel.Image = Resource.Images.Png( Resource.ImageType.Add_Subset );
            var list = new List<IntializeGrid>
            {
                new IntializeGrid{NameEnglishCol="taf3Code",NameFarsiCol="کد",SumCol=false},
                new IntializeGrid{NameEnglishCol="Taf3name",NameFarsiCol="شرح",SumCol=false},
                new IntializeGrid{NameEnglishCol="L_CODE" ,NameFarsiCol="کد حساب معین",SumCol=false},

            };
            // Every column gets the same width of 100 before the grid is built from the list.
            foreach (var item in list)
            {
                item.Width = 100;
            }
            ucAccount.Initialize(list);
            // Double-clicking the grid confirms the current row, the same as the confirm button.
            ucAccount.DG.DoubleClick += IDsgvTaf3_DoubleClick;
        }

        private void RefreshGrid() {
            var accountControlBll = new AccountControlBll(UserStatic.CurrentUser);
            using (var db = GetDb())
            {
                ucAccount.DataSource = accountControlBll.GetHesabTaf4(MyKol.ID,
                    MyAccountDependency.ID,db
                    );
            }
        }

        private void FrmAccountDependencyTaf4_KeyDown(object sender, KeyEventArgs e) {
            switch ( e.KeyCode ) {
                case Keys.Escape:
                    BtnCancel.PerformClick( );
                    break;
                case Keys.F2:
                    BtnAddTaf4.PerformClick( );
                    break;
                case Keys.Enter:
                    // Enter confirms only while the grid has focus, so Enter in the combo box does
                    // nothing here.
                    if ( ucAccount.DG.Focused ) {
                        BtnMen.PerformClick( );
                    }
                    break;
            }
        }

        private void IDsgvTaf3_DoubleClick(object sender, EventArgs e) {
            BtnMen.PerformClick( );
        }

        private void BtnCancel_Click(object sender, EventArgs e) {

            DialogResult = DialogResult.Cancel;
            Close( );
        }

        private void BtnMen_Click(object sender, EventArgs e) {

            // With no current row, as on an empty grid, the form stays open and MyObject is
            // unchanged.
            if ( ucAccount.DG.CurrentRow == null || ucAccount.DG.CurrentRow.DataRow == null ) {
                return;
            }

            var obj = (AccountDependencyControlView)ucAccount.DG.CurrentRow.DataRow;
            if ( obj == null ) {
                return;
            }

            MyObject = obj;
            DialogResult = DialogResult.OK;
            Close( );
        }

        private void BtnAddTaf4_Click(object sender, EventArgs e) {
            using ( var frm = new FrmHesabFareeAdd(NoeAccountItem.omomi, 0,false ) ) {
                // Reloads with the same two IDs, so a newly added account appears only if the query
                // returns it for that pair.
                if ( frm.ShowDialog( ) == DialogResult.OK ) {
                    RefreshGrid();
                }
            }
        }
    }
}
