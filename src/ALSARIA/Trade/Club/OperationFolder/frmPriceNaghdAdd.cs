/*
 * Records the cash box and cash amount for one cargo bill. On load, the form fetches the bill by
 * id and fills both fields from its saved values, then falls back to the user's default box if
 * none is selected. The button beside the box can refill the amount from the bill's charges. Save
 * either hands the values back through the public properties, when CreateObject is set, or writes
 * them to the bill inside a database transaction.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Base.SettingManagement;
using ALSARIA.Common_BLL;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Resource;
using ALSARIA.Static;
using ALSARIA.Trade.Club_BLL;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using Microsoft.EntityFrameworkCore.Storage;

namespace ALSARIA.Trade.Club.OperationFolder
{
    public partial class frmPriceNaghdAdd : frmBaseNew
    {
        public frmPriceNaghdAdd(int barId)
        {
            InitializeComponent();
            // The toolbar gets only Save-and-new and Close buttons; Form_KeyDown reaches them
            // through toolbar.Button, so that lookup depends on these two types being registered
            // here.
            DomainBll dom = new(CurrentUser);
            var toolbarButtons = new List<ToolbarButton>();
            toolbarButtons.Add(new ToolbarButton { Type = ButtonType.SaveAndNew, Click = Button_Save_Click });
            toolbarButtons.Add(new ToolbarButton { Type = ButtonType.Close, Click = Button_Close_Click });
            toolbar.Init(toolbarButtons, true, "");

            using var db = GetDb();

            // The list is materialized with ToList before the using context is disposed at the end
            // of the constructor, so the combo keeps working after the context is gone.
            cbxSandoogh.DataSource = db.Tafsilis.Where(a => a.Dom_ID_Noe == (int)EnmTafsiliType.Sandogh).ToList();

            this._barID = barId;
        }

        #region Properties

        private int _barID;

        private bool _createObject;

        private Bargeh? _myObject;

        /// <summary>
        /// When true, Save performs no database write: it only closes with OK, and the caller reads
        /// SelectedSandoogh and SelectedPrice.
        /// </summary>
        public bool CreateObject
        {
            get => _createObject;
            set => _createObject = value;
        }

        public long SelectedSandoogh
        {
            get => cbxSandoogh.SelectedValue.ToLong();
            set => cbxSandoogh.SelectedValue = value;
        }

        public decimal SelectedPrice
        {
            get => txtMablagh.DecimalValue;
            set => txtMablagh.Text = value.ToString(true);
        }

        #endregion

        #region frmNewBase Members

        public override bool ForEdit { get => base.ForEdit; set => base.ForEdit = value; }

        public override void CheckMahdoodiat()
        {
        }
        public override bool CheckFormFields()
        {
            // Any selection whose value does not convert to a positive id is rejected, so a box
            // must be chosen on both save paths.
            if (cbxSandoogh.SelectedValue.ToInt() <= 0)
            {
                OkErrorMessage.ShowMessage("انتخاب صندوق بدهکار الزامی است.");
                return false;
            }
            return true;
        }

        #endregion

        #region Events Handlers


        private void Setting_Click(object sender, EventArgs e)
        {
            frmSettings frm = new("BargeConfig");
            if (frm.ShowDialog() == DialogResult.OK)
            {
                LoadSetting();
            }
        }

        private void Button_Save_Click(object sender, EventArgs e)
        {
            if (!CheckFormFields())
                return;

            if (CreateObject)
            {
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                BargehDetailStationBll savingBll = new(CurrentUser);
                using var db = GetDb();
                // The transaction is opened on the same context that is passed to
                // UpdateMablaghNaghd, so Commit and Rollback cover whatever that call does through
                // it.
                var transaction = db.Database.BeginTransaction();
                // Try to save
                try
                {
                    savingBll.UpdateMablaghNaghd(_barID, txtMablagh.DecimalValue, cbxSandoogh.SelectedValue.ToInt(), db);
                    // DialogResult, Changed and the info message are set only after Commit
                    // succeeds.
                    transaction.Commit();
                    // if No Error occurred then Show Saving message
                    // And Close the form
                    DialogResult = DialogResult.OK;
                    Changed = true;
                    OkInfoMessage.ShowMessage();
                    Close();

                }
                catch (Exception ex)
                {
                    // if any Error occurred then Show Error Message
                    // And Rollback the changes to original data
                    transaction.Rollback();
                    OkErrorMessage.ShowMessage(ex.Message);
                    return;
                }
            }
        }

        private void Button_Close_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void Form_Load(object sender, EventArgs e)
        {
            CheckMahdoodiat();
            using (var db = GetDb())
                MyObject = new BargehStationBll(CurrentUser).GetByID(_barID, db);
            // LoadSetting runs after MyObject is assigned, and it fills the box only while no box
            // is selected, so a box already saved on the bill is not overwritten by the user's
            // default.
            LoadSetting();
        }

        public Bargeh MyObject
        {
            get => _myObject;
            set
            {
                _myObject = value;
                // A null bill only clears the amount and leaves the box selection as it was.
                if (value == null)
                {
                    txtMablagh.Text = string.Empty;
                }
                else
                {
                    txtMablagh.Text = value.MablaghSandoogh.GetValueOrDefault().ToString(true);
                    cbxSandoogh.SelectedValue = value.Taf_ID_Sandoogh.GetValueOrDefault();
                }
            }
        }

        public void LoadSetting()
        {
            string mainSection = "BargeConfig";
            string settingName = "BargeCashPardakhtDefaultHesab";
            SettingStatic stt = new();

            if (cbxSandoogh.SelectedValue == null)
            {
                Setting? s = null;
                using (var db = GetDb())
                    s = stt.GetUserSetting(CurrentUser.UserName, mainSection, settingName, db);
                if (s != null)
                    cbxSandoogh.SelectedValue = s.Value.ToLong();
            }
        }

        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F2:
                    toolbar.Button(ButtonType.SaveAndNew).PerformClick();
                    break;
                case Keys.Escape:
                    // Cancel is set before Close is clicked, so Escape closes with Cancel however
                    // the Close button behaves.
                    DialogResult = System.Windows.Forms.DialogResult.Cancel;
                    toolbar.Button(ButtonType.Close).PerformClick();
                    break;
            }
        }

        private void Btn_Click(object? sender, EventArgs e)
        {
            if (_myObject == null)
                return;
            // Only detail rows of the bill-price and other-price kinds count, each as quantity
            // times unit amount.
            decimal barPrice = _myObject.BargehDetails.Where(a => a.Dom_ID_Noe == (int)EnmBookingItems.مبلغ_برگه_بار)
                                                      .Sum(c => (decimal)c.Tedad * c.Mablagh);
            decimal sayerPrice = _myObject.BargehDetails.Where(a => a.Dom_ID_Noe == (int)EnmBookingItems.مبلغ_سایر)
                                                       .Sum(c => (decimal)c.Tedad * c.Mablagh);
            decimal prePrice = (_myObject.DaryaftPardakhts == null) ?
                               decimal.Zero :
                               _myObject.DaryaftPardakhts.Sum(c => c.Mablagh).ToDecimal();
            // Example: bill rows 2 × 500 = 1000, other rows 1 × 200 = 200, discount 100, earlier
            // payments 300, giving 1200 − 400 = 800. Math.Round without a mode rounds midpoints to
            // even, so 800.5 becomes 800. If the discount plus earlier payments exceed the
            // charges, the result is negative.
            txtMablagh.Text = Math.Round((barPrice + sayerPrice) - (_myObject.MablaghTakhfif.GetValueOrDefault() + prePrice)).ToString(true);
        }
        #endregion
    }
}
