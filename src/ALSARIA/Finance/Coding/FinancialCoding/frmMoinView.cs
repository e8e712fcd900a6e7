/*
 * Shows subsidiary ledger accounts in a grid beside a tree of general accounts, and opens add,
 * edit, delete and assignment dialogs from a toolbar. On load the tree is filled first, then every
 * account is read once into _all. Tree selection and refreshes filter that in-memory list and
 * rebind the grid, so only RefreshDG goes to the database. In search mode the window closes with
 * DialogResult.OK and leaves the chosen row's ID in CurrentID for the caller. Button visibility is
 * set from the current user's permissions in CheckMahdoodiat.
 */
using ALSARIA.Controls;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using ALSARIA.Finance.Coding_BLL;
using ALSARIA.Finance.Coding_BLL.Models;
using ALSARIA.Static;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MessageForms = ALSARIA.Controls.MessageForms;

namespace ALSARIA.Finance.Coding.FinancialCoding
{
    public class frmMoinView : Controls.frmBaseView
    {
        /// <summary>
        /// Holds the unfiltered result of the last RefreshDG. Search copies and filters it, so a
        /// tree click rebinds the grid without a new query; it stays null until RefreshDG first
        /// runs.
        /// </summary>
        List<MoinView> _all;

        private IContainer components = null;
        private ucGridJanusProperty grdMoin;
        private ucToolbarProperty ucToolbar;
        private aSplitContainer splitContainer1;
        private sTreeView tvwKol;

        public frmMoinView(bool forSearch)
        {
            InitializeComponent();
            InitializeToolbarButtons();
            // ForSearch is stored after the toolbar is built, and the Load handler reads it to
            // show or hide the Select button.
            this.ForSearch = forSearch;
        }

        void InitializeToolbarButtons()
        {
            List<ToolbarButton> toolbarButtons = new List<ToolbarButton>();
            toolbarButtons.Add(new ToolbarButton
            {
                Type = ButtonType.Add,
                Click = btnAdd_Click,
                Shortcut = Consts.Keys.F2
            });
            toolbarButtons.Add(new ToolbarButton
            {
                Type = ButtonType.Edit,
                Click = btnEdit_Click,
                Shortcut = Consts.Keys.F3
            });
            toolbarButtons.Add(new ToolbarButton
            {
                Type = ButtonType.Delete,
                Click = btnDelete_Click,
                Shortcut = Consts.Keys.Delete
            });
            toolbarButtons.Add(new ToolbarButton
            {
                Type = ButtonType.Refresh,
                Click = btnRefresh_Click,
                Shortcut = Consts.Keys.F5
            });
            toolbarButtons.Add(new ToolbarButton
            {
                Type = ButtonType.AssignAccount,
                Click = btnAssignAccount_Click,
            });

            toolbarButtons.Add(new ToolbarButton
            {
                Type = ButtonType.Select,
                Click = btnSelect_Click,
            });

            // Init receives the full button list; visibility and enablement are decided later, in
            // the Load handler and in CheckMahdoodiat.
            this.ucToolbar.Init(toolbarButtons, true);


            ucToolbar.SetTitle(ButtonType.AssignAccount, "تخصیص الحاق به حسابهای تفصیلی");

            List<IntializeGrid> grdMoinns = new List<IntializeGrid>();

            grdMoinns.Add(new IntializeGrid { NameEnglishCol = nameof(MoinView.Code), NameFarsiCol = "کد" });
            grdMoinns.Add(new IntializeGrid { NameEnglishCol = nameof(MoinView.NameKol), NameFarsiCol = "کل" });

            grdMoinns.Add(new IntializeGrid { NameEnglishCol = nameof(MoinView.Title), NameFarsiCol = "عنوان" });
            grdMoinns.Add(new IntializeGrid { NameEnglishCol = nameof(MoinView.Description), NameFarsiCol = "توضیحات" });


            grdMoinns.Add(new IntializeGrid { NameEnglishCol = nameof(MoinView.Name_Entity), NameFarsiCol = "حسابهای پیش فرض" });

            grdMoinns.Add(new IntializeGrid
            {
                NameEnglishCol = nameof(MoinView.NeedToAccount),
                NameFarsiCol = "اجبار تیک گزینه تفصیلی",
                ColumnType = JanusColumnType.LogicalConvert
            });

            // Every column gets the same width of 100 before the grid is built from the list.
            foreach (var item in grdMoinns)
            {
                item.Width = 100;
            }
            grdMoin.Initialize(grdMoinns);
            // A double-click reuses the toolbar buttons, so it takes the same path as Select or
            // Edit.
            grdMoin.DG.DoubleClick += DG_DoubleClick;
        }

        /// <summary>
        /// Each button is shown and enabled only when the permission row with the matching ID
        /// exists and its IsAllowed is true. A missing row hides the button just as a denied one
        /// does.
        /// </summary>
        public override void CheckMahdoodiat()
        {
            var mahBll = new Authentication_BLL.MahdoodiatBll(UserStatic.CurrentUser);
            List<MahdoodiatNameIsAllowedView> allMah;
            // The database context is disposed as soon as the permission list is loaded; the
            // toolbar is then updated from the materialised list.
            using (var db = this.GetDb())
            {
                allMah = mahBll.GetMahdoodiatView(OperationSystem.تعریف_حسابهای_تفصیلی, db);
            }

            var tmp = allMah.FirstOrDefault(a => a.ID == (int)enMahdoodiat.حسابهای_تفصیلی_اضافه_کردن);
            this.ucToolbar.Button(ButtonType.Add).Enabled = this.ucToolbar.Button(ButtonType.Add).Visible = tmp != null && tmp.IsAllowed;

            tmp = allMah.FirstOrDefault(a => a.ID == (int)enMahdoodiat.حسابهای_تفصیلی_ویرایش_کردن);
            this.ucToolbar.Button(ButtonType.Edit).Enabled = this.ucToolbar.Button(ButtonType.Edit).Visible = tmp != null && tmp.IsAllowed;

            tmp = allMah.FirstOrDefault(a => a.ID == (int)enMahdoodiat.حسابهای_تفصیلی_حذف_کردن);
            this.ucToolbar.Button(ButtonType.Delete).Enabled = this.ucToolbar.Button(ButtonType.Delete).Visible = tmp != null && tmp.IsAllowed;


            tmp = allMah.FirstOrDefault(a => a.ID == (int)enMahdoodiat.تخصیص_حساب_تفصیلی_به_حسابهای_تفصیلی_دیگر);
            this.ucToolbar.Button(ButtonType.AssignAccount).Enabled = this.ucToolbar.Button(ButtonType.AssignAccount).Visible = tmp != null && tmp.IsAllowed;
        }

        /// <summary>
        /// Rebuilds the tree from scratch with an "all" node first, then one node per general
        /// account ordered by Code. Each node's Tag carries the ID that Search filters on.
        /// </summary>
        public void LoadKol()
        {
            KolBll bll = new KolBll(UserStatic.CurrentUser);
            using (var db = this.GetDb())
            {
                var lst1 = bll.GetAll(db).OrderBy(a => a.Code).ToList();
                this.tvwKol.Nodes.Clear();
                // The first node's Tag is -1, which is not a positive value, so Search treats
                // selecting it as "no filter".
                this.tvwKol.Nodes.Add(new TreeNode { Tag = -1, Text = "همه" });

                foreach (AccountItem item in lst1)
                {
                    this.tvwKol.Nodes.Add(new TreeNode { Tag = item.ID, Text = item.Title.ToString() });
                }
            }
        }

        public override void RefreshDG()
        {
            MoinBll bll = new MoinBll(UserStatic.CurrentUser);
            using (var db = this.GetDb())
            {
                _all = bll.GetAllView(db);
            }
            // RefreshDG always ends in Search, so a reload keeps the current tree filter and the
            // grid position.
            Search();
        }

        /// <summary>
        /// Filtering runs in memory over _all. For example, a selected node with Tag 7 keeps only
        /// rows whose AI_ID_Kol is 7. The "all" node (Tag -1), or no selection, keeps every row.
        /// The result is sorted by Code before binding.
        /// </summary>
        public void Search()
        {
            List<MoinView> tmp = _all.ToList();

            if (this.tvwKol.SelectedNode != null && this.tvwKol.SelectedNode.Tag.ToInt() > 0)
            {
                tmp = tmp.Where(a => a.AI_ID_Kol == this.tvwKol.SelectedNode.Tag.ToInt()).ToList();
            }

            // The row index is saved before rebinding and restored afterwards. Position is kept by
            // index, not by record, so after the filter changes the cursor can land on a different
            // account.
            var rowInd = this.grdMoin.GetRowIndex();

            grdMoin.DataSource = tmp.OrderBy(a => a.Code).ToList();

            this.grdMoin.MoveToRowIndex(rowInd);
        }

        void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshDG();
        }

        void frmMoinView_Load(object sender, EventArgs e)
        {
            LoadKol();
            RefreshDG();

            // The Select button only appears when the window was opened for lookup.
            this.ucToolbar.Button(ButtonType.Select).Visible = this.ucToolbar.Button(ButtonType.Select).Enabled = this.ForSearch;
        }

        void btnAdd_Click(object sender, EventArgs e)
        {
            frmMoinAdd frm = new frmMoinAdd(false);
            if (tvwKol.SelectedNode != null)
            {
                // The new account's dialog is preset to the selected tree node. On the "all" node
                // this passes -1.
                frm.SetKol(tvwKol.SelectedNode.Tag.ToInt());
            }

            // The list is reloaded only when the dialog reports OK; a cancel leaves the grid
            // untouched.
            if (frm.ShowDialog() == DialogResult.OK)
            {
                RefreshDG();
            }
        }

        void btnEdit_Click(object sender, EventArgs e)
        {
            if (grdMoin.DG.CurrentRow == null || grdMoin.DG.CurrentRow.DataRow == null)
            {
                return;
            }
            // The grid binds MoinView objects, so the current DataRow is cast back to get the ID.
            MoinView record = (MoinView)grdMoin.DG.CurrentRow.DataRow;
            if (record == null)
            {
                return;
            }

            frmMoinAdd frm = new frmMoinAdd(true);

            MoinBll bll = new MoinBll(UserStatic.CurrentUser);
            using (var db = this.GetDb())
            {
                // The edit dialog receives a fresh copy from the database by ID, not the grid's
                // row object.
                frm.MyObject = bll.GetByID(record.ID, db);
            }

            if (frm.ShowDialog() == DialogResult.OK)
            {
                RefreshDG();
            }
        }

        void btnDelete_Click(object sender, EventArgs e)
        {
            if (grdMoin.DG.CurrentRow == null || grdMoin.DG.CurrentRow.DataRow == null)
            {
                return;
            }
            MoinView record = (MoinView)grdMoin.DG.CurrentRow.DataRow;
            if (record == null)
            {
                return;
            }

            if (MessageForms.YesNoMessage.ShowMessage("آیا از حذف حساب تفصیلی اطمینان دارید؟") == DialogResult.Yes)
            {
                // The index is captured before the delete so the cursor returns to roughly the
                // same place once the row is gone.
                var rowInd = this.grdMoin.GetRowIndex();
                using (var db = this.GetDb())
                {
                    // The delete runs in an explicit transaction. It is committed only when Delete
                    // returns true; a false result or an exception rolls it back and shows the
                    // reason.
                    var tran = db.Database.BeginTransaction();
                    try
                    {
                        MoinBll bll = new MoinBll(UserStatic.CurrentUser);
                        if (bll.Delete(record.ID, db))
                        {
                            tran.Commit();
                            // The refresh happens inside the using block, before this context is
                            // disposed, and opens its own context.
                            RefreshDG();
                            this.grdMoin.MoveToRowIndex(rowInd);
                        }
                        else
                        {
                            tran.Rollback();
                            MessageForms.OkErrorMessage.ShowMessage(bll.LastOperationResult);
                        }
                    }
                    catch (Exception ex)
                    {
                        tran.Rollback();
                        MessageForms.OkErrorMessage.ShowMessage(ex);
                    }
                }
            }
        }

        /// <summary>
        /// Enter and Delete act only while the grid has focus, so typing elsewhere in the form does
        /// not trigger them. The function keys route through the toolbar buttons, so they share the
        /// click handlers.
        /// </summary>
        void frmMoinView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
            else if (e.KeyCode == Keys.Enter && this.grdMoin.DG.Focused)
            {
                // In lookup mode Enter picks the row; otherwise it opens the editor.
                if (this.ForSearch)
                {
                    this.ucToolbar.Button(ButtonType.Select).PerformClick();
                }
                else
                {
                    this.ucToolbar.Button(ButtonType.Edit).PerformClick();
                }
            }
            else if (e.KeyCode == Keys.F7 && this.ForSearch)
            {
                this.ucToolbar.Button(ButtonType.Select).PerformClick();
            }
            else if (e.KeyCode == Keys.Delete && this.grdMoin.DG.Focused)
            {
                this.ucToolbar.Button(ButtonType.Delete).PerformClick();
            }
            else if (e.KeyCode == Keys.F2)
            {
                this.ucToolbar.Button(ButtonType.Add).PerformClick();
            }
            else if (e.KeyCode == Keys.F3)
            {
                this.ucToolbar.Button(ButtonType.Edit).PerformClick();
            }
            else if (e.KeyCode == Keys.F5)
            {
                this.ucToolbar.Button(ButtonType.Refresh).PerformClick();
            }
        }

        void btnSelect_Click(object sender, EventArgs e)
        {
            if (grdMoin.DG.CurrentRow == null || grdMoin.DG.CurrentRow.DataRow == null)
            {
                return;
            }
            MoinView record = (MoinView)grdMoin.DG.CurrentRow.DataRow;
            if (record == null)
            {
                MessageForms.OkErrorMessage.ShowMessage("حساب تفصیلی انتخاب نشده است لطفا ابتدا حساب مورد نظر را انتخاب نمایید");
                return;
            }
            // The caller reads CurrentID after ShowDialog returns OK. Setting DialogResult before
            // Close is what makes ShowDialog return OK.
            this.CurrentID = record.ID;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void DG_DoubleClick(object sender, EventArgs e)
        {
            if (this.ForSearch)
            {
                this.ucToolbar.Button(ButtonType.Select).PerformClick();
            }
            else
            {
                this.ucToolbar.Button(ButtonType.Edit).PerformClick();
            }
        }

        void tvwKol_AfterSelect(object sender, TreeViewEventArgs e)
        {
            Search();
        }

        void btnAssignAccount_Click(object sender, EventArgs e)
        {
            // The handler stops when no row is selected, so the assignment form is never opened
            // without an account ID.
            if (this.grdMoin.CurrentRow() == null)
            {
                return;
            }

            int moinID = grdMoin.GetCurrentCode("ID").ToInt();


            HIAssembly hIAssembly = new HIAssembly();
            // The assignment form is created by type name from the Coding assembly, with the
            // account ID passed as a constructor argument. The null check covers a load that
            // yields no form.
            Controls.frmBaseNew frmMoin = (Controls.frmBaseNew)hIAssembly.LoadFormWithAssembly(Consts.DLL.Coding, "HI.Finance.Coding.FinancialCoding.frmAssignMoin", moinID);
            if (frmMoin != null && frmMoin.ShowDialog() == DialogResult.OK)
            {
            }
        }

        /// <summary>
        /// The standard designer disposal releases the components container before handing off to
        /// the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The tree sits in Panel1, which is fixed, so resizing the window only widens the grid
        /// panel. The toolbar is added after the split container, so it is docked to the top first
        /// and the split container fills the rest.
        /// </summary>
        private void InitializeComponent()
        {
            this.grdMoin = new ucGridJanusProperty();
            this.ucToolbar = new ucToolbarProperty();
            this.splitContainer1 = new aSplitContainer();
            this.tvwKol = new sTreeView();
            ((ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // grdMoin
            // 
            this.grdMoin.DataSource = null;
            this.grdMoin.Dock = DockStyle.Fill;
            this.grdMoin.Location = new Point(0, 0);
            this.grdMoin.Margin = new Padding(3, 5, 3, 5);
            this.grdMoin.Name = "grdMoin";
            this.grdMoin.NextControlForSendingFocuse = null;
            this.grdMoin.PrintSettings = null;
            this.grdMoin.RightToLeft = RightToLeft.Yes;
            this.grdMoin.ShowColumnHeader = true;
            this.grdMoin.ShowFilterBar = true;
            this.grdMoin.ShowGroupBox = true;
            this.grdMoin.ShowGroupTotal = false;
            this.grdMoin.ShowLblSelectAll = false;
            this.grdMoin.ShowRowHeader = true;
            this.grdMoin.ShowToolBar = true;
            this.grdMoin.ShowTotalRow = false;
            this.grdMoin.Size = new Size(379, 343);
            this.grdMoin.TabIndex = 21;
            // 
            // ucToolbar
            // 
            this.ucToolbar.Dock = DockStyle.Top;
            this.ucToolbar.Location = new Point(0, 0);
            this.ucToolbar.Margin = new Padding(0);
            this.ucToolbar.Name = "ucToolbar";
            this.ucToolbar.RightToLeft = RightToLeft.Yes;
            this.ucToolbar.Size = new Size(566, 34);
            this.ucToolbar.TabIndex = 43;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.FixedPanel = FixedPanel.Panel1;
            this.splitContainer1.Location = new Point(0, 34);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.tvwKol);
            this.splitContainer1.Panel1.RightToLeft = RightToLeft.Yes;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.grdMoin);
            this.splitContainer1.Panel2.RightToLeft = RightToLeft.Yes;
            this.splitContainer1.SaveSize = true;
            this.splitContainer1.Size = new Size(566, 343);
            this.splitContainer1.SplitterDistance = 182;
            this.splitContainer1.SplitterWidth = 5;
            this.splitContainer1.TabIndex = 44;
            // 
            // tvwKol
            // 
            this.tvwKol.Dock = DockStyle.Fill;
            this.tvwKol.Location = new Point(0, 0);
            this.tvwKol.Name = "tvwKol";
            this.tvwKol.RightToLeftLayout = true;
            this.tvwKol.Size = new Size(182, 343);
            this.tvwKol.TabIndex = 1;
            this.tvwKol.AfterSelect += new TreeViewEventHandler(this.tvwKol_AfterSelect);
            // 
            // frmMoinView
            // 
            this.AutoScaleDimensions = new SizeF(7F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(566, 377);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.ucToolbar);
            this.Name = "frmMoinView";
            this.Text = "حسابهای تفصیلی";
            this.Load += new EventHandler(this.frmMoinView_Load);
            this.KeyDown += new KeyEventHandler(this.frmMoinView_KeyDown);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
