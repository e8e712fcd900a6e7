/*
 * Lets the user load goods held in trust for a chosen financial year, financial unit and
 * warehouse, optionally filtered by checked product groups, and turn the ticked rows into a new
 * receipt document. Every filter change and the form's first showing click the toolbar's Refresh
 * button, which runs RefreshDG to validate the three pickers and reload the shared Items list.
 * Save reads the same Items list to build a StoreDocument with one item per ticked row and opens
 * it in the receipt editor. When the editor returns OK, the grid is reloaded.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Enums;
using ALSARIA.Entity;
using ALSARIA.UserControls;
using ALSARIA.EntityView;
using ALSARIA.Common_BLL;
using ALSARIA.Common_BLL.Models;
using ALSARIA.Store.Reception_BLL;
using ALSARIA.Store.Reception_BLL.Models;
using ALSARIA.Resource;
using ALSARIA.Store.Document;
using ALSARIA.Utility;

namespace ALSARIA.Store.Reception
{
    public class frmTrustedGoodsReception : frmBaseView
    {
        /// <summary>
        /// Holds the last loaded rows; RefreshDG replaces it, and Save reads its Selected flags, so
        /// refreshing discards any ticks.
        /// </summary>
        List<TrustedGoodsReceptionView> Items;

        private IContainer components = null;
        private ucToolbarProperty toolbar;
        private ucGridJanusProperty UCGrid;
        private TableLayoutPanel tableLayoutPanel1;
        private ucFinance_CycleProperty PCFinance_Cycle;
        private ucOrganizationProperty OCOrganization;
        private ucCheckedListBox cmbGK_ID;
        private sComboBox cmbPro_ID_Anbar;
        private Label lblAnbar;

        /// <summary>
        /// Order matters here: the toolbar, grid and pickers are initialised before the change
        /// handlers are attached at the end, so filling the pickers does not fire a refresh.
        /// </summary>
        public frmTrustedGoodsReception()
        {
            InitializeComponent();
            
            List<ToolbarButton> tb = new List<ToolbarButton>();

            tb.Add(new ToolbarButton
            {
                Type = UserControls.ButtonType.Refresh,
                Shortcut = "F3",
                Click = btnRefresh_ClickHandle
            });

            tb.Add(new ToolbarButton
            {
                Type = UserControls.ButtonType.Save,
                Title = Messages.ConvertToExportInvoice,
                Name = "btnSave",
                Image = Images.Png(ImageType.Icon_Save),
                Shortcut = "F2",
                Click = btnSave_ClickHandle
            });

            // F3 is registered on the toolbar's Refresh button, while the KeyDown handler below
            // maps F5 to the same button.
            toolbar.Init(tb, true, "");

            UCGrid.DG.DoubleClick += new EventHandler(this.UCGrid_DoubleClick);

            // The grid gets its column layout from the business layer before any data is bound.
            UCGrid.Initialize(new TrustedGoodsReceptionBll(CurrentUser).InitGrid());

            UCGrid.btnSelectAll.Click += new EventHandler(this.UCGrid_btnSelectAll_Click);

            PCFinance_Cycle.Initialize();
            OCOrganization.Initialize();

            using (var db = GetDb())
            {
                // The warehouse list is bound by ID, showing Pro_Table_Name and overriding the
                // designer's DisplayMember of Title.
                cmbPro_ID_Anbar.DataSource = new AnbarBll(CurrentUser).GetAll(db);
                cmbPro_ID_Anbar.ValueMember = "ID";
                cmbPro_ID_Anbar.DisplayMember = "Pro_Table_Name";

                var goroohKalas = new GroohKalaBll(CurrentUser).GetAllView(db);
                var search = new List<SearchView>();
                foreach (var item in goroohKalas)
                {
                    // Every product group starts checked, so the first load covers all groups.
                    search.Add(new SearchView
                    {
                        ID = item.ID,
                        Selected = true,
                        Title = item.Code + " - " + item.Title
                    });
                }

                cmbGK_ID.Initialize(search, "ID", "Title", "");
            }

            // Clicking the list's select button applies the default all-checked state before the
            // first refresh.
            cmbGK_ID.btnSelect.PerformClick();


            // The first load runs on Shown, after the form is visible, rather than in the
            // constructor.
            this.Shown += delegate(object s, EventArgs a)
            {
                toolbar.Button(UserControls.ButtonType.Refresh).PerformClick();
            };

            PCFinance_Cycle.SelectedIndexChanged += delegate()
            {
                toolbar.Button(UserControls.ButtonType.Refresh).PerformClick();
            };
            OCOrganization.SelectedIndexChanged += delegate()
            {
                toolbar.Button(UserControls.ButtonType.Refresh).PerformClick();
            };
            cmbPro_ID_Anbar.SelectedValueChanged += delegate(object s, EventArgs a)
            {
                toolbar.Button(UserControls.ButtonType.Refresh).PerformClick();
            };
        }

        /// <summary>
        /// Returns early when no row is current or the form is in search mode; no other
        /// double-click action is taken.
        /// </summary>
        void UCGrid_DoubleClick(object a, EventArgs c)
        {
            if (UCGrid.CurrentRow() == null)
                return;

            if (ForSearch)
            {
                return;
            }
        }

        /// <summary>
        /// Runs on Load and calls CheckMahdoodiat, which has an empty body on this form.
        /// </summary>
        void IFRM_FilterChanged(object a, EventArgs c)
        {
            CheckMahdoodiat();
        }

        /// <summary>
        /// The pickers are checked in screen order (financial year, then financial unit, then
        /// warehouse), and only the first one without a value is reported before returning, leaving
        /// the grid unchanged.
        /// </summary>
        public override void RefreshDG()
        {
            if (PCFinance_Cycle.SelectedValue == null)
            {
                OkErrorMessage.ShowMessage("سال مالی را انتخاب نمائید");
                return;
            }
            else if (OCOrganization.SelectedValue == null)
            {
                OkErrorMessage.ShowMessage("واحد مالی را انتخاب نمائید");
                return;
            }
            else if (cmbPro_ID_Anbar.SelectedValue == null)
            {
                OkErrorMessage.ShowMessage("انبار را انتخاب نمائید");
                return;
            }

            // The grid is unbound before loading, so it stays empty while the query runs or if it
            // fails.
            UCGrid.DataSource = null;

            try
            {
                // The IDs of the checked product groups are passed as the group filter.
                List<int> cgK_IDs = cmbGK_ID.CheckedItemsInt;

                TrustedGoodsReceptionBll bll = new TrustedGoodsReceptionBll(CurrentUser);

                using (HesabdariDBDataContext db = GetDb())
                {
                    // The data context is disposed as soon as the list is returned, so Items holds
                    // rows that are already loaded.
                    Items = bll.GetListView(Types.ToInt(PCFinance_Cycle.SelectedValue), 
                        Types.ToInt(OCOrganization.SelectedValue), 
                        Types.ToInt(cmbPro_ID_Anbar.SelectedValue), cgK_IDs, db);
                }
            }
            catch (Exception ex)
            {
                // On failure the error is shown and Items is cleared, so no earlier rows remain
                // bound.
                Items = null;
                OkErrorMessage.ShowMessage(ex);
            }
            
            // A list that is still null is replaced by an empty one, so binding and Save's count
            // checks never see null.
            if (Items == null)
                Items = new List<TrustedGoodsReceptionView>();

            // A copy of the list is bound, so the grid and Items hold different list objects that
            // contain the same rows.
            UCGrid.DataSource = Items.ToList();
            UCGrid.ClearGroup();
            // Rows are grouped by their Anbar column after every reload.
            UCGrid.AddGroup("Anbar");
        }

        public override void CheckMahdoodiat()
        {
        }

        void frmTrustedGoodsReception_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F2:
                    toolbar.Button("btnSave").PerformClick();
                    break;
                case Keys.F5:
                    toolbar.Button(UserControls.ButtonType.Refresh).PerformClick();
                    break;
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        #region ButtonsEvents

        void btnRefresh_ClickHandle(object sender, EventArgs e)
        {
            RefreshDG();
        }

        /// <summary>
        /// Builds the receipt only from rows whose Selected flag is true, and stops with a message
        /// when nothing is loaded or nothing is ticked.
        /// </summary>
        void btnSave_ClickHandle(object sender, EventArgs e)
        {
            if (Items == null || Items.Count == 0)
            {
                OkErrorMessage.ShowMessage("کالایی ثبت نشده است");
                return;
            }

            if (Items.Count(w => w.Selected) == 0)
            {
                OkErrorMessage.ShowMessage("کالایی انتخاب نشده است");
                return;
            }

            // The date and time default to those of the first ticked row in list order.
            TrustedGoodsReceptionView first = Items.Where(w => w.Selected).ToList()[0];
            int tarikh = first.Tarikh;
            int saat = first.Saat;

            // Example: ticked rows with Tarikh values 10, 10, 12 give two distinct dates, so the
            // current date and time are used; ticked rows 10, 10 keep the first row's date and
            // time, even if their Saat values differ.
            if (Items.Where(w => w.Selected).Select(s => s.Tarikh).Distinct().Count() > 1)
            {
                tarikh = PersianNowDate.NowInt();
                saat = PersianNowDate.NowTimeInt();
            }

            // The document takes its financial year, financial unit and warehouse from the current
            // pickers, not from the rows, so changing a picker after ticking changes these header
            // values.
            StoreDocument document = new StoreDocument
            {
                FC_ID = Types.ToInt(PCFinance_Cycle.SelectedValue),
                Pro_ID_VahedMali = Types.ToInt(OCOrganization.SelectedValue),
                Pro_ID_Anbar = Types.ToInt(cmbPro_ID_Anbar.SelectedValue),
                Tarikh = tarikh,
                Saat = saat,
                Mat_ID = 0,
                Dom_ID_RowType = 902
            };

            document.StoreDocumentItems = new List<StoreDocumentItem>();

            foreach (var item in Items.Where(w => w.Selected))
            {
                StoreDocumentItem documentItem = new StoreDocumentItem
                {
                    Kal_ID = item.Kal_ID,
                    Quantity = item.Quantity,
                    Price = item.Price,
                    Pro_ID_Unit = item.Pro_ID_Unit,
                    Dom_ID_Restoration = item.Dom_ID_RestorationCode
                };

                documentItem.StoreDocumentItemRefrenceIDs = new List<StoreDocumentItemRefrenceID>();
                // Each item keeps the source row's ID as a reference, linking the receipt line to
                // the goods row it came from.
                documentItem.StoreDocumentItemRefrenceIDs.Add(new StoreDocumentItemRefrenceID { BD_ID = item.ID });

                document.StoreDocumentItems.Add(documentItem);
            }

            frmStoreDocumentReceptionAdd frm = new frmStoreDocumentReceptionAdd(false, StoreReceiptType.TrustedGoods);
            frm.MyObject = document;

            // A reload follows only an OK result, so cancelling the editor keeps the user's ticks.
            if (frm.ShowDialog() == DialogResult.OK)
            {
                RefreshDG();
            }
            frm.Dispose();
        }

        #endregion

        void UCGrid_btnSelectAll_Click(object a, EventArgs c)
        {
            if (UCGrid.DataSource == null)
                return;

            // Sets the Selected flag of every row the grid returns to the Select All checkbox
            // state, then rebinds a fresh copy of Items so the grid redraws the flags.
            List<TrustedGoodsReceptionView> items = (List<TrustedGoodsReceptionView>)UCGrid.GetDataRows<TrustedGoodsReceptionView>();

            foreach (var item in items)
            {
                item.Selected = UCGrid.btnSelectAll.Checked;
            }

            UCGrid.DataSource = Items.ToList();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.toolbar = new ucToolbarProperty();
            this.UCGrid = new ucGridJanusProperty();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.lblAnbar = new Label();
            this.cmbPro_ID_Anbar = new sComboBox();
            this.cmbGK_ID = new ucCheckedListBox();
            this.PCFinance_Cycle = new ucFinance_CycleProperty();
            this.OCOrganization = new ucOrganizationProperty();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolbar
            // 
            this.toolbar.Dock = DockStyle.Bottom;
            this.toolbar.Location = new Point(0, 479);
            this.toolbar.Margin = new Padding(0);
            this.toolbar.Name = "toolbar";
            this.toolbar.RightToLeft = RightToLeft.Yes;
            this.toolbar.Size = new Size(784, 32);
            this.toolbar.TabIndex = 45;
            // 
            // UCGrid
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.UCGrid, 4);
            this.UCGrid.DataSource = null;
            this.UCGrid.Dock = DockStyle.Fill;
            this.UCGrid.Location = new Point(3, 132);
            this.UCGrid.Margin = new Padding(3, 4, 3, 4);
            this.UCGrid.Name = "UCGrid";
            this.UCGrid.NextControlForSendingFocuse = null;
            this.UCGrid.PrintSettings = null;
            this.UCGrid.RightToLeft = RightToLeft.Yes;
            this.UCGrid.ShowColumnHeader = true;
            this.UCGrid.ShowFilterBar = true;
            this.UCGrid.ShowGroupBox = true;
            this.UCGrid.ShowGroupTotal = true;
            this.UCGrid.ShowLblSelectAll = true;
            this.UCGrid.ShowRowHeader = true;
            this.UCGrid.ShowToolBar = true;
            this.UCGrid.ShowTotalRow = true;
            this.UCGrid.Size = new Size(778, 343);
            this.UCGrid.TabIndex = 46;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 300F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 250F));
            this.tableLayoutPanel1.Controls.Add(this.lblAnbar, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.cmbPro_ID_Anbar, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.cmbGK_ID, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.UCGrid, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.PCFinance_Cycle, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.OCOrganization, 0, 1);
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
            // cmbPro_ID_Anbar
            // 
            this.cmbPro_ID_Anbar.DisplayMember = "Title";
            this.cmbPro_ID_Anbar.Dock = DockStyle.Fill;
            this.cmbPro_ID_Anbar.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbPro_ID_Anbar.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.cmbPro_ID_Anbar.FormattingEnabled = true;
            this.cmbPro_ID_Anbar.Location = new Point(367, 67);
            this.cmbPro_ID_Anbar.Name = "cmbPro_ID_Anbar";
            this.cmbPro_ID_Anbar.Size = new Size(294, 26);
            this.cmbPro_ID_Anbar.TabIndex = 52;
            this.cmbPro_ID_Anbar.ValueMember = "ID";
            // 
            // cmbGK_ID
            // 
            this.cmbGK_ID.CheckedItemsInt = new List<int>();
            this.cmbGK_ID.CheckedItemsString = "";
            this.cmbGK_ID.Dock = DockStyle.Fill;
            this.cmbGK_ID.Location = new Point(0, 0);
            this.cmbGK_ID.Margin = new Padding(0);
            this.cmbGK_ID.Name = "cmbGK_ID";
            this.cmbGK_ID.RightToLeft = RightToLeft.Yes;
            this.tableLayoutPanel1.SetRowSpan(this.cmbGK_ID, 4);
            this.cmbGK_ID.SaveSetting = false;
            this.cmbGK_ID.Size = new Size(250, 128);
            this.cmbGK_ID.TabIndex = 51;
            this.cmbGK_ID.Title = "گروه کالا";
            // 
            // PCFinance_Cycle
            // 
            this.PCFinance_Cycle.AddBlankRow = false;
            this.tableLayoutPanel1.SetColumnSpan(this.PCFinance_Cycle, 2);
            this.PCFinance_Cycle.DisplayMember = "";
            this.PCFinance_Cycle.Dock = DockStyle.Fill;
            this.PCFinance_Cycle.LableText = "سال مالی";
            this.PCFinance_Cycle.Location = new Point(367, 3);
            this.PCFinance_Cycle.Name = "PCFinance_Cycle";
            this.PCFinance_Cycle.RightToLeft = RightToLeft.Yes;
            this.PCFinance_Cycle.SaveSetting = true;
            this.PCFinance_Cycle.SelectedValue = null;
            this.PCFinance_Cycle.SelectedYear = null;
            this.PCFinance_Cycle.Size = new Size(414, 26);
            this.PCFinance_Cycle.TabIndex = 48;
            // 
            // OCOrganization
            // 
            this.OCOrganization.AddBlankRow = false;
            this.tableLayoutPanel1.SetColumnSpan(this.OCOrganization, 2);
            this.OCOrganization.Dock = DockStyle.Fill;
            this.OCOrganization.LableText = "واحد مالی";
            this.OCOrganization.Location = new Point(367, 35);
            this.OCOrganization.Name = "OCOrganization";
            this.OCOrganization.RightToLeft = RightToLeft.Yes;
            this.OCOrganization.SaveSetting = true;
            this.OCOrganization.SelectedOrganization = null;
            this.OCOrganization.SelectedValue = null;
            this.OCOrganization.Size = new Size(414, 26);
            this.OCOrganization.TabIndex = 49;
            // 
            // frmTrustedGoodsReception
            // 
            this.AutoScaleDimensions = new SizeF(7F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(784, 511);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.toolbar);
            this.Name = "frmTrustedGoodsReception";
            this.Text = "رسید کالای امانی";
            this.Load += new EventHandler(this.IFRM_FilterChanged);
            this.KeyDown += new KeyEventHandler(this.frmTrustedGoodsReception_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
	}
}
