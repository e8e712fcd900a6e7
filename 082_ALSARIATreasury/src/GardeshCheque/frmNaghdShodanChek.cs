/*
 * Records a received cheque as cashed (نقد شدن چک): the cash or bank account it is cashed into, the date and a
 * description become one GardesheChek row of state NaghdShodanChek through GardesheChekBll (a cashed cheque moves
 * no more). The caller sets DaryaftPardakht_ID and, on OK, writes the cheque's state (frmChekDaryaftiView).
 * Written from that caller.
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
    public class frmNaghdShodanChek : frmBaseNew
    {
        /// <summary>The received cheque (DaryaftPardakht.ID) that is cashed.</summary>
        public int DaryaftPardakht_ID { get; set; }

        public frmNaghdShodanChek()
        {
            InitializeComponent();
            tbrPage.Init(new List<ToolbarButton>
            {
                new ToolbarButton { Type = ButtonType.Save, Click = btnSave_Click, Shortcut = "F2" },
                new ToolbarButton { Type = ButtonType.Exit, Click = (s, e) => { DialogResult = DialogResult.Cancel; Close(); }, Shortcut = "F3" }
            }, true, "");
            txtDate.SetIntegerDate(PersianNowDate.NowInt());
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!txtDate.IsValidDate())
            {
                OkErrorMessage.ShowMessage("تاریخ صحیح نمی باشد");
                return;
            }
            using (var db = GetDb())
            {
                var bll = new GardesheChekBll(UserStatic.CurrentUser);
                var tran = db.Database.BeginTransaction();
                try
                {
                    bll.AddGardesh(new GardesheChek
                    {
                        DaryaftPardakht_ID = DaryaftPardakht_ID,
                        Dom_ID_Vaziat = (short)VaziatChek.NaghdShodanChek,
                        Taf_ID_BedehKar = ucAccount.MyTafsili?.ID,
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
            Changed = true;
            DialogResult = DialogResult.OK;
            Close();
        }

        private TableLayoutPanel tlpMain;
        private ucTafsiliProperty ucAccount;
        private ucDate txtDate;
        private sTextBox txtSharh;
        private ucToolbarProperty tbrPage;

        private void InitializeComponent()
        {
            tlpMain = new TableLayoutPanel();
            ucAccount = new ucTafsiliProperty();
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
            tlpMain.Controls.Add(ucAccount, 0, 1);
            tlpMain.SetColumnSpan(ucAccount, 2);
            tlpMain.Controls.Add(new Label { Text = "شرح", Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleRight }, 0, 2);
            tlpMain.Controls.Add(txtSharh, 1, 2);
            tlpMain.Dock = DockStyle.Fill;
            ucAccount.Dock = DockStyle.Fill;
            ucAccount.Name = "ucAccount";
            txtDate.Dock = DockStyle.Fill;
            txtDate.Name = "txtDate";
            txtSharh.Dock = DockStyle.Fill;
            txtSharh.Name = "txtSharh";
            tbrPage.Dock = DockStyle.Top;
            tbrPage.Name = "tbrPage";
            ClientSize = new Size(520, 170);
            Controls.Add(tlpMain);
            Controls.Add(tbrPage);
            Name = "frmNaghdShodanChek";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterParent;
            Text = "نقد شدن چک";
            tlpMain.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
