/*
 * Shows deduction draft rows for a chosen finance cycle, organization, Anbar and set of checked
 * GroohKala items, and turns the rows the user selects into a store document. The constructor
 * builds the toolbar, fills the Anbar combo and the checklist from one data context, and sends the
 * Shown event and every filter change to RefreshDG through the Refresh button. RefreshDG checks
 * the three selections, reloads the shared list field and rebinds the grid grouped by goods.
 * btnSaveDG_Click builds a StoreDocument from the selected rows of that list and opens the
 * draft-add dialog, refreshing when it returns OK.
 */
using ALSARIA.Common_BLL;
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

namespace ALSARIA.Store.Draft
{
    public class frmDeductionDraft : frmBaseView
    {
        /// <summary>
        /// Shared by RefreshDG, the save handler and select-all; it stays null until the first
        /// refresh, and the save handler reads the Selected flags on its elements.
        /// </summary>
        List<DeductionDraftView> list = null;

        private IContainer components = null;
        private ucToolbarProperty ucToolbarProperty1;
        private ucGridJanusProperty dg;
        private TableLayoutPanel tableLayoutPanel1;
        private ucFinance_CycleProperty ucFinance_CycleProperty1;
        private ucOrganizationProperty ucOrganizationProperty1;
        private ucCheckedListBox ucCheckedListBox1;
        private sComboBox cboAnbar;
        private Label lblAnbar;

        #region constructor

        public frmDeductionDraft()
        {
            InitializeComponent();

            List<ToolbarButton> buttons = new List<ToolbarButton>();
            buttons.Add(new ToolbarButton
            {
                Type = ButtonType.Refresh,
                Shortcut = CDefault.btnRefresh,
                Click = btnRefreshDG_Click
            });
            buttons.Add(new ToolbarButton
            {
                Type = ButtonType.Advanced,
                Title = CDefault.btnCreateReceptionKalaLable,
                Name = CDefault.btnCreateReceptionKalaName,
                Image = Images.Png(ImageType.pallet),
                Shortcut = CDefault.btnCreateReceptionKala,
                Click = btnSaveDG_Click
            });

            this.ucToolbarProperty1.Init(buttons);

            dg.DG.DoubleClick += dg_DoubleClick;

            // Grid columns come from InitGrid before any data is bound.
            dg.Initialize(new DeductionDraftBll(CurrentUser).InitGrid());

            this.dg.btnSelectAll.Click += new EventHandler(dg_btnSelectAll_Click);

            ucFinance_CycleProperty1.Initialize();
            ucOrganizationProperty1.Initialize();
            using (HesabdariDBDataContext db = this.GetDb())
            {
                cboAnbar.DataSource = new AnbarBll(CurrentUser).GetAll(db);
                // With ID as the value member, SelectedValue.ToInt() yields the Anbar ID that
                // RefreshDG and the save handler pass on.
                cboAnbar.ValueMember = "ID";
                cboAnbar.DisplayMember = CDefault.Title;

                List<OtherProperty> Goohelist = new GroohKalaBll(CurrentUser).GetAllView(db);
                List<SearchView> items = new List<SearchView>();
                foreach (OtherProperty item in Goohelist)
                {
                    // Every entry starts checked, and its caption joins code and title, so code 12
                    // with title "Tools" shows as "12 - Tools".
                    items.Add(new SearchView { ID = item.ID, Selected = true, Title = item.Code.ToString() + " - " + item.Title });

                }
                this.ucCheckedListBox1.Initialize(items, "ID", "Title", CDefault.CheckedList);
            }

            this.ucCheckedListBox1.btnSelect.PerformClick();

            // These handlers are attached only after the controls are filled, so filling them
            // during construction starts no refresh; the first load waits until the form is shown.
            Shown += (s, a) =>
            {
                this.ucToolbarProperty1.Button(ButtonType.Refresh).PerformClick();

            };
            ucFinance_CycleProperty1.SelectedIndexChanged += () =>
            {
                this.ucToolbarProperty1.Button(ButtonType.Refresh).PerformClick();

            };

            ucOrganizationProperty1.SelectedIndexChanged += () =>
            {
                this.ucToolbarProperty1.Button(ButtonType.Refresh).PerformClick();
            };

            this.cboAnbar.SelectedValueChanged += (s, e) =>
            {       
                this.ucToolbarProperty1.Button(ButtonType.Refresh).PerformClick();
            };
        }

        #endregion constructor
        #region events

        private void dg_DoubleClick(object a, EventArgs c)
        {
            if (dg.CurrentRow() == null) return;
            if (this.ForSearch == true)
                return;
        }

        private void frmGoodReception_Load(object a, EventArgs c)
        {
            this.CheckMahdoodiat();
        }

        /// <summary>
        /// Checks cycle, organization and Anbar in that order and stops at the first missing one;
        /// in that case the grid and the list keep their old contents.
        /// </summary>
        public override void RefreshDG()
        {
            if (ucFinance_CycleProperty1.SelectedValue == null)
            {
                OkErrorMessage.ShowMessage(CMessage.ValueNotValid(CDefault.FinanceCycle));
                return;
            }

            if (ucOrganizationProperty1.SelectedValue == null)
            {
                OkErrorMessage.ShowMessage(CMessage.ValueNotValid(CDefault.Organization));
                return;
            }

            if (this.cboAnbar.SelectedValue == null)
            {
                OkErrorMessage.ShowMessage(CMessage.ValueNotValid(CDefault.Anbar));
                return;
            }


            dg.DataSource = null;
            // IDs of the checked list entries, used as an item filter for the query.
            var list2 = this.ucCheckedListBox1.CheckedItemsInt;


            DeductionDraftBll bll = new DeductionDraftBll(CurrentUser);
            try
            {
                using (HesabdariDBDataContext db = this.GetDb())
                {
                    // The data context is disposed as soon as the query returns, so the list is
                    // built inside the using block.
                    list = bll.GetListView(this.ucFinance_CycleProperty1.SelectedValue.ToInt(), this.ucOrganizationProperty1.SelectedValue.ToInt(), this.cboAnbar.SelectedValue.ToInt(), list2, db);
                }
            }
            catch (Exception ex)
            {
                // On any failure the error is shown and the list is replaced by an empty one, so
                // the grid clears and a later save reports that there are no items.
                list = null;
                OkErrorMessage.ShowMessage(ex);
            }
            if (list == null)
                list = new List<DeductionDraftView>();
            // ToList binds a new list holding the same row objects, so Selected flags set on grid
            // rows are the ones the save handler sees through this.list.
            dg.DataSource = this.list.ToList();

            // Grouping is reset on each refresh so the goods group is not added twice.
            dg.ClearGroup();
            dg.AddGroup(CDefault.Goods);


        }

        public override void CheckMahdoodiat()
        {
        }
        #endregion events

        private void frmGoodReception_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                #region switch
                case Keys.F2:
                    // F2 finds the create button by name, which runs btnSaveDG_Click.
                    this.ucToolbarProperty1.Button(CDefault.btnCreateReceptionKalaName).PerformClick();
                    break;
                case Keys.F5:
                    this.ucToolbarProperty1.Button(ButtonType.Refresh).PerformClick();
                    break;
                case Keys.Escape:
                    this.Close();
                    break;
                    #endregion switch
            }
        }

        private void btnRefreshDG_Click(object a, EventArgs c)
        {
            this.RefreshDG();
        }

        private void btnSaveDG_Click(object a, EventArgs c)
        {
            // A missing or empty list and a list with nothing selected get separate messages
            // before anything is built.
            if (this.list == null || this.list.Count == 0)
            {
                OkErrorMessage.ShowMessage(CMessage.NoItemInDocument(CDefault.Good));
                return;
            }

            if (this.list.Where(q => q.Selected == true).Count() == 0)
            {
                OkErrorMessage.ShowMessage(CMessage.NoItemChecked(CDefault.Goods));
                return;
            }

            // By default the document takes the date and time of the first selected row.
            var dd = this.list.Where(q => q.Selected == true).ToList()[0];
            int Tarikh = dd.Tarikh;
            int Saat = dd.Saat;

            // Only Tarikh is compared: if the selected rows carry dates A, A the first row's date
            // and time stay; with A and B both are replaced by the current Persian date and time.
            if (this.list.Where(q => q.Selected == true).Select(q => q.Tarikh).Distinct().Count() > 1)
            {
                Tarikh = PersianNowDate.NowInt();
                Saat = PersianNowDate.NowTimeInt();
            }

            // The header takes cycle, organization and Anbar from the current filters, not from
            // the rows.
            StoreDocument obj = new StoreDocument()
            {
                FC_ID = this.ucFinance_CycleProperty1.SelectedValue.ToInt(),
                Pro_ID_VahedMali = this.ucOrganizationProperty1.SelectedValue.ToInt(),
                Pro_ID_Anbar = this.cboAnbar.SelectedValue.ToInt(),
                Tarikh = Tarikh,
                Saat = Saat,
                Mat_ID = 0,
                Dom_ID_RowType = 902,
            };
            obj.StoreDocumentItems = new List<StoreDocumentItem>();


            foreach (var item in this.list.Where(q => q.Selected == true))
            {
                // One document item per selected row; its reference entry stores the row's ID in
                // BD_ID, linking the item back to its draft row.
                StoreDocumentItem obj2 = new StoreDocumentItem()
                {
                    Kal_ID = item.Kal_ID,
                    Quantity = item.Quantity,
                    Pro_ID_Unit = item.Pro_ID_Unit,
                    Dom_ID_Restoration = item.Dom_ID_RestorationCode,
                };
                obj2.StoreDocumentItemRefrenceIDs = new List<StoreDocumentItemRefrenceID>();
                obj2.StoreDocumentItemRefrenceIDs.Add(new StoreDocumentItemRefrenceID() { BD_ID = item.ID });

                obj.StoreDocumentItems.Add(obj2);

            }

            // The grid is reloaded only when the dialog returns OK; the dialog is disposed in
            // either case.
            frmStoreDocumentDraftAdd fr = new frmStoreDocumentDraftAdd(false, StoreDraftType.SendDeductionToMali);
            fr.MyObject = obj;
            if (fr.ShowDialog() == DialogResult.OK)
            {
                this.RefreshDG();
            }
            fr.Dispose();


        }

        /// <summary>
        /// Sets every row returned by GetDataRows to the checkbox state, then rebinds a fresh copy
        /// of the list so the grid shows the new flags.
        /// </summary>
        private void dg_btnSelectAll_Click(object a, EventArgs c)
        {
            if (dg.DataSource == null) return;
            var items = dg.GetDataRows<DeductionDraftView>();
            foreach (var item in items)
            {
                item.Selected = this.dg.btnSelectAll.Checked;
            }
            dg.DataSource = this.list.ToList();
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
        /// Layout: the grid fills row 4 across all four columns, and the checklist takes column 3
        /// across rows 0 to 3, beside the cycle, organization and Anbar rows.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmDeductionDraft));
            this.ucToolbarProperty1 = new ucToolbarProperty();
            this.dg = new ucGridJanusProperty();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.lblAnbar = new Label();
            this.cboAnbar = new sComboBox();
            this.ucCheckedListBox1 = new ucCheckedListBox();
            this.ucFinance_CycleProperty1 = new ucFinance_CycleProperty();
            this.ucOrganizationProperty1 = new ucOrganizationProperty();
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
            // dg
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.dg, 4);
            this.dg.DataSource = null;
            this.dg.Dock = DockStyle.Fill;
            this.dg.Location = new Point(3, 132);
            this.dg.Margin = new Padding(3, 4, 3, 4);
            this.dg.Name = "dg";
            this.dg.NextControlForSendingFocuse = null;
            this.dg.PrintSettings = null;
            this.dg.RightToLeft = RightToLeft.Yes;
            this.dg.ShowColumnHeader = true;
            this.dg.ShowFilterBar = true;
            this.dg.ShowGroupBox = true;
            this.dg.ShowGroupTotal = true;
            this.dg.ShowLblSelectAll = true;
            this.dg.ShowRowHeader = true;
            this.dg.ShowToolBar = true;
            this.dg.ShowTotalRow = true;
            this.dg.Size = new Size(778, 343);
            this.dg.TabIndex = 46;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 300F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 250F));
            this.tableLayoutPanel1.Controls.Add(this.lblAnbar, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.cboAnbar, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.ucCheckedListBox1, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.dg, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.ucFinance_CycleProperty1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.ucOrganizationProperty1, 0, 1);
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
            this.lblAnbar.Text = CDefault.Anbar;
            this.lblAnbar.TextAlign = ContentAlignment.MiddleRight;
            // 
            // cboAnbar
            // 
            this.cboAnbar.DisplayMember = "Title";
            this.cboAnbar.Dock = DockStyle.Fill;
            this.cboAnbar.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboAnbar.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.cboAnbar.FormattingEnabled = true;
            this.cboAnbar.Location = new Point(367, 67);
            this.cboAnbar.Name = "cboAnbar";
            this.cboAnbar.Size = new Size(294, 26);
            this.cboAnbar.TabIndex = 52;
            this.cboAnbar.ValueMember = "ID";
            // 
            // ucCheckedListBox1
            // 
            this.ucCheckedListBox1.CheckedItemsInt = ((List<int>)(resources.GetObject("ucCheckedListBox1.CheckedItemsInt")));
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
            this.ucCheckedListBox1.Title = CDefault.Goods;
            // 
            // ucFinance_CycleProperty1
            // 
            this.ucFinance_CycleProperty1.AddBlankRow = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucFinance_CycleProperty1, 2);
            this.ucFinance_CycleProperty1.DisplayMember = "";
            this.ucFinance_CycleProperty1.Dock = DockStyle.Fill;
            this.ucFinance_CycleProperty1.LableText = CDefault.FinanceCycle;
            this.ucFinance_CycleProperty1.Location = new Point(367, 3);
            this.ucFinance_CycleProperty1.Name = "ucFinance_CycleProperty1";
            this.ucFinance_CycleProperty1.RightToLeft = RightToLeft.Yes;
            this.ucFinance_CycleProperty1.SaveSetting = true;
            this.ucFinance_CycleProperty1.SelectedValue = null;
            this.ucFinance_CycleProperty1.SelectedYear = null;
            this.ucFinance_CycleProperty1.Size = new Size(414, 26);
            this.ucFinance_CycleProperty1.TabIndex = 48;
            // 
            // ucOrganizationProperty1
            // 
            this.ucOrganizationProperty1.AddBlankRow = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucOrganizationProperty1, 2);
            this.ucOrganizationProperty1.Dock = DockStyle.Fill;
            this.ucOrganizationProperty1.LableText = CDefault.Organization;
            this.ucOrganizationProperty1.Location = new Point(367, 35);
            this.ucOrganizationProperty1.Name = "ucOrganizationProperty1";
            this.ucOrganizationProperty1.RightToLeft = RightToLeft.Yes;
            this.ucOrganizationProperty1.SaveSetting = true;
            this.ucOrganizationProperty1.SelectedOrganization = null;
            this.ucOrganizationProperty1.SelectedValue = null;
            this.ucOrganizationProperty1.Size = new Size(414, 26);
            this.ucOrganizationProperty1.TabIndex = 49;
            // 
            // frmDeductionDraft
            // 
            this.AutoScaleDimensions = new SizeF(7F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(784, 511);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.ucToolbarProperty1);
            this.Name = "frmDeductionDraft";
            this.Text = "Deduction Draft";
            this.Load += new EventHandler(this.frmGoodReception_Load);
            this.KeyDown += new KeyEventHandler(this.frmGoodReception_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
