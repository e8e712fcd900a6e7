/*
 * Shows the transfer-reception rows that TransferStoreReceptionBll returns for a chosen financial
 * year, financial unit, warehouse and set of goods groups, and turns the rows the user ticks into
 * a new store document. The constructor builds the toolbar, the grid and the filter controls. It
 * then wires the Shown event and each filter change to press the Refresh button, so every load
 * runs through RefreshDG. RefreshDG fills the shared ListView field, which both the grid and
 * btnDocument_Click read. A confirmed document dialog triggers another refresh.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using ALSARIA.Entity;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Enums;
using ALSARIA.EntityView;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using ALSARIA.Resource;
using ALSARIA.Common_BLL;
using ALSARIA.Common_BLL.Models;
using ALSARIA.Store.Document;
using ALSARIA.Store.Reception_BLL;
using ALSARIA.Store.Reception_BLL.Models;

namespace ALSARIA.Store.Reception
{
    public class frmTransferStoreReception : frmBaseView
    {
        /// <summary>
        /// Rows from the last RefreshDG call. The field is null before the first load, and after a
        /// failed load it becomes an empty list. btnDocument_Click reads the Selected flag on these
        /// row objects.
        /// </summary>
        List<TransferStoreReceptionView> ListView;

        private IContainer components = null;
        private ucToolbarProperty ucToolbar;
        private ucGridJanusProperty ucGrid;
        private TableLayoutPanel tableLayoutPanel1;
        private ucFinance_CycleProperty ucFinanceCycle;
        private ucOrganizationProperty ucOrgnization;
        private ucCheckedListBox ucGoroohKala;
        private sComboBox cmbAnbar;
        private Label label1;

        #region Constructor
        public frmTransferStoreReception()
        {
            InitializeComponent();

            // The custom button's Name "btnDocument" must match the name _KeyDown uses to find it
            // for F2.
            List<ToolbarButton> ToolbarList = new List<ToolbarButton>();
            ToolbarList.Add(new ToolbarButton() { Type = ButtonType.Refresh, Shortcut = "F3", Click = Toolbar_Click });
            ToolbarList.Add(new ToolbarButton() { Type = ButtonType.Custom, Title = "حواله انبار", Name = "btnDocument", Image = Images.Png(ImageType.Document), Shortcut = "F2", Click = btnDocument_Click });
            ucToolbar.Init(ToolbarList, true);

            ucGrid.DG.DoubleClick += new EventHandler(ucGrid_DoubleClick);
            ucGrid.Initialize(new TransferStoreReceptionBll(CurrentUser).InitGrid());
            ucGrid.btnSelectAll.Click += new EventHandler(btnSelectAll_Click);

            ucFinanceCycle.Initialize();
            ucOrgnization.Initialize();
            // A single data context serves both lookups and is disposed before the goods-group
            // select button is pressed.
            using (HesabdariDBDataContext Db = GetDb())
            {
                cmbAnbar.DataSource = new AnbarBll(CurrentUser).GetAll(Db);
                cmbAnbar.ValueMember = "ID";
                cmbAnbar.DisplayMember = "Title";
                List<OtherProperty> obkjOtherP = new GroohKalaBll(CurrentUser).GetAllView(Db);
                List<SearchView> Temp = new List<SearchView>();
                foreach (var item in obkjOtherP)
                {
                    // Every goods group starts checked. The display text is the code, two spaces,
                    // then the title, so code 12 with title A reads "12  A".
                    Temp.Add(new SearchView { ID = item.ID, Selected = true, Title = item.Code.ToString() + "  " + item.Title });
                }
                ucGoroohKala.Initialize<SearchView>(Temp, "ID", "Title",SFData.Title);
            }
            // Runs the control's select action once with all groups checked, before any refresh
            // happens.
            ucGoroohKala.btnSelect.PerformClick();
            // The handlers are attached only after cmbAnbar is filled, so setting its data source
            // does not start a refresh. The first load comes from Shown.
            Shown += FrmTransferStoreReception_Shown;
            ucFinanceCycle.SelectedIndexChanged += ucFinanceCycle_SelectedIndexChanged;
            ucOrgnization.SelectedIndexChanged += ucOrgnization_SelectedIndexChanged;
            cmbAnbar.SelectedValueChanged += cmbAnbar_SelectedValueChanged;
        }
        #endregion

        #region Event Function
        private void FrmTransferStoreReception_Shown(object s, EventArgs arg)
        {
            ucToolbar.Button(ButtonType.Refresh).PerformClick();
        }
        private void ucFinanceCycle_SelectedIndexChanged()
        {
            ucToolbar.Button(ButtonType.Refresh).PerformClick();
        }
        private void ucOrgnization_SelectedIndexChanged()
        {
            ucToolbar.Button(ButtonType.Refresh).PerformClick();
        }
        private void cmbAnbar_SelectedValueChanged(object s, EventArgs arg)
        {
            ucToolbar.Button(ButtonType.Refresh).PerformClick();
        }
        private void ucGrid_DoubleClick(object a, EventArgs c)
        {
            if (ucGrid.CurrentRow() == null || ForSearch)
                return;
        }
        private void frm_Load(object a, EventArgs c)
        {
            CheckMahdoodiat();
        }
        public override void RefreshDG()
        {
            // All three filters must have a value. If any is missing, a message is shown and the
            // grid keeps its current contents.
            if (ucFinanceCycle.SelectedValue == null)
            {
                OkErrorMessage.ShowMessage("سال مالی انتخاب نشده است");
                return;
            }
            if (ucOrgnization.SelectedValue == null)
            {
                OkErrorMessage.ShowMessage("واحد مالی انتخاب نشده است");
                return;
            }
            if (cmbAnbar.SelectedValue == null)
            {
                OkErrorMessage.ShowMessage("انباری انتخاب نشده است");
                return;
            }
            // The grid is cleared first, so a failed load never leaves old rows on screen.
            ucGrid.DataSource = null;

            // IDs of the goods groups currently checked, passed to GetListView as a filter.
            List<int> GoroohSetting = ucGoroohKala.CheckedItemsInt;
            TransferStoreReceptionBll bll = new TransferStoreReceptionBll(CurrentUser);
            try
            {
                using (HesabdariDBDataContext Db = GetDb())
                    ListView = bll.GetListView(ucFinanceCycle.SelectedValue.ToInt(), ucOrgnization.SelectedValue.ToInt(), cmbAnbar.SelectedValue.ToInt(), GoroohSetting, Db);
            }
            catch (Exception ex)
            {
                // On failure the error is shown and ListView is replaced below with an empty list,
                // so the grid and btnDocument_Click both see zero rows.
                ListView = null;
                OkErrorMessage.ShowMessage(ex);
            }
            if (ListView == null)
            {
                ListView = new List<TransferStoreReceptionView>();
            }
            // Binds a new list that holds the same row objects as ListView, then groups the grid
            // by Title.
            ucGrid.DataSource = ListView.ToList();
            ucGrid.ClearGroup();
            ucGrid.AddGroup("Title");
        }
        public override void CheckMahdoodiat()
        {
        }
        void _KeyDown(object a, KeyEventArgs c)
        {
            // F2 opens the document flow, F5 refreshes and Escape closes the form. F3, Delete and
            // Enter take no action in this handler.
            switch (c.KeyCode)
            {
                case Keys.F2:
                    ucToolbar.Button("btnDocument").PerformClick();
                    break;
                case Keys.F3: break;
                case Keys.Delete: break;
                case Keys.F5:
                    ucToolbar.Button(ButtonType.Refresh).PerformClick();
                    break;
                case Keys.Escape:
                    Close();
                    break;
                case Keys.Enter:
                    if (ucGrid.Focused)
                    {
                        if (ForSearch)
                        {
                        }
                    }
                    break;
            }
        }
        private void Toolbar_Click(object a, EventArgs c)
        {
            RefreshDG();
        }
        private void btnDocument_Click(object a, EventArgs c)
        {
            // Stops when nothing was loaded and, next, when no loaded row is ticked.
            if (ListView == null || ListView.Count == 0)
            {
                OkErrorMessage.ShowMessage("کالای انتخاب نشده است");
                return;
            }
            if (ListView.Where(x => x.Selected).Count() == 0)
            {
                OkErrorMessage.ShowMessage("موردی جهت صدور حواله انتخاب نشده است");
                return;
            }
            // The first selected row supplies the date and time. If the selected rows hold two or
            // more distinct Tarikh values, the current date and time are used instead. Only Tarikh
            // is compared, so rows with the same date but different Saat keep the first row's
            // Saat.
            TransferStoreReceptionView SelectedItem = ListView.Where(x => x.Selected).ToList()[0];
            int Tarikh = SelectedItem.Tarikh;
            int Saat = SelectedItem.Saat;

            if (ListView.Where(x => x.Selected).Select(x => x.Tarikh).Distinct().Count() > 1)
            {
                Tarikh = PersianNowDate.NowInt();
                Saat = PersianNowDate.NowTimeInt();
            }

            // The header takes the current filter selections. Because any filter change triggers a
            // refresh, these match the loaded rows.
            StoreDocument StoreDocumentObject = new StoreDocument
            {
                FC_ID = ucFinanceCycle.SelectedValue.ToInt(),
                Pro_ID_VahedMali = ucOrgnization.SelectedValue.ToInt(),
                Pro_ID_Anbar = cmbAnbar.SelectedValue.ToInt(),
                Tarikh = Tarikh,
                Saat = Saat,
                Mat_ID = 0,
                Dom_ID_RowType = 902,
            };

            //برای هر ردیف حواله جدید جداول زیر به حواله متصل می گردند
            StoreDocumentObject.StoreDocumentItems = new List<StoreDocumentItem>();
            // Each selected row becomes one document item with a single reference back to the
            // row's ID.
            foreach (TransferStoreReceptionView item in ListView.Where(x => x.Selected))
            {
                StoreDocumentItem StoreDocumentItemObject = new StoreDocumentItem
                {
                    Kal_ID = item.Kal_ID,
                    Quantity = item.Quantity,
                    Price = item.Price,
                    Pro_ID_Unit = item.Pro_ID_Unit,
                    Dom_ID_Restoration = item.Dom_ID_RestorationCode,
                };
                StoreDocumentItemObject.StoreDocumentItemRefrenceIDs = new List<StoreDocumentItemRefrenceID>();
                StoreDocumentItemObject.StoreDocumentItemRefrenceIDs.Add(new StoreDocumentItemRefrenceID { BD_ID = item.ID });
                StoreDocumentObject.StoreDocumentItems.Add(StoreDocumentItemObject);
            }
            // The dialog is opened pre-filled with the built document. The list reloads only on
            // OK, so rows handled by the new document are fetched again.
            using (frmStoreDocumentReceptionAdd frm = new frmStoreDocumentReceptionAdd(false, StoreReceiptType.Reception))
            {
                frm.MyObject = StoreDocumentObject;
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    RefreshDG();
                }
            }
        }
        private void btnSelectAll_Click(object a, EventArgs c)
        {
            // Does nothing when the grid has never been bound.
            if (ucGrid.DataSource == null) return;

            // Sets Selected on each row the grid returns to match the select-all checkbox. It then
            // rebinds from ListView so the grid redraws the ticks.
            List<TransferStoreReceptionView> ListData = ucGrid.GetDataRows<TransferStoreReceptionView>();
            foreach (TransferStoreReceptionView item in ListData)
            {
                item.Selected = ucGrid.btnSelectAll.Checked;
            }
            ucGrid.DataSource = ListView.ToList();
        }
        #endregion

        #region Designer
        /// <summary>
        /// Disposes the designer container before the base form cleans up.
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
        /// Four-column layout. Financial year and financial unit span the first two columns, the
        /// warehouse label and combo sit in row 2, the goods-group list fills the last column
        /// across the top rows, and the grid spans every column in row 4 above the docked toolbar.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmTransferStoreReception));
            ucToolbar = new ucToolbarProperty();
            ucGrid = new ucGridJanusProperty();
            tableLayoutPanel1 = new TableLayoutPanel();
            label1 = new Label();
            cmbAnbar = new sComboBox();
            ucGoroohKala = new ucCheckedListBox();
            ucFinanceCycle = new ucFinance_CycleProperty();
            ucOrgnization = new ucOrganizationProperty();
            tableLayoutPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // ucToolbar
            // 
            ucToolbar.Dock = DockStyle.Bottom;
            ucToolbar.Location = new Point(0, 479);
            ucToolbar.Margin = new Padding(0);
            ucToolbar.Name = "ucToolbar";
            ucToolbar.RightToLeft = RightToLeft.Yes;
            ucToolbar.Size = new Size(784, 32);
            ucToolbar.TabIndex = 45;
            // 
            // ucGrid
            // 
            tableLayoutPanel1.SetColumnSpan(ucGrid, 4);
            ucGrid.DataSource = null;
            ucGrid.Dock = DockStyle.Fill;
            ucGrid.Location = new Point(3, 132);
            ucGrid.Margin = new Padding(3, 4, 3, 4);
            ucGrid.Name = "ucGrid";
            ucGrid.NextControlForSendingFocuse = null;
            ucGrid.PrintSettings = null;
            ucGrid.RightToLeft = RightToLeft.Yes;
            ucGrid.ShowColumnHeader = true;
            ucGrid.ShowFilterBar = true;
            ucGrid.ShowGroupBox = true;
            ucGrid.ShowGroupTotal = true;
            ucGrid.ShowLblSelectAll = true;
            ucGrid.ShowRowHeader = true;
            ucGrid.ShowToolBar = true;
            ucGrid.ShowTotalRow = true;
            ucGrid.Size = new Size(778, 343);
            ucGrid.TabIndex = 46;
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 4;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 300F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 250F));
            tableLayoutPanel1.Controls.Add(label1, 0, 2);
            tableLayoutPanel1.Controls.Add(cmbAnbar, 1, 2);
            tableLayoutPanel1.Controls.Add(ucGoroohKala, 3, 0);
            tableLayoutPanel1.Controls.Add(ucGrid, 0, 4);
            tableLayoutPanel1.Controls.Add(ucFinanceCycle, 0, 0);
            tableLayoutPanel1.Controls.Add(ucOrgnization, 0, 1);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new Point(0, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 5;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanel1.Size = new Size(784, 479);
            tableLayoutPanel1.TabIndex = 47;
            // 
            // label1
            // 
            label1.Dock = DockStyle.Fill;
            label1.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            label1.Location = new Point(667, 64);
            label1.Name = "label1";
            label1.Size = new Size(114, 32);
            label1.TabIndex = 53;
            label1.Tag = "1";
            label1.Text = "انبار";
            label1.TextAlign = ContentAlignment.MiddleRight;
            // 
            // cmbAnbar
            // 
            cmbAnbar.DisplayMember = "Title";
            cmbAnbar.Dock = DockStyle.Fill;
            cmbAnbar.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbAnbar.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            cmbAnbar.FormattingEnabled = true;
            cmbAnbar.Location = new Point(367, 67);
            cmbAnbar.Name = "cmbAnbar";
            cmbAnbar.Size = new Size(294, 26);
            cmbAnbar.TabIndex = 52;
            cmbAnbar.Tag = "1";
            cmbAnbar.ValueMember = "ID";
            // 
            // ucGoroohKala
            // 
            ucGoroohKala.CheckedItemsInt = (List<int>)resources.GetObject("ucGoroohKala.CheckedItemsInt");
            ucGoroohKala.CheckedItemsString = "";
            ucGoroohKala.Dock = DockStyle.Fill;
            ucGoroohKala.Location = new Point(0, 0);
            ucGoroohKala.Margin = new Padding(0);
            ucGoroohKala.Name = "ucGoroohKala";
            ucGoroohKala.RightToLeft = RightToLeft.Yes;
            tableLayoutPanel1.SetRowSpan(ucGoroohKala, 4);
            ucGoroohKala.SaveSetting = false;
            ucGoroohKala.Size = new Size(250, 128);
            ucGoroohKala.TabIndex = 51;
            ucGoroohKala.Title = "گروه کالا";
            // 
            // ucFinanceCycle
            // 
            ucFinanceCycle.AddBlankRow = false;
            tableLayoutPanel1.SetColumnSpan(ucFinanceCycle, 2);
            ucFinanceCycle.DisplayMember = "";
            ucFinanceCycle.Dock = DockStyle.Fill;
            ucFinanceCycle.LableText = "سال مالی";
            ucFinanceCycle.Location = new Point(367, 3);
            ucFinanceCycle.Name = "ucFinanceCycle";
            ucFinanceCycle.RightToLeft = RightToLeft.Yes;
            ucFinanceCycle.SaveSetting = true;
            ucFinanceCycle.SelectedValue = null;
            ucFinanceCycle.SelectedYear = null;
            ucFinanceCycle.Size = new Size(414, 26);
            ucFinanceCycle.TabIndex = 48;
            // 
            // ucOrgnization
            // 
            ucOrgnization.AddBlankRow = false;
            tableLayoutPanel1.SetColumnSpan(ucOrgnization, 2);
            ucOrgnization.Dock = DockStyle.Fill;
            ucOrgnization.LableText = "واحد مالی";
            ucOrgnization.Location = new Point(367, 35);
            ucOrgnization.Name = "ucOrgnization";
            ucOrgnization.RightToLeft = RightToLeft.Yes;
            ucOrgnization.SaveSetting = true;
            ucOrgnization.SelectedOrganization = null;
            ucOrgnization.SelectedValue = null;
            ucOrgnization.Size = new Size(414, 26);
            ucOrgnization.TabIndex = 49;
            // 
            // frmTransferStoreReception
            // 
            AutoScaleDimensions = new SizeF(7F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(784, 511);
            Controls.Add(tableLayoutPanel1);
            Controls.Add(ucToolbar);
            Name = "frmTransferStoreReception";
            Text = "رسید انتقال انبار";
            Load += new EventHandler(frm_Load);
            KeyDown += new KeyEventHandler(_KeyDown);
            tableLayoutPanel1.ResumeLayout(false);
            ResumeLayout(false);
        }
        #endregion
    }
}
