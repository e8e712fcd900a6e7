/*
 * Role list window that loads all roles as RoleView rows on a background thread and shows them in
 * a grid. Its toolbar can add, edit, delete and refresh roles, and open the item restrictions of
 * the selected role. RefreshDG shows a loading indicator and starts LoadDataForDGThread, which
 * fills MyList and marshals back through Invoke to rebind the grid. New and Edit open FrmRoleAdd
 * modally and reload only when it returns OK. Delete asks for confirmation and runs inside a
 * transaction. In search mode, double-click and Enter do not open the editor.
 */
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Static;
using ALSARIA.UserControls;
using ALSARIA.Users_BLL;
using ALSARIA.Users_BLL.models;
using ALSARIA.Utility;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Storage;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace ALSARIA.Users.RoleFolder;

public class FrmRoleView : frmBaseView
{
    /// <summary>
    /// Written by the loader thread, then read on the UI thread in getData. It is set to null when
    /// the form closes.
    /// </summary>
    private List<RoleView> MyList;
    private Thread oThread;
    private delegate void oDelVoid();
    /// <summary>
    /// Holds the most recent loader thread. Each refresh replaces it without waiting for the
    /// earlier thread to finish.
    /// </summary>
    private Thread t;
    private oDelVoid delVoid;
    private bool firstLoad;
    private int PageSize = 0;
    private int RowIndex = 0;
    private long TotalCount = 0;

    public FrmRoleView(bool forSearch)
    {
        InitializeComponent();

        // The grid's columns are set up from RoleBll.Init before any data is bound.
        RoleBll currencyBll = new RoleBll(CurrentUser);
        ucGridJanusProperty1.Initialize(currencyBll.Init());

        ucGridJanusProperty1.DG.DoubleClick += DG_DoubleClick;

        var toolbarButtons = new List<ToolbarButton>();
        toolbarButtons.Add(new ToolbarButton()
        {
            Type = ButtonType.New,
            Click = BtnNew_Click,
            Shortcut = Keys.F2
        });
        toolbarButtons.Add(new ToolbarButton()
        {
            Type = ButtonType.Edit,
            Click = BtnEdit_Click,
            Shortcut = Keys.F3
        });
        toolbarButtons.Add(new ToolbarButton()
        {
            Type = ButtonType.Delete,
            Click = BtnDelete_Click,
            Shortcut = Keys.Delete
        });
        toolbarButtons.Add(new ToolbarButton()
        {
            Type = ButtonType.Refresh,
            Click = BtnRefresh_Click,
            Shortcut = Keys.F5
        });
        // The Items button has no shortcut key. Its title is set after Init.
        toolbarButtons.Add(new ToolbarButton()
        {
            Type = ButtonType.Items,
            Click = BtnItems_Click,
        });
        ucToolbarProperty1.Init(toolbarButtons, true, "");
        ucToolbarProperty1.SetTitle(ButtonType.Items, "  تعریف محدودیت های مجموعه");
        ForSearch = forSearch;
    }

    /// <summary>
    /// Runs on the UI thread through Invoke. It binds a new list copied from MyList, so the next
    /// load's Clear on MyList does not empty the rows already shown.
    /// </summary>
    void getData()
    {
        ucGridJanusProperty1.DataSource = MyList
             .ToList();
        getList();
        ucGridJanusProperty1.HideLoading();
        ucToolbarProperty1.Button(ButtonType.Refresh).Enabled = true;
    }

    /// <summary>
    /// Runs on the worker thread. If the load fails, it shows the error and binds an empty list, so
    /// the grid is cleared rather than left showing old rows.
    /// </summary>
    public void LoadDataForDGThread()
    {
        var roleBll = new RoleBll(UserStatic.CurrentUser);
        if (MyList != null)
        {
            MyList.Clear();
        }
        try
        {
            using var cn = GetCnn();
            MyList = roleBll.GetAllView(cn);
        }
        catch (Exception ex)
        {
            OkErrorMessage.ShowMessage(ex);
            MyList = new List<RoleView>();
        }
        // Invoke needs a live handle, so the rebind is skipped once the form is disposing or the
        // grid has no handle. A disposal that happens after this check is absorbed by the two
        // catch blocks.
        if (!Disposing && !IsDisposed && ucGridJanusProperty1.IsHandleCreated)
        {
            try
            {
                ucGridJanusProperty1.Invoke(new frmBase.delVoid(getData));
            }
            catch (ObjectDisposedException) { }
            catch (InvalidOperationException) { }
        }
    }

    public override void RefreshDG()
    {
        ucGridJanusProperty1.ShowLoading();
        t = new Thread(LoadDataForDGThread);
        // A background thread does not keep the process alive when the application exits.
        t.IsBackground = true;
        t.Start();
    }

    void BtnNew_Click(object sender, EventArgs e)
    {
        var frmAdd = new FrmRoleAdd(forEdit: false, id: 0);
        var result = frmAdd.ShowDialog();

        if (result == System.Windows.Forms.DialogResult.OK)
        {
            RefreshDG();
        }
    }

    void BtnEdit_Click(object sender, EventArgs e)
    {
        // Needs a bound grid and a selected row. The role ID is read from the row's ID column and
        // converted with Types.ToInt.
        if ((ucGridJanusProperty1.DataSource == null) || (ucGridJanusProperty1.CurrentRow() == null)) return;

        var id = Types.ToInt(ucGridJanusProperty1.GetCurrentCode(nameof(RoleView.ID)));

        var frmAdd = new FrmRoleAdd(forEdit: true, id: id);
        using (var myDb = GetDb())
        {
            frmAdd.MyObject = new RoleBll(UserStatic.CurrentUser).GetByID(id: id, db: myDb);
        }
        var result = frmAdd.ShowDialog();
        if (result == System.Windows.Forms.DialogResult.OK)
        {
            RefreshDG();
        }
    }

    void BtnRefresh_Click(object sender, EventArgs e)
    {
        RefreshDG();
    }

    void BtnDelete_Click(object sender, EventArgs e)
    {
        if (ucGridJanusProperty1.CurrentRow() == null)
        {
            return;
        }
        var rslt = YesNoMessage.ShowMessage("آیا برای حذف این مجموعه مطمئن می باشید ؟", "حذف مجموعه کاربر");
        if (rslt != System.Windows.Forms.DialogResult.Yes)
        {
            return;
        }

        var id = Types.ToInt(ucGridJanusProperty1.GetCurrentCode(nameof(RoleView.ID)));
        var roleBll = new RoleBll(UserStatic.CurrentUser);
        using (var db = GetDb())
        {
            // The grid is refreshed only after a successful commit. On an exception, the delete is
            // rolled back and only the exception message is shown.
            var db_tr = db.Database.BeginTransaction();
            try
            {
                roleBll.Delete(id: id, db);
                db_tr.Commit();
                RefreshDG();
            }
            catch (Exception ex)
            {
                db_tr.Rollback();
                OkErrorMessage.ShowMessage("", ex.Message);
            }
        }
    }

    void FrmProductGrp_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.F2)
        {
            ucToolbarProperty1.Button(ButtonType.New).PerformClick();
        }

        if (e.KeyCode == Keys.F3)
        {
            ucToolbarProperty1.Button(ButtonType.Edit).PerformClick();
        }

        if (e.KeyCode == Keys.Delete)
        {
            ucToolbarProperty1.Button(ButtonType.Delete).PerformClick();
        }

        if (e.KeyCode == Keys.F5)
        {
            ucToolbarProperty1.Button(ButtonType.Refresh).PerformClick();
        }

        if (e.KeyCode == Keys.Escape)
        {
            Close();
        }

        // Enter opens the editor only when the grid has focus and the form is not in search mode.
        if (e.KeyCode == Keys.Enter)
        {
            if (ucGridJanusProperty1.Focused)
            {
                if (ForSearch)
                {
                    return;
                }
                ucToolbarProperty1.Button(ButtonType.Edit).PerformClick();
            }
        }
    }

    void DG_DoubleClick(object sender, EventArgs e)
    {
        if (ForSearch)
        {
            return;
        }
        ucToolbarProperty1.Button(ButtonType.Edit).PerformClick();
    }

    private void RefrshAfterRender()
    {
        RefreshDG();
        firstLoad = true;
    }

    /// <summary>
    /// Stops the loader threads and drops both the list and the grid binding. Any exception thrown
    /// by Abort is swallowed, so closing always continues.
    /// </summary>
    void FrmProductGrp_FormClosed(object sender, FormClosedEventArgs e)
    {
        try
        {
            oThread.Abort();
        }
        catch { }
        try
        {
            t.Abort();
        }
        catch { }
        MyList = null;
        ucGridJanusProperty1.DataSource = null;
        // GetTotalMemory(true) forces a full collection before it returns, and it is called twice
        // here.
        GC.GetTotalMemory(true);
        GC.GetTotalMemory(true);
    }

    private void getList()
    {
        if (MyList == null)
        {
            return;
        }
        ucGridJanusProperty1.DataSource = MyList
          .ToList();
    }

    void BtnItems_Click(object sender, EventArgs e)
    {
        if ((ucGridJanusProperty1.DataSource == null) || (ucGridJanusProperty1.CurrentRow() == null)) return;
        var roleId = Types.ToInt(ucGridJanusProperty1.GetCurrentCode(nameof(RoleView.ID)));
        // Opens the restrictions dialog for the selected role's ID and ignores its result.
        var f = new RoleItemFolder.FrmRoleItem(roleId);
        f.ShowDialog();
    }

    public override void CheckMahdoodiat()
    {

    }

    /// <summary>
    /// The first load goes through the Refresh button's click, which is the same path that F5
    /// takes.
    /// </summary>
    void FrmProductGrp_Load(object sender, EventArgs e)
    {
        CheckMahdoodiat();
        ucToolbarProperty1.Button(ButtonType.Refresh).PerformClick();
    }

    #region Designer

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// The toolbar is docked at the top and the grid fills the rest of the window. The Load,
    /// KeyDown and FormClosed handlers are wired here.
    /// </summary>
    private void InitializeComponent()
    {
        this.ucGridJanusProperty1 = new ucGridJanusProperty();
        this.ucToolbarProperty1 = new ucToolbarProperty();
        this.SuspendLayout();
        this.ucGridJanusProperty1.DataSource = null;
        this.ucGridJanusProperty1.Dock = DockStyle.Fill;
        this.ucGridJanusProperty1.Location = new Point(0, 34);
        this.ucGridJanusProperty1.Name = "ucGridJanusProperty1";
        this.ucGridJanusProperty1.NextControlForSendingFocuse = null;
        this.ucGridJanusProperty1.PrintSettings = null;
        this.ucGridJanusProperty1.RightToLeft = RightToLeft.Yes;
        this.ucGridJanusProperty1.ShowColumnHeader = true;
        this.ucGridJanusProperty1.ShowFilterBar = true;
        this.ucGridJanusProperty1.ShowGroupBox = true;
        this.ucGridJanusProperty1.ShowGroupTotal = true;
        this.ucGridJanusProperty1.ShowLblSelectAll = false;
        this.ucGridJanusProperty1.ShowRowHeader = true;
        this.ucGridJanusProperty1.ShowToolBar = true;
        this.ucGridJanusProperty1.ShowTotalRow = true;
        this.ucGridJanusProperty1.Size = new Size(753, 449);
        this.ucGridJanusProperty1.TabIndex = 11;
        this.ucToolbarProperty1.Dock = DockStyle.Top;
        this.ucToolbarProperty1.Location = new Point(0, 0);
        this.ucToolbarProperty1.Margin = new Padding(0);
        this.ucToolbarProperty1.Name = "ucToolbarProperty1";
        this.ucToolbarProperty1.RightToLeft = RightToLeft.Yes;
        this.ucToolbarProperty1.Size = new Size(753, 34);
        this.ucToolbarProperty1.TabIndex = 40;
        base.AutoScaleDimensions = new SizeF(7F, 16F);
        base.AutoScaleMode = AutoScaleMode.Font;
        base.ClientSize = new Size(753, 483);
        base.Controls.Add(this.ucGridJanusProperty1);
        base.Controls.Add(this.ucToolbarProperty1);
        base.Name = "FrmRoleView";
        this.Text = "FrmRoleView";
        base.FormClosed += new FormClosedEventHandler(FrmProductGrp_FormClosed);
        base.Load += new EventHandler(FrmProductGrp_Load);
        base.KeyDown += new KeyEventHandler(FrmProductGrp_KeyDown);
        base.ResumeLayout(false);
    }

    private System.ComponentModel.IContainer components = null;
    private ALSARIA.UserControls.ucGridJanusProperty ucGridJanusProperty1;
    private ALSARIA.UserControls.ucToolbarProperty ucToolbarProperty1;
    #endregion
}
