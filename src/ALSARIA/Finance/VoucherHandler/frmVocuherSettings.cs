// تنظیمات صدور سند (voucher issue from a template): the subsystem screens (114, 120, 076, 163,
// 016, 021) hand it the source records they ticked (VocuherSettingParams); the user picks one of
// the organisation's voucher templates (الگوی سند) of that pattern and fills its user parameters;
// VoucherSettingBll builds the voucher, which frmVoucherHandler shows for review and saves.
// Written from those callers on the pattern of frmSanadSettings (065).
using ALSARIA.Controls;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.EntityView;
using ALSARIA.Finance.VoucherHandler_BLL;
using ALSARIA.Finance.VoucherHandler_BLL.Models;
using ALSARIA.Finance.VoucherTemplate_BLL;
using ALSARIA.Finance.VoucherTemplate_BLL.Models;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MessageForms = ALSARIA.Controls.MessageForms;

namespace ALSARIA.Finance.VoucherHandler
{
    /// <summary>
    /// Lets the user pick one template and fill in its parameters, then hands them to
    /// VoucherSettingBll. While the resulting voucher is shown in frmVoucherHandler, this form
    /// stays hidden. It closes with OK only when that review dialog returns OK.
    /// </summary>
    public class frmVocuherSettings : frmBaseNew
    {
        /// <summary>
        /// Never null after construction, and its LstVocuherSettingInfo list is never null either.
        /// The same object goes unchanged to CreateVoucher and to frmVoucherHandler.
        /// </summary>
        private readonly VocuherSettingParams settings;
        /// <summary>
        /// Maps each parameter name to its text box and is rebuilt on every template change. If two
        /// parameters share a name, both boxes are shown, but only the later one is kept here and
        /// read on OK.
        /// </summary>
        private readonly Dictionary<string, TextBox> userParamBoxes = new Dictionary<string, TextBox>();

        private ucToolbarProperty ucToolbar;
        private TableLayoutPanel tableLayoutPanel1;
        private Label lblPattern;
        public sComboBox drpPattern;
        private GroupBox grpUserParameter;
        private TableLayoutPanel tlpUserParameter;

        /// <summary>The voucher built from the template, once the user went on (null before).</summary>
        public Voucher MyVoucher { get; private set; }

        public frmVocuherSettings(VocuherSettingParams settings)
        {
            InitializeComponent();
            // A null argument becomes an empty parameter set, so the later reads of PatternType
            // and the record list cannot fail on null.
            this.settings = settings ?? new VocuherSettingParams();
            if (this.settings.LstVocuherSettingInfo == null)
                this.settings.LstVocuherSettingInfo = new List<VocuherSettingInfo>();

            ucToolbar.Init(new List<ToolbarButton>
            {
                new ToolbarButton { Type = ButtonType.Ok, Click = btnOk_Click, Shortcut = GetSaveShortCut() },
                new ToolbarButton { Type = ButtonType.Close, Click = btnClose_Click, Shortcut = GetCloseShortCut() }
            });

            using (HesabdariDBDataContext db = GetDb())
            {
                drpPattern.DisplayMember = "Title";
                drpPattern.ValueMember = "ID";
                // Lists only organisation templates of the caller's pattern type. DisplayMember
                // and ValueMember are set first, so the list binds to Title and ID from the start.
                drpPattern.DataSource = new SanadFormatBll(CurrentUser).GetPatternListByDom_ID(SanadFormatRowType.OrganizationTemplete, this.settings.PatternType, db);
            }
            // The handler is attached only after the data source is bound. The explicit call on
            // the next line then builds the boxes for whichever template is selected first.
            drpPattern.SelectedIndexChanged += (s, e) => LoadUserParameter();
            LoadUserParameter();
        }

        /// <summary>One text box for each user parameter of the chosen template, with its default value.</summary>
        private void LoadUserParameter()
        {
            // Everything is cleared before the selection is checked. With no template selected, or
            // an id of zero or less, the panel stays empty and OK has no parameters to send.
            tlpUserParameter.Controls.Clear();
            tlpUserParameter.RowStyles.Clear();
            userParamBoxes.Clear();
            int sfId = Types.ToInt(drpPattern.SelectedValue);
            if (sfId <= 0) return;
            SanadFormat format;
            using (HesabdariDBDataContext db = GetDb())
                format = new SanadFormatBll(CurrentUser).GetByID(sfId, db);
            // A template that cannot be found yields an empty parameter list.
            var parameters = format?.UserParameter.Deserialize<UserParameter>() ?? new List<UserParameter>();
            // Leaves one row spare after the parameters: with 3 parameters RowCount is 4, and rows
            // 0 to 2 hold the label and box pairs.
            tlpUserParameter.RowCount = parameters.Count + 1;
            int row = 0;
            foreach (var p in parameters)
            {
                tlpUserParameter.RowStyles.Add(new RowStyle(SizeType.Absolute, 30));
                tlpUserParameter.Controls.Add(new Label { Text = p.Name, Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleRight }, 0, row);
                // The box starts with the stored default value, and whatever text it holds when OK
                // is pressed is what gets sent.
                var box = new sTextBox { Text = p.DefaultValue, Dock = DockStyle.Fill, Name = "txt" + p.Name };
                tlpUserParameter.Controls.Add(box, 1, row);
                userParamBoxes[p.Name] = box;
                row++;
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Repeats the check from LoadUserParameter, because the list may be empty or have
            // nothing selected.
            int sfId = Types.ToInt(drpPattern.SelectedValue);
            if (sfId <= 0)
            {
                MessageForms.OkErrorMessage.ShowMessage(FarsiMessages.NoRecordFound);
                drpPattern.Focus();
                return;
            }
            // Doubles each single quote, the SQL way of writing a quote inside quoted text: O'Neil
            // becomes O''Neil. A null text is sent as an empty string.
            var userParams = userParamBoxes.ToDictionary(p => p.Key, p => (p.Value.Text ?? "").Replace("'", "''"));
            List<VocherTemplateOutputModelView> rows;
            try
            {
                using (HesabdariDBDataContext db = GetDb())
                {
                    var bll = new VoucherSettingBll(CurrentUser);
                    // The business layer awaits between rows: it runs off the form's thread so the
                    // wait cannot block on the form's message loop.
                    var result = System.Threading.Tasks.Task.Run(() => bll.CreateVoucher(sfId, settings, userParams, db)).GetAwaiter().GetResult();
                    // MyVoucher is set before the empty-result check, so it holds the built
                    // voucher even when that check then stops.
                    MyVoucher = result.Item1;
                    rows = result.Item2;
                }
            }
            catch (Exception ex)
            {
                // On any failure the error is shown and the form stays open, so the user can
                // change the template or the values.
                MessageForms.OkErrorMessage.ShowMessage(ex);
                return;
            }
            // A template that yields no rows opens no review, and the form stays open.
            if (rows.Count == 0)
            {
                MessageForms.OkErrorMessage.ShowMessage(FarsiMessages.NoRecordFound);
                return;
            }

            // The review form gets the same settings, so it saves against the same source records.
            using var frm = new frmVoucherHandler(settings);
            frm.SetVoucher(MyVoucher);
            // Hidden rather than closed, so it can reappear if the review is cancelled.
            Hide();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                Changed = true;
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                // A cancelled review brings this form back, so another template or other values
                // can be tried.
                Show();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// The toolbar is added after the main table, so it docks to the bottom first and the table
        /// fills the remaining space.
        /// </summary>
        private void InitializeComponent()
        {
            ucToolbar = new ucToolbarProperty();
            tableLayoutPanel1 = new TableLayoutPanel();
            lblPattern = new Label();
            drpPattern = new sComboBox();
            grpUserParameter = new GroupBox();
            tlpUserParameter = new TableLayoutPanel();
            tableLayoutPanel1.SuspendLayout();
            grpUserParameter.SuspendLayout();
            SuspendLayout();

            ucToolbar.Dock = DockStyle.Bottom;
            ucToolbar.Name = "ucToolbar";
            ucToolbar.Height = 32;

            tableLayoutPanel1.ColumnCount = 2;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.RowCount = 2;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.Controls.Add(lblPattern, 0, 0);
            tableLayoutPanel1.Controls.Add(drpPattern, 1, 0);
            tableLayoutPanel1.Controls.Add(grpUserParameter, 0, 1);
            tableLayoutPanel1.SetColumnSpan(grpUserParameter, 2);

            lblPattern.Dock = DockStyle.Fill;
            lblPattern.Name = "lblPattern";
            lblPattern.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            drpPattern.Dock = DockStyle.Fill;
            drpPattern.DropDownStyle = ComboBoxStyle.DropDownList;
            drpPattern.Name = "drpPattern";

            grpUserParameter.Dock = DockStyle.Fill;
            grpUserParameter.Name = "grpUserParameter";
            grpUserParameter.Controls.Add(tlpUserParameter);

            tlpUserParameter.AutoScroll = true;
            tlpUserParameter.ColumnCount = 2;
            tlpUserParameter.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 160F));
            tlpUserParameter.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tlpUserParameter.Dock = DockStyle.Fill;
            tlpUserParameter.Name = "tlpUserParameter";

            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new System.Drawing.Size(520, 320);
            Controls.Add(tableLayoutPanel1);
            Controls.Add(ucToolbar);
            KeyPreview = true;
            Name = "frmVocuherSettings";
            RightToLeft = RightToLeft.Yes;
            RightToLeftLayout = true;
            tableLayoutPanel1.ResumeLayout(false);
            grpUserParameter.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
