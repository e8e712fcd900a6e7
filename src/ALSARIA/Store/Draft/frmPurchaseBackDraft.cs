/*
 * Lists purchase-back rows for the chosen financial cycle, organization unit and warehouse,
 * filtered by the checked item groups, and turns the rows the user selects into one store draft
 * document. The constructor builds the toolbar, the grid and the filter controls. It then wires
 * the Shown event and every filter change to click the Refresh button, which runs RefreshDG.
 * RefreshDG checks the three selectors, loads DGList through PurchaseBackDraftBll and binds a copy
 * of it to the grid. The Add button reads the Selected flags in DGList, builds a StoreDocument
 * with one item per selected row, and hands it to frmStoreDocumentDraftAdd; an OK result triggers
 * another refresh.
 */
using ALSARIA.Common_BLL;
using ALSARIA.Common_BLL.Models;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using ALSARIA.Resource;
using ALSARIA.Store.Document;
using ALSARIA.Store.Reception_BLL;
using ALSARIA.Store.Reception_BLL.Models;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using AnbarView = ALSARIA.Common_BLL.Models.AnbarView;

namespace ALSARIA.Store.Draft
{
    /// <summary>
    /// درج سند خرید برگشتی
    /// </summary>
    public class frmPurchaseBackDraft : frmBaseView
    {
        #region Constructor
        public frmPurchaseBackDraft()
        {
            InitializeComponent();
            #region Toolbar
            // Buttons collected here are handed to the toolbar in one Init call after both are
            // defined.
            List<ToolbarButton> tools = new List<ToolbarButton>();
            tools.Add(
                new ToolbarButton()
                {
                    Type = ButtonType.Refresh,
                    Shortcut = "F5",
                    Click = (s, a) => RefreshDG()
                });
            tools.Add(
                new ToolbarButton()
                {
                    Type = ButtonType.Custom,
                    Title = "درج",
                    Name = "btnAdd",
                    Image = Images.Png(ImageType.Add1),
                    Shortcut = "F11",
                    Click = (s, a) =>
                    {
                        // DGList stays null if RefreshDG has returned early on every run so far,
                        // because a selector was empty.
                        if (DGList == null || DGList.Count == 0)
                        {
                            OkErrorMessage.ShowMessage("اطلاعاتی برای درج وجود ندارد.");
                            return;
                        }
                        // Selection is read from DGList, not from the grid, so a row counts only
                        // once its Selected flag has been set on the list entry.
                        if (DGList.Where(a => a.Selected).Count() == 0)
                        {
                            OkErrorMessage.ShowMessage("جنسی برای درج انتخاب نشده است.");
                            return;
                        }

                        // The first selected row supplies the date and time when all selected rows
                        // share one Tarikh; its Saat is used even if other rows on that day have
                        // other times. For example, three rows on two different days give a
                        // Distinct count of 2, so the current Persian date and time are used
                        // instead.
                        var item1 = DGList.Where(a => a.Selected).ToList()[0];
                        int tarikh = item1.Tarikh;
                        int saat = item1.Saat;
                        if (DGList.Where(a => a.Selected).Select(a => a.Tarikh).Distinct().Count() > 1)
                        {
                            tarikh = PersianNowDate.NowInt();
                            saat = PersianNowDate.NowTimeInt();
                        }
                        // The header comes from the current filter selections, not from the rows,
                        // so changing a filter after loading changes the document's cycle, unit or
                        // warehouse.
                        StoreDocument documentBuy = new StoreDocument()
                        {
                            FC_ID = Types.ToInt(ucFinance_Cycle1.SelectedValue),
                            Pro_ID_VahedMali = Types.ToInt(ucOrganization1.SelectedValue),
                            Pro_ID_Anbar = Types.ToInt(cmbAnbar.SelectedValue),
                            Tarikh = tarikh,
                            Saat = saat,
                            Mat_ID = 0,
                            Dom_ID_RowType = 902,
                        };
                        documentBuy.StoreDocumentItems = new List<StoreDocumentItem>();
                        foreach (var item in DGList.Where(a => a.Selected))
                        {
                            // One draft item per selected row, copying its quantity, unit and
                            // restoration code.
                            StoreDocumentItem di = new StoreDocumentItem()
                            {
                                Kal_ID = item.Kal_ID,
                                Quantity = item.Quantity,
                                Pro_ID_Unit = item.Pro_ID_Unit,
                                Dom_ID_Restoration = item.Dom_ID_RestorationCode
                            };
                            // Each item carries a reference whose BD_ID is the source row's ID,
                            // linking the draft line back to the listed row.
                            di.StoreDocumentItemRefrenceIDs = new List<StoreDocumentItemRefrenceID>();
                            di.StoreDocumentItemRefrenceIDs.Add(new StoreDocumentItemRefrenceID()
                            {
                                BD_ID = item.ID
                            });
                            documentBuy.StoreDocumentItems.Add(di);
                        }
                        // MyObject must be set before ShowDialog; the grid reloads only when the
                        // dialog returns OK, and the form is disposed either way.
                        frmStoreDocumentDraftAdd f = new frmStoreDocumentDraftAdd(false, StoreDraftType.PurchaseBack);
                        f.MyObject = documentBuy;
                        if (f.ShowDialog() == DialogResult.OK)
                            RefreshDG();
                        f.Dispose();
                    }
                });
            ucToolbarProperty1.Init(tools, true, "");
            #endregion
            #region Grid
            Grid.DG.DoubleClick += (a, c) =>
            {
                if (Grid.CurrentRow() == null)
                    return;
                if (ForSearch)
                    return;
            };
            // Grid columns come from the business layer before any data is bound.
            Grid.Initialize(new PurchaseBackDraftBll(CurrentUser).InitGrid());
            // Applies the header checkbox state to every data row, then rebinds from DGList so the
            // grid shows the new flags.
            Grid.btnSelectAll.Click += (a, c) =>
            {
                if (Grid.DataSource == null)
                    return;
                var rows = Grid.GetDataRows<PurchaseBackDraftView>();
                foreach (var item in rows)
                {
                    item.Selected = Grid.btnSelectAll.Checked;
                }
                Grid.DataSource = DGList.ToList();
            };
            #endregion
            #region Control Setting
            ucFinance_Cycle1.Initialize();
            ucOrganization1.Initialize();
            using (var dbContext = GetDb())
            {
                var waresourcelist = new AnbarBll(CurrentUser).GetAll(dbContext);
                waresourcelist = new List<AnbarView>();
                // The warehouse combo lists every warehouse returned for the current user.
                cmbAnbar.DataSource = new AnbarBll(CurrentUser).GetAll(dbContext);
                cmbAnbar.ValueMember = "ID";
                cmbAnbar.DisplayMember = "Title";
                #region CheckedItems
                // Every item group starts checked, shown as code and title joined by a dash, so
                // the first refresh covers all groups.
                var kalalist = new GroohKalaBll(CurrentUser).GetAllView(dbContext);
                List<SearchView> kalalist2 = new List<SearchView>();
                foreach(var item in kalalist)
                {
                    kalalist2.Add(new SearchView()
                    {
                        ID = item.ID,
                        Selected = true,
                        Title = item.Code + " - " + item.Title
                    });
                }
                 ucCheckedListBox1.Initialize<SearchView>(kalalist2, "ID", "Title", null);
                #endregion
            }
            ucCheckedListBox1.btnSelect.PerformClick();
            #endregion

            // The first load waits until the form is shown.
            this.Shown += (s, a) =>
            {
                ucToolbarProperty1.Button(ButtonType.Refresh).PerformClick();
            };
            // These handlers are attached after the controls are filled above, so filling them in
            // the constructor fires no refresh.
            ucFinance_Cycle1.SelectedIndexChanged += () => ucToolbarProperty1.Button(ButtonType.Refresh).PerformClick();
            ucOrganization1.SelectedIndexChanged += () => ucToolbarProperty1.Button(ButtonType.Refresh).PerformClick();
            cmbAnbar.SelectedValueChanged += (s, a) => ucToolbarProperty1.Button(ButtonType.Refresh).PerformClick();
        }


        #endregion


        /// <summary>
        /// Null until RefreshDG gets past its checks; after that it always holds a list, possibly
        /// empty.
        /// </summary>
        List<PurchaseBackDraftView> DGList = null;

        /// <summary>
        /// Stops with a message at the first empty selector (cycle, then unit, then warehouse),
        /// leaving the grid and DGList unchanged.
        /// </summary>
        public override void RefreshDG()
        {
            if (ucFinance_Cycle1.SelectedValue == null)
            {
                OkErrorMessage.ShowMessage("سال مالی معتبر نیست.");
                return;
            }
            if (ucOrganization1.SelectedValue == null)
            {
                OkErrorMessage.ShowMessage("واحد مالی معتبر نیست.");
                return;
            }
            if (cmbAnbar.SelectedValue == null)
            {
                OkErrorMessage.ShowMessage("انبار مشخص نشده است.");
                return;
            }
            // Clearing first means a failed load leaves an empty grid, not the previous rows.
            Grid.DataSource = null;//Init
            // Checked group IDs are passed as the item-group filter.
            List<int> checkedItems = ucCheckedListBox1.CheckedItemsInt;
            var bll = new PurchaseBackDraftBll(base.CurrentUser);
            try
            {
                using (var dbContext = GetDb())
                    DGList = bll.GetListView(
                    Types.ToInt(ucFinance_Cycle1.SelectedValue),
                    Types.ToInt(ucOrganization1.SelectedValue),
                    Types.ToInt(cmbAnbar.SelectedValue),
                    checkedItems,
                    dbContext
                    );
            }
            catch (Exception ex)
            {
                // On any load error the message is shown and the list falls back to empty below.
                DGList = null;
                OkErrorMessage.ShowMessage(ex);
            }
            if (DGList == null)
                DGList = new List<PurchaseBackDraftView>();
            // The grid gets a new list holding DGList's entries, then rows are grouped by
            // DocStoreNo.
            Grid.DataSource = DGList.ToList();
            Grid.ClearGroup();
            Grid.AddGroup("DocStoreNo");
        }

        public override void CheckMahdoodiat()
        {
        }

        private void frmPurchaseBackDraft_Load(object sender, EventArgs e)
        {
            CheckMahdoodiat();
        }

        /// <summary>
        /// F2 clicks the same Add button as F11, F5 refreshes, and Escape closes the form.
        /// </summary>
        private void frmPurchaseBackDraft_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F2:
                    ucToolbarProperty1.Button("btnAdd").PerformClick();
                    break;
                case Keys.F3:
                    break;
                case Keys.Delete:
                    break;
                case Keys.F5:
                    ucToolbarProperty1.Button(ButtonType.Refresh).PerformClick();
                    break;
                case Keys.Escape:
                    Close();
                    break;
                case Keys.Enter when Grid.Focused:
                    break;
            }
        }

        #region Designer
        private IContainer components = null;
        private ucToolbarProperty ucToolbarProperty1;
        private ucGridJanusProperty Grid;
        private TableLayoutPanel tableLayoutPanel1;
        private ucFinance_CycleProperty ucFinance_Cycle1;
        private ucOrganizationProperty ucOrganization1;
        private ucCheckedListBox ucCheckedListBox1;
        private sComboBox cmbAnbar;
        private Label lblAnbar;

        /// <summary>
        /// Releases designer components before the base form's own disposal.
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
        /// Lays out a four-column table: the cycle and unit selectors in the top rows, the
        /// warehouse combo in the third, and the group list in the right column spanning four rows.
        /// The grid spans all columns in the fifth row, and the toolbar is docked at the bottom.
        /// </summary>
        private void InitializeComponent()
        {
            this.ucToolbarProperty1 = new ucToolbarProperty();
            this.Grid = new ucGridJanusProperty();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.lblAnbar = new Label();
            this.cmbAnbar = new sComboBox();
            this.ucCheckedListBox1 = new ucCheckedListBox();
            this.ucFinance_Cycle1 = new ucFinance_CycleProperty();
            this.ucOrganization1 = new ucOrganizationProperty();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ucToolbarProperty1
            // 
            this.ucToolbarProperty1.Dock = DockStyle.Bottom;
            this.ucToolbarProperty1.Location = new Point(0, 479);
            this.ucToolbarProperty1.Margin = new Padding(0);
            this.ucToolbarProperty1.Name = "ucToolbarProperty1";
            this.ucToolbarProperty1.RightToLeft = RightToLeft.Yes;
            this.ucToolbarProperty1.Size = new Size(784, 32);
            this.ucToolbarProperty1.TabIndex = 45;
            // 
            // Grid
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.Grid, 4);
            this.Grid.DataSource = null;
            this.Grid.Dock = DockStyle.Fill;
            this.Grid.Location = new Point(3, 132);
            this.Grid.Margin = new Padding(3, 4, 3, 4);
            this.Grid.Name = "Grid";
            this.Grid.NextControlForSendingFocuse = null;
            this.Grid.PrintSettings = null;
            this.Grid.RightToLeft = RightToLeft.Yes;
            this.Grid.ShowColumnHeader = true;
            this.Grid.ShowFilterBar = true;
            this.Grid.ShowGroupBox = true;
            this.Grid.ShowGroupTotal = true;
            this.Grid.ShowLblSelectAll = true;
            this.Grid.ShowRowHeader = true;
            this.Grid.ShowToolBar = true;
            this.Grid.ShowTotalRow = true;
            this.Grid.Size = new Size(778, 343);
            this.Grid.TabIndex = 46;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 300F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 250F));
            this.tableLayoutPanel1.Controls.Add(this.lblAnbar, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.cmbAnbar, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.ucCheckedListBox1, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.Grid, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.ucFinance_Cycle1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.ucOrganization1, 0, 1);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new Size(784, 479);
            this.tableLayoutPanel1.TabIndex = 47;
            // 
            // lblAnbar
            // 
            this.lblAnbar.Dock = DockStyle.Fill;
            this.lblAnbar.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.lblAnbar.Location = new Point(667, 64);
            this.lblAnbar.Name = "lblAnbar";
            this.lblAnbar.Size = new Size(114, 32);
            this.lblAnbar.TabIndex = 53;
            this.lblAnbar.Text = "انبار";
            this.lblAnbar.TextAlign = ContentAlignment.MiddleRight;
            // 
            // cmbAnbar
            // 
            this.cmbAnbar.DisplayMember = "Title";
            this.cmbAnbar.Dock = DockStyle.Fill;
            this.cmbAnbar.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbAnbar.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.cmbAnbar.FormattingEnabled = true;
            this.cmbAnbar.Location = new Point(367, 67);
            this.cmbAnbar.Name = "cmbAnbar";
            this.cmbAnbar.Size = new Size(294, 26);
            this.cmbAnbar.TabIndex = 52;
            this.cmbAnbar.ValueMember = "ID";
            // 
            // ucCheckedListBox1
            // 
            this.ucCheckedListBox1.CheckedItemsInt = new List<int>();
            this.ucCheckedListBox1.CheckedItemsString = "";
            this.ucCheckedListBox1.Dock = DockStyle.Fill;
            this.ucCheckedListBox1.Location = new Point(0, 0);
            this.ucCheckedListBox1.Margin = new Padding(0);
            this.ucCheckedListBox1.Name = "ucCheckedListBox1";
            this.ucCheckedListBox1.RightToLeft = RightToLeft.Yes;
            this.tableLayoutPanel1.SetRowSpan(this.ucCheckedListBox1, 4);
            this.ucCheckedListBox1.SaveSetting = false;
            this.ucCheckedListBox1.Size = new Size(250, 128);
            this.ucCheckedListBox1.TabIndex = 51;
            this.ucCheckedListBox1.Title = "گروه کالا";
            // 
            // ucFinance_Cycle1
            // 
            this.ucFinance_Cycle1.AddBlankRow = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucFinance_Cycle1, 2);
            this.ucFinance_Cycle1.DisplayMember = "";
            this.ucFinance_Cycle1.Dock = DockStyle.Fill;
            this.ucFinance_Cycle1.LableText = "سال مالی";
            this.ucFinance_Cycle1.Location = new Point(367, 3);
            this.ucFinance_Cycle1.Name = "ucFinance_Cycle1";
            this.ucFinance_Cycle1.RightToLeft = RightToLeft.Yes;
            this.ucFinance_Cycle1.SaveSetting = true;
            this.ucFinance_Cycle1.SelectedValue = null;
            this.ucFinance_Cycle1.SelectedYear = null;
            this.ucFinance_Cycle1.Size = new Size(414, 26);
            this.ucFinance_Cycle1.TabIndex = 48;
            // 
            // ucOrganization1
            // 
            this.ucOrganization1.AddBlankRow = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucOrganization1, 2);
            this.ucOrganization1.Dock = DockStyle.Fill;
            this.ucOrganization1.LableText = "واحد مالی";
            this.ucOrganization1.Location = new Point(367, 35);
            this.ucOrganization1.Name = "ucOrganization1";
            this.ucOrganization1.RightToLeft = RightToLeft.Yes;
            this.ucOrganization1.SaveSetting = true;
            this.ucOrganization1.SelectedOrganization = null;
            this.ucOrganization1.SelectedValue = null;
            this.ucOrganization1.Size = new Size(414, 26);
            this.ucOrganization1.TabIndex = 49;
            // 
            // frmPurchaseBackDraft
            // 
            this.AutoScaleDimensions = new SizeF(7F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(784, 511);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.ucToolbarProperty1);
            this.Name = "frmPurchaseBackDraft";
            this.Text = "حواله برگشت از خرید";
            this.Load += new EventHandler(this.frmPurchaseBackDraft_Load);
            this.KeyDown += new KeyEventHandler(this.frmPurchaseBackDraft_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
