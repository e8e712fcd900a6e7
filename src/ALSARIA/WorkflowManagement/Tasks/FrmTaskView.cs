/*
 * Lists tasks in a grid under a toolbar with add, edit, delete and refresh buttons. Refresh loads
 * every task view through TaskBll on a short-lived database context and rebinds the grid; it runs
 * on Load and again after each successful add, edit or delete. Edit and delete act on the ID in
 * the selected row. Double-click and the function keys press the toolbar buttons, so every route
 * reaches the same handlers. Delete runs the business call inside a database transaction.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Resources;

using ALSARIA.Common;
using ALSARIA.Resource;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Utility;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Static;
using ALSARIA.WorkflowManagement_BLL;
using ALSARIA.UserControls;

namespace ALSARIA.WorkflowManagement.Tasks;

public partial class FrmTaskView : ALSARIA.Controls.frmBaseView
{
    /// <summary>
    /// Holds the rows from the last refresh; it stays null until the first refresh runs from Load.
    /// </summary>
    List<TaskView> _lstTask;
        
    public FrmTaskView()
    {
        InitializeComponent();
        // The handler is attached after InitializeComponent because grd.DG does not exist before
        // that call.
        grd.DG.DoubleClick += Grd_DoubleClick;
        // Each entry pairs a bound field name with the header field shown for it, so the date
        // column binds DateTimeMilady but is headed by DateTimeShamsi.
        List<IntializeGrid> lst = new List<IntializeGrid>();
        lst.Add(new IntializeGrid { NameEnglishCol = FieldName.ID, NameFarsiCol = FieldName.ID });
        lst.Add(new IntializeGrid { NameEnglishCol = FieldName.TitleTask, NameFarsiCol = FieldName.Title });
        lst.Add(new IntializeGrid { NameEnglishCol = FieldName.DateTimeMilady, NameFarsiCol = FieldName.DateTimeShamsi });
        lst.Add(new IntializeGrid { NameEnglishCol = FieldName.Description, NameFarsiCol = FieldName.Description });
        lst.ForEach(ig=> ig.Width = 100);//For Set Size For Any Colomns 
        grd.Initialize(lst);
        
        List<ToolbarButton> toolbarButtons = new List<ToolbarButton> {
                                                                         new ToolbarButton { Type=ButtonType.Add, Click = btnAdd_Click },
                                                                         new ToolbarButton { Type=ButtonType.Edit, Click = btnEdit_Click },
                                                                         new ToolbarButton { Type=ButtonType.Delete, Click = btnDelete_Click },
                                                                         new ToolbarButton { Type=ButtonType.Refresh, Click = btnRefresh_Click }
                                                                     };
        // Each button's Click is wired straight to a handler here, so the handler runs whether the
        // button is clicked, a key is pressed or a double-click fires.
        Toolbar.Init(toolbarButtons, true, "");
    }

    void Grd_DoubleClick(object sender, EventArgs e)
    {
        if (grd.CurrentRow() == null)
            return;
            
        // When ForSearch is set, a double-click does not open the editor.
        if (ForSearch)
            return;
            
        // Going through the Edit button reuses btnEdit_Click and its empty-row check.
        Toolbar.Button(ButtonType.Edit).PerformClick();
    }
        
    #region Event

    void btnAdd_Click(object sender, EventArgs e)
    {
        FrmTaskAdd frm = new FrmTaskAdd(false);
        if (frm.ShowDialog() == DialogResult.OK)
            btnRefresh_Click(sender, e);
    }
        
    private void btnEdit_Click(object sender, EventArgs e)
    {
        if (grd.CurrentRow() == null)
            return;
            
        // The ID column was registered in the constructor, so the selected row always carries it.
        int ID = grd.GetCurrentCode(FieldName.ID).ToInt();
            
        FrmTaskAdd frm = new FrmTaskAdd(true);
        // The context lives only while the task is loaded; it is disposed before the dialog opens,
        // so FrmTaskAdd works with an object whose context has already closed.
        using (HesabdariDBDataContext dbContext = GetDb())
        {
            frm.MyObject = new TaskBll(UserStatic.CurrentUser).GetByID(ID, dbContext);
        }
        // The grid reloads only on OK; a cancelled dialog leaves the current rows in place.
        if (frm.ShowDialog() == DialogResult.OK)
            btnRefresh_Click(sender, e);
    }
        
    private void btnDelete_Click(object sender, EventArgs e)
    {
        if (grd.CurrentRow() == null)
            return;
        // Nothing is read or deleted unless the user answers Yes.
        if (YesNoMessage.ShowMessage() != DialogResult.Yes)
            return;
            
        int ID = grd.GetCurrentCode(FieldName.ID).ToInt();
            
        TaskBll MyObjectBLL = new TaskBll(UserStatic.CurrentUser);
        using (HesabdariDBDataContext dbContext = GetDb())
        {
            Microsoft.EntityFrameworkCore.Storage.IDbContextTransaction transaction = dbContext.Database.BeginTransaction();
            // The flag keeps the catch block from rolling back a committed transaction when the
            // success message or the refresh throws after Commit.
            bool committed = false;
            try
            {
                // A false result rolls back and shows LastOperationResult; an exception before the
                // commit also rolls back and shows its message, so nothing partial is committed.
                if (MyObjectBLL.Delete(ID, dbContext))
                {
                    transaction.Commit();
                    committed = true;
                    OkInfoMessage.ShowMessage(ErrorMessage.Delete_Successfull);
                    btnRefresh_Click(sender, e);
                }
                else
                {
                    transaction.Rollback();
                    ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(MyObjectBLL.LastOperationResult);
                }
            }
            catch (Exception exp)
            {
                if (!committed)
                    transaction.Rollback();
                ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(exp.Message);
            }
        }
    }
        
    void btnRefresh_Click(object sender, EventArgs e)
    {

        TaskBll _TaskBLL = new TaskBll(UserStatic.CurrentUser);
        using (HesabdariDBDataContext dbContext = GetDb())
        {
            // A new context is opened on every refresh, so edits saved by the dialogs on their own
            // contexts show up here.
            _lstTask = _TaskBLL.GetAllView(dbContext);
            // ToList gives the grid a new list, so the grid is bound to a copy and not to _lstTask
            // itself.
            grd.DataSource = _lstTask.ToList();
        }
    }
        
    private void FrmTaskView_KeyDown(object sender, KeyEventArgs e)
    {
        switch (e.KeyCode)
        {
        case Keys.F2:
            Toolbar.Button(ButtonType.Add).PerformClick();
            break;

        case Keys.F3:
            Toolbar.Button(ButtonType.Edit).PerformClick();
            break;

        case Keys.Delete:
            Toolbar.Button(ButtonType.Delete).PerformClick();
            break;

        case Keys.F5:
            Toolbar.Button(ButtonType.Refresh).PerformClick();
            break;

        case Keys.Escape:
            Close();
            break;

        case Keys.F4:
            break;
        }
    }
        
    /// <summary>
    /// Filling the grid here means the form opens with current data and needs no refresh key first.
    /// </summary>
    private void FrmTaskView_Load(object sender, EventArgs e)
    {
        btnRefresh_Click(sender, e);
    }
        
    #endregion
}
