/*
 * Lists report definitions in a three-level tree and runs adding, editing, deleting, designing,
 * downloading and previewing them. The constructor fetches the report-group domains once and keeps
 * only those whose ID is one of nine ReportType values. RefreshDG runs when the form is shown and
 * after each successful change, and rebuilds the tree from those domains and the reports fetched
 * for them. Tree depth decides what each command acts on: level 1 nodes carry a domain ID and
 * level 2 nodes carry a report ID. Double-clicking a report loads its parameter controls into
 * ucRepairData1, a plain selection clears them, and design and preview read the entered values
 * from there.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Common_BLL;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using ALSARIA.ReportGenerator_BLL;
using ALSARIA.ReportGenerator_BLL.Models;
using ALSARIA.Resource;
using ALSARIA.Static;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Storage;

namespace ALSARIA.ReportGenerator;

public partial class FrmReportGeneratorList : frmBaseView
{
    private ContextMenuStrip treeContextMenu;

    private ImageList treeImageList;

    /// <summary>
    /// Report-group domains shown as level 1 folders, filtered in the constructor; RefreshDG also
    /// uses their IDs to choose which reports to fetch.
    /// </summary>
    private List<Domain> lstReportDomains;

    private IContainer components;

    private ucToolbarProperty ucToolbarProperty1;

    private aSplitContainer aSplitContainer1;

    private sTreeView tvwFolders;

    private ucToolbarProperty ucToolbarProperty2;

    /// <summary>
    /// Holds the dynamic parameter inputs of the report last double-clicked; its lstStruct is empty
    /// when no report is loaded.
    /// </summary>
    public ucControlData ucRepairData1;

    public FrmReportGeneratorList()
    {
        treeImageList = null;
        lstReportDomains = null;
        components = null;
        InitializeComponent();
        List<ToolbarButton> lst = new List<ToolbarButton>
        {
            new ToolbarButton
            {
                Type = ButtonType.Add,
                Shortcut = "F1",
                Click = toolAdd_Click,
                DisplayStyle = ButtonDisplayStyle.ImageAndText
            },
            new ToolbarButton
            {
                Type = ButtonType.Edit,
                Shortcut = "F5",
                Click = toolEdit_Click,
                DisplayStyle = ButtonDisplayStyle.ImageAndText
            },
            new ToolbarButton
            {
                Type = ButtonType.Delete,
                Shortcut = "F9",
                Click = toolDelete_Click,
                DisplayStyle = ButtonDisplayStyle.ImageAndText
            },
            new ToolbarButton
            {
                Type = ButtonType.Refresh,
                Shortcut = "F10",
                Click = toolBtnSearch_Click,
                DisplayStyle = ButtonDisplayStyle.ImageAndText
            },
            new ToolbarButton
            {
                Type = ButtonType.Designer,
                Click = toolBtnDesigner_Click,
                DisplayStyle = ButtonDisplayStyle.ImageAndText
            },
            new ToolbarButton
            {
                Type = ButtonType.Custom,
                Image = Images.Png(ImageType.Db),
                Name = "btnShowParam",
                Click = btnShowParam_Click,
                DisplayStyle = ButtonDisplayStyle.ImageAndText
            },
            new ToolbarButton
            {
                Type = ButtonType.Custom,
                Image = Images.Png(ImageType.Excel),
                Name = "btnExportParam",
                Click = btnExportParam_Click_1,
                DisplayStyle = ButtonDisplayStyle.ImageAndText
            },
            new ToolbarButton
            {
                Type = ButtonType.Download,
                Click = toolBtnDownload_Click,
                DisplayStyle = ButtonDisplayStyle.ImageAndText
            }
        };
        // The Excel-image button is wired to btnExportParam_Click_1, which reloads the selected
        // report's parameter controls.
        ucToolbarProperty1.Init(lst, false, "");
        ucToolbarProperty1.SetTitle(ButtonType.Download, GlobalVariable.strGozaresh);
        lst = new List<ToolbarButton>
        {
            new ToolbarButton
            {
                // The single button on the bottom toolbar runs btnExportParam_Click, which
                // validates the entered parameters and opens the preview.
                Type = ButtonType.Search,
                Shortcut = "",
                Click = btnExportParam_Click
            }
        };
        ucToolbarProperty2.Init(lst, false, "");
        // Images are added in the order folder, task, tree-search, so ImageIndex 0, 1 and 2 in
        // RefreshDG map to the root, domain and report nodes.
        treeImageList = new ImageList();
        treeImageList.Images.Add(Images.Png(ImageType.Folder));
        treeImageList.Images.Add(Images.Png(ImageType.Task));
        treeImageList.Images.Add(Images.Png(ImageType.TreeSearch));
        tvwFolders.ImageList = treeImageList;
        // The context menu offers the toolbar commands on the tree and reuses the same handlers,
        // so the same level checks apply to right-click use.
        treeContextMenu = new ContextMenuStrip();
        ToolStripMenuItem value = new ToolStripMenuItem(GlobalVariable.strAdd, Images.Png(ImageType.Add2), toolAdd_Click, "افزودن گزارش جدید");
        treeContextMenu.Items.Add(value);
        value = new ToolStripMenuItem(GlobalVariable.strEdit, Images.Png(ImageType.Edit), toolEdit_Click, "ویرایش گزارش");
        treeContextMenu.Items.Add(value);
        value = new ToolStripMenuItem(GlobalVariable.strDelete, Images.Png(ImageType.Delete), toolDelete_Click, "حذف گزارش");
        treeContextMenu.Items.Add(value);
        value = new ToolStripMenuItem(GlobalVariable.strSetting, Images.Png(ImageType.Setting), toolBtnDesigner_Click, "تنظیمات گزارش");
        treeContextMenu.Items.Add(value);
        value = new ToolStripMenuItem("btnShowParam", Images.Png(ImageType.Db), btnShowParam_Click, "تنظیمات گزارش");
        treeContextMenu.Items.Add(value);
        value = new ToolStripMenuItem("btnExportParam", Images.Png(ImageType.Excel), toolDesigner_Click, "تنظیمات گزارش");
        treeContextMenu.Items.Add(value);
        value = new ToolStripMenuItem(GlobalVariable.strGozaresh, Images.Png(ImageType.Download), toolBtnDownload_Click, "تنظیمات گزارش");
        treeContextMenu.Items.Add(value);
        tvwFolders.ContextMenuStrip = treeContextMenu;
        // The parameter panel is set up for dynamic report parameters before any report is
        // selected.
        ucRepairData1.Init(ControlStructureDetailRowType.DynamicParameter);
        ucRepairData1.Text = "فرم دریافت پارامتر های گزارش";
        using (HesabdariDBDataContext db = GetDb())
        {
            lstReportDomains = new DomainBll(base.CurrentUser).GetByDom_ID(ALSARIA.Enums.Enums.ReportGroup, db);
        }
        // A null from the lookup becomes an empty list, so the filter below and RefreshDG always
        // have a list to work on.
        if (lstReportDomains == null)
        {
            lstReportDomains = new List<Domain>();
        }
        List<ReportType> lstReportType = new List<ReportType>
        {
            ReportType.TaghviemOlAbou_Moshakhase,
            ReportType.TaghviemOlKar_Moshakhase,
            ReportType.ParamhayePish_we_pas_Ersal_Factor,
            ReportType.ParamhayeErsal_Tasvieh,
            ReportType.TaghviemOlAbou_Moshakhase_Fasli,
            ReportType.TaghviemOlKar_Moshakhase_Fasli,
            ReportType.TaghviemOlMavadPesMaliat,
            ReportType.TaghviemOlKarbaMoshabeKaroshi,
            ReportType.ParamhayePish_we_pas_Ersal_Zghob
        };
        // Each domain ID is cast to ReportType and kept only when it is in the list above. For
        // example, a domain whose ID matches none of the nine values gets no folder, and its
        // reports are never fetched.
        lstReportDomains = lstReportDomains.Where((Domain a) => lstReportType.Contains((ReportType)a.ID)).ToList();
    }

    /// <summary>
    /// Rebuilds the whole tree. The root node has tag "0" and sits at level 0. Each kept domain
    /// becomes a level 1 node tagged with the domain ID. Under each domain, the reports whose
    /// Reference_ID equals that domain ID become level 2 nodes tagged with the report ID.
    /// </summary>
    public override void RefreshDG()
    {
        List<AttachmentView> lstGozarehaView = null;
        using (HesabdariDBDataContext db = GetDb())
        {
            // Fetches only reports of the kept report types, passing the domain IDs cast to
            // ReportType.
            lstGozarehaView = new ReportGeneratorBll(base.CurrentUser).GetAllView(lstReportDomains.Select((Domain a) => (ReportType)a.ID).ToList(), db);
        }
        if (lstGozarehaView == null)
        {
            lstGozarehaView = new List<AttachmentView>();
        }
        // Clearing first means a refresh discards the current selection and expansion state;
        // ExpandAll below reopens every level.
        tvwFolders.Nodes.Clear();
        TreeNode treeNode = new TreeNode
        {
            Tag = "0",
            Text = GlobalVariable.strHamebeGozaresh,
            ImageIndex = 0,
            SelectedImageIndex = 0
        };
        tvwFolders.Nodes.Add(treeNode);
        TreeNode treeNode2 = null;
        foreach (Domain item in lstReportDomains)
        {
            treeNode2 = new TreeNode
            {
                Tag = item.ID,
                Text = item.Title,
                ImageIndex = 1,
                SelectedImageIndex = 1
            };
            // Reports whose Reference_ID matches no kept domain are fetched but never shown.
            foreach (AttachmentView item2 in lstGozarehaView.Where((AttachmentView a) => a.Reference_ID == item.ID))
            {
                treeNode2.Nodes.Add(new TreeNode
                {
                    Tag = item2.ID,
                    Text = item2.Title,
                    ImageIndex = 2,
                    SelectedImageIndex = 2
                });
            }
            treeNode.Nodes.Add(treeNode2);
        }
        tvwFolders.ExpandAll();
    }

    /// <summary>
    /// Adds a report under the selected domain folder.
    /// </summary>
    private void toolAdd_Click(object sender, EventArgs e)
    {
        FrmReportAdd frmReportAdd = new FrmReportAdd(forEdit: false);
        // Requires a level 1 node; the root (level 0), a report (level 2) and no selection
        // (GetLevelTree gives -1) all show the error.
        if (GetLevelTree() != 1)
        {
            OkErrorMessage.ShowMessage("لطفا یک طبقه بندی انتخاب نمایید");
            return;
        }
        // The domain ID from the node tag preselects the type and the dropdown is locked, so the
        // new report is created under the selected folder.
        frmReportAdd.drpType.SelectedValue = tvwFolders.SelectedNode.Tag.ToInt();
        frmReportAdd.drpType.Enabled = false;
        // On OK the tree is rebuilt and the parameter panel cleared, because the rebuild drops the
        // selection the panel belonged to.
        if (frmReportAdd.ShowDialog() == DialogResult.OK)
        {
            RefreshDG();
            ResetParameterControls();
        }
    }

    /// <summary>
    /// Edits only a level 2 report node with a positive ID; any other selection returns without a
    /// message. The report is loaded in its own context, which is disposed before the dialog opens.
    /// </summary>
    private void toolEdit_Click(object sender, EventArgs e)
    {
        if (tvwFolders.SelectedNode == null)
        {
            return;
        }
        int num = tvwFolders.SelectedNode.Tag.ToInt();
        if (num <= 0 || GetLevelTree() != 2)
        {
            return;
        }
        FrmReportAdd frmReportAdd = new FrmReportAdd(forEdit: true);
        ReportGeneratorBll blReport = new ReportGeneratorBll(UserStatic.CurrentUser);
        using (HesabdariDBDataContext db = GetDb())
        {
            frmReportAdd.MyObject = blReport.GetByID(num, db);
        }
        if (frmReportAdd.ShowDialog() == DialogResult.OK)
        {
            RefreshDG();
            ResetParameterControls();
        }
    }

    /// <summary>
    /// Deletes only a level 2 report with a positive ID, and only after the user confirms.
    /// </summary>
    private void toolDelete_Click(object sender, EventArgs e)
    {
        if (tvwFolders.SelectedNode == null)
        {
            return;
        }
        int num = tvwFolders.SelectedNode.Tag.ToInt();
        if (num > 0 && GetLevelTree() == 2 && YesNoMessage.ShowMessage("آیا میخواهید این مورد را حذف نمایید؟") == DialogResult.Yes)
        {
            ReportGeneratorBll blReport = new ReportGeneratorBll(UserStatic.CurrentUser);
            using (HesabdariDBDataContext db = GetDb())
            {
                // The delete runs inside a transaction that is committed only when Delete returns
                // true. On false it rolls back and shows LastOperationResult; on an exception it
                // rolls back and shows the exception. Both failure paths return before the tree is
                // refreshed.
                IDbContextTransaction transaction = db.Database.BeginTransaction();
                try
                {
                    if (blReport.Delete(num, db))
                    {
                        transaction.Commit();
                    }
                    else
                    {
                        transaction.Rollback();
                        OkErrorMessage.ShowMessage(blReport.LastOperationResult);
                        return;
                    }
                }
                catch (Exception ex)
                {
                    transaction.Rollback();
                    OkErrorMessage.ShowMessage(ex);
                    return;
                }
            }
            RefreshDG();
            ResetParameterControls();
        }
    }

    /// <summary>
    /// Clears the parameter panel by loading an empty structure list, using a short-lived context.
    /// </summary>
    private void ResetParameterControls()
    {
        ucRepairData1.lstStruct = new List<ControlStructureDetail>();
        using HesabdariDBDataContext db = GetDb();
        ucRepairData1.LoadDynamicControl(false, db);
    }

    private void toolBtnSearch_Click(object sender, EventArgs e)
    {
        RefreshDG();
    }

    private void frmGereshList_Load(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Escape closes the form with Cancel. Delete deletes only while the tree has focus. F2, F3 and
    /// F5 press the Add, Edit and Refresh toolbar buttons, which carry the separate F1, F5 and F10
    /// shortcut labels set in the constructor. Return and Ctrl+E take no action.
    /// </summary>
    private void FrmReportGeneratorList_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Escape)
        {
            base.DialogResult = DialogResult.Cancel;
            Close();
        }
        else if (e.KeyCode == Keys.Return)
        {
        }
        else if (e.KeyCode == Keys.Delete && tvwFolders.Focused)
        {
            ((ToolStripItem)ucToolbarProperty1.Button(ButtonType.Delete)).PerformClick();
        }
        else if (e.KeyCode == Keys.F2)
        {
            ((ToolStripItem)ucToolbarProperty1.Button(ButtonType.Add)).PerformClick();
        }
        else if (e.KeyCode == Keys.F3)
        {
            ((ToolStripItem)ucToolbarProperty1.Button(ButtonType.Edit)).PerformClick();
        }
        else
        {
            if (e.Control && e.KeyCode == Keys.E)
            {
                return;
            }
            if (e.KeyCode == Keys.F5)
            {
                ((ToolStripItem)ucToolbarProperty1.Button(ButtonType.Refresh)).PerformClick();
            }
        }
    }

    /// <summary>
    /// Opens the download form for a level 1 domain folder, passing the domain ID; report nodes and
    /// the root are ignored.
    /// </summary>
    private void toolBtnDownload_Click(object sender, EventArgs e)
    {
        if (tvwFolders.SelectedNode == null)
        {
            return;
        }
        int num = tvwFolders.SelectedNode.Tag.ToInt();
        if (num > 0 && GetLevelTree() == 1)
        {
            int num2 = tvwFolders.SelectedNode.Tag.ToInt();
            if (num2 <= 0)
            {
                OkErrorMessage.ShowMessage("لطفا و یک طبقه بندی را انتخاب نمایید");
                return;
            }
            FrmReportDownload frmReportDownload = new FrmReportDownload(num2);
            // The tree is rebuilt only when the download form returns OK.
            if (frmReportDownload.ShowDialog() == DialogResult.OK)
            {
                RefreshDG();
            }
        }
    }

    /// <summary>
    /// Opens a report designer for a level 2 report.
    /// </summary>
    private void toolBtnDesigner_Click(object sender, EventArgs e)
    {
        if (tvwFolders.SelectedNode == null)
        {
            return;
        }
        // Outside develop mode, licence types NoeGhofl.Darajenovin and NoeGhofl.GheyreFaal are
        // refused with a message before the selection is checked.
        if (!base.CurrentUser.Current.IsDevelopMode)
        {
            NoeGhofl licenceType = GetLicenceType();
            if (licenceType == NoeGhofl.Darajenovin || licenceType == NoeGhofl.GheyreFaal)
            {
                OkErrorMessage.ShowMessage(GlobalVariable.strNotAccessDesignReport);
                return;
            }
        }
        int num = tvwFolders.SelectedNode.Tag.ToInt();
        if (num <= 0 || GetLevelTree() != 2)
        {
            return;
        }
        ReportSettingModelView reportSettingModelView = new ReportSettingModelView
        {
            LstParam = new Dictionary<string, object>()
        };
        // The parameter values currently entered are copied into LstParam, keyed by name. A name
        // equal to an earlier one ignoring case, such as "Year" after "year", aborts with a
        // message before Dictionary.Add is reached.
        if (ucRepairData1.lstStruct != null && ucRepairData1.lstStruct.Count > 0)
        {
            List<ControlDataView> values = ucRepairData1.GetValues();
            foreach (ControlDataView cdv in values)
            {
                if ((from a in reportSettingModelView.LstParam
                     where a.Key.ToLower() == cdv.Name.ToLower()
                     select a).Any())
                {
                    OkErrorMessage.ShowMessage(GlobalVariable.strNoTRepeatedParameterName);
                    return;
                }
                reportSettingModelView.LstParam.Add(cdv.Name, cdv.Value);
            }
        }
        Attachment attachment = null;
        ReportGeneratorBll blReportGenerator = new ReportGeneratorBll(UserStatic.CurrentUser);
        using (HesabdariDBDataContext db = GetDb())
        {
            attachment = blReportGenerator.GetByID(num, db);
        }
        if (attachment == null)
        {
            return;
        }
        // Attachments with Dom_ID 766 open FrmReportDesigner modally with the collected
        // parameters. All others open FrmReportDesignerStimul non-modally with only the ID, so the
        // collected parameters are not used on that path.
        if (attachment.Dom_ID == 766)
        {
            new FrmReportDesigner(num, reportSettingModelView).ShowDialog();
        }
        else
        {
            new FrmReportDesignerStimul(num).Show();
        }
    }

    /// <summary>
    /// Loads the report-setting form from the assembly named by
    /// GlobalVariable.AssemblyName_ReportRepository, passing the row type and the report ID as
    /// constructor arguments. A null result is skipped without a message, and the form is disposed
    /// after its modal run.
    /// </summary>
    private void btnShowParam_Click(object sender, EventArgs e)
    {
        if (tvwFolders.SelectedNode == null)
        {
            return;
        }
        int selectedId = tvwFolders.SelectedNode.Tag.ToInt();
        if (selectedId > 0 && GetLevelTree() == 2)
        {
            HIAssembly hIAssembly = new HIAssembly();
            Form form = hIAssembly.LoadFormWithAssembly(GlobalVariable.AssemblyName_ReportRepository, GlobalVariable.FormName_ReportDesignerSetting, new object[2]
            {
                ControlStructureDetailRowType.DynamicParameter,
                selectedId
            });
            if (form != null)
            {
                form.Text = "تنظیمات گزارش";
                form.ShowDialog();
                form.Dispose();
            }
        }
    }

    /// <summary>
    /// Previews a level 2 report with the entered parameters; CheckFormField must pass before
    /// anything is collected.
    /// </summary>
    private void btnExportParam_Click(object sender, EventArgs e)
    {
        if (tvwFolders.SelectedNode == null)
        {
            return;
        }
        int num = tvwFolders.SelectedNode.Tag.ToInt();
        if (num <= 0 || GetLevelTree() != 2 || !ucRepairData1.CheckFormField())
        {
            return;
        }
        // DisableDynamicParameter is set here but not in toolBtnDesigner_Click. Otherwise the
        // parameter collection matches that method, including the case-insensitive duplicate
        // check.
        ReportSettingModelView reportSettingModelView = new ReportSettingModelView
        {
            LstParam = new Dictionary<string, object>(),
            DisableDynamicParameter = true
        };
        if (ucRepairData1.lstStruct != null && ucRepairData1.lstStruct.Count > 0)
        {
            List<ControlDataView> values = ucRepairData1.GetValues();
            foreach (ControlDataView cdv in values)
            {
                if ((from a in reportSettingModelView.LstParam
                     where a.Key.ToLower() == cdv.Name.ToLower()
                     select a).Any())
                {
                    OkErrorMessage.ShowMessage(GlobalVariable.strNoTRepeatedParameterName);
                    return;
                }
                reportSettingModelView.LstParam.Add(cdv.Name, cdv.Value);
            }
        }
        FrmReportPreview frmReportPreview = new FrmReportPreview(num, reportSettingModelView);
        frmReportPreview.ShowDialog();
    }

    /// <summary>
    /// The tree is first filled when the form is shown; the constructor only loads the domains.
    /// </summary>
    private void FrmGereshList_Shown(object sender, EventArgs e)
    {
        RefreshDG();
    }

    /// <summary>
    /// Despite its name, this handler is wired to NodeMouseDoubleClick. A single click fires
    /// tvwFolders_AfterSelect, which clears the panel; a double-click on a report then loads that
    /// report's parameter structure. Any other node, or no selection, leaves the panel empty.
    /// </summary>
    private void lstGozareshTree_AfterSelect(object sender, TreeNodeMouseClickEventArgs e)
    {
        if (tvwFolders.SelectedNode == null)
        {
            ResetParameterControls();
            return;
        }
        int num = tvwFolders.SelectedNode.Tag.ToInt();
        if (num <= 0 || GetLevelTree() != 2)
        {
            ResetParameterControls();
            return;
        }
        using HesabdariDBDataContext db = GetDb();
        // The same context serves both fetching the structure and building the controls from it.
        ucRepairData1.lstStruct = new ReportGeneratorBll(base.CurrentUser).GetParameters(num, db);
        ucRepairData1.LoadDynamicControl(false, db);
    }

    /// <summary>
    /// Returns the depth of the selected node: 0 for the root, 1 for a domain, 2 for a report, or
    /// -1 with no selection. Each command uses it to decide what the node tag means.
    /// </summary>
    public int GetLevelTree()
    {
        if (tvwFolders.SelectedNode == null)
        {
            return -1;
        }
        return tvwFolders.SelectedNode.Level;
    }

    /// <summary>
    /// Every selection change clears the parameters, so values entered for one report never carry
    /// over to another.
    /// </summary>
    private void tvwFolders_AfterSelect(object sender, TreeViewEventArgs e)
    {
        ResetParameterControls();
    }

    /// <summary>
    /// Disposes designer-created components only on an explicit dispose, then defers to the base
    /// form.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    ///     Required method for Designer support - do not modify
    ///     the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        ucToolbarProperty1 = new ALSARIA.UserControls.ucToolbarProperty();
        aSplitContainer1 = new ALSARIA.Controls.aSplitContainer();
        tvwFolders = new ALSARIA.Controls.sTreeView();
        ucRepairData1 = new ALSARIA.UserControls.ucControlData();
        ucToolbarProperty2 = new ALSARIA.UserControls.ucToolbarProperty();
        ((System.ComponentModel.ISupportInitialize)aSplitContainer1).BeginInit();
        aSplitContainer1.Panel1.SuspendLayout();
        aSplitContainer1.Panel2.SuspendLayout();
        aSplitContainer1.SuspendLayout();
        SuspendLayout();
        ucToolbarProperty1.Changed = false;
        ucToolbarProperty1.Dock = System.Windows.Forms.DockStyle.Top;
        ucToolbarProperty1.Font = new System.Drawing.Font("B Yekan", 9f);
        ucToolbarProperty1.Location = new System.Drawing.Point(0, 0);
        ucToolbarProperty1.Margin = new System.Windows.Forms.Padding(0);
        ucToolbarProperty1.Name = "ucToolbarProperty1";
        ucToolbarProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        ucToolbarProperty1.Size = new System.Drawing.Size(222, 34);
        ucToolbarProperty1.TabIndex = 43;
        aSplitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
        aSplitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
        aSplitContainer1.Location = new System.Drawing.Point(0, 0);
        aSplitContainer1.Name = "aSplitContainer1";
        aSplitContainer1.Panel1.Controls.Add(tvwFolders);
        aSplitContainer1.Panel1.Controls.Add(ucToolbarProperty1);
        aSplitContainer1.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        aSplitContainer1.Panel2.Controls.Add(ucRepairData1);
        aSplitContainer1.Panel2.Controls.Add(ucToolbarProperty2);
        aSplitContainer1.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        aSplitContainer1.SaveSize = true;
        aSplitContainer1.Size = new System.Drawing.Size(763, 444);
        aSplitContainer1.SplitterDistance = 222;
        aSplitContainer1.SplitterWidth = 5;
        aSplitContainer1.TabIndex = 32;
        tvwFolders.Dock = System.Windows.Forms.DockStyle.Fill;
        tvwFolders.Location = new System.Drawing.Point(0, 34);
        tvwFolders.Name = "tvwFolders";
        tvwFolders.RightToLeftLayout = true;
        tvwFolders.Size = new System.Drawing.Size(222, 410);
        tvwFolders.TabIndex = 44;
        tvwFolders.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(tvwFolders_AfterSelect);
        tvwFolders.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(lstGozareshTree_AfterSelect);
        ucRepairData1.Changed = false;
        ucRepairData1.Dock = System.Windows.Forms.DockStyle.Fill;
        ucRepairData1.EntityControlStructure = null;
        ucRepairData1.Font = new System.Drawing.Font("B Yekan", 9f);
        ucRepairData1.Location = new System.Drawing.Point(0, 0);
        ucRepairData1.Name = "ucControlData1";
        ucRepairData1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        ucRepairData1.Size = new System.Drawing.Size(536, 410);
        ucRepairData1.TabIndex = 45;
        ucToolbarProperty2.Changed = false;
        ucToolbarProperty2.Dock = System.Windows.Forms.DockStyle.Bottom;
        ucToolbarProperty2.Font = new System.Drawing.Font("B Yekan", 9f);
        ucToolbarProperty2.Location = new System.Drawing.Point(0, 410);
        ucToolbarProperty2.Margin = new System.Windows.Forms.Padding(0);
        ucToolbarProperty2.Name = "ucToolbarProperty2";
        ucToolbarProperty2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        ucToolbarProperty2.Size = new System.Drawing.Size(536, 34);
        ucToolbarProperty2.TabIndex = 44;
        AutoScaleDimensions = new System.Drawing.SizeF(7f, 16f);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        ClientSize = new System.Drawing.Size(763, 444);
        base.Controls.Add(aSplitContainer1);
        base.Name = "FrmReportGeneratorList";
        Text = "فرم فهرست گزارش ها";
        base.Load += new System.EventHandler(frmGereshList_Load);
        base.Shown += new System.EventHandler(FrmGereshList_Shown);
        base.KeyDown += new System.Windows.Forms.KeyEventHandler(FrmReportGeneratorList_KeyDown);
        aSplitContainer1.Panel1.ResumeLayout(false);
        aSplitContainer1.Panel2.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)aSplitContainer1).EndInit();
        aSplitContainer1.ResumeLayout(false);
        ResumeLayout(false);
    }

    /// <summary>
    /// Calls the double-click handler with null arguments; that handler reads only the tree's
    /// selection, so this reloads the selected report's parameters.
    /// </summary>
    private void btnExportParam_Click_1(object sender, EventArgs e)
    {
        lstGozareshTree_AfterSelect(null, null);
    }

    /// <summary>
    /// The context-menu "btnExportParam" item does the same parameter reload through the
    /// double-click handler.
    /// </summary>
    private void toolDesigner_Click(object sender, EventArgs e)
    {
        lstGozareshTree_AfterSelect(null, null);
    }
}
