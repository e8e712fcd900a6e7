/*
 * Lists the saved reports of the type chosen in a combo box and lets the user add, edit, delete,
 * design, download or pick one. RefreshDG reads the combo's selected value, queries
 * ReportGeneratorBll with a fresh db context and binds the result to the grid; each change that
 * succeeds calls it again. The constructor sets browse or search mode. In search mode the type can
 * be locked, the Ok button shows, and double-click or Enter returns the row's ID through CurrentID
 * with DialogResult.OK instead of opening the editor. Key presses are sent on to toolbar buttons,
 * so shortcuts and clicks run the same handlers.
 */
namespace ALSARIA.ReportGenerator
{
    using System;
    using System.Windows.Forms;
    using System.Collections.Generic;
    using System.Linq;
    using ALSARIA.Controls.MessageForms;
    using ALSARIA.Controls;
    using ALSARIA.UserControls;
    using ALSARIA.ReportGenerator_BLL;
    using ALSARIA.Common_BLL;
    using ALSARIA.Resource;
    using ALSARIA.Static;
    using ALSARIA.EntityView;
    using ALSARIA.Utility;
    using ALSARIA.Enums;
    using ALSARIA.Entity;
    public partial class FrmReportList : frmBaseView
    {
        /// <summary>
        /// forSearch selects search mode; type is applied only in search mode, where it fixes the
        /// combo and disables it so only reports of that type can be picked.
        /// </summary>
        public FrmReportList(bool forSearch, ReportType? type)
        {
            InitializeComponent();
            List<ToolbarButton> buttons = new List<ToolbarButton>();
            buttons.Add(new ToolbarButton() { Type = ButtonType.New, Shortcut = (int)Keys.F2, Click = NewButton_Click });
            buttons.Add(new ToolbarButton() { Type = ButtonType.Edit, Shortcut = (int)Keys.F5, Click = EditButton_Click });
            buttons.Add(new ToolbarButton() { Type = ButtonType.Delete, Shortcut = (int)Keys.F6, Click = dltButton_Click });
            buttons.Add(new ToolbarButton() { Type = ButtonType.Refresh, Shortcut = (int)Keys.F10, Click = RefreshButton_Click });
            // Attach opens the designer and Ok returns the selection, so the handler names do not
            // match the button roles.
            buttons.Add(new ToolbarButton() { Type = ButtonType.Attach, Click = btnDesigner_Click });
            buttons.Add(new ToolbarButton() { Type = ButtonType.Download, Click = btndownload_Click });
            buttons.Add(new ToolbarButton() { Type = ButtonType.Ok, Click = btnAttach_Click });
            tlbMenu.Init(buttons, true);
            tlbMenu.SetTitle(ButtonType.Download, DownLoadableReport.Reports);
            List<IntializeGrid> intializeGrids = new List<IntializeGrid>();
            intializeGrids.Add(new IntializeGrid() { NameEnglishCol = "Name", NameFarsiCol = ResourceEnt.dtName });
            foreach (var g in intializeGrids) { g.Width = 100; }

            fgrd.Initialize(intializeGrids);
            fgrd.DG.DoubleClick += DG_DoubleClick;
            // The combo shows Name and uses ID as its value, both set in the designer file.
            // Binding the list here, or setting SelectedValue below, can raise
            // SelectedValueChanged, which is wired to reload the grid.
            using (var db = GetDb())
            {
                var cs = new DomainBll(UserStatic.CurrentUser).GetByDom_ID(473, db);
                drpType.DataSource = cs.ToList();
            }
            ForSearch = forSearch;
            if (ForSearch)
            {
                if (type.HasValue)
                {
                    drpType.SelectedValue = (int)type.Value;
                    drpType.Enabled = false;
                }
                fgrd.Focus();
            }
            // Ok is enabled and visible only in search mode, so btnAttach_Click can only be
            // reached then.
            tlbMenu.Button(ButtonType.Ok).Enabled = tlbMenu.Button(ButtonType.Ok).Visible = forSearch;
        }

        /// <summary>
        /// Does the same as Enter on the focused grid: pick the row in search mode, edit it
        /// otherwise.
        /// </summary>
        private void DG_DoubleClick(object? sender, EventArgs e)
        {
            if (ForSearch)
                tlbMenu.Button(ButtonType.Ok).PerformClick();
            else
                tlbMenu.Button(ButtonType.Edit).PerformClick();
        }

        public override void RefreshDG()
        {
            // With no type selected the grid keeps what it already shows. Otherwise a selected
            // value of 3 becomes "3", then 3, then ReportType 3 for the query.
            if (drpType.SelectedValue == null)
                return;
            using (var db = GetDb())
            {
                var list = new ReportGeneratorBll(UserStatic.CurrentUser).GetAllView((ReportType)Types.ToInt(drpType.SelectedValue.ToString()), db);
                fgrd.DataSource = list;
            }
        }
        private void NewButton_Click(object? sender, EventArgs e)
        {
            FrmReportAdd frm = new FrmReportAdd(false);
            // Pre-selects the listed type in the add form so a new report lands in the list being
            // viewed; the grid reloads only if the dialog returns OK.
            if (drpType.SelectedValue != null)
                frm.drpType.SelectedValue = Types.ToInt(drpType.SelectedValue.ToString());
            if (frm.ShowDialog() == DialogResult.OK)
            {
                RefreshDG();

            }
        }
        private void EditButton_Click(object? sender, EventArgs e)
        {
            if (fgrd.CurrentRow() == null)
                return;
            FrmReportAdd frm = new FrmReportAdd(true);
            var item = new ReportGeneratorBll(UserStatic.CurrentUser);
            // The entity is loaded by the row's ID column in a short-lived context that is closed
            // before the edit dialog opens.
            using (var db = GetDb())
            {
                frm.MyObject = item.GetByID(Types.ToInt(fgrd.GetCurrentCode("ID")), db);
            }

            if (frm.ShowDialog() == DialogResult.OK)
            {
                RefreshDG();

            }
        }
        private void dltButton_Click(object? sender, EventArgs e)
        {
            if (fgrd.CurrentRow() == null)
                return;
            if (YesNoMessage.ShowMessage(ResourceEnt.YesNoMessageDelete) != DialogResult.Yes) return;
            ReportGeneratorBll item = new ReportGeneratorBll(UserStatic.CurrentUser);
            int ID = Types.ToInt(fgrd.GetCurrentCode("ID"));
            // Deleting runs inside a transaction. It commits and reloads only when Delete returns
            // true; a false result or an exception rolls back and shows LastOperationResult or the
            // exception message, leaving the grid as it was.
            using (var db = GetDb())
            {
                var tr = db.Database.BeginTransaction();
                try
                {
                    if (item.Delete(ID, db))
                    {
                        tr.Commit();
                        RefreshDG();
                    }
                    else
                    {
                        tr.Rollback();
                        OkErrorMessage.ShowMessage(item.LastOperationResult);
                        return;
                    }
                }
                catch (Exception exc) { tr.Rollback(); OkErrorMessage.ShowMessage(exc.Message); return; }
            }


        }
        private void RefreshButton_Click(object? sender, EventArgs e)
        {
            RefreshDG();
        }
        private void drpReport_SelectedIndexChanged(object sender, EventArgs e)
        {
            RefreshDG();
        }
        private void frmBaseView_Shown(object sender, EventArgs e)
        {
            RefreshDG();
        }
        private void FrmBankList_KeyDown(object? sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                // Escape closes with Cancel in both modes, so a caller in search mode gets no
                // CurrentID.
                DialogResult = DialogResult.Cancel;
                Close();
                return;
            }

            if (e.KeyCode == Keys.Enter && fgrd.DG.Focused)
            {
                if (ForSearch)
                    tlbMenu.Button(ButtonType.Ok).PerformClick();
                else
                    tlbMenu.Button(ButtonType.Edit).PerformClick();
                return;
            }
            if (e.KeyCode == Keys.F7 && ForSearch)
                return;
            // Delete, F2, F3 and F5 go through PerformClick, so each button's own row and
            // confirmation checks still apply.
            switch (e.KeyCode)
            {
                case Keys.Delete:
                    tlbMenu.Button(ButtonType.Delete).PerformClick();
                    break;
                case Keys.F2:
                    tlbMenu.Button(ButtonType.New).PerformClick();
                    break;
                case Keys.F3:
                    tlbMenu.Button(ButtonType.Edit).PerformClick();
                    break;
                case Keys.F5:
                    tlbMenu.Button(ButtonType.Refresh).PerformClick();
                    break;
                default:
                    break;
            }
        }
        private void btnDesigner_Click(object sender, EventArgs e)
        {
            if (fgrd.CurrentRow() == null)
                return;
            // Develop mode skips the licence check; otherwise the two licence values below block
            // the designer.
            if (!CurrentUser.Current.IsDevelopMode)
            {
                NoeGhofl licenceType = GetLicenceType();
                if ((int)licenceType == 2100 || (int)licenceType == 469)
                {
                    OkErrorMessage.ShowMessage("This feature is not available for your licence.");
                    return;
                }
            }
            int id = Types.ToInt(fgrd.GetCurrentCode("ID"));
            Attachment? attachment = null;
            var item = new ReportGeneratorBll(UserStatic.CurrentUser);
            using (var db = GetDb())
            {
                attachment = item.GetByID(id, db);
            }
            if (attachment == null)
                return;
            // Dom_ID 766 opens FrmReportDesigner as a modal dialog; any other value opens
            // FrmReportDesignerStimul without blocking, so the list stays usable while it is open.
            if (attachment.Dom_ID == 766)
            {
                FrmReportDesigner frmReportDesigner = new FrmReportDesigner(id);
                frmReportDesigner.ShowDialog();
            }
            else
            {
                new FrmReportDesignerStimul(id).Show();
            }

        }
        private void btnAttach_Click(object sender, EventArgs e)
        {
            if (fgrd.CurrentRow() == null)
            {
                OkErrorMessage.ShowMessage(ResourceEnt.MsgReportNotSelected);
                return;
            }
            // The current row is cast to AttachmentView; CurrentID is the value the caller reads
            // once DialogResult is OK.
            AttachmentView item = (AttachmentView)fgrd.CurrentRow();
            CurrentID = item.ID;
            DialogResult = DialogResult.OK;
            Close();
        }
        private void btndownload_Click(object sender, EventArgs e)
        {
            // The download form gets the type straight from the combo; a type of zero or below is
            // rejected with a message, and the grid reloads only if the download dialog returns
            // OK.
            var type = Types.ToInt(drpType.SelectedValue);
            if (type <= 0)
            {
                OkErrorMessage.ShowMessage(ResourceEnt.NoItemSelected);
                return;
            }
            FrmReportDownload frm = new FrmReportDownload(type);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                RefreshDG();
            }
        }
    }
}
