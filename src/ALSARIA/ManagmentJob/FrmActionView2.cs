/*
 * Lists the action records of one follow item in a grid, with toolbar buttons and keyboard
 * shortcuts for add, edit, delete and refresh. The constructor sets up the grid columns and hands
 * the follow id to ucFollowProperty1, which from then on supplies CurrentFolId. On Load,
 * CheckMahdoodiat runs first and then RefreshDG, which queries ActionBll through a context from
 * GetDb and binds the result. Add reloads the grid when its dialog returns OK, edit when the
 * dialog returns OK or reports Changed, and delete once its transaction commits.
 */
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using ALSARIA.ManagmentJob_BLL;
using ALSARIA.ManagmentJob_BLL.models;
using ALSARIA.Utility;
using ALSARIA.Static;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ALSARIA.ManagmentJob
{
    public class FrmActionView2 : frmBaseView
    {
        /// <summary>
        /// Rows last loaded by RefreshDG. After RefreshDG it is never null, because both a failed
        /// query and a null result become an empty list.
        /// </summary>
        private List<FollowActionView> ActionList;
        private TableLayoutPanel tableLayoutPanel1;
        private IContainer components;
        private ToolStrip tBrTool;
        private sToolbarButton sBtnAdd;
        private sToolbarButton sBtnEdit;
        private sToolbarButton sBtnDelete;
        private ToolStripSeparator toolStripSeparator4;
        private sToolbarButton sBtnRefresh;
        private ToolStripSeparator toolStripSeparator5;
        private UserControls.ucGridJanusProperty ucGridJanusProperty1;
        private ucFollowProperty ucFollowProperty1;

        public FrmActionView2(int folId)
        {
            InitializeComponent();
            // The handlers are attached after InitializeComponent because DG exists only from then
            // on. A double-click on the grid triggers the edit button.
            ucGridJanusProperty1.DG.DoubleClick += dgList_DoubleClick;
            ucGridJanusProperty1.DG.SelectionChanged += dgList_SelectionChanged;
            // Each entry binds a FollowActionView property, named through nameof, to the header
            // text shown for that column.
            List<IntializeGrid> columnsToInit = new List<IntializeGrid>();
            columnsToInit.Add(new IntializeGrid { NameEnglishCol = nameof(FollowActionView.Code), NameFarsiCol = "شماره اجرائیات" });
            columnsToInit.Add(new IntializeGrid { NameEnglishCol = nameof(FollowActionView.Task), NameFarsiCol = "تسک" });
            columnsToInit.Add(new IntializeGrid { NameEnglishCol = nameof(FollowActionView.Operation), NameFarsiCol = "عملیات" });
            columnsToInit.Add(new IntializeGrid { NameEnglishCol = nameof(FollowActionView.SubOperation), NameFarsiCol = "زیر عملیات" });
            columnsToInit.Add(new IntializeGrid { NameEnglishCol = nameof(FollowActionView.Duration), NameFarsiCol = "زمان اجرائیات" });
            columnsToInit.Add(new IntializeGrid { NameEnglishCol = nameof(FollowActionView.RuningState), NameFarsiCol = "وضعیت اجرا" });

            // Every column is given a width of 100 before the grid builds them in Initialize.
            foreach (IntializeGrid col in columnsToInit)
            {
                col.Width = 100;
            }
            ucGridJanusProperty1.Initialize(columnsToInit);
            // The id is not kept in a field. The setter passes it to ucFollowProperty1.SetFollow,
            // and the getter reads it back from the loaded follow.
            CurrentFolId = folId;
        }
        public int CurrentFolId
        {
            get
            {
                // Returns 0 when the control holds no follow, and that 0 is then passed to
                // GetListView as the follow filter.
                if (ucFollowProperty1.MyFollow == null) return 0;
                return ucFollowProperty1.MyFollow.ID;
            }
            set
            {
                ucFollowProperty1.SetFollow(value);
            }
        }

        public override void RefreshDG()
        {
            ActionBll objBizz = new ActionBll(UserStatic.CurrentUser);
            try
            {
                using (HesabdariDBDataContext unitOfWork = GetDb())
                {
                    // Only the follow id is given as a filter, and every other numeric argument is
                    // 0. The context is disposed as soon as the list is fetched.
                    ActionList = objBizz.GetListView(0, 0, CurrentFolId, 0, 0, 0,unitOfWork);
                }
            }
            catch (Exception ex)
            {
                OkErrorMessage.ShowMessage(ex);
                // Setting the list to null lets the check below swap in an empty list, so after an
                // error the grid is cleared rather than left showing old rows.
                ActionList = null;
            }
            if (ActionList == null)
                ActionList = new List<FollowActionView>();
            // ToList hands the grid a new list instance, separate from ActionList.
            ucGridJanusProperty1.DataSource = ActionList.ToList(); ;
        }
        public override void CheckMahdoodiat()
        {
        }

        private void CmdAdd_Click(object sender, EventArgs e)
        {
            FrmActionAdd frmAction = new FrmActionAdd(FormActionType.Save);
            // The new action is tied to this form's follow, and the follow selector in the dialog
            // is disabled so the user cannot change it.
            frmAction.SetFollow = this.CurrentFolId;
            frmAction.SetEnableFollow = false;
            if (frmAction.ShowDialog() == DialogResult.OK)
            {
                this.RefreshDG();
            }
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here.
            frmAction.Dispose();
        }
        private void FrmBaseView_Load(object sender, EventArgs e)
        {
            this.CheckMahdoodiat();
            this.RefreshDG();
        }
        private void CmdRefresh_Click(object sender, EventArgs e)
        {
            this.RefreshDG();
        }
        private void cmdEdit_Click(object sender, EventArgs e)
        {
            // When no row is selected, nothing happens.
            if (ucGridJanusProperty1.CurrentRow() == null)
            {
                return;
            }
            FrmActionAdd frmAction = new FrmActionAdd(FormActionType.Edit);
            ActionBll followActionBll = new ActionBll(UserStatic.CurrentUser);

            using (HesabdariDBDataContext unitOfWork = GetDb())
            {
                // The ID column of the current row is converted with ToInt and loaded through a
                // short-lived context, which is disposed before the dialog opens.
                frmAction.MyObject = followActionBll.GetByID(ucGridJanusProperty1.GetCurrentCode(nameof(FollowActionView.ID)).ToInt(), unitOfWork);
            }

            frmAction.ForEdit = true;
            frmAction.ShowDialog();

            // The grid is also reloaded when the dialog reports Changed, even if its result is not
            // OK.
            if (frmAction.Changed || frmAction.DialogResult == DialogResult.OK)
            {
                this.RefreshDG();
            }
            frmAction.Dispose();
        }
        private void cmdDelete_Click(object sender, EventArgs e)
        {
            if (ucGridJanusProperty1.CurrentRow() == null)
            {
                return;
            }
            // Any answer other than Yes cancels the delete.
            if (YesNoMessage.ShowMessage(MessagesStrings.DeleteWarning, "تأیید حذف") != System.Windows.Forms.DialogResult.Yes)
            {
                return;
            }
            FollowActionBll objBizz = new ActionBll(UserStatic.CurrentUser);

            using (HesabdariDBDataContext unitOfWork = GetDb())
            {
                // The delete is committed before RefreshDG runs, and RefreshDG opens its own
                // context through GetDb.
                var transaction = unitOfWork.Database.BeginTransaction();
                try
                {
                    objBizz.Delete(ucGridJanusProperty1.GetCurrentCode(nameof(FollowActionView.ID)).ToInt(), unitOfWork);
                    transaction.Commit();
                    RefreshDG();
                }
                catch (Exception ex)
                {
                    // On failure the transaction is rolled back and the error is shown. The grid
                    // is not reloaded.
                    transaction.Rollback();
                    OkErrorMessage.ShowMessage(ex);
                    return;
                }

            }
        }


        /// <summary>
        /// The keys go through PerformClick, so the same button handlers run, including their
        /// checks for a selected row. Enter opens the edit only when the grid has focus and
        /// ForSearch is false.
        /// </summary>
        private void FrmBaseView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                sBtnAdd.PerformClick();
            }
            if (e.KeyCode == Keys.F3)
            {
                sBtnEdit.PerformClick();
            }

            if (e.KeyCode == Keys.Delete)
            {
                sBtnDelete.PerformClick();
            }
            if (e.KeyCode == Keys.F5)
            {
                sBtnRefresh.PerformClick();
            }
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
            if (e.KeyCode == Keys.Enter)
            {
                if (ucGridJanusProperty1.Focused)
                {
                    if (ForSearch)
                    {
                    }
                    else
                    {
                        sBtnEdit.PerformClick();
                    }
                }
            }
        }

        private void dgList_DoubleClick(object sender, EventArgs e)
        {
            sBtnEdit.PerformClick();
        }
        private void dgList_SelectionChanged(object sender, System.EventArgs e)
        {
            if (ucGridJanusProperty1.DataSource == null || ucGridJanusProperty1.CurrentRow() == null)
                return;
        }
        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmActionView2));
            this.tBrTool = new System.Windows.Forms.ToolStrip();
            this.sBtnAdd = new ALSARIA.Controls.sToolbarButton();
            this.sBtnEdit = new ALSARIA.Controls.sToolbarButton();
            this.sBtnDelete = new ALSARIA.Controls.sToolbarButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.sBtnRefresh = new ALSARIA.Controls.sToolbarButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.ucGridJanusProperty1 = new ALSARIA.UserControls.ucGridJanusProperty();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ucFollowProperty1 = new ucFollowProperty();
            this.tBrTool.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tBrTool
            // 
            this.tBrTool.BackColor = System.Drawing.Color.White;
            this.tBrTool.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tBrTool.BackgroundImage")));
            this.tableLayoutPanel1.SetColumnSpan(this.tBrTool, 4);
            this.tBrTool.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tBrTool.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tBrTool.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tBrTool.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.tBrTool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sBtnAdd,
            this.sBtnEdit,
            this.sBtnDelete,
            this.toolStripSeparator4,
            this.sBtnRefresh,
            this.toolStripSeparator5});
            this.tBrTool.Location = new System.Drawing.Point(0, 110);
            this.tBrTool.Name = "tBrTool";
            this.tBrTool.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.tBrTool.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.tBrTool.Size = new System.Drawing.Size(784, 32);
            this.tBrTool.TabIndex = 8;
            // 
            // sBtnAdd
            // 
            this.sBtnAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.sBtnAdd.Image = ((System.Drawing.Image)(resources.GetObject("sBtnAdd.Image")));
            this.sBtnAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.sBtnAdd.Name = "sBtnAdd";
            this.sBtnAdd.Size = new System.Drawing.Size(28, 29);
            this.sBtnAdd.Text = "toolStripButton1";
            this.sBtnAdd.ThemeIconID = "add";
            this.sBtnAdd.ToolTipText = "toolStripButton1";
            this.sBtnAdd.Click += new System.EventHandler(this.CmdAdd_Click);
            // 
            // sBtnEdit
            // 
            this.sBtnEdit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.sBtnEdit.Image = ((System.Drawing.Image)(resources.GetObject("sBtnEdit.Image")));
            this.sBtnEdit.Margin = new System.Windows.Forms.Padding(0, 1, 4, 2);
            this.sBtnEdit.Name = "sBtnEdit";
            this.sBtnEdit.Size = new System.Drawing.Size(28, 29);
            this.sBtnEdit.Text = "toolStripButton2";
            this.sBtnEdit.ThemeIconID = "edit";
            this.sBtnEdit.ToolTipText = "toolStripButton2";
            this.sBtnEdit.Click += new System.EventHandler(this.cmdEdit_Click);
            // 
            // sBtnDelete
            // 
            this.sBtnDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.sBtnDelete.Image = ((System.Drawing.Image)(resources.GetObject("sBtnDelete.Image")));
            this.sBtnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.sBtnDelete.Margin = new System.Windows.Forms.Padding(0, 1, 4, 2);
            this.sBtnDelete.Name = "sBtnDelete";
            this.sBtnDelete.Size = new System.Drawing.Size(28, 29);
            this.sBtnDelete.Text = "toolStripButton3";
            this.sBtnDelete.ThemeIconID = "delete";
            this.sBtnDelete.ToolTipText = "toolStripButton3";
            this.sBtnDelete.Click += new System.EventHandler(this.cmdDelete_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 32);
            // 
            // sBtnRefresh
            // 
            this.sBtnRefresh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.sBtnRefresh.Image = ((System.Drawing.Image)(resources.GetObject("sBtnRefresh.Image")));
            this.sBtnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.sBtnRefresh.Margin = new System.Windows.Forms.Padding(0, 1, 2, 2);
            this.sBtnRefresh.Name = "sBtnRefresh";
            this.sBtnRefresh.Size = new System.Drawing.Size(28, 29);
            this.sBtnRefresh.Text = "toolStripButton4";
            this.sBtnRefresh.ThemeIconID = "refresh";
            this.sBtnRefresh.ToolTipText = "بروزرسانی";
            this.sBtnRefresh.Click += new System.EventHandler(this.CmdRefresh_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 32);
            // 
            // ucGridJanusProperty1
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.ucGridJanusProperty1, 4);
            this.ucGridJanusProperty1.DataSource = null;
            this.ucGridJanusProperty1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucGridJanusProperty1.Location = new System.Drawing.Point(3, 145);
            this.ucGridJanusProperty1.Name = "ucGridJanusProperty1";
            this.ucGridJanusProperty1.NextControlForSendingFocuse = null;
            this.ucGridJanusProperty1.PrintSettings = null;
            this.ucGridJanusProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucGridJanusProperty1.ShowColumnHeader = true;
            this.ucGridJanusProperty1.ShowFilterBar = true;
            this.ucGridJanusProperty1.ShowGroupBox = true;
            this.ucGridJanusProperty1.ShowGroupTotal = true;
            this.ucGridJanusProperty1.ShowLblSelectAll = false;
            this.ucGridJanusProperty1.ShowRowHeader = true;
            this.ucGridJanusProperty1.ShowToolBar = true;
            this.ucGridJanusProperty1.ShowTotalRow = true;
            this.ucGridJanusProperty1.Size = new System.Drawing.Size(778, 394);
            this.ucGridJanusProperty1.TabIndex = 19;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 180F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 400F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 190F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.ucFollowProperty1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.tBrTool, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.ucGridJanusProperty1, 0, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(784, 542);
            this.tableLayoutPanel1.TabIndex = 20;
            // 
            // ucFollowProperty1
            // 
            this.ucFollowProperty1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ucFollowProperty1.btnText = "جستجو";
            this.ucFollowProperty1.ChangedFollow = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucFollowProperty1, 4);
            this.ucFollowProperty1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucFollowProperty1.Enabled = false;
            this.ucFollowProperty1.lblText = "";
            this.ucFollowProperty1.Location = new System.Drawing.Point(3, 3);
            this.ucFollowProperty1.MyFollow = null;
            this.ucFollowProperty1.Name = "ucFollowProperty1";
            this.ucFollowProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucFollowProperty1.Size = new System.Drawing.Size(778, 104);
            this.ucFollowProperty1.TabIndex = 21;
            this.ucFollowProperty1.txtText = "";
            this.ucFollowProperty1.txtWaterMarkText = "شماره";
            // 
            // FrmActionView2
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(784, 542);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "FrmActionView2";
            this.Text = "تعریف زیر عملیات";
            this.Load += new System.EventHandler(this.FrmBaseView_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmBaseView_KeyDown);
            this.tBrTool.ResumeLayout(false);
            this.tBrTool.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        #endregion
    }
}
