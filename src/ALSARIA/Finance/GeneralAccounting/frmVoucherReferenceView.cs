/*
 * Shows, in a grid, the list of key/value entries that VoucherRefrenceIDBll.GetListDataByMarja
 * returns for one voucher item id given to the constructor. The constructor wires the toolbar,
 * lays out the grid columns from the BLL's InitGrid and stores the id. Data is only fetched later,
 * when Load runs RefreshDG, which opens a connection from the base form, loads the list and binds
 * it. F2 and Escape on the form are routed to the toolbar buttons, and Exit closes the form with a
 * Cancel result.
 */
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Finance.GeneralAccounting_BLL;
using ALSARIA.Static;
using ALSARIA.UserControls;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ALSARIA.Finance.GeneralAccounting
{
    public partial class frmVoucherReferenceView : frmBaseView
    {
        /// <summary>
        /// Voucher item id, set once in the constructor; every RefreshDG call uses it as the lookup
        /// key.
        /// </summary>
        int VchrItmId;
        /// <summary>
        /// Last fetched list. It is null after a failed fetch, and RefreshDG replaces that with an
        /// empty list before binding.
        /// </summary>
        List<EntityView.KeyValue> lst = null;

        public frmVoucherReferenceView(int viId)
        {
            InitializeComponent();

            #region EventHandler
            List<ToolbarButton> tbButtons = new List<ToolbarButton>();
            tbButtons.Add(new ToolbarButton { Type = ButtonType.Print, Shortcut = Keys.F2, Click = btnPrint_Click });
            tbButtons.Add(new ToolbarButton { Type = ButtonType.Exit, Shortcut = Keys.Escape, Click = btnExit_Click });
            uctbrMain.Init(tbButtons, true);
            dgrdViewInfo.DG.DoubleClick += dgrdViewInfo_DoubleClick;
            #endregion

            #region Grd
            // Column layout comes from the BLL before any rows exist; RefreshDG later only swaps
            // DataSource.
            dgrdViewInfo.Initialize(new VoucherRefrenceIDBll(CurrentUser).InitGrid());
            #endregion

            // Stored after setup but before Load fires, so the first RefreshDG already sees this
            // id.
            VchrItmId = viId;
        }

        void dgrdViewInfo_DoubleClick(object sender, EventArgs e)
        {
            if (dgrdViewInfo.CurrentRow() == null)
                return;
        }

        public override void RefreshDG()
        {
            VoucherRefrenceIDBll bll = new VoucherRefrenceIDBll(UserStatic.CurrentUser);
            try
            {
                // The connection is opened only for the fetch and closed as soon as the list is
                // returned.
                using (var cnn = base.GetCnn())
                {
                    lst = bll.GetListDataByMarja(VchrItmId, cnn);
                }
            }
            catch (Exception exp)
            {
                // On any error the message is shown and the grid is bound to an empty list, so
                // rows from an earlier refresh are cleared.
                lst = null;
                OkErrorMessage.ShowMessage(exp);
            }

            if (lst == null)
                lst = new List<EntityView.KeyValue>();

            // ToList hands the grid a new list instance on each refresh.
            dgrdViewInfo.DataSource = lst.ToList();
        }

        public override void CheckMahdoodiat()
        {
        }

        private void frmFinDocumentsView_Load(object sender, EventArgs e)
        {
            CheckMahdoodiat();
            // CheckMahdoodiat runs before the first data load.
            RefreshDG();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            RefreshDG();
        }

        private void frmFinDocumentsView_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F2:
                    // Going through PerformClick makes the shortcut run exactly the toolbar
                    // button's handler.
                    uctbrMain.Button(ButtonType.Print).PerformClick();
                    break;
                case Keys.Escape:
                    uctbrMain.Button(ButtonType.Exit).PerformClick();
                    break;
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
        #region Dispose

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Dispose
    }
}
