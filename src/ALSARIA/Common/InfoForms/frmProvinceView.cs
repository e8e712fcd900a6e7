/*
 * Lists every province in a grid and sends toolbar buttons, double-clicks and keys to add, edit,
 * delete, refresh and select actions. The constructor registers the toolbar buttons and grid
 * columns, and Load fills the grid through RefreshDG, which each successful change calls again so
 * the grid reloads from the database. Each action opens its own short-lived context from GetDb,
 * and deletion runs inside an explicit transaction. When built with forSearch true, the form acts
 * as a picker: Select is shown, and double-click or Enter select instead of edit, returning the
 * chosen Pro_ID in CurrentCode.
 */
namespace ALSARIA.Common.InfoForms
{
    using ALSARIA.Common_BLL;
    using ALSARIA.Controls.MessageForms;
    using ALSARIA.Entity;
    using ALSARIA.EntityView;
    using ALSARIA.Static;
    using ALSARIA.UserControls;
    using ALSARIA.Utility;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class frmProvinceView : ALSARIA.Controls.frmBaseView
    {
        /// <summary>
        /// Holds the list from the last RefreshDG and is bound to the grid; each refresh replaces
        /// it.
        /// </summary>
        private List<OtherProperty> _DataSource;
        private IContainer components;
        private ucGridJanusProperty ucGridJanusProperty1;
        private ucToolbarProperty ucToolbarProperty1;

        public frmProvinceView(bool forSearch)
        {
            this.InitializeComponent();
            // Toolbar shortcuts are Add F2, Edit F8, Delete F9 and Refresh F10, and Select has
            // none; frmView_KeyDown adds F3, F5 and F7 on top of these.
            List<ToolbarButton> items = new List<ToolbarButton>();
            items.Add(new ToolbarButton {
                Type = ButtonType.Add,
                Click = new Action<object, EventArgs>(this.btnAdd_Click),
                Shortcut = "F2"
            });
            items.Add(new ToolbarButton {
                Type = ButtonType.Edit,
                Click = new Action<object, EventArgs>(this.btnEdit_Click),
                Shortcut = "F8"
            });
            items.Add(new ToolbarButton {
                Type = ButtonType.Delete,
                Click = new Action<object, EventArgs>(this.btnDelete_Click),
                Shortcut = "F9"
            });
            items.Add(new ToolbarButton {
                Type = ButtonType.Refresh,
                Click = new Action<object, EventArgs>(this.btnRefresh_Click),
                Shortcut = "F10"
            });
            items.Add(new ToolbarButton { Type = ButtonType.Select, Click = new Action<object, EventArgs>(this.btnSelect_Click) });
            this.ucToolbarProperty1.Init(items, true, "");
            this.ForSearch = forSearch;
            // The Pro_ID column name must match the GetCurrentCode("Pro_ID") calls in edit, delete
            // and select, or those reads will not find the row's key.
            List<IntializeGrid> intializeGrid = new List<IntializeGrid>();
            intializeGrid.Add(new IntializeGrid {
                NameEnglishCol = "Pro_ID",
                NameFarsiCol = "کد"
            });
            intializeGrid.Add(new IntializeGrid {
                NameEnglishCol = "Pro_Name",
                NameFarsiCol = "نام",
                SumCol = false
            });
            intializeGrid.Add(new IntializeGrid {
                NameEnglishCol = "Pro_Code",
                NameFarsiCol = "کد وزارت بهداشت",
                SumCol = false
            });
            // Every column gets the same fixed width of 100 before the grid is built from the
            // list.
            foreach (IntializeGrid grid in intializeGrid)
            {
                grid.Width = 100;
            }
            this.ucGridJanusProperty1.Initialize(intializeGrid);
            // The handler is attached to the inner DG control, so only double-clicks on the grid
            // rows trigger it.
            this.ucGridJanusProperty1.DG.DoubleClick += new EventHandler(this.ucGridJanusProperty1_DoubleClick);
        }

        /// <summary>
        /// Reuses the toolbar buttons through PerformClick, so a double-click runs the same checks
        /// as clicking Select or Edit.
        /// </summary>
        private void ucGridJanusProperty1_DoubleClick(object sender, EventArgs e)
        {
            if (this.ForSearch)
            {
                this.ucToolbarProperty1.Button(ButtonType.Select).PerformClick();
            }
            else
            {
                this.ucToolbarProperty1.Button(ButtonType.Edit).PerformClick();
            }
        }

        /// <summary>
        /// Empty for this form, so the call at the start of RefreshDG has no effect here.
        /// </summary>
        public override void CheckMahdoodiat()
        {
        }

        /// <summary>
        /// Loads all provinces through ProvinceBll.GetAll inside a context that is disposed before
        /// binding. The returned list is kept in _DataSource and then given to the grid.
        /// </summary>
        public override void RefreshDG()
        {
            this.CheckMahdoodiat();
            ProvinceBll cl = new ProvinceBll(ALSARIA.Static.UserStatic.CurrentUser);
            using (ALSARIA.Entity.HesabdariDBDataContext db = this.GetDb())
            {
                this._DataSource = cl.GetAll(db);
            }
            this.ucGridJanusProperty1.DataSource = this._DataSource;
        }

        private void frmView_Load(object sender, EventArgs e)
        {
            this.RefreshDG();
            // The first refresh runs before this line. Select is then made visible and enabled
            // only in search mode, which matches the ForSearch checks that guard every
            // programmatic click on it.
            this.ucToolbarProperty1.Button(ButtonType.Select).Visible = this.ucToolbarProperty1.Button(ButtonType.Select).Enabled = this.ForSearch;
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            this.RefreshDG();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            frmProvinceAdd ef = new frmProvinceAdd(false);
            // The grid reloads only when the add dialog returns OK, so a cancel leaves the current
            // list unchanged.
            if (ef.ShowDialog() == DialogResult.OK)
            {
                this.RefreshDG();
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            // Does nothing when no row is current.
            if (this.ucGridJanusProperty1.CurrentRow() != null)
            {
                frmProvinceAdd ef = new frmProvinceAdd(true);
                ProvinceBll cl = new ProvinceBll(ALSARIA.Static.UserStatic.CurrentUser);
                // The record is read in its own context, which is disposed before the dialog
                // opens. frmProvinceAdd receives only the object returned by GetByID through
                // MyObject.
                using (ALSARIA.Entity.HesabdariDBDataContext db = this.GetDb())
                {
                    ef.MyObject = cl.GetByID(Types.ToInt(this.ucGridJanusProperty1.GetCurrentCode("Pro_ID")), db);
                }
                if (ef.ShowDialog() == DialogResult.OK)
                {
                    this.RefreshDG();
                }
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (this.ucGridJanusProperty1.CurrentRow() == null)
            {
                return;
            }
            // Any answer other than Yes leaves the data and the grid untouched.
            if (YesNoMessage.ShowMessage("آیا مطمئن به حذف این رکورد می باشید؟") == DialogResult.Yes)
            {
                ProvinceBll cl = new ProvinceBll(ALSARIA.Static.UserStatic.CurrentUser);
                using (ALSARIA.Entity.HesabdariDBDataContext db = this.GetDb())
                {
                    // The transaction covers the Delete call. It commits, and the grid refreshes,
                    // only when Delete returns true. A false result is rolled back and the BLL's
                    // LastOperationResult text is shown instead.
                    Microsoft.EntityFrameworkCore.Storage.IDbContextTransaction transaction = db.Database.BeginTransaction();
                    bool committed = false;
                    try
                    {
                        if (cl.Delete(Types.ToInt(this.ucGridJanusProperty1.GetCurrentCode("Pro_ID")), db))
                        {
                            transaction.Commit();
                            committed = true;
                            this.RefreshDG();
                        }
                        else
                        {
                            transaction.Rollback();
                            OkErrorMessage.ShowMessage(cl.LastOperationResult);
                        }
                    }
                    catch (Exception ex)
                    {
                        // An exception is also rolled back, and its message is shown. The grid is
                        // not refreshed on this path.
                        if (!committed) transaction.Rollback();
                        OkErrorMessage.ShowMessage(ex.Message);
                        return;
                    }
                }
            }
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            if (this.ucGridJanusProperty1.CurrentRow() != null)
            {
                // CurrentCode holds the Pro_ID as a string. With no current row it becomes "-1",
                // and the form still closes with OK, so callers must treat "-1" as no selection.
                this.CurrentCode = this.ucGridJanusProperty1.GetCurrentCode("Pro_ID").ToString();
            }
            else
            {
                this.CurrentCode = "-1";
            }
            base.DialogResult = DialogResult.OK;
            base.Close();
        }

        /// <summary>
        /// Escape closes with Cancel and F2, F3 and F5 always press Add, Edit and Refresh. Enter
        /// and Delete act only while the grid has focus. F7 acts only in search mode.
        /// </summary>
        private void frmView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                base.DialogResult = DialogResult.Cancel;
                base.Close();
            }
            else if ((e.KeyCode == Keys.Return) && this.ucGridJanusProperty1.Focused)
            {
                if (this.ForSearch)
                {
                    this.ucToolbarProperty1.Button(ButtonType.Select).PerformClick();
                }
                else
                {
                    this.ucToolbarProperty1.Button(ButtonType.Edit).PerformClick();
                }
            }
            else if ((e.KeyCode == Keys.F7) && this.ForSearch)
            {
                this.ucToolbarProperty1.Button(ButtonType.Select).PerformClick();
            }
            else if ((e.KeyCode == Keys.Delete) && this.ucGridJanusProperty1.DG.Focused)
            {
                this.ucToolbarProperty1.Button(ButtonType.Delete).PerformClick();
            }
            else if (e.KeyCode == Keys.F2)
            {
                this.ucToolbarProperty1.Button(ButtonType.Add).PerformClick();
            }
            else if (e.KeyCode == Keys.F3)
            {
                this.ucToolbarProperty1.Button(ButtonType.Edit).PerformClick();
            }
            else if (e.KeyCode == Keys.F5)
            {
                this.ucToolbarProperty1.Button(ButtonType.Refresh).PerformClick();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The toolbar is docked to the top at height 0x22 and the grid fills the rest; both are
        /// laid out right-to-left.
        /// </summary>
        private void InitializeComponent()
        {
            this.ucGridJanusProperty1 = new ALSARIA.UserControls.ucGridJanusProperty();
            this.ucToolbarProperty1 = new ALSARIA.UserControls.ucToolbarProperty();
            base.SuspendLayout();
            this.ucGridJanusProperty1.DataSource = null;
            this.ucGridJanusProperty1.Dock = DockStyle.Fill;
            this.ucGridJanusProperty1.Location = new Point(0, 0x22);
            this.ucGridJanusProperty1.Name = "ucGridJanusProperty1";
            this.ucGridJanusProperty1.NextControlForSendingFocuse = null;
            this.ucGridJanusProperty1.PrintSettings = null;
            this.ucGridJanusProperty1.RightToLeft = RightToLeft.Yes;
            this.ucGridJanusProperty1.ShowColumnHeader = true;
            this.ucGridJanusProperty1.ShowFilterBar = true;
            this.ucGridJanusProperty1.ShowGroupBox = false;
            this.ucGridJanusProperty1.ShowGroupTotal = false;
            this.ucGridJanusProperty1.ShowLblSelectAll = false;
            this.ucGridJanusProperty1.ShowRowHeader = true;
            this.ucGridJanusProperty1.ShowToolBar = true;
            this.ucGridJanusProperty1.ShowTotalRow = false;
            this.ucGridJanusProperty1.Size = new Size(0x242, 360);
            this.ucGridJanusProperty1.TabIndex = 13;
            this.ucToolbarProperty1.Dock = DockStyle.Top;
            this.ucToolbarProperty1.Location = new Point(0, 0);
            this.ucToolbarProperty1.Margin = new Padding(0);
            this.ucToolbarProperty1.Name = "ucToolbarProperty1";
            this.ucToolbarProperty1.RightToLeft = RightToLeft.Yes;
            this.ucToolbarProperty1.Size = new Size(0x242, 0x22);
            this.ucToolbarProperty1.TabIndex = 0x2b;
            base.AutoScaleMode = AutoScaleMode.None;
            base.ClientSize = new Size(0x242, 0x18a);
            base.Controls.Add(this.ucGridJanusProperty1);
            base.Controls.Add(this.ucToolbarProperty1);
            base.Name = "frmProvinceView";
            this.Text = "استان";
            base.Load += new EventHandler(this.frmView_Load);
            base.KeyDown += new KeyEventHandler(this.frmView_KeyDown);
            base.ResumeLayout(false);
        }
    }
}
