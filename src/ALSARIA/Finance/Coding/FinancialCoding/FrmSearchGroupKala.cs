/*
 * Shows a picker dialog that lists OtherProperties records whose Dom_ID equals
 * ConstantDom.Group_Kala and returns the user's choice to the caller. The constructor builds the
 * controls, sets up the grid columns and toolbar, and sets the selection mode. On Load, the rows
 * are queried into SearchView items and bound to the grid. Select closes the dialog with OK,
 * leaving either CurrentID (single mode) or lstSelectedObjects and lstSelectedID (multi mode) for
 * the caller to read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Base.Goods_BLL;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using ALSARIA.Static;
using ALSARIA.UserControls;

namespace ALSARIA.Finance.Coding.FinancialCoding;

public class FrmSearchGroupKala : frmBaseView
{

    #region Field

    /// <summary>
    /// Rows from the last RefreshDG call; in multi-select mode Select reads the Selected flags from
    /// this list, so it must be loaded first.
    /// </summary>
    List<SearchView> _dataList;

    private System.ComponentModel.IContainer components = null;

    private UserControls.ucGridJanusProperty ucGridJanus;
    private UserControls.ucToolbarProperty ucToolbar;

    #endregion

    #region  Public Methods

    /// <summary>
    /// multiSelect decides whether Select reports one ID or a list.
    /// </summary>
    public FrmSearchGroupKala(bool multiSelect)
    {
        _dataList = null;
        components = null;
        //Inits Form From Designer
        InitializeComponent();

        //تعیین کنترل برای جستجو
        ForSearch = true;

        // Has to run after InitializeComponent, which creates the grid and toolbar it configures.
        InitGrid();
        MultiSelect = multiSelect;
    }

    public List<SearchView> lstSelectedObjects { get; set; }

    #endregion

    #region  Helper Methods

    private void InitGrid()
    {
        // Columns are bound by SearchView property name; only Code is marked editable.
        var Intialize = new List<IntializeGrid>()
        {
            new IntializeGrid() {NameEnglishCol = nameof(SearchView.Code), NameFarsiCol = "کد", SumCol = false, ColumnType = JanusColumnType.Text, CanEdit = true},
            new IntializeGrid() {NameEnglishCol = nameof(SearchView.Title), NameFarsiCol = "نام", SumCol = false},
            new IntializeGrid() {NameEnglishCol = nameof(SearchView.Amount), NameFarsiCol = "مقدار", SumCol = false},
        };
        foreach (var item in Intialize)
            item.Width = 100;
        ucGridJanus.Initialize(Intialize);
        ucGridJanus.DG.DoubleClick += DG_DoubleClick;
        // Shortcuts are passed as key-name strings; F5 runs Refresh and Enter runs Select.
        List<ToolbarButton> ListButton = new List<ToolbarButton>
        {
            new ToolbarButton
            {
                Type = ButtonType.Refresh,
                Shortcut = Keys.F5.ToString(),
                Click = Refresh,
            },
            new ToolbarButton
            {
                Type = ButtonType.Select,
                Shortcut = Keys.Enter.ToString(),
                Click = Select,
            },
        };
        ucToolbar.Init(ListButton);
    }


    public override void RefreshDG()
    {
        KalaBll kalaBLL = new(UserStatic.CurrentUser);
        using (var _db = GetDb())
        {
            // ToList runs the query while the context is still open; the projection fills only ID,
            // Code and Title.
            _dataList = _db.OtherProperties.Where(o => o.Dom_ID == ConstantDom.Group_Kala).Select(o => new SearchView()
            {
                ID = o.ID,
                Code = o.Code,
                Title = o.Name,
            }).ToList();
        }

        // Binding a new list drops any Selected flags set on the earlier rows.
        ucGridJanus.DataSource = _dataList;
    }

    #endregion

    #region Events

    private void Refresh(object sender, EventArgs e)
    {
        this.RefreshDG();
    }

    private void frmBaseSearch_Load(object sender, EventArgs e)
    {
        CheckMahdoodiat();
        // The Select button is shown and enabled only in search mode.
        ucToolbar.Button(ButtonType.Select).Visible = ucToolbar.Button(ButtonType.Select).Enabled = ForSearch;
        if (ForSearch)
        {
            RefreshDG();
        }
    }
    private void frmBaseSearch_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Escape)
        {
            // Escape closes with Cancel, so the caller gets no selection.
            DialogResult = DialogResult.Cancel;
            Close();
        }
        else if (e.KeyCode == Keys.Enter && ucGridJanus.Focused)
        {
            if (ForSearch)
                ucToolbar.Button(ButtonType.Select).PerformClick();
        }
        else if (e.KeyCode == Keys.F7 && ForSearch)
        {
            ucToolbar.Button(ButtonType.Select).PerformClick();
        }
        else if (e.KeyCode == Keys.Delete && ucGridJanus.Focused)
        {
            // Delete, F2 and F3 are swallowed here and do nothing.
            return;
        }
        else if (e.KeyCode == Keys.F2)
        {
            return;
        }
        else if (e.KeyCode == Keys.F3)
        {
            return;
        }
        else if (e.KeyCode == Keys.F5)
        {
            ucToolbar.Button(ButtonType.Refresh).PerformClick();
        }

    }

    private void Select(object sender, EventArgs e)
    {
        if (MultiSelect)
        {
            // For example, if 2 of 5 rows are ticked, both lists hold those 2; if none are ticked,
            // a message is shown and the dialog stays open.
            lstSelectedObjects = _dataList.Where(a => a.Selected).ToList();
            lstSelectedID = lstSelectedObjects.Select(a => a.ID).ToList();
            if (lstSelectedID.Count == 0)
            {
                OkErrorMessage.ShowMessage("هیچ ردیفی انتخاب نشده است");
                return;
            }
        }
        else
        {
            // If there is no current row, Select returns silently without a message.
            if (ucGridJanus.DG.CurrentRow?.DataRow == null) return;
            var SearchView = (SearchView)ucGridJanus.DG.CurrentRow.DataRow;
            if (SearchView == null)
            {
                OkErrorMessage.ShowMessage("رکورد انتخابی نامعتبر است");
                return;
            }
            else
            {
                CurrentID = SearchView.ID;
            }
        }

        // Results are set before OK so the caller can read them after ShowDialog returns.
        DialogResult = DialogResult.OK;
        Close();
    }
    private void DG_DoubleClick(object sender, EventArgs e)
    {
        if (ForSearch)
        {
            ucToolbar.Button(ButtonType.Select).PerformClick();
        }
    }

    #endregion Events

    #region Form Generated Code

    /// <summary>
    /// Disposes the designer container first, then the base form.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }

        base.Dispose(disposing);
    }

    /// <summary>
    /// The grid fills the form above a toolbar docked at the bottom; the Load and KeyDown handlers
    /// are wired here.
    /// </summary>
    private void InitializeComponent()
    {
        this.ucGridJanus = new ALSARIA.UserControls.ucGridJanusProperty();
        this.ucToolbar = new ALSARIA.UserControls.ucToolbarProperty();
        this.SuspendLayout();

        this.ucGridJanus.DataSource = null;
        this.ucGridJanus.Dock = System.Windows.Forms.DockStyle.Fill;
        this.ucGridJanus.Location = new System.Drawing.Point(0, 0);
        this.ucGridJanus.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
        this.ucGridJanus.Name = "ucGridJanus";
        this.ucGridJanus.NextControlForSendingFocuse = null;
        this.ucGridJanus.PrintSettings = null;
        this.ucGridJanus.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.ucGridJanus.ShowColumnHeader = true;
        this.ucGridJanus.ShowFilterBar = true;
        this.ucGridJanus.ShowGroupBox = false;
        this.ucGridJanus.ShowGroupTotal = false;
        this.ucGridJanus.ShowLblSelectAll = false;
        this.ucGridJanus.ShowRowHeader = true;
        this.ucGridJanus.ShowToolBar = true;
        this.ucGridJanus.ShowTotalRow = false;
        this.ucGridJanus.Size = new System.Drawing.Size(518, 325);
        this.ucGridJanus.TabIndex = 23;

        this.ucToolbar.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.ucToolbar.Location = new System.Drawing.Point(0, 325);
        this.ucToolbar.Margin = new System.Windows.Forms.Padding(0);
        this.ucToolbar.Name = "ucToolbar";
        this.ucToolbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.ucToolbar.Size = new System.Drawing.Size(518, 32);
        this.ucToolbar.TabIndex = 44;

        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(518, 357);
        this.Controls.Add(this.ucGridJanus);
        this.Controls.Add(this.ucToolbar);
        this.Name = "FrmSearch";
        this.Text = "FrmSearch";
        this.Load += new System.EventHandler(this.frmBaseSearch_Load);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmBaseSearch_KeyDown);
        this.ResumeLayout(false);
    }

    #endregion
}
