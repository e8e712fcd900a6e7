/*
 * Lists sale-return rows for a chosen fiscal year, financial unit and warehouse, filtered by the
 * checked goods groups, and turns the rows the user selects into a prefilled store receipt
 * document. The constructor sets up the toolbar, grid and filter controls, then subscribes to the
 * filter-change events. The form's Shown event and changes to the year, unit or warehouse click
 * the Search button, which runs RefreshDG to reload _receptions. The receive button reads the
 * Selected flags in _receptions, builds a StoreDocument with one item per selected row and opens
 * frmStoreDocumentReceptionAdd. When that dialog returns OK, the list is loaded again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.UserControls;
using ALSARIA.Entity;
using ALSARIA.Store.Reception_BLL;
using ALSARIA.Controls;
using ALSARIA.Enums;
using ALSARIA.Resource;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Utility;
using ALSARIA.Store.Reception_BLL.Models;
using ALSARIA.Store.Document;
using ALSARIA.EntityView;
using ALSARIA.Common_BLL;
using ALSARIA.Common_BLL.Models;
using AnbarView = ALSARIA.Common_BLL.Models.AnbarView;

namespace ALSARIA.Store.Reception
{
    public class frmSaleBackReception : frmBaseView

    {
        public frmSaleBackReception()
        {
            InitializeComponent();

            #region Custom Toolbar
            // Search is bound to the refresh shortcut and calls RefreshDG. The extra button, named
            // "btnRecieveStore" so the F2 handler can look it up, starts the receipt.
            List<ToolbarButton> lstButtons = new List<ToolbarButton>();
            lstButtons.Add(new ToolbarButton()
            {
                Type = ButtonType.Search,
                Shortcut = KeyShortcut.Refresh,
                Click = btnSearch_Click
            });
            lstButtons.Add(
                 new ToolbarButton()
                 {
                     Type = ButtonType.Extera,
                     Title = "دریافت انبار",
                     Name = "btnRecieveStore",
                     Image = Images.Png(ImageType.Add32),
                     Shortcut = KeyShortcut.NewDocument,
                     Click = btnRecieveStoreDocument_Click
                 });
            this.ucToolBarProperty.Init(lstButtons, true,"");
            #endregion
            this.ucGridDocument.DG.DoubleClick += new System.EventHandler(this.ucGridDocument_DoubleClick);
            // The grid's columns come from the business layer's InitGrid, so the columns are set
            // outside this form.
            this.ucGridDocument.Initialize(new SaleBackReceptionBll(CurrentUser).InitGrid());
            this.ucGridDocument.btnSelectAll.Click += btnSelectAll_Click;
            ucFinance_CycleProperty1.Initialize();
            ucOrganizationProperty1.Initialize();
            using (HesabdariDBDataContext db = GetDb())
            {
                cmbAnbarPerson.DataSource = new AnbarBll(CurrentUser).GetAll(db);
                cmbAnbarPerson.ValueMember = nameof(AnbarView.ID);
                cmbAnbarPerson.DisplayMember = nameof(AnbarView.EntityCodeTitle);
                // Each goods group becomes a checked item titled as code and title. For example,
                // code 12 with title T shows as "12 | T". Every group starts selected, so the
                // first load is not narrowed by group.
                var lstKala = new GroohKalaBll(CurrentUser).GetAllView(db);
                var lstItems =new List<SearchView>();
                foreach (var kala in lstKala)
                {
                    lstItems.Add(new SearchView()
                    {
                        ID = kala.ID,
                        Selected =true,
                        Title = kala.Code.ToString() + " | " +kala.Title
                    });
                }
                ucCheckedListBox1.Initialize(lstItems,nameof(SearchView.ID),nameof(SearchView.Title),nameof(SearchView.Selected));

            }
            ucCheckedListBox1.btnSelect.PerformClick();
            // The change handlers are attached only after the combo and lists are filled, so
            // setting DataSource here does not start searches while the form is still being built.
            this.Shown += new EventHandler(frmSaleBackReception_Shown);
            this.ucFinance_CycleProperty1.SelectedIndexChanged += new ucFinance_CycleProperty.delSelectedIndexChanged(ucFinance_CycleProperty1_SelectedIndexChanged);
            this.ucOrganizationProperty1.SelectedIndexChanged += new ucOrganizationProperty.delSelectedIndexChanged(ucOrganizationProperty1_SelectedIndexChanged);
            this.cmbAnbarPerson.SelectedValueChanged += new EventHandler(cmbAnbarPerson_SelectedValueChanged);
        }

        private void ucGridDocument_DoubleClick(object sender, EventArgs e)
        {
            if (ucGridDocument.CurrentRow() == null)
                return;
            if (ForSearch)
                return;
            
        }

        private void frmSaleBackReception_Load(object sender, EventArgs e)
        {
            CheckMahdoodiat();
        }

        /// <summary>
        /// Holds the rows from the last load. It is null before any load and an empty list after a
        /// failed load. The select-all and receive handlers read and change the Selected flags on
        /// these rows.
        /// </summary>
        private List<SaleBackReceptionView> _receptions;

        /// <summary>
        /// Each of the three selections must be set. If one is missing, a message is shown and the
        /// method returns before the grid is cleared, so the earlier rows stay visible.
        /// </summary>
        public override void RefreshDG()
        {
           
            if(ucFinance_CycleProperty1.SelectedValue ==null)
            {
                OkErrorMessage.ShowMessage("لطفا سال مالی را انتخاب کنید");
                return;
            }
            if(ucOrganizationProperty1.SelectedValue==null)
            {
                OkErrorMessage.ShowMessage("لطفا شخص را انتخاب کنید");
                return;
            }
            if (cmbAnbarPerson.SelectedValue== null)
            {
                OkErrorMessage.ShowMessage("لطفا انبار را انتخاب کنید");
                return;
            }


            ucGridDocument.DataSource = null;
            // Only the ids of the checked goods groups are sent to the query. Unchecking a group
            // does not refresh the list by itself; Search must be clicked again.
            var lstKalaIds = ucCheckedListBox1.CheckedItemsInt;
            var bll = new SaleBackReceptionBll(CurrentUser);
            try
            {
                using (var db = GetDb())
                {
                    this._receptions = bll.GetListView(Types.ToInt(ucFinance_CycleProperty1.SelectedValue), Types.ToInt(ucOrganizationProperty1.SelectedValue), Types.ToInt(cmbAnbarPerson.SelectedValue),
                        lstKalaIds, db);
                }
            }
            catch (Exception ex)
            {
                // A failed query leaves an empty list instead of the earlier rows. This keeps the
                // receive button from acting on rows that no longer match the filters.
                this._receptions = null;
                OkErrorMessage.ShowMessage(ex);
            }
            if(this._receptions==null)
            {
                this._receptions = new List<SaleBackReceptionView>();
            }
            // The grid is bound to a new list built from _receptions and is grouped by row-type
            // title.
            ucGridDocument.DataSource = this._receptions.ToList();
            ucGridDocument.ClearGroup();
            ucGridDocument.AddGroup(nameof(SaleBackReceptionView.DomainID_RowTypeTitle));
            

        }

        public override void CheckMahdoodiat()
        {
        }

        /// <summary>
        /// F2 clicks the receive button, F5 clicks Search and Esc closes the form. F3, Delete and
        /// Enter do nothing.
        /// </summary>
        private void frmReceptionStoreDocument_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // F2
                case Keys.F2: ((ToolStripButton)this.ucToolBarProperty.Button("btnRecieveStore")).PerformClick(); break;
                // F3
                case Keys.F3: break;
                // Delete
                case Keys.Delete: break;
                // F5
                case Keys.F5: ((ToolStripButton)this.ucToolBarProperty.Button(ButtonType.Search)).PerformClick(); break;
                // Esc
                case Keys.Escape: this.Close(); break;
                // Enter
                case Keys.Enter: if (ucGridDocument.Focused)
                    {
                        if (ForSearch)
                        {
                            return;
                        }
                    }
                    break;

            }
        }
        private void btnSearch_Click(object sender, EventArgs e)
        {
            RefreshDG();
        }


        private void btnRecieveStoreDocument_Click(object sender, EventArgs e)
        {
            // The first check catches an empty or failed load. The second check catches rows that
            // were loaded but none of which is selected.
            if(this._receptions==null || this._receptions.Count==0)
            {
                OkErrorMessage.ShowMessage("هیچ سندی یافت نشد");
                return;
            }
            if(this._receptions.Where(p=>p.Selected==true).Count()==0)
            {
                OkErrorMessage.ShowMessage("هیچ سندی انتخاب نشده است");
                return;
            }
            // The first selected row supplies the document date and time.
            SaleBackReceptionView saleReception2016 = this._receptions.Where(p=>p.Selected==true).ToList()[0];
            int tarikh =  saleReception2016.Tarikh;
            int saat =  saleReception2016.Saat;
            // Only Tarikh is compared. If the selected rows fall on two or more distinct dates,
            // the current date and time are used instead. If they share a date but differ in Saat,
            // the first row's Saat is kept.
            if (this._receptions.Where(p => p.Selected == true).Select(p => p.Tarikh).Distinct().Count()>1)
            {
                tarikh = PersianNowDate.NowInt();
                saat = PersianNowDate.NowTimeInt();
            }

            // The header reads the filter controls as they are when the button is clicked, not as
            // they were when the rows were loaded.
            StoreDocument storeDocument = new StoreDocument()
            {
                FC_ID = Types.ToInt(ucFinance_CycleProperty1.SelectedValue),
                Pro_ID_VahedMali = Types.ToInt(ucOrganizationProperty1.SelectedValue),
                Pro_ID_Anbar = Types.ToInt(cmbAnbarPerson.SelectedValue),
                Tarikh = tarikh,
                Saat=saat,
                Mat_ID = 0,
                Dom_ID_RowType = 902
            };
            storeDocument.StoreDocumentItems = new List<StoreDocumentItem>();

            // Each selected row becomes one item carrying its goods, quantity, unit and
            // restoration code. It also gets a single reference holding the row's ID, which ties
            // the receipt line back to its source row.
            foreach (SaleBackReceptionView saleBackReceptionView in this._receptions.Where(p => p.Selected == true))
            {
                StoreDocumentItem storeDocumentItem = new StoreDocumentItem()
                {
                    Kal_ID = saleBackReceptionView.Kal_ID,
                    Quantity = saleBackReceptionView.Quantity,
                    Pro_ID_Unit = saleBackReceptionView.Pro_ID_Unit,
                    Dom_ID_Restoration = saleBackReceptionView.Dom_ID_RestorationCode
                };
                storeDocumentItem.StoreDocumentItemRefrenceIDs = new List<StoreDocumentItemRefrenceID>();
                storeDocumentItem.StoreDocumentItemRefrenceIDs.Add(new StoreDocumentItemRefrenceID()
                {
                    BD_ID = saleBackReceptionView.ID,
                });

                storeDocument.StoreDocumentItems.Add(storeDocumentItem);

            }
            // The prebuilt document is passed through MyObject before ShowDialog. After an OK,
            // RefreshDG reloads the list from the database, and the dialog is disposed whatever
            // the result.
            frmStoreDocumentReceptionAdd frmStoreDocumentReceptionAdd = new frmStoreDocumentReceptionAdd(false,StoreReceiptType.SaleReturnReception);
            frmStoreDocumentReceptionAdd.MyObject = storeDocument;
            if (frmStoreDocumentReceptionAdd.ShowDialog() == DialogResult.OK)
            {
                this.RefreshDG();
            }
            frmStoreDocumentReceptionAdd.Dispose();

        }

        /// <summary>
        /// Sets every grid data row's Selected flag to the state of the select-all checkbox. It
        /// then binds the grid again from _receptions so the flags are redrawn. Nothing happens
        /// while the grid has no data source.
        /// </summary>
        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            if (ucGridDocument.DataSource == null)
                return;

            var ds = ucGridDocument.GetDataRows<SaleBackReceptionView>();
            foreach (var item in ds)
            {
                item.Selected = ucGridDocument.btnSelectAll.Checked;
            }
            ucGridDocument.DataSource = this._receptions.ToList();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;
        private ucToolbarProperty ucToolBarProperty;
        private ucGridJanusProperty ucGridDocument;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private ucFinance_CycleProperty ucFinance_CycleProperty1;
        private ucOrganizationProperty ucOrganizationProperty1;
        private ucCheckedListBox ucCheckedListBox1;
        private sComboBox cmbAnbarPerson;
        private System.Windows.Forms.Label lblAnbar;

        /// <summary>
        /// The four-column table holds the year, the unit and the warehouse down the left. The
        /// goods-group list sits in the last column and spans four rows. The grid is in row 4 and
        /// spans all columns.
        /// </summary>
        private void InitializeComponent()
        {
            this.ucToolBarProperty = new ALSARIA.UserControls.ucToolbarProperty();
            this.ucGridDocument = new ALSARIA.UserControls.ucGridJanusProperty();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblAnbar = new System.Windows.Forms.Label();
            this.cmbAnbarPerson = new ALSARIA.Controls.sComboBox();
            this.ucCheckedListBox1 = new ALSARIA.UserControls.ucCheckedListBox();
            this.ucFinance_CycleProperty1 = new ALSARIA.UserControls.ucFinance_CycleProperty();
            this.ucOrganizationProperty1 = new ALSARIA.UserControls.ucOrganizationProperty();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ucToolBarProperty
            // 
            this.ucToolBarProperty.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucToolBarProperty.Location = new System.Drawing.Point(0, 479);
            this.ucToolBarProperty.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolBarProperty.Name = "ucToolBarProperty";
            this.ucToolBarProperty.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolBarProperty.Size = new System.Drawing.Size(784, 32);
            this.ucToolBarProperty.TabIndex = 45;
            // 
            // ucGridDocument
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.ucGridDocument, 4);
            this.ucGridDocument.DataSource = null;
            this.ucGridDocument.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucGridDocument.Location = new System.Drawing.Point(3, 132);
            this.ucGridDocument.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ucGridDocument.Name = "ucGridDocument";
            this.ucGridDocument.NextControlForSendingFocuse = null;
            this.ucGridDocument.PrintSettings = null;
            this.ucGridDocument.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucGridDocument.ShowColumnHeader = true;
            this.ucGridDocument.ShowFilterBar = true;
            this.ucGridDocument.ShowGroupBox = true;
            this.ucGridDocument.ShowGroupTotal = true;
            this.ucGridDocument.ShowLblSelectAll = true;
            this.ucGridDocument.ShowRowHeader = true;
            this.ucGridDocument.ShowToolBar = true;
            this.ucGridDocument.ShowTotalRow = true;
            this.ucGridDocument.Size = new System.Drawing.Size(778, 343);
            this.ucGridDocument.TabIndex = 46;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 300F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 250F));
            this.tableLayoutPanel1.Controls.Add(this.lblAnbar, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.cmbAnbarPerson, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.ucCheckedListBox1, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.ucGridDocument, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.ucFinance_CycleProperty1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.ucOrganizationProperty1, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(784, 479);
            this.tableLayoutPanel1.TabIndex = 47;
            // 
            // lblAnbar
            // 
            this.lblAnbar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAnbar.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblAnbar.Location = new System.Drawing.Point(667, 64);
            this.lblAnbar.Name = "lblAnbar";
            this.lblAnbar.Size = new System.Drawing.Size(114, 32);
            this.lblAnbar.TabIndex = 53;
            this.lblAnbar.Tag = "";
            this.lblAnbar.Text = "انبار";
            this.lblAnbar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbAnbarPerson
            // 
            this.cmbAnbarPerson.DisplayMember = "Title";
            this.cmbAnbarPerson.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbAnbarPerson.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAnbarPerson.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.cmbAnbarPerson.FormattingEnabled = true;
            this.cmbAnbarPerson.Location = new System.Drawing.Point(367, 67);
            this.cmbAnbarPerson.Name = "cmbAnbarPerson";
            this.cmbAnbarPerson.Size = new System.Drawing.Size(294, 26);
            this.cmbAnbarPerson.TabIndex = 52;
            this.cmbAnbarPerson.Tag = "";
            this.cmbAnbarPerson.ValueMember = "ID";
            // 
            // ucCheckedListBox1
            // 
            this.ucCheckedListBox1.CheckedItemsInt = new List<int>();
            this.ucCheckedListBox1.CheckedItemsString = "";
            this.ucCheckedListBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucCheckedListBox1.Location = new System.Drawing.Point(0, 0);
            this.ucCheckedListBox1.Margin = new System.Windows.Forms.Padding(0);
            this.ucCheckedListBox1.Name = "ucCheckedListBox1";
            this.ucCheckedListBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tableLayoutPanel1.SetRowSpan(this.ucCheckedListBox1, 4);
            this.ucCheckedListBox1.SaveSetting = false;
            this.ucCheckedListBox1.Size = new System.Drawing.Size(250, 128);
            this.ucCheckedListBox1.TabIndex = 51;
            this.ucCheckedListBox1.Title = "گروه کالا";
            // 
            // ucFinance_CycleProperty1
            // 
            this.ucFinance_CycleProperty1.AddBlankRow = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucFinance_CycleProperty1, 2);
            this.ucFinance_CycleProperty1.DisplayMember = "";
            this.ucFinance_CycleProperty1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucFinance_CycleProperty1.LableText = "سال مالی";
            this.ucFinance_CycleProperty1.Location = new System.Drawing.Point(367, 3);
            this.ucFinance_CycleProperty1.Name = "ucFinance_CycleProperty1";
            this.ucFinance_CycleProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucFinance_CycleProperty1.SaveSetting = true;
            this.ucFinance_CycleProperty1.SelectedValue = null;
            this.ucFinance_CycleProperty1.SelectedYear = null;
            this.ucFinance_CycleProperty1.Size = new System.Drawing.Size(414, 26);
            this.ucFinance_CycleProperty1.TabIndex = 48;
            // 
            // ucOrganizationProperty1
            // 
            this.ucOrganizationProperty1.AddBlankRow = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucOrganizationProperty1, 2);
            this.ucOrganizationProperty1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucOrganizationProperty1.LableText = "واحد مالی";
            this.ucOrganizationProperty1.Location = new System.Drawing.Point(367, 35);
            this.ucOrganizationProperty1.Name = "ucOrganizationProperty1";
            this.ucOrganizationProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucOrganizationProperty1.SaveSetting = true;
            this.ucOrganizationProperty1.SelectedOrganization = null;
            this.ucOrganizationProperty1.SelectedValue = null;
            this.ucOrganizationProperty1.Size = new System.Drawing.Size(414, 26);
            this.ucOrganizationProperty1.TabIndex = 49;
            // 
            // frmSaleBackReception
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 511);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.ucToolBarProperty);
            this.Name = "frmSaleBackReception";
            this.Text = "رسید برگشت از فروش";
            this.Load += new System.EventHandler(this.frmSaleBackReception_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmReceptionStoreDocument_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// Loads the list once the form is visible. If a selection is still empty, RefreshDG shows
        /// its message instead.
        /// </summary>
        private void frmSaleBackReception_Shown(object sender, EventArgs e)
        {
            ((ToolStripButton)this.ucToolBarProperty.Button(ButtonType.Search)).PerformClick();
        }

        /// <summary>
        /// A change of the fiscal year reloads the list through the Search button, the same path
        /// that F5 uses.
        /// </summary>
        private void ucFinance_CycleProperty1_SelectedIndexChanged()
        {
            ((ToolStripButton)this.ucToolBarProperty.Button(ButtonType.Search)).PerformClick();
        }

        private void ucOrganizationProperty1_SelectedIndexChanged()
        {
            ((ToolStripButton)this.ucToolBarProperty.Button(ButtonType.Search)).PerformClick();
        }

        /// <summary>
        /// A change of warehouse reloads the list in the same way.
        /// </summary>
        private void cmbAnbarPerson_SelectedValueChanged(object sender, EventArgs e)
        {
            ((ToolStripButton)this.ucToolBarProperty.Button(ButtonType.Search)).PerformClick();
        }
    }
}
