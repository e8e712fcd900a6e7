/*
 * Lets the user choose an account item by typing its code, picking it from a search dialog, or
 * stepping back with Ctrl+Z through items chosen earlier. Every path ends by assigning MyKol,
 * whose setter shows the code and title, swaps the status image, raises KolChanged and sets
 * ChangedKol. Set_KolHistory records the ID of the item shown before each lookup by code, and the
 * key handler walks back through those IDs. Each lookup opens its own database context from
 * Global.GetDB and disposes it before returning.
 */
using ALSARIA.Controls;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Finance.Coding_BLL;
using ALSARIA.Resource;
using ALSARIA.Static;
using ALSARIA.UserControls.Forms;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ALSARIA.Finance.Coding.uc;

public partial class ucAccountKolProperty : UserControl
{
    public bool ChangedKol { get; set; }
    public event delKolChanged KolChanged;
    public delegate void delKolChanged();
    public ucAccountKolProperty()
    {
        InitializeComponent();
        LabelName.Text = "کل";
        btnSearch.Text = "جستجو";
        lblName.Text = "--";
        ChangedKol = false;
        MyKolHistoryItem = new List<int>();
    }
    public void SetKol(int id)
    {
        using var db = Global.GetDB();
        MyKol = new KolBll(UserStatic.CurrentUser).GetByID(id, db);
    }

    /// <summary>
    /// Appends the current item's ID and points the index past the end, so the next Ctrl+Z loads
    /// the newest entry. For example, with history [5] the index is 1, one Ctrl+Z loads ID 5, and a
    /// second does nothing.
    /// </summary>
    private void Set_KolHistory()
    {
        if (MyKol != null)
        {
            tempKol = MyKol;
            MyKolHistoryItem.Add(MyKol.ID);
            KolHistoryCurrentIndex = MyKolHistoryItem.Count;
        }
    }
    private int KolHistoryCurrentIndex;
    List<int> MyKolHistoryItem;
    private AccountItem tempKol { get; set; }
    private AccountItem myKol;
    public AccountItem MyKol
    {
        get { return myKol; }
        // Clearing to null neither raises KolChanged nor resets ChangedKol. A non-null value
        // raises KolChanged before the text box and label are updated, so handlers still see the
        // old code and title there.
        set
        {
            myKol = value;
            if (value == null)
            {
                txtCode.Text = string.Empty;
                lblName.Text = string.Empty;
                lblName.Image = Images.Png(ImageType.Cross_24Px);
            }
            else
            {
                if (KolChanged != null)
                {
                    KolChanged();
                }
                ChangedKol = true;
                txtCode.Text = value.Code;
                lblName.Text = value.Title;
                lblName.Image = Images.Gif(GifType.I_Confirm);
            }
        }
    }

    [System.ComponentModel.DefaultValue("نام")]
    public string LabelText
    {
        get { return this.LabelName.Text; }
        set { this.LabelName.Text = value; }
    }
    [System.ComponentModel.DefaultValue("--")]
    public string lblText
    {
        get { return this.lblName.Text; }
        set { this.lblName.Text = value; }
    }
    [System.ComponentModel.DefaultValue(" ")]
    public string btnText
    {
        get { return this.btnSearch.Text; }
        set { this.btnSearch.Text = value; }
    }
    public string txtText
    {
        get { return this.txtCode.Text; }
        set { this.txtCode.Text = value; }
    }
    [System.ComponentModel.DefaultValue(" ")]
    public string txtWaterMarkText
    {
        get { return this.txtCode.WaterMark; }
        set { this.txtCode.WaterMark = value; }
    }
    /// <summary>
    /// Column widths are reapplied on each paint, which needs an array of at least three values.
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
    [System.ComponentModel.DefaultValue(typeof(int[]), "100,100,55")]
    public int[] lstColumnsSize
    {
        get { return tLstColumnsSize; }
        set
        {
            tLstColumnsSize = value;
            if (value != null)
            {
                tbl.ColumnStyles[0].SizeType = System.Windows.Forms.SizeType.Absolute;
                tbl.ColumnStyles[1].SizeType = System.Windows.Forms.SizeType.Absolute;
                tbl.ColumnStyles[2].SizeType = System.Windows.Forms.SizeType.Absolute;
                tbl.ColumnStyles[3].SizeType = System.Windows.Forms.SizeType.Percent;
                tbl.ColumnStyles[0].Width = value[0];
                tbl.ColumnStyles[1].Width = value[1];
                tbl.ColumnStyles[2].Width = value[2];
            }
        }
    }

    int[] tLstColumnsSize;
    /// <summary>
    /// After OK the chosen item is loaded by ID and a Tab is sent. If the text box has focus, this
    /// moves focus on and fires its Leave handler, which records history and looks the item up
    /// again by code.
    /// </summary>
    private void btnSearch_Click(object sender, EventArgs e)
    {
        List<IntializeGrid> lst = new List<IntializeGrid>();
        lst.Add(new IntializeGrid { NameEnglishCol = "CodeCol", NameFarsiCol = "کد", Width = 50 });
        lst.Add(new IntializeGrid { NameEnglishCol = "TitleCol", NameFarsiCol = "نام", Width = 100 });
        using (var db = Global.GetDB())
        {
            var aye = new KolBll(UserStatic.CurrentUser).GetAll(db);
            FrmSearch frm = new(lst, aye, "جستجوی کل", "CodeCol", "TitleCol");
            frm.SetFrmAlign(frm, this, this.Width - LabelName.Width);
            frm.txtWidth = txtCode.Width;
            frm.LastKeyPressed = txtCode.GetLastPressedKey();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                MyKol = new KolBll(UserStatic.CurrentUser).GetByID(frm.CurrentID, db);
                System.Windows.Forms.SendKeys.Send("{TAB}");
            }
        }
    }
    /// <summary>
    /// The empty check uses the untrimmed text, so text made only of spaces still goes to the code
    /// lookup as an empty string. History is recorded before the lookup, so it holds the item that
    /// was shown before.
    /// </summary>
    private void txtCode_Leave(object sender, EventArgs e)
    {
        if (txtCode.Text.Length == 0)
        {
            MyKol = null;
        }
        else
        {
            Set_KolHistory();
            using var db = Global.GetDB();
            MyKol = new KolBll(UserStatic.CurrentUser).GetByCode(txtCode.Text.Trim(), db);
        }
    }
    private void txtCode_SearchFor(object sender, EventArgs e)
    {
        btnSearch.PerformClick();
    }

    /// <summary>
    /// Undo only moves the index back and does not add to the history. Leaving the text box
    /// afterwards appends the shown item again.
    /// </summary>
    private void ucAccountKolProperty_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.Control && e.KeyCode == Keys.Z && MyKolHistoryItem.Any())
        {
            if (KolHistoryCurrentIndex == 0)
            {
                return;
            }
            KolHistoryCurrentIndex--;
            using var db = Global.GetDB();
            MyKol = new KolBll(UserStatic.CurrentUser).GetByID(MyKolHistoryItem[KolHistoryCurrentIndex], db);
        }
        // Together with the next check, Space opens the search whether or not Ctrl is held.
        if (e.KeyCode == Keys.Space && !e.Control)
        {
            btnSearch.PerformClick();

        }
        if (e.Control && e.KeyCode == Keys.Space)
        {
            btnSearch.PerformClick();

        }
    }

}
