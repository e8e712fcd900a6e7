/*
 * Collects parameter values for a voucher pattern, runs that pattern's query to produce voucher
 * rows, resolves the account codes in those rows, and passes the resulting Sanad model to
 * frmSanadHandler. The constructor binds the type list, the pattern list and the preview grid.
 * Choosing a pattern calls LoadUserParameter, which rebuilds a two-column panel of label and
 * control pairs from the pattern's serialized UserParameter list. CheckFormFieldUserParameter and
 * GetValuesUserParameter both walk that panel and match each control to its parameter through the
 * control's Tag, so the panel, lstUserParameter and the Tags must stay in step. Apply substitutes
 * the values into the query text, and Save writes them back as the pattern's default values.
 */
using ALSARIA.Controls;
using HI.DevelopmentCop;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using HI.FinanceShared;
using ALSARIA.Finance.Coding_BLL;
using ALSARIA.Finance.VoucherTemplate_BLL;
using ALSARIA.Finance.VoucherTemplate_BLL.Models;
using ALSARIA.Static;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using Microsoft.EntityFrameworkCore;
using F = System.Windows.Forms;
using FSD = System.Drawing;
using ALSARIA.Common_BLL;
using System.Drawing;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using MessageForms = ALSARIA.Controls.MessageForms;

namespace ALSARIA.Finance.SanadHandler
{
    /// <summary>
    /// Modal dialog whose DialogResult is OK only after frmSanadHandler returns OK; the Close
    /// button and the Escape key both end it with Cancel.
    /// </summary>
    public class frmSanadSettings : frmBaseNew
    {
        #region Fields & Properties

        /// <summary>
        /// Copied into Sanad.Dom_ID_Noe on Apply. The three-argument constructor leaves it at
        /// Bestankar.
        /// </summary>
        private NoeSanad bedehkar_or_bestankar = NoeSanad.Bestankar;
        /// <summary>
        /// Pattern type given to the constructor. It selects which patterns are listed and is
        /// passed on to frmSanadHandler.
        /// </summary>
        private SanadPatternType Type;
        /// <summary>
        /// Written both to the header and to the disabled reference selector, and passed on to
        /// frmSanadHandler.
        /// </summary>
        private MarjaSanad marja = MarjaSanad.AuthoritySanad;

        /// <summary>
        /// Source record IDs. Apply joins them into the [?LSanadID] placeholder. The constructor
        /// replaces a null list with an empty one, so this is never null after construction.
        /// </summary>
        private List<int> lstIds = new List<int>();
        /// <summary>
        /// Working variables reused by LoadUserParameter, CheckFormFieldUserParameter and
        /// GetValuesUserParameter. Each holds only the last control created or inspected, so
        /// nothing should read them outside those loops.
        /// </summary>
        private Label label1;
        private ucPhotoViewer userPhotoViewer1;
        private ALSARIA.UserControls.ucCarPlaque userCarPlaque1;
        private ALSARIA.Controls.sTextBox textBox1;
        private ALSARIA.Controls.sCheckBox checkBox1;
        private ALSARIA.Controls.sComboBox sComboBox1;
        private ALSARIA.UserControls.ucDate userDate1;
        private ALSARIA.UserControls.ucTime userTime1;
        private ucKolProperty userKolProperty1;
        private ucMoinProperty userMoinProperty1;
        private ucTafsiliProperty userTafsiliProperty1;
        /// <summary>
        /// Font given to the date, time and account-picker controls that LoadUserParameter creates.
        /// </summary>
        private Font flowLayoutPanel1_Font;
        /// <summary>
        /// Parameters of the selected pattern, sorted by Priority. The panel controls find their
        /// entry here by Name, and Save changes DefaultValue on these objects before sending the
        /// list to the database.
        /// </summary>
        List<UserParameter> lstUserParameter = new List<UserParameter>();

        private IContainer components = null;
        private ucToolbarProperty ucToolbar;
        private TableLayoutPanel tableLayoutPanel1;
        private Label lblPattern;
        private Label lblMarja;
        private ALSARIA.Controls.sComboBox drpMarja;
        private ALSARIA.Controls.sComboBox drpPattern;
        private ucMarjaAkhzSanadProperty ucMarjaAkhzSanad;
        private Label lblDescription;
        private GroupBox grpUserParameter;
        private ALSARIA.Controls.sTabPage tabControl1;
        private TabPage tabSettings;
        private TabPage tabCheckSanad;
        private ALSARIA.UserControls.ucGridJanusProperty ucGridJanusProperty;
        /// <summary>
        /// Panel in grpUserParameter that holds the parameter controls. LoadUserParameter disposes
        /// the designer's instance and replaces it, or leaves it null when the pattern has no
        /// parameters.
        /// </summary>
        private TableLayoutPanel flowLayoutPanel1;

        #endregion

        #region Constructors

        /// <summary>
        /// Delegates to the main constructor with NoeSanad.Bestankar as the voucher side.
        /// </summary>
        public frmSanadSettings(MarjaSanad marja, SanadPatternType type, List<int> lstIds)
            : this(marja, type, NoeSanad.Bestankar, lstIds)
        {
        }

        public frmSanadSettings(MarjaSanad marja, SanadPatternType type, NoeSanad noe, List<int> lstIds)
        {
            // InitializeComponent wires drpPattern.SelectedValueChanged before the pattern list is
            // bound further down, so that binding can already run LoadUserParameter.
            InitializeComponent();

            // Tahoma at 11 points for the runtime-created parameter controls. It is kept in a
            // field so one instance is shared by all of them.
            flowLayoutPanel1_Font = new Font(Dependencies.Fonts.TahomaName, 11.0f);
            List<ToolbarButton> toolbarButtons = new List<ToolbarButton>();
            // Ok runs the full build (btnApply_Click), Save stores the current parameter values as
            // defaults, and Close cancels.
            toolbarButtons.Add(new ToolbarButton { Type = ButtonType.Ok, Click = new Action<object, EventArgs>(btnApply_Click) });
            toolbarButtons.Add(new ToolbarButton { Type = ButtonType.Save, Click = new Action<object, EventArgs>(btnSave_Click) });
            toolbarButtons.Add(new ToolbarButton { Type = ButtonType.Close, Click = new Action<object, EventArgs>(btn_Cancel_Click) });

            ucToolbar.Init(toolbarButtons);
            ucToolbar.SetTitle(ButtonType.Ok, "ادامه فرآیند");
            ucToolbar.SetTitle(ButtonType.Save, "ذخیره پارامترها");


            using (HesabdariDBDataContext db = Global.GetDB())
            {
                // Fills the disabled type list from the MarjaSanad domain, then selects the entry
                // whose ID equals the pattern type value.
                drpMarja.DataSource = new DomainBll(UserStatic.CurrentUser).GetByDom_ID((int)DomainType.MarjaSanad, db);
                drpMarja.DisplayMember = "Title";
                drpMarja.ValueMember = "ID";
                drpMarja.SelectedValue = (int)type;
                // Only SanadTemplate rows of the given type are listed. Their IDs are what
                // GetQuery, GetByID and UpdateUserParameter later receive.
                drpPattern.DataSource = new SanadFormatBll(UserStatic.CurrentUser).GetPatternListByDom_ID(SanadFormatRowType.SanadTemplate,
                    type, db);
                drpPattern.DisplayMember = "Title";
                drpPattern.ValueMember = "ID";

                // Preview columns keyed by property names of SanadTemplateOutputModelView. Debit
                // and Credit get a sum in the total row and N0 formatting, so 1234567 shows as
                // 1,234,567.
                List<IntializeGrid> intializeGrids = new List<IntializeGrid>();
                intializeGrids.Add(new IntializeGrid { NameEnglishCol = "Code", NameFarsiCol = "Code", });
                intializeGrids.Add(new IntializeGrid { NameEnglishCol = "Title", NameFarsiCol = "Title", TextAlign = AlignType.Left, IsLtr = true });
                intializeGrids.Add(new IntializeGrid { NameEnglishCol = "Bes", NameFarsiCol = "مبلغ بستانکار", });
                intializeGrids.Add(new IntializeGrid { NameEnglishCol = "Bed", NameFarsiCol = "مبلغ بدهکار", });
                intializeGrids.Add(new IntializeGrid { NameEnglishCol = "Debit", NameFarsiCol = "بستانکار", SumCol = true, ColumnFormat = "N0" });
                intializeGrids.Add(new IntializeGrid { NameEnglishCol = "Credit", NameFarsiCol = "بدهکار", SumCol = true, ColumnFormat = "N0" });
                intializeGrids.Add(new IntializeGrid { NameEnglishCol = "Refrence_ID", NameFarsiCol = "Refrence_ID" });
                intializeGrids.Add(new IntializeGrid { NameEnglishCol = "Total", NameFarsiCol = "Total" });

                // Every preview column is given the same fixed width of 100.
                foreach (var item in intializeGrids)
                {
                    item.Width = 100;
                }

                ucGridJanusProperty.Initialize(intializeGrids);
            }

            this.lstIds = lstIds;

            // A null list becomes empty, so string.Join in Apply yields an empty string instead of
            // throwing.
            if (lstIds == null)
            {
                this.lstIds = new List<int>();
            }

            // The reference selector is disabled in the designer. It only displays the reference
            // the form was opened for.
            ucMarjaAkhzSanad.drp.SelectedValue = (int)marja;
            this.marja = marja;
            this.Type = type;
            this.bedehkar_or_bestankar = noe;
        }

        #endregion

        #region Events

        /// <summary>
        /// Cancel closes the form without building anything.
        /// </summary>
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// ادامه عملیات
        /// </summary>
        private void btnApply_Click(object sender, EventArgs e)
        {
            // The three checks run in order and stop at the first failure, each with its own
            // message.
            if (drpMarja.SelectedValue == null)
            {
                MessageForms.OkErrorMessage.ShowMessage("نوع سند را وارد نمایید.");
                return;
            }

            if (drpPattern.DataSource == null)
            {
                MessageForms.OkErrorMessage.ShowMessage("الگوی قبض و سند موجود نیست.");
                return;
            }

            if (drpPattern.SelectedValue == null)
            {
                MessageForms.OkErrorMessage.ShowMessage("الگوی قبض و سند را وارد نمایید.");
                return;
            }

            // Stops if any visible parameter control is empty or invalid.
            // CheckFormFieldUserParameter has already shown the message.
            if (!CheckFormFieldUserParameter()) return;

            Dictionary<string, string> dctUserParams = GetValuesUserParameter();

            using (HesabdariDBDataContext db = Global.GetDB())
            {

                SanadFormatBll bll = new SanadFormatBll(UserStatic.CurrentUser);
                string sanadquery = "";

                try
                {

                    // Loads the stored SQL text of the chosen pattern. A failure is shown and ends
                    // Apply before anything is executed.
                    sanadquery = bll.GetQuery(Types.ToInt(drpPattern.SelectedValue), db);
                }
                catch (Exception ex)
                {

                    MessageForms.OkErrorMessage.ShowMessage(ex);
                    return;
                }
                string query = "";

                // The ID list is spliced in as a comma list. For IDs 12 and 15 the placeholder
                // becomes "12,15", and for an empty list it becomes an empty string.
                query = sanadquery.Replace("[?LSanadID]", string.Join(",", lstIds.Select(c => c.ToString()).ToArray())) + Environment.NewLine;

                foreach (var item in dctUserParams)
                {
                    // Each "[?Name]" placeholder receives its parameter value with single quotes
                    // doubled, as an SQL string literal needs; for example a'b becomes a''b. A
                    // null value becomes an empty string. Placeholders with no matching parameter
                    // are left in the text.
                    query = query.Replace("[?" + item.Key + "]", (item.Value ?? "").Replace("'", "''"));
                }


                List<SanadTemplateOutputModelView> lst = new List<SanadTemplateOutputModelView>();

                try
                {

                    // Runs the finished query text. Each returned row becomes one voucher line.
                    lst = bll.ExecQuerySanad(query, db);
                }
                catch (Exception ex)
                {

                    MessageForms.OkErrorMessage.ShowMessage(ex);
                    return;
                }

                // The preview tab is shown before resolution, and the grid holds the same row
                // objects the loop below changes.
                ucGridJanusProperty.DataSource = lst;
                tabControl1.SelectedTab = tabCheckSanad;
                int serial = 0;

                KolBll kolbll = new KolBll(UserStatic.CurrentUser);
                MoinBll moinbll = new MoinBll(UserStatic.CurrentUser);
                HesabhayeTafsiliBll tafsilibll = new HesabhayeTafsiliBll(UserStatic.CurrentUser);
                AccountBll accountbll = new AccountBll(UserStatic.CurrentUser);

                foreach (var rw in lst)
                {
                    // Serials are numbered from 1 in query order, and SanadDetail.SerialNo copies
                    // them.
                    serial = serial + 1;
                    rw.SerialNo = serial;

                    // Null codes and titles become empty strings so the Length checks below cannot
                    // throw.
                    if (string.IsNullOrEmpty(rw.AI_Code_Kol)) rw.AI_Code_Kol = "";
                    if (string.IsNullOrEmpty(rw.AI_Title_Kol)) rw.AI_Title_Kol = "";
                    if (string.IsNullOrEmpty(rw.AI_Code_Moin)) rw.AI_Code_Moin = "";
                    if (string.IsNullOrEmpty(rw.AI_Title_Moin)) rw.AI_Title_Moin = "";
                    if (string.IsNullOrEmpty(rw.Taf1_Title)) rw.Taf1_Title = "";
                    if (string.IsNullOrEmpty(rw.Taf2_Title)) rw.Taf2_Title = "";

                    // Any lookup exception shows the error and ends Apply, so no partial voucher
                    // is opened.
                    try
                    {
                        // A Kol ID that is already positive is kept as is. Otherwise the Kol code
                        // is looked up. An unknown code leaves ID 0 with a "none" title, and a
                        // missing code also sets the code to "-" for the grid.
                        if (rw.AI_ID_Kol <= 0)
                        {
                            if (rw.AI_Code_Kol.Length > 0)
                            {
                                AccountItem item = kolbll.GetByCode(rw.AI_Code_Kol, db);
                                if (item != null)
                                {
                                    rw.AI_ID_Kol = item.ID;
                                    rw.AI_Title_Kol = item.Title;
                                }
                                else
                                {
                                    rw.AI_ID_Kol = 0;
                                    rw.AI_Title_Kol = "ندارد" + " ";

                                }
                            }
                            else
                            {
                                rw.AI_ID_Kol = 0;
                                rw.AI_Code_Kol = "-";
                                rw.AI_Title_Kol = "ندارد" + " ";

                            }

                        }
                        // Moin is resolved after Kol on purpose, because the lookup is scoped to
                        // the Kol ID resolved above. When Kol failed, that ID is 0.
                        if (rw.AI_ID_Moin <= 0)
                        {
                            if (rw.AI_Code_Moin.Length > 0)
                            {
                                AccountItem item = moinbll.GetByCode(rw.AI_Code_Moin, rw.AI_ID_Kol, db);

                                if (item != null)
                                {
                                    rw.AI_ID_Moin = item.ID;
                                    rw.AI_Title_Moin = item.Title;
                                }
                                else
                                {
                                    rw.AI_ID_Moin = 0;
                                    rw.AI_Title_Moin = "ندارد" + " ";
                                }
                            }
                            else
                            {
                                rw.AI_ID_Moin = 0;
                                rw.AI_Code_Moin = "-";
                                rw.AI_Title_Moin = "ندارد" + " ";
                            }
                        }

                        // Tafsili 1 is looked up only when there is a positive code and no ID. It
                        // is taken only when exactly one account has that code. A count of 0 or 2
                        // or more clears the ID.
                        if (rw.Taf1_ID <= 0 && rw.Taf1_Code > 0)
                        {
                            int tafsilicount = tafsilibll.GetCodeCount(rw.Taf1_Code, db);
                            if (tafsilicount == 1)
                            {
                                Tafsili tafsili = tafsilibll.GetByCode(rw.Taf1_Code, db);
                                // If the count is 1 but GetByCode returns null, the row keeps its
                                // previous ID and title.
                                if (tafsili != null)
                                {
                                    rw.Taf1_ID = tafsili.ID;
                                    rw.Taf1_Title = tafsili.Title;
                                }
                            }
                            else
                            {
                                rw.Taf1_ID = 0;
                                rw.Taf1_Title = "ندارد" + " ";

                            }
                        }

                        // Tafsili 2 follows the same single-match rule as Tafsili 1.
                        if (rw.Taf2_ID <= 0 && rw.Taf2_Code > 0)
                        {
                            var tafsilicount = tafsilibll.GetCodeCount(rw.Taf2_Code, db);
                            if (tafsilicount == 1)
                            {
                                Tafsili tafsili = tafsilibll.GetByCode(rw.Taf2_Code, db);

                                if (tafsili != null)
                                {
                                    rw.Taf2_ID = tafsili.ID;
                                    rw.Taf2_Title = tafsili.Title;
                                }
                            }
                            else
                            {
                                rw.Taf2_ID = 0;
                                rw.Taf2_Title = "ندارد" + " ";
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageForms.OkErrorMessage.ShowMessage(ex);
                        return;
                    }
                }

                // After resolution every row must have a positive Kol ID and a positive Moin ID. A
                // single unresolved row blocks the whole voucher.
                if (lst.Any(c => c.AI_ID_Kol <= 0))
                {
                    MessageForms.OkErrorMessage.ShowMessage("کد حسابداری کل را وارد کنید.");
                    return;
                }

                if (lst.Any(c => c.AI_ID_Moin <= 0))
                {
                    MessageForms.OkErrorMessage.ShowMessage("کد حسابداری کل را وارد کنید.");
                    return;
                }

                // Tafsili 2 is accepted only with Tafsili 1. An unresolved Tafsili 1 without
                // Tafsili 2 is allowed and becomes a null Taf_ID below.
                if (lst.Any(c => c.Taf2_ID > 0 && c.Taf1_ID <= 0))
                {
                    MessageForms.OkErrorMessage.ShowMessage("تفصیل یک را وارد نموده سپس برای تفصیل دو اقدام کنید.");
                    return;
                }

                // Builds the voucher header from the current user's fiscal context and the current
                // Persian date and time, with the state set to CompletePattern.
                Sanad model = new Sanad();

                model.FC_ID = UserStatic.CurrentUser.Current.FC_ID;
                model.Pro_ID_VahedMali = UserStatic.CurrentUser.Current.Pro_ID_VahedMali;

                model.Tarikh = PersianNowDate.NowInt();
                model.Saat = (int)PersianNowDate.NowTimeInt();
                model.Dom_ID_Marja = (int)marja;
                model.Dom_ID_Noe = (int)bedehkar_or_bestankar;
                model.Dom_ID_Vaziat = (int)SanadState.CompletePattern;

                model.SanadDetails = new List<SanadDetail>();

                SanadDetail sd = null;

                // Copies each resolved row into a SanadDetail. Non-positive Tafsili IDs are stored
                // as null rather than 0.
                foreach (var item in lst)
                {
                    sd = new SanadDetail();
                    sd.SerialNo = item.SerialNo;
                    sd.Title = item.Vi_Title;
                    sd.Debit = item.Debit;
                    sd.Credit = item.Credit;
                    sd.Refrence_ID = item.Refrence_ID;
                    sd.Dom_ID_Marja = item.Dom_ID_Marja;
                    sd.AI_ID_Kol = item.AI_ID_Kol;
                    sd.AI_ID_Moin = item.AI_ID_Moin;
                    if (item.Taf1_ID > 0)
                    {
                        sd.Taf_ID = item.Taf1_ID;
                    }
                    else
                    {
                        sd.Taf_ID = null;
                    }
                    if (item.Taf2_ID > 0)
                    {
                        sd.Taf2_ID = item.Taf2_ID;
                    }
                    else
                    {
                        sd.Taf2_ID = null;
                    }

                    model.SanadDetails.Add(sd);
                }

                using frmSanadHandler frm = new frmSanadHandler(marja, Type, lstIds);
                // The handler form receives both the built model and the raw rows. The database
                // context stays open until this dialog closes, because the using block covers it.
                frm.SetVoucher(model, lst);

                // This form stays hidden while the handler is open. On OK it closes with OK and
                // marks Changed. Otherwise it reappears, so the user can change parameters and
                // apply again.
                this.Hide();
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    Changed = true;
                    DialogResult = DialogResult.OK;
                    this.Close();
                }
                else
                {
                    this.Show();
                }
            }
        }

        /// <summary>
        /// Escape has the same effect as the Close button.
        /// </summary>
        private void frmSanadSettings_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                DialogResult = DialogResult.Cancel;
                this.Close();
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// فراخوانی پارامترهای الگوی سند
        /// </summary>
        public void LoadUserParameter()
        {
            using HesabdariDBDataContext db = Global.GetDB();

            // Disposing the previous panel also disposes the parameter controls it held. Clearing
            // the group box then drops any other leftover children.
            if (flowLayoutPanel1 != null)
            {
                flowLayoutPanel1.Dispose();
                flowLayoutPanel1 = null;
            }
            grpUserParameter.Controls.Clear();
            // ------ دریافت پارامترهای کاربر از الگو ------ // 
            SanadFormat format = new SanadFormatBll(CurrentUser).GetByID(Types.ToInt(drpPattern.SelectedValue), db);
            // With no pattern found, or with no parameters, flowLayoutPanel1 stays null and the
            // check and read methods treat the form as having no fields.
            if (format == null) return;
            lstUserParameter = Utility.Common.Deserialize<UserParameter>(format.UserParameter);
            // توقف در صورت عدم وجود پارامتر کاربر
            if (lstUserParameter == null || lstUserParameter.Count == 0) return;

            flowLayoutPanel1 = new F.TableLayoutPanel();
            flowLayoutPanel1.AutoScroll = true;
            flowLayoutPanel1.Dock = F.DockStyle.Fill;
            //----------------------
            try
            {
                // The left padding is one scrollbar wide. An exception from reading the system
                // metric is ignored and leaves no padding.
                int scrollBarWidth = F.SystemInformation.VerticalScrollBarWidth;
                flowLayoutPanel1.Padding = new Padding(scrollBarWidth, 0, 0, 0);
            }
            catch (Exception)
            {
            }
            //----------------------
            const int Columns = 2;
            // ColumnCount is 2. The first two styles give a fixed 200-pixel label column and a
            // control column that fills the rest.
            flowLayoutPanel1.ColumnCount = Columns;
            for (int i = 0; i < Columns; i++)
            {
                flowLayoutPanel1.ColumnStyles.Add(new F.ColumnStyle(F.SizeType.Absolute, 200));
                flowLayoutPanel1.ColumnStyles.Add(new F.ColumnStyle(F.SizeType.Percent, 100));
            }
            // One 32-pixel row per parameter, plus a last percent row (added after the loop) that
            // takes the leftover height.
            flowLayoutPanel1.RowCount = (lstUserParameter.Count + 1);
            grpUserParameter.Controls.Add(flowLayoutPanel1);

            // Rows appear in Priority order, and the sorted list replaces the field, so Save also
            // sends the parameters in this order.
            lstUserParameter = lstUserParameter.OrderBy(a => a.Priority).ToList();

            // Each case adds the label first and the control second. The panel fills cells left to
            // right, so every label sits in column 0 beside its control. A control type with no
            // case adds nothing.
            foreach (var line in lstUserParameter)
            {
                flowLayoutPanel1.RowStyles.Add(new F.RowStyle(F.SizeType.Absolute, 32));
                label1 = new Label();
                label1.Dock = DockStyle.Fill;
                label1.Tag = 3;

                label1.Text = line.Title;
                label1.TextAlign = ContentAlignment.MiddleRight;

                switch ((ControlType)line.Dom_ID_Control)
                {
                    case ControlType.TextBox:
                    case ControlType.IntTextBox:
                    case ControlType.DecimalTextBox:
                        textBox1 = new sTextBox();
                        textBox1.Text = line.DefaultValue;
                        textBox1.Dock = DockStyle.Fill;
                        // The Tag carries the parameter Name. It is the key used to find the
                        // UserParameter, to build the dictionary and to replace "[?Name]" in the
                        // query.
                        textBox1.Tag = line.Name;
                        if (line.Dom_ID_Control == (int)ControlType.IntTextBox)
                        {
                            textBox1.ValidationCheck = ValidationStates.Number;
                        }
                        else if (line.Dom_ID_Control == (int)ControlType.DecimalTextBox)
                        {
                            textBox1.ValidationCheck = ValidationStates.AllowDecimal;
                        }

                        flowLayoutPanel1.Controls.Add(label1);
                        flowLayoutPanel1.Controls.Add(textBox1);

                        break;
                    case ControlType.CarPlaque:

                        userCarPlaque1 = new ucCarPlaque();
                        userCarPlaque1.SetPlaque(line.DefaultValue);
                        userCarPlaque1.Dock = DockStyle.Fill;
                        userCarPlaque1.Tag = line.Name;
                        flowLayoutPanel1.Controls.Add(label1);
                        flowLayoutPanel1.Controls.Add(userCarPlaque1);

                        break;
                    case ControlType.PhotoViewer:

                        userPhotoViewer1 = new ucPhotoViewer();
                        userPhotoViewer1.SetData(line.DefaultValue);
                        userPhotoViewer1.Dock = DockStyle.Fill;
                        userPhotoViewer1.Tag = line.Name;
                        flowLayoutPanel1.Controls.Add(label1);
                        flowLayoutPanel1.Controls.Add(userPhotoViewer1);

                        break;
                    case ControlType.DatePersian:
                        userDate1 = new ucDate();

                        userDate1.Font = flowLayoutPanel1_Font;

                        // A stored default is used only when it is a positive valid Persian date.
                        // Anything else, including an empty default, shows today.
                        if (Types.ToInt(line.DefaultValue) > 0 && PersianNowDate.IsValidDate(Types.ToInt(line.DefaultValue)))
                        {
                            userDate1.SetIntegerDate(Types.ToInt(line.DefaultValue));
                        }
                        else
                        {
                            userDate1.SetIntegerDate(PersianNowDate.NowInt());
                        }
                        userDate1.Dock = DockStyle.Left;
                        userDate1.Width = 200;
                        userDate1.Tag = line.Name;
                        flowLayoutPanel1.Controls.Add(label1);
                        flowLayoutPanel1.Controls.Add(userDate1);

                        break;
                    case ControlType.TimePersian:

                        userTime1 = new ucTime();
                        userTime1.Font = flowLayoutPanel1_Font;

                        // A positive default time is used. Zero or an unparsable default shows the
                        // current time.
                        if (Types.ToInt(line.DefaultValue) > 0)
                        {
                            userTime1.SetShortTime(Types.ToInt(line.DefaultValue));
                        }

                        else
                        {
                            userTime1.SetShortTime(PersianNowDate.NowTimeInt());
                        }
                        userTime1.Dock = DockStyle.Left;
                        userTime1.Width = 100;
                        userTime1.Tag = line.Name;
                        flowLayoutPanel1.Controls.Add(label1);
                        flowLayoutPanel1.Controls.Add(userTime1);
                        break;
                    case ControlType.CheckBox:
                        checkBox1 = new sCheckBox();
                        checkBox1.Text = line.Title;
                        checkBox1.Dock = DockStyle.Fill;
                        checkBox1.Dock = DockStyle.Fill;
                        checkBox1.Tag = line.Name;
                        // The check box shows its own caption, so the label in column 0 is blanked
                        // but still added to keep the pairing.
                        label1.Text = string.Empty;

                        flowLayoutPanel1.Controls.Add(label1);
                        flowLayoutPanel1.Controls.Add(checkBox1);
                        break;
                    // The combo box gets no data source here, so it starts with no items.
                    case ControlType.ComoboBoxBase:
                        sComboBox1 = new sComboBox();
                        sComboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
                        flowLayoutPanel1.Controls.Add(label1);
                        flowLayoutPanel1.Controls.Add(sComboBox1);
                        sComboBox1.Dock = DockStyle.Fill;
                        sComboBox1.Tag = line.Name;
                        break;
                    case ControlType.Kol:
                        userKolProperty1 = new ucKolProperty();
                        userKolProperty1.lstColumnsSize = new int[] { 0, 100, 50 };

                        userKolProperty1.Font = flowLayoutPanel1_Font;
                        userKolProperty1.Dock = DockStyle.Fill;

                        userKolProperty1.Tag = line.Name;

                        flowLayoutPanel1.Controls.Add(label1);
                        flowLayoutPanel1.Controls.Add(userKolProperty1);

                        // A default account ID is loaded into the picker only when it is positive.
                        if (Types.ToInt(line.DefaultValue) > 0)
                            userKolProperty1.SetKol(Types.ToInt(line.DefaultValue), db);
                        
                        break;
                    case ControlType.Moin:

                        userMoinProperty1 = new ucMoinProperty();
                        userMoinProperty1.lstColumnsSize = new int[] { 0, 100, 50 };

                        userMoinProperty1.Font = flowLayoutPanel1_Font;
                        userMoinProperty1.Dock = DockStyle.Fill;

                        userMoinProperty1.Tag = line.Name;
                        flowLayoutPanel1.Controls.Add(label1);
                        flowLayoutPanel1.Controls.Add(userMoinProperty1);

                        if (Types.ToInt(line.DefaultValue) > 0)
                            userMoinProperty1.SetMoin(Types.ToInt(line.DefaultValue), db);
                        break;
                    case ControlType.Tafsili1:
                    case ControlType.Tafsili2:
                    case ControlType.Tafsili3:
                    case ControlType.Tafsili4:
                    case ControlType.Tafsili:

                        userTafsiliProperty1 = new ucTafsiliProperty();
                        userTafsiliProperty1.lstColumnsSize = new int[] { 0, 100, 50 };

                        userTafsiliProperty1.Font = flowLayoutPanel1_Font;
                        userTafsiliProperty1.Dock = DockStyle.Fill;

                        userTafsiliProperty1.Tag = line.Name;

                        // Each Tafsili variant limits the picker to exactly one account kind,
                        // taken from the control type.
                        userTafsiliProperty1.NoeHesabTafsiliList = new List<NoeHesab>();
                        if (line.Dom_ID_Control == (int)ControlType.Tafsili1)
                        {
                            userTafsiliProperty1.NoeHesabTafsiliList.Add(NoeHesab.Taf1);
                        }
                        else if (line.Dom_ID_Control == (int)ControlType.Tafsili2)
                        {
                            userTafsiliProperty1.NoeHesabTafsiliList.Add(NoeHesab.Taf2);
                        }
                        else if (line.Dom_ID_Control == (int)ControlType.Tafsili3)
                        {
                            userTafsiliProperty1.NoeHesabTafsiliList.Add(NoeHesab.Taf3);
                        }
                        else if (line.Dom_ID_Control == (int)ControlType.Tafsili4)
                        {
                            userTafsiliProperty1.NoeHesabTafsiliList.Add(NoeHesab.Taf4);
                        }
                        else if (line.Dom_ID_Control == (int)ControlType.Tafsili)
                        {
                            userTafsiliProperty1.NoeHesabTafsiliList.Add(NoeHesab.Tafsili);
                        }

                        flowLayoutPanel1.Controls.Add(label1);
                        flowLayoutPanel1.Controls.Add(userTafsiliProperty1);

                        // The positive check parses the default as int, but the value passed to
                        // SetTafsili is parsed as long.
                        if (Types.ToInt(line.DefaultValue) > 0)
                            userTafsiliProperty1.SetTafsili(Types.ToLong(line.DefaultValue), db);

                        break;
                    default:
                        break;
                }
            }
            flowLayoutPanel1.RowStyles.Add(new F.RowStyle(F.SizeType.Percent, 100));
        }

        /// <summary>
        ///بررسی خالی نبودن فیلدهای اطلاعاتی الگوها 
        /// </summary>
        /// <returns></returns>
        public bool CheckFormFieldUserParameter()
        {
            // With no parameter panel there is nothing to check, so Apply continues.
            if (flowLayoutPanel1 == null) return true;

            foreach (Control line in flowLayoutPanel1.Controls)
            {
                if (line.GetType() == typeof(Label))
                {

                }
                else
                {
                    // Labels are skipped. Each other control finds its parameter by Tag, and that
                    // parameter's Title is used in the error message.
                    UserParameter row = lstUserParameter.FirstOrDefault(a => a.Name == line.Tag.ToString());

                    // Types are compared exactly, so a control of a derived type matches no branch
                    // and passes without a check.
                    if (line.GetType() == typeof(sTextBox))
                    {
                        textBox1 = (sTextBox)line;
                        // Text that is empty or only whitespace fails. It stops at the first
                        // failing field, so only one message is shown at a time.
                        if (textBox1.Text.Trim().Length == 0)
                        {
                            MessageForms.OkErrorMessage.ShowMessage(string.Format("مقدار فیلد:{0} نامعتبر است.", row.Title));
                            return false;
                        }
                    }
                    else if (line.GetType() == typeof(ucCarPlaque))
                    {
                        userCarPlaque1 = (ucCarPlaque)line;
                        if (!userCarPlaque1.IsValidPlaque())
                        {
                            MessageForms.OkErrorMessage.ShowMessage(string.Format("مقدار فیلد:{0} نامعتبر است.", row.Title));
                            return false;
                        }
                    }
                    else if (line.GetType() == typeof(ucPhotoViewer))
                    {
                        userPhotoViewer1 = (ucPhotoViewer)line;
                        // The data fails when it is null or empty, or when it becomes empty after
                        // removing every occurrence of MabnaSettings.Paramstar.
                        if (string.IsNullOrEmpty(userPhotoViewer1.GetData()) || userPhotoViewer1.GetData().Replace(FinanceShared.MabnaSettings.Paramstar, "").Length == 0)
                        {
                            MessageForms.OkErrorMessage.ShowMessage(string.Format("مقدار فیلد:{0} نامعتبر است.", row.Title));
                            return false;
                        }
                    }
                    else if (line.GetType() == typeof(ALSARIA.Controls.sCheckBox))
                    {

                    }
                    else if (line.GetType() == typeof(sComboBox))
                    {
                        sComboBox1 = (sComboBox)line;
                        // A combo box fails when its displayed text is empty.
                        if (sComboBox1.Text == string.Empty)
                        {
                            MessageForms.OkErrorMessage.ShowMessage(string.Format("مقدار فیلد:{0} وارد نشده است.", row.Title));
                            return false;
                        }
                    }
                    else if (line.GetType() == typeof(ucDate))
                    {
                        userDate1 = (ucDate)line;
                        if (!userDate1.IsValidDate())
                        {
                            MessageForms.OkErrorMessage.ShowMessage(string.Format("مقدار فیلد:{0} وارد نشده است.", row.Title));
                            return false;
                        }
                    }
                    else if (line.GetType() == typeof(ucTime))
                    {
                        userTime1 = (ucTime)line;
                        if (!userTime1.IsValidTime())
                        {
                            MessageForms.OkErrorMessage.ShowMessage(string.Format("مقدار فیلد:{0} وارد نشده است.", row.Title));
                            return false;
                        }
                    }
                    else if (line.GetType() == typeof(ucKolProperty))
                    {

                        userKolProperty1 = (ucKolProperty)line;
                        // An account picker fails when nothing is selected.
                        if (userKolProperty1.MyKol == null)
                        {
                            MessageForms.OkErrorMessage.ShowMessage(string.Format("مقدار فیلد:{0} نامعتبر است.", row.Title));
                            return false;
                        }
                    }
                    else if (line.GetType() == typeof(ucMoinProperty))
                    {

                        userMoinProperty1 = (ucMoinProperty)line;
                        if (userMoinProperty1.MyMoin == null)
                        {
                            MessageForms.OkErrorMessage.ShowMessage(string.Format("مقدار فیلد:{0} نامعتبر است.", row.Title));
                            return false;
                        }
                    }
                    else if (line.GetType() == typeof(ucTafsiliProperty))
                    {

                        userTafsiliProperty1 = (ucTafsiliProperty)line;
                        if (userTafsiliProperty1.MyTafsili == null)
                        {
                            MessageForms.OkErrorMessage.ShowMessage(string.Format("مقدار فیلد:{0} نامعتبر است.", row.Title));
                            return false;
                        }
                    }
                    else if (line.GetType() == typeof(ucAnbarProperty))
                    {

                    }
                }
            }
            // Reached only when every field passed.
            return true;
        }

        /// <summary>
        /// مقادیر فیلدهای اطلاعاتی الگوها به تفکیک 
        /// </summary>
        public Dictionary<string, string> GetValuesUserParameter()
        {
            // Keys are parameter Names and values are strings ready for query substitution.
            // Dictionary.Add throws if two controls carry the same Name.
            Dictionary<string, string> userparams = new Dictionary<string, string>();

            // With no panel the result is empty, so Apply replaces only [?LSanadID] and Save has
            // nothing to copy.
            if (flowLayoutPanel1 == null) return userparams;
            foreach (Control line in flowLayoutPanel1.Controls)
            {
                if (line.GetType() == typeof(Label))
                {

                }
                else
                {
                    ControlDataView cp = new ControlDataView();
                    UserParameter row = lstUserParameter.FirstOrDefault(a => a.Name == line.Tag.ToString());

                    if (line.GetType() == typeof(sTextBox))
                    {
                        textBox1 = (sTextBox)line;
                        // Numeric text boxes send their parsed value as text, for example "12.5"
                        // or "40". Plain text boxes send the trimmed text.
                        if (textBox1.ValidationCheck == ValidationStates.AllowDecimal)
                        {
                            cp.Value = textBox1.DecimalValue.ToString();
                        }
                        else if (textBox1.ValidationCheck == ValidationStates.Number)
                        {
                            cp.Value = textBox1.IntegerValue.ToString();
                        }
                        else
                        {
                            cp.Value = textBox1.Text.Trim();
                        }

                        userparams.Add((line.Tag ?? "").ToString(), cp.Value);
                    }
                    if (line.GetType() == typeof(ucCarPlaque))
                    {
                        userCarPlaque1 = (ucCarPlaque)line;
                        cp.Value = userCarPlaque1.GetPlaque();
                        userparams.Add((line.Tag ?? "").ToString(), cp.Value);
                    }
                    if (line.GetType() == typeof(ucPhotoViewer))
                    {
                        userPhotoViewer1 = (ucPhotoViewer)line;
                        cp.Value = userPhotoViewer1.GetData();
                        userparams.Add((line.Tag ?? "").ToString(), cp.Value);
                    }
                    else if (line.GetType() == typeof(ALSARIA.Controls.sCheckBox))
                    {
                        checkBox1 = (ALSARIA.Controls.sCheckBox)line;
                        // bool.ToString gives "True" or "False".
                        cp.Value = checkBox1.Checked.ToString();
                        userparams.Add((line.Tag ?? "").ToString(), cp.Value);
                    }
                    else if (line.GetType() == typeof(ALSARIA.Controls.sComboBox))
                    {
                        sComboBox1 = (ALSARIA.Controls.sComboBox)line;
                        // With no selection the value is "0".
                        cp.Value = (sComboBox1.SelectedValue ?? 0).ToString();
                        userparams.Add((line.Tag ?? "").ToString(), cp.Value);
                    }
                    else if (line.GetType() == typeof(ucDate))
                    {
                        userDate1 = (ucDate)line;

                        cp.Value = userDate1.GetIntegerDate().ToString();
                        userparams.Add((line.Tag ?? "").ToString(), cp.Value);
                    }
                    else if (line.GetType() == typeof(ucTime))
                    {
                        userTime1 = (ucTime)line;
                        cp.Value = userTime1.GetIntTime().ToString();
                        userparams.Add((line.Tag ?? "").ToString(), cp.Value);
                    }
                    else if (line.GetType() == typeof(ucKolProperty))
                    {
                        userKolProperty1 = (ucKolProperty)line;
                        // An empty account picker sends "0" instead of an ID.
                        cp.Value = (userKolProperty1.MyKol == null ? 0 : userKolProperty1.MyKol.ID).ToString();
                        userparams.Add((line.Tag ?? "").ToString(), cp.Value);
                    }
                    else if (line.GetType() == typeof(ucMoinProperty))
                    {

                        userMoinProperty1 = (ucMoinProperty)line;
                        cp.Value = (userMoinProperty1.MyMoin == null ? 0 : userMoinProperty1.MyMoin.ID).ToString();
                        userparams.Add((line.Tag ?? "").ToString(), cp.Value);
                    }
                    else if (line.GetType() == typeof(ucTafsiliProperty))
                    {

                        userTafsiliProperty1 = (ucTafsiliProperty)line;
                        cp.Value = (userTafsiliProperty1.MyTafsili == null ? 0 : userTafsiliProperty1.MyTafsili.ID).ToString();

                        userparams.Add((line.Tag ?? "").ToString(), cp.Value);
                    }
                }
            }

            return userparams;
        }

        /// <summary>
        /// Bound to SelectedValueChanged, so every change of pattern rebuilds the parameter panel
        /// from the newly selected pattern.
        /// </summary>
        private void drpPattern_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadUserParameter();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {

            if (drpPattern.DataSource == null)
            {
                MessageForms.OkErrorMessage.ShowMessage("الگوی قبض و سند موجود نیست.");
                return;
            }

            if (drpPattern.SelectedValue == null)
            {
                MessageForms.OkErrorMessage.ShowMessage("الگوی قبض و سند را وارد نمایید.");
                return;
            }

            // Only a pattern that has parameters can be saved. The pattern checks run first and
            // stop on failure.
            if (lstUserParameter == null || !lstUserParameter.Any())
            {
                MessageForms.OkErrorMessage.ShowMessage("این الگو پارامتری برای ذخیره ندارد.");
                return;
            }

            if (!CheckFormFieldUserParameter()) return;

            Dictionary<string, string> dctUserParams = GetValuesUserParameter();
            {
                SanadFormatBll bll = new SanadFormatBll(UserStatic.CurrentUser);

                // Copies each current value into the DefaultValue of its parameter.
                // LoadUserParameter later uses these as the initial values. The in-memory list
                // keeps them even if the database update below fails.
                foreach (var item in dctUserParams)
                {
                    var param = lstUserParameter.FirstOrDefault(c => c.Name == item.Key);
                    if (param != null)
                    {
                        param.DefaultValue = item.Value;
                    }
                }

                using (var db = Global.GetDB())
                {
                    // The parameter update runs in its own transaction. An exception rolls it back
                    // and is shown, and success shows the standard info message.
                    var transaction = db.Database.BeginTransaction();
                    try
                    {
                        bll.UpdateUserParameter(Types.ToInt(drpPattern.SelectedValue), lstUserParameter, db);
                        transaction.Commit();
                        MessageForms.OkInfoMessage.ShowMessage();
                    }
                    catch (Exception ex)
                    {
                        transaction.Rollback();
                        MessageForms.OkErrorMessage.ShowMessage(ex);
                    }
                }
            }
        }

        #endregion

        #region Designer

        /// <summary>
        /// Disposes the designer component container, then the form and its child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the dialog: a settings tab with the reference, type, hint, pattern and
        /// parameter group rows; a preview tab with the grid; and a toolbar docked at the bottom.
        /// It also wires the pattern change and the Escape key handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.ucToolbar = new ALSARIA.UserControls.ucToolbarProperty();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ucMarjaAkhzSanad = new ALSARIA.UserControls.ucMarjaAkhzSanadProperty();
            this.drpMarja = new ALSARIA.Controls.sComboBox();
            this.lblPattern = new System.Windows.Forms.Label();
            this.lblMarja = new System.Windows.Forms.Label();
            this.drpPattern = new ALSARIA.Controls.sComboBox();
            this.lblDescription = new System.Windows.Forms.Label();
            this.grpUserParameter = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tabControl1 = new ALSARIA.Controls.sTabPage();
            this.tabSettings = new System.Windows.Forms.TabPage();
            this.tabCheckSanad = new System.Windows.Forms.TabPage();
            this.ucGridJanusProperty = new ALSARIA.UserControls.ucGridJanusProperty();
            this.tableLayoutPanel1.SuspendLayout();
            this.grpUserParameter.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabSettings.SuspendLayout();
            this.tabCheckSanad.SuspendLayout();
            this.SuspendLayout();
            // 
            // ucToolbar
            // 
            this.ucToolbar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucToolbar.Location = new System.Drawing.Point(0, 296);
            this.ucToolbar.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbar.Name = "ucToolbar";
            this.ucToolbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbar.Size = new System.Drawing.Size(466, 32);
            this.ucToolbar.TabIndex = 38;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 250F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.ucMarjaAkhzSanad, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.drpMarja, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblPattern, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblMarja, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.drpPattern, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblDescription, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.grpUserParameter, 0, 4);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(452, 261);
            this.tableLayoutPanel1.TabIndex = 39;
            // 
            // ucMarjaAkhzSanad
            // 
            this.ucMarjaAkhzSanad.AddBlankRow = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucMarjaAkhzSanad, 2);
            this.ucMarjaAkhzSanad.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucMarjaAkhzSanad.Enabled = false;
            this.ucMarjaAkhzSanad.LableText = "مرجع سند";
            this.ucMarjaAkhzSanad.Location = new System.Drawing.Point(56, 3);
            this.ucMarjaAkhzSanad.lstColumnsSize = new int[] { 150 };
            this.ucMarjaAkhzSanad.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucMarjaAkhzSanad.Name = "ucMarjaAkhzSanad";
            this.ucMarjaAkhzSanad.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucMarjaAkhzSanad.Size = new System.Drawing.Size(392, 26);
            this.ucMarjaAkhzSanad.TabIndex = 44;
            // 
            // drpMarja
            // 
            this.drpMarja.Dock = System.Windows.Forms.DockStyle.Fill;
            this.drpMarja.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.drpMarja.Enabled = false;
            this.drpMarja.Font = new System.Drawing.Font(Dependencies.Fonts.TahomaName, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.drpMarja.FormattingEnabled = true;
            this.drpMarja.Location = new System.Drawing.Point(55, 35);
            this.drpMarja.Name = "drpMarja";
            this.drpMarja.Size = new System.Drawing.Size(244, 26);
            this.drpMarja.TabIndex = 42;
            // 
            // lblPattern
            // 
            this.lblPattern.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPattern.Font = new System.Drawing.Font(Dependencies.Fonts.TahomaName, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblPattern.Location = new System.Drawing.Point(305, 96);
            this.lblPattern.Name = "lblPattern";
            this.lblPattern.Size = new System.Drawing.Size(144, 32);
            this.lblPattern.TabIndex = 22;
            this.lblPattern.Text = "الگوی سند:";
            this.lblPattern.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblMarja
            // 
            this.lblMarja.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMarja.Font = new System.Drawing.Font(Dependencies.Fonts.TahomaName, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblMarja.Location = new System.Drawing.Point(305, 32);
            this.lblMarja.Name = "lblMarja";
            this.lblMarja.Size = new System.Drawing.Size(144, 32);
            this.lblMarja.TabIndex = 22;
            this.lblMarja.Text = "نوع سند:";
            this.lblMarja.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // drpPattern
            // 
            this.drpPattern.Dock = System.Windows.Forms.DockStyle.Fill;
            this.drpPattern.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.drpPattern.Font = new System.Drawing.Font(Dependencies.Fonts.TahomaName, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.drpPattern.FormattingEnabled = true;
            this.drpPattern.Location = new System.Drawing.Point(55, 99);
            this.drpPattern.Name = "drpPattern";
            this.drpPattern.Size = new System.Drawing.Size(244, 26);
            this.drpPattern.TabIndex = 42;
            this.drpPattern.SelectedValueChanged += new System.EventHandler(this.drpPattern_SelectedIndexChanged);
            // 
            // lblDescription
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.lblDescription, 3);
            this.lblDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDescription.Font = new System.Drawing.Font(Dependencies.Fonts.TahomaName, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblDescription.Location = new System.Drawing.Point(3, 64);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(446, 32);
            this.lblDescription.TabIndex = 22;
            this.lblDescription.Text = "الگوی قبض و سند را انتخاب نمایید.";
            this.lblDescription.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grpUserParameter
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.grpUserParameter, 3);
            this.grpUserParameter.Controls.Add(this.flowLayoutPanel1);
            this.grpUserParameter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpUserParameter.Location = new System.Drawing.Point(3, 131);
            this.grpUserParameter.Name = "grpUserParameter";
            this.grpUserParameter.Size = new System.Drawing.Size(446, 127);
            this.grpUserParameter.TabIndex = 45;
            this.grpUserParameter.TabStop = false;
            this.grpUserParameter.Text = "پارامترهای الگو";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.ColumnCount = 1;
            this.flowLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(3, 19);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.RowCount = 1;
            this.flowLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.flowLayoutPanel1.Size = new System.Drawing.Size(440, 105);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabSettings);
            this.tabControl1.Controls.Add(this.tabCheckSanad);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.RightToLeftLayout = true;
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(466, 296);
            this.tabControl1.TabIndex = 40;
            // 
            // tabSettings
            // 
            this.tabSettings.BackColor = System.Drawing.SystemColors.Control;
            this.tabSettings.Controls.Add(this.tableLayoutPanel1);
            this.tabSettings.Location = new System.Drawing.Point(4, 25);
            this.tabSettings.Name = "tabSettings";
            this.tabSettings.Padding = new System.Windows.Forms.Padding(3);
            this.tabSettings.Size = new System.Drawing.Size(458, 267);
            this.tabSettings.TabIndex = 0;
            this.tabSettings.Text = "تنظیمات";
            // 
            // tabCheckSanad
            // 
            this.tabCheckSanad.BackColor = System.Drawing.SystemColors.Control;
            this.tabCheckSanad.Controls.Add(this.ucGridJanusProperty);
            this.tabCheckSanad.Location = new System.Drawing.Point(4, 25);
            this.tabCheckSanad.Name = "tabCheckSanad";
            this.tabCheckSanad.Padding = new System.Windows.Forms.Padding(3);
            this.tabCheckSanad.Size = new System.Drawing.Size(458, 267);
            this.tabCheckSanad.TabIndex = 1;
            this.tabCheckSanad.Text = "بررسی سند";
            // 
            // ucGridJanusProperty
            // 
            this.ucGridJanusProperty.DataSource = null;
            this.ucGridJanusProperty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucGridJanusProperty.Location = new System.Drawing.Point(3, 3);
            this.ucGridJanusProperty.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucGridJanusProperty.Name = "ucGridJanusProperty";
            this.ucGridJanusProperty.NextControlForSendingFocuse = null;
            this.ucGridJanusProperty.PrintSettings = null;
            this.ucGridJanusProperty.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucGridJanusProperty.ShowColumnHeader = true;
            this.ucGridJanusProperty.ShowFilterBar = false;
            this.ucGridJanusProperty.ShowGroupBox = false;
            this.ucGridJanusProperty.ShowGroupTotal = false;
            this.ucGridJanusProperty.ShowLblSelectAll = false;
            this.ucGridJanusProperty.ShowRowHeader = true;
            this.ucGridJanusProperty.ShowToolBar = true;
            this.ucGridJanusProperty.ShowTotalRow = true;
            this.ucGridJanusProperty.Size = new System.Drawing.Size(452, 261);
            this.ucGridJanusProperty.TabIndex = 11;
            // 
            // frmSanadSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(466, 328);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.ucToolbar);
            this.MaximizeBox = true;
            this.MinimizeBox = true;
            this.MinimumSize = new System.Drawing.Size(440, 315);
            this.Name = "frmSanadSettings";
            this.Text = "تنظیمات سند";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmSanadSettings_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.grpUserParameter.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabSettings.ResumeLayout(false);
            this.tabCheckSanad.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
