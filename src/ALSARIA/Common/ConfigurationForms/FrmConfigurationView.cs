/*
 * Shows configuration records in a right-to-left grid and sends toolbar buttons, shortcut keys and
 * grid double-clicks to add, edit, delete and refresh actions. Each action that touches the
 * database opens its own short-lived context from GetDb and disposes of it when done. Delete is
 * the only action that runs inside an explicit transaction. After a successful add, edit or
 * delete, the grid is reloaded through RefreshForm, which the Load event and the Refresh button
 * also call. Edit and delete take the selected record's key from the ConfigurationNewId column, so
 * the rows returned by GetListView must carry that value.
 */
namespace ALSARIA.Common.ConfigurationForms
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Forms;
    using ALSARIA.Common_BLL;
    using ALSARIA.Controls;
    using ALSARIA.Controls.MessageForms;
    using ALSARIA.Entity;
    using ALSARIA.EntityView;
    using ALSARIA.Enums;
    using ALSARIA.Static;
    using ALSARIA.UserControls;
    using ALSARIA.Utility;
    public class FrmConfigurationView : frmBaseView
    {
        private IContainer components = null;
        private ucGridJanusProperty ucGridConfiguration;
        private ucToolbarProperty ucToolbar;

        public FrmConfigurationView()
        {
            this.InitializeComponent();
            // Double-clicks go through the Edit button rather than calling the edit logic
            // directly, so both paths share the same checks.
            this.ucGridConfiguration.DG.DoubleClick += this.DG_DoubleClick;
            List<IntializeGrid> intializegridlst = new List<IntializeGrid>
                       {
                      new  IntializeGrid{NameEnglishCol = "BranchTitle",NameFarsiCol = Language.GetMessage("BranchTitle")},
                      new  IntializeGrid{NameEnglishCol = "InstanceSourceTypeTitle",NameFarsiCol = Language.GetMessage("InstanceSourceTypeTitle")}

                       };
            // Every column gets the same width of 100, set before the list is passed to
            // Initialize.
            foreach (IntializeGrid item in intializegridlst)
            {
                item.Width = 100;
            }

            this.ucGridConfiguration.Initialize(intializegridlst);

            // The KeyDown handler below maps the Delete key, not F4, to deletion, and its F4 case
            // does nothing.
            List<ToolbarButton> lstButtons = new List<ToolbarButton>
            {
                new ToolbarButton
                {
                    Type=ButtonType.New,
                    Click = (o,e)=>{ BtnNew_Click(); },
                    Shortcut = "F2"
                },
                   new ToolbarButton
                {
                    Type=ButtonType.Edit,
                    Click = (o,e)=>{ BtnEdit_Click(); },
                    Shortcut = "F3"
                },
                new ToolbarButton
                {
                    Type=ButtonType.Delete,
                    Click = (o,e)=>{ BtnDelete_Click(); },
                    Shortcut = "F4"
                },
                   new ToolbarButton
                {
                    Type=ButtonType.Refresh,
                    Click = (o,e)=>{ BtnRefresh_Click(); },
                    Shortcut = "F5"
                }

            };
            this.ucToolbar.Init(lstButtons);
        }
        /// <summary>
        /// A double-click does nothing when no row is selected or when ForSearch is set; otherwise
        /// it acts as a click on Edit.
        /// </summary>
        private void DG_DoubleClick(object sender, EventArgs e)
        {
            if (this.ucGridConfiguration.CurrentRow() == null)
                return;
            if (ForSearch)
                return;
            this.ucToolbar.Button(ButtonType.Edit).PerformClick();
        }

        /// <summary>
        /// The optional sender and event arguments let the toolbar lambdas call these handlers with
        /// no arguments.
        /// </summary>
        private void BtnNew_Click(object sender = null, EventArgs e = null)
        {
            using (FrmConfigurationAdd frmConfigurationAdd = new FrmConfigurationAdd())
            {
                // The grid is reloaded only when the dialog returns OK; cancelling leaves it
                // unchanged.
                if (frmConfigurationAdd.ShowDialog() == DialogResult.OK)
                {
                    RefreshForm();
                }
            }
        }
        private void BtnEdit_Click(object sender = null, EventArgs e = null)
        {

            if (this.ucGridConfiguration.DataSource == null || this.ucGridConfiguration.CurrentRow() == null)
                return;
            int id = this.ucGridConfiguration.GetCurrentCode("ConfigurationNewId").ToInt();
            using (FrmConfigurationAdd frmConfigurationAdd = new FrmConfigurationAdd(true))
            {
                // The record is loaded in a context that is disposed of before the dialog opens, so
                // the dialog gets an object that is no longer tied to that context.
                using (var db = GetDb())
                {
                    frmConfigurationAdd.MyObject = new ConfigurationNewBll(UserStatic.CurrentUser).GetByID(id, db);
                }
                if (frmConfigurationAdd.ShowDialog() == DialogResult.OK)
                {
                    RefreshForm();
                }
            }
        }
        private void BtnDelete_Click(object sender = null, EventArgs e = null)
        {
            if (this.ucGridConfiguration.DataSource == null || this.ucGridConfiguration.CurrentRow() == null)
                return;
            // Confirmation comes before any database work, so declining never opens a context.
            if (YesNoMessage.ShowMessage() != DialogResult.Yes)
                return;
            int id = this.ucGridConfiguration.GetCurrentCode("ConfigurationNewId").ToInt();
           ConfigurationNewBll BLL = new ConfigurationNewBll(UserStatic.CurrentUser);
            bool deleted = false;
            using (var db = GetDb())
            {
                //یک متغیر مربوط به تراکنش تعریف کرده
				var transation = db.Database.BeginTransaction();
                //استارت تراکنش با متد بگین تراکنش میزنیم
				try
                {//اگر موفقیت امیز با این جدول حذف خواندی بگو کامیت کند 
					// A false result means the delete failed without an exception; the reason is
					// taken from LastOperationResult.
					if (BLL.Delete(id, db))
                    {
                        //سامیت کردن همان عبارت ذخیره سازی در دیتابیس می باشد
						transation.Commit();
                        // RefreshForm uses a separate context and runs after Commit, so the
                        // reloaded list no longer includes the deleted row.
                        deleted = true;
                    }//در صورت شکست عبارت بک میکند و نتایج را در سیستم ثبت نمی کند
					else
                    {
                        transation.Rollback();
                        OkErrorMessage.ShowMessage(BLL.LastOperationResult);
                    }

                }
                catch (Exception ex)
                {
                    //اگر مشکلیدر کد وجود داشت باعث بشود تا کد همان نتایج که در حال ارایه بوذ را برگزار دنند
					transation.Rollback();
                    // A thrown error is rolled back the same way as a false result, but the
                    // exception text is shown instead.
                    OkErrorMessage.ShowMessage(ex.Message);
                }
            }
            if (deleted)
                RefreshForm();
        }
        private void BtnRefresh_Click(object sender = null, EventArgs e = null)
        {
            RefreshForm();
        }
        private void RefreshForm()
        {
            using (var db = GetDb())
            {
                // Each refresh replaces the whole data source, so the current selection does not
                // carry over.
                ucGridConfiguration.DataSource = new ConfigurationNewBll(UserStatic.CurrentUser).GetListView(db);
            }
        }
        private void FrmListSamad_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F2:
                    this.ucToolbar.Button(ButtonType.New).PerformClick();
                    break;
                case Keys.F3:
                    this.ucToolbar.Button(ButtonType.Edit).PerformClick();
                    break;
                case Keys.Delete:
                    this.ucToolbar.Button(ButtonType.Delete).PerformClick();
                    break;
                case Keys.F5:
                    this.ucToolbar.Button(ButtonType.Refresh).PerformClick();
                    break;
                // Escape closes the form without confirmation.
                case Keys.Escape:
                    this.Close();
                    break;
                case Keys.F4:
                    break;
            }
        }
        /// <summary>
        /// The grid columns are defined in the constructor, but no data is loaded until this Load
        /// handler runs.
        /// </summary>
        private void FrmListSamad_Load(object sender, EventArgs e)
        {
            RefreshForm();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// The toolbar is added after the grid, so docking places the toolbar at the top first, and
        /// the grid then fills the remaining area below it.
        /// </summary>
        private void InitializeComponent()
        {
            this.ucGridConfiguration = new ALSARIA.UserControls.ucGridJanusProperty();
            this.ucToolbar = new ALSARIA.UserControls.ucToolbarProperty();
            this.SuspendLayout();
            // 
            // dg
            // 
            this.ucGridConfiguration.DataSource = null;
            this.ucGridConfiguration.Dock = System.Windows.Forms.DockStyle.Fill;

            this.ucGridConfiguration.Location = new System.Drawing.Point(0, 34);
            this.ucGridConfiguration.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.ucGridConfiguration.Name = "dg";
            this.ucGridConfiguration.NextControlForSendingFocuse = null;
            this.ucGridConfiguration.PrintSettings = null;
            this.ucGridConfiguration.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucGridConfiguration.ShowColumnHeader = true;
            this.ucGridConfiguration.ShowFilterBar = false;
            this.ucGridConfiguration.ShowGroupBox = false;
            this.ucGridConfiguration.ShowGroupTotal = false;
            this.ucGridConfiguration.ShowLblSelectAll = false;
            this.ucGridConfiguration.ShowRowHeader = true;
            this.ucGridConfiguration.ShowToolBar = true;
            this.ucGridConfiguration.ShowTotalRow = false;
            this.ucGridConfiguration.Size = new System.Drawing.Size(545, 335);
            this.ucGridConfiguration.TabIndex = 30;
            // 
            // toolBarUserControl2
            // 
            this.ucToolbar.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucToolbar.Location = new System.Drawing.Point(0, 0);
            this.ucToolbar.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbar.Name = "toolBarUserControl2";
            this.ucToolbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbar.Size = new System.Drawing.Size(545, 34);
            this.ucToolbar.TabIndex = 45;
            // 
            // FrmConfigurationView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(545, 369);
            this.Controls.Add(this.ucGridConfiguration);
            this.Controls.Add(this.ucToolbar);
            this.Name = "FrmConfigurationView";
            this.Text = "لیست تنظیمات";
            this.Load += new System.EventHandler(this.FrmListSamad_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmListSamad_KeyDown);
            this.ResumeLayout(false);

        }
    }
}
