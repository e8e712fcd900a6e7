/*
 * Shows the financial units in a grid and keeps it current by reloading the whole list after each
 * successful add, edit or delete. Toolbar buttons, function keys and row double-clicks all lead to
 * the same click handlers, so each action has a single code path. Every data operation opens its
 * own short-lived context from GetDb and disposes it when the operation ends. The grid columns are
 * defined in the constructor, but rows are first fetched in the Load handler.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ALSARIA.Common_BLL;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.UserControls;
using ALSARIA.Utility;

namespace ALSARIA.Common.InfoForms
{
    public class FrmVahedMaliView : frmBaseView
    {
        private IContainer components = null;
        private ucGridJanusProperty grdMain;
        private ucToolbarProperty tlbMain;
        private GroupBox grpOrgCount;
        private Label lblOrgCount;
        private sTextBox txtOrgCount;

        public FrmVahedMaliView()
        {
            InitializeComponent();
            InitToolbar();

            // A double-click goes through the toolbar's Edit button, so it passes through the same
            // checks as the F3 and toolbar paths.
            grdMain.DG.DoubleClick += Grid_DoubleClick;

            // The "VahedMaliId" key is also read by Edit_Click and Delete_Click to find the
            // selected unit, so renaming it here means renaming it there too.
            var list = new List<IntializeGrid>
                        {
                            new IntializeGrid
                                {                                   
                                    NameEnglishCol = "VahedMaliId",
                                    NameFarsiCol = "کد"
                                },
                            new IntializeGrid
                                {                                     
                                    NameEnglishCol = "VahedMaliName",
                                    NameFarsiCol = "نام واحد های مالی"
                                },
                           new IntializeGrid
                                {
                                    NameEnglishCol = "NameScript",
                                    NameFarsiCol = "نام پیشوند"
                                },    
                           new IntializeGrid
                                {
                                    NameEnglishCol = "OrganizationName",
                                    NameFarsiCol = "نام واحد سازمانی"
                                },
                            new IntializeGrid
                                {
                                    NameEnglishCol = "YeargName",
                                    NameFarsiCol = "نام سال مالی"
                                }    
                        };
            // All five columns get the same width of 100, which is 500 pixels in total, just
            // inside the 528-pixel client width.
            foreach (IntializeGrid de in list)
            {
                de.Width = 100;
            }
            grdMain.Initialize(list);

            // The count is read only once, when the form is built. Refresh reloads the grid but
            // does not update this box.
            this.txtOrgCount.Text = CurrentUser.OrganizationCount.ToString();
            
        }

        private void InitToolbar()
        {
            var list = new List<ToolbarButton>
                           {
                               new ToolbarButton
                                   {
                                       Type = ButtonType.Add,
                                       Click = Add_Click,
                                       Shortcut = Keys.F2.ToString()
                                   },
                               new ToolbarButton
                                   {
                                       Type = ButtonType.Edit,
                                       Click = Edit_Click,
                                       Shortcut = Keys.F3.ToString()
                                   },
                               new ToolbarButton
                                   {
                                       Type = ButtonType.Delete,
                                       Click = Delete_Click,
                                       Shortcut = Keys.F4.ToString()
                                   },
                               new ToolbarButton
                                   {
                                       Type = ButtonType.Refresh,
                                       Click = Refresh_Click,
                                       Shortcut = Keys.F5.ToString()
                                   },
                               new ToolbarButton
                                   {
                                       Type = ButtonType.Setting,
                                       Click = SetDefault_Click,
                                       TitleCustome = "تعریف واحد مالی پیش فرض"
                                   }
                           };
            // The search button is shown with an empty title.
            tlbMain.Init(list, true, "");
        }

        /// <summary>
        /// The dialog's result is ignored and the grid is not reloaded after it closes.
        /// </summary>
        private void SetDefault_Click(object sender, EventArgs e)
        {
            var f = new frmVahedMaliDefault();
            f.ShowDialog();
        }

        private void Grid_DoubleClick(object sender, EventArgs eventArgs)
        {
            // This does nothing on an empty grid, or when the form is used in search mode, where a
            // double-click must not open the editor.
            if (grdMain.CurrentRow() == null) return;
            if (ForSearch) return;

            tlbMain.Button(ButtonType.Edit).PerformClick();
        }

        private void Add_Click(object sender, EventArgs e)
        {
            var b = new FrmVahedMaliAdd(isEdit: false);
            if (b.ShowDialog() == DialogResult.OK)
            {
                ShowInGrid();
            }            
        }

        private void Edit_Click(object sender, EventArgs e)
        {
            // Without a data source or a selected row there is no unit to edit, so the method
            // returns quietly.
            if (grdMain.DataSource == null || grdMain.CurrentRow() == null) return;
            var code = Types.ToInt(grdMain.GetCurrentCode("VahedMaliId"));

            var frm = new FrmVahedMaliAdd(isEdit: true);

            // The unit is loaded and its context disposed before the dialog opens, so the edit
            // form receives an object whose context is already closed.
            using (var db = GetDb())
            {
                frm.MyObject = new VahedMaliBll(ALSARIA.Static.UserStatic.CurrentUser).GetByID(code, db);
            }

            // The grid is reloaded only on OK. A cancelled edit leaves the rows as they are.
            if (frm.ShowDialog() == DialogResult.OK)
            {
                ShowInGrid();
            }
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            if (grdMain.DataSource == null || grdMain.CurrentRow() == null) return;
            // The user must confirm before the selected code is even read.
            if (YesNoMessage.ShowMessage() != DialogResult.Yes) return;

            var code = Types.ToInt(grdMain.GetCurrentCode("VahedMaliId"));
            var bll = new VahedMaliBll(ALSARIA.Static.UserStatic.CurrentUser);
            using (var db = GetDb())
            {
                // Both the false result and an exception roll back. A false result shows the BLL's
                // LastOperationResult, and an exception shows only its message.
                var transaction = db.Database.BeginTransaction();
                try
                {
                    if (bll.Delete(code, db))
                    {
                        // The commit comes before the reload, so the fresh query in ShowInGrid no
                        // longer sees the deleted unit.
                        transaction.Commit();
                        ShowInGrid();
                    }
                    else
                    {
                        transaction.Rollback();
                        OkErrorMessage.ShowMessage(bll.LastOperationResult);
                    }
                }
                catch (Exception ea)
                {
                    transaction.Rollback();
                    OkErrorMessage.ShowMessage(ea.Message);
                }
            }
        }

        private void Refresh_Click(object sender, EventArgs e)
        {
            ShowInGrid();
        }

        /// <summary>
        /// A new BLL and context are built on every call, and the whole data source is replaced
        /// rather than merged.
        /// </summary>
        private void ShowInGrid()
        {
            using (var db = GetDb())
            {
                grdMain.DataSource = new VahedMaliBll(CurrentUser).GetAll(db);
            }
        }

        private void FrmVahedMaliView_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F2:
                    tlbMain.Button(ButtonType.Add).PerformClick();
                    break;
                case Keys.F3:
                    tlbMain.Button(ButtonType.Edit).PerformClick();
                    break;
                // The Delete key, not F4, starts a delete from the keyboard, and F4 is caught
                // below with no action.
                case Keys.Delete:
                    tlbMain.Button(ButtonType.Delete).PerformClick();
                    break;
                case Keys.F5:
                    tlbMain.Button(ButtonType.Refresh).PerformClick();
                    break;
                // Escape closes the form without asking.
                case Keys.Escape:
                    Close();
                    break;
                case Keys.F4:
                    break;
            }
        }

        private void FrmVahedMaliView_Load(object sender, EventArgs e)
        {
            // Rows are fetched here rather than in the constructor, so the columns already exist
            // when the data arrives.
            ShowInGrid();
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
        /// Because tlbMain is added last, it docks first at the top (34 pixels high). grpOrgCount
        /// docks below it, from y 34 to 81. The grid starts at y 85 with a height of 288, filling
        /// the 373-pixel client height exactly, and it stretches with the form because it is
        /// anchored on all four sides.
        /// </summary>
        private void InitializeComponent()
        {
            this.grdMain = new ucGridJanusProperty();
            this.tlbMain = new ucToolbarProperty();
            this.grpOrgCount = new GroupBox();
            this.txtOrgCount = new sTextBox();
            this.lblOrgCount = new Label();
            this.grpOrgCount.SuspendLayout();
            this.SuspendLayout();
            // 
            // grdMain
            // 
            this.grdMain.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.grdMain.Changed = false;
            this.grdMain.DataSource = null;
            this.grdMain.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point);
            this.grdMain.Location = new Point(0, 85);
            this.grdMain.Margin = new Padding(3, 7, 3, 7);
            this.grdMain.Name = "grdMain";
            this.grdMain.NextControlForSendingFocuse = null;
            this.grdMain.PrintSettings = null;
            this.grdMain.RightToLeft = RightToLeft.Yes;
            this.grdMain.ShowColumnHeader = true;
            this.grdMain.ShowFilterBar = true;
            this.grdMain.ShowGroupBox = false;
            this.grdMain.ShowGroupTotal = false;
            this.grdMain.ShowLblSelectAll = false;
            this.grdMain.ShowRowHeader = true;
            this.grdMain.ShowToolBar = true;
            this.grdMain.ShowTotalRow = false;
            this.grdMain.Size = new Size(528, 288);
            this.grdMain.TabIndex = 33;
            // 
            // tlbMain
            // 
            this.tlbMain.Changed = false;
            this.tlbMain.Dock = DockStyle.Top;
            this.tlbMain.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point);
            this.tlbMain.Location = new Point(0, 0);
            this.tlbMain.Margin = new Padding(0);
            this.tlbMain.Name = "tlbMain";
            this.tlbMain.RightToLeft = RightToLeft.Yes;
            this.tlbMain.Size = new Size(528, 34);
            this.tlbMain.TabIndex = 43;
            // 
            // grpOrgCount
            // 
            this.grpOrgCount.Controls.Add(this.txtOrgCount);
            this.grpOrgCount.Controls.Add(this.lblOrgCount);
            this.grpOrgCount.Dock = DockStyle.Top;
            this.grpOrgCount.Location = new Point(0, 34);
            this.grpOrgCount.Name = "grpOrgCount";
            this.grpOrgCount.Size = new Size(528, 47);
            this.grpOrgCount.TabIndex = 44;
            this.grpOrgCount.TabStop = false;
            // 
            // txtOrgCount
            // 
            this.txtOrgCount.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtOrgCount.DisabledReplacePersianChar = false;
            this.txtOrgCount.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.txtOrgCount.HelpIndex = null;
            this.txtOrgCount.Location = new Point(238, 15);
            this.txtOrgCount.MaxLength = 6;
            this.txtOrgCount.Multiline = true;
            this.txtOrgCount.Name = "txtOrgCount";
            this.txtOrgCount.ReadOnly = true;
            this.txtOrgCount.RightToLeft = RightToLeft.Yes;
            this.txtOrgCount.Size = new Size(159, 26);
            this.txtOrgCount.TabIndex = 23;
            this.txtOrgCount.Tag = "";
            this.txtOrgCount.WaterMark = "";
            // 
            // lblOrgCount
            // 
            this.lblOrgCount.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblOrgCount.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.lblOrgCount.Location = new Point(401, 15);
            this.lblOrgCount.Name = "lblOrgCount";
            this.lblOrgCount.Size = new Size(120, 26);
            this.lblOrgCount.TabIndex = 22;
            this.lblOrgCount.Tag = "";
            this.lblOrgCount.Text = "تعداد واحد سازمانی";
            this.lblOrgCount.TextAlign = ContentAlignment.TopRight;
            // 
            // FrmVahedMaliView
            // 
            this.AutoScaleDimensions = new SizeF(7F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(528, 373);
            this.Controls.Add(this.grpOrgCount);
            this.Controls.Add(this.grdMain);
            this.Controls.Add(this.tlbMain);
            this.Name = "FrmVahedMaliView";
            this.Text = "واحد های مالی";
            this.Load += new EventHandler(this.FrmVahedMaliView_Load);
            this.KeyDown += new KeyEventHandler(this.FrmVahedMaliView_KeyDown);
            this.grpOrgCount.ResumeLayout(false);
            this.grpOrgCount.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
