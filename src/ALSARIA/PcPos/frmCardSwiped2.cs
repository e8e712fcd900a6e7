/*
 * Shows a card-payment dialog for one POS device and a fixed price. When the form is shown it
 * rejects a non-positive price, loads the device record into MyObject through PosBll, writes the
 * amount in money format and places a ucPos control, given the same id and price, in the layout's
 * third row. SanadRegister starts a purchase directly on a PcPosFactory over a LAN or COM link.
 * _PcPosFactory_PosResultReceived later moves back onto the UI thread and fills lblMessage from
 * the response code. SanadRegister reads _samanKishModelView directly, so that field must be set
 * before it runs.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ALSARIA.Common_BLL;
using ALSARIA.Controls;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.PcPos_BLL;
using ALSARIA.PcPos_BLL.Models;
using ALSARIA.Resource;
using ALSARIA.Static;
using ALSARIA.UserControls;
using SSP1126.PcPos;
using SSP1126.PcPos.BaseClasses;
using SSP1126.PcPos.Infrastructure;
using ALSARIA.Utility;
using MessageForms = ALSARIA.Controls.MessageForms;

namespace ALSARIA.PcPos
{
    public partial class frmCardSwiped2 : ALSARIA.Controls.frmBaseNew
    {
        /// <summary>
        /// One picture box per form instance; CenterPosition sizes it, positions it and adds it to
        /// the form's controls.
        /// </summary>
        PictureBox pictureBox2 = new PictureBox();
        SamanKishModelView _samanKishModelView;
        PcPosFactory _pcPosFactory;
        ResponseLanguage _resposeLanguage;
        TransactionType _transactionType;
        /// <summary>
        /// Status colours for lblMessage: green for "00", goldenrod for "23" and any code not
        /// matched, dark red for "-36", "07" and "-5".
        /// </summary>
        Color _successColor = Color.Green;
        Color _warningColor = Color.DarkGoldenrod;
        Color _errorColor = Color.DarkRed;
        int _proIdPos;
        decimal _price;
        /// <summary>
        /// Only stores the arguments; the device lookup and the price check wait until the Shown
        /// event.
        /// </summary>
        public frmCardSwiped2(int proIdPos, decimal price)
        {
            InitializeComponent();
            _proIdPos = proIdPos;
            _price = price;
        }

        /// <summary>
        /// Hosts a frmPosAdd inside a UserControl in row 2 of the layout; TopLevel must be false
        /// before a Form can be added to another control's Controls collection.
        /// </summary>
        private void GetPosForm()
        {
            frmPosAdd frm = new frmPosAdd(FormActionType.Add);
            frm.SaveFormLocation = false;
            frm.Padding = new Padding(0);
            frm.Dock = DockStyle.Fill;
            frm.FormBorderStyle = FormBorderStyle.None;
            frm.Dock = DockStyle.Fill;
            frm.Visible = true;
            frm.TopLevel = false;
            UserControl con = new UserControl
            {
                Dock = DockStyle.Fill,
            };
            con.Controls.Add(frm);
            tableLayoutPanel.Controls.Add(con, 0, 2);
            frm.MyObject = MyObject;
            // MyObject is handed over after the form is hosted, and SetEnabled(false) keeps the
            // embedded form read-only.
            frm.SetEnabled(false);
        }

        /// <summary>
        /// Centres a 48x48 box on the outer form size, e.g. Width 490 gives Left = 245 - 24 = 221,
        /// then clears any loading image from the label.
        /// </summary>
        private void CenterPosition()
        {
            pictureBox2.Width = 48;
            pictureBox2.Height = 48;
            pictureBox2.Left = this.Width / 2 - pictureBox2.Width / 2;
            pictureBox2.Top = this.Height / 2 - pictureBox2.Height / 2;

            pictureBox2.Image = Images.Gif(GifType.pictureBox2_Gif);
            pictureBox2.BackColor = Color.Transparent;
            this.Controls.Add(pictureBox2);

            EndLoadGif();
        }

        private void StartLoadGif()
        {
            lblMessage.Image = Images.Gif(GifType.sabtName_Loading16);
        }

        private void EndLoadGif()
        {
            lblMessage.Image = null;
        }

        private void SanadRegister()
        {
            // When Dom_ID_Type equals 1148 the label shows the device IP; otherwise it shows the
            // port number, matching the link chosen below.
            lblMessage.Text = "شماره ترمینال:" +
                    _samanKishModelView.TerminalID + (_samanKishModelView.Dom_ID_Type == 1148 ? " آی پی دستگاه:" + _samanKishModelView.PosIP : " پورت ارتباطی:" + _samanKishModelView.PortNumber);

            StartLoadGif();

            // A new factory is created per call, and the result handler is attached before
            // Initialization and the purchase so the callback is in place when a result arrives.
            _pcPosFactory = new PcPosFactory();
            _pcPosFactory.PosResultReceived +=
                new SSPPosResultReceivedDelegate(_PcPosFactory_PosResultReceived);

            if (_samanKishModelView.Dom_ID_Type == 1148)
            {
                _pcPosFactory.SetLan(_samanKishModelView.PosIP);
            }
            else
            {
                bool setCom = _pcPosFactory.SetCom(_samanKishModelView.PortNumber);
            }


            // With AsyncType.Start the outcome is handled in _PcPosFactory_PosResultReceived,
            // which clears the loading image set by StartLoadGif.
            _pcPosFactory.Initialization(_resposeLanguage,
                                          _samanKishModelView.Timeout,
                                          AsyncType.Start);

            lblMessage.Text = "در حال ارتباط با دستگاه پوز" + "...";

            // The price is sent as decimal.ToString() in the current culture, e.g. 150000 becomes
            // "150000".
            var posResult = _pcPosFactory.PcStarterPurchase(_price.ToString(), String.Empty, "", "", _samanKishModelView.TerminalID,null,null,-1,null,-1);
        }

        /// <summary>
        /// The event can arrive after the form is closed, so a disposed form is skipped before
        /// Invoke marshals the update onto the UI thread.
        /// </summary>
        private void _PcPosFactory_PosResultReceived(PosResult pos_result)
        {
            if (this.IsDisposed)
                return;

            this.Invoke(new delVoid(() =>
            {
                lblMessage.ForeColor = System.Drawing.Color.Black;
                EndLoadGif();

                _transactionType = _pcPosFactory.GetTransactionType();

                // For any transaction type outside this list the label keeps its text, now in
                // black with no image.
                if (_transactionType != TransactionType.Sale &&
                    _transactionType != TransactionType.SalePartial &&
                    _transactionType != TransactionType.BillPayment &&
                    _transactionType != TransactionType.MobileTopup &&
                    _transactionType != TransactionType.Reverse &&
                    _transactionType != TransactionType.PayInstallment)
                {
                    return;
                }

                if (pos_result == null)
                    return;

                // "00" is the only code treated as success: the label shows the trace number in
                // green with the Saman image.
                if (pos_result.ResponseCode == "00")
                {
                    lblMessage.Text = "تراکنش با شماره پیگیری:" +
                                      pos_result.TraceNumber;
                    lblMessage.ForeColor = _successColor;

                    lblMessage.Image = Images.Png(ImageType.Saman);

                    string RRN = pos_result.RRN; //شماره پیگیری بانک
                    string CardNumberMask = pos_result.CardNumberMask; //شماره کارت
                    string TraceNumber = pos_result.TraceNumber; //شماره پیگیری پوز
                    string TerminalId = pos_result.TerminalId; //شماره ترمینال پوز
                    string ReqAmount = pos_result.ReqAmount; //مبلغ
                    string TxnDate = pos_result.TxnDate; //تاریخ 
                }
                else if (pos_result.ResponseCode == "23")
                {
                    // Every other code shows the device's ResponseDescription; only the colour and
                    // image differ by code.
                    lblMessage.Text = pos_result.ResponseDescription;
                    lblMessage.ForeColor = _warningColor;
                    lblMessage.Image = Images.Png(ImageType.Comfirm);
                }
                else if (pos_result.ResponseCode == "-36")
                {
                    lblMessage.Text = pos_result.ResponseDescription;
                    lblMessage.ForeColor = _errorColor;
                    lblMessage.Image = Images.Png(ImageType.Cancel);
                }
                else if (pos_result.ResponseCode == "07")
                {
                    lblMessage.Text = pos_result.ResponseDescription;
                    lblMessage.ForeColor = _errorColor;
                    lblMessage.Image = Images.Png(ImageType.Cancel);
                }
                else if (pos_result.ResponseCode == "-5")
                {
                    lblMessage.Text = pos_result.ResponseDescription;
                    lblMessage.ForeColor = _errorColor;
                    lblMessage.Image = Images.Png(ImageType.Comfirm);
                }
                else
                {
                    lblMessage.Text = pos_result.ResponseDescription;
                    lblMessage.ForeColor = _warningColor;
                    lblMessage.Image = Images.Png(ImageType.Comfirm);
                }
            }));
        }

        #region -- Poperty --
        /// <summary>
        /// Filled in frmBase_Shown from PosBll.GetByID; null there means no device matched
        /// _proIdPos.
        /// </summary>
        public OtherProperty MyObject { get; set; }
        #endregion

        #region ==> Events

        private void ucToolbarProperty_ToolbarItemClicked(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Closes the dialog with DialogResult.Cancel.
        /// </summary>
        private void ucToolbarProperty1_ToolbarItemClicked_1(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void frmBase_KeyDown(object sender, KeyEventArgs e)
        {
            // F2 and Escape click the toolbar's save and close buttons, so these keys run the same
            // handlers as the buttons.
            if (e.KeyCode == Keys.F2)
            {
                this.ucToolbarProperty.Button(ButtonType.cmdSave).PerformClick();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                this.ucToolbarProperty.Button(ButtonType.cmdClose).PerformClick();
            }
        }

        private void frmCardVariz_Load(object sender, EventArgs e)
        {

        }

        private void frmCardVariz_FormClosing(object sender, FormClosingEventArgs e)
        {

        }

        #endregion

        private void frmBase_Shown(object sender, EventArgs e)
        {
            // Overrides the Right alignment set in the designer.
            this.txtAmount.TextAlign = HorizontalAlignment.Center;

            // A zero or negative price shows an error and stops before any device lookup, leaving
            // the amount box empty.
            if (_price <= 0)
            {
                MessageForms.OkErrorMessage.ShowMessage("مبلغ را به درستی وارد کنید");
                return;
            }

            CenterPosition();
            PosBll bll = new PosBll(this.CurrentUser);

            // The database context exists only for this lookup and is disposed as soon as the
            // record is read.
            using (var DB = GetDb())
            {
                MyObject = bll.GetByID(_proIdPos,DB);
            }

            // When no device is found the amount is still shown before the error, and no POS
            // control is added.
            if (MyObject == null)
            {
                this.txtAmount.Text = _price.ToString(MoneyFormat);
                MessageForms.OkErrorMessage.ShowMessage("دستگاه کارت خوان یافت نشد");
                return;
            }
            this.txtAmount.Text = _price.ToString(MoneyFormat);

            // The POS control fills row 2, a 90-pixel absolute row, and Init gets the same device
            // id and price this form received.
            var getPosForm = new ucPos
            {
                BorderStyle = BorderStyle.FixedSingle,
                Dock = DockStyle.Fill
            };
            tableLayoutPanel.Controls.Add(getPosForm, 0, 2);
            getPosForm.Init(_proIdPos, _price);
        }
    }
}
