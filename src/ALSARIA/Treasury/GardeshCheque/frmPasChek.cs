/*
 * Records a cheque as cleared. The form collects a date, an optional bank-type account with an
 * amount, and a description, then saves a GardesheChek through GardesheChekBll.PassKardanChek
 * inside a database transaction. The caller must set daryaftPardakht_ID before saving, because the
 * save handler loads that record to choose which counterparty to fill. On success it raises a
 * PassKardanChek data event and closes with OK. On failure it rolls back, shows the error and
 * stays open.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Entity;
using ALSARIA.Treasury_BLL;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Enums;
using ALSARIA.Static;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using Microsoft.EntityFrameworkCore.Storage;

namespace ALSARIA.Treasury.GardeshCheque
{
    public class frmPasChek : frmBaseNew
    {
        #region Constructor & Init

        /// <summary>
        /// Holds the record built by the latest save as a field, so its ID can still be sent in the
        /// data event after the database context is disposed.
        /// </summary>
        private GardesheChek _mytempObject;
        private bool _callFromChekPardakhti;

        public frmPasChek()
        {
            InitializeComponent();
            tbrPage.Init(new List<ToolbarButton>
            {
                new ToolbarButton { Type = ButtonType.Save, Click = InsertChange5 , Shortcut = "F2"},
                new ToolbarButton { Type = ButtonType.Exit, Click = CancelButton_Click, Shortcut = "F3"}
            }, true, "");
        }

        /// <summary>
        /// Setting true collapses layout rows 1 and 2 (account picker and amount) to zero height,
        /// hiding them. Setting false gives each row 31 pixels. The rows already exist here because
        /// the constructor runs InitializeComponent first.
        /// </summary>
        public bool CallFromChekPardakhti
        {
            get => _callFromChekPardakhti;
            set
            {
                _callFromChekPardakhti = value;
                if (value)
                {
                    tableLayoutPanel1.RowStyles[1].Height = tableLayoutPanel1.RowStyles[2].Height = 0;
                }
                else
                {
                    tableLayoutPanel1.RowStyles[1].Height = 31;
                    tableLayoutPanel1.RowStyles[2].Height = 31;
                }
            }
        }

        private int _daryaftPardakhtID;

        /// <summary>
        /// Identifies the record that the save loads and links the new status to. It must be set
        /// before Save is clicked.
        /// </summary>
        public int daryaftPardakht_ID
        {
            get => _daryaftPardakhtID;
            set => _daryaftPardakhtID = value;
        }

        private void PandingChangedDaryaftPardakht(int DaryaftPardakht_ID, string MyNoeChangeStr, bool newChanged)
        {
        }

        #endregion
        #region Method

        /// <summary>
        /// Only the date is required. The account may be left empty, but if one is chosen it must
        /// be of type NoeHesab.Bank. The amount is not checked here.
        /// </summary>
        private bool isValidData()
        {
            if (txtDate.IsValidDate() == false)
            {
                OkErrorMessage.ShowMessage("تاریخ صحیح نمی باشد");
                return false;
            }

            if (ucAccounts.MyTafsili != null && ucAccounts.MyTafsili.Dom_ID_Noe != (int)NoeHesab.Bank)
            {
                OkErrorMessage.ShowMessage("طرف حساب باید از نوع بانك باشد");
                return false;
            }

            return true;
        }

        #endregion
        #region General / MenuButton Events 

        private void CancelButton_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// F2 clicks Save and F6 opens the account search.
        /// </summary>
        private void frmNewBargah_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Cancel)
            {
                tbrPage.Button(ButtonType.Exit).PerformClick();
            }
            if (e.KeyCode == Keys.F2)
            {
                tbrPage.Button(ButtonType.Save).PerformClick();
            }
            else if (e.KeyCode == Keys.F6)
            {
                ucAccounts.btnSearch.PerformClick();
            }
        }

        private void InsertChange5(object sender, EventArgs e)
        {
            if (!isValidData())
                return;
            using (var db = GetDb())
            {
                var MyDaryaftPardakht = new BargehDaryaftBll(UserStatic.CurrentUser).GetByID(daryaftPardakht_ID, db);
                var bll = new GardesheChekBll(UserStatic.CurrentUser);

                // Both counterparties start as null. Only one is filled below, depending on
                // Dom_ID_NoeMaster; any value other than 38 or 39 leaves both null.
                _mytempObject = new GardesheChek()
                {
                    Taf_ID_BedehKar = null,
                    Taf_ID_BestanKar = null,
                    Kar_ID = UserStatic.CurrentUser.ID,
                    DaryaftPardakht_ID = daryaftPardakht_ID,
                    Dom_ID_Vaziat = 112,
                    Tarikh = txtDate.GetIntegerDate(),
                    Saat = PersianNowDate.NowTimeInt(),
                    Sharh = txtSharh.Text.Trim()
                };
                if (MyDaryaftPardakht.Dom_ID_NoeMaster == 38)
                {
                    // Sorts by descending ID so the newest status record with Dom_ID_Vaziat 106
                    // supplies the debtor. For example, if IDs 5 and 9 both match, ID 9 is used.
                    var tmpList = bll.GetGardeshChek(daryaftPardakht_ID, db);
                    var lastObject = tmpList
                        .OrderByDescending(g => g.ID)
                        .FirstOrDefault(b => b.Dom_ID_Vaziat == 106);
                    _mytempObject.Taf_ID_BedehKar = lastObject?.Taf_ID_BedehKar;
                }
                else if (MyDaryaftPardakht.Dom_ID_NoeMaster == 39)
                {
                    _mytempObject.Taf_ID_BestanKar = MyDaryaftPardakht.Taf_ID_BestanKar;
                }

                // The amount is stored only together with a chosen account. With no account,
                // Taf_ID_Hazineh and Mablagh are both null, so any typed amount is dropped.
                if (ucAccounts.MyTafsili != null)
                {
                    _mytempObject.Taf_ID_Hazineh = ucAccounts.MyTafsili.ID;
                    _mytempObject.Mablagh = txtMablagh.DecimalValue;
                }
                else
                {
                    _mytempObject.Taf_ID_Hazineh = null;
                    _mytempObject.Mablagh = null;
                }

                // Commits only when PassKardanChek returns true. A false result or an exception
                // rolls back and returns early, so no data event is raised and the form stays
                // open.
                IDbContextTransaction tran = db.Database.BeginTransaction();
                try
                {
                    if (bll.PassKardanChek(_mytempObject, db))
                    {
                        tran.Commit();

                        Changed = true;
                        OkInfoMessage.ShowMessage();
                    }
                    else
                    {
                        tran.Rollback();
                        OkErrorMessage.ShowMessage(bll.LastOperationResult);
                        return;
                    }
                }
                catch (Exception ex)
                {
                    tran.Rollback();
                    OkErrorMessage.ShowMessage(ex);
                    return;
                }
            }

            // Runs after the context is disposed. The event uses Single when ForEdit is set and
            // NotSingle otherwise.
            DataManager.RaiseDataEvent(DataManagerType.PassKardanChek,
                ForEdit ? DataManagerDetailType.Single : DataManagerDetailType.NotSingle, _mytempObject.ID);

            DialogResult = DialogResult.OK;
            Close();
        }

        private void frmNewBargah_Load(object sender, EventArgs e)
        {
            // Defaults the date to today and puts focus on it.
            txtDate.SetIntegerDate(PersianNowDate.NowInt());
            txtDate.Focus();
        }
        #endregion
        #region Designer

        private IContainer components = null;
        private TableLayoutPanel tableLayoutPanel1;
        private Label lblDate;
        private ucDate txtDate;
        private sTextBox txtMablagh;
        private Label lblMablagh;
        private sTextBox txtSharh;
        private Label lblSharh;
        private ucTafsiliProperty ucAccounts;
        private ucToolbarProperty tbrPage;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out five rows: date in row 0, the bank account picker spanning both columns in row
        /// 1, amount in row 2, description in row 3, and a filler row last. The toolbar is docked
        /// at the bottom.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            var resources = new ComponentResourceManager(typeof(frmPasChek));
            ucAccounts = new ucTafsiliProperty();
            tableLayoutPanel1 = new TableLayoutPanel();
            txtSharh = new sTextBox();
            lblSharh = new Label();
            txtMablagh = new sTextBox();
            lblMablagh = new Label();
            lblDate = new Label();
            txtDate = new ucDate();
            tbrPage = new ucToolbarProperty();
            tableLayoutPanel1.SuspendLayout();
            SuspendLayout();
            //
            // ucAccounts
            //
            ucAccounts.btnText = "";
            ucAccounts.Changed = false;
            ucAccounts.ChangedTafsili = false;
            tableLayoutPanel1.SetColumnSpan(ucAccounts, 2);
            ucAccounts.FC_ID = 0;
            ucAccounts.Font = new Font(Font.FontFamily, 9F, FontStyle.Regular, GraphicsUnit.Point);
            ucAccounts.LabelText = "";
            ucAccounts.lblText = "";
            ucAccounts.Location = new Point(2, 32);
            ucAccounts.lstColumnsSize = new int[] { 140, 100, 50 };
            ucAccounts.Margin = new Padding(2);
            ucAccounts.MyBankAccount = null;
            ucAccounts.MyCompany = null;
            ucAccounts.MyCost = null;
            ucAccounts.MyPeople = null;
            ucAccounts.MySandoogh = null;
            ucAccounts.MyService = null;
            ucAccounts.MyTafsili = null;
            ucAccounts.Name = "ucAccounts";
            ucAccounts.NoeHesabPeriod = NoeHesab.Bank;
            ucAccounts.NoeHesabTafsili = NoeHesab.Bank;
            ucAccounts.NoeHesabTafsiliList = (List<NoeHesab>)resources.GetObject("ucAccounts.NoeHesabTafsiliList");
            ucAccounts.Pro_ID_VahedMali = 0;
            ucAccounts.RightToLeft = RightToLeft.Yes;
            ucAccounts.ShowRemind = true;
            ucAccounts.Size = new Size(515, 26);
            ucAccounts.TabIndex = 4;
            ucAccounts.ToDate = 0;
            ucAccounts.txtText = "";
            ucAccounts.txtWaterMarkText = "";
            //
            // tableLayoutPanel1
            //
            tableLayoutPanel1.ColumnCount = 2;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 140F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Controls.Add(txtSharh, 1, 3);
            tableLayoutPanel1.Controls.Add(lblSharh, 0, 3);
            tableLayoutPanel1.Controls.Add(ucAccounts, 0, 1);
            tableLayoutPanel1.Controls.Add(txtMablagh, 1, 2);
            tableLayoutPanel1.Controls.Add(lblMablagh, 0, 2);
            tableLayoutPanel1.Controls.Add(lblDate, 0, 0);
            tableLayoutPanel1.Controls.Add(txtDate, 1, 0);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new Point(0, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 5;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Size = new Size(519, 143);
            tableLayoutPanel1.TabIndex = 1;
            //
            // txtSharh
            //
            txtSharh.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtSharh.Font = new Font(Font.FontFamily, 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            txtSharh.HelpIndex = null;
            txtSharh.Location = new Point(1, 91);
            txtSharh.Margin = new Padding(1);
            txtSharh.Multiline = true;
            txtSharh.Name = "txtSharh";
            txtSharh.RightToLeft = RightToLeft.Yes;
            txtSharh.Size = new Size(377, 26);
            txtSharh.TabIndex = 0;
            txtSharh.Tag = "";
            txtSharh.WaterMark = "";
            //
            // lblSharh
            //
            lblSharh.Dock = DockStyle.Fill;
            lblSharh.Font = new Font(Font.FontFamily, 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            lblSharh.Location = new Point(382, 90);
            lblSharh.Name = "lblSharh";
            lblSharh.Size = new Size(134, 30);
            lblSharh.TabIndex = 3;
            lblSharh.Tag = "";
            lblSharh.Text = "";
            lblSharh.TextAlign = ContentAlignment.MiddleRight;
            //
            // txtMablagh
            //
            txtMablagh.Font = new Font(Font.FontFamily, 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            txtMablagh.HelpIndex = null;
            txtMablagh.Location = new Point(229, 61);
            txtMablagh.Margin = new Padding(1);
            txtMablagh.MaxLength = 15;
            txtMablagh.Multiline = true;
            txtMablagh.Name = "txtMablagh";
            txtMablagh.RightToLeft = RightToLeft.Yes;
            txtMablagh.Size = new Size(149, 26);
            txtMablagh.TabIndex = 8;
            txtMablagh.Tag = "";
            txtMablagh.TextAlign = HorizontalAlignment.Right;
            txtMablagh.ValidationCheck = ValidationStates.Decimal;
            txtMablagh.WaterMark = "";
            //
            // lblMablagh
            //
            lblMablagh.Dock = DockStyle.Fill;
            lblMablagh.Font = new Font(Font.FontFamily, 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            lblMablagh.Location = new Point(382, 60);
            lblMablagh.Name = "lblMablagh";
            lblMablagh.Size = new Size(134, 30);
            lblMablagh.TabIndex = 7;
            lblMablagh.Tag = "";
            lblMablagh.Text = "";
            lblMablagh.TextAlign = ContentAlignment.MiddleRight;
            //
            // lblDate
            //
            lblDate.Dock = DockStyle.Fill;
            lblDate.Font = new Font(Font.FontFamily, 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            lblDate.Location = new Point(382, 0);
            lblDate.Name = "lblDate";
            lblDate.Size = new Size(134, 30);
            lblDate.TabIndex = 3;
            lblDate.Tag = "";
            lblDate.Text = "";
            lblDate.TextAlign = ContentAlignment.MiddleRight;
            //
            // txtDate
            //
            txtDate.BackColor = Color.LightSlateGray;
            txtDate.Changed = false;
            txtDate.Cursor = Cursors.IBeam;
            txtDate.ErrorColor = Color.FromArgb(255, 0, 0);
            txtDate.Font = new Font(Font.FontFamily, 9F, FontStyle.Regular, GraphicsUnit.Point);
            txtDate.Location = new Point(230, 2);
            txtDate.Margin = new Padding(2);
            txtDate.Name = "txtDate";
            txtDate.Padding = new Padding(1);
            txtDate.RightToLeft = RightToLeft.Yes;
            txtDate.Size = new Size(147, 26);
            txtDate.TabIndex = 0;
            //
            // tbrPage
            //
            tbrPage.Changed = false;
            tbrPage.Dock = DockStyle.Bottom;
            tbrPage.Font = new Font(Font.FontFamily, 9F, FontStyle.Regular, GraphicsUnit.Point);
            tbrPage.Location = new Point(0, 143);
            tbrPage.Margin = new Padding(0);
            tbrPage.Name = "tbrPage";
            tbrPage.RightToLeft = RightToLeft.Yes;
            tbrPage.Size = new Size(519, 34);
            tbrPage.TabIndex = 44;
            //
            // frmPasChek
            //
            AutoScaleDimensions = new SizeF(7F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(519, 177);
            Controls.Add(tableLayoutPanel1);
            Controls.Add(tbrPage);
            MinimumSize = new Size(535, 215);
            Name = "frmPasChek";
            Text = "";
            Load += frmNewBargah_Load;
            KeyDown += frmNewBargah_KeyDown;
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            ResumeLayout(false);
        }

        #endregion
    }
}
