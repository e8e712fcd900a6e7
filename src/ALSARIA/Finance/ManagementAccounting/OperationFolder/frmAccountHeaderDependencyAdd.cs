/*
 * Links account headers to one selected Moin account and lists the existing links in a grid. The
 * constructor sets up a two-column grid and an Add/Remove toolbar, and can lock the Moin picker to
 * a given id. Choosing a Moin looks up its account item type and reloads the grid. Add saves a
 * picked header as a dependency, and Remove deletes the current row; each runs in its own database
 * transaction and rebinds the grid on success. BindGrid returns early until FormShown is set, so
 * the Shown handler does the first load.
 */
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Finance.ManagementAccounting.BaseFolder;
using ALSARIA.Finance.ManagementAccounting_BLL;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ALSARIA.Static;

namespace ALSARIA.Finance.ManagementAccounting.OperationFolder
{
    public class frmAccountHeaderDependencyAdd : frmBaseNew
    {
        private IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        private GroupBox groupBox1;
        private ucMoinProperty ucMoin;
        private TableLayoutPanel tableLayoutPanel2;
        private Label lblAccountItemType;
        private sTextBox txtAccountItemType;
        private ucToolbarProperty ucToolbar;
        private ucGridJanusProperty DG;

        /// <summary>
        /// A positive aiIdMoin preselects that Moin and disables the picker; 0 or less leaves the
        /// picker free for the user.
        /// </summary>
        public frmAccountHeaderDependencyAdd(int aiIdMoin)
        {
            components = null;
            InitializeComponent();
            var aGrids = new List<IntializeGrid>();
            aGrids.Add(new IntializeGrid() { NameEnglishCol = StringStatic.CodeColumn, NameFarsiCol = ("کد") });
            aGrids.Add(new IntializeGrid() { NameEnglishCol = StringStatic.TitleColumn, NameFarsiCol = ("عنوان") });

            // Both columns get the same fixed width of 100.
            foreach (var aIt in aGrids)
            {
                aIt.Width = 100;
            }

            DG.Initialize(aGrids);

            var aButtons = new List<ToolbarButton>();
            aButtons.Add(new ToolbarButton() { Type = ButtonType.Add, Click = btnAdd_Click, DisplayStyle = ButtonDisplayStyle.Image });
            aButtons.Add(new ToolbarButton() { Type = ButtonType.Remove, Click = btnDelete_Click, DisplayStyle = ButtonDisplayStyle.Image });
            ucToolbar.Init(aButtons);

            if (aiIdMoin > 0)
            {
                ucMoin.SetMoin(aiIdMoin);
                ucMoin.Enabled = false;
            }
        }

        #region Events

        /// <summary>
        /// Needs a selected Moin. If the header picker is closed without OK, its form is disposed
        /// and nothing is saved; otherwise the new entity pairs the Moin id (AI_ID) with the picked
        /// header id (AH_ID).
        /// </summary>
        private void btnAdd_Click(object sender, System.EventArgs e)
        {
            if (ucMoin.MyMoin == null)
            {
                OkErrorMessage.ShowMessage(StringStatic.MoinNotSelected);
                return;
            }

            frmAccountHeaderView aForm = new frmAccountHeaderView(true);
            if (aForm.ShowDialog() != DialogResult.OK)
            {
                aForm.Dispose();
                return;
            }

            int aiIdAccountHeader = aForm.CurrentID;
            aForm.Dispose();


            AccountHeaderDependencyBll aBll = new AccountHeaderDependencyBll(CurrentUser);

            AccountHeaderDependency aEntity = new AccountHeaderDependency();
            aEntity.AI_ID = ucMoin.MyMoin.ID;
            aEntity.AH_ID = aiIdAccountHeader;
            
            using (HesabdariDBDataContext db = GetDb())
            {
                // On any exception the transaction is rolled back and the method returns, so
                // neither the success message nor the grid rebind runs.
                var trans = db.Database.BeginTransaction();
                try
                {
                    aBll.Add(aEntity, db);
                    trans.Commit();
                }
                catch (Exception ex)
                {
                    trans.Rollback();
                    OkErrorMessage.ShowMessage(ex);
                    return;
                }
            }

            OkInfoMessage.ShowMessage();
            BindGrid();
        }

        /// <summary>
        /// Checks run in order: not yet shown, do nothing; no Moin, empty the grid; otherwise load
        /// the dependency view for that Moin. A failed load also leaves the grid empty and shows
        /// the error.
        /// </summary>
        void BindGrid()
        {
            if (!FormShown)
                return;

            if (ucMoin.MyMoin == null)
            {
                DG.DataSource = null;
                return;
            }

            AccountHeaderDependencyBll aBll = new AccountHeaderDependencyBll(CurrentUser);
            try
            {
                using (HesabdariDBDataContext db = GetDb())
                {
                    DG.DataSource = aBll.GetAllView(ucMoin.MyMoin.ID, db);
                }
            }
            catch (Exception ex)
            {
                DG.DataSource = null;
                OkErrorMessage.ShowMessage(ex);
            }
        }

        private void btnView_Click(object sender, System.EventArgs e)
        {
            if (ucMoin.MyMoin == null)
            {
                OkErrorMessage.ShowMessage(StringStatic.MoinNotSelected);
                return;
            }
        }

        private void btnDelete_Click(object sender, System.EventArgs e)
        {
            if (DG.CurrentRow() == null)
            {
                OkErrorMessage.ShowMessage(StringStatic.NoRowSelected);
                return;
            }

            // The id is read from the current row's id column; 0 or less ends the action silently,
            // before any confirmation is asked.
            int aiId = Types.ToInt(DG.GetCurrentCode(StringStatic.IdColumn));
            if (aiId <= 0)
                return;

            if (YesNoMessage.ShowMessage() != DialogResult.Yes)
                return;

            // Delete mirrors Add: one transaction, rollback and early return on failure, rebind
            // only after a commit.
            using (HesabdariDBDataContext db = GetDb())
            {
                AccountHeaderDependencyBll aBll = new AccountHeaderDependencyBll(CurrentUser);
                var trans = db.Database.BeginTransaction();
                try
                {
                    aBll.Delete(aiId, db);
                    trans.Commit();
                }
                catch (Exception ex)
                {
                    trans.Rollback();
                    OkErrorMessage.ShowMessage(ex);
                    return;
                }
            }

            OkInfoMessage.ShowMessage();
            BindGrid();
        }

        /// <summary>
        /// F2 always triggers Add. Delete triggers Remove only while the inner grid has focus.
        /// Because the Escape branch hangs off that Delete test, Escape is checked whenever the
        /// Delete condition fails, and it closes the form with a Cancel result.
        /// </summary>
        private void frmAccountHeaderDependencyAdd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                ucToolbar.Button(ButtonType.Add).PerformClick();
            }
            if (e.KeyCode == Keys.Delete && DG.DG.Focused)
            {
                ucToolbar.Button(ButtonType.Remove).PerformClick();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                DialogResult = DialogResult.Cancel;
                Close();
            }
        }


        #endregion

        private void frmAccountHeaderDependencyAdd_Load(object sender, EventArgs e)
        {
            CheckMahdoodiat();
        }

        public override void CheckMahdoodiat()
        {
        }

        /// <summary>
        /// Covers the case where a Moin was set before the form appeared, since BindGrid ignored
        /// earlier calls.
        /// </summary>
        private void frmAccountHeaderDependencyAdd_Shown(object sender, EventArgs e)
        {
            if (ucMoin.MyMoin != null)
            {
                BindGrid();
            }
        }

        /// <summary>
        /// The item type text is cleared first, so it stays empty when no Moin is selected or the
        /// lookup returns null. The rebind runs in every case, which empties the grid when the Moin
        /// is cleared.
        /// </summary>
        private void ucMoin_MoinChanged()
        {
            txtAccountItemType.Text = "";

            if (ucMoin.MyMoin != null)
            {
                AccountHeaderDependencyBll aBll = new AccountHeaderDependencyBll(CurrentUser);

                using (HesabdariDBDataContext db = GetDb())
                {
                    var aAccountItemType = aBll.GetAccountItemType(ucMoin.MyMoin.ID, db);
                    if (aAccountItemType != null)
                    {
                        txtAccountItemType.Text = aAccountItemType.Title;
                    }
                }
            }

            BindGrid();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The outer table stacks the picker group (93 px), the toolbar (32 px) and the grid (the
        /// remaining height). The MoinChanged, Load, Shown and KeyDown handlers are subscribed near
        /// the end of this method.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.DG = new ucGridJanusProperty();
            this.groupBox1 = new GroupBox();
            this.tableLayoutPanel2 = new TableLayoutPanel();
            this.txtAccountItemType = new sTextBox();
            this.lblAccountItemType = new Label();
            this.ucMoin = new ucMoinProperty();
            this.ucToolbar = new ucToolbarProperty();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.DG, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.groupBox1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.ucToolbar, 0, 1);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(0, 0);
            this.tableLayoutPanel1.Name = nameof(tableLayoutPanel1);
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 93F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new Size(484, 318);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // DG
            // 
            this.DG.Changed = false;
            this.tableLayoutPanel1.SetColumnSpan(this.DG, 2);
            this.DG.DataSource = null;
            this.DG.Dock = DockStyle.Fill;
            this.DG.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point);
            this.DG.Location = new Point(4, 128);
            this.DG.Margin = new Padding(4, 3, 4, 3);
            this.DG.Name = nameof(DG);
            this.DG.NextControlForSendingFocuse = null;
            this.DG.PrintSettings = null;
            this.DG.RightToLeft = RightToLeft.Yes;
            this.DG.ShowColumnHeader = true;
            this.DG.ShowFilterBar = true;
            this.DG.ShowGroupBox = false;
            this.DG.ShowGroupTotal = true;
            this.DG.ShowLblSelectAll = false;
            this.DG.ShowRowHeader = true;
            this.DG.ShowToolBar = false;
            this.DG.ShowTotalRow = false;
            this.DG.Size = new Size(476, 187);
            this.DG.TabIndex = 44;
            // 
            // groupBox1
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.groupBox1, 2);
            this.groupBox1.Controls.Add(this.tableLayoutPanel2);
            this.groupBox1.Dock = DockStyle.Fill;
            this.groupBox1.Location = new Point(3, 3);
            this.groupBox1.Name = nameof(groupBox1);
            this.groupBox1.Size = new Size(478, 87);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 115F));
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.txtAccountItemType, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.lblAccountItemType, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.ucMoin, 0, 0);
            this.tableLayoutPanel2.Dock = DockStyle.Fill;
            this.tableLayoutPanel2.Location = new Point(3, 19);
            this.tableLayoutPanel2.Name = nameof(tableLayoutPanel2);
            this.tableLayoutPanel2.RowCount = 3;
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new Size(472, 65);
            this.tableLayoutPanel2.TabIndex = 18;
            // 
            // txtAccountItemType
            // 
            this.txtAccountItemType.Dock = DockStyle.Fill;
            this.txtAccountItemType.Font = new Font("", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.txtAccountItemType.HelpIndex = null;
            this.txtAccountItemType.Location = new Point(3, 35);
            this.txtAccountItemType.MaxLength = 100;
            this.txtAccountItemType.Multiline = true;
            this.txtAccountItemType.Name = nameof(txtAccountItemType);
            this.txtAccountItemType.ReadOnly = true;
            this.txtAccountItemType.RightToLeft = RightToLeft.Yes;
            this.txtAccountItemType.Size = new Size(351, 26);
            this.txtAccountItemType.TabIndex = 5;
            this.txtAccountItemType.Tag = "";
            this.txtAccountItemType.WaterMark = "";
            // 
            // lblAccountItemType
            // 
            this.lblAccountItemType.Dock = DockStyle.Fill;
            this.lblAccountItemType.Font = new Font("", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.lblAccountItemType.ImageAlign = ContentAlignment.MiddleLeft;
            this.lblAccountItemType.Location = new Point(360, 32);
            this.lblAccountItemType.Name = nameof(lblAccountItemType);
            this.lblAccountItemType.Size = new Size(109, 32);
            this.lblAccountItemType.TabIndex = 18;
            this.lblAccountItemType.Tag = "";
            this.lblAccountItemType.Text = "";
            this.lblAccountItemType.TextAlign = ContentAlignment.MiddleRight;
            // 
            // ucMoin
            // 
            this.ucMoin.btnText = "";
            this.ucMoin.Changed = false;
            this.ucMoin.ChangedMoin = false;
            this.tableLayoutPanel2.SetColumnSpan(this.ucMoin, 2);
            this.ucMoin.Dock = DockStyle.Fill;
            this.ucMoin.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point);
            this.ucMoin.LabelText = "";
            this.ucMoin.lblText = "";
            this.ucMoin.Location = new Point(3, 3);
            this.ucMoin.lstColumnsSize = new int[] { 115, 100, 50 };
            this.ucMoin.MyMoin = null;
            this.ucMoin.Name = nameof(ucMoin);
            this.ucMoin.RightToLeft = RightToLeft.Yes;
            this.ucMoin.Size = new Size(466, 26);
            this.ucMoin.TabIndex = 17;
            this.ucMoin.txtText = "";
            this.ucMoin.txtWaterMarkText = "";
            this.ucMoin.MoinChanged += new ucMoinProperty.delMoinChanged(this.ucMoin_MoinChanged);
            // 
            // ucToolbar
            // 
            this.ucToolbar.Changed = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucToolbar, 2);
            this.ucToolbar.Dock = DockStyle.Fill;
            this.ucToolbar.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point);
            this.ucToolbar.Location = new Point(0, 93);
            this.ucToolbar.Margin = new Padding(0);
            this.ucToolbar.Name = nameof(ucToolbar);
            this.ucToolbar.RightToLeft = RightToLeft.Yes;
            this.ucToolbar.Size = new Size(484, 32);
            this.ucToolbar.TabIndex = 2;
            // 
            // frmAccountHeaderDependencyAdd
            // 
            this.AutoScaleDimensions = new SizeF(7F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(484, 318);
            this.Controls.Add(this.tableLayoutPanel1);
            this.MinimumSize = new Size(500, 250);
            this.Name = nameof(frmAccountHeaderDependencyAdd);
            this.Text = "";
            this.Load += new EventHandler(this.frmAccountHeaderDependencyAdd_Load);
            this.Shown += new EventHandler(this.frmAccountHeaderDependencyAdd_Shown);
            this.KeyDown += new KeyEventHandler(this.frmAccountHeaderDependencyAdd_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
