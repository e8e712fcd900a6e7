/*
 * Collects a date, a detail account, an amount and a description for one DaryaftPardakht entry.
 * The constructor sets up the Save and Close buttons, the edit mode and the account kinds the
 * picker may offer. A caller may set MyObject to fill the controls first. On Save, CheckFormFields
 * gates the entry, the values are written into MyObject and the form closes with OK so the caller
 * can read MyObject back. Noe decides whether the account goes into the debtor or the creditor
 * field, both when loading and when saving.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ALSARIA.Entity.DBContext;
using ALSARIA.Controls.SharedClasses;
using ALSARIA.Controls;
using ALSARIA.UserControls;
using ALSARIA.Enums;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Static;
using ALSARIA.Entity;
using ALSARIA.Utility;
using ALSARIA.Enums.Localization;

namespace ALSARIA.Trade.Base {
    public partial class frmHavalehHesabdariAdd : frmBaseNew {
        /// <summary>
        /// Pardakht maps the chosen account to Taf_ID_BedehKar; any other value maps it to
        /// Taf_ID_BestanKar.
        /// </summary>
        NoeBargehDaryaftPardakht Noe;
        ALSARIA.Entity.DaryaftPardakht myObject;

        #region Constructor
        public frmHavalehHesabdariAdd(NoeBargehDaryaftPardakht noe, bool forEdit) {
            InitializeComponent();
            #region Toolbar
            var ltbh = new List<ToolbarButton>();
            // The KeyDown handler routes F2 and Escape to these two buttons through PerformClick.
            ltbh.Add(new ToolbarButton() { Type = ButtonType.Save, Click = SendatRecord_Click, Shortcut = Keys.F2.ToString() });
            ltbh.Add(new ToolbarButton() { Type = ButtonType.Close, Click = Close_Click, Shortcut = Keys.Escape.ToString() });
            ucToolbarProperty1.Init(ltbh);
            #endregion
            ForEdit = forEdit;
            // Replaces the list the designer loaded from resources, so the picker offers only the
            // two kinds added next.
            ucTafsiliProperty.NoeHesabTafsiliList = new List<NoeHesab>();
            ucTafsiliProperty.NoeHesabTafsiliList.Add(NoeHesab.DaryaftTafsili);
            ucTafsiliProperty.NoeHesabTafsiliList.Add(NoeHesab.PardakhtTafsili);
            Noe = noe;
        }
        #endregion

        #region Methods
        #region Show
        /// <summary>
        /// Setting the mode also retitles the window, so the title always matches the mode.
        /// </summary>
        public override bool ForEdit {
            get {
                return base.ForEdit;
            }
            set {
                base.ForEdit = value;
                this.Text = value ? "ويرايش حواله حسابداري" : "ثبت حواله حسابداري";
            }
        }
        #endregion

        /// <summary>
        /// Checks run in order and stop at the first failure, focusing that control. The amount is
        /// tested here only for being empty.
        /// </summary>
        public override bool CheckFormFields() {
            if (!ucDateCheckDate.IsValidDate()) {
                ucDateCheckDate.Focus();
                OkErrorMessage.ShowMessage("تاريخ وارد شده معتبر نيست");
                return false;
            }
            if (ucTafsiliProperty.MyTafsili == null) {
                ucTafsiliProperty.Focus();
                OkErrorMessage.ShowMessage("حساب تفصيلي را انتخاب کنيد");
                return false;
            }
            if (Types.IsNull(txtMablagh.Text)) {
                txtMablagh.Focus();
                OkErrorMessage.ShowMessage(FarsiMessages.MablaghVaredNashode);
                return false;
            }
            return true;
        }
        #endregion

        #region Events
        private void frmHavalehHesabdariAdd_Load(object sender, EventArgs e) {
        }

        private void SendatRecord_Click(object sender, EventArgs e) {
            if (!this.CheckFormFields()) return;
            // In edit mode the object given through MyObject is updated in place, so the caller
            // must set it before saving.
            if (!ForEdit) {
                myObject = new DaryaftPardakht();
            }
            if (Noe == NoeBargehDaryaftPardakht.Pardakht) {
                MyObject.Taf_ID_BedehKar = ucTafsiliProperty.MyTafsili.ID;
            } else {
                MyObject.Taf_ID_BestanKar = ucTafsiliProperty.MyTafsili.ID;
            }
            MyObject.Tarikh = ucDateCheckDate.GetIntegerDate();
            MyObject.Mablagh = txtMablagh.DecimalValue;
            MyObject.Sharh = txtSharh.Text;
            // The master and detail type codes are fixed for every entry this form writes.
            MyObject.Dom_ID_NoeMaster = (Int16)NoeDaryaftPardakht.Logistic;
            MyObject.Dom_ID_NoeDetail = (Int16)DaryaftPardakhtDetail.Havaleh;
            // Setting DialogResult before Close lets a ShowDialog caller tell a save from a
            // cancel.
            DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
        }

        private void Close_Click(object sender, EventArgs e) {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Close();
        }

        private void frmHavalehHesabdariAdd_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.F2) {
                ucToolbarProperty1.Button(ButtonType.Save).PerformClick();
            }
            if (e.KeyCode == Keys.Escape) {
                ucToolbarProperty1.Button(ButtonType.Close).PerformClick();
            }
        }
        #endregion

        public ALSARIA.Entity.DaryaftPardakht MyObject {
            get {
                return myObject;
            }
            set {
                myObject = value;
                // A null value clears every control, with the date reset to 0.
                if (value != null) {
                    if (Noe == NoeBargehDaryaftPardakht.Pardakht) {
                        ucTafsiliProperty.SetTafsili(value.Taf_ID_BedehKar);
                    } else {
                        ucTafsiliProperty.SetTafsili(value.Taf_ID_BestanKar);
                    }
                    ucDateCheckDate.SetIntegerDate(value.Tarikh);
                    // A null amount is shown as 0.
                    txtMablagh.Text = Types.ToString(value.Mablagh.GetValueOrDefault(), true);
                    txtSharh.Text = value.Sharh;
                } else {
                    ucDateCheckDate.SetIntegerDate(0);
                    ucTafsiliProperty.SetTafsili(null);
                    txtMablagh.Text = string.Empty;
                    txtSharh.Text = string.Empty;
                }
            }
        }

        /// <summary>
        /// An invalid date is ignored and the current date stays in place.
        /// </summary>
        public void SetTarikh(int tarikh) {
            if (PersianNowDate.IsValidDate(tarikh)) {
                ucDateCheckDate.SetIntegerDate(tarikh);
            }
        }
    }
}
