/*
 * Lists service records in a grid whose columns come from the control structure chosen in drpType,
 * filtered by financial cycle, organization and, when chkDate is checked, a from/to integer date
 * range. On load, permissions set the toolbar first, then the grid columns are built, then rows
 * are bound, so data always lands in an existing layout. Each toolbar action reads the ID column
 * of the current row and works through RepairBll or a child form with its own short-lived context.
 * Actions that change data end in FillGrid, which opens a fresh context and rebinds the grid.
 * Keyboard shortcuts and row double-click are routed through the same toolbar buttons, so they run
 * the same handlers.
 */
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Repaire_BLL;
using ALSARIA.Utility;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ALSARIA.Repaire
{
    public partial class FrmRepairView : ALSARIA.Controls.frmBaseView
    {
        public FrmRepairView()
        {
            InitializeComponent();
            #region ButtonSetting
            // Button types do not match their handlers one to one: the Preview slot runs
            // btnReferral_Click, Custom runs btnIssueSale_Click and Cancel runs
            // btnDeleteSaleFactor_Click, so any lookup by type elsewhere in this form reaches
            // these handlers.
            List<ALSARIA.UserControls.ToolbarButton> list = new List<UserControls.ToolbarButton>()
            {
                new ALSARIA.UserControls.ToolbarButton
                {
                    Type=UserControls.ButtonType.AddNew,
                    Shortcut=Resource.TextMessages.GetShortcut(ShortcutItem.AddRecord),
                    Click=btnAdd_Click
                },
                new ALSARIA.UserControls.ToolbarButton
                {
                    Type=UserControls.ButtonType.Edit,
                    Shortcut=Resource.TextMessages.GetShortcut(ShortcutItem.ChangeRecord),
                    Click=btnEdit_Click
                },
                new ALSARIA.UserControls.ToolbarButton
                {
                    Type=UserControls.ButtonType.Delete,
                    Shortcut=Resource.TextMessages.GetShortcut(ShortcutItem.DeleteRecord),
                    Click=btnDelete_Click
                },
                 new ALSARIA.UserControls.ToolbarButton
                {
                    Type=UserControls.ButtonType.Refresh,
                    Shortcut=Resource.TextMessages.GetShortcut(ShortcutItem.Refresh),
                    Click=btnRefresh_Click
                },
                 new ALSARIA.UserControls.ToolbarButton
                {
                    Type=UserControls.ButtonType.Print,
                    Shortcut=Resource.TextMessages.GetShortcut(ShortcutItem.Print),
                    Click=btnPreview_Click
                },
                 new ALSARIA.UserControls.ToolbarButton
                {
                    Type=UserControls.ButtonType.Preview,
                    Click=btnReferral_Click
                },
                  new ALSARIA.UserControls.ToolbarButton
                {
                    Type=UserControls.ButtonType.Custom,
                    Click=btnIssueSale_Click,
                    Shortcut=""
                },
                   new ALSARIA.UserControls.ToolbarButton
                {
                    Type=UserControls.ButtonType.Cancel,
                    Click=btnDeleteSaleFactor_Click,
                    Title="حذف فاکتور فروش",
                    Name="issueSaleFactor",
                    Image=Resource.Images.Png(Resource.ImageType.Cancel24)
                }
            };

            btnToolbar.Init(list);
            #endregion ButtonSetting

            // Set after Init so it applies to the Custom button that Init created from the list
            // above.
            btnToolbar.Button(UserControls.ButtonType.Custom).Text = "مشتری خدمات پس از فروش";

            // These members replace the designer's DisplayMember "Title", and SelectedValue then
            // yields the structure ID that GenerateColumns and FillGrid both read.
            drpType.ValueMember = "ID";
            drpType.DisplayMember = "Name";
            using (HesabdariDBDataContext db = Global.GetDB())
            {
                // The type list is read inside its own context, which is disposed right after the
                // assignment.
                drpType.DataSource = new ALSARIA.Common_BLL.ControlStructureBll(Static.UserStatic.CurrentUser).GetListView(ControlStructureType.ServicAfterSaleDashboard, true, db);
            }
            // Both selectors are initialized here, before Load, because FillGrid reads their
            // SelectedValue on the first load.
            ucFc.Initialize();
            ucOrg.Initialize();

            // Double-click goes through the Edit toolbar button rather than calling btnEdit_Click
            // directly.
            dg.DG.RowDoubleClick += Dg_RowDoubleClick;
        }

        private void Dg_RowDoubleClick(object sender, Janus.Windows.GridEX.RowActionEventArgs e)
        {
            btnToolbar.Button(UserControls.ButtonType.Edit).PerformClick();
        }

        /// <summary>
        /// Reads the allowed-names list for OperationSystem.Part once, then matches each button to
        /// an entry by exact name. A button is shown and enabled only when its entry exists and
        /// IsAllowed is true, so a missing entry hides it. Only these five buttons are touched
        /// here.
        /// </summary>
        public override void CheckMahdoodiat()
        {
            List<EntityView.MahdoodiatNameIsAllowedView> lst;
            ALSARIA.Authentication_BLL.MahdoodiatBll bll = new Authentication_BLL.MahdoodiatBll(Static.UserStatic.CurrentUser);
            using (HesabdariDBDataContext db = GetDb())
            {
                lst = bll.GetMahdoodiatView(OperationSystem.Part, db);
            }
            EntityView.MahdoodiatNameIsAllowedView temp;

            temp = lst.FirstOrDefault(a => a.Name.Equals("btnAdd"));
            btnToolbar.Button(UserControls.ButtonType.AddNew).Enabled =
                btnToolbar.Button(UserControls.ButtonType.AddNew).Visible = temp != null && temp.IsAllowed;

            temp = lst.FirstOrDefault(a => a.Name.Equals("btnEdit"));
            btnToolbar.Button(UserControls.ButtonType.Edit).Enabled =
                btnToolbar.Button(UserControls.ButtonType.Edit).Visible = temp != null && temp.IsAllowed;

            temp = lst.FirstOrDefault(a => a.Name.Equals("btnDelete"));
            btnToolbar.Button(UserControls.ButtonType.Delete).Enabled =
                btnToolbar.Button(UserControls.ButtonType.Delete).Visible = temp != null && temp.IsAllowed;

            temp = lst.FirstOrDefault(a => a.Name.Equals("btnPrint"));
            btnToolbar.Button(UserControls.ButtonType.Print).Enabled =
                btnToolbar.Button(UserControls.ButtonType.Print).Visible = temp != null && temp.IsAllowed;

            // Refresh is gated by the entry named "tarifNameClickCydaTro", not by a "btnRefresh"
            // name; without that entry, Refresh is hidden.
            temp = lst.FirstOrDefault(a => a.Name.Equals("tarifNameClickCydaTro"));
            btnToolbar.Button(UserControls.ButtonType.Refresh).Enabled =
                btnToolbar.Button(UserControls.ButtonType.Refresh).Visible = temp != null && temp.IsAllowed;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            FrmRepairAdd frmAdd = new FrmRepairAdd(FormActionType.Add);
            // Only a positive type id is copied into the add form, so an empty filter leaves the
            // add form's own default.
            if (Types.ToInt(drpType.SelectedValue) > 0)
            {
                frmAdd.drpType.SelectedValue = Types.ToInt(drpType.SelectedValue);
            }
            // Changed also triggers a reload, so records saved before the dialog closed without OK
            // still show up.
            if (frmAdd.ShowDialog() == DialogResult.OK || frmAdd.Changed)
            {
                FillGrid();
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (dg.DataSource == null || dg.CurrentRow() == null)
            {
                return;
            }
            int id = Types.ToInt(dg.GetCurrentCodeDataRow("ID"));
            // The position is kept by row index, not by ID, so after the reload the cursor returns
            // to the same row number even if a different record now sits there.
            int Index = dg.CurrentRowIndex();
            FrmRepairAdd frmEdit = new FrmRepairAdd(FormActionType.Edit);
            using (HesabdariDBDataContext db = GetDb())
            {
                frmEdit.MyObject = new RepairBll(Static.UserStatic.CurrentUser).GetByID(id, db);
            }
            if (frmEdit.ShowDialog() == DialogResult.OK || frmEdit.Changed)
            {
                FillGrid();
                dg.MoveToRowIndex(Index);
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (dg.DataSource == null || dg.CurrentRow() == null)
            {
                return;
            }
            if (YesNoMessage.ShowMessage() != DialogResult.Yes)
            {
                return;
            }
            int id = Types.ToInt(dg.GetCurrentCodeDataRow("ID"));
            RepairBll bll = new RepairBll(Static.UserStatic.CurrentUser);
            using (HesabdariDBDataContext db = GetDb())
            {
                // Delete runs inside one transaction on this context, so a failed delete leaves
                // nothing half-written.
                var trans = db.Database.BeginTransaction();
                try
                {
                    // A false result means the BLL refused the delete; it is rolled back and the
                    // reason in LastOperationResult is shown, and the grid is left as it was.
                    if (bll.Delete(id, db))
                    {
                        trans.Commit();
                        // FillGrid opens its own context, so the reload is called only after the
                        // commit.
                        FillGrid();
                    }
                    else
                    {
                        trans.Rollback();
                        OkErrorMessage.ShowMessage(bll.LastOperationResult);
                    }
                }
                catch (Exception ex)
                {
                    trans.Rollback();
                    OkErrorMessage.ShowMessage(ex.Message);
                }
            }
        }

        private void btnDeleteSaleFactor_Click(object sender, EventArgs e)
        {
            if (dg.DataSource == null || dg.CurrentRow() == null)
            {
                return;
            }
            if (YesNoMessage.ShowMessage() != DialogResult.Yes)
            {
                return;
            }
            int id = Types.ToInt(dg.GetCurrentCodeDataRow("ID"));
            RepairBll bll = new RepairBll(Static.UserStatic.CurrentUser);
            using (HesabdariDBDataContext db = GetDb())
            {
                // Same pattern as btnDelete_Click: commit and reload on true, rollback and show
                // LastOperationResult on false, rollback and show the message on an exception.
                var trans = db.Database.BeginTransaction();
                try
                {
                    if (bll.DeleteSaleFactor(id, db))
                    {
                        trans.Commit();
                        FillGrid();
                    }
                    else
                    {
                        trans.Rollback();
                        OkErrorMessage.ShowMessage(bll.LastOperationResult);
                    }
                }
                catch (Exception ex)
                {
                    trans.Rollback();
                    OkErrorMessage.ShowMessage(ex.Message);
                }
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            FillGrid();
        }

        private void FillGrid()
        {
            // With no type selected there is no column layout, so the grid is emptied instead of
            // queried.
            if (drpType.DataSource == null || drpType.SelectedValue == null)
            {
                dg.DataSource = null;
                return;
            }
            // Both bounds stay 0 when chkDate is unchecked; the pickers are read only when the box
            // is checked.
            int dateFrom = 0; int dateTo = 0;
            if (chkDate.Checked)
            {
                dateFrom = udtDateFrom.GetIntegerDate();
                dateTo = udtDateTo.GetIntegerDate();
            }
            // The grid is cleared before the query, so a query that throws leaves an empty grid
            // rather than stale rows.
            dg.DataSource = null;
            using (HesabdariDBDataContext db = Global.GetDB(true))
            {
                try
                {
                    // Each filter is passed through Types.ToInt, so the type, cycle and
                    // organization all reach GetListView as integers.
                    dg.DataSource = new RepairBll(Static.UserStatic.CurrentUser).GetListView(Types.ToInt(drpType.SelectedValue), Types.ToInt( ucFc.SelectedValue), Types.ToInt(ucOrg.SelectedValue),dateFrom, dateTo, db);

                }
                catch (Exception ex)
                {
                    dg.DataSource = null;
                    OkErrorMessage.ShowMessage(ex);
                }
            }
        }

        private void FrmRepairView_Load(object sender, EventArgs e)
        {
            // The order matters: permissions first, then the columns for the current type, then
            // the rows that fill those columns.
            CheckMahdoodiat();
            drpType_SelectedIndexChanged(null, null);
            FillGrid();
        }

        private void btnPreview_Click(object sender, EventArgs e)
        {
            // Unlike the other actions, only the current row is checked here, not DataSource.
            if (dg.CurrentRow() == null)
            {
                return;
            }
            int id = Types.ToInt(dg.GetCurrentCodeDataRow("ID"));
            Dictionary<string, object> lstParam = new Dictionary<string, object>();
            // The record ID reaches the report as parameter "ReMa_ID", and the single detail
            // starts with LstData null.
            lstParam.Add("ReMa_ID", id);
            ReportGenerator_BLL.Models.ReportSettingModelView currentModel = new ReportGenerator_BLL.Models.ReportSettingModelView
            {
                Details = new List<ReportGenerator_BLL.Models.ReportSettingDetailModelView>() {
            new ReportGenerator_BLL.Models.ReportSettingDetailModelView{DataSourceName="MosharakatRepairRequestReportModel", LstData=null }},
                LstParam = lstParam
            };
            using (HesabdariDBDataContext db = GetDb())
            {
                // The report type comes from the record itself, so FrmSelectReport offers only
                // reports of that type.
                currentModel.ReportType = new Repaire_BLL.RepairBll(CurrentUser).GetReportType(id, db);
            }
            var FrmSelect = new ReportGenerator.FrmSelectReport(currentModel.ReportType, currentModel);
            // Anything but OK from the chooser ends the print without a preview.
            if (!(FrmSelect.ShowDialog() == DialogResult.OK))
            {
                return;
            }
            int ReportId = FrmSelect.SelectedId;
            ReportGenerator.FrmReportPreview frmpreview = new ReportGenerator.FrmReportPreview(ReportId, currentModel);
            frmpreview.ShowDialog();
        }

        private void drpType_SelectedIndexChanged(object sender, EventArgs e)
        {
            GenerateColumns();
        }

        private void GenerateColumns()
        {
            if (drpType.DataSource == null || drpType.SelectedValue == null)
            {
                return;
            }
            using (HesabdariDBDataContext db = GetDb())
            {
                var currentClickType = new ALSARIA.Common_BLL.ControlStructureBll(Static.UserStatic.CurrentUser).GetByID(Types.ToInt(drpType.SelectedValue), db);
                // Missing details are replaced by an empty list, so the layout then holds only
                // InitializeGrid.
                if (currentClickType.ControlStructureDetails == null)
                {
                    currentClickType.ControlStructureDetails = new List<ControlStructureDetail>();
                }
                // Only details whose ShowInList is true are kept; a null value counts as false.
                // The kept details are ordered by Priority, which sets the column order.
                List<ControlStructureDetail> CSD = currentClickType.ControlStructureDetails.Where(a => a.ShowInList == true).OrderBy(b => b.Priority).ToList();
                string s = currentClickType.InitializeGrid;
                foreach (ControlStructureDetail item in CSD)
                {
                    // Each detail adds "Title:Name:TYPE,". A comma is added first only when s does
                    // not already end with one, and colons are stripped from Title so every entry
                    // keeps exactly three colon-separated parts. For example, with InitializeGrid
                    // "A:B:INT", a date-picker detail titled "Date:" named "D1", then a text
                    // detail "Plate" named "P", the result is
                    // "A:B:INT,Date:D1:INT,Plate:P:STRING,".
                    s += (s.EndsWith(",") ? "" : ",") + item.Title.Replace(":", "") + ":" + item.Name + ":" + (item.Dom_ID_Control == (short)ControlType.Control_DatePicker ? "INT" : "STRING") + ",";
                }
                dg.Initialize(s);
            }
        }

        private void FrmRepairView_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F2:
                    btnToolbar.Button(UserControls.ButtonType.AddNew).PerformClick();
                    break;
                case Keys.F3:
                    btnToolbar.Button(UserControls.ButtonType.Edit).PerformClick();
                    break;
                case Keys.Delete:
                    btnToolbar.Button(UserControls.ButtonType.Delete).PerformClick();
                    break;
                case Keys.F5:
                    btnToolbar.Button(UserControls.ButtonType.Refresh).PerformClick();
                    break;
                case Keys.Escape:
                    this.Close();
                    break;
                // Only Ctrl+P prints; a plain P keystroke does nothing.
                case Keys.P:
                    if (e.Control)
                    {
                        btnToolbar.Button(UserControls.ButtonType.Print).PerformClick();
                        break;
                    }
                    else
                    {
                        break;
                    }
            }
        }

        private void btnIssueSale_Click(object sender, EventArgs e)
        {
            // Unlike the other actions, a missing row is reported to the user instead of being
            // ignored.
            if (dg.CurrentRow() == null)
            {
                OkErrorMessage.ShowMessage("هیچ رکوردی انتخاب نشده است");
                return;
            }
            int index = dg.CurrentRowIndex();
            RepairIssueSale bll = new RepairIssueSale();
            // The grid is reloaded and the row index restored only when IssueSale returns true.
            if (bll.IssueSale(Types.ToInt(dg.GetCurrentCodeDataRow("ID"))))
            {
                FillGrid();
                dg.MoveToRowIndex(index);
            }
        }

        private void btnReferral_Click(object sender, EventArgs e)
        {
            if (dg.DataSource == null || dg.CurrentRow() == null)
            {
                return;
            }
            using (HesabdariDBDataContext db = GetDb())
            {
                var repair = new ALSARIA.Repaire_BLL.RepairBll(Static.UserStatic.CurrentUser).GetByID(Types.ToInt(dg.GetCurrentCodeDataRow("ID")), db);
                // Referrals are counted by the record's Mat_ID. If any exist, the flow form is not
                // opened, so a record is referred at most once from this screen.
                var countRef = new ALSARIA.WorkflowManagement_BLL.ReferralBll(Static.UserStatic.CurrentUser).GetCountReferByMat_ID(repair.Mat_ID, db);
                if (countRef > 0)
                {
                    OkErrorMessage.ShowMessage("این ارائه خدمت ارجاعی دارد");
                    return;
                }
                // The flow form gets the record's Mat_ID and 0 as its second argument.
                FrmRepairAddFlow frm = new FrmRepairAddFlow(repair.Mat_ID, 0);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                }
            }
        }

        private void drpType_SelectedValueChanged(object sender, EventArgs e)
        {
            // A type change reloads by calling FillGrid directly; SelectedIndexChanged has
            // already rebuilt the columns.
            FillGrid();
        }

        private void chkDate_CheckedChanged(object sender, EventArgs e)
        {
            // Both pickers follow the checkbox together. Checking or unchecking the box does not
            // reload the grid; the range applies on the next FillGrid.
            udtDateFrom.Enabled =
                udtDateTo.Enabled=chkDate.Checked;
               
            if (chkDate.Checked)
            {
                udtDateFrom.Focus();
            }
        }
    }
}
