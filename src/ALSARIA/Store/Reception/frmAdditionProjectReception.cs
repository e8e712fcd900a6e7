/*
 * Shows a window that lists rows returned by AdditionProjectReceptionBll for a chosen finance
 * cycle, VahedMali, Anbar and set of GroohKala, and turns the rows the user ticks into one
 * StoreDocument for frmStoreDocumentReceptionAdd. The Find toolbar button is the single path to a
 * query: it runs RefreshDG, which fills ListAdditionProjectView and binds the grid. Showing the
 * form and changing any of the three selectors all press Find, so the list follows the filters.
 * The Add button reads the Selected flags from that list, builds the document and re-queries after
 * the dialog returns OK.
 */
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Store.Reception_BLL;
using ALSARIA.UserControls;
using ALSARIA.Store.Document;
using ALSARIA.Store.Reception_BLL.Models;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using ALSARIA.Common_BLL;
using ALSARIA.Resource;
using ALSARIA.Utility;

namespace ALSARIA.Store.Reception
{
    public class frmAdditionProjectReception : frmBaseView
    {
        /// <summary>
        /// Rows from the last query. It is null until RefreshDG first runs and an empty list after
        /// a failed or empty query, and btnAdd_Clicked and btnSelectAll_click both read it.
        /// </summary>
        private List<AdditionProjectReceptionView> ListAdditionProjectView;

        private System.ComponentModel.IContainer components = null;
        private ucToolbarProperty ctlToolbar;
        private ucGridJanusProperty dgList;
        private TableLayoutPanel tableLayoutPanel1;
        private ucFinance_CycleProperty finance_CycleProperty1;
        private ucOrganizationProperty vahedMaliProperty;
        private ucCheckedListBox ctlGroohKalaProperty;
        private sComboBox ddlAnbar;
        private Label lblAnbar;

        public frmAdditionProjectReception()
        {
            InitializeComponent();
            var btnToolbar = new List<ToolbarButton>();
            // Both buttons route through the toolbar, so the key handler and the change handlers
            // press these buttons instead of calling the methods directly.
            btnToolbar.Add(new ToolbarButton { Type = ButtonType.Find, Shortcut = Key.F3, Click = btnRefresh_Click });
            btnToolbar.Add(new ToolbarButton { Type = ButtonType.Add, Title = "درج حواله", Name = ShortKeys.BtnAddReception, Image = Images.Png(ImageType.F2), Shortcut = Key.F8, Click = btnAdd_Clicked });
            ctlToolbar.Init(btnToolbar, true, "");


            // Grid   
            this.dgList.DG.DoubleClick += new EventHandler(gridEX1_DoubleClick);

            dgList.Initialize(new AdditionProjectReceptionBll(CurrentUser).InitGrid());
            dgList.btnSelectAll.Click += new System.EventHandler(btnSelectAll_click);

            finance_CycleProperty1.Initialize();
            vahedMaliProperty.Initialize();

            using (var db = GetDb())
            {
                ddlAnbar.DataSource = new AnbarBll(CurrentUser).GetAll(db);
                ddlAnbar.ValueMember = "ID";
                ddlAnbar.DisplayMember = "NameCodeDesc";
                // Every GroohKala starts ticked, so the first query covers all of them until the
                // user narrows the list.
                var GKView = new GroohKalaBll(CurrentUser).GetAllView(db);
                var GroohKalalist = new List<SearchView>();
                foreach (var item in GKView)
                {
                    GroohKalalist.Add(new SearchView { ID = item.ID, Selected = true, Title = item.Code + "-" + item.Title });
                }
                ctlGroohKalaProperty.Initialize<SearchView>(GroohKalalist, "ID", "Title", "رسته کالا");
            }

            // Runs only after Initialize has loaded the list, because the button acts on the items
            // just supplied.
            ctlGroohKalaProperty.btnSelect.PerformClick();

            Shown += new EventHandler(frmAdditionProjectReception_Shown);

            // These handlers are attached last, after the data sources are set. Filling ddlAnbar
            // fires SelectedValueChanged, and attaching earlier would start a query while the form
            // is still being built.
            finance_CycleProperty1.SelectedIndexChanged += FinanceCycleProperty1_SelectedIndexChanged;
            vahedMaliProperty.SelectedIndexChanged += VahedMaliProperty_SelectedIndexChanged;
            ddlAnbar.SelectedValueChanged += DdlAnbar_SelectedValueChanged;
        }
        void gridEX1_DoubleClick(object sender, EventArgs e)
        {
            if (dgList.CurrentRow() == null)
                return;

            if (ForSearch)
                return;
        }
        private void frmReceptionObjectProperty_Load(object sender, EventArgs e)
        {
            CheckMahdoodiat();
        }

        /// <summary>
        /// Each of the three selectors must have a value, or a message is shown and the grid keeps
        /// its current rows. The GroohKala filter is not checked, so an empty tick list is passed
        /// on as it is.
        /// </summary>
        public override void RefreshDG()
        {
            if (finance_CycleProperty1.SelectedValue == null)
            {
                OkErrorMessage.ShowMessage("سال مالی را انتخاب کنید");
                return;
            }
            if (vahedMaliProperty.SelectedValue == null)
            {
                OkErrorMessage.ShowMessage("واحد مالی را انتخاب کنید");
                return;
            }
            if (ddlAnbar.SelectedValue == null)
            {
                OkErrorMessage.ShowMessage("انبار را انتخاب کنید");
                return;
            }
            // Unbinding first keeps the old rows from showing while the query runs or after it
            // fails.
            dgList.DataSource = null;

            var GroohKalaIdList = ctlGroohKalaProperty.CheckedItemsInt;

            AdditionProjectReceptionBll bll = new AdditionProjectReceptionBll(CurrentUser);
            try
            {
                using (var db = GetDb())
                {
                    ListAdditionProjectView = bll.GetListView(Types.ToInt(finance_CycleProperty1.SelectedValue),
                        Types.ToInt(vahedMaliProperty.SelectedValue), Types.ToInt(ddlAnbar.SelectedValue), GroohKalaIdList, db);
                }
            }
            catch (Exception ex)
            {
                ListAdditionProjectView = null;
                OkErrorMessage.ShowMessage(ex);
            }

            if (ListAdditionProjectView == null)
                ListAdditionProjectView = new List<AdditionProjectReceptionView>();

            // The grid gets a new list built from the stored one, and the rows are grouped by Code
            // after every refresh.
            dgList.DataSource = ListAdditionProjectView.ToList();
            dgList.ClearGroup();
            dgList.AddGroup("Code");
        }
        public override void CheckMahdoodiat()
        {
        }
        private void frmReceptionObjectProperty_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F2:
                    ctlToolbar.Button(ShortKeys.BtnAddReception).PerformClick();
                    break;
                case Keys.F3:
                    break;
                case Keys.Delete:
                    break;
                case Keys.F5:
                    ctlToolbar.Button(ButtonType.Find).PerformClick();
                    break;
                case Keys.Escape:
                    Close();
                    break;
                case Keys.Enter:
                    if (dgList.Focused)
                    {
                        if (ForSearch)
                        {
                        }
                        else
                        {
                        }
                    }
                    break;
            }

        }
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshDG();
        }
        /// <summary>
        /// Two rows with different Tarikh values in the selection give a distinct count of 2, so
        /// the document takes the current date and time. If all selected rows share one Tarikh,
        /// both Tarikh and Saat come from the first selected row, even when their Saat values
        /// differ.
        /// </summary>
        private void btnAdd_Clicked(object sender, System.EventArgs e)
        {
            if (ListAdditionProjectView == null || ListAdditionProjectView.Count == 0)
            {
                OkErrorMessage.ShowMessage($"حواله ای جهت دریافت وجود ندارد");
                return;
            }

            if (ListAdditionProjectView.Where(p => p.Selected).Count() == 0)
            {
                OkErrorMessage.ShowMessage($"هیج ردیفی جهت دریافت انتخاب نشده است");
                return;
            }

            var listSelected = ListAdditionProjectView.Where(p => p.Selected).ToList();
            AdditionProjectReceptionView item = listSelected[0];
            var Tarikh = item.Tarikh;
            var Saat = item.Saat;

            if (ListAdditionProjectView.Where(p => p.Selected).Select(p => p.Tarikh).Distinct().Count() > 1)
            {
                Tarikh = PersianNowDate.NowInt();
                Saat = PersianNowDate.NowTimeInt();
            }

            // Filters are read from the selectors as they are now, not as they were at the last
            // query, so changing a selector without the refresh finishing could mix them.
            StoreDocument receptionStoreDocument = new StoreDocument
            {
                FC_ID = Types.ToInt(finance_CycleProperty1.SelectedValue),
                Pro_ID_VahedMali = Types.ToInt(vahedMaliProperty.SelectedValue),
                Pro_ID_Anbar = Types.ToInt(ddlAnbar.SelectedValue),
                Tarikh = Tarikh,
                Saat = Saat,
                Mat_ID = 0,
                Dom_ID_RowType = 902,
            };
            receptionStoreDocument.StoreDocumentItems = new List<StoreDocumentItem>();
            // Each selected row becomes one document item, and the row's ID is kept as its only
            // BD_ID reference.
            foreach (var currentReceptionObjectView in ListAdditionProjectView.Where(p => p.Selected))
            {
                StoreDocumentItem storeDocumentItem = new StoreDocumentItem
                {
                    Kal_ID = currentReceptionObjectView.Kal_ID,
                    Quantity = currentReceptionObjectView.Quantity,
                    Price = currentReceptionObjectView.Price,
                    Pro_ID_Unit = currentReceptionObjectView.Pro_ID_Unit,
                    Dom_ID_Restoration = currentReceptionObjectView.Dom_ID_RestorationCode,
                };
                storeDocumentItem.StoreDocumentItemRefrenceIDs = new List<StoreDocumentItemRefrenceID>();
                storeDocumentItem.StoreDocumentItemRefrenceIDs.Add(new StoreDocumentItemRefrenceID { BD_ID = currentReceptionObjectView.ID });
                receptionStoreDocument.StoreDocumentItems.Add(storeDocumentItem);
            }
            frmStoreDocumentReceptionAdd frm = new frmStoreDocumentReceptionAdd(false, StoreReceiptType.AdditionProject);
            frm.MyObject = receptionStoreDocument;
            // Only an OK result re-queries. Any other result leaves the list and the selections as
            // they were.
            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                RefreshDG();
            }
            frm.Dispose();
        }
        /// <summary>
        /// Sets the flag on the rows the grid returns to match the select-all check box, then
        /// rebinds so the grid shows the new values.
        /// </summary>
        private void btnSelectAll_click(object sender, EventArgs e)
        {
            if (dgList.DataSource == null)
                return;
            var list = dgList.GetDataRows<AdditionProjectReceptionView>();
            foreach (AdditionProjectReceptionView item in list)
            {
                item.Selected = dgList.btnSelectAll.Checked;
            }
            dgList.DataSource = ListAdditionProjectView.ToList();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid sits in row 4 across all four columns, and the GroohKala list takes column 3
        /// across rows 0 to 3 beside the three selectors.
        /// </summary>
        private void InitializeComponent()
        {
            this.ctlToolbar = new ALSARIA.UserControls.ucToolbarProperty();
            this.dgList = new ALSARIA.UserControls.ucGridJanusProperty();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblAnbar = new System.Windows.Forms.Label();
            this.ddlAnbar = new ALSARIA.Controls.sComboBox();
            this.ctlGroohKalaProperty = new ALSARIA.UserControls.ucCheckedListBox();
            this.finance_CycleProperty1 = new ALSARIA.UserControls.ucFinance_CycleProperty();
            this.vahedMaliProperty = new ALSARIA.UserControls.ucOrganizationProperty();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ctlToolbar
            // 
            this.ctlToolbar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ctlToolbar.Location = new System.Drawing.Point(0, 479);
            this.ctlToolbar.Margin = new System.Windows.Forms.Padding(0);
            this.ctlToolbar.Name = "ctlToolbar";
            this.ctlToolbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ctlToolbar.Size = new System.Drawing.Size(784, 32);
            this.ctlToolbar.TabIndex = 45;
            // 
            // dgList
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.dgList, 4);
            this.dgList.DataSource = null;
            this.dgList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgList.Location = new System.Drawing.Point(3, 132);
            this.dgList.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgList.Name = "dgList";
            this.dgList.NextControlForSendingFocuse = null;
            this.dgList.PrintSettings = null;
            this.dgList.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgList.ShowColumnHeader = true;
            this.dgList.ShowFilterBar = true;
            this.dgList.ShowGroupBox = true;
            this.dgList.ShowGroupTotal = true;
            this.dgList.ShowLblSelectAll = true;
            this.dgList.ShowRowHeader = true;
            this.dgList.ShowToolBar = true;
            this.dgList.ShowTotalRow = true;
            this.dgList.Size = new System.Drawing.Size(778, 343);
            this.dgList.TabIndex = 46;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 300F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 250F));
            this.tableLayoutPanel1.Controls.Add(this.lblAnbar, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.ddlAnbar, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.ctlGroohKalaProperty, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.dgList, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.finance_CycleProperty1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.vahedMaliProperty, 0, 1);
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
            this.lblAnbar.Text = "انبار";
            this.lblAnbar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ddlAnbar
            // 
            this.ddlAnbar.DisplayMember = "Title";
            this.ddlAnbar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ddlAnbar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlAnbar.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ddlAnbar.FormattingEnabled = true;
            this.ddlAnbar.Location = new System.Drawing.Point(367, 67);
            this.ddlAnbar.Name = "ddlAnbar";
            this.ddlAnbar.Size = new System.Drawing.Size(294, 26);
            this.ddlAnbar.TabIndex = 52;
            this.ddlAnbar.ValueMember = "ID";
            // 
            // ctlGroohKalaProperty
            // 
            this.ctlGroohKalaProperty.CheckedItemsInt = new System.Collections.Generic.List<int>();
            this.ctlGroohKalaProperty.CheckedItemsString = "";
            this.ctlGroohKalaProperty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlGroohKalaProperty.Location = new System.Drawing.Point(0, 0);
            this.ctlGroohKalaProperty.Margin = new System.Windows.Forms.Padding(0);
            this.ctlGroohKalaProperty.Name = "ctlGroohKalaProperty";
            this.ctlGroohKalaProperty.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tableLayoutPanel1.SetRowSpan(this.ctlGroohKalaProperty, 4);
            this.ctlGroohKalaProperty.SaveSetting = false;
            this.ctlGroohKalaProperty.Size = new System.Drawing.Size(250, 128);
            this.ctlGroohKalaProperty.TabIndex = 51;
            this.ctlGroohKalaProperty.Title = "رسته کالا";
            // 
            // finance_CycleProperty1
            // 
            this.finance_CycleProperty1.AddBlankRow = false;
            this.tableLayoutPanel1.SetColumnSpan(this.finance_CycleProperty1, 2);
            this.finance_CycleProperty1.DisplayMember = "";
            this.finance_CycleProperty1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.finance_CycleProperty1.LableText = "سال مالی";
            this.finance_CycleProperty1.Location = new System.Drawing.Point(367, 3);
            this.finance_CycleProperty1.Name = "finance_CycleProperty1";
            this.finance_CycleProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.finance_CycleProperty1.SaveSetting = true;
            this.finance_CycleProperty1.SelectedValue = null;
            this.finance_CycleProperty1.SelectedYear = null;
            this.finance_CycleProperty1.Size = new System.Drawing.Size(414, 26);
            this.finance_CycleProperty1.TabIndex = 48;
            // 
            // vahedMaliProperty
            // 
            this.vahedMaliProperty.AddBlankRow = false;
            this.tableLayoutPanel1.SetColumnSpan(this.vahedMaliProperty, 2);
            this.vahedMaliProperty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vahedMaliProperty.LableText = "واحد مالی";
            this.vahedMaliProperty.Location = new System.Drawing.Point(367, 35);
            this.vahedMaliProperty.Name = "vahedMaliProperty";
            this.vahedMaliProperty.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.vahedMaliProperty.SaveSetting = true;
            this.vahedMaliProperty.SelectedOrganization = null;
            this.vahedMaliProperty.SelectedValue = null;
            this.vahedMaliProperty.Size = new System.Drawing.Size(414, 26);
            this.vahedMaliProperty.TabIndex = 49;
            // 
            // frmAdditionProjectReception
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 511);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.ctlToolbar);
            this.Name = "frmAdditionProjectReception";
            this.Text = "دریافت اضافات پروژه";
            this.Load += new System.EventHandler(this.frmReceptionObjectProperty_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmReceptionObjectProperty_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #region Values Changed

        /// <summary>
        /// Runs the first query once the window is visible, using whatever the selectors hold at
        /// that point.
        /// </summary>
        private void frmAdditionProjectReception_Shown(object s, EventArgs a)
        {
            ctlToolbar.Button(ButtonType.Find).PerformClick();
        }

        /// <summary>
        /// Each selector change starts a full query. If another selector is still empty, RefreshDG
        /// reports it and returns without querying.
        /// </summary>
        private void FinanceCycleProperty1_SelectedIndexChanged()
        {
            ctlToolbar.Button(ButtonType.Find).PerformClick();
        }
        private void VahedMaliProperty_SelectedIndexChanged()
        {
            ctlToolbar.Button(ButtonType.Find).PerformClick();
        }
        private void DdlAnbar_SelectedValueChanged(object sender, EventArgs e)
        {
            ctlToolbar.Button(ButtonType.Find).PerformClick();
        }
        #endregion
    }
}
