/*
 * Puts a received cheque into collection (در جریان وصول): the bank account it is deposited in, the date
 * and a description become one GardesheChek row of state DarJaryanVosol through GardesheChekBll; frmPasChek
 * later reads that row's bank (Taf_ID_BedehKar) when the cheque is passed. The caller sets
 * CodeDaryaftPardakht and, on OK, writes the cheque's state (frmChekDaryaftiView). Written from that caller.
 * frmNaghdShodanChek records a cashed cheque through the same dialog, into a cash or bank account.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Static;
using ALSARIA.Treasury_BLL;
using ALSARIA.UserControls;
using ALSARIA.Utility;

namespace ALSARIA.Treasury.GardeshCheque
{
    /// <summary>
    /// Derived dialogs reuse this form by passing their own cheque state, title and account kind to
    /// the protected constructor.
    /// </summary>
    public class frmDarJaryanVosool : frmBaseNew
    {
        /// <summary>The received cheque (DaryaftPardakht.ID) to put into collection.</summary>
        public int CodeDaryaftPardakht { get; set; }

        /// <summary>
        /// The state written into the turnover row. It also decides whether the bank-only check in
        /// btnSave_Click applies.
        /// </summary>
        private readonly VaziatChek _vaziat;

        /// <summary>
        /// The default constructor sets the collection state and its title, and limits the account
        /// picker to bank accounts.
        /// </summary>
        public frmDarJaryanVosool() : this(VaziatChek.DarJaryanVosol, "در جریان وصول", NoeHesab.Bank)
        {
        }

        /// <summary>
        /// A null noeHesab leaves the picker's account kind untouched here, so a derived dialog
        /// such as frmNaghdShodanChek can take cash or bank accounts.
        /// </summary>
        protected frmDarJaryanVosool(VaziatChek vaziat, string title, NoeHesab? noeHesab)
        {
            _vaziat = vaziat;
            InitializeComponent();
            Text = title;
            if (noeHesab.HasValue)
                ucBank.NoeHesabTafsili = noeHesab.Value;
            tbrPage.Init(new List<ToolbarButton>
            {
                new ToolbarButton { Type = ButtonType.Save, Click = btnSave_Click, Shortcut = "F2" },
                new ToolbarButton { Type = ButtonType.Exit, Click = (s, e) => { DialogResult = DialogResult.Cancel; Close(); }, Shortcut = "F3" }
            }, true, "");
            // The date field starts at today's Persian date as an integer.
            txtDate.SetIntegerDate(PersianNowDate.NowInt());
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // An invalid date stops the save before any database work.
            if (!txtDate.IsValidDate())
            {
                OkErrorMessage.ShowMessage("تاریخ صحیح نمی باشد");
                return;
            }
            // Only the collection state demands a bank account. A null picker passes this check
            // and is saved with a null Taf_ID_BedehKar.
            if (_vaziat == VaziatChek.DarJaryanVosol && ucBank.MyTafsili != null && ucBank.MyTafsili.Dom_ID_Noe != (int)NoeHesab.Bank)
            {
                OkErrorMessage.ShowMessage("طرف حساب باید از نوع بانك باشد");
                return;
            }
            using (var db = GetDb())
            {
                var bll = new GardesheChekBll(UserStatic.CurrentUser);
                // AddGardesh runs inside this transaction so its writes commit or roll back
                // together. On failure the error is shown, the method returns and the dialog stays
                // open with DialogResult unchanged.
                var tran = db.Database.BeginTransaction();
                try
                {
                    bll.AddGardesh(new GardesheChek
                    {
                        DaryaftPardakht_ID = CodeDaryaftPardakht,
                        Dom_ID_Vaziat = (short)_vaziat,
                        Taf_ID_BedehKar = ucBank.MyTafsili?.ID,
                        Kar_ID = UserStatic.CurrentUser.ID,
                        Tarikh = txtDate.GetIntegerDate(),
                        Saat = PersianNowDate.NowTimeInt(),
                        Sharh = txtSharh.Text.Trim()
                    }, db);
                    tran.Commit();
                }
                catch (Exception ex)
                {
                    tran.Rollback();
                    OkErrorMessage.ShowMessage(ex);
                    return;
                }
            }
            // Changed and OK are set only after the commit, so the caller writes the cheque's
            // state only when the row was saved.
            Changed = true;
            DialogResult = DialogResult.OK;
            Close();
        }

        private TableLayoutPanel tlpMain;
        private ucTafsiliProperty ucBank;
        private ucDate txtDate;
        private sTextBox txtSharh;
        private ucToolbarProperty tbrPage;

        /// <summary>
        /// The layout has four rows: the date, the account picker spanning both columns, the
        /// description and a filling row. The toolbar is docked on top.
        /// </summary>
        private void InitializeComponent()
        {
            tlpMain = new TableLayoutPanel();
            ucBank = new ucTafsiliProperty();
            txtDate = new ucDate();
            txtSharh = new sTextBox();
            tbrPage = new ucToolbarProperty();
            tlpMain.SuspendLayout();
            SuspendLayout();
            tlpMain.ColumnCount = 2;
            tlpMain.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 140F));
            tlpMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tlpMain.RowCount = 4;
            tlpMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 31F));
            tlpMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 31F));
            tlpMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 31F));
            tlpMain.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tlpMain.Controls.Add(new Label { Text = "تاریخ", Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleRight }, 0, 0);
            tlpMain.Controls.Add(txtDate, 1, 0);
            tlpMain.Controls.Add(ucBank, 0, 1);
            tlpMain.SetColumnSpan(ucBank, 2);
            tlpMain.Controls.Add(new Label { Text = "شرح", Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleRight }, 0, 2);
            tlpMain.Controls.Add(txtSharh, 1, 2);
            tlpMain.Dock = DockStyle.Fill;
            ucBank.Dock = DockStyle.Fill;
            ucBank.Name = "ucBank";
            txtDate.Dock = DockStyle.Fill;
            txtDate.Name = "txtDate";
            txtSharh.Dock = DockStyle.Fill;
            txtSharh.Name = "txtSharh";
            tbrPage.Dock = DockStyle.Top;
            tbrPage.Name = "tbrPage";
            ClientSize = new Size(520, 170);
            Controls.Add(tlpMain);
            Controls.Add(tbrPage);
            Name = "frmDarJaryanVosool";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterParent;
            tlpMain.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
