/*
 * Records a new popularity vote for a customer or edits an existing one, then saves it as a
 * PopularityVote through PopularityVoteBll inside a database transaction. The first constructor
 * prepares a new entry for a given reference type, with an optional locked sale invoice and
 * customer. The second loads an existing record by id through the MyObject setter, which fills
 * every control. The reference-type combo box decides what the detail grid holds and whether the
 * invoice row is shown. The two radio buttons switch the value's label and validation, and on save
 * the checked one decides Dom_ID_RowType.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ALSARIA.Common_BLL;
using ALSARIA.Controls;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using ALSARIA.Static;
using ALSARIA.Trade.CustomerClub_BLL;
using ALSARIA.Trade.CustomerClub_BLL.Models;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using MessageForms = ALSARIA.Controls.MessageForms;

namespace ALSARIA.Trade.CustomerClub.OperationFolder
{
    public partial class frmPopularityVoteAdd : frmBaseNew
    {
        /// <summary>
        /// Starts as UpVote for new entries, becomes None when MyObject is set to null, and is read
        /// from the record otherwise; btnSave_Click stores it in Dom_ID_VoteType and CheckVote
        /// tests it.
        /// </summary>
        private PopularityVoteType voteType = PopularityVoteType.UpVote;
        private List<ToolbarButton> toolbarButtons;
        /// <summary>
        /// Holds the record being edited; btnSave_Click replaces it with a fresh instance when
        /// ForEdit is false and otherwise updates the loaded one before calling Update.
        /// </summary>
        private PopularityVote myObject;
        /// <summary>
        /// Matches the table row where the designer places bargehItem (row 3);
        /// cmbDom_ID_SelectedValueChanged sets this row's height to 60 to show the invoice or 0 to
        /// collapse it.
        /// </summary>
        private int bargehRowIndex = 3;

        /// <summary>
        /// InitializeComponent must run before InitForm, because InitForm binds the toolbar, grid
        /// and combo box. Passing a type makes InitForm disable the combo box, so the reference
        /// type chosen here cannot be changed.
        /// </summary>
        public frmPopularityVoteAdd(PopularityVoteReferencesType type, int referenceId, long tafId)
        {
            InitializeComponent();
            InitForm(type);
            ForEdit = false;
            // Selecting the value raises cmbDom_ID_SelectedValueChanged, which refills the grid
            // and shows or hides the invoice row before the invoice below is set.
            cmbDom_ID.SelectedValue = (int)type;
            if (referenceId > 0)
            {
                if (type == PopularityVoteReferencesType.Foroosh)
                {
                    // referenceId is only used for the Foroosh type; for any other type it is
                    // ignored.
                    bargehItem.SetBargeh(referenceId);
                    bargehItem.Enabled = false;
                    // Must follow SetBargeh, because the score calculation reads
                    // bargehItem.MyBargeh; the radio group is then locked so the value mode stays
                    // as the settings chose.
                    LoadScore();
                    groupBox1.Enabled = false;
                }
            }
            if (tafId > 0)
            {
                ucTafsili.SetTafsili(tafId);
                ucTafsili.Enabled = false;
            }
            // Runs again because the earlier pass triggered by the selection ran before the
            // invoice was set, and the Foroosh list needs MyBargeh.
            FillGrid();
            txtValue.Focus();
        }

        /// <summary>
        /// InitForm(null) leaves the combo box enabled. ForEdit is set before MyObject so the title
        /// is correct. When id is 0 or less, the setter is not called at all, so the controls keep
        /// their designer state and the Load handler fills in the date.
        /// </summary>
        public frmPopularityVoteAdd(bool forEdit, int id)
        {
            InitializeComponent();
            InitForm(null);
            ForEdit = forEdit;
            if (id > 0)
            {
                using (HesabdariDBDataContext db = GetDb())
                {
                    MyObject = new PopularityVoteBll(UserStatic.CurrentUser).GetByID(id, db);
                }
            }
        }

        /// <summary>
        /// Reads the customer-club settings and the invoice score, each with its own short-lived
        /// context. If no settings exist, it shows an error and returns, leaving the value box and
        /// radio buttons untouched. CanEditScore decides whether the user may change the computed
        /// score.
        /// </summary>
        private void LoadScore()
        {
            PopularitySettingView setting = null;
            decimal score;
            using (HesabdariDBDataContext db = GetDb())
            {
                setting = new PopularitySettingBll(CurrentUser).GetConfig(db);
            }
            if (setting == null)
            {
                MessageForms.OkErrorMessage.ShowMessage("تنظیمات باشگاه مشتریان ثبت نشده است");
                return;
            }

            txtValue.Enabled = setting.SaleSetting.CanEditScore;
            score = 0;
            using (HesabdariDBDataContext db = GetDb())
            {
                score = new SaleAnalyzer(CurrentUser).CalcScore(bargehItem.MyBargeh, db);
            }
            if (setting.CalculationType == PopularityCalculationType.NetInvoiceAmount)
            {
                txtValue.Text = Types.ToString(score, true);
                txtValue.ValidationCheck = ValidationStates.OnlyDecimal;
            }
            else if (setting.CalculationType == PopularityCalculationType.InvoiceAmount)
            {
                txtValue.Text = Types.ToString(score, true);
                txtValue.ValidationCheck = ValidationStates.OnlyDecimal;
            }
            else if (setting.CalculationType == PopularityCalculationType.Coefficient)
            {
                txtValue.Text = Types.ToString(score, true);
                txtValue.ValidationCheck = ValidationStates.OnlyNumberAndZeroAllowNull;
            }

            // Checking a radio button raises its CheckedChanged handler, so SetValueMode then sets
            // the label and validation again to match this choice.
            if (setting.CalculationType == PopularityCalculationType.Coefficient)
                sRadioButton_1.Checked = true;
            else
                sRadioButton_2.Checked = true;
        }

        /// <summary>
        /// The list starts empty, so any other reference type, or Foroosh with no invoice chosen
        /// yet, binds an empty list. The grid is hidden by the designer but still receives the
        /// data.
        /// </summary>
        private void FillGrid()
        {
            List<KeyValue> list = new List<KeyValue>();
            PopularityVoteBll bll = new PopularityVoteBll(CurrentUser);
            using (HesabdariDBDataContext db = GetDb())
            {
                switch ((PopularityVoteReferencesType)Types.ToInt(cmbDom_ID.SelectedValue))
                {
                    case PopularityVoteReferencesType.Support:
                        list = bll.GetInfoSupport(0, db);
                        break;
                    case PopularityVoteReferencesType.Foroosh:
                        if (bargehItem.MyBargeh != null)
                            list = bll.GetInfoForoosh(bargehItem.MyBargeh.ID, db);
                        break;
                }
            }
            ucGridJanusProperty1.DataSource = list;
        }

        /// <summary>
        /// Wires Save and Cancel to the toolbar, takes the grid's columns from the BLL, and limits
        /// the invoice picker to NoeBargeh.FactorForoosh. Both branches bind the same domain list;
        /// the only difference is that a given type disables the combo box. Binding DataSource can
        /// already raise SelectedValueChanged.
        /// </summary>
        private void InitForm(PopularityVoteReferencesType? type)
        {
            toolbarButtons = new List<ToolbarButton>();
            toolbarButtons.Add(new ToolbarButton { Type = ButtonType.Save, Click = btnSave_Click });
            toolbarButtons.Add(new ToolbarButton { Type = ButtonType.Cancel, Click = btnCancel_Click });
            ucToolbar.Init(toolbarButtons, true, "");
            ucGridJanusProperty1.Initialize(new PopularityVoteBll(CurrentUser).InitGridDetail());
            bargehItem.Init(NoeBargeh.FactorForoosh);

            DomainBll domainBll = new DomainBll(UserStatic.CurrentUser);
            using (HesabdariDBDataContext db = GetDb())
            {
                List<Domain> domains = domainBll.GetByDom_ID(1030, db);
                if (!type.HasValue)
                {
                    cmbDom_ID.DataSource = domains;
                }
                else
                {
                    cmbDom_ID.Enabled = false;
                    cmbDom_ID.DataSource = domains;
                }
            }
        }

        /// <summary>
        /// Besides storing the flag, it switches the window title between the edit and add
        /// captions, so any assignment keeps the title in step.
        /// </summary>
        public override bool ForEdit
        {
            get { return base.ForEdit; }
            set
            {
                base.ForEdit = value;
                Text = value ? "ویرایش ارزشیابی" : "ثبت ارزشیابی";
            }
        }

        /// <summary>
        /// A null value resets the form to new-entry defaults: the current Persian date and time,
        /// the first domain, and empty customer, text and tracking code. A record sets the radio
        /// button from Dom_ID_RowType, the mirror of btnSave_Click. The combo box is set before the
        /// Foroosh check reads it, and FillGrid runs after the invoice is set.
        /// </summary>
        public PopularityVote MyObject
        {
            get { return myObject; }
            set
            {
                myObject = value;
                if (value == null)
                {
                    ucDate.dtTarikh.SetIntegerDate(PersianNowDate.NowInt());
                    ucDate.txtSaat.SetShortTime(PersianNowDate.NowTimeInt());
                    voteType = PopularityVoteType.None;
                    cmbDom_ID.SelectedIndex = 0;
                    ucTafsili.MyTafsili = null;
                    txtDescription.Text = string.Empty;
                    txtValue.Text = string.Empty;
                    ucTrackingCode1.Mat_ID = 0;
                    FillGrid();
                }
                else
                {
                    if (value.Dom_ID_RowType == 1688)
                    {
                        sRadioButton_2.Checked = true;
                        txtValue.Text = Types.ToString(value.Value, true);
                    }
                    else
                    {
                        sRadioButton_1.Checked = true;
                        // The cast truncates, e.g. a stored 12.7 is shown as "12" when the row
                        // type is not 1688.
                        txtValue.Text = ((int)value.Value).ToString();
                    }
                    ucTrackingCode1.Mat_ID = value.Mat_ID;
                    ucDate.dtTarikh.SetIntegerDate(value.Tarikh);
                    ucDate.txtSaat.SetShortTime(value.Saat);
                    cmbDom_ID.SelectedValue = value.Dom_ID;
                    voteType = (PopularityVoteType)value.Dom_ID_VoteType;
                    ucTafsili.SetTafsili(value.Taf_ID);
                    txtDescription.Text = value.Description;
                    if (value.Bar_ID.GetValueOrDefault() > 0)
                        bargehItem.SetBargeh(value.Bar_ID.GetValueOrDefault());
                    if (Types.ToInt(cmbDom_ID.SelectedValue) == (int)PopularityVoteReferencesType.Foroosh)
                        bargehItem.SetBargeh(value.Bar_ID.GetValueOrDefault());
                    FillGrid();
                    CheckVote(voteType);
                }
            }
        }

        /// <summary>
        /// Left empty; frmPopularityVoteAdd_Load calls it before anything else.
        /// </summary>
        public override void CheckMahdoodiat()
        {
        }

        /// <summary>
        /// Checks date, time, a positive type, an invoice for Foroosh, and then the customer, in
        /// that order; the first failure shows its message and returns false. btnSave_Click depends
        /// on this before it reads MyTafsili.ID and MyBargeh.ID.
        /// </summary>
        public override bool CheckFormFields()
        {
            if (!ucDate.dtTarikh.IsValidDate())
            {
                ucDate.dtTarikh.Focus();
                MessageForms.OkErrorMessage.ShowMessage("تاریخ وارد شده معتبر نیست");
                return false;
            }
            if (!ucDate.txtSaat.IsValidTime())
            {
                ucDate.txtSaat.Focus();
                MessageForms.OkErrorMessage.ShowMessage("ساعت وارد شده معتبر نیست");
                return false;
            }
            if (!(Types.ToInt(cmbDom_ID.SelectedValue) > 0))
            {
                MessageForms.OkErrorMessage.ShowMessage("نوع رای دهی را انتخاب کنید");
                cmbDom_ID.Focus();
                return false;
            }
            if (Types.ToInt(cmbDom_ID.SelectedValue) == (int)PopularityVoteReferencesType.Foroosh)
            {
                if (bargehItem.MyBargeh == null)
                {
                    MessageForms.OkErrorMessage.ShowMessage("برگه را انتخاب کنید", "خطا");
                    return false;
                }
            }
            if (ucTafsili.MyTafsili == null)
            {
                MessageForms.OkErrorMessage.ShowMessage("مشتری را انتخاب کنید");
                cmbDom_ID.Focus();
                return false;
            }
            return true;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!CheckFormFields())
                return;

            if (!ForEdit)
                myObject = new PopularityVote();
            myObject.Tarikh = ucDate.dtTarikh.GetIntegerDate();
            myObject.Saat = ucDate.txtSaat.GetIntTime();
            // Both the ASCII and the Arabic comma are stripped before parsing, e.g. "1,250"
            // becomes 1250.
            myObject.Value = Types.ToDecimal(txtValue.Text.Replace(",", "").Replace("،", ""));
            myObject.Dom_ID = Types.ToInt(cmbDom_ID.SelectedValue);
            myObject.Dom_ID_VoteType = (int)voteType;
            myObject.Taf_ID = ucTafsili.MyTafsili.ID;
            myObject.Description = txtDescription.Text.Trim();
            myObject.Mat_ID = ucTrackingCode1.Mat_ID;
            // The first radio button maps to 1687 and the second to 1688; the MyObject setter
            // reads 1688 back as the second button.
            if (sRadioButton_1.Checked)
                myObject.Dom_ID_RowType = 1687;
            else
                myObject.Dom_ID_RowType = 1688;

            if (Types.ToInt(cmbDom_ID.SelectedValue) == (int)PopularityVoteReferencesType.Foroosh)
                myObject.Bar_ID = bargehItem.MyBargeh.ID;
            else if (Types.ToInt(cmbDom_ID.SelectedValue) == (int)PopularityVoteReferencesType.Support)
                myObject.Sup_ID = 0;

            PopularityVoteBll bll = new PopularityVoteBll(UserStatic.CurrentUser);
            using (HesabdariDBDataContext db = GetDb())
            {
                // Add or Update and Commit share one transaction. On any exception it is rolled
                // back, the message is shown, and the form stays open so the user can retry.
                var transaction = db.Database.BeginTransaction();
                try
                {
                    if (!ForEdit)
                        bll.Add(myObject, db);
                    else
                        bll.Update(myObject, db);
                    transaction.Commit();
                    DialogResult = DialogResult.OK;
                    MessageForms.OkInfoMessage.ShowMessage();
                    Close();
                }
                catch (Exception ex)
                {
                    transaction.Rollback();
                    MessageForms.OkErrorMessage.ShowMessage(ex.Message);
                }
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// F2 and Escape click the toolbar buttons, so the same Save and Cancel handlers run as for
        /// a mouse click.
        /// </summary>
        private void frmPopularityVoteAdd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
                ucToolbar.Button(ButtonType.Save).PerformClick();
            else if (e.KeyCode == Keys.Escape)
                ucToolbar.Button(ButtonType.Cancel).PerformClick();
        }

        private void ucTafsili_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Only a new entry gets the current date and time; in edit mode the values set by MyObject
        /// stay. Center alignment replaces the designer's right alignment.
        /// </summary>
        private void frmPopularityVoteAdd_Load(object sender, EventArgs e)
        {
            CheckMahdoodiat();
            if (!ForEdit)
            {
                ucDate.dtTarikh.SetIntegerDate(PersianNowDate.NowInt());
                ucDate.txtSaat.SetShortTime(PersianNowDate.NowTimeInt());
            }
            txtValue.TextAlign = HorizontalAlignment.Center;
        }

        /// <summary>
        /// The grid is refilled first. The invoice picker is then hidden and shown again only for
        /// Foroosh, and its row collapses to 0 so the rows below move up.
        /// </summary>
        private void cmbDom_ID_SelectedValueChanged(object sender, EventArgs e)
        {
            FillGrid();
            bargehItem.Visible = false;
            if (Types.ToInt(cmbDom_ID.SelectedValue) == (int)PopularityVoteReferencesType.Foroosh)
            {
                bargehItem.Visible = true;
                tableLayoutPanel2.RowStyles[bargehRowIndex].Height = 60f;
            }
            else
            {
                tableLayoutPanel2.RowStyles[bargehRowIndex].Height = 0f;
            }
        }

        /// <summary>
        /// Only warns: UpVote needs a positive UpVote weight and DownVote a positive DownVote
        /// weight, None checks nothing, and saving is never blocked.
        /// </summary>
        private void CheckVote(PopularityVoteType type)
        {
            if (cmbDom_ID.SelectedValue == null)
            {
                MessageForms.OkErrorMessage.ShowMessage("نوع رای دهی انتخاب نشده است");
                return;
            }

            // SelectedItem is read as ScoreWeightSelectItemView, so the check only runs when the combo
            // box is bound to that type rather than the Domain list that InitForm binds.
            ScoreWeightSelectItemView item = cmbDom_ID.SelectedItem as ScoreWeightSelectItemView;
            if (item == null)
                return;
            if (type == PopularityVoteType.UpVote)
            {
                if (!(item.UpVote > 0))
                    MessageForms.OkErrorMessage.ShowMessage("برای این نوع، رای مثبت تعریف نشده است");
            }
            else if (type == PopularityVoteType.DownVote)
            {
                if (!(item.DownVote > 0))
                    MessageForms.OkErrorMessage.ShowMessage("برای این نوع، رای منفی تعریف نشده است");
            }
        }

        private void ucGridJanusProperty1_Load(object sender, EventArgs e)
        {
        }

        private void sRadioButton_1_CheckedChanged(object sender, EventArgs e)
        {
            SetValueMode();
        }

        private void sRadioButton_2_CheckedChanged(object sender, EventArgs e)
        {
            SetValueMode();
        }

        /// <summary>
        /// Both radio handlers call this, so one switch runs it twice (once for the unchecked
        /// button, once for the checked one); the result depends only on the final state. The first
        /// button allows whole numbers, zero or empty, and the second allows decimals.
        /// </summary>
        private void SetValueMode()
        {
            if (sRadioButton_1.Checked)
            {
                lblValue.Text = "ارزشیابی :";
                txtValue.ValidationCheck = ValidationStates.OnlyNumberAndZeroAllowNull;
            }
            else
            {
                lblValue.Text = "مبلغ :";
                txtValue.ValidationCheck = ValidationStates.OnlyDecimal;
            }
            txtValue.TextAlign = HorizontalAlignment.Center;
        }
    }
}
