/*
 * A WinForms list screen that loads online invoice rows through OnlineInvoiceBll into a Janus grid
 * and sends toolbar buttons, grid clicks and keys to add, edit, delete, refresh, payment,
 * link-copy and receipt-view actions. The constructor builds the grid columns and the toolbar.
 * Showing the form presses Refresh, which fills OnlineInvoices and binds it to the grid. Most
 * actions read the current row's "ID", open a dialog and reload the grid when it returns OK.
 * Double-clicks, link clicks and shortcut keys press toolbar buttons through PerformClick, so each
 * action's checks live only in its button handler.
 */
using ALSARIA.Common_BLL.Models;
using ALSARIA.Controls;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using ALSARIA.PaymentGateway_BLL;
using ALSARIA.PaymentGateway_BLL.Models;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using Janus.Windows.GridEX;
using System;
using System.Collections.Generic;

using System.Windows.Forms;
using Types = ALSARIA.Utility.Types;
using MessageForms = ALSARIA.Controls.MessageForms;

namespace ALSARIA.PaymentGateway
{
    public class frmOnlineInvoiceList : frmBaseView
    {
        /// <summary>
        /// Holds the list from the last RefreshDG and is the grid's DataSource. RefreshDG replaces
        /// a null result with an empty list, so the grid is never given null.
        /// </summary>
        private List<ALSARIA.PaymentGateway_BLL.Models.OnlineInvoiceView> OnlineInvoices;
        private System.ComponentModel.IContainer components = null;
        private ALSARIA.UserControls.ucToolbarProperty ucToolbar1;
        private ALSARIA.UserControls.ucGridJanusProperty ucGrid1;

        public frmOnlineInvoiceList()
        {
            InitializeComponent();

            // Each Name here must match the ColumnSetName of the columns below, which places each
            // column under one of the two group headers. Priority sets the order of the headers.
            List<IntializeColumnSetGrid> ColumnSetList = new List<IntializeColumnSetGrid>();
            ColumnSetList.Add(new IntializeColumnSetGrid { Caption = "مشخصات قرارداد", Name = "GCMain", Priority = 1 });
            ColumnSetList.Add(new IntializeColumnSetGrid { Caption = "مشخصات عملیات بانکی", Name = "GCBargeh", Priority = 2 });

            List<IntializeGrid> GridIntialize = new List<IntializeGrid>();
            // The NameEnglishCol "ID" is the same key later passed to GetCurrentCode to read the
            // selected invoice.
            GridIntialize.Add(new IntializeGrid { NameEnglishCol = "ID", NameFarsiCol = "شماره", ColumnSetName = "GCMain" });
            GridIntialize.Add(new IntializeGrid { NameEnglishCol = "Title", NameFarsiCol = "عنوان", ColumnSetName = "GCMain" });
            GridIntialize.Add(new IntializeGrid { NameEnglishCol = "FullName", NameFarsiCol = "نام مشتری", ColumnSetName = "GCMain" });
            GridIntialize.Add(new IntializeGrid { NameEnglishCol = "vie_create_date_shamsi", NameFarsiCol = "تاریخ ثبت", ColumnSetName = "GCMain" });
            GridIntialize.Add(new IntializeGrid { NameEnglishCol = "Vie_Desc_Takhiri_Noe", NameFarsiCol = "نوع پرداخت", ColumnSetName = "GCMain" });
            GridIntialize.Add(new IntializeGrid { NameEnglishCol = "TitleUser", NameFarsiCol = "ایجاد کننده", ColumnSetName = "GCMain" });

            GridIntialize.Add(new IntializeGrid { NameEnglishCol = "vie_hesab_title", NameFarsiCol = "عنوان حساب", ColumnSetName = "GCBargeh" });
            GridIntialize.Add(new IntializeGrid { NameEnglishCol = "Vie_Desc_Nahve_Daryaft_Pardakht", NameFarsiCol = "نحوه یافت پرداخت", ColumnSetName = "GCBargeh" });
            GridIntialize.Add(new IntializeGrid { NameEnglishCol = "vie_date_shamsi", NameFarsiCol = "تاریخ ثبت", ColumnSetName = "GCBargeh" });
            GridIntialize.Add(new IntializeGrid { NameEnglishCol = "Vie_Desc_Noe", NameFarsiCol = "نوع فیش", ColumnSetName = "GCBargeh" });
            GridIntialize.Add(new IntializeGrid { NameEnglishCol = "Vie_Desc_Noe_Work_Flow", NameFarsiCol = "نوع جریان کاری", ColumnSetName = "GCBargeh" });
            GridIntialize.Add(new IntializeGrid { NameEnglishCol = "shomare_hesab", NameFarsiCol = "حساب بانکی", ColumnSetName = "GCBargeh" });
            GridIntialize.Add(new IntializeGrid { NameEnglishCol = "TitleBargeh", NameFarsiCol = "نام بانک", ColumnSetName = "GCBargeh" });
            GridIntialize.Add(new IntializeGrid { NameEnglishCol = "Vie_Desc_Vaziat_Eslahiyeh", NameFarsiCol = "وضعیت", ColumnSetName = "GCBargeh" });
            // Mablagh is the only column with a number type and format. With "#,##", a value of
            // 1250000 shows as 1,250,000, and 0 shows as an empty cell.
            GridIntialize.Add(new IntializeGrid { NameEnglishCol = "Mablagh", NameFarsiCol = "مبلغ", ColumnSetName = "GCBargeh", TextAlign = AlignType.Center, ColumnType = JanusColumnType.Number, ColumnFormat = "#,##" });





            foreach (var item in GridIntialize)
            {
                item.Width = 100;
            }



            // The DoubleClick and LinkClicked handlers are attached to DG only after Initialize
            // has set up the grid.
            ucGrid1.Initialize(GridIntialize, ColumnSetList);
            ucGrid1.DG.DoubleClick += DG_DoubleClick;
            ucGrid1.DG.LinkClicked += DG_LinkClicked;

            List<ToolbarButton> toolbarButtons = new List<ToolbarButton>();
            toolbarButtons.Add(new ToolbarButton { Type = ButtonType.New, Click = btnAdd_Click });
            toolbarButtons.Add(new ToolbarButton { Type = ButtonType.Edit, Click = btnEdit_Click });
            toolbarButtons.Add(new ToolbarButton { Type = ButtonType.Delete, Click = btnDelete_Click });
            toolbarButtons.Add(new ToolbarButton { Type = ButtonType.Refresh, Click = btnRefresh_Click });
            toolbarButtons.Add(new ToolbarButton { Type = ButtonType.Payment, Click = btnPardakht_Click });
            toolbarButtons.Add(new ToolbarButton { Type = ButtonType.Link, Click = btnCopyLink_Click });
            toolbarButtons.Add(new ToolbarButton { Type = ButtonType.Show, Click = btnShow_Click,TitleCustome="مشاهده پرداختی ها" });
            // The other handlers find the buttons registered here through ucToolbar1.Button(type).
            // The SetTitle calls that follow relabel buttons only after Init has created them.
            ucToolbar1.Init(toolbarButtons);

            ucToolbar1.SetTitle(ButtonType.Payment, "پرداخت");
            ucToolbar1.SetTitle(ButtonType.Link, "آدرس پرداخت");

        }

        /// <summary>
        /// A link click in any column presses the Payment button, so the same no-row check in
        /// btnPardakht_Click applies.
        /// </summary>
        private void DG_LinkClicked(object sender, ColumnActionEventArgs e)
        {

            ((System.Windows.Forms.ToolStripButton)ucToolbar1.Button(ButtonType.Payment)).PerformClick();
        }

        /// <summary>
        /// Opens the parameter list for the selected invoice. The grid is not reloaded afterwards,
        /// whatever the dialog returns.
        /// </summary>
        private void btnPardakht_Click(object sender, EventArgs e)
        {
            if (ucGrid1.CurrentRow() == null)
                return;

            int ID = Types.ToInt(ucGrid1.GetCurrentCode("ID"));
            var frm = new frmOnlineInvoiceParameterList(ID);
            frm.ShowDialog();



        }

        /// <summary>
        /// In search mode a double-click confirms the row through the OK button; otherwise it opens
        /// the row for editing.
        /// </summary>
        private void DG_DoubleClick(object sender, EventArgs e)
        {
            if (ForSearch)
            {
                ((System.Windows.Forms.ToolStripButton)ucToolbar1.Button(ALSARIA.UserControls.ButtonType.OK)).PerformClick();
            }
            else
            {
                ((System.Windows.Forms.ToolStripButton)ucToolbar1.Button(ALSARIA.UserControls.ButtonType.Edit)).PerformClick();
            }
        }

        /// <summary>
        /// This override is empty. Load calls it before the first data load.
        /// </summary>
        public override void CheckMahdoodiat()
        {

        }

        /// <summary>
        /// Remembers the selected row index, reloads every invoice, then moves back to that index.
        /// For example, if row 4 was selected it is selected again after the reload. Index 0 is not
        /// moved to, and the first call skips the lookup because DataSource is still null.
        /// </summary>
        public override void RefreshDG()
        {
            int i = 0;
            if (ucGrid1.DataSource != null)
                i = ucGrid1.GetRowIndex();


            var Bll = new OnlineInvoiceBll(CurrentUser);
            // The connection is disposed right after the list is fetched; binding the grid needs
            // no open connection.
            using (var Cnn = GetCnn())
            {
                OnlineInvoices = Bll.GetListView(Cnn);



            }
            if (OnlineInvoices == null)
                OnlineInvoices = new List<OnlineInvoiceView>();

            ucGrid1.DataSource = OnlineInvoices;





            if (i > 0)
                ucGrid1.MoveToRowIndex(i);
        }

        /// <summary>
        /// Load fires before Shown, so CheckMahdoodiat runs before the first Refresh.
        /// </summary>
        private void frmPaymentOptionParameterList_Load(object sender, EventArgs e)
        {
            CheckMahdoodiat();
        }


        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshDG();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {



            // An ADD form gets 0 as its id. The grid reloads only when the dialog returns OK.
            var frm = new frmOnlineInvoiceAdd(FormActionType.ADD, 0);

            if (frm.ShowDialog() == DialogResult.OK)
            {
                RefreshDG();
            }
        }

        /// <summary>
        /// Opens the receipt (Bargeh) linked to the selected invoice. It reads BargehSelected_ID
        /// from the row, loads the Bargeh, and picks an inquiry form by Dom_ID_Noe.
        /// </summary>
        private void btnShow_Click(object sender, EventArgs e)
        {
            if (ucGrid1.CurrentRow() == null)
                return;

            Entity.Bargeh Barg = null;
            int ID = Types.ToInt(ucGrid1.GetCurrentCode("BargehSelected_ID"));
            using (var Cnn = GetCnn())
            {
                Barg = new Entity.BaseClass<Entity.Bargeh>().GetByID(ID, Cnn);
            }

            // The Bargeh is not found for the id read from the row, so an error is shown instead
            // of opening a form.
            if (Barg == null)
            {
                MessageForms.OkErrorMessage.ShowMessage("بارگه یافت نشد");
                return;
            }

            System.Windows.Forms.Form FRM = null;
            // Dom_ID_Noe 30 opens frmFinanciaBargehInquiry and 28 opens
            // frmFinanciaBargehKhorujiInquiry. Any other value is refused with a message. Both
            // forms are created by name through HIAssembly with the arguments true and the id.
            if (Barg.Dom_ID_Noe == 30)//Vurudi
            {
                FRM = new ALSARIA.Controls.HIAssembly().LoadFormWithAssembly("ALSARIA.FinancialTransaction", "ALSARIA.Finance.FinancialTransaction.frmFinanciaBargehInquiry", new object[] { true, ID });
            }
            else if (Barg.Dom_ID_Noe == 28)//Khorouji
            {
                FRM = new ALSARIA.Controls.HIAssembly().LoadFormWithAssembly("ALSARIA.FinancialTransaction", "ALSARIA.Finance.FinancialTransaction.frmFinanciaBargehKhorujiInquiry", new object[] { true, ID });

            }
            else
            {
                MessageForms.OkErrorMessage.ShowMessage("نوع بارگه مجاز برای مشاهده نیست");
                return;
            }

            // If the form could not be created, the method returns without a message.
            if (FRM == null)
                return;
            if (FRM.ShowDialog() == DialogResult.OK)
            {
                RefreshDG();
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (ucGrid1.CurrentRow() == null)
                return;

            // Passes the selected row's ID with EDIT. The grid reloads only when the dialog
            // returns OK.
            var frm = new frmOnlineInvoiceAdd(FormActionType.EDIT, Types.ToInt(ucGrid1.GetCurrentCode("ID")));

            if (frm.ShowDialog() == DialogResult.OK)
            {
                RefreshDG();
            }
        }

        /// <summary>
        /// Deletes the selected invoice after a Yes answer, inside a transaction on the GetDb
        /// context.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (ucGrid1.CurrentRow() == null)
                return;


            if (MessageForms.YesNoMessage.ShowMessage("آیا مایل به حذف می باشید؟") != DialogResult.Yes)
                return;



            var Bll = new OnlineInvoiceBll(CurrentUser);

            using (var Cnn = GetDb())
            {
                var tr = Cnn.Database.BeginTransaction();
                try
                {

                    // The transaction is committed when Bll.Delete returns true and rolled back
                    // otherwise. In the false case Bll.LastOperationResult is shown. The commit
                    // happens before RefreshDG, so the reload, which opens its own connection, no
                    // longer sees the deleted row.
                    if (Bll.Delete(Types.ToInt(ucGrid1.GetCurrentCode("ID")), Cnn))
                    {
                        tr.Commit();
                        RefreshDG();
                    }
                    else
                    {
                        tr.Rollback();
                        MessageForms.OkErrorMessage.ShowMessage(Bll.LastOperationResult);
                    }

                }
                catch (Exception ex)
                {
                    // An exception also rolls back the transaction and shows the error. The using
                    // block then disposes the context.
                    tr.Rollback();
                    MessageForms.OkErrorMessage.ShowMessage(ex);
                    return;
                }




            }











        }

        /// <summary>
        /// Keyboard shortcuts map to toolbar buttons. Escape closes the form with Cancel. Enter and
        /// Delete act only while the grid has focus, so the same keys pressed in other controls,
        /// such as the filter bar, are left alone. F2 does nothing, F3 edits whatever has focus,
        /// and F5 refreshes.
        /// </summary>
        private void frmPaymentOptionParameterList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                Close();
            }
            else if (e.KeyCode == Keys.Enter)
            {
                if (ucGrid1.DG.Focused)
                {
                    ((System.Windows.Forms.ToolStripButton)ucToolbar1.Button(ALSARIA.UserControls.ButtonType.Edit)).PerformClick();
                    return;
                }
            }
            else if (e.KeyCode == Keys.Delete)
            {
                if (ucGrid1.DG.Focused)
                {
                    ((System.Windows.Forms.ToolStripButton)ucToolbar1.Button(ALSARIA.UserControls.ButtonType.Delete)).PerformClick();
                    return;
                }
            }
            else if (e.KeyCode == Keys.F2)
            {

            }
            else if (e.KeyCode == Keys.F3)
            {
                ((System.Windows.Forms.ToolStripButton)ucToolbar1.Button(ALSARIA.UserControls.ButtonType.Edit)).PerformClick();
            }
            else if (e.KeyCode == Keys.F5)
            {
                ((System.Windows.Forms.ToolStripButton)ucToolbar1.Button(ALSARIA.UserControls.ButtonType.Refresh)).PerformClick();
            }
        }

        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (ForSearch)
            {
                ((System.Windows.Forms.ToolStripButton)ucToolbar1.Button(ALSARIA.UserControls.ButtonType.OK)).PerformClick();
            }
            else
            {
                ((System.Windows.Forms.ToolStripButton)ucToolbar1.Button(ALSARIA.UserControls.ButtonType.Edit)).PerformClick();
            }
        }

        /// <summary>
        /// The first data load happens here, by pressing Refresh once the form is visible.
        /// </summary>
        private void frmPaymentOptionParameterList_Shown(object sender, EventArgs e)
        {
            ((System.Windows.Forms.ToolStripButton)ucToolbar1.Button(ALSARIA.UserControls.ButtonType.Refresh)).PerformClick();
        }

        /// <summary>
        /// Builds the payment link for the selected invoice with OnlineInvoiceShared.CreateLink,
        /// puts it on the clipboard and shows it in a message.
        /// </summary>
        private void btnCopyLink_Click(object sender, EventArgs e)
        {

            if (ucGrid1.CurrentRow() == null)
                return;

            int ID = Types.ToInt(ucGrid1.GetCurrentCode("ID"));


            OnlineInvoiceShared OnlinePaymentSharead = new OnlineInvoiceShared();
            var Link = OnlinePaymentSharead.CreateLink(ID);
            Clipboard.SetText(Link);
            MessageForms.OkMessage.ShowMessage("ادرس لینک با موفقیت در حافظه موقت کپی شد" + Environment.NewLine + Environment.NewLine + Link);


        }

        /// <summary>
        /// Releases the designer component container, if one was created, before the base form
        /// disposes.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The toolbar is docked to the top at 32 pixels high and the grid fills the rest. The
        /// toolbar is added to Controls last, so WinForms docks it first and the grid fills only
        /// the space below it.
        /// </summary>
        private void InitializeComponent()
        {
            this.ucToolbar1 = new ALSARIA.UserControls.ucToolbarProperty();
            this.ucGrid1 = new ALSARIA.UserControls.ucGridJanusProperty();
            this.SuspendLayout();
            // 
            // ucToolbar1
            // 
            this.ucToolbar1.Changed = false;
            this.ucToolbar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucToolbar1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucToolbar1.Location = new System.Drawing.Point(0, 0);
            this.ucToolbar1.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbar1.Name = "ucToolbar1";
            this.ucToolbar1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbar1.Size = new System.Drawing.Size(595, 32);
            this.ucToolbar1.TabIndex = 38;
            // 
            // ucGrid1
            // 
            this.ucGrid1.Changed = false;
            this.ucGrid1.DataSource = null;
            this.ucGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucGrid1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucGrid1.Location = new System.Drawing.Point(0, 32);
            this.ucGrid1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ucGrid1.Name = "ucGrid1";
            this.ucGrid1.NextControlForSendingFocuse = null;
            this.ucGrid1.PrintSettings = null;
            this.ucGrid1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucGrid1.ShowColumnHeader = true;
            this.ucGrid1.ShowFilterBar = true;
            this.ucGrid1.ShowGroupBox = true;
            this.ucGrid1.ShowGroupTotal = true;
            this.ucGrid1.ShowLblSelectAll = false;
            this.ucGrid1.ShowRowHeader = true;
            this.ucGrid1.ShowToolBar = true;
            this.ucGrid1.ShowTotalRow = true;
            this.ucGrid1.Size = new System.Drawing.Size(595, 368);
            this.ucGrid1.TabIndex = 39;
            // 
            // frmOnlineInvoiceList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(595, 400);
            this.Controls.Add(this.ucGrid1);
            this.Controls.Add(this.ucToolbar1);
            this.Name = "frmOnlineInvoiceList";
            this.Text = "لیست فاکتورهای آنلاین";
            this.Load += new System.EventHandler(this.frmPaymentOptionParameterList_Load);
            this.Shown += new System.EventHandler(this.frmPaymentOptionParameterList_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmPaymentOptionParameterList_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
