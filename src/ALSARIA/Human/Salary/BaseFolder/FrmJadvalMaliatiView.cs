/*
 * Lists tax-table records in a grid with a toolbar for adding, editing, copying, deleting and
 * refreshing them, and in search mode hands the chosen row's code and ID back to the caller. The
 * constructor builds the toolbar and the grid columns. On load, and after each add, edit, copy or
 * delete that succeeds, RefreshDG re-applies permissions through CheckMahdoodiat and reloads every
 * record through JadvalMaliatiBll into the list bound to the grid. Each data call opens its own
 * short-lived HesabdariDBDataContext from GetDb. Keyboard shortcuts and grid double-clicks reach
 * the same handlers by calling PerformClick on the toolbar buttons.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Utility;
using ALSARIA.Human.Salary_BLL;
using ALSARIA.UserControls;
using ALSARIA.Enums;
using ALSARIA.Authentication_BLL;
using System.Linq;
namespace ALSARIA.Human.Salary.BaseFolder
{
    /// <summary>
    /// نمایش جدول مالیاتی 
    /// </summary>
    public class FrmJadvalMaliatiView : frmBaseView
    {
        #region Fields(4)

        Container components = null;

        /// <summary>
        /// Holds the list last loaded by RefreshDG and bound to the grid; it is replaced on each
        /// successful load.
        /// </summary>
        private List<OtherProperty> _listtablidgozari;

        private ucGridJanusProperty DG;

        private ucToolbarProperty ucToolbarProperty1;

        #endregion Fields

        #region Constructors(1)

        /// <summary>
        /// نمایش جدول مالیاتی 
        /// </summary>
        public FrmJadvalMaliatiView(bool forSearch)
        {
            InitializeComponent();

            List<ToolbarButton> button = new List<ToolbarButton>();
            // The shortcut keys are handed to the toolbar here. Select gets none, so F7 for Select
            // is handled only in the form's KeyDown handler.
            button.Add(new ToolbarButton() { Type = ButtonType.New, Click = nClick, Shortcut = Keys.F2 });
            button.Add(new ToolbarButton() { Type = ButtonType.Edit, Click = eClick, Shortcut = Keys.F3 });
            button.Add(new ToolbarButton() { Type = ButtonType.Delete, Click = dClick, Shortcut = Keys.Delete });
            button.Add(new ToolbarButton() { Type = ButtonType.RefreshList, Click = rClick, Shortcut = Keys.F5 });
            button.Add(new ToolbarButton() { Type = ButtonType.Copy, Click = cClick, Shortcut = Keys.F6 });
            button.Add(new ToolbarButton() { Type = ButtonType.Select, Click = sClick });

            ucToolbarProperty1.Init(button, true, "");
            ForSearch = forSearch;
            // Select is visible and enabled only in search mode. The Load handler sets this again
            // after the first refresh.
            ucToolbarProperty1.Button(ButtonType.Select).Enabled = ucToolbarProperty1.Button(ButtonType.Select).Visible =
                forSearch;

            #region Intialize Grid
            List<IntializeGrid> il = new List<IntializeGrid>();
            il.Add(new IntializeGrid() { NameEnglishCol = Columns.Code, NameFarsiCol = MyResource.GetString("Code"), SumCol = false });
            il.Add(new IntializeGrid() { NameEnglishCol = Columns.Name, NameFarsiCol = MyResource.GetString("Name"), SumCol = false });
            il.Add(new IntializeGrid() { NameEnglishCol = Columns.Date, NameFarsiCol = MyResource.GetString("CreateDate"), SumCol = false });

            // Every column is forced to width 100 before the grid builds them.
            foreach (IntializeGrid intializeGrid in il)
            {
                intializeGrid.Width = 100;
            }
            DG.Initialize(il);
            #endregion

            // A double-click selects the row in search mode and opens it for editing otherwise.
            DG.DG.DoubleClick += DG_DoubleClick;


        }

        #endregion Constructors

        /// <summary>
        /// Shows or hides toolbar buttons from the Salary_System permission entries, looked up by
        /// fixed ID. A missing entry and IsAllowed set to false both hide and disable the button.
        /// Select is left alone here.
        /// </summary>
        public override void CheckMahdoodiat()
        {

            List<MahdoodiatNameIsAllowedView> list;

            MahdoodiatBll mb = new MahdoodiatBll(CurrentUser);
            MahdoodiatNameIsAllowedView obj;
            using (HesabdariDBDataContext db = GetDb())
            {
                list = mb.GetMahdoodiatView(OperationSystem.Salary_System, db);
            }
            obj = list.FirstOrDefault(c => c.ID.Equals(910));
            // The chained assignment stores the New button's result in state, so Copy always
            // matches New under entry 910.
            bool state = ucToolbarProperty1.Button(ButtonType.New).Enabled = ucToolbarProperty1.Button(ButtonType.New).Visible=obj != null && obj.IsAllowed;
            ucToolbarProperty1.Button(ButtonType.Copy).Enabled=ucToolbarProperty1.Button(ButtonType.Copy).Visible = state;

            obj = list.FirstOrDefault(c => c.ID.Equals(911));
            ucToolbarProperty1.Button(ButtonType.Edit).Enabled=ucToolbarProperty1.Button(ButtonType.Edit).Visible = obj != null && obj.IsAllowed;

            obj = list.FirstOrDefault(c => c.ID.Equals(912));
            ucToolbarProperty1.Button(ButtonType.Delete).Enabled=ucToolbarProperty1.Button(ButtonType.Delete).Visible = obj != null && obj.IsAllowed;

            obj = list.FirstOrDefault(c => c.ID.Equals(915));
            ucToolbarProperty1.Button(ButtonType.RefreshList).Enabled=ucToolbarProperty1.Button(ButtonType.RefreshList).Visible = obj != null && obj.IsAllowed;

        }

        #region Methods

        /// <summary>
        /// آماده سازی شبکه
        /// </summary>
        public override void RefreshDG()
        {
            // Permissions are checked again on every reload, including refreshes after edits.
            CheckMahdoodiat();
            JadvalMaliatiBll gb = new JadvalMaliatiBll(CurrentUser);
            try
            {
                using (HesabdariDBDataContext db = GetDb())
                {
                    _listtablidgozari = gb.GetAll(db);
                }
            }
            catch (Exception ex)
            {
                // After an error the list keeps whatever it held before, so a failed reload leaves
                // the previous rows in the grid.
                OkErrorMessage.ShowMessage(ex);
            }
            // Only a first load that fails reaches this point with null, and the grid then shows
            // an empty list.
            if (_listtablidgozari == null)
            {
                _listtablidgozari = new List<OtherProperty>();
            }
            DG.DataSource = _listtablidgozari;
        }


        /// <summary>
        /// کلیه کلید های میانبر بر روی این فرم 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmDistrictView_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape is tested in its own if, so it closes the form with Cancel before the Enter
            // chain below is checked.
            if (e.KeyCode == Keys.Escape)
            {
                DialogResult = System.Windows.Forms.DialogResult.Cancel;
                Close();
            }
            // Enter means Select in search mode and Edit otherwise, the same choice as a
            // double-click.
            if (e.KeyCode == Keys.Enter)
            {
                if (ForSearch)
                    ucToolbarProperty1.Button(ButtonType.Select).PerformClick();
                else
                    ucToolbarProperty1.Button(ButtonType.Edit).PerformClick();
            }
            else if (e.KeyCode == Keys.F7 && ForSearch)
            {
                ucToolbarProperty1.Button(ButtonType.Select).PerformClick();
            }
            else if (e.KeyCode == Keys.Delete && DG.Focused)
            {
                ucToolbarProperty1.Button(ButtonType.Delete).PerformClick();
            }
            else if (e.KeyCode == Keys.F2)
            {
                ucToolbarProperty1.Button(ButtonType.New).PerformClick();
            }
            else if (e.KeyCode == Keys.F3)
            {
                ucToolbarProperty1.Button(ButtonType.Edit).PerformClick();
            }
            else if (e.Control && e.KeyCode == Keys.C)
            {
                ucToolbarProperty1.Button(ButtonType.Copy).PerformClick();
            }
            else if (e.KeyCode == Keys.F5)
            {
                ucToolbarProperty1.Button(ButtonType.RefreshList).PerformClick();
            }
        }

        /// <summary>
        /// کلیک روی دکمه انتخاب 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sClick(object sender, EventArgs e)
        {
            // With no current row it returns without setting DialogResult, so the form stays open.
            if (DG.CurrentRow() == null)
                return;
            CurrentCode = DG.CurrentRow() != null ? Convert.ToString(DG.GetCurrentCode(Columns.Code)) : "";
            // CurrentCode comes from the Code column as a string and CurrentID from the ID column
            // through ToInt. The caller reads both after the dialog returns OK.
            CurrentID = DG.CurrentRow() != null ? DG.GetCurrentCode(Columns.ID).ToInt() : 0;
            DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();

        }

        void DG_DoubleClick(object sender, EventArgs e)
        {
            if (ForSearch)
                ucToolbarProperty1.Button(ButtonType.Select).PerformClick();
            else
                ucToolbarProperty1.Button(ButtonType.Edit).PerformClick();
        }

        /// <summary>
        /// Copies the current record by loading it and passing it to the add form opened with
        /// false, the same flag used for a new record.
        /// </summary>
        private void cClick(object sender, EventArgs e)
        {
            if (DG.CurrentRow() == null)
                return;
            JadvalMaliatiBll gb = new JadvalMaliatiBll(CurrentUser);
            FrmJadvalMaliatiAdd frm = new FrmJadvalMaliatiAdd(false);
            using (HesabdariDBDataContext db = GetDb())
            {
                var empty = gb.GetByID(DG.GetCurrentCode(Columns.ID).ToInt(), db);
                // The loaded record's Code is set to 0 before it goes to the add form, while its
                // other fields are kept.
                empty.Code = 0;
                frm.MyObject = empty;
            }
            if (frm.ShowDialog() == DialogResult.OK)
            {
                RefreshDG();
            }
        }

        private void frmBaseView_Load1(object sender, EventArgs e)
        {
            RefreshDG();
            ucToolbarProperty1.Button(ButtonType.Select).Visible = ucToolbarProperty1.Button(ButtonType.Select).Enabled = ForSearch;
        }

        private void rClick(object sender, EventArgs e)
        {
            RefreshDG();
        }

        private void eClick(object sender, EventArgs e)
        {
            if (DG.CurrentRow() == null)
                return; ;

            JadvalMaliatiBll gb = new JadvalMaliatiBll(CurrentUser);



            // Only the edit path passes true to the add form. The new and copy paths pass false.
            FrmJadvalMaliatiAdd frm = new FrmJadvalMaliatiAdd(true);
            using (HesabdariDBDataContext db = GetDb())
            {
                frm.MyObject = gb.GetByID(DG.GetCurrentCode(Columns.ID).ToInt(), db);
            }
            if (frm.ShowDialog() == DialogResult.OK)
            {
                RefreshDG();
            }

        }

        private void nClick(object sender, EventArgs e)
        {



            FrmJadvalMaliatiAdd frm = new FrmJadvalMaliatiAdd(false);

            if (frm.ShowDialog() == DialogResult.OK)
            {
                RefreshDG();
            }


        }

        private void dClick(object sender, EventArgs e)
        {
            if (DG.CurrentRow() == null)
                return; ;
            JadvalMaliatiBll gb = new JadvalMaliatiBll(CurrentUser);
            if (YesNoMessage.ShowMessage(MyResource.GetString("DeleteMessage")) != DialogResult.Yes)
                return;
            // The ID is read from the grid before the context is opened, while the row is still
            // current.
            int taghziati = DG.GetCurrentCode(Columns.ID).ToInt();
            using (HesabdariDBDataContext db = GetDb())
            {
                // The delete runs inside an explicit transaction, so nothing is kept unless Delete
                // reports success.
                var transaction = db.Database.BeginTransaction();
                try
                {
                    if (gb.Delete(taghziati, db))
                    {
                        transaction.Commit();
                        // The grid is reloaded only after the commit, so it shows the saved state.
                        RefreshDG();
                    }
                    else
                    {
                        // If Delete returns false, the transaction is rolled back without a
                        // message and the grid is left as it was.
                        transaction.Rollback();
                    }
                }
                catch (Exception exc)
                {
                    // On an exception the transaction is rolled back first and the error is shown
                    // after that.
                    transaction.Rollback();
                    OkErrorMessage.ShowMessage(exc);
                }
            }
        }

        #endregion Methods

        #region IDisposable Members

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Windows

        /// <summary>
        /// DG is added before the toolbar, so the toolbar has the higher index and is docked first.
        /// It takes the top strip and DG fills the space below it.
        /// </summary>
        private void InitializeComponent()
        {
            DG = new ucGridJanusProperty();
            ucToolbarProperty1 = new ucToolbarProperty();
            SuspendLayout();

            //
            // DG
            //
            DG.DataSource = null;
            DG.Dock = DockStyle.Fill;
            DG.Location = new Point(0, 36);
            DG.Margin = new Padding(3, 11, 3, 11);
            DG.Name = "DG";
            DG.NextControlForSendingFocuse = null;
            DG.PrintSettings = null;
            DG.RightToLeft = RightToLeft.Yes;
            DG.ShowColumnHeader = true;
            DG.ShowFilterBar = true;
            DG.ShowGroupBox = true;
            DG.ShowGroupTotal = true;
            DG.ShowLblSelectAll = false;
            DG.ShowRowHeader = true;
            DG.ShowToolBar = true;
            DG.ShowTotalRow = true;
            DG.Size = new Size(768, 401);
            DG.TabIndex = 27;
            //
            // ucToolbarProperty1
            //
            ucToolbarProperty1.Dock = DockStyle.Top;
            ucToolbarProperty1.Location = new Point(0, 0);
            ucToolbarProperty1.Margin = new Padding(0);
            ucToolbarProperty1.Name = "ucToolbarProperty1";
            ucToolbarProperty1.RightToLeft = RightToLeft.Yes;
            ucToolbarProperty1.Size = new Size(768, 36);
            ucToolbarProperty1.TabIndex = 28;
            //
            // frmJadvalMaliatiView
            //
            AutoScaleDimensions = new SizeF(7F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(768, 437);
            Controls.Add(DG);
            Controls.Add(ucToolbarProperty1);
            Name = "frmJadvalMaliatiView";
            Text = "فرم جدول مالیاتی مربوط به احکام کارگزینی";
            Load += frmBaseView_Load1;
            KeyDown += frmDistrictView_KeyDown;
            ResumeLayout(false);
        }

        #endregion
    }

}
