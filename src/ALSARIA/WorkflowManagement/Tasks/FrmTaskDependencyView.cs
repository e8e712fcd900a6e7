/*
 * Lists the task dependencies of the process picked in a combo box and offers add, edit, delete
 * and refresh through toolbar buttons, row double-click and shortcut keys. On load the combo is
 * filled with processes and the grid is loaded by RefreshDG, which runs again on every
 * selected-value change. Add and edit open FrmTaskDependencyAdd as a modal dialog and reload the
 * grid only when it returns OK. Delete runs inside a database transaction that is committed or
 * rolled back depending on the business-layer result. Double-click and the keys call PerformClick
 * on toolbar buttons, so every path reaches the same handlers.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ALSARIA.UserControls;
using ALSARIA.EntityView;
using ALSARIA.Entity;
using ALSARIA.Static;
using ALSARIA.WorkflowManagement_BLL;

namespace ALSARIA.WorkflowManagement.Tasks
{
    public class FrmTaskDependencyView : ALSARIA.Controls.frmBaseView
    {
        private System.ComponentModel.IContainer components = null;
        private ALSARIA.UserControls.ucGridJanusProperty CTG;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lblProcess;
        private ALSARIA.Controls.sComboBox cmb;
        private ALSARIA.UserControls.ucToolbarProperty ucTP;

        public FrmTaskDependencyView()
        {
            InitializeComponent();

            // Hooks the inner grid's double-click so that double-clicking a row is routed to
            // CTG_DoubleClick.
            CTG.DG.DoubleClick += new EventHandler(CTG_DoubleClick);

            // Each entry defines one grid column in display order; the ID column comes first, and
            // btnEdit and btnDelete read the current row's value from it.
            List<IntializeGrid> lstIntializeGrids = new List<IntializeGrid>
            {
                new IntializeGrid { NameEnglishCol = self.strTaskDependencyID, NameFarsiCol = self.strTaskDependencyID  },
                new IntializeGrid { NameEnglishCol = self.strTask, NameFarsiCol = self.strTask  },
                new IntializeGrid { NameEnglishCol = self.strLabelTaskDependency, NameFarsiCol = self.strLabelTaskDependencyDesignChange }, 
                new IntializeGrid { NameEnglishCol = self.strType, NameFarsiCol = self.strType  }, 
                new IntializeGrid { NameEnglishCol = self.strIsStartTask, NameFarsiCol = self.strIsStartTaskDesignChange  }, 
                new IntializeGrid { NameEnglishCol = self.strPriority, NameFarsiCol = self.strPriority  }, 
                new IntializeGrid { NameEnglishCol = self.strStateOfDependency, NameFarsiCol = self.strStateOfDependencyDesignChange  }, 
                new IntializeGrid { NameEnglishCol = self.strStateDescription, NameFarsiCol = self.strStateDescriptionDesignChange  }, 
                new IntializeGrid { NameEnglishCol = self.strClosureState, NameFarsiCol = self.strClosureStateDesignChange  }, 
                new IntializeGrid { NameEnglishCol = self.strClosureStateDescription, NameFarsiCol = self.strClosureStateDescriptionDesignChange  }, 
                new IntializeGrid { NameEnglishCol = self.strLabelTaskDependencyType, NameFarsiCol = self.strLabelTaskDependencyTypeDesignChange  }, 
                new IntializeGrid { NameEnglishCol = self.strDescription, NameFarsiCol = self.strDescriptionDesignChange  }, 
            };

            #region SetWidthInListIntializeGrids

            // Widths are set before the list reaches CTG.Initialize below, so each of the 12
            // columns starts at width 100.
            foreach (var item in lstIntializeGrids)
            {
                item.Width = 100;
            }
            #endregion SetWidthInListIntializeGrids

            CTG.Initialize(lstIntializeGrids);

            #region Intialize toolbar
            // These handlers also serve the double-click and the shortcut keys, which press these
            // buttons through PerformClick.
            List<ToolbarButton> toolbars = new List<ToolbarButton>
            {
                new ToolbarButton { Type = ButtonType.New, Click = btnAdd_Click },
                new ToolbarButton { Type = ButtonType.Edit, Click = btnEdit_Click },
                new ToolbarButton { Type = ButtonType.Delete, Click = btnDelete_Click },
                new ToolbarButton { Type = ButtonType.Refresh, Click = tsbRefresh_Click },
            };

            ucTP.Init(toolbars, true, ""); 
            #endregion Intialize toolbar
        }

        #region Event_And_Methods

        /// <summary>
        /// Does nothing without a current row or when ForSearch is set; otherwise it presses Edit,
        /// so btnEdit_Click repeats its own row check.
        /// </summary>
        private void CTG_DoubleClick(object sender, EventArgs e)
        {
            if (CTG.CurrentRow() == null)
            {
                return;
            }
            if (ForSearch)
            {
                return;
            }
            ucTP.Button(ButtonType.Edit).PerformClick();
        }

        /// <summary>
        /// The context is disposed before ValueMember and DisplayMember are set, so the process
        /// list is fully read inside the using block.
        /// </summary>
        private void FillCmbBox()
        {
            using (var db = GetDb())
            {
                cmb.DataSource = new TaskBll(UserStatic.CurrentUser).GetAllProcess(db);
            }
            cmb.ValueMember = self.strTaskDependencyID;
            cmb.DisplayMember = self.strName;
        }

        /// <summary>
        /// The combo is filled first, because RefreshDG returns early while the combo has no data
        /// source or selected value.
        /// </summary>
        private void frmTaskDependencyView_Load(object sender, EventArgs e)
        {
            FillCmbBox();
            RefreshDG();
        }

        /// <summary>
        /// With no data source or selection the grid keeps its previous rows. The selected value
        /// goes through ToString and ToInt, and the result filters the dependency view.
        /// </summary>
        public override void RefreshDG()
        {
            if (cmb.DataSource == null || cmb.SelectedValue == null)
            {
                return;
            }
            TaskDependencyBll bll = new TaskDependencyBll(UserStatic.CurrentUser);
            using (var db = GetDb())
            {
                CTG.DataSource = bll.GetAllView(Utility.Types.ToInt(cmb.SelectedValue.ToString()), db);
            }
        }

        /// <summary>
        /// A default process is passed only when the selection converts to an int above 0; a value
        /// that converts to 0 or less leaves SetDefaultProcess unset.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            var frm = new FrmTaskDependencyAdd(false);

            if (Utility.Types.ToInt(cmb.SelectedValue) > 0)
            {
                frm.SetDefaultProcess = Utility.Types.ToInt(cmb.SelectedValue);
            }

            if (frm.ShowDialog() == DialogResult.OK)
            {
                RefreshDG();
            }
        }

        /// <summary>
        /// The record is fetched by the ID in the current row before the dialog opens, and its
        /// context is disposed before ShowDialog.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (CTG.CurrentRow() == null)
            {
                return;
            }

            var id = Utility.Types.ToInt(CTG.GetCurrentCode(self.strTaskDependencyID));
            var frm = new FrmTaskDependencyAdd(true);
            using (var db = GetDb())
            {
                frm.MyObject = new TaskDependencyBll(UserStatic.CurrentUser).GetByID(id, db);
            }

            if (frm.ShowDialog() == DialogResult.OK)
            {
                RefreshDG();
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (CTG.CurrentRow() == null)
            {
                return;
            }

            // The ID comes from the current row's ID column, the same way as in btnEdit_Click.
            var id = Utility.Types.ToInt(CTG.GetCurrentCode(self.strTaskDependencyID));
            var bll = new TaskDependencyBll(UserStatic.CurrentUser);
            using (var db = GetDb())
            {
                // A false result from Delete and a thrown exception both roll back. The first
                // shows bll.LastOperationResult and the second shows the exception message. The
                // grid is reloaded only after a commit.
                var transaction = db.Database.BeginTransaction();
                try
                {
                    if (bll.Delete(id, db))
                    {
                        transaction.Commit();
                        ALSARIA.Controls.MessageForms.OkInfoMessage.ShowMessage();
                        RefreshDG();
                    }
                    else
                    {
                        transaction.Rollback();
                        ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(bll.LastOperationResult);
                    }
                }
                catch (Exception ex)
                {
                    transaction.Rollback();
                    ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(ex.Message);
                }
            }
        }

        private void tsbRefresh_Click(object sender, EventArgs e)
        {
            RefreshDG();
        }

        /// <summary>
        /// Any change of the process selection reloads the grid for the new process.
        /// </summary>
        private void cmb_SelectedValueChanged(object sender, EventArgs e)
        {
            RefreshDG();
        }

        /// <summary>
        /// F2, F3, Delete and F5 press the New, Edit, Delete and Refresh buttons, and Escape closes
        /// the form.
        /// </summary>
        private void FrmTaskDependencyView_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F2:
                    ucTP.Button(ButtonType.New).PerformClick();
                    break;
                case Keys.F3:
                    ucTP.Button(ButtonType.Edit).PerformClick();
                    break;
                case Keys.Delete:
                    ucTP.Button(ButtonType.Delete).PerformClick();
                    break;
                case Keys.F5:
                    ucTP.Button(ButtonType.Refresh).PerformClick();
                    break;
                case Keys.Escape:
                    this.Close();
                    break;
            }
        }
        #endregion Event_And_Methods

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The toolbar is docked at the top. Below it, a two-row table holds the label and combo in
        /// a 32-pixel first row, and the grid spans both columns and fills the rest. The
        /// SelectedValueChanged, Load and KeyDown handlers are attached here.
        /// </summary>
        private void InitializeComponent()
        {
            this.CTG = new ALSARIA.UserControls.ucGridJanusProperty();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblProcess = new System.Windows.Forms.Label();
            this.cmb = new ALSARIA.Controls.sComboBox();
            this.ucTP = new ALSARIA.UserControls.ucToolbarProperty();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // CTG
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.CTG, 2);
            this.CTG.DataSource = null;
            this.CTG.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CTG.Location = new System.Drawing.Point(3, 37);
            this.CTG.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.CTG.Name = "CTG";
            this.CTG.NextControlForSendingFocuse = null;
            this.CTG.PrintSettings = null;
            this.CTG.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.CTG.ShowColumnHeader = true;
            this.CTG.ShowFilterBar = true;
            this.CTG.ShowGroupBox = true;
            this.CTG.ShowGroupTotal = false;
            this.CTG.ShowLblSelectAll = false;
            this.CTG.ShowRowHeader = true;
            this.CTG.ShowToolBar = true;
            this.CTG.ShowTotalRow = false;
            this.CTG.Size = new System.Drawing.Size(519, 317);
            this.CTG.TabIndex = 12;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.lblProcess, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.CTG, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.cmb, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 32);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(525, 359);
            this.tableLayoutPanel1.TabIndex = 13;
            // 
            // lblProcess
            // 
            this.lblProcess.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblProcess.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblProcess.Location = new System.Drawing.Point(428, 0);
            this.lblProcess.Name = "lblProcess";
            this.lblProcess.Size = new System.Drawing.Size(94, 32);
            this.lblProcess.TabIndex = 21;
            this.lblProcess.Tag = "";
            this.lblProcess.Text = "";
            this.lblProcess.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmb
            // 
            this.cmb.DisplayMember = "";
            this.cmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.cmb.FormattingEnabled = true;
            this.cmb.Items.AddRange(new object[] {
            "",
            "",
            "",
            ""});
            this.cmb.Location = new System.Drawing.Point(128, 3);
            this.cmb.Name = "cmb";
            this.cmb.Size = new System.Drawing.Size(294, 26);
            this.cmb.TabIndex = 25;
            this.cmb.Tag = "";
            this.cmb.SelectedValueChanged += new System.EventHandler(this.cmb_SelectedValueChanged);
            // 
            // ucTP
            // 
            this.ucTP.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucTP.Location = new System.Drawing.Point(0, 0);
            this.ucTP.Margin = new System.Windows.Forms.Padding(0);
            this.ucTP.Name = "ucTP";
            this.ucTP.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucTP.Size = new System.Drawing.Size(525, 32);
            this.ucTP.TabIndex = 42;
            // 
            // FrmTaskDependencyView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(525, 391);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.ucTP);
            this.Name = "FrmTaskDependencyView";
            this.Text = "";
            this.Load += new System.EventHandler(this.frmTaskDependencyView_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmTaskDependencyView_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
