/*
 * A Windows Forms list screen for payment gateways. The constructor sets up six grid columns and
 * four toolbar buttons. On Load it calls CheckMahdoodiat and then RefreshDG, which loads every
 * gateway view into lstPaymentGateway and binds it to the grid. Add and Edit open
 * frmPaymentGatewayAdd as a modal dialog and reload the grid only when it returns OK. Delete asks
 * for confirmation and runs inside a database transaction. Double clicks and shortcut keys press
 * the toolbar buttons, so all paths share one handler per action, and every data access opens its
 * own short-lived context.
 */
using HI.ConfigurationBLL.CheckChanges;
using HI.ConfigurationBLL.Download;
using HI.ConfigurationBLL.Models.Download;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Entity.Classes;
using HI.Enum;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using ALSARIA.PcPos_BLL;
using ALSARIA.PcPos_BLL.Models;
using ALSARIA.Static;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ALSARIA.PaymentGateway
{

    public class frmPaymentGatewayList : frmBaseView
    {
        public frmPaymentGatewayList()
        {
            InitializeComponent();
            // Each entry pairs a view property name with a header text key; only the tafsili
            // column sets an explicit ColumnType.
            List<IntializeGrid> items = new List<IntializeGrid>();
            items.Add(new IntializeGrid { NameEnglishCol = PaymentGatewayEnum.IDVal, NameFarsiCol = gridItemHeaderLangEnum.ComHeaderCode });//Code
            items.Add(new IntializeGrid { NameEnglishCol = PaymentGatewayEnum.NameVal, NameFarsiCol = gridItemHeaderLangEnum.ComHeaderName });//Name
            items.Add(new IntializeGrid { NameEnglishCol = PaymentGatewayEnum.ServiceModeNameVal, NameFarsiCol = gridItemHeaderLangEnum.ItemNamefieldequiplGatewaytype });//نوع درگاه
            items.Add(new IntializeGrid { NameEnglishCol = PaymentGatewayEnum.MerchantIDVal, NameFarsiCol = gridItemHeaderLangEnum.ItemNamefieldequipl23 });//کد پذیرنده
            items.Add(new IntializeGrid { NameEnglishCol = PaymentGatewayEnum.TerminalIDVal, NameFarsiCol = gridItemHeaderLangEnum.ItemNamefieldequipl30 });//کد پایانه
            items.Add(new IntializeGrid { NameEnglishCol = PaymentGatewayEnum.TafsiliForShow, NameFarsiCol = gridItemHeaderLangEnum.TafsiliNameReport, ColumnType = JanusColumnType.Taf_Tafsili });//تفصیلی حسابداری

            // Widths have to be set before Initialize reads the list, so this loop must stay ahead
            // of the ucgrd.Initialize call.
            foreach (IntializeGrid item in items)
            {
                item.Width = 100;
            }

            ucgrd.Initialize(items);
            // In search mode a double click presses Search; otherwise it presses Edit, which
            // reuses the same path as the toolbar button.
            ucgrd.DG.DoubleClick += (o, e) =>
            {
                if (ForSearch)
                    this.tlb.Button(ButtonType.BtnSearch).PerformClick();
                else
                    this.tlb.Button(ButtonType.BtnEdit).PerformClick();
            };
            // Each button's Click is bound to a handler in this class; the Refresh button only
            // re-runs RefreshDG.
            List<ToolbarButton> lstTlbButton = new List<ToolbarButton>();
            lstTlbButton.Add(new ToolbarButton
            {
                Type = ButtonType.BtnAdd,
                Click = this.tlbAdd_Click,
            });
            lstTlbButton.Add(new ToolbarButton
            {
                Type = ButtonType.BtnEdit,
                Click = this.tlbEdit_Click,
            });
            lstTlbButton.Add(new ToolbarButton
            {
                Type = ButtonType.BtnDelete,
                Click = this.tlbDelete_Click,
            });
            lstTlbButton.Add(new ToolbarButton
            {
                Type = ButtonType.BtnRefresh,
                Click = ucToolbarReffesh_Click,
            });
            tlb.Init(lstTlbButton, false, "");
        }


        #region Event
        public override void CheckMahdoodiat()
        {
        }

        /// <summary>
        /// The context is disposed before binding, and a null result is replaced with an empty list
        /// so the grid never gets a null source.
        /// </summary>
        public override void RefreshDG()
        {
            PaymentGatewayBll bll = new PaymentGatewayBll(CurrentUser);
            using (HesabdariDBDataContext db = GetDb())
            {
                lstPaymentGateway = bll.GetAllView(db);
            }
            if (lstPaymentGateway == null)
                lstPaymentGateway = new List<PaymentGatewayView>();
            ucgrd.DataSource = lstPaymentGateway;
        }

        /// <summary>
        /// Runs on form Load, after the constructor has already set up the grid and toolbar.
        /// </summary>
        private void TafaziliReportList_Load(object sender, EventArgs e)
        {

            CheckMahdoodiat();
            RefreshDG();
        }

        private void ucToolbarReffesh_Click(object sender, EventArgs e)
        {
            RefreshDG();
        }

        /// <summary>
        /// Cancelling the dialog leaves the grid unchanged, because it is reloaded only when the
        /// dialog returns OK.
        /// </summary>
        private void tlbAdd_Click(object sender, EventArgs e)
        {
            frmPaymentGatewayAdd frm = new frmPaymentGatewayAdd(FormActionType.Add);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                RefreshDG();
            }
        }

        /// <summary>
        /// Escape closes the form with a Cancel result. Enter and Delete act only while the grid
        /// has focus, while F2, F3 and F5 act wherever focus is, each pressing its matching toolbar
        /// button.
        /// </summary>
        private void frmGroupList_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:

                    this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                    Close();
                    break;
                case Keys.Enter:

                    if (ucgrd.DG.Focused == true)
                    {
                        tlb.Button(ButtonType.BtnEdit).PerformClick();


                    }
                    break; ;
                case Keys.Delete:
                    if (ucgrd.DG.Focused == true)
                    {
                        tlb.Button(ButtonType.BtnDelete).PerformClick();
                    }
                    break;
                case Keys.F2:
                    tlb.Button(ButtonType.BtnAdd).PerformClick();
                    break;
                case Keys.F3:
                    tlb.Button(ButtonType.BtnEdit).PerformClick();
                    break;
                case Keys.F5:
                    tlb.Button(ButtonType.BtnRefresh).PerformClick();
                    break;


                default:
                    break;
            }
        }

        /// <summary>
        /// Has the same branching as the grid's DoubleClick lambda in the constructor.
        /// </summary>
        private void dgvGroup_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (ForSearch)
                this.tlb.Button(ButtonType.BtnSearch).PerformClick();
            else
                this.tlb.Button(ButtonType.BtnEdit).PerformClick();
        }

        /// <summary>
        /// Does nothing when no row is selected. Otherwise it loads the gateway whose ID is read
        /// from the current row and assigns it to MyObject before the dialog opens; the context is
        /// closed by the time the dialog shows.
        /// </summary>
        private void tlbEdit_Click(object sender, EventArgs e)
        {
            if (ucgrd.CurrentRow() == null)
                return;
            frmPaymentGatewayAdd frm = new frmPaymentGatewayAdd(FormActionType.Edit);
            PaymentGatewayBll bll = new PaymentGatewayBll(CurrentUser);
            using (HesabdariDBDataContext db = GetDb())
            {
                frm.MyObject = bll.GetByID(Types.ToInt(ucgrd.GetCurrentCode(PaymentGatewayEnum.ID)), db);
            }
            if (frm.ShowDialog() == DialogResult.OK)
            {
                RefreshDG();
            }
        }

        /// <summary>
        /// Stops quietly when no row is selected or the user does not answer Yes to the
        /// confirmation.
        /// </summary>
        private void tlbDelete_Click(object sender, EventArgs e)
        {
            if (ucgrd.CurrentRow() == null)
                return;
            if (YesNoMessage.ShowMessage("آیا برای حذف این گروه اطمینان دارید؟") != DialogResult.Yes)
                return;
            PaymentGatewayBll bll = new PaymentGatewayBll(CurrentUser);
            long tafID = 0;
            using (HesabdariDBDataContext db = GetDb())
            {
                var obj = bll.GetByID(Types.ToInt(ucgrd.GetCurrentCode(PaymentGatewayEnum.ID)), db);
                if (obj != null)
                    tafID = obj.Taf_ID.GetValueOrDefault();
                // The delete commits only when bll.Delete returns true, and the grid then reloads
                // through its own new context. A false result rolls back and shows the business
                // layer's LastOperationResult; an exception also rolls back and shows its message.
                var dbTransaction = db.Database.BeginTransaction();
                try
                {
                    if (bll.Delete(Types.ToInt(ucgrd.GetCurrentCode(PaymentGatewayEnum.ID)), db) == true)
                    {
                        dbTransaction.Commit();
                        RefreshDG();
                    }
                    else
                    {
                        dbTransaction.Rollback();
                        OkErrorMessage.ShowMessage(bll.LastOperationResult);
                        return;
                    }
                }
                catch (Exception ex)
                {
                    dbTransaction.Rollback();
                    OkErrorMessage.ShowMessage(ex.Message);
                    return;
                }
            }

        }
        #endregion

        #region Property
        /// <summary>
        /// Holds the rows from the last refresh and is the object bound as the grid's data source.
        /// </summary>
        List<PaymentGatewayView> lstPaymentGateway;



        #endregion

        #region Designer
        private IContainer components = null;
        private ucToolbarProperty tlb;
        private ucGridJanusProperty ucgrd;

        /// <summary>
        /// Releases the designer component container when disposing, then defers to the base form.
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
        /// The toolbar is docked to the top at 32 pixels high and the grid fills the rest of the
        /// 595×400 client area; the Load and KeyDown handlers are attached here.
        /// </summary>
        private void InitializeComponent()
        {
            this.tlb = new ucToolbarProperty();
            this.ucgrd = new ucGridJanusProperty();
            this.SuspendLayout();
            // 
            // tlb
            // 
            this.tlb.Changed = false;
            this.tlb.Dock = DockStyle.Top;
            this.tlb.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point);
            this.tlb.Location = new Point(0, 0);
            this.tlb.Margin = new Padding(0);
            this.tlb.Name = "";
            this.tlb.RightToLeft = RightToLeft.Yes;
            this.tlb.Size = new Size(595, 32);
            this.tlb.TabIndex = 38;
            // 
            // ucgrd
            // 
            this.ucgrd.Changed = false;
            this.ucgrd.DataSource = null;
            this.ucgrd.Dock = DockStyle.Fill;
            this.ucgrd.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point);
            this.ucgrd.Location = new Point(0, 32);
            this.ucgrd.Margin = new Padding(3, 4, 3, 4);
            this.ucgrd.Name = "";
            this.ucgrd.NextControlForSendingFocuse = null;
            this.ucgrd.PrintSettings = null;
            this.ucgrd.RightToLeft = RightToLeft.Yes;
            this.ucgrd.ShowColumnHeader = true;
            this.ucgrd.ShowFilterBar = true;
            this.ucgrd.ShowGroupBox = true;
            this.ucgrd.ShowGroupTotal = true;
            this.ucgrd.ShowLblSelectAll = false;
            this.ucgrd.ShowRowHeader = true;
            this.ucgrd.ShowToolBar = true;
            this.ucgrd.ShowTotalRow = true;
            this.ucgrd.Size = new Size(595, 368);
            this.ucgrd.TabIndex = 39;
            // 
            // frmPaymentGatewayList
            // 
            this.AutoScaleDimensions = new SizeF(7F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(595, 400);
            this.Controls.Add(this.ucgrd);
            this.Controls.Add(this.tlb);
            this.Name = "";
            this.Text = "";
            this.Load += new EventHandler(this.TafaziliReportList_Load);
            this.KeyDown += new KeyEventHandler(this.frmGroupList_KeyDown);
            this.ResumeLayout(false);
        }
        #endregion

    }
}
