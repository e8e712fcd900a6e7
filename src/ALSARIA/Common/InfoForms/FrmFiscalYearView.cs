/*
 * Shows fiscal-year rows in a Janus grid below a toolbar, and runs year-level operations on the
 * selected row. The constructor builds the toolbar buttons and grid columns. On Load the form
 * applies permissions first and then fills the grid. The close, open and delete handlers each read
 * the selected row's ID and ask for confirmation. Each then runs one Finance_CycleBll call inside
 * a transaction on a fresh data context, and on success commits and reloads the grid through
 * RefreshDG. Find, and any dialog that returns OK, also lead back to RefreshDG, so fiscalYears
 * holds the latest load.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.EntityView;
using ALSARIA.UserControls;

namespace ALSARIA.Common.InfoForms
{
    public class FrmFiscalYearView : ALSARIA.Controls.frmBaseView
    {
        private ucGridJanusProperty ucGridJanusProperty4;

        /// <summary>
        /// Last list loaded by RefreshDG, which never leaves it null. The grid binds a filtered
        /// copy, not this list itself.
        /// </summary>
        private List<ALSARIA.Common_BLL.Models.Finance_CycleView> fiscalYears;

        private ucToolbarProperty ucToolbarProperty4;

        private IContainer components;

        /// <summary>
        /// Holds the lock-icon close button, fetched by name in the constructor so that
        /// CheckMahdoodiat can change it later.
        /// </summary>
        private ToolStripItem toolStripButton2;

        /// <summary>
        /// Holds the unlock-icon open button. The delete button is not kept in a field.
        /// </summary>
        private ToolStripItem toolStripButton1;
        public FrmFiscalYearView()
        {
            this.components = null;
            InitializeComponent();

            List<ToolbarButton> list = new List<ToolbarButton>();
            list.Add(new ToolbarButton
            {
                Type = ButtonType.Find,
                Click = FindButton_Click,
                Shortcut = "F4"
            });
            list.Add(new ToolbarButton
            {
                Type = ButtonType.Detail,
                Click = DetailButton_Click,
                Shortcut = ""
            });
            // The Name values of the custom buttons are the keys the constructor later passes to
            // Button(name) to fetch them back.
            list.Add(new ToolbarButton
            {
                Type = ButtonType.Custom,
                Image = Resource.Images.Png(ALSARIA.Resource.ImageType.Lock),
                Click = button5_Click,
                Title = "بستن سال مالی",
                Name = "closefinacialyear"
            });
            list.Add(new ToolbarButton
            {
                Type = ButtonType.Custom,
                Image = Resource.Images.Png(ALSARIA.Resource.ImageType.Unlock),
                Click = button4_Click,
                Title = "باز کردن سال مالی",
                Name = "openfinacialyear"
            });
            list.Add(new ToolbarButton
            {
                Type = ButtonType.Custom,
                Image = Resource.Images.Png(ALSARIA.Resource.ImageType.Delete),
                Click = button3_Click,
                Title = "حذف سال مالی",
                Name = "deletefinacialyear"
            });
            list.Add(new ToolbarButton
            {
                Type = ButtonType.FinanceDefault,
                Click = DownloadYearButton_Click
            });
            list.Add(new ToolbarButton
            {
                Type = ButtonType.Cancel,
                Click = btnDefault_Click
            });
            // The FinanceDefault and Cancel buttons get no Title in their ToolbarButton entries,
            // so their captions are set here after Init.
            ucToolbarProperty4.Init(list, true, "");
            ucToolbarProperty4.SetTitle(ButtonType.FinanceDefault, "تغییر سال مالی پیش فرض");
            ucToolbarProperty4.SetTitle(ButtonType.Cancel, "بازگشت به مدیریت حسابداری");
            this.toolStripButton2 = ucToolbarProperty4.Button("closefinacialyear");
            this.toolStripButton1 = ucToolbarProperty4.Button("openfinacialyear");

            // Each NameEnglishCol names a property of the Finance_CycleView rows bound in
            // RefreshDG. ID must stay among them, because every row handler reads the current
            // row's value through GetCurrentCode("ID").
            List<IntializeGrid> columns = new List<IntializeGrid>();
            columns.Add(new IntializeGrid
            {
                NameEnglishCol = "ID",
                NameFarsiCol = "کد"
            });
            columns.Add(new IntializeGrid
            {
                NameEnglishCol = "StartDate",
                NameFarsiCol = "تاریخ شروع"
            });
            columns.Add(new IntializeGrid
            {
                NameEnglishCol = "EndDate",
                NameFarsiCol = "تاریخ پایان"
            });
            columns.Add(new IntializeGrid
            {
                NameEnglishCol = "ObjectKeyID",
                NameFarsiCol = "نام دفتر"
            });
            columns.Add(new IntializeGrid
            {
                NameEnglishCol = "ObjectKeyName",
                NameFarsiCol = "نام دفترداری"
            });
            columns.Add(new IntializeGrid
            {
                NameEnglishCol = "Title",
                NameFarsiCol = "نام سال مالی"
            });
            columns.Add(new IntializeGrid
            {
                NameEnglishCol = "AuthorizerName",
                NameFarsiCol = "مسئول امور مالی"
            });
            columns.Add(new IntializeGrid
            {
                NameEnglishCol = "AccountantName",
                NameFarsiCol = "مسئول سیستم"
            });
            columns.Add(new IntializeGrid
            {
                NameEnglishCol = "HaveProfit",
                NameFarsiCol = "سود و زیان",
                ColumnType = ALSARIA.Enums.JanusColumnType.CheckBox
            });
            columns.Add(new IntializeGrid
            {
                NameEnglishCol = "IsLastYear",
                NameFarsiCol = "سال جاری",
                ColumnType = ALSARIA.Enums.JanusColumnType.CheckBox
            });
            // All ten columns get the same width of 100, since none of the entries above sets a
            // width.
            foreach (var item in columns)
            {
                item.Width = 100;
            }
            ucGridJanusProperty4.Initialize(columns);
        }

        /// <summary>
        /// Loads all fiscal-year view rows through a short-lived context, disposed before binding,
        /// so the grid holds only the loaded list. A null result becomes an empty list. Rows whose
        /// ID is 0 or less are dropped: for IDs -1, 0 and 3, only the row with ID 3 is bound.
        /// </summary>
        public override void RefreshDG()
        {
            ALSARIA.Common_BLL.Finance_CycleBll sender = new ALSARIA.Common_BLL.Finance_CycleBll(ALSARIA.Static.UserStatic.CurrentUser);
            using (ALSARIA.Entity.HesabdariDBDataContext dbContext = GetDb())
            {
                fiscalYears = sender.GetAllView(dbContext);
            }
            if (fiscalYears == null)
            {
                fiscalYears = new List<ALSARIA.Common_BLL.Models.Finance_CycleView>();
            }
            ucGridJanusProperty4.DataSource = fiscalYears.Where(a => a.ID > 0).ToList();
        }

        /// <summary>
        /// Fetches the Common-system permission rows once. A governed button is shown and enabled
        /// only when a row with exactly its name exists and has IsAllowed true; if no such row
        /// exists, the button is hidden. FirstOrDefault uses the first match when names repeat.
        /// Detail, delete and the two dialog buttons are left as they are.
        /// </summary>
        public override void CheckMahdoodiat()
        {
            List<ALSARIA.EntityView.MahdoodiatNameIsAllowedView> mahdoodiatView;
            ALSARIA.Authentication_BLL.MahdoodiatBll authBll = new ALSARIA.Authentication_BLL.MahdoodiatBll(ALSARIA.Static.UserStatic.CurrentUser);
            ALSARIA.EntityView.MahdoodiatNameIsAllowedView mahdoodiatNameIsAllowed;
            using (ALSARIA.Entity.HesabdariDBDataContext db = GetDb())
            {
                mahdoodiatView = authBll.GetMahdoodiatView(ALSARIA.Enums.OperationSystem.Common, db);
            }
            mahdoodiatNameIsAllowed = mahdoodiatView.FirstOrDefault(a => a.Name.Equals("Find"));
            ucToolbarProperty4.Button(ButtonType.Find).Enabled = ucToolbarProperty4.Button(ButtonType.Find).Visible = mahdoodiatNameIsAllowed != null && mahdoodiatNameIsAllowed.IsAllowed;
            mahdoodiatNameIsAllowed = mahdoodiatView.FirstOrDefault(a => a.Name.Equals("openfinacialyear"));
            toolStripButton1.Enabled = toolStripButton1.Visible = mahdoodiatNameIsAllowed != null && mahdoodiatNameIsAllowed.IsAllowed;
            mahdoodiatNameIsAllowed = mahdoodiatView.FirstOrDefault(a => a.Name.Equals("closefinacialyear"));
            toolStripButton2.Enabled = toolStripButton2.Visible = mahdoodiatNameIsAllowed != null && mahdoodiatNameIsAllowed.IsAllowed;
        }

        /// <summary>
        /// Permissions are applied before the first load, and Finance_Cycle_Load is called last.
        /// </summary>
        private void FrmFiscalYearView_Load(object sender, EventArgs e)
        {
            CheckMahdoodiat();
            RefreshDG();
            Finance_Cycle_Load();
        }

        private void DetailButton_Click(object sender, EventArgs e)
        {
            // The selected row's ID cell is converted with ToInt and passed to the detail form.
            int code = ALSARIA.Utility.Types.ToInt(ucGridJanusProperty4.GetCurrentCode("ID"));
            FrmFiscalYearDetailView frmFrmFinance_Cycle = new FrmFiscalYearDetailView(code);
            if (frmFrmFinance_Cycle.ShowDialog() == DialogResult.OK)
            {
                // PerformClick goes through FindButton_Click, so the reload is the same RefreshDG
                // call the Find button makes.
                ucToolbarProperty4.Button(ButtonType.Find).PerformClick();
            }
        }

        private void DownloadYearButton_Click(object sender, EventArgs e)
        {
            frmDownloadYear frmDownloadYear = new frmDownloadYear();
            if (frmDownloadYear.ShowDialog() == DialogResult.OK)
            {
                ucToolbarProperty4.Button(ButtonType.Find).PerformClick();
            }
        }

        /// <summary>
        /// Shows the default-year dialog modally and ignores its result, so the grid is not
        /// reloaded afterwards.
        /// </summary>
        private void btnDefault_Click(object sender, EventArgs e)
        {
            new frmFinanceDefault().ShowDialog();
        }

        private void FindButton_Click(object sender, EventArgs e)
        {
            RefreshDG();
        }

        private void Finance_Cycle_Load()
        {
        }

        /// <summary>
        /// Pressing Escape closes the form.
        /// </summary>
        private void FrmFinance_Cycle_View_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                base.Close();
            }
        }

        /// <summary>
        /// Handler for the delete-titled button. It needs a selected row and a Yes answer, then
        /// calls VisisbleFinance_Cycle inside a transaction. A true result commits and reloads. A
        /// false result rolls back and shows LastOperationResult. An exception rolls back and shows
        /// the exception's message.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            if (ucGridJanusProperty4.DG.CurrentRow == null)
            {
                return;
            }
            if (ALSARIA.Controls.MessageForms.YesNoMessage.ShowMessage() != DialogResult.Yes)
            {
                return;
            }
            // The ID is read after the confirmation dialog closes, from whichever row is current
            // at that point.
            int fiscalYearId = ALSARIA.Utility.Types.ToInt(ucGridJanusProperty4.GetCurrentCode("ID"));
            ALSARIA.Common_BLL.Finance_CycleBll bLLSpinner = new ALSARIA.Common_BLL.Finance_CycleBll(ALSARIA.Static.UserStatic.CurrentUser);
            using (ALSARIA.Entity.HesabdariDBDataContext dbContext = GetDb())
            {
                // The transaction is opened on the same context that is passed to the BLL call, so
                // all changes made through that context commit or roll back together.
                var databaseTransaction = dbContext.Database.BeginTransaction();
                bool committed = false;
                try
                {
                    if (bLLSpinner.VisisbleFinance_Cycle(fiscalYearId, dbContext))
                    {
                        databaseTransaction.Commit();
                        committed = true;
                        // RefreshDG runs only after Commit and opens its own context, so the
                        // reload sees the committed state.
                        RefreshDG();
                        return;
                    }
                    databaseTransaction.Rollback();
                    ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(bLLSpinner.LastOperationResult);
                }
                catch (Exception spinner)
                {
                    if (!committed) databaseTransaction.Rollback();
                    ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(spinner.Message);
                }
            }
        }

        /// <summary>
        /// Same flow as the delete handler, but calls OpenFinance_Cycle. It is bound to the
        /// unlock-icon button held in toolStripButton1.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            if (ucGridJanusProperty4.DG.CurrentRow == null)
            {
                return;
            }
            if (ALSARIA.Controls.MessageForms.YesNoMessage.ShowMessage() != DialogResult.Yes)
            {
                return;
            }
            int fiscalYearId = ALSARIA.Utility.Types.ToInt(ucGridJanusProperty4.GetCurrentCode("ID"));
            ALSARIA.Common_BLL.Finance_CycleBll bLLSpinner = new ALSARIA.Common_BLL.Finance_CycleBll(ALSARIA.Static.UserStatic.CurrentUser);
            using (ALSARIA.Entity.HesabdariDBDataContext dbContext = GetDb())
            {
                var databaseTransaction = dbContext.Database.BeginTransaction();
                bool committed = false;
                try
                {
                    // True means the operation succeeded. On false, the message comes from the
                    // BLL's LastOperationResult instead of an exception.
                    if (bLLSpinner.OpenFinance_Cycle(fiscalYearId, dbContext))
                    {
                        databaseTransaction.Commit();
                        committed = true;
                        RefreshDG();
                        return;
                    }
                    databaseTransaction.Rollback();
                    ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(bLLSpinner.LastOperationResult);
                }
                catch (Exception spinner)
                {
                    if (!committed) databaseTransaction.Rollback();
                    ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(spinner.Message);
                }
            }
        }

        /// <summary>
        /// Same flow again, calling CloseFinance_Cycle. It is bound to the lock-icon button held in
        /// toolStripButton2.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            if (ucGridJanusProperty4.DG.CurrentRow == null)
            {
                return;
            }
            if (ALSARIA.Controls.MessageForms.YesNoMessage.ShowMessage() != DialogResult.Yes)
            {
                return;
            }
            int fiscalYearId = ALSARIA.Utility.Types.ToInt(ucGridJanusProperty4.GetCurrentCode("ID"));
            ALSARIA.Common_BLL.Finance_CycleBll bLLSpinner = new ALSARIA.Common_BLL.Finance_CycleBll(ALSARIA.Static.UserStatic.CurrentUser);
            using (ALSARIA.Entity.HesabdariDBDataContext dbContext = GetDb())
            {
                // Any exception thrown by CloseFinance_Cycle is caught below, so a failed close
                // rolls back and shows a message instead of leaving the form.
                var databaseTransaction = dbContext.Database.BeginTransaction();
                bool committed = false;
                try
                {
                    if (bLLSpinner.CloseFinance_Cycle(fiscalYearId, dbContext))
                    {
                        databaseTransaction.Commit();
                        committed = true;
                        RefreshDG();
                        return;
                    }
                    databaseTransaction.Rollback();
                    ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(bLLSpinner.LastOperationResult);
                }
                catch (Exception spinner)
                {
                    if (!committed) databaseTransaction.Rollback();
                    ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(spinner.Message);
                }
            }
        }

        /// <summary>
        /// Disposes the designer container only when disposing and when it is not null.
        /// base.Dispose is always called.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Docks the toolbar at the top and the grid in fill mode, both right-to-left, and wires up
        /// the Load and KeyDown handlers. The grid is added to Controls before the toolbar, so the
        /// toolbar is docked first and the grid fills only the 377 pixels left below the 34-pixel
        /// strip.
        /// </summary>
        private void InitializeComponent()
        {
            this.ucGridJanusProperty4 = new ucGridJanusProperty();
            this.ucToolbarProperty4 = new ucToolbarProperty();
            this.SuspendLayout();
            // 
            // ucGridJanusProperty4
            // 
            this.ucGridJanusProperty4.DataSource = null;
            this.ucGridJanusProperty4.Dock = DockStyle.Fill;
            this.ucGridJanusProperty4.Location = new Point(0, 34);
            this.ucGridJanusProperty4.Name = "ucGridJanusProperty4";
            this.ucGridJanusProperty4.NextControlForSendingFocuse = null;
            this.ucGridJanusProperty4.PrintSettings = null;
            this.ucGridJanusProperty4.RightToLeft = RightToLeft.Yes;
            this.ucGridJanusProperty4.ShowColumnHeader = true;
            this.ucGridJanusProperty4.ShowFilterBar = true;
            this.ucGridJanusProperty4.ShowGroupBox = true;
            this.ucGridJanusProperty4.ShowGroupTotal = true;
            this.ucGridJanusProperty4.ShowLblSelectAll = false;
            this.ucGridJanusProperty4.ShowRowHeader = true;
            this.ucGridJanusProperty4.ShowToolBar = true;
            this.ucGridJanusProperty4.ShowTotalRow = false;
            this.ucGridJanusProperty4.Size = new Size(623, 377);
            this.ucGridJanusProperty4.TabIndex = 44;
            // 
            // ucToolbarProperty4
            // 
            this.ucToolbarProperty4.Dock = DockStyle.Top;
            this.ucToolbarProperty4.Location = new Point(0, 0);
            this.ucToolbarProperty4.Name = "ucToolbarProperty4";
            this.ucToolbarProperty4.RightToLeft = RightToLeft.Yes;
            this.ucToolbarProperty4.Size = new Size(623, 34);
            this.ucToolbarProperty4.TabIndex = 45;
            // 
            // FrmFiscalYearView
            // 
            this.AutoScaleDimensions = new SizeF(7F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(623, 411);
            this.Controls.Add(this.ucGridJanusProperty4);
            this.Controls.Add(this.ucToolbarProperty4);
            this.Name = "FrmFiscalYearView";
            this.Text = "سال مالی";
            this.Load += new EventHandler(this.FrmFiscalYearView_Load);
            this.KeyDown += new KeyEventHandler(this.FrmFinance_Cycle_View_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
