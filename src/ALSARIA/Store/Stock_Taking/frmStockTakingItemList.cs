/*
 * Shows the items of one stock-count session in a grid and lets the user add products, edit or
 * delete items, and build addition or deduction vouchers from the counted differences. Choosing a
 * session in the combo sets _StockTakingId and calls RefreshDG. RefreshDG starts
 * LoadDataForDGThread, which fills _lstDetailFull off the UI thread and then invokes LoadDataForDG
 * to bind the grid, copy the list into _lstDetail and call LoadRemain. Each change opens its own
 * database context and transaction, and commits only when the business call succeeds. On form
 * load, CheckMahdoodiat uses permission records to decide which main toolbar buttons are shown and
 * enabled.
 */
#region

using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using ALSARIA.Authentication_BLL;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.EntityView;
using ALSARIA.Resource;
using ALSARIA.Static;
using ALSARIA.Store.Stock_TakingBll;
using ALSARIA.Store.Stock_TakingBll.Models;
using ALSARIA.StoreRequest.AdditionFolder;
using ALSARIA.StoreRequest.DeductionFolder;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using ALSARIA.ViewEntity;

#endregion

namespace ALSARIA.Store.Stock_Taking
{
    /// <summary>
    /// RefreshDG and CheckMahdoodiat override frmBaseView members. GetDb, ForSearch, CurrentCode,
    /// CurrentID and CurrentUser are used here without being declared in this class.
    /// </summary>
    public class frmStockTakingItemList : frmBaseView
    {
        #region Fields

        /// <summary>
        /// Built again on every LoadRemain call: one row per item in _lstDetail plus a trailing
        /// blank row, with the same six columns as the header labels in tableLayoutPanel3.
        /// </summary>
        private TableLayoutPanel tblRemain;
        /// <summary>
        /// _lstDetailFull holds every item loaded for the session and is replaced by each
        /// background load. _lstDetail is a copy taken from it in ucGridView1TotalRowChanged, and
        /// LoadRemain reads that copy.
        /// </summary>
        private List<StockTakingItemView> _lstDetail, _lstDetailFull;
        /// <summary>
        /// _thLoadData is the background loader started by RefreshDG; the closing handler
        /// interrupts both threads.
        /// </summary>
        private Thread _thLoadData, _thRefresh;
        private FillDataGridViewDelegate _fillDataGridViewDelegate;
        /// <summary>
        /// The session whose items are loaded. It is kept in step with the combo by
        /// cmbGheymatForush_SelectedValueChanged, and 0 means none is selected.
        /// </summary>
        private int _StockTakingId;
        private System.ComponentModel.IContainer components;
        private ucGridJanusProperty dataGridView1;
        private TableLayoutPanel tableLayoutPanel;
        private Label label1;
        private sComboBox cmbStockTaking;
        private Panel panelKala;
        private TableLayoutPanel tableLayoutPanel3;
        private Label label7;
        private Label label6;
        private Label label5;
        private Label label4;
        private Label label3;
        private Label label2;
        private TabControl tabControl1;
        private TabPage tabPageKala;
        private TabPage tabPageKalaRemain;
        private TableLayoutPanel tableLayoutPanel4;
        private ucToolbarProperty toolbar1;
        private ucToolbarProperty toolbarSituation;

        #endregion Fields

        /// <summary>
        /// With no session ID, the combo stays enabled and the user picks a session.
        /// </summary>
        public frmStockTakingItemList() : this(0)
        {
        }

        public frmStockTakingItemList(int id)
        {
            // Reset before InitializeComponent, because binding the combo further down can raise
            // SelectedValueChanged, which writes this field and starts a load.
            _StockTakingId = 0;
            components = null;
            InitializeComponent();

            #region Toolbar

            // The Search-type button runs btnNew_Click, which adds products from a search, and the
            // New-type button runs btnEdit_Click. Their captions are replaced right after Init.
            List<ToolbarButton> list = new List<ToolbarButton>();
            list.Add(new ToolbarButton
            {
                Type = ButtonType.Search,
                Click = btnNew_Click,
                Shortcut = "F2"
            });
            list.Add(new ToolbarButton
            {
                Type = ButtonType.New,
                Click = btnEdit_Click,
                Shortcut = "ShiftF1"
            });
            list.Add(new ToolbarButton
            {
                Type = ButtonType.Delete,
                Click = btnDelete_Click,
                Shortcut = "Del"
            });
            list.Add(new ToolbarButton
            {
                Type = ButtonType.Refresh,
                Click = btnRefresh_Click,
                Shortcut = "F5"
            });
            list.Add(new ToolbarButton
            {
                Type = ButtonType.OkAndClose,
                Click = buttonOk_Click
            });
            toolbar1.Init(list);
            toolbar1.SetTitle(ButtonType.Search, "افزاشیاش");
            toolbar1.SetTitle(ButtonType.New, "کاهیاش");

            // Second toolbar, under the tabs, for the two voucher actions that act on the whole
            // loaded list rather than on the selected row.
            list = new List<ToolbarButton>
            {
                new ToolbarButton
                {
                    Type = ButtonType.CustomImage,
                    Name = "اصلاح تعداد",
                    Title = "اصلاح تعداد",
                    Image = Images.Png(ImageType.Edit),
                    Click = ToolbarButonCorrectQuntity_Click
                },
                new ToolbarButton
                {
                    Type = ButtonType.CustomImage,
                    Name = "معدل میزان موجودی",
                    Title = "معدل میزان موجودی",
                    Image = Images.Png(ImageType.Edit),
                    Click = ToolbarButonCorrectRemain_Click
                }
            };
            toolbarSituation.Init(list, true);
            #endregion

            // Grid columns bind by property name on StockTakingItemView. The four numeric columns
            // use two-decimal format and are summed in the grid's total row.
            List<IntializeGrid> colDetail = new List<IntializeGrid>
            {
                new IntializeGrid
                {
                    NameEnglishCol = "Kal_Code",
                    NameFarsiCol = "کد",
                },
                new IntializeGrid
                {
                    NameEnglishCol = "Kal_Title",
                    NameFarsiCol = "عنوان"
                },
                new IntializeGrid
                {
                    NameEnglishCol = "Pro_Title_Unit",
                    NameFarsiCol = "واحد اندازیه گیری"
                },
                new IntializeGrid
                {
                    NameEnglishCol = "Additions",
                    NameFarsiCol = "تعداد اضافات",
                    ColumnFormat = "n2",
                    SumCol = true
                },
                new IntializeGrid
                {
                    NameEnglishCol = "Deductions",
                    NameFarsiCol = "تعداد کاهش",
                    ColumnFormat = "n2",
                    SumCol = true
                },
                new IntializeGrid
                {
                    NameEnglishCol = "Remind",
                    NameFarsiCol = "میزان موجودی",
                    ColumnFormat = "n2",
                    SumCol = true
                },
                new IntializeGrid
                {
                    NameEnglishCol = "Quantity",
                    NameFarsiCol = "تعداد اندازه گیری شده",
                    ColumnFormat = "n2",
                    SumCol = true
                }
            };
            foreach (var item in colDetail)
            {
                item.Width = 100;
            }

            dataGridView1.Initialize(colDetail);
            dataGridView1.DG.DoubleClick += DataGridDoubleClick;
            ForSearch = ForSearch;
            // The OK-and-close button stays hidden and disabled at construction.
            toolbar1.Button(ButtonType.OkAndClose).Visible = toolbar1.Button(ButtonType.OkAndClose).Enabled = false;
            StockTakingBll bll = new StockTakingBll(UserStatic.CurrentUser);
            using var dbContext = GetDb();
            var data = bll.GetAllList(dbContext);
            // Each session becomes one combo entry: its ID as the key, and its title followed by
            // its start and end dates in yyyy/MM/dd as the text.
            List<KeyValue<int, string>> DataSourceGheymat = data.Select(c=> new KeyValue<int, string>(c.ID, c.Title + " تاریخ:" + c.FromDate.ToString("0000/00/00") + " تا: " + c.ToDate.ToString("0000/00/00"))).ToList();
            cmbStockTaking.DataSource = DataSourceGheymat;
            // A positive ID preselects that session and locks the combo, so this form then shows
            // only that session.
            if (id > 0)
            {
                cmbStockTaking.SelectedValue = id;
                cmbStockTaking.Enabled = false;
            }

            // The remaining-stock tab is taken out of the tab control here, and LoadRemain builds
            // its table only while that tab is the selected one.
            tabControl1.TabPages.Remove(tabPageKalaRemain);
        }
        /// <summary>
        /// Takes every loaded item with a positive addition count, has
        /// StockTakingItemBll.createObject build a Bargeh for the selected session with the flag
        /// true, and opens it in the addition form. Nothing happens when the list is null or empty.
        /// </summary>
        private void ToolbarButonCorrectQuntity_Click(object? sender, EventArgs e)
        {
            if (_lstDetailFull == null || _lstDetailFull.Count == 0)
                return;
            var items = _lstDetailFull.Where(c => c.Additions > 0).ToList();
            var bll = new StockTakingItemBll(CurrentUser);
            using var dbContext = GetDb();
            Bargeh ghvoid = bll.createObject(cmbStockTaking.SelectedValue.ToInt(), items, true,
                dbContext);
            var frm = new FrmAdditionAdd(false) { MyObject = ghvoid };
            frm.ShowDialog();
        }

        /// <summary>
        /// Deduction counterpart of ToolbarButonCorrectQuntity_Click: it selects the items with a
        /// positive deduction count, passes the flag false, and opens the result in the deduction
        /// form.
        /// </summary>
        private void ToolbarButonCorrectRemain_Click(object? sender, EventArgs e)
        {
            if (_lstDetailFull == null || _lstDetailFull.Count == 0)
                return;
            var items = _lstDetailFull.Where(c => c.Deductions > 0).ToList();
            var bllDeduction = new StockTakingItemBll(CurrentUser);
            using var dbContext = GetDb();
            Bargeh ghvoid = bllDeduction.createObject(cmbStockTaking.SelectedValue.ToInt(), items,false, dbContext);
            var frm = new FrmDeductionAdd(false) { MyObject = ghvoid };
            frm.ShowDialog();
        }

        /// <summary>
        /// Builds a fresh table of labels and editable quantity boxes from _lstDetail. It must run
        /// after ucGridView1TotalRowChanged has copied the current list. The table is hidden while
        /// rows are added and shown at the end.
        /// </summary>
        private void LoadRemain()
        {
            if (tabControl1.SelectedTab != tabPageKalaRemain)
            {
                return;
            }
            this.tblRemain = new TableLayoutPanel
            {
                ColumnCount = 6,
                Dock = DockStyle.Fill,
                AutoScroll = true,
                CellBorderStyle = TableLayoutPanelCellBorderStyle.Single
            };
            if (!panelKala.Controls.Contains(tblRemain))
                panelKala.Controls.Remove(tblRemain);
            panelKala.Controls.Add(this.tblRemain);
            tblRemain.Hide();
            tblRemain.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 50F));
            tblRemain.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            tblRemain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tblRemain.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            tblRemain.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            tblRemain.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            int i = 0;

            foreach (var item in _lstDetail)
            {
                // Each item adds one 32-pixel row. Rows are numbered from 1 in column 0, so the
                // third item shows "3".
                tblRemain.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));

                tblRemain.Controls.Add(GetRemainControl((i + 1).ToString()), 0, i);
                tblRemain.Controls.Add(GetRemainControl(item.Kal_Code), 1, i);
                tblRemain.Controls.Add(GetRemainControl(item.Kal_Title), 2, i);
                tblRemain.Controls.Add(GetRemainControl(item.Pro_Title_Unit), 3, i);
                // Only column 4 is editable. The item ID is stored in the box's Tag so txt_KeyDown
                // can find the item, and a quantity of 0 or less shows as an empty box.
                tblRemain.Controls.Add(GetRemainControl(item.ID, item.Quantity > 0 ? item.Quantity.ToString() : ""),
                    4, i);
                tblRemain.Controls.Add(GetRemainControl(item.Remind.ToString()), 5, i);


                i++;
            }


            // Extra blank row after the last item.
            tblRemain.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            tblRemain.Controls.Add(GetRemainControl(""), 0, i);
            this.tblRemain.Show();
        }
        private Control GetRemainControl(string Text)
        {
            Label lbl = new Label
            {
                Dock = DockStyle.Fill,
                TextAlign = System.Drawing.ContentAlignment.MiddleCenter,
                Text = Text
            };

            return lbl;
        }

        /// <summary>
        /// Text box for a measured quantity. It accepts numbers only, and its Tag carries the item
        /// ID that txt_KeyDown reads back.
        /// </summary>
        private Control GetRemainControl(int id, string Text)
        {
            sTextBox txt = new sTextBox
            {
                Dock = DockStyle.Fill,
                TextAlign = HorizontalAlignment.Center,
                Text = Text,
                ValidationCheck = ValidationStates.Number,
                WaterMark = "",
                Tag = id
            };
            txt.KeyDown += txt_KeyDown;

            return txt;
        }

        /// <summary>
        /// Saves a quantity when Enter is pressed in a remaining-stock box. It looks the item up in
        /// _lstDetailFull by the ID in Tag and does nothing if the value is unchanged. Otherwise it
        /// calls UpdateQuantity in a transaction, and only after the commit does it change the
        /// in-memory item and redraw the grid.
        /// </summary>
        private void txt_KeyDown(object? sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter)
            {
                return;
            }
            var txt = (sTextBox)sender;
            int id = txt.Tag.ToString().ToInt();
            StockTakingItemView model = _lstDetailFull.FirstOrDefault(c => c.ID == id);
            if (model.Quantity == txt.DoubleValue)
            {
                return;
            }
            else
            {
                StockTakingItemBll bll = new StockTakingItemBll(UserStatic.CurrentUser);
                using var dbContext = GetDb();
                using var tran = dbContext.Database.BeginTransaction();
                try
                {
                    if (bll.UpdateQuantity(id, txt.DoubleValue, dbContext))
                    {
                        tran.Commit();
                        model.Quantity = txt.DoubleValue;
                        dataGridView1.DG.UpdateData();
                        dataGridView1.DG.Refresh();
                    }
                    else
                    {
                        tran.Rollback();
                        OkErrorMessage.ShowMessage(bll.LastOperationResult);
                    }
                }
                catch (Exception exception)
                {
                    tran.Rollback();
                    OkErrorMessage.ShowMessage(exception.Message);
                }
            }
        }

        /// <summary>
        /// Runs on the UI thread through Invoke once the background load has finished. It binds a
        /// copy of the list and then rebuilds _lstDetail and the grid binding through
        /// ucGridView1TotalRowChanged. LoadRemain comes after that because it reads _lstDetail.
        /// </summary>
        private void LoadDataForDG()
        {
            dataGridView1.DataSource = _lstDetailFull.ToList();
            ucGridView1TotalRowChanged();
            LoadRemain();
            dataGridView1.HideLoading();
            toolbar1.Button(ButtonType.Refresh).Enabled = true;
        }

        /// <summary>
        /// Background body started by RefreshDG. It loads every item view of the current session
        /// (the first argument is 0) and never leaves _lstDetailFull null. It marshals back to the
        /// UI thread only while the form is not being disposed.
        /// </summary>
        public void LoadDataForDGThread()
        {
            StockTakingItemBll bll = new StockTakingItemBll(UserStatic.CurrentUser);
            List<StockTakingItemView> lst;
            using (var dbContext = GetDb())
                lst = bll.GetAllView(0, _StockTakingId, dbContext);
            if (lst == null)
                lst = new List<StockTakingItemView>();
            if (Disposing == false)
            {
                try
                {
                    dataGridView1.Invoke(new MethodInvoker(() =>
                    {
                        if (_lstDetailFull != null)
                            _lstDetailFull.Clear();
                        _lstDetailFull = lst;
                        LoadDataForDG();
                    }));
                }
                catch (InvalidOperationException)
                {
                    // ignored
                }
            }
        }
        #region Methods

        /// <summary>
        /// Clears the grid when no session is selected. Otherwise it shows the grid's loading
        /// indicator and starts a background thread; LoadDataForDG later hides the indicator.
        /// </summary>
        public override void RefreshDG()
        {

            if (cmbStockTaking.SelectedValue == null)
            {
                dataGridView1.DataSource = null;
                return;
            }
            dataGridView1.ShowLoading();
            // the constructor's combo binding comes here before the window is made; the load hands its rows back through Invoke, which needs it
            var handle = Handle;

            _thLoadData = new Thread(LoadDataForDGThread);
            _thLoadData.IsBackground = true;
            _thLoadData.Start();
        }

        /// <summary>
        /// Fetches the stock-taking permission records and looks each button up by a fixed name. A
        /// button is visible and enabled only when a matching record exists with IsAllowed true, so
        /// a missing record hides it.
        /// </summary>
        public override void CheckMahdoodiat()
        {
            var bll = new MahdoodiatBll(UserStatic.CurrentUser);
            List<MahdoodiatNameIsAllowedView> mahdoodiatSelected;
            using (var dbContext = GetDb())
                mahdoodiatSelected = bll.GetMahdoodiatView(OperationSystem.StockTaking, dbContext);
            var mah = mahdoodiatSelected.FirstOrDefault(c => c.Name.Equals("DisplayFrmStockTakingItemList"));

            toolbar1.Button(ButtonType.Search).Enabled = toolbar1.Button(ButtonType.Search).Visible =
                mah is {IsAllowed: true};
            mah = mahdoodiatSelected.FirstOrDefault(c => c.Name.Equals("DisplayFrmStockTakingItemAdd"));
            toolbar1.Button(ButtonType.New).Enabled = toolbar1.Button(ButtonType.New).Visible =
                mah is {IsAllowed: true};

            mah = mahdoodiatSelected.FirstOrDefault(c => c.Name.Equals("DisplayFrmStockTakingItemDelete"));
            toolbar1.Button(ButtonType.Delete).Enabled = toolbar1.Button(ButtonType.Delete).Visible =
                mah is {IsAllowed: true};

            mah = mahdoodiatSelected.FirstOrDefault(c => c.Name.Equals("DisplayFrmStockTakingItemRefresh"));
            toolbar1.Button(ButtonType.Refresh).Enabled = toolbar1.Button(ButtonType.Refresh).Visible =
                mah is {IsAllowed: true};
        }

        #endregion Methods

        #region Events

        #region Form

        [SuppressMessage("ReSharper", "UnusedMemberHierarchy.Global")]
        private delegate void FillDataGridViewDelegate();

        /// <summary>
        /// Adds the products picked in the search dialog to the selected session. Each product
        /// becomes one StockTakingItem carrying its ID, unit, the session ID and a fixed
        /// Dom_ID_KalaRestoration value, and all of them are saved in one transaction.
        /// </summary>
        private void btnNew_Click(object? sender, EventArgs e)
        {
            if (cmbStockTaking.SelectedValue == null)
            {
                OkErrorMessage.ShowMessage("یک قیمت گذاری برای نوزدهی موجودی تعیین نما ید.");
                return;
            }

            FrmKalaSearch frmTeftrs = new FrmKalaSearch();
            if (frmTeftrs.ShowDialog() != DialogResult.OK)
                return;
            List<StockTakingItem> lstTab = new List<StockTakingItem>();
            var lstKal = frmTeftrs.LstSelectedItems;
            foreach (var item in lstKal)
            {
                lstTab.Add(new StockTakingItem()
                {
                    Kal_ID = item.ID,
                    Pro_ID_Vahed = item.Pro_ID_Unit,
                    Dom_ID_KalaRestoration = 788,
                    ST_ID = cmbStockTaking.SelectedValue.ToString().ToInt()
                });
            }
            using var dbContext = GetDb();
            using var tran = dbContext.Database.BeginTransaction();
            try
            {
                StockTakingItemBll bll = new StockTakingItemBll(UserStatic.CurrentUser);
                // If Add returns false the transaction is rolled back and no message is shown. On
                // success the list is reloaded in the background.
                if (bll.Add(lstTab, dbContext))
                {
                    tran.Commit();
                    RefreshDG();
                    LoadRemain();
                }
                else
                {
                    tran.Rollback();
                }
            }
            catch (Exception exception)
            {
                tran.Rollback();
                OkErrorMessage.ShowMessage(exception.Message);
            }
        }

        /// <summary>
        /// Bound to the form's Load event, so permissions are applied once when the form opens.
        /// </summary>
        private void ucGrid1TypeRowSelected(object? sender, EventArgs e)
        {
            CheckMahdoodiat();
            ucGrid1_RowSelected(null, null);
        }

        /// <summary>
        /// Copies _lstDetailFull into _lstDetail and binds a further copy to the grid, so the grid
        /// never holds either field's list. A null full list leaves everything as it is.
        /// </summary>
        private void ucGridView1TotalRowChanged()
        {
            if (_lstDetailFull == null)
                return;

            _lstDetail = _lstDetailFull.ToList();
            dataGridView1.DataSource = _lstDetail.ToList();
        }

        private void btnRefresh_Click(object? sender, EventArgs e)
        {
            RefreshDG();
        }

        /// <summary>
        /// Asks once for confirmation, and again with the row count when several rows are selected.
        /// It then deletes every selected item inside a single transaction, so an exception on any
        /// item rolls back all the deletions before the error is shown.
        /// </summary>
        private void btnDelete_Click(object? sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow() == null)
                return;
            if (YesNoMessage.ShowMessage("آیا مطمئن به حذف هستید", "حذف") != DialogResult.Yes)
                return;
            var items = dataGridView1.SelectedRows<StockTakingItemView>();

            if (items.Count > 1)
            {
                if (YesNoMessage.ShowMessage("قصد حذف  " + items.Count + "  سطر راد ارید", "حذف") != DialogResult.Yes)
                {
                    return;
                }

            }


            StockTakingItemBll bll = new StockTakingItemBll(UserStatic.CurrentUser);
            using var dbContext = GetDb();
            using var tran = dbContext.Database.BeginTransaction();
            try
            {
                foreach (var item in items)
                {
                    bll.Delete(item.ID, dbContext);
                }
                tran.Commit();
                RefreshDG();
            }
            catch (Exception ex)
            {
                tran.Rollback();
                OkErrorMessage.ShowMessage("", ex.Message);
            }
        }

        /// <summary>
        /// Maps keys to toolbar buttons by calling PerformClick, so each action still goes through
        /// the button's own handler.
        /// </summary>
        private void frmListForm_KeyDown(object? sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                toolbar1.Button(ButtonType.Search).PerformClick();
            }
            if (e.KeyCode == Keys.F3)
            {
                toolbar1.Button(ButtonType.New).PerformClick();
            }
            if (e.KeyCode == Keys.Delete)
            {
                toolbar1.Button(ButtonType.Delete).PerformClick();
            }

            if (e.KeyCode == Keys.F5)
            {
                toolbar1.Button(ButtonType.Refresh).PerformClick();
            }
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
            // Enter on the focused grid opens the edit handler unless the form is in search mode.
            if (e.KeyCode == Keys.Return)
            {
                if (dataGridView1.Focused)
                {
                    if (!ForSearch)
                        toolbar1.Button(ButtonType.New).PerformClick();
                }
            }
        }

        private void ucGrid1_RowSelected(object? sender, EventArgs e)
        {
        }

        /// <summary>
        /// In search mode a double-click picks the row and closes the form; otherwise it opens the
        /// edit handler.
        /// </summary>
        private void DataGridDoubleClick(object? sender, EventArgs e)
        {
            if (ForSearch)
                toolbar1.Button(ButtonType.OkAndClose).PerformClick();
            else
                toolbar1.Button(ButtonType.New).PerformClick();
        }

        /// <summary>
        /// Interrupting a thread that was never created throws, and the empty catch blocks absorb
        /// that. The handler then drops the loaded list, unbinds the grid, and asks the garbage
        /// collector twice for a full collection.
        /// </summary>
        private void frmListForm_FormClosed(object? sender, FormClosedEventArgs e)
        {
            try
            {
                _thLoadData.Interrupt();
            }
            catch
            {
                // ignored
            }
            try
            {
                _thRefresh.Interrupt();
            }
            catch
            {
                // ignored
            }
            _lstDetailFull = null;
            dataGridView1.DataSource = null;
            GC.GetTotalMemory(forceFullCollection: true);
            GC.GetTotalMemory(forceFullCollection: true);
        }

        #endregion Form

        #region Toolbar

        /// <summary>
        /// With no current row, the handler clears CurrentCode and CurrentID and keeps the form
        /// open. Otherwise it stores the row's product code and ID and closes with OK.
        /// </summary>
        private void buttonOk_Click(object? sender, EventArgs e)
        {

            if (dataGridView1.CurrentRow() == null)
            {
                CurrentCode = "";
                CurrentID = 0;
                return;
            }
            CurrentCode = dataGridView1.GetCurrentCode("Kal_Code")?.ToString();
            CurrentID = dataGridView1.GetCurrentCode("ID").ToInt();
            DialogResult = DialogResult.OK;
            Close();


        }

        /// <summary>
        /// Opens the item form for the current row. If it returns OK, the handler reloads just that
        /// item by passing its ID to GetAllView, writes the first result over the matching entry in
        /// _lstDetailFull, and rebinds the grid to that list.
        /// </summary>
        private void btnEdit_Click(object? sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow() == null)
                return;
            var model = (StockTakingItemView)dataGridView1.CurrentRow();

            frmStockTakingItemAdd frm = new frmStockTakingItemAdd(model.ID,true);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                StockTakingItemBll bll = new StockTakingItemBll(UserStatic.CurrentUser);
                using var dbContext = GetDb();
                var modelView = bll.GetAllView(model.ID, cmbStockTaking.SelectedValue.ToString().ToInt(), dbContext);
                int index = _lstDetailFull.FindIndex(c => c.ID == model.ID);
                _lstDetailFull[index] = modelView[0];
                dataGridView1.DataSource = _lstDetailFull;
                dataGridView1.DG.UpdateData();
                dataGridView1.DG.Refresh();
            }
        }

        #endregion Toolbar

        #region Common

        /// <summary>
        /// Keeps _StockTakingId in step with the combo (0 when nothing is selected) before
        /// reloading, because the background thread reads that field and not the combo.
        /// </summary>
        private void cmbGheymatForush_SelectedValueChanged(object? sender, EventArgs e)
        {
            if(cmbStockTaking.SelectedValue!=null)
                _StockTakingId = cmbStockTaking.SelectedValue.ToString().ToInt();
            else
                _StockTakingId = 0;
            RefreshDG();
        }

        #endregion Common

        #endregion Events

        #region  components


        /// <summary>
        /// Frees designer-created components when disposing, then lets the base form release the
        /// rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// The layout is a three-row table: the session label and combo, the tab control with the
        /// items grid and the remaining-stock tab, and the voucher toolbar. The remaining-stock tab
        /// stacks a fixed six-column header above panelKala, which LoadRemain fills. The method
        /// also wires the combo's SelectedValueChanged event and the form's Load, KeyDown and
        /// FormClosed events.
        /// </summary>
        private void InitializeComponent()
        {
            this.dataGridView1 = new ucGridJanusProperty();
            this.tableLayoutPanel = new TableLayoutPanel();
            this.tabControl1 = new TabControl();
            this.tabPageKala = new TabPage();
            this.tabPageKalaRemain = new TabPage();
            this.tableLayoutPanel4 = new TableLayoutPanel();
            this.tableLayoutPanel3 = new TableLayoutPanel();
            this.label7 = new Label();
            this.label6 = new Label();
            this.label5 = new Label();
            this.label4 = new Label();
            this.label3 = new Label();
            this.label2 = new Label();
            this.panelKala = new Panel();
            this.cmbStockTaking = new sComboBox();
            this.label1 = new Label();
            this.toolbar1 = new ucToolbarProperty();
            this.toolbarSituation = new ucToolbarProperty();
            this.tableLayoutPanel.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPageKala.SuspendLayout();
            this.tabPageKalaRemain.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // ucGridGheymatForush
            // 
            this.dataGridView1.DataSource = null;
            this.dataGridView1.Dock = DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(3, 3);
            this.dataGridView1.Margin = new Padding(3, 4, 3, 4);
            this.dataGridView1.Name = "ucGridGheymatForush";
            this.dataGridView1.NextControlForSendingFocuse = null;
            this.dataGridView1.PrintSettings = null;
            this.dataGridView1.RightToLeft = RightToLeft.Yes;
            this.dataGridView1.ShowColumnHeader = true;
            this.dataGridView1.ShowFilterBar = true;
            this.dataGridView1.ShowGroupBox = true;
            this.dataGridView1.ShowGroupTotal = false;
            this.dataGridView1.ShowLblSelectAll = false;
            this.dataGridView1.ShowRowHeader = true;
            this.dataGridView1.ShowToolBar = true;
            this.dataGridView1.ShowTotalRow = true;
            this.dataGridView1.Size = new System.Drawing.Size(658, 345);
            this.dataGridView1.TabIndex = 35;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel.ColumnCount = 2;
            this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel.Controls.Add(this.toolbarSituation, 0, 2);
            this.tableLayoutPanel.Controls.Add(this.tabControl1, 0, 1);
            this.tableLayoutPanel.Controls.Add(this.cmbStockTaking, 1, 0);
            this.tableLayoutPanel.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel.Dock = DockStyle.Fill;
            this.tableLayoutPanel.Location = new System.Drawing.Point(0, 34);
            this.tableLayoutPanel.Name = "tableLayoutPanel1";
            this.tableLayoutPanel.RowCount = 3;
            this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 38F));
            this.tableLayoutPanel.Size = new System.Drawing.Size(678, 418);
            this.tableLayoutPanel.TabIndex = 36;
            // 
            // tabControl1
            // 
            this.tableLayoutPanel.SetColumnSpan(this.tabControl1, 2);
            this.tabControl1.Controls.Add(this.tabPageKala);
            this.tabControl1.Controls.Add(this.tabPageKalaRemain);
            this.tabControl1.Dock = DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(3, 35);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.RightToLeftLayout = true;
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(672, 342);
            this.tabControl1.TabIndex = 40;
            // 
            // tabPageGheymatForush
            // 
            this.tabPageKala.Controls.Add(this.dataGridView1);
            this.tabPageKala.Location = new System.Drawing.Point(4, 25);
            this.tabPageKala.Name = "tabPageGheymatForush";
            this.tabPageKala.Padding = new Padding(3);
            this.tabPageKala.Size = new System.Drawing.Size(664, 351);
            this.tabPageKala.TabIndex = 0;
            this.tabPageKala.Text = "اقلام";
            this.tabPageKala.UseVisualStyleBackColor = true;
            // 
            // tabPageKalaBreakdown
            // 
            this.tabPageKalaRemain.BackColor = System.Drawing.SystemColors.Control;
            
            this.tabPageKalaRemain.Controls.Add(this.tableLayoutPanel4);
            this.tabPageKalaRemain.Location = new System.Drawing.Point(4, 25);
            this.tabPageKalaRemain.Name = "tabPageKalaBreakdown";
            this.tabPageKalaRemain.Padding = new Padding(3);
            this.tabPageKalaRemain.Size = new System.Drawing.Size(664, 313);
            this.tabPageKalaRemain.TabIndex = 1;
            this.tabPageKalaRemain.Text = "موجودی";
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 1;
            this.tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel4.Controls.Add(this.tableLayoutPanel3, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.panelKala, 0, 1);
            this.tableLayoutPanel4.Dock = DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 2;
            this.tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(658, 307);
            this.tableLayoutPanel4.TabIndex = 40;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel3.ColumnCount = 6;
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 50F));
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 101F));
            this.tableLayoutPanel3.Controls.Add(this.label7, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.label6, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.label5, 2, 0);
            this.tableLayoutPanel3.Controls.Add(this.label4, 3, 0);
            this.tableLayoutPanel3.Controls.Add(this.label3, 4, 0);
            this.tableLayoutPanel3.Controls.Add(this.label2, 5, 0);
            this.tableLayoutPanel3.Dock = DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(20, 3);
            this.tableLayoutPanel3.Margin = new Padding(3, 3, 20, 0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(635, 29);
            this.tableLayoutPanel3.TabIndex = 39;
            // 
            // label7
            // 
            this.label7.Dock = DockStyle.Fill;
            this.label7.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.label7.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label7.Location = new System.Drawing.Point(587, 1);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(44, 27);
            this.label7.TabIndex = 24;
            this.label7.Tag = "4000";
            this.label7.Text = "اسناد";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label6
            // 
            this.label6.Dock = DockStyle.Fill;
            this.label6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.label6.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label6.Location = new System.Drawing.Point(486, 1);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(94, 27);
            this.label6.TabIndex = 24;
            this.label6.Tag = "4000";
            this.label6.Text = "کد";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.Dock = DockStyle.Fill;
            this.label5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.label5.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label5.Location = new System.Drawing.Point(308, 1);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(171, 27);
            this.label5.TabIndex = 24;
            this.label5.Tag = "4000";
            this.label5.Text = "عنوان";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.Dock = DockStyle.Fill;
            this.label4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.label4.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label4.Location = new System.Drawing.Point(207, 1);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(94, 27);
            this.label4.TabIndex = 24;
            this.label4.Tag = "4000";
            this.label4.Text = "واحد اندازیه گیری";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.Dock = DockStyle.Fill;
            this.label3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.label3.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label3.Location = new System.Drawing.Point(106, 1);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(94, 27);
            this.label3.TabIndex = 24;
            this.label3.Tag = "4000";
            this.label3.Text = "تعداد اضافات";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.Dock = DockStyle.Fill;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.label2.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label2.Location = new System.Drawing.Point(4, 1);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(95, 27);
            this.label2.TabIndex = 24;
            this.label2.Tag = "4000";
            this.label2.Text = "تعداد کاهش";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelKala
            // 
            this.panelKala.Dock = DockStyle.Fill;
            this.panelKala.Location = new System.Drawing.Point(3, 32);
            this.panelKala.Margin = new Padding(3, 0, 3, 3);
            this.panelKala.Name = "panelKala";
            this.panelKala.Size = new System.Drawing.Size(652, 272);
            this.panelKala.TabIndex = 38;
            // 
            // cmbGheymatForush
            // 
            this.cmbStockTaking.DisplayMember = "Value";
            this.cmbStockTaking.Dock = DockStyle.Fill;
            this.cmbStockTaking.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbStockTaking.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cmbStockTaking.FormattingEnabled = true;
            this.cmbStockTaking.Location = new System.Drawing.Point(3, 3);
            this.cmbStockTaking.Name = "cmbGheymatForush";
            this.cmbStockTaking.Size = new System.Drawing.Size(572, 26);
            this.cmbStockTaking.TabIndex = 37;
            this.cmbStockTaking.Tag = "4000,1,ts,d,n,ts";
            this.cmbStockTaking.ValueMember = "ID";
            this.cmbStockTaking.SelectedValueChanged += new EventHandler(this.cmbGheymatForush_SelectedValueChanged);
            // 
            // label1
            // 
            this.label1.Dock = DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label1.Location = new System.Drawing.Point(581, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(94, 32);
            this.label1.TabIndex = 36;
            this.label1.Tag = "4000";
            this.label1.Text = "موجودی انبار";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // toolbar1
            // 
            this.toolbar1.Dock = DockStyle.Top;
            this.toolbar1.Location = new System.Drawing.Point(0, 0);
            this.toolbar1.Margin = new Padding(0);
            this.toolbar1.Name = "toolbar1";
            this.toolbar1.RightToLeft = RightToLeft.Yes;
            this.toolbar1.Size = new System.Drawing.Size(678, 34);
            this.toolbar1.TabIndex = 43;
            // toolbarSituation
            this.tableLayoutPanel.SetColumnSpan(this.toolbarSituation, 2);
            this.toolbarSituation.Dock = DockStyle.Top;
            this.toolbarSituation.Location = new System.Drawing.Point(0, 380);
            this.toolbarSituation.Margin = new Padding(0);
            this.toolbarSituation.Name = "toolbarSituation";
            this.toolbarSituation.RightToLeft = RightToLeft.Yes;
            this.toolbarSituation.Size = new System.Drawing.Size(678, 36);
            this.toolbarSituation.TabIndex = 44;
            // 
            // frmStockTakingItemList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(678, 452);
            this.Controls.Add(this.tableLayoutPanel);
            this.Controls.Add(this.toolbar1);
            this.Name = "frmGheymatForushList";
            this.Text = "لیست قیمت های فروش";
            this.FormClosed += new FormClosedEventHandler(this.frmListForm_FormClosed);
            this.Load += new EventHandler(this.ucGrid1TypeRowSelected);
            this.KeyDown += new KeyEventHandler(this.frmListForm_KeyDown);
            this.tableLayoutPanel.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPageKala.ResumeLayout(false);
            this.tabPageKalaRemain.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
