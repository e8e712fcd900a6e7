/*
 * Holds the currently chosen AccountItem and resolves it three ways: by the typed code when the
 * text box loses focus, by ID from the search dialog, or by ID from a history list on Ctrl+Z.
 * Every path assigns MyKol, whose setter alone updates the code box, the title label and its
 * status icon, and raises KolChanged. Leaving the text box pushes the outgoing account's ID onto
 * that history before looking up the new code, and StackPointer walks back through it.
 */
using ALSARIA.Controls;
using ALSARIA.Entity;
using ALSARIA.UserControls.Forms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.EntityView;
using ALSARIA.Resource;
using ALSARIA.Static;

using ALSARIA.UserControls_BLL;


namespace ALSARIA.UserControls;

public partial class ucKolProperty : ucBase
{
    #region Properties
    public delegate void delKolChanged();
    /// <summary>
    /// کل جاری به ازای کد وارد شده در کنترل 
    /// , در صورت وارد کردن کد ، رویداد دارد KolChanged اجرا میشود
    /// </summary>
    public AccountItem MyKol
    {
        // KolChanged is raised before the text and label change, so handlers still see the old
        // text; clearing raises it only when an account was held or Save_Stack has recorded an
        // earlier account, so clearing a never-filled control stays silent.
        set
        {
            var before = _MyKol;
            _MyKol = value;
            if (value == null)
            {
                if (this.KolChanged != null && (before != null || this._MyKolBefore != null))
                    this.KolChanged();
                txtCode.Text = string.Empty;
                lblName.Text = String.Empty;
                lblName.Image = Images.Png(ImageType.RedXX);
            }
            else
            {
                if (this.KolChanged != null)
                    this.KolChanged();
                // ChangedKol stays true from the first non-null assignment on, since clearing does
                // not reset it.
                this.ChangedKol = true;
                this.txtCode.Text = value.Code;
                this.lblName.Text = value.Title;

                lblName.Image = Images.Png(ImageType.Success);
            }
        }

        get
        {
            return _MyKol;
        }
    }
    /// <summary>
    /// در صورتیکه با شماره کد ورود شده کلی پیدا شود
    /// مقدار برابر صحیح خواهد بود
    /// </summary>
    public bool ChangedKol { get; set; }

    private AccountItem _MyKol;
    public event delKolChanged KolChanged;
    /// <summary>
    /// نام لیبل
    /// </summary>
    [DefaultValue("نام کل")]
    public string LabelText
    {
        get { return LabelName.Text; }
        set { LabelName.Text = value; }
    }
    /// <summary>
    /// مقدار لیبل نمایشگر
    /// </summary>
    [DefaultValue("--")]
    public string lblText
    {
        get { return lblName.Text; }
        set { lblName.Text = value; }
    }
    /// <summary>
    /// مقدار
    /// </summary>
    [DefaultValue(" ")]
    public string btnText
    {
        get { return btnSearch.Text; }
        set { btnSearch.Text = value; }
    }
    /// <summary>
    /// متن اصلی این کنترل
    /// </summary>
    public string txtText
    {
        get { return txtCode.Text; }
        set { txtCode.Text = value; }
    }
    /// <summary>
    /// متن واترمارک کنترل
    /// </summary>
    [DefaultValue(" ")]
    public string txtWaterMarkText
    {
        get { return txtCode.WaterMark; }
        set { txtCode.WaterMark = value; }
    }
    private int[] _lstColumnsSize;
    /// <summary>
    /// Reapplies the first three column widths on each paint; a stored array with fewer than three
    /// values throws here.
    /// </summary>
    protected override void OnPaint(PaintEventArgs e)
    {
        if (lstColumnsSize != null)
        {
            tbl.ColumnStyles[0].Width = lstColumnsSize[0];
            tbl.ColumnStyles[1].Width = lstColumnsSize[1];
            tbl.ColumnStyles[2].Width = lstColumnsSize[2];
        }
        
        base.OnPaint(e);
    }

    [DefaultValue(typeof(int[]), "100,100,55")]
    public int[] lstColumnsSize
    {
        get { return _lstColumnsSize; }
        set { _lstColumnsSize = value; ChangeColumnsWidth(value); }
    }

    /// <summary>
    /// Needs at least three values: with "100,100,55" the label, code box and search button get
    /// fixed widths, and the fourth column, the title label, auto-sizes.
    /// </summary>
    private void ChangeColumnsWidth(int[] value)
    {
        if (value == null)
            return;

        this.tbl.ColumnStyles[0].SizeType = SizeType.Absolute;
        this.tbl.ColumnStyles[1].SizeType = SizeType.Absolute;
        this.tbl.ColumnStyles[2].SizeType = SizeType.Absolute;
        this.tbl.ColumnStyles[3].SizeType = SizeType.AutoSize;
        this.tbl.ColumnStyles[0].Width = value[0];
        this.tbl.ColumnStyles[1].Width = value[1];
        this.tbl.ColumnStyles[2].Width = value[2];
    }
    #endregion
    #region Construcor
    public ucKolProperty()
    {
        InitializeComponent();
        this.LabelName.Text = "نام کل";
        this.btnSearch.Text = "جستجو";
        this.lblName.Text = "--";
        this.ChangedKol = false;
        this.Stack = new List<int>();
    }
    /// <summary>
    /// Goes through the MyKol setter, so KolChanged fires, but no history entry is recorded.
    /// </summary>
    public void SetKol(int id)
    {
        using (var _db = GetDb())
        {
            this.MyKol = new ucKolBll(UserStatic.CurrentUser).GetByID(id, _db);
        }
    }
    #endregion
    #region Events

    /// <summary>
    /// Records the outgoing account, not the one about to load. The pointer is set one past the
    /// last entry, so the next Ctrl+Z reads the entry just added. Leaving twice without changing
    /// the code records the same ID twice.
    /// </summary>
    private void Save_Stack()
    {
        if (this.MyKol != null)
        {
            _MyKolBefore = this.MyKol;
            this.Stack.Add(this.MyKol.ID);
            this.StackPointer = Stack.Count;
        }
    }
    private void btnSearch_Click(object sender, EventArgs e)
    {
        var lst = new List<IntializeGrid>();
        lst.Add(new IntializeGrid() { NameEnglishCol = "ID", NameFarsiCol = "شماره", Width = 50 });
        lst.Add(new IntializeGrid() { NameEnglishCol = "Code", NameFarsiCol = "کد", Width = 100 });
        List<KolCodeNameView> Kols = null;
        using (var _db = Global.GetDB())
        {
            Kols = new ucKolBll(UserStatic.CurrentUser).GetListView(_db);
        }

        // The dialog lists ID and Code and returns the chosen row's ID in CurrentID.
        var frm = new FrmSearch(lst, Kols, "جستجو کل", "ID", "Code");
        frm.SetFrmAlign(frm, this, this.Width - LabelName.Width);
        frm.txtWidth = this.txtCode.Width;
        frm.LastKeyPressed = txtCode.GetLastPressedKey();
        if (frm.ShowDialog() == DialogResult.OK)
        {
            using (var _db = GetDb())
            {
                this.MyKol = new ucKolBll(UserStatic.CurrentUser).GetByID(frm.CurrentID, _db);
            }
            // The Tab keystroke moves focus onward, as if the user had pressed Tab after choosing.
            SendKeys.Send("{Tab}");
        }
        frm.Dispose();
    }
    private void txtCode_Leave(object sender, EventArgs e)
    {
        // Whitespace-only text is not empty, so it reaches the lookup with an empty trimmed code.
        if (this.txtCode.Text.Length == 0)
        {
            this.MyKol = null;
        }
        else
        {
            Save_Stack();
            using (var _db = Global.GetDB())
            {
                this.MyKol = new ucKolBll(UserStatic.CurrentUser).GetByCode(this.txtCode.Text.Trim(), _db);
            }
        }
    }
    private void txtCode_SearchFor(object sender, EventArgs e)
    {
        this.btnSearch.PerformClick();
    }

    /// <summary>
    /// IDs of earlier accounts, oldest first; entries are only ever added.
    /// </summary>
    private List<int> Stack;
    private int StackPointer;
    /// <summary>
    /// Example: account A is loaded, then B is typed; leaving records A.ID with pointer 1. Ctrl+Z
    /// lowers the pointer to 0 and reloads A. A second Ctrl+Z returns at once. Undo steps add
    /// nothing to the history.
    /// </summary>
    private void ucKolProperty_KeyDown(object sender, KeyEventArgs e)
    {
        //ترکیب کلید کنترل و زد به معنی بازگشت متن به قبل میباشد
        if (e.Control && e.KeyCode == Keys.Z && Stack.Any())
        {
            if (StackPointer == 0)
                return;
            StackPointer--;
            using (var _db = Global.GetDB())
            { this.MyKol = new ucKolBll(UserStatic.CurrentUser).GetByID(Stack[StackPointer], _db); }
        }
        // Space, with or without Ctrl, opens the search dialog through this first branch.
        if (e.KeyCode == Keys.Space)
        {
            this.btnSearch.PerformClick();
        }
        else if (e.Control && e.KeyCode == Keys.Space)
        {
            this.btnSearch.PerformClick();
        }
    }

    /// <summary>
    /// Only read by the MyKol setter, to decide whether clearing raises KolChanged.
    /// </summary>
    private AccountItem _MyKolBefore;
    #endregion
}
