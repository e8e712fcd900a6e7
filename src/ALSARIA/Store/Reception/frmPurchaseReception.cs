/*
 * Lets the user pick a financial year, a financial unit, a warehouse and a set of product groups.
 * It loads the matching purchase rows into a grid grouped by product group, and turns the rows the
 * user ticks into a new store reception document. The constructor fills the filters and only then
 * attaches change handlers. After that, the form's Shown event and every filter change click the
 * refresh toolbar button, which runs RefreshDG. RefreshDG keeps the loaded rows in _lstPurVew, and
 * both the document-building button and select-all work on that list, so they see whatever the
 * last refresh loaded.
 */
using Janus.Windows.GridEX;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Enums;
using ALSARIA.UserControls;
using System.Data.SqlClient;
using ALSARIA.Entity;
using ALSARIA.Store.Reception_BLL;
using ALSARIA.Store.Reception_BLL.Models;
using ALSARIA.Common_BLL;
using ALSARIA.Common_BLL.Models;
using ALSARIA.EntityView;
using ALSARIA.Utility;
using AnbarView = ALSARIA.Common_BLL.Models.AnbarView;

namespace ALSARIA.Store.Reception
{
    public class frmPurchaseReception : frmBaseView
    {
        private System.ComponentModel.IContainer components = null;
        private ucToolbarProperty tbrToolBar;
        private ucGridJanusProperty grd;
        /// <summary>
        /// Four-column layout that holds the three filter combos, the product-group list and the
        /// grid.
        /// </summary>
        private TableLayoutPanel ValueTypeGrandSanadTafsilWithKalaPanel;
        private ucFinance_CycleProperty cboFinancialYear;
        private ucOrganizationProperty cboOrganization;
        private ucCheckedListBox chkGoroohKala;
        private sComboBox cboWarehouse;
        private Label Label1;

        public frmPurchaseReception()
        {
            InitializeComponent();
            #region toolbar
            //تنظیمات نوار ابزار

            List<ToolbarButton> toolbarButton = new List<ToolbarButton>();
            // The Shown handler and the filter-change handlers trigger a reload by clicking this
            // button, so all reloads go through btnRefresh_Click and RefreshDG.
            toolbarButton.Add(new ToolbarButton()
            {
                Type = ButtonType.Refresh,
                Shortcut = "F5",
                Click = btnRefresh_Click
            });
            // Although titled Excel, this button's handler builds a store document from the ticked
            // rows and opens it in the reception entry dialog.
            toolbarButton.Add(new ToolbarButton()
            {
                Type = ButtonType.Free,
                Title = "، Excel",
                Name = "btnExcel",
                Image = Resource.Images.Png(Resource.ImageType.Excel),
                Shortcut = "F12",
                Click = btnExcel_Click
            });

            tbrToolBar.Init(toolbarButton, true, "");
            #endregion
            #region grid

            grd.DG.DoubleClick += grd_DoubleClick;
            //تنظیم ستونها
            grd.Initialize(new PurchaseReceptionBll(CurrentUser).InitGrid());
            grd.btnSelectAll.Click += btnSelectAll_Click;
            #endregion
            cboFinancialYear.Initialize();
            cboOrganization.Initialize();
            using (HesabdariDBDataContext db = GetDb())
            {
                List<AnbarView> lstAnbar = new AnbarBll(CurrentUser).GetAll(db);

                lstAnbar = new List<AnbarView>();
                // Binding the data source happens before the SelectedValueChanged handler is
                // attached, so it does not start a refresh here.
                cboWarehouse.DataSource = new AnbarBll(CurrentUser).GetAll(db);
                cboWarehouse.ValueMember = "ID";
                cboWarehouse.DisplayMember = "Title";

                List<OtherProperty> goroohKala = new GroohKalaBll(CurrentUser).GetAllView(db);
                List<SearchView> Entities = new List<SearchView>();
                foreach (var item in goroohKala)
                {
                    // Every product group starts ticked and is labelled as code, a dash, then
                    // title.
                    Entities.Add(new SearchView()
                    {
                        ID = item.ID,
                        Selected = true,
                        Title = item.Code.ToString() + "-" + item.Title
                    });
                }
                chkGoroohKala.Initialize(Entities, "ID", "Title", "شماره-نام گروه کالا ");
            }
            // Runs after Initialize so the control's select button acts on the list in which every
            // group is already ticked.
            chkGoroohKala.btnSelect.PerformClick();
            // The handlers are attached last so that the Initialize calls and the data binding
            // above cannot reload the grid early; the first load comes from Shown.
            Shown += frmPurchaseReception_Shown;
            cboFinancialYear.SelectedIndexChanged += cboFinancialYear_SelectedIndexChanged;
            cboOrganization.SelectedIndexChanged += cboOrganization_SelectedIndexChanged;
            cboWarehouse.SelectedValueChanged += cboWarehouse_SelectedValueChanged;
        }
        #region methode
        /// <summary>
        /// Rows from the last refresh. It is null until RefreshDG passes its checks; after that it
        /// is never null, only possibly empty.
        /// </summary>
        List<PurchaseReceptionView> _lstPurVew;
        private void grd_DoubleClick(object sender, EventArgs e)
        {
            if (grd.CurrentRow() == null)
                return;
            if (ForSearch)
                return;
        }
        private void frmPurchaseReception_Load(object sender, EventArgs e)
        {
            CheckMahdoodiat();
        }
        /// <summary>
        /// نمایش رکورد در وضعیت انتخاب شده
        /// </summary>
        public override void RefreshDG()
        {
            // Each check stops at the first missing filter and leaves both the grid and _lstPurVew
            // as they were.
            if (cboFinancialYear.SelectedValue == null)
            {
                OkErrorMessage.ShowMessage("لطفا سال مالی را انتخاب نمایید");
                return;
            }
            if (cboOrganization.SelectedValue == null)
            {
                OkErrorMessage.ShowMessage("لطفا واحد مالی را انتخاب نمایید");
                return;
            }
            if (cboWarehouse.SelectedValue == null)
            {
                OkErrorMessage.ShowMessage("لطفا انبار را انتخاب نمایید");
                return;
            }
            grd.DataSource = null;
            // IDs of the ticked product groups, passed to the query as a filter.
            List<int> goroohKala = chkGoroohKala.CheckedItemsInt;
            var query = new PurchaseReceptionBll(CurrentUser);
            try
            {
                using (SqlConnection cnn = GetCnn())
                {

                    // The connection is opened per refresh and disposed as soon as the list is
                    // loaded.
                    _lstPurVew = query.GetListView(cboFinancialYear.SelectedValue.ToInt(),
          cboOrganization.SelectedValue.ToInt(),
          cboWarehouse.SelectedValue.ToInt(), goroohKala, cnn);

                }
            }
            catch (Exception ex)
            {
                // On a failed query the error is shown and the grid ends up empty instead of
                // keeping the rows from an earlier load.
                _lstPurVew = null;
                OkErrorMessage.ShowMessage(ex);
            }
            if (_lstPurVew == null)
                _lstPurVew = new List<PurchaseReceptionView>();
            // The grid gets a new list object built from _lstPurVew, not _lstPurVew itself.
            grd.DataSource = _lstPurVew.ToList();
            grd.ClearGroup();
            grd.AddGroup("Title_KalaGroup");


        }

        public override void CheckMahdoodiat()
        {
        }

        #endregion
        #region event
        /// <summary>
        /// پیاده سازی کلیدهای میانبر 
        /// </summary>
        private void frm_mhd_tanKharid_KeyDown(object sender, KeyEventArgs e)
        {
            // F2 clicks the btnExcel button, the same one that the toolbar maps to F12. F5
            // refreshes, Escape closes the form, and all other keys do nothing.
            switch (e.KeyCode)
            {
                case Keys.F2:
                    tbrToolBar.Button("btnExcel").PerformClick();
                    break;
                case Keys.F3:
                    break;
                case Keys.Delete:
                    break;
                case Keys.F5:
                    tbrToolBar.Button(ButtonType.Refresh).PerformClick();
                    break;
                case Keys.Escape:
                    Close();
                    break;
                case Keys.Enter:
                    break;
                default:
                    break;
            }
        }
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshDG();
        }
        private void btnExcel_Click(object sender, EventArgs e)
        {
            // An empty list and a list with no ticked row show the same message, and no document
            // is built in either case.
            if (_lstPurVew == null || _lstPurVew.Count == 0)
            {
                OkErrorMessage.ShowMessage("فاکتوری انتخاب نشده است");
                return;
            }
            if (_lstPurVew.Where(q => q.Selected).Count() == 0)
            {
                OkErrorMessage.ShowMessage("فاکتوری انتخاب نشده است");
                return;
            }
            // The first ticked row supplies the default date and time for the document header.
            var details = _lstPurVew.Where(q => q.Selected).ToList()[0];
            int tarikh = details.Tarikh;
            int saat = details.Saat;
            // Example: with three ticked rows, two on one date and one on another, Distinct gives
            // 2, so the current date and time are used; if all three share a date, the first row's
            // date and time are kept.
            if (_lstPurVew.Where(q => q.Selected).Select(q => q.Tarikh).Distinct().Count() > 1)
            {
                tarikh = PersianNowDate.NowInt();
                saat = PersianNowDate.NowTimeInt();
            }
            // Year, unit and warehouse come from the filter controls. These match the loaded rows
            // because any change to them reloads the grid.
            StoreDocument doc = new StoreDocument()
            {
                FC_ID = cboFinancialYear.SelectedValue.ToInt(),
                Pro_ID_VahedMali = cboOrganization.SelectedValue.ToInt(),
                Pro_ID_Anbar = cboWarehouse.SelectedValue.ToInt(),
                Tarikh = tarikh,
                Saat = saat,
                Mat_ID = 0,
                Dom_ID_RowType = 902,
            };
            doc.StoreDocumentItems = new List<StoreDocumentItem>();
            // Each ticked row becomes one item with its quantity, price, unit and restoration
            // code, plus a reference whose BD_ID is the row's ID, linking the item back to its
            // source row.
            foreach (var item in _lstPurVew.Where(q => q.Selected))
            {
                StoreDocumentItem StoreRowSendItem = new StoreDocumentItem()
                {
                    Kal_ID = item.Kal_ID,
                    Quantity = item.Quantity,
                    Price = item.Price,
                    Pro_ID_Unit = item.Pro_ID_Unit,
                    Dom_ID_Restoration = item.Dom_ID_RestorationCode,
                };
                StoreRowSendItem.StoreDocumentItemRefrenceIDs = new List<StoreDocumentItemRefrenceID>();
                StoreRowSendItem.StoreDocumentItemRefrenceIDs.Add(new StoreDocumentItemRefrenceID()
                {
                    BD_ID = item.ID,
                });
                doc.StoreDocumentItems.Add(StoreRowSendItem);
            }




            // The entry dialog opens preset with the built document. Confirming with OK reloads
            // the grid, so the rows are queried again after saving.
            Store.Document.frmStoreDocumentReceptionAdd frmSabteKharid = new Store.Document.frmStoreDocumentReceptionAdd(false, StoreReceiptType.PurchaseReception);
            frmSabteKharid.MyObject = doc;
            if (frmSabteKharid.ShowDialog() == DialogResult.OK)
            {
                RefreshDG();
            }
            // The dialog is disposed whether it was confirmed or cancelled.
            frmSabteKharid.Dispose();

        }

        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            // Nothing is done before the grid has been bound.
            if (grd.DataSource == null)
                return;
            // Sets Selected on every row the grid returns to the state of the select-all checkbox.
            // The grid is then rebound from _lstPurVew so that it shows the new ticks, which
            // btnExcel_Click later reads from _lstPurVew.
            List<PurchaseReceptionView> _lst = grd.GetDataRows<PurchaseReceptionView>();
            foreach (PurchaseReceptionView item in _lst)
            {
                item.Selected = grd.btnSelectAll.Checked;
            }
            grd.DataSource = _lstPurVew.ToList();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        #region method designer
        /// <summary>
        /// ایجاد اجزای فرم به صورت دستی
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPurchaseReception));
            tbrToolBar = new ucToolbarProperty();
            grd = new ALSARIA.UserControls.ucGridJanusProperty();
            ValueTypeGrandSanadTafsilWithKalaPanel = new System.Windows.Forms.TableLayoutPanel();
            Label1 = new System.Windows.Forms.Label();
            cboWarehouse = new ALSARIA.Controls.sComboBox();
            chkGoroohKala = new ALSARIA.UserControls.ucCheckedListBox();
            cboFinancialYear = new ALSARIA.UserControls.ucFinance_CycleProperty();
            cboOrganization = new ALSARIA.UserControls.ucOrganizationProperty();
            ValueTypeGrandSanadTafsilWithKalaPanel.SuspendLayout();
            SuspendLayout();
            //
            //tbrToolBar
            //
            tbrToolBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            tbrToolBar.Location = new System.Drawing.Point(0, 479);
            tbrToolBar.Margin = new System.Windows.Forms.Padding(0);
            tbrToolBar.Name = "tbrToolBar";
            tbrToolBar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            tbrToolBar.Size = new System.Drawing.Size(784, 32);
            tbrToolBar.TabIndex = 45;
            ////
            ////grd
            ////
            ValueTypeGrandSanadTafsilWithKalaPanel.SetColumnSpan(grd, 4);
            grd.DataSource = null;
            grd.Dock = System.Windows.Forms.DockStyle.Fill;
            grd.Location = new System.Drawing.Point(3, 132);
            grd.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            grd.Name = "grd";
            grd.NextControlForSendingFocuse = null;
            grd.PrintSettings = null;
            grd.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            grd.ShowColumnHeader = true;
            grd.ShowFilterBar = true;
            grd.ShowGroupBox = true;
            grd.ShowGroupTotal = true;
            grd.ShowLblSelectAll = true;
            grd.ShowRowHeader = true;
            grd.ShowToolBar = true;
            grd.ShowTotalRow = true;
            grd.Size = new System.Drawing.Size(778, 343);
            grd.TabIndex = 46;
            ////
            ////ValueTypeGrandSanadTafsilWithKalaPanel
            ////
            ValueTypeGrandSanadTafsilWithKalaPanel.ColumnCount = 4;
            ValueTypeGrandSanadTafsilWithKalaPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            ValueTypeGrandSanadTafsilWithKalaPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 300F));
            ValueTypeGrandSanadTafsilWithKalaPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            ValueTypeGrandSanadTafsilWithKalaPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 250F));
            ValueTypeGrandSanadTafsilWithKalaPanel.Controls.Add(Label1, 0, 2);
            ValueTypeGrandSanadTafsilWithKalaPanel.Controls.Add(cboWarehouse, 1, 2);
            ValueTypeGrandSanadTafsilWithKalaPanel.Controls.Add(chkGoroohKala, 3, 0);
            ValueTypeGrandSanadTafsilWithKalaPanel.Controls.Add(grd, 0, 4);
            ValueTypeGrandSanadTafsilWithKalaPanel.Controls.Add(cboFinancialYear, 0, 0);
            ValueTypeGrandSanadTafsilWithKalaPanel.Controls.Add(cboOrganization, 0, 1);
            ValueTypeGrandSanadTafsilWithKalaPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            ValueTypeGrandSanadTafsilWithKalaPanel.Location = new System.Drawing.Point(0, 0);
            ValueTypeGrandSanadTafsilWithKalaPanel.Name = "ValueTypeGrandSanadTafsilWithKalaPanel";
            ValueTypeGrandSanadTafsilWithKalaPanel.RowCount = 5;
            ValueTypeGrandSanadTafsilWithKalaPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            ValueTypeGrandSanadTafsilWithKalaPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            ValueTypeGrandSanadTafsilWithKalaPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            ValueTypeGrandSanadTafsilWithKalaPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            ValueTypeGrandSanadTafsilWithKalaPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            ValueTypeGrandSanadTafsilWithKalaPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            ValueTypeGrandSanadTafsilWithKalaPanel.Size = new System.Drawing.Size(784, 479);
            ValueTypeGrandSanadTafsilWithKalaPanel.TabIndex = 47;
            ////
            ////Label1
            ////
            Label1.Dock = System.Windows.Forms.DockStyle.Fill;
            Label1.Font = new System.Drawing.Font("B Lotus", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(178));
            Label1.Location = new System.Drawing.Point(667, 64);
            Label1.Name = "Label1";
            Label1.Size = new System.Drawing.Size(114, 32);
            Label1.TabIndex = 53;
            Label1.Tag = "5364";
            Label1.Text = "انبار :";
            Label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            ////
            ////cboWarehouse
            ////
            cboWarehouse.DisplayMember = "Title";
            cboWarehouse.Dock = System.Windows.Forms.DockStyle.Fill;
            cboWarehouse.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboWarehouse.Font = new System.Drawing.Font("B Lotus", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(178));
            cboWarehouse.FormattingEnabled = true;
            cboWarehouse.Location = new System.Drawing.Point(367, 67);
            cboWarehouse.Name = "cboWarehouse";
            cboWarehouse.Size = new System.Drawing.Size(294, 26);
            cboWarehouse.TabIndex = 52;
            cboWarehouse.Tag = "6265";
            cboWarehouse.ValueMember = "ID";
            ////
            ////chkGoroohKala
            ////
            chkGoroohKala.CheckedItemsInt = (List<int>)resources.GetObject("chkGoroohKala.CheckedItemsInt");
            chkGoroohKala.CheckedItemsString = "";
            chkGoroohKala.Dock = System.Windows.Forms.DockStyle.Fill;
            chkGoroohKala.Location = new System.Drawing.Point(0, 0);
            chkGoroohKala.Margin = new System.Windows.Forms.Padding(0);
            chkGoroohKala.Name = "chkGoroohKala";
            chkGoroohKala.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            ValueTypeGrandSanadTafsilWithKalaPanel.SetRowSpan(chkGoroohKala, 4);
            chkGoroohKala.SaveSetting = false;
            chkGoroohKala.Size = new System.Drawing.Size(250, 128);
            chkGoroohKala.TabIndex = 51;
            chkGoroohKala.Title = "فعال";
            ////
            ////cboFinancialYear
            ////
            cboFinancialYear.AddBlankRow = false;
            ValueTypeGrandSanadTafsilWithKalaPanel.SetColumnSpan(cboFinancialYear, 2);
            cboFinancialYear.DisplayMember = "";
            cboFinancialYear.Dock = System.Windows.Forms.DockStyle.Fill;
            cboFinancialYear.LableText = "سال مالی :";
            cboFinancialYear.Location = new System.Drawing.Point(367, 3);
            cboFinancialYear.Name = "cboFinancialYear";
            cboFinancialYear.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            cboFinancialYear.SaveSetting = true;
            cboFinancialYear.SelectedValue = null;
            cboFinancialYear.SelectedYear = null;
            cboFinancialYear.Size = new System.Drawing.Size(414, 26);
            cboFinancialYear.TabIndex = 48;
            ////
            ////cboOrganization
            ////
            cboOrganization.AddBlankRow = false;
            ValueTypeGrandSanadTafsilWithKalaPanel.SetColumnSpan(cboOrganization, 2);
            cboOrganization.Dock = System.Windows.Forms.DockStyle.Fill;
            cboOrganization.LableText = "واحد مالی :";
            cboOrganization.Location = new System.Drawing.Point(367, 35);
            cboOrganization.Name = "cboOrganization";
            cboOrganization.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            cboOrganization.SaveSetting = true;
            cboOrganization.SelectedOrganization = null;
            cboOrganization.SelectedValue = null;
            cboOrganization.Size = new System.Drawing.Size(414, 26);
            cboOrganization.TabIndex = 49;
            ////
            ////frmPurchaseReception
            ////
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(784, 511);
            Controls.Add(ValueTypeGrandSanadTafsilWithKalaPanel);
            Controls.Add(tbrToolBar);
            Name = "frmPurchaseReception";
            Text = "تسویه رسید خرید";
            Load += frmPurchaseReception_Load;
            KeyDown += new System.Windows.Forms.KeyEventHandler(frm_mhd_tanKharid_KeyDown);
            ValueTypeGrandSanadTafsilWithKalaPanel.ResumeLayout(false);
            ResumeLayout(false);

        }
        /// <summary>
        /// The first load happens once the form is displayed, when every filter has already been
        /// initialized.
        /// </summary>
        private void frmPurchaseReception_Shown(object s, EventArgs a) => tbrToolBar.Button(ALSARIA.UserControls.ButtonType.Refresh).PerformClick();
        /// <summary>
        /// Changing the year reloads the grid through the refresh button, so RefreshDG's filter
        /// checks run again.
        /// </summary>
        private void cboFinancialYear_SelectedIndexChanged() => tbrToolBar.Button(ALSARIA.UserControls.ButtonType.Refresh).PerformClick();
        /// <summary>
        /// Changing the financial unit reloads the grid in the same way.
        /// </summary>
        private void cboOrganization_SelectedIndexChanged() => tbrToolBar.Button(ALSARIA.UserControls.ButtonType.Refresh).PerformClick();
        /// <summary>
        /// Changing the warehouse reloads the grid in the same way.
        /// </summary>
        private void cboWarehouse_SelectedValueChanged(object s, EventArgs a) => tbrToolBar.Button(ALSARIA.UserControls.ButtonType.Refresh).PerformClick();



        #endregion
    }
}
