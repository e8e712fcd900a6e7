/*
 * Hosts a list of receipt entries (cheques, transfers and accounting transfers) in a grid with a
 * toolbar for adding, editing and deleting them. The host sets the entries through LstDaryaft or
 * UpdateData, and may set a date and a bank account id that are passed on to the add dialogs; Init
 * must run once to set up the toolbar buttons, grid columns and grid events. Each add, edit or
 * delete changes the entity list, then RefreshDG rebuilds a parallel list of display rows from it,
 * and OnDaryaftPardakhtChanged hands the whole list back to the host.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Utility;

namespace ALSARIA.Trade.Base;

/// <summary>
/// Event data holding an old and a new integer id, set once through the constructor.
/// </summary>
public class ucBargehEventArgs : EventArgs
{
    public int Old_ID { get; set; }

    public int New_ID { get; set; }

    public ucBargehEventArgs(int oldId, int newId)
    {
        Old_ID = oldId;
        New_ID = newId;
    }
}
/// <summary>
/// The grid rows are built in the same order as the entity list, so the grid's current row index is
/// used directly as an index into LstDaryaft.
/// </summary>
public class ucDaryaft : ALSARIA.Controls.ucBase
{
    /// <summary>
    /// Subscribers receive the control's own list instance, not a copy, after every add, edit or
    /// delete.
    /// </summary>
    public delegate void DaryaftPardakhtChanged(List<ALSARIA.Entity.DaryaftPardakht> l);

    public event DaryaftPardakhtChanged OnDaryaftPardakhtChanged;

    /// <summary>
    /// When true, the ChangedItem handler removes an entry of detail type 46 before refreshing.
    /// </summary>
    private bool _ForEdit;

    /// <summary>
    /// Backing list for LstDaryaft; it is created on first read of the property, but RefreshDG
    /// reads the field directly and shows an empty grid while it is still null.
    /// </summary>
    private List<ALSARIA.Entity.DaryaftPardakht> _LstDaryaft;

    /// <summary>
    /// Display rows bound to the grid; rebuilt from scratch on every RefreshDG.
    /// </summary>
    private List<ALSARIA.Trade.Base_BLL.Models.DaryaftView> lstDaryaftsView;

    /// <summary>
    /// Bank account id passed to the transfer dialog when positive; stays 0 until SetTaf_ID_Bank
    /// receives a positive value.
    /// </summary>
    private long _Taf_ID_Bank;

    private long Taf_ID_Sandoogh = 0L;

    /// <summary>
    /// Default date for new entries; holds the current Persian date as an integer from construction
    /// onward, and is passed to the add dialogs only while positive.
    /// </summary>
    private int Tarikh = 0;

    private System.ComponentModel.IContainer components = null;

    private ALSARIA.UserControls.ucGridJanusProperty GridDaryaft;

    private ALSARIA.UserControls.ucToolbarProperty ToolbrUcGrid;

    public bool ForEdit
    {
        get
        {
            return _ForEdit;
        }
        set
        {
            _ForEdit = value;
        }
    }

    /// <summary>
    /// Reading never returns null because a missing list is created on demand; assigning a list
    /// rebuilds the grid at once.
    /// </summary>
    public List<ALSARIA.Entity.DaryaftPardakht> LstDaryaft
    {
        get
        {
            if (_LstDaryaft == null)
            {
                _LstDaryaft = new List<ALSARIA.Entity.DaryaftPardakht>();
            }
            return _LstDaryaft;
        }
        set
        {
            _LstDaryaft = value;
            RefreshDG();
        }
    }

    public ucDaryaft()
    {
        Taf_ID_Sandoogh = 0L;
        Tarikh = 0;
        InitializeComponent();
        // Set after InitializeComponent so every instance starts with today's date until SetTarikh
        // replaces it.
        Tarikh = PersianNowDate.NowInt();
    }

    /// <summary>
    /// Must be called once after construction; until then the toolbar has no buttons and the grid
    /// has no columns or double-click and selection handlers.
    /// </summary>
    public void Init()
    {
        List<ALSARIA.UserControls.ToolbarButton> buttonsInGroup = new List<ALSARIA.UserControls.ToolbarButton>();
        // Each of the three custom buttons opens a different add dialog; the Name strings are only
        // the keys later passed to SetTitle, and each button runs the handler given in its Click.
        buttonsInGroup.Add(new ALSARIA.UserControls.ToolbarButton
        {
            Type = ALSARIA.UserControls.ButtonType.Custom,
            Name = "ChequDaryafti",
            Click = CheqDaryafti,
            Shortcut = "",
            Image = ALSARIA.Resource.Images.Png(ALSARIA.Resource.ImageType.GlyphiconFilePng)
        });
        buttonsInGroup.Add(new ALSARIA.UserControls.ToolbarButton
        {
            Type = ALSARIA.UserControls.ButtonType.Custom,
            Name = "Bargheh",
            Click = CheqHavalehi,
            Shortcut = "",
            Image = ALSARIA.Resource.Images.Png(ALSARIA.Resource.ImageType.GlyphiconReceiptPng)
        });
        buttonsInGroup.Add(new ALSARIA.UserControls.ToolbarButton
        {
            Type = ALSARIA.UserControls.ButtonType.Custom,
            Name = "Havaleh",
            Click = Bargheh,
            Shortcut = "",
            Image = ALSARIA.Resource.Images.Png(ALSARIA.Resource.ImageType.GlyphiconCreditCard)
        });
        // Edit and Delete use the toolbar's built-in button types, so no title is set for them
        // below.
        buttonsInGroup.Add(new ALSARIA.UserControls.ToolbarButton
        {
            Type = ALSARIA.UserControls.ButtonType.Edit,
            Click = Edit,
            Shortcut = ""
        });
        buttonsInGroup.Add(new ALSARIA.UserControls.ToolbarButton
        {
            Type = ALSARIA.UserControls.ButtonType.Delete,
            Click = Delet,
            Shortcut = ""
        });
        ToolbrUcGrid.Init(buttonsInGroup);
        ToolbrUcGrid.SetTitle("ChequDaryafti", "چک دریافتی");
        ToolbrUcGrid.SetTitle("Bargheh", "برگه دریافت و پرداخت");
        ToolbrUcGrid.SetTitle("Havaleh", "حواله");
        // Double-clicking a row runs the Edit button's handler, so editing by mouse and by toolbar
        // go through the same path.
        GridDaryaft.DG.DoubleClick += DG_DoubleClick;
        GridDaryaft.DG.SelectionChanged += DG_SelectionChanged;
        List<ALSARIA.EntityView.IntializeGrid> intializeGrids = new List<ALSARIA.EntityView.IntializeGrid>();
        // Only the amount column has SumCol set, so the grid total row shows the sum of Mablagh
        // and nothing else.
        intializeGrids.Add(new ALSARIA.EntityView.IntializeGrid
        {
            NameEnglishCol = "Mablagh",
            NameFarsiCol = "مبلغ",
            SumCol = true
        });
        intializeGrids.Add(new ALSARIA.EntityView.IntializeGrid
        {
            NameEnglishCol = "Dom_Title_Vaziat",
            NameFarsiCol = "وضعیت",
            SumCol = false
        });
        intializeGrids.Add(new ALSARIA.EntityView.IntializeGrid
        {
            NameEnglishCol = "Sharh",
            NameFarsiCol = "شرح",
            SumCol = false
        });
        intializeGrids.Add(new ALSARIA.EntityView.IntializeGrid
        {
            NameEnglishCol = "Dom_Title_NoeDetail",
            NameFarsiCol = "نوع",
            SumCol = false
        });
        intializeGrids.Add(new ALSARIA.EntityView.IntializeGrid
        {
            NameEnglishCol = "Taf_Title_Debit",
            NameFarsiCol = "از حساب",
            SumCol = false
        });
        intializeGrids.Add(new ALSARIA.EntityView.IntializeGrid
        {
            NameEnglishCol = "Taf_Title_Credit",
            NameFarsiCol = "به حساب",
            SumCol = false
        });
        intializeGrids.Add(new ALSARIA.EntityView.IntializeGrid
        {
            NameEnglishCol = "ShomarehSanad",
            NameFarsiCol = "شماره سند",
            SumCol = false
        });
        intializeGrids.Add(new ALSARIA.EntityView.IntializeGrid
        {
            NameEnglishCol = "ShomarehHesab",
            NameFarsiCol = "شماره حساب",
            SumCol = false
        });
        intializeGrids.Add(new ALSARIA.EntityView.IntializeGrid
        {
            NameEnglishCol = "NameBank",
            NameFarsiCol = "نام بانک",
            SumCol = false
        });
        intializeGrids.Add(new ALSARIA.EntityView.IntializeGrid
        {
            NameEnglishCol = "NameShobeh",
            NameFarsiCol = "شعبه",
            SumCol = false
        });
        // Every column gets the same width of 100 before the grid is built from these definitions.
        foreach (ALSARIA.EntityView.IntializeGrid item in intializeGrids)
        {
            item.Width = 100;
        }
        GridDaryaft.Initialize(intializeGrids);
    }

    public void UpdateData(List<ALSARIA.Entity.DaryaftPardakht> l)
    {
        // The property setter already rebuilds the grid from the new list.
        LstDaryaft = l;
        RefreshDG();
    }

    private void DG_DoubleClick(object sender, EventArgs e)
    {
        ToolbrUcGrid.Button(ALSARIA.UserControls.ButtonType.Edit).PerformClick();
    }

    /// <summary>
    /// Loads the accounting restriction views for the current user inside a data context that is
    /// disposed as soon as the call returns.
    /// </summary>
    public void CheckMahdoodiat()
    {
        List<ALSARIA.EntityView.MahdoodiatNameIsAllowedView> mahdoodiats;
        ALSARIA.Authentication_BLL.MahdoodiatBll Mahdoodiatbll = new ALSARIA.Authentication_BLL.MahdoodiatBll(ALSARIA.Static.UserStatic.CurrentUser);
        using (ALSARIA.Entity.HesabdariDBDataContext db = GetDb())
        {
            mahdoodiats = Mahdoodiatbll.GetMahdoodiatView(ALSARIA.Enums.OperationSystem.Hesabdari, db);
        }
    }


    /// <summary>
    /// Clears the binding first so the grid never shows rows from a previous list while it is
    /// rebuilt or when the list is null.
    /// </summary>
    public void RefreshDG()
    {
        GridDaryaft.DataSource = null;
        if (_LstDaryaft == null)
        {
            return;
        }
        // One data context serves all account-title lookups for the rows and is disposed once the
        // grid is bound.
        using (ALSARIA.Entity.HesabdariDBDataContext modelDB = GetDb())
        {
            lstDaryaftsView = new List<ALSARIA.Trade.Base_BLL.Models.DaryaftView>();
            foreach (ALSARIA.Entity.DaryaftPardakht item in _LstDaryaft)
            {
                int? dom_ID_Vaziat = item.Dom_ID_Vaziat;
                // A missing status is written back into the entity itself as 100, so the host's
                // list is changed as a side effect of displaying it.
                if (!dom_ID_Vaziat.HasValue)
                {
                    item.Dom_ID_Vaziat = 100;
                }
                ALSARIA.Trade.Base_BLL.Models.DaryaftView daryaftView = new ALSARIA.Trade.Base_BLL.Models.DaryaftView
                {
                    ID = item.ID
                };
                decimal? mablagh = item.Mablagh;
                // Null amounts show as 0 and null text fields as empty strings; a missing due date
                // becomes the default value of its type.
                daryaftView.Mablagh = mablagh ?? 0m;
                daryaftView.Sharh = item.Sharh ?? string.Empty;
                daryaftView.Tarikh = item.Tarikh;
                dom_ID_Vaziat = item.Dom_ID_Vaziat;
                daryaftView.Dom_ID_Vaziat = (int)(dom_ID_Vaziat ?? 100);
                daryaftView.Dom_ID_NoeDetail = item.Dom_ID_NoeDetail;
                daryaftView.ShomarehSanad = item.ShomarehSanad;
                daryaftView.TarikhSarResidChek = item.TarikheVosool.GetValueOrDefault();
                daryaftView.ShomarehHesab = item.ShomareHesab ?? "";
                daryaftView.NameBank = (item.NameBank ?? "");
                daryaftView.NameShobeh = (item.NameShobe ?? "");
                ALSARIA.Trade.Base_BLL.Models.DaryaftView daryaftView2 = daryaftView;
                // Debit and credit titles are looked up only for ids above 0; otherwise the title
                // is left unset and the cell is blank.
                if (item.Taf_ID_BedehKar.GetValueOrDefault() > 0)
                {
                    daryaftView2.Taf_Title_Debit = new ALSARIA.Common_BLL.HesabhayeTafsiliBll(ALSARIA.Static.UserStatic.CurrentUser).GetByID(item.Taf_ID_BedehKar ?? 0, modelDB).Title;
                }
                if (item.Taf_ID_BestanKar.GetValueOrDefault() > 0)
                {
                    daryaftView2.Taf_Title_Credit = new ALSARIA.Common_BLL.HesabhayeTafsiliBll(ALSARIA.Static.UserStatic.CurrentUser).GetByID(item.Taf_ID_BestanKar ?? 0, modelDB).Title;
                }
                dom_ID_Vaziat = item.Dom_ID_Vaziat;
                // Status codes 100 to 103 get a label prefixed with the code; any other code
                // leaves the status title unset.
                switch (dom_ID_Vaziat.Value)
                {
                    case 100:
                        daryaftView2.Dom_Title_Vaziat = "100 انتظار وصول";
                        break;
                    case 101:
                        daryaftView2.Dom_Title_Vaziat = "101 وصول شده";
                        break;
                    case 102:
                        daryaftView2.Dom_Title_Vaziat = "102 برگشتی";
                        break;
                    case 103:
                        daryaftView2.Dom_Title_Vaziat = "103 پرداخت شده";
                        break;
                }
                dom_ID_Vaziat = item.Dom_ID_NoeDetail;
                // Detail type 44 is a received cheque and 45 a transfer; for 46 the master type
                // decides, e.g. an entry with detail 46 and master 41 is labelled as an invoice,
                // while detail 46 with any other master is labelled as an accounting transfer.
                switch (dom_ID_Vaziat.Value)
                {
                    case 44:
                        daryaftView2.Dom_Title_NoeDetail = "دریافتی چک";
                        break;
                    case 45:
                        daryaftView2.Dom_Title_NoeDetail = "حواله";
                        break;
                    case 46:
                        if (item.Dom_ID_NoeMaster == 41)
                        {
                            daryaftView2.Dom_Title_NoeDetail = "فاکتور";
                        }
                        else
                        {
                            daryaftView2.Dom_Title_NoeDetail = "حواله حسابداری";
                        }
                        break;
                }
                lstDaryaftsView.Add(daryaftView2);
            }
            GridDaryaft.DataSource = lstDaryaftsView;
        }

    }


    /// <summary>
    /// Opens the received-cheque dialog in add mode with the default date; on OK the returned
    /// entity is appended, the grid rebuilt and subscribers notified, while Cancel changes nothing.
    /// </summary>
    private void CheqDaryafti(object sender, EventArgs e)
    {
        ALSARIA.Treasury.ChequePardakhti.frmChekDaryaftiAdd frmChekDaryaftiAdd = new ALSARIA.Treasury.ChequePardakhti.frmChekDaryaftiAdd(false);
        if (Tarikh > 0)
        {
            frmChekDaryaftiAdd.SetTarikh(Tarikh);
        }
        if (frmChekDaryaftiAdd.ShowDialog() == DialogResult.OK)
        {
            LstDaryaft.Add(frmChekDaryaftiAdd.MyObject);
            RefreshDG();
            if (this.OnDaryaftPardakhtChanged != null)
            {
                this.OnDaryaftPardakhtChanged(LstDaryaft);
            }
        }
    }

    /// <summary>
    /// Same add flow as the cheque handler, but with the accounting-transfer dialog for a receipt.
    /// </summary>
    private void Bargheh(object sender, EventArgs e)
    {
        frmHavalehHesabdariAdd frmHavalehHesabdariAdd = new frmHavalehHesabdariAdd(ALSARIA.Enums.NoeBargehDaryaftPardakht.Daryafti, false);
        if (Tarikh > 0)
        {
            frmHavalehHesabdariAdd.SetTarikh(Tarikh);
        }
        if (frmHavalehHesabdariAdd.ShowDialog() == DialogResult.OK)
        {
            LstDaryaft.Add(frmHavalehHesabdariAdd.MyObject);
            RefreshDG();
            if (this.OnDaryaftPardakhtChanged != null)
            {
                this.OnDaryaftPardakhtChanged(LstDaryaft);
            }
        }
    }

    /// <summary>
    /// Same add flow with the transfer dialog; this is the only add dialog that also receives the
    /// bank account id, and only when one above 0 has been set.
    /// </summary>
    private void CheqHavalehi(object sender, EventArgs e)
    {
        frmHavalehAdd frmHavalehAdd = new frmHavalehAdd(ALSARIA.Enums.NoeBargehDaryaftPardakht.Daryafti, false);
        if (Tarikh > 0)
        {
            frmHavalehAdd.SetTarikh(Tarikh);
        }
        if (_Taf_ID_Bank > 0)
        {
            frmHavalehAdd.SetTaf_ID_Bank(_Taf_ID_Bank);
        }
        if (frmHavalehAdd.ShowDialog() == DialogResult.OK)
        {
            LstDaryaft.Add(frmHavalehAdd.MyObject);
            RefreshDG();
            if (this.OnDaryaftPardakhtChanged != null)
            {
                this.OnDaryaftPardakhtChanged(LstDaryaft);
            }
        }
    }

    /// <summary>
    /// In edit mode removes the first entry of detail type 46; when there is none, Remove is given
    /// null and the list stays unchanged.
    /// </summary>
    private void uccStaticDGDarayaftPardakht1_ChangedItem(object sender, EventArgs e)
    {
        if (ForEdit)
        {
            _LstDaryaft.Remove(_LstDaryaft.FirstOrDefault((ALSARIA.Entity.DaryaftPardakht x) => (x.Dom_ID_NoeDetail == 46)));
            RefreshDG();
        }
        CheckMahdoodiat();
    }

    private void Edit(object sender, EventArgs e)
    {
        // Runs only when the list has items, a row is selected and its index falls inside the
        // list, so an empty grid or stale selection does nothing.
        if (_LstDaryaft != null && _LstDaryaft.Any() && GridDaryaft.CurrentRow() != null && LstDaryaft.Count > GridDaryaft.CurrentRowIndex())
        {
            ALSARIA.Entity.DaryaftPardakht daryaftPardakht = LstDaryaft[GridDaryaft.CurrentRowIndex()];
            if (daryaftPardakht != null)
            {
                // The entry's detail type picks which dialog opens in edit mode; the dialog gets
                // the existing entity and on OK its result replaces the entry at the same index.
                switch ((ALSARIA.Enums.NoeDetailDaryaftPardakht)daryaftPardakht.Dom_ID_NoeDetail.Value)
                {
                    case ALSARIA.Enums.NoeDetailDaryaftPardakht.Cheque:
                        {
                            ALSARIA.Treasury.ChequePardakhti.frmChekDaryaftiAdd frmChekDaryaftiAdd2 = new ALSARIA.Treasury.ChequePardakhti.frmChekDaryaftiAdd(true);
                            frmChekDaryaftiAdd2.MyObject = daryaftPardakht;
                            if (frmChekDaryaftiAdd2.ShowDialog() == DialogResult.OK)
                            {
                                LstDaryaft[GridDaryaft.CurrentRowIndex()] = frmChekDaryaftiAdd2.MyObject;
                                RefreshDG();
                                if (this.OnDaryaftPardakhtChanged != null)
                                {
                                    this.OnDaryaftPardakhtChanged(LstDaryaft);
                                }
                            }
                            break;
                        }
                    case ALSARIA.Enums.NoeDetailDaryaftPardakht.Havaleh:
                        {
                            ALSARIA.Trade.Base.frmHavalehAdd frmHavalehAdd2 = new ALSARIA.Trade.Base.frmHavalehAdd(ALSARIA.Enums.NoeBargehDaryaftPardakht.Daryafti, true);
                            frmHavalehAdd2.MyObject = daryaftPardakht;
                            if (frmHavalehAdd2.ShowDialog() == DialogResult.OK)
                            {
                                LstDaryaft[GridDaryaft.CurrentRowIndex()] = frmHavalehAdd2.MyObject;
                                RefreshDG();
                                if (this.OnDaryaftPardakhtChanged != null)
                                {
                                    this.OnDaryaftPardakhtChanged(LstDaryaft);
                                }
                            }
                            break;
                        }
                    case ALSARIA.Enums.NoeDetailDaryaftPardakht.HavalehHesabdari:
                        {
                            ALSARIA.Trade.Base.frmHavalehHesabdariAdd frmHavalehHesabdariAdd2 = new ALSARIA.Trade.Base.frmHavalehHesabdariAdd(ALSARIA.Enums.NoeBargehDaryaftPardakht.Daryafti, true);
                            frmHavalehHesabdariAdd2.MyObject = daryaftPardakht;
                            if (frmHavalehHesabdariAdd2.ShowDialog() == DialogResult.OK)
                            {
                                LstDaryaft[GridDaryaft.CurrentRowIndex()] = frmHavalehHesabdariAdd2.MyObject;
                                RefreshDG();
                                if (this.OnDaryaftPardakhtChanged != null)
                                {
                                    this.OnDaryaftPardakhtChanged(LstDaryaft);
                                }
                            }
                            break;
                        }
                }
            }
        }
    }

    private void DG_SelectionChanged(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Rebuilds the grid from the entity list whenever this filter event fires.
    /// </summary>
    private void ucGridVaslash1_FilterApplied(object sender, EventArgs e)
    {
        RefreshDG();
    }

    /// <summary>
    /// Deletes the selected entry after confirmation; with no selected row it returns without
    /// prompting.
    /// </summary>
    private void Delet(object sender, EventArgs e)
    {
        if (GridDaryaft.CurrentRow() == null)
        {
            return;
        }
        System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
        int? dom_ID_NoeDetail = LstDaryaft[GridDaryaft.CurrentRowIndex()].Dom_ID_NoeDetail;
        // The extra warning is built only for a cheque (detail 44) already saved with a non-zero
        // ID, because only then can it have stored turnover records.
        if (dom_ID_NoeDetail.GetValueOrDefault() == 44 && dom_ID_NoeDetail.HasValue && LstDaryaft[GridDaryaft.CurrentRowIndex()].ID != 0)
        {
            ALSARIA.Treasury_BLL.BargehPardakhtBll bargehPardakhtBll = new ALSARIA.Treasury_BLL.BargehPardakhtBll(ALSARIA.Static.UserStatic.CurrentUser);
            ALSARIA.Entity.HesabdariDBDataContext db = GetDb();
            List<ALSARIA.Entity.GardesheChek> gardesheChek;
            try
            {
                gardesheChek = bargehPardakhtBll.GetGardeshChek(LstDaryaft[GridDaryaft.CurrentRowIndex()].ID, db);
            }
            finally
            {
                // The context is disposed in finally so it is released even when the turnover
                // lookup throws.
                if (db != null)
                {
                    ((IDisposable)db).Dispose();
                }
            }
            // Adds a line giving how many turnover records exist, e.g. a cheque with 3 records
            // yields a warning naming 3; a null result adds no line.
            if (gardesheChek != null)
            {
                int count = gardesheChek.Count;
                stringBuilder.Append(string.Format("- این چک دارای {0} گردش مالی است که در صورت حذف، این گردش ها حذف خواهند شد.", count));
                stringBuilder.Append(Environment.NewLine);
            }
        }
        if (ALSARIA.Controls.MessageForms.YesNoMessage.ShowMessage("حذف", stringBuilder.ToString(), "آیا می خواهید ردیف انتخاب شده را حذف کنید؟") == DialogResult.Yes)
        {
            // Removes the entry by reference; the grid is then rebuilt and subscribers get the
            // shortened list.
            LstDaryaft.Remove(LstDaryaft[GridDaryaft.CurrentRowIndex()]);
            RefreshDG();
            if (this.OnDaryaftPardakhtChanged != null)
            {
                this.OnDaryaftPardakhtChanged(LstDaryaft);
            }
        }
    }

    /// <summary>
    /// An invalid Persian date is ignored and the previous default date, initially today, is kept.
    /// </summary>
    public void SetTarikh(int tarikh)
    {
        if (PersianNowDate.IsValidDate(tarikh))
        {
            Tarikh = tarikh;
        }
    }

    /// <summary>
    /// Zero or negative ids are ignored, leaving the previously set bank id in place.
    /// </summary>
    public void SetTaf_ID_Bank(long tafId)
    {
        if (tafId > 0L)
        {
            _Taf_ID_Bank = tafId;
        }
    }

    /// <summary>
    /// As with the bank id, only a positive value replaces the stored one.
    /// </summary>
    public void SetTaf_ID_Sandoogh(long tafId)
    {
        if (tafId > 0L)
        {
            Taf_ID_Sandoogh = tafId;
        }
    }

    /// <summary>
    /// Disposes designer-created components only on explicit disposal, then lets the base control
    /// release the rest.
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
    /// The fill-docked grid is added before the top-docked toolbar, so the toolbar takes its
    /// 32-pixel strip first and the grid fills the remaining 338 pixels of the 370-pixel control.
    /// </summary>
    private void InitializeComponent()
    {
        GridDaryaft = new ALSARIA.UserControls.ucGridJanusProperty();
        ToolbrUcGrid = new ALSARIA.UserControls.ucToolbarProperty();
        SuspendLayout();
        GridDaryaft.Changed = false;
        GridDaryaft.DataSource = null;
        GridDaryaft.Dock = DockStyle.Fill;
        GridDaryaft.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        GridDaryaft.Location = new System.Drawing.Point(0, 32);
        GridDaryaft.Margin = new Padding(4, 3, 4, 3);
        GridDaryaft.Name = "GridDaryaft";
        GridDaryaft.NextControlForSendingFocuse = null;
        GridDaryaft.PrintSettings = null;
        GridDaryaft.RightToLeft = RightToLeft.Yes;
        GridDaryaft.ShowColumnHeader = true;
        GridDaryaft.ShowFilterBar = false;
        GridDaryaft.ShowGroupBox = false;
        GridDaryaft.ShowGroupTotal = true;
        GridDaryaft.ShowLblSelectAll = false;
        GridDaryaft.ShowRowHeader = true;
        GridDaryaft.ShowToolBar = true;
        GridDaryaft.ShowTotalRow = true;
        GridDaryaft.Size = new System.Drawing.Size(560, 338);
        GridDaryaft.TabIndex = 40;
        ToolbrUcGrid.Changed = false;
        ToolbrUcGrid.Dock = DockStyle.Top;
        ToolbrUcGrid.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        ToolbrUcGrid.Location = new System.Drawing.Point(0, 0);
        ToolbrUcGrid.Margin = new Padding(0);
        ToolbrUcGrid.Name = "ToolbrUcGrid";
        ToolbrUcGrid.RightToLeft = RightToLeft.Yes;
        ToolbrUcGrid.Size = new System.Drawing.Size(560, 32);
        ToolbrUcGrid.TabIndex = 42;
        AutoScaleMode = AutoScaleMode.Inherit;
        Controls.Add(GridDaryaft);
        Controls.Add(ToolbrUcGrid);
        Name = "ucDaryaft";
        Size = new System.Drawing.Size(560, 370);
        ResumeLayout(false);
    }
}
