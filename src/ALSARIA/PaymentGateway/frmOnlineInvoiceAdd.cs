/*
 * A Windows Forms dialog that creates, edits or shows one OnlineInvoice record. The constructor
 * fills the lookup combos from the database, builds the toolbar and sets ActionType. Outside New
 * mode it then loads the record through the MyObject setter, which copies each field into the
 * controls. OKButtonClick runs CheckFormFields, builds a fresh OnlineInvoice from the controls and
 * writes it with Add or Update inside one transaction; after a successful save the form switches
 * to Edit mode. The payment source in cmbRowType decides which one of bargehProperty,
 * txtDescriptions or txtAmount is shown, validated and saved.
 */
using ALSARIA.Common_BLL;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Enums;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.PaymentGateway_BLL;
using ALSARIA.PcPos_BLL;
using ALSARIA.PcPos_BLL.Models;
using ALSARIA.Properties_BLL;
using HI.Resources;
using ALSARIA.Sms_BLL;
using ALSARIA.Static;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using Janus.Windows.GridEX;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace ALSARIA.PaymentGateway
{
    /// <summary>
    /// Derives from frmBaseNew and overrides its ActionType, CheckMahdoodiat and CheckFormFields
    /// members. GetDb, CurrentUser and Changed are not declared here, so they come from the base
    /// class.
    /// </summary>
    public class frmOnlineInvoiceAdd : frmBaseNew
    {
        /// <summary>
        /// Backing store for ActionType; every write goes through the property setter, which also
        /// resets the toolbar buttons and the caption.
        /// </summary>
        private FormActionType iActionType;
        /// <summary>
        /// The record on screen, or null for a new one. OKButtonClick replaces it with a new
        /// instance that keeps only the old ID.
        /// </summary>
        private OnlineInvoice iMyObject;

        /// <summary>
        /// Passes barId 0, so in New mode bargehProperty.SetBargeh is called with 0.
        /// </summary>
        public frmOnlineInvoiceAdd(FormActionType actionType, int id) : this(actionType, id, 0)
        {

        }

        /// <summary>
        /// The combo data sources are bound before ActionType and MyObject are set, so that the
        /// SelectedValue assignments in the MyObject setter can find matching items.
        /// </summary>
        public frmOnlineInvoiceAdd(FormActionType actionType, int id, int barId)
        {
            InitializeComponent();
            List<ToolbarButton> b = new List<ToolbarButton>();
            b.Add(new ToolbarButton { Type = ButtonType.OK, Click = OKButtonClick });
            // The Preview button is wired to the SMS handler, not to a preview routine.
            b.Add(new ToolbarButton { Type = ButtonType.Preview, Click = btnSendSms_Click });
            b.Add(new ToolbarButton { Type = ButtonType.View, Click = viewClickHadnle });
            b.Add(new ToolbarButton { Type = ButtonType.GenerateLink, Click = copyLinkClickHadnle });
            b.Add(new ToolbarButton { Type = ButtonType.Cancel, Click = CancelButtonClick });
            this.toolbar.Init(b, false, "");
            this.toolbar.SetTitle(ButtonType.View, lang.res_Bill_View);
            this.toolbar.SetTitle(ButtonType.GenerateLink, lang.res_GenerateURLActingAsGate_Link);
            bargehProperty.Init(NoeBargeh.PardakhtVaVared);

            // Overrides the designer's FA setting so the JSON text in txtDescriptions is typed as
            // EN.
            txtDescriptions.Language = LanguageType.EN;
            PaymentGatewayBll paymentGate = new PaymentGatewayBll(this.CurrentUser);

            // One context serves all lookup queries; it is disposed before any record is loaded.
            using (HesabdariDBDataContext hesabdariDB = GetDb())
            {
                cmbStatus.DataSource = new DomainBll(this.CurrentUser).GetByDom_ID(Enums.Enums.OnlineInvoice_Status, hesabdariDB);
                cmbRowType.DataSource = new DomainBll(this.CurrentUser).GetByDom_ID(Enums.Enums.OnlineInvoice_RowType, hesabdariDB);
                cmbAction.DataSource = new DomainBll(this.CurrentUser).GetByDom_ID(Enums.Enums.OnlineInvoice_Action, hesabdariDB);

                cmbLine.DataSource = new SmsCompanyServiceBll(this.CurrentUser).GetAllServices(hesabdariDB);
                var tmp = paymentGate.GetAllView(hesabdariDB);
                // Inserts an entry with ID -1 at the top. When saving, OKButtonClick stores -1 as
                // Pro_ID_Gateway and null as Pro_ID_Proxy for any non-positive selection.
                tmp.Insert(0, new PaymentGatewayView { ID = -1, Dom_Title_Detail = lang.res_PayUnlimited });
                cmbMainGateway.DataSource = tmp;
                // A separate list for the proxy combo, so the two combos do not share one position
                // in the form's BindingContext and can show different selections.
                cmbProxyGateway.DataSource = new List<PaymentGatewayView>(tmp);

                List<SearchView> list = new List<SearchView>();
                // Only entries whose IsActive is set are offered in the allowed-gateways
                // checklist, and every one of them starts unchecked.
                foreach (var item in tmp)
                {
                    if (item.IsActive)
                    {
                        list.Add(new SearchView() { ID = item.ID, Selected = false, Title = item.Dom_Title_Detail });
                    }
                }
                this.ucCheckedGateways.Initialize(list, lang.res_Gatewys, lang.res_Gatewys_Select, lang.res_Gatewys_Deselect);

            }

            // Set after the lookups so the setter can toggle toolbar buttons that
            // InitializeComponent and toolbar.Init have already created.
            ActionType = actionType;

            // New mode loads no record: MyObject stays null, and the fields keep their designer
            // defaults apart from the preset bargeh.
            if (ActionType == FormActionType.New)
            {
                bargehProperty.SetBargeh(barId);
            }
            else
            {
                // With an id of 0 or less in Edit or View mode nothing is loaded. MyObject stays
                // null, and the copy-link and view handlers then return at once.
                if (id > 0)
                {
                    OnlineInvoiceBll OnlineInvoiceBll = new OnlineInvoiceBll(CurrentUser);
                    // A second context is opened because the first one was disposed at the end of
                    // its using block.
                    using (HesabdariDBDataContext hesabdariDB = GetDb())
                    {
                        MyObject = OnlineInvoiceBll.GetByID(id, hesabdariDB);
                    }
                }
            }
        }

        /// <summary>
        /// Works only for a saved record (ID above 0). It builds the link with
        /// OnlineInvoiceShared.CreateLink, puts it on the clipboard and also shows it in the
        /// confirmation message.
        /// </summary>
        private void copyLinkClickHadnle(object sender, EventArgs e)
        {
            if (MyObject == null || MyObject.ID <= 0)
                return;

            var shared = new OnlineInvoiceShared();
            var link = shared.CreateLink(MyObject.ID);

            Clipboard.SetText(link);
            OkMessage.ShowMessage(lang.res_OnlineInvoiceAdd_OkMessage + Environment.NewLine + Environment.NewLine + link);
        }

        /// <summary>
        /// Opens frmOnlineInvoiceParameterList for the saved record as a modal dialog; nothing
        /// happens while the record has no positive ID.
        /// </summary>
        private void viewClickHadnle(object sender, EventArgs e)
        {
            if (MyObject == null || MyObject.ID <= 0)
                return;

            var frm = new frmOnlineInvoiceParameterList(MyObject.ID);
            frm.ShowDialog();
        }


        #region Properties

        /// <summary>
        /// The setter first enables Preview, View and GenerateLink, then adjusts them per mode. New
        /// disables them because no saved ID exists yet. View hides and disables the whole toolbar,
        /// so the form cannot save. Preview and Delete keep the buttons enabled and leave the
        /// caption unchanged.
        /// </summary>
        public override FormActionType ActionType
        {
            get { return iActionType; }
            set
            {
                iActionType = value;

                // A chained assignment: the value on the right is assigned to every Enabled
                // property in the chain. Preview appears twice, which has no extra effect.
                toolbar.Button(ButtonType.Preview).Enabled = toolbar.Button(ButtonType.View).Enabled = toolbar.Button(ButtonType.Preview).Enabled = toolbar.Button(ButtonType.GenerateLink).Enabled = true;
                switch (value)
                {
                    case FormActionType.New:
                        this.Text = lang.res_OnlineInvoice_New;
                        toolbar.Button(ButtonType.Preview).Enabled = toolbar.Button(ButtonType.View).Enabled = toolbar.Button(ButtonType.Preview).Enabled = toolbar.Button(ButtonType.GenerateLink).Enabled = false;
                        break;
                    case FormActionType.Edit:
                        this.Text = lang.res_Invoicing_Gateway_Edit;
                        break;
                    case FormActionType.Preview:
                        break;
                    case FormActionType.View:
                        this.Text = lang.res_Invoicing_Gateway_View;
                        toolbar.Visible = toolbar.Enabled = false;
                        break;
                    case FormActionType.Delete:
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// The setter pushes every stored field into its control; null resets the controls instead.
        /// Reading the property returns the object as last set or saved, not the current control
        /// values.
        /// </summary>
        public OnlineInvoice MyObject
        {
            get
            {
                return iMyObject;
            }
            set
            {
                iMyObject = value;
                if (value != null)
                {

                    txtPaymentSerial.Mat_ID = value.Mat_ID;
                    cmbStatus.SelectedValue = value.Dom_ID_Status;
                    cmbRowType.SelectedValue = value.Dom_ID_RowType;
                    cmbAction.SelectedValue = value.Dom_ID_Action;

                    cmbMainGateway.SelectedValue = value.Pro_ID_Gateway;
                    // A null proxy becomes 0 for the SelectedValue assignment.
                    cmbProxyGateway.SelectedValue = value.Pro_ID_Proxy ?? 0;

                    txtSerial.Text = value.Serial;
                    txtReturnUrl.Text = value.ReturnUrl;
                    // A null Price leaves the amount box empty; otherwise the value is formatted
                    // by Types.ToString.
                    txtAmount.Text = value.Price == null ? null : Types.ToString(value.Price.Value, true);
                    chkOnlineSms.Checked = (value.Dom_ID_SendSms == (int)OnlineInvoice_SendSms.Yes);
                    // SelectedValue is given as a string here, "0" when no SMS line is stored, and
                    // the same form is used in the null branch.
                    cmbLine.SelectedValue = value.Pro_ID_SmsLine == null ? "0" : value.Pro_ID_SmsLine.ToString();
                    txtMobileNumber.Text = value.MobileNumber ?? "";
                    dtExpire.SetIntegerDate(value.ValidityDate);
                    // PaymentDate is written only when present, so a null date leaves whatever
                    // dtPaymentDateTime already shows.
                    if (value.PaymentDate != null)
                    {
                        dtPaymentDateTime.SetDateTime(value.PaymentDate.Value);
                    }

                    // An empty AllowedGateways leaves the checklist as it is; only the null branch
                    // below clears it with "".
                    if (!string.IsNullOrEmpty(iMyObject.AllowedGateways))
                    {
                        ucCheckedGateways.CheckedItemsString = iMyObject.AllowedGateways;
                    }

                    // Bar_ID is applied only when it is above 0; otherwise the bargeh chosen in
                    // the constructor stays.
                    if (value.Bar_ID.GetValueOrDefault() > 0)
                    {
                        bargehProperty.SetBargeh(value.Bar_ID.GetValueOrDefault());
                    }

                    // JsonItems is shown in txtDescriptions whatever the row type is; the other
                    // branches of OKButtonClick save it as "".
                    txtDescriptions.Text = value.JsonItems;
                }
                else
                {
                    txtPaymentSerial.Mat_ID = 0;
                    cmbStatus.SelectedValue = 0;
                    txtSerial.Text = "";
                    txtReturnUrl.Text = "";
                    txtAmount.Text = "";
                    chkOnlineSms.Checked = false;
                    cmbLine.SelectedValue = "0";
                    txtMobileNumber.Text = "";
                    dtExpire.SetIntegerDate(0);
                    cmbMainGateway.SelectedValue = null;
                    cmbProxyGateway.SelectedValue = null;
                    cmbRowType.SelectedValue = null;
                    cmbAction.SelectedValue = null;

                    ucCheckedGateways.CheckedItemsString = "";

                    bargehProperty.SetBargeh(0);

                    txtDescriptions.Text = "";
                }
            }
        }
        #endregion

        public override void CheckMahdoodiat()
        {
        }

        /// <summary>
        /// The checks run in a fixed order, and the first failure focuses the offending control,
        /// shows a message and returns false. The status must have a positive ID. Then the row type
        /// picks exactly one required input, and any other row type value (including none) fails
        /// without focusing a control. Finally, SMS settings are checked when SMS is on.
        /// </summary>
        public override bool CheckFormFields()
        {
            if (Types.ToInt(cmbStatus.SelectedValue) <= 0)
            {
                cmbStatus.Focus();
                OkErrorMessage.ShowMessage(lang.res_formGuideBoat_StatusMustBeSelected);
                return false;
            }

            if (Types.ToInt(cmbRowType.SelectedValue) == (int)OnlineInvoice_RowType.Bargeh)
            {
                // OKButtonClick reads bargehProperty.MyBargeh.ID for this row type, so it must not
                // be null once this method passes.
                if (bargehProperty.MyBargeh == null)
                {
                    bargehProperty.txtCode.Focus();
                    OkErrorMessage.ShowMessage(lang.res_PleaseSelectBarcode);
                    return false;
                }
            }
            else if (Types.ToInt(cmbRowType.SelectedValue) == (int)OnlineInvoice_RowType.Json)
            {
                if (txtDescriptions.Text.Trim().Length == 0)
                {
                    txtDescriptions.Focus();
                    OkErrorMessage.ShowMessage(lang.res_PleaseProvideDescription);
                    return false;
                }
            }
            else if (Types.ToInt(cmbRowType.SelectedValue) == (int)OnlineInvoice_RowType.Amount)
            {
                // Rejects both zero and negative amounts.
                if (txtAmount.DecimalValue <= 0)
                {
                    txtAmount.Focus();
                    OkErrorMessage.ShowMessage(lang.res_PleaseProvideAmount);
                    return false;
                }
            }
            else
            {
                OkErrorMessage.ShowMessage(lang.res_PaymentSourceMustBeSelected);
                return false;
            }


            // Both an SMS line with a positive ID and a non-blank mobile number are required, but
            // only while the checkbox is ticked.
            if (chkOnlineSms.Checked)
            {
                if (Types.ToInt(cmbLine.SelectedValue) <= 0)
                {
                    cmbLine.Focus();
                    OkErrorMessage.ShowMessage(lang.res_SmsLineMustBeSelected);
                    return false;
                }
                else if (txtMobileNumber.Text.Trim().Length <= 0)
                {
                    txtMobileNumber.Focus();
                    OkErrorMessage.ShowMessage(lang.res_MobileNumberMustBeEntered);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Nothing is written unless CheckFormFields passes. The object is rebuilt entirely from
        /// the controls, then saved according to ActionType.
        /// </summary>
        private void OKButtonClick(object sender, EventArgs e)
        {
            if (!CheckFormFields())
                return;

            // Only the ID is carried over, so any property not assigned below keeps its default
            // value on the object passed to Add or Update.
            iMyObject = new OnlineInvoice
            {
                ID = iMyObject != null ? iMyObject.ID : 0,
            };

            iMyObject.Mat_ID = txtPaymentSerial.Mat_ID;
            iMyObject.Dom_ID_RowType = Types.ToInt(cmbRowType.SelectedValue);
            iMyObject.Dom_ID_Action = Types.ToInt(cmbAction.SelectedValue);
            iMyObject.Dom_ID_Status = Types.ToInt(cmbStatus.SelectedValue);
            iMyObject.Serial = txtSerial.Text.Trim();
            iMyObject.ReturnUrl = txtReturnUrl.Text.Trim();

            // An invalid or empty expiry date is stored as 0.
            if (dtExpire.IsValidDate())
            {
                iMyObject.ValidityDate = dtExpire.GetIntegerDate();
            }
            else
            {
                iMyObject.ValidityDate = 0;
            }

            // Validity is checked on the date part of dtPaymentDateTime; if that part is invalid,
            // PaymentDate becomes null even if a time is shown.
            if (dtPaymentDateTime.dtTarikh.IsValidDate())
            {
                iMyObject.PaymentDate = dtPaymentDateTime.GetDateTime();
            }
            else
            {
                iMyObject.PaymentDate = null;
            }

            iMyObject.AllowedGateways = ucCheckedGateways.CheckedItemsString;

            // Example: choosing the inserted "unlimited" entry gives ToInt of -1, so
            // Pro_ID_Gateway becomes -1. Any positive gateway ID is stored as it is.
            if (Types.ToInt(cmbMainGateway.SelectedValue) > 0)
            {
                iMyObject.Pro_ID_Gateway = Types.ToInt(cmbMainGateway.SelectedValue);
            }
            else
            {
                iMyObject.Pro_ID_Gateway = -1;
            }

            // Unlike the main gateway, a non-positive proxy selection is stored as null, not -1.
            if (Types.ToInt(cmbProxyGateway.SelectedValue) > 0)
            {
                iMyObject.Pro_ID_Proxy = Types.ToInt(cmbProxyGateway.SelectedValue);
            }
            else
            {
                iMyObject.Pro_ID_Proxy = null;
            }

            // Exactly one payment source is kept and the other two are cleared. For example,
            // Amount with 1500 entered gives Price 1500, Bar_ID null and JsonItems "".
            if (Types.ToInt(cmbRowType.SelectedValue) == (int)OnlineInvoice_RowType.Bargeh)
            {
                iMyObject.Bar_ID = bargehProperty.MyBargeh.ID;
                iMyObject.Price = null;
                iMyObject.JsonItems = "";
            }
            else if (Types.ToInt(cmbRowType.SelectedValue) == (int)OnlineInvoice_RowType.Json)
            {
                iMyObject.Bar_ID = null;
                iMyObject.Price = null;
                iMyObject.JsonItems = txtDescriptions.Text.Trim();
            }
            else if (Types.ToInt(cmbRowType.SelectedValue) == (int)OnlineInvoice_RowType.Amount)
            {
                iMyObject.Bar_ID = null;
                iMyObject.JsonItems = "";
                iMyObject.Price = txtAmount.DecimalValue;
            }
            else
            {
                OkErrorMessage.ShowMessage(lang.res_PaymentSourceMustBeSelected);
                return;
            }

            // When SMS is off, the line and number are cleared, so values typed before unticking
            // the box are not saved.
            iMyObject.Dom_ID_SendSms = chkOnlineSms.Checked ? (int)OnlineInvoice_SendSms.Yes : (int)OnlineInvoice_SendSms.No;
            if (chkOnlineSms.Checked)
            {
                iMyObject.Pro_ID_SmsLine = Types.ToInt(cmbLine.SelectedValue);
                iMyObject.MobileNumber = txtMobileNumber.Text.Trim();
            }
            else
            {
                iMyObject.Pro_ID_SmsLine = null;
                iMyObject.MobileNumber = "";
            }

            OnlineInvoiceBll OnlineInvoiceBll = new OnlineInvoiceBll(CurrentUser);

            using (ALSARIA.Entity.HesabdariDBDataContext hesabdariDB = GetDb())
            {
                // A commit happens only when Add or Update returns true. A false return rolls the
                // transaction back and returns early, so the form is not marked as changed.
                var dbTransaction = hesabdariDB.Database.BeginTransaction();
                try
                {
                    switch (ActionType)
                    {
                        case FormActionType.New:
                            if (OnlineInvoiceBll.Add(iMyObject, hesabdariDB))
                            {
                                dbTransaction.Commit();
                            }
                            else
                            {
                                dbTransaction.Rollback();
                                return;
                            }
                            break;
                        case FormActionType.Edit:
                            if (OnlineInvoiceBll.Update(iMyObject, hesabdariDB))
                            {
                                dbTransaction.Commit();
                            }
                            else
                            {
                                dbTransaction.Rollback();
                                return;
                            }
                            break;
                        // Modes other than New and Edit throw; the catch below rolls the
                        // transaction back and shows the exception.
                        default:
                            throw new Exception(lang.frmOnlineInvoiceAdd_OKButtonClick_DeleteActionTypeOut);
                    }
                }
                catch (Exception ex)
                {
                    dbTransaction.Rollback();
                    OkErrorMessage.ShowMessage(ex);
                    return;
                }

            }

            // Changed is set only after a commit. Switching to Edit enables the toolbar buttons,
            // and later OK clicks go through Update; the view and link buttons still return early
            // unless iMyObject.ID is above 0.
            Changed = true;
            ActionType = FormActionType.Edit;
        }

        /// <summary>
        /// F2 and Escape trigger the OK and Cancel toolbar buttons through PerformClick, so the
        /// same handlers and checks run as for a mouse click.
        /// </summary>
        private void form_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                toolbar.Button(ButtonType.OK).PerformClick();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                toolbar.Button(ButtonType.Cancel).PerformClick();
            }
        }

        /// <summary>
        /// Closes with DialogResult.Cancel and saves nothing; Changed is left as it was.
        /// </summary>
        private void CancelButtonClick(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// All three source inputs are first hidden and disabled, then only the one matching the
        /// row type is shown. An unknown or empty row type leaves all three hidden.
        /// </summary>
        private void cmbRowType_SelectedValueChanged(object sender, EventArgs e)
        {
            txtAmount.Visible = txtAmount.Enabled = lblAmount.Visible = lblAmount.Enabled = false;
            bargehProperty.Visible = bargehProperty.Enabled = false;
            txtDescriptions.Visible = txtDescriptions.Enabled = false;

            if (Types.ToInt(cmbRowType.SelectedValue) == (int)OnlineInvoice_RowType.Bargeh)
            {
                bargehProperty.Visible = bargehProperty.Enabled = true;
            }
            else if (Types.ToInt(cmbRowType.SelectedValue) == (int)OnlineInvoice_RowType.Json)
            {
                txtDescriptions.Visible = txtDescriptions.Enabled = true;

            }
            else if (Types.ToInt(cmbRowType.SelectedValue) == (int)OnlineInvoice_RowType.Amount)
            {
                txtAmount.Visible = txtAmount.Enabled = lblAmount.Visible = lblAmount.Enabled = true;
            }
        }

        /// <summary>
        /// Does nothing in New mode. Otherwise it opens the custom SMS dialog with an empty message
        /// and the record ID as a key-value parameter.
        /// </summary>
        private void btnSendSms_Click(object sender, EventArgs e)
        {
            if (ActionType == FormActionType.New)
                return;

            int objectId = MyObject.ID;

            List<KeyValue> list = new List<KeyValue>();
            list.Add(new KeyValue()
            {
                Key = lang.res_OnlineInvoiceID,
                Value = objectId
            });

            string msg = "";

            Sms.frmSendCustomSms frm = new Sms.frmSendCustomSms(SmsReferenceType.Gateway, msg, list);
            frm.ShowDialog();
        }

        /// <summary>
        /// Ties the visibility and enablement of the mobile box, the line combo and its label to
        /// the checkbox; the designer starts all three hidden and disabled.
        /// </summary>
        private void chkOnlineSms_CheckedChanged(object sender, EventArgs e)
        {
            txtMobileNumber.Enabled = txtMobileNumber.Visible = cmbLine.Enabled = cmbLine.Visible = lblSmsLine.Enabled = lblSmsLine.Visible = chkOnlineSms.Checked;
        }

        /// <summary>
        /// Disposes the designer container before the base form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;
        private ALSARIA.UserControls.ucToolbarProperty toolbar;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lblStatus;
        private ALSARIA.Controls.sComboBox cmbStatus;
        private System.Windows.Forms.Label lblSerial;
        private ALSARIA.Controls.sTextBox txtSerial;
        private ALSARIA.UserControls.ucAutoCodeProperty ucAutoCode;
        /// <summary>
        /// Mat_ID of this control is copied to and from OnlineInvoice.Mat_ID.
        /// </summary>
        private ALSARIA.UserControls.ucTrackingCode txtPaymentSerial;
        private ALSARIA.UserControls.ucDateTime dtPaymentDateTime;
        private System.Windows.Forms.Label lblPaymentDateTime;
        private System.Windows.Forms.Label lblExpire;
        private ALSARIA.UserControls.ucDate dtExpire;
        /// <summary>
        /// CheckedItemsString is read into AllowedGateways on save and written back when a record
        /// is loaded.
        /// </summary>
        private ALSARIA.UserControls.ucCheckedListBox ucCheckedGateways;
        private System.Windows.Forms.Label lblMainGateway;
        private ALSARIA.Controls.sComboBox cmbMainGateway;
        private System.Windows.Forms.Label lblRowType;
        private System.Windows.Forms.Label lblAction;
        private ALSARIA.Controls.sComboBox cmbRowType;
        private ALSARIA.Controls.sComboBox cmbAction;
        /// <summary>
        /// Shown only for the Bargeh row type; its MyBargeh.ID becomes Bar_ID on save.
        /// </summary>
        private ALSARIA.Trade.Base.ucBargehProperty bargehProperty;
        private System.Windows.Forms.Panel pnlItems;
        /// <summary>
        /// Holds JsonItems for the Json row type.
        /// </summary>
        private ALSARIA.UserControls.ucTextEditor txtDescriptions;
        private System.Windows.Forms.Label lblReturnUrl;
        private ALSARIA.Controls.sTextBox txtReturnUrl;
        private ALSARIA.Controls.sCheckBox chkOnlineSms;
        private ALSARIA.Controls.sTextBox txtMobileNumber;
        private ALSARIA.Controls.sComboBox cmbLine;
        private System.Windows.Forms.Label lblSmsLine;
        private System.Windows.Forms.Label lblAmount;
        private ALSARIA.Controls.sTextBox txtAmount;
        private System.Windows.Forms.Label lblProxyGateway;
        private ALSARIA.Controls.sComboBox cmbProxyGateway;

        /// <summary>
        /// Designer layout: a five-column, ten-row table. Row 8 stretches and holds pnlItems with
        /// txtDescriptions and bargehProperty, and row 9 holds the gateway checklist.
        /// cmbMainGateway, cmbProxyGateway and dtPaymentDateTime start disabled, and no code in
        /// this class enables them, so they only show loaded values.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolbar = new ALSARIA.UserControls.ucToolbarProperty();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.cmbLine = new ALSARIA.Controls.sComboBox();
            this.chkOnlineSms = new ALSARIA.Controls.sCheckBox();
            this.ucCheckedGateways = new ALSARIA.UserControls.ucCheckedListBox();
            this.txtPaymentSerial = new ALSARIA.UserControls.ucTrackingCode();
            this.ucAutoCode = new ALSARIA.UserControls.ucAutoCodeProperty();
            this.lblExpire = new System.Windows.Forms.Label();
            this.dtExpire = new ALSARIA.UserControls.ucDate();
            this.lblMainGateway = new System.Windows.Forms.Label();
            this.cmbMainGateway = new ALSARIA.Controls.sComboBox();
            this.lblRowType = new System.Windows.Forms.Label();
            this.lblAction = new System.Windows.Forms.Label();
            this.cmbRowType = new ALSARIA.Controls.sComboBox();
            this.cmbAction = new ALSARIA.Controls.sComboBox();
            this.pnlItems = new System.Windows.Forms.Panel();
            this.txtDescriptions = new ALSARIA.UserControls.ucTextEditor();
            this.bargehProperty = new ALSARIA.Trade.Base.ucBargehProperty();
            this.lblReturnUrl = new System.Windows.Forms.Label();
            this.txtReturnUrl = new ALSARIA.Controls.sTextBox();
            this.txtMobileNumber = new ALSARIA.Controls.sTextBox();
            this.dtPaymentDateTime = new ALSARIA.UserControls.ucDateTime();
            this.lblPaymentDateTime = new System.Windows.Forms.Label();
            this.cmbStatus = new ALSARIA.Controls.sComboBox();
            this.lblStatus = new System.Windows.Forms.Label();
            this.txtSerial = new ALSARIA.Controls.sTextBox();
            this.lblSerial = new System.Windows.Forms.Label();
            this.lblSmsLine = new System.Windows.Forms.Label();
            this.lblAmount = new System.Windows.Forms.Label();
            this.txtAmount = new ALSARIA.Controls.sTextBox();
            this.lblProxyGateway = new System.Windows.Forms.Label();
            this.cmbProxyGateway = new ALSARIA.Controls.sComboBox();
            this.tableLayoutPanel1.SuspendLayout();
            this.pnlItems.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolbar
            // 
            this.toolbar.Changed = false;
            this.toolbar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolbar.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.toolbar.Location = new System.Drawing.Point(0, 483);
            this.toolbar.Margin = new System.Windows.Forms.Padding(0);
            this.toolbar.Name = "toolbar";
            this.toolbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.toolbar.Size = new System.Drawing.Size(762, 32);
            this.toolbar.TabIndex = 1;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 5;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 230F));
            this.tableLayoutPanel1.Controls.Add(this.cmbLine, 4, 7);
            this.tableLayoutPanel1.Controls.Add(this.chkOnlineSms, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.ucCheckedGateways, 0, 9);
            this.tableLayoutPanel1.Controls.Add(this.txtPaymentSerial, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.ucAutoCode, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblExpire, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.dtExpire, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblMainGateway, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.cmbMainGateway, 4, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblRowType, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblAction, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.cmbRowType, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.cmbAction, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.pnlItems, 0, 8);
            this.tableLayoutPanel1.Controls.Add(this.lblReturnUrl, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.txtReturnUrl, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.txtMobileNumber, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.dtPaymentDateTime, 4, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblPaymentDateTime, 3, 3);
            this.tableLayoutPanel1.Controls.Add(this.cmbStatus, 4, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblStatus, 3, 4);
            this.tableLayoutPanel1.Controls.Add(this.txtSerial, 4, 5);
            this.tableLayoutPanel1.Controls.Add(this.lblSerial, 3, 5);
            this.tableLayoutPanel1.Controls.Add(this.lblSmsLine, 3, 7);
            this.tableLayoutPanel1.Controls.Add(this.lblAmount, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.txtAmount, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblProxyGateway, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.cmbProxyGateway, 4, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 10;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(762, 483);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // cmbLine
            // 
            this.cmbLine.DisplayMember = "Name";
            this.cmbLine.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbLine.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLine.Enabled = false;
            this.cmbLine.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cmbLine.FormattingEnabled = true;
            this.cmbLine.Location = new System.Drawing.Point(3, 227);
            this.cmbLine.Name = "cmbLine";
            this.cmbLine.Size = new System.Drawing.Size(224, 26);
            this.cmbLine.TabIndex = 36;
            this.cmbLine.ValueMember = "Value";
            this.cmbLine.Visible = false;
            // 
            // chkOnlineSms
            // 
            this.chkOnlineSms.CheckedVisibleControl = null;
            this.chkOnlineSms.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkOnlineSms.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.chkOnlineSms.Location = new System.Drawing.Point(615, 227);
            this.chkOnlineSms.Name = "chkOnlineSms";
            this.chkOnlineSms.Size = new System.Drawing.Size(144, 26);
            this.chkOnlineSms.TabIndex = 33;
            this.chkOnlineSms.Text = "Send SMS";
            this.chkOnlineSms.UseVisualStyleBackColor = true;
            this.chkOnlineSms.CheckedChanged += new System.EventHandler(this.chkOnlineSms_CheckedChanged);
            // 
            // ucCheckedGateways
            // 
            this.ucCheckedGateways.Changed = false;
            this.ucCheckedGateways.CheckedItemsInt = new System.Collections.Generic.List<int>();
            this.ucCheckedGateways.CheckedItemsString = "";
            this.tableLayoutPanel1.SetColumnSpan(this.ucCheckedGateways, 5);
            this.ucCheckedGateways.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucCheckedGateways.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucCheckedGateways.Location = new System.Drawing.Point(0, 403);
            this.ucCheckedGateways.Margin = new System.Windows.Forms.Padding(0);
            this.ucCheckedGateways.Name = "ucCheckedGateways";
            this.ucCheckedGateways.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucCheckedGateways.Size = new System.Drawing.Size(762, 80);
            this.ucCheckedGateways.TabIndex = 10;
            this.ucCheckedGateways.Title = "Allowed gateways";
            // 
            // txtPaymentSerial
            // 
            this.txtPaymentSerial.Changed = false;
            this.tableLayoutPanel1.SetColumnSpan(this.txtPaymentSerial, 2);
            this.txtPaymentSerial.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtPaymentSerial.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtPaymentSerial.LabelText = "Payment serial";
            this.txtPaymentSerial.Location = new System.Drawing.Point(469, 3);
            this.txtPaymentSerial.lstColumnsSize = new int[] { 150 };
            this.txtPaymentSerial.Mat_ID = 0L;
            this.txtPaymentSerial.Name = "txtPaymentSerial";
            this.txtPaymentSerial.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtPaymentSerial.Size = new System.Drawing.Size(290, 26);
            this.txtPaymentSerial.TabIndex = 1;
            // 
            // ucAutoCode
            // 
            this.ucAutoCode.Changed = false;
            this.ucAutoCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucAutoCode.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucAutoCode.LabelText = "Code";
            this.ucAutoCode.Location = new System.Drawing.Point(3, 3);
            this.ucAutoCode.lstColumnsSize = new int[3];
            this.ucAutoCode.Name = "ucAutoCode";
            this.ucAutoCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucAutoCode.ShowDeleteButton = true;
            this.ucAutoCode.ShowEditButton = false;
            this.ucAutoCode.ShowOtherButton = false;
            this.ucAutoCode.Size = new System.Drawing.Size(224, 26);
            this.ucAutoCode.TabIndex = 0;
            this.ucAutoCode.txtText = "";
            this.ucAutoCode.txtWaterMarkText = "Code";
            // 
            // lblExpire
            // 
            this.lblExpire.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblExpire.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblExpire.Location = new System.Drawing.Point(615, 32);
            this.lblExpire.Name = "lblExpire";
            this.lblExpire.Size = new System.Drawing.Size(144, 32);
            this.lblExpire.TabIndex = 25;
            this.lblExpire.Text = "Expiry date";
            this.lblExpire.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dtExpire
            // 
            this.dtExpire.BackColor = System.Drawing.Color.LightSlateGray;
            this.dtExpire.Changed = false;
            this.dtExpire.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.dtExpire.Dock = System.Windows.Forms.DockStyle.Left;
            this.dtExpire.ErrorColor = System.Drawing.Color.FromArgb(255, 0, 0);
            this.dtExpire.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.dtExpire.Location = new System.Drawing.Point(465, 35);
            this.dtExpire.Name = "dtExpire";
            this.dtExpire.Padding = new System.Windows.Forms.Padding(1);
            this.dtExpire.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dtExpire.Size = new System.Drawing.Size(144, 26);
            this.dtExpire.TabIndex = 4;
            // 
            // lblMainGateway
            // 
            this.lblMainGateway.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMainGateway.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblMainGateway.Location = new System.Drawing.Point(233, 32);
            this.lblMainGateway.Name = "lblMainGateway";
            this.lblMainGateway.Size = new System.Drawing.Size(144, 32);
            this.lblMainGateway.TabIndex = 25;
            this.lblMainGateway.Text = "Main gateway";
            this.lblMainGateway.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbMainGateway
            // 
            this.cmbMainGateway.DisplayMember = "Dom_Title_Detail";
            this.cmbMainGateway.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbMainGateway.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMainGateway.Enabled = false;
            this.cmbMainGateway.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cmbMainGateway.FormattingEnabled = true;
            this.cmbMainGateway.Location = new System.Drawing.Point(3, 35);
            this.cmbMainGateway.Name = "cmbMainGateway";
            this.cmbMainGateway.Size = new System.Drawing.Size(224, 26);
            this.cmbMainGateway.TabIndex = 2;
            this.cmbMainGateway.ValueMember = "ID";
            // 
            // lblRowType
            // 
            this.lblRowType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRowType.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblRowType.Location = new System.Drawing.Point(615, 96);
            this.lblRowType.Name = "lblRowType";
            this.lblRowType.Size = new System.Drawing.Size(144, 32);
            this.lblRowType.TabIndex = 25;
            this.lblRowType.Text = "Payment source";
            this.lblRowType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblAction
            // 
            this.lblAction.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAction.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblAction.Location = new System.Drawing.Point(615, 64);
            this.lblAction.Name = "lblAction";
            this.lblAction.Size = new System.Drawing.Size(144, 32);
            this.lblAction.TabIndex = 25;
            this.lblAction.Text = "Action";
            this.lblAction.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbRowType
            // 
            this.cmbRowType.DisplayMember = "Title";
            this.cmbRowType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbRowType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRowType.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cmbRowType.FormattingEnabled = true;
            this.cmbRowType.Location = new System.Drawing.Point(415, 99);
            this.cmbRowType.Name = "cmbRowType";
            this.cmbRowType.Size = new System.Drawing.Size(194, 26);
            this.cmbRowType.TabIndex = 8;
            this.cmbRowType.ValueMember = "ID";
            this.cmbRowType.SelectedValueChanged += new System.EventHandler(this.cmbRowType_SelectedValueChanged);
            // 
            // cmbAction
            // 
            this.cmbAction.DisplayMember = "Title";
            this.cmbAction.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbAction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAction.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cmbAction.FormattingEnabled = true;
            this.cmbAction.Location = new System.Drawing.Point(415, 67);
            this.cmbAction.Name = "cmbAction";
            this.cmbAction.Size = new System.Drawing.Size(194, 26);
            this.cmbAction.TabIndex = 3;
            this.cmbAction.ValueMember = "ID";
            // 
            // pnlItems
            // 
            this.pnlItems.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItems, 5);
            this.pnlItems.Controls.Add(this.txtDescriptions);
            this.pnlItems.Controls.Add(this.bargehProperty);
            this.pnlItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItems.Location = new System.Drawing.Point(3, 259);
            this.pnlItems.Name = "pnlItems";
            this.pnlItems.Size = new System.Drawing.Size(756, 141);
            this.pnlItems.TabIndex = 32;
            // 
            // txtDescriptions
            // 
            this.txtDescriptions.Changed = false;
            this.txtDescriptions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDescriptions.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtDescriptions.Language = ALSARIA.Enums.LanguageType.FA;
            this.txtDescriptions.Location = new System.Drawing.Point(0, 56);
            this.txtDescriptions.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtDescriptions.Name = "txtDescriptions";
            this.txtDescriptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtDescriptions.SelectedText = "";
            this.txtDescriptions.SelectionLength = 0;
            this.txtDescriptions.SelectionStart = 0;
            this.txtDescriptions.ShowDropDownLanguage = false;
            this.txtDescriptions.Size = new System.Drawing.Size(754, 83);
            this.txtDescriptions.TabIndex = 1;
            // 
            // bargehProperty
            // 
            this.bargehProperty.btnText = "...";
            this.bargehProperty.Changed = false;
            this.bargehProperty.ChangedBargeh = false;
            this.bargehProperty.Dock = System.Windows.Forms.DockStyle.Top;
            this.bargehProperty.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.bargehProperty.ID = 0;
            this.bargehProperty.lblText = "";
            this.bargehProperty.Location = new System.Drawing.Point(0, 0);
            this.bargehProperty.lstColumnsSize = new int[] { 85, 120, 54 };
            this.bargehProperty.MyBargeh = null;
            this.bargehProperty.Name = "bargehProperty";
            this.bargehProperty.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.bargehProperty.Size = new System.Drawing.Size(754, 56);
            this.bargehProperty.TabIndex = 0;
            this.bargehProperty.txtText = "";
            this.bargehProperty.txtWaterMarkText = "Code";
            // 
            // lblReturnUrl
            // 
            this.lblReturnUrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblReturnUrl.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblReturnUrl.Location = new System.Drawing.Point(615, 192);
            this.lblReturnUrl.Name = "lblReturnUrl";
            this.lblReturnUrl.Size = new System.Drawing.Size(144, 32);
            this.lblReturnUrl.TabIndex = 25;
            this.lblReturnUrl.Text = "Return URL";
            this.lblReturnUrl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtReturnUrl
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.txtReturnUrl, 4);
            this.txtReturnUrl.DisabledReplacePersianChar = false;
            this.txtReturnUrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtReturnUrl.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtReturnUrl.HelpIndex = null;
            this.txtReturnUrl.Location = new System.Drawing.Point(3, 195);
            this.txtReturnUrl.MaxLength = 100;
            this.txtReturnUrl.Multiline = true;
            this.txtReturnUrl.Name = "txtReturnUrl";
            this.txtReturnUrl.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtReturnUrl.Size = new System.Drawing.Size(606, 26);
            this.txtReturnUrl.TabIndex = 9;
            this.txtReturnUrl.WaterMark = "Return URL";
            // 
            // txtMobileNumber
            // 
            this.txtMobileNumber.DisabledReplacePersianChar = false;
            this.txtMobileNumber.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtMobileNumber.Enabled = false;
            this.txtMobileNumber.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtMobileNumber.HelpIndex = null;
            this.txtMobileNumber.Location = new System.Drawing.Point(415, 227);
            this.txtMobileNumber.MaxLength = 11;
            this.txtMobileNumber.Multiline = true;
            this.txtMobileNumber.Name = "txtMobileNumber";
            this.txtMobileNumber.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtMobileNumber.Size = new System.Drawing.Size(194, 26);
            this.txtMobileNumber.TabIndex = 6;
            this.txtMobileNumber.Visible = false;
            this.txtMobileNumber.WaterMark = "Mobile number";
            // 
            // dtPaymentDateTime
            // 
            this.dtPaymentDateTime.Changed = false;
            this.dtPaymentDateTime.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.dtPaymentDateTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtPaymentDateTime.Enabled = false;
            this.dtPaymentDateTime.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.dtPaymentDateTime.Location = new System.Drawing.Point(3, 99);
            this.dtPaymentDateTime.lstColumnsSize = new int[] { 142, 80 };
            this.dtPaymentDateTime.Name = "dtPaymentDateTime";
            this.dtPaymentDateTime.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dtPaymentDateTime.Size = new System.Drawing.Size(224, 26);
            this.dtPaymentDateTime.TabIndex = 5;
            // 
            // lblPaymentDateTime
            // 
            this.lblPaymentDateTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPaymentDateTime.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblPaymentDateTime.Location = new System.Drawing.Point(233, 96);
            this.lblPaymentDateTime.Name = "lblPaymentDateTime";
            this.lblPaymentDateTime.Size = new System.Drawing.Size(144, 32);
            this.lblPaymentDateTime.TabIndex = 25;
            this.lblPaymentDateTime.Text = "Payment date";
            this.lblPaymentDateTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbStatus
            // 
            this.cmbStatus.DisplayMember = "Title";
            this.cmbStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStatus.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cmbStatus.FormattingEnabled = true;
            this.cmbStatus.Location = new System.Drawing.Point(3, 131);
            this.cmbStatus.Name = "cmbStatus";
            this.cmbStatus.Size = new System.Drawing.Size(224, 26);
            this.cmbStatus.TabIndex = 7;
            this.cmbStatus.ValueMember = "ID";
            // 
            // lblStatus
            // 
            this.lblStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblStatus.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblStatus.Location = new System.Drawing.Point(233, 128);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(144, 32);
            this.lblStatus.TabIndex = 25;
            this.lblStatus.Text = "Status";
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtSerial
            // 
            this.txtSerial.DisabledReplacePersianChar = false;
            this.txtSerial.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSerial.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtSerial.HelpIndex = null;
            this.txtSerial.Location = new System.Drawing.Point(3, 163);
            this.txtSerial.MaxLength = 100;
            this.txtSerial.Multiline = true;
            this.txtSerial.Name = "txtSerial";
            this.txtSerial.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtSerial.Size = new System.Drawing.Size(224, 26);
            this.txtSerial.TabIndex = 6;
            this.txtSerial.WaterMark = "Serial";
            // 
            // lblSerial
            // 
            this.lblSerial.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSerial.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblSerial.Location = new System.Drawing.Point(233, 160);
            this.lblSerial.Name = "lblSerial";
            this.lblSerial.Size = new System.Drawing.Size(144, 32);
            this.lblSerial.TabIndex = 25;
            this.lblSerial.Text = "Serial";
            this.lblSerial.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblSmsLine
            // 
            this.lblSmsLine.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSmsLine.Enabled = false;
            this.lblSmsLine.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblSmsLine.Location = new System.Drawing.Point(233, 224);
            this.lblSmsLine.Name = "lblSmsLine";
            this.lblSmsLine.Size = new System.Drawing.Size(144, 32);
            this.lblSmsLine.TabIndex = 25;
            this.lblSmsLine.Text = "SMS line";
            this.lblSmsLine.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblSmsLine.Visible = false;
            // 
            // lblAmount
            // 
            this.lblAmount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAmount.Enabled = false;
            this.lblAmount.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblAmount.Location = new System.Drawing.Point(615, 128);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Size = new System.Drawing.Size(144, 32);
            this.lblAmount.TabIndex = 25;
            this.lblAmount.Text = "Amount";
            this.lblAmount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblAmount.Visible = false;
            // 
            // txtAmount
            // 
            this.txtAmount.DisabledReplacePersianChar = false;
            this.txtAmount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtAmount.Enabled = false;
            this.txtAmount.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtAmount.HelpIndex = null;
            this.txtAmount.Location = new System.Drawing.Point(415, 131);
            this.txtAmount.MaxLength = 20;
            this.txtAmount.Multiline = true;
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtAmount.Size = new System.Drawing.Size(194, 26);
            this.txtAmount.TabIndex = 6;
            this.txtAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAmount.ValidationCheck = ALSARIA.Controls.ValidationStates.Decimal;
            this.txtAmount.Visible = false;
            this.txtAmount.WaterMark = "Amount";
            // 
            // lblProxyGateway
            // 
            this.lblProxyGateway.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblProxyGateway.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblProxyGateway.Location = new System.Drawing.Point(233, 64);
            this.lblProxyGateway.Name = "lblProxyGateway";
            this.lblProxyGateway.Size = new System.Drawing.Size(144, 32);
            this.lblProxyGateway.TabIndex = 25;
            this.lblProxyGateway.Text = "Proxy gateway";
            this.lblProxyGateway.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbProxyGateway
            // 
            this.cmbProxyGateway.DisplayMember = "Dom_Title_Detail";
            this.cmbProxyGateway.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbProxyGateway.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbProxyGateway.Enabled = false;
            this.cmbProxyGateway.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cmbProxyGateway.FormattingEnabled = true;
            this.cmbProxyGateway.Location = new System.Drawing.Point(3, 67);
            this.cmbProxyGateway.Name = "cmbProxyGateway";
            this.cmbProxyGateway.Size = new System.Drawing.Size(224, 26);
            this.cmbProxyGateway.TabIndex = 2;
            this.cmbProxyGateway.ValueMember = "ID";
            // 
            // frmOnlineInvoiceAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(762, 515);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.toolbar);
            this.MinimumSize = new System.Drawing.Size(490, 390);
            this.Name = "frmOnlineInvoiceAdd";
            this.Text = "Online invoice";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.form_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.pnlItems.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
