/*
 * A WinForms user control that takes a card payment through one of three POS device libraries. The
 * library is chosen by the Dom_ID_Detail of a record that Init(int, decimal) loads. Init loads the
 * record and the bank account, hooks a form-closing handler for the chosen device, and starts a
 * background thread that tests the connection. On success that thread switches to the UI thread,
 * shows btnStart and clicks it, which sends the payment. Replies arrive through Finish, response
 * or ResponseReadyAsanPardakht, which update lblStatus and raise CardSwipped on approval.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.PcPos_BLL;
using SSP1126.PcPos.BaseClasses;
using SSP1126.PcPos.Infrastructure;
using ALSARIA.Utility;
using Intek.PcPosLibrary;
using ALSARIA.Static;
using ALSARIA.PcPos_BLL.Models;
using ALSARIA.Common_BLL;
using pec.pcpos;
using PCPOSResponse = Intek.PcPosLibrary.PCPOS;
using PCPOSLibrary = PosInterface.PCPos;
using ALSARIA.Resource;

namespace ALSARIA.PcPos
{
    /// <summary>
    /// Any label or button change made from another thread goes through Invoke or BeginInvoke,
    /// because WinForms controls must be touched on the thread that created them.
    /// </summary>
    public class ucPos : ucBase
    {
        /// <summary>
        /// Worker thread started by Init(int, decimal) to run TestConnecttion; DisposePos and the
        /// three form-closing handlers interrupt it.
        /// </summary>
        private Thread th;

        #region variables
        /// <summary>
        /// Parameterless delegate used to wrap the lambdas passed to Invoke and BeginInvoke.
        /// </summary>
        public delegate void delVoid();
        /// <summary>
        /// Signature of CardSwipped, which carries the approved transaction to the listener.
        /// </summary>
        public delegate void delCardSwipped(PosTransactionResultView result);

        /// <summary>
        /// Amount sent to the device. Init multiplies it by 10 when the record's flag is true, so
        /// it is held in device units rather than the caller's units.
        /// </summary>
        private decimal price;

        /// <summary>
        /// Bank account record loaded from the device record's Taf_ID. Its Title is shown in
        /// lblType and its ID goes into every approved result.
        /// </summary>
        private Tafsili _bankTafsili;
        /// <summary>
        /// Device record loaded by Init. Dom_ID_Detail picks the device branch everywhere, Value
        /// holds the serialized connection settings, and flag turns on the ×10 scaling.
        /// </summary>
        private OtherProperty _otherProperty;
        /// <summary>
        /// Callback object handed to the PCPOSLibrary instance. It is created on first use in
        /// TestConnecttion and reused afterwards.
        /// </summary>
        private AsanPardakhtHandler handler = null;
        /// <summary>
        /// Raised on an approved payment, with Price converted back to the units passed to Init.
        /// </summary>
        public event delCardSwipped CardSwipped;

        /// <summary>
        /// Device object for the 1135 branch. It is recreated for the connection test and again for
        /// each purchase.
        /// </summary>
        private PcPosFactory _pcPosFactory;
        private ResponseLanguage ResLang = ResponseLanguage.Persian;

        /// <summary>
        /// Transaction type read back from the factory; Finish uses it to decide how to treat a
        /// reply.
        /// </summary>
        private TransactionType txTyp;
        /// <summary>
        /// Device object for the 1136 branch, created by AsanPardakhtInit and used by
        /// ProcessAsanPardakht.
        /// </summary>
        private PCPOSLibrary NewPos;
        /// <summary>
        /// Device object for the 1887 branch. ParsianInit creates it with the response handler
        /// attached; ProcessParsian and the closing handler then reuse it.
        /// </summary>
        private PCPOSResponse PosEngine;

        /// <summary>
        /// Set when a 1887 transaction is sent and cleared when response runs. Together with
        /// lastTransaction it blocks a new send for 80 seconds while a reply is pending.
        /// </summary>
        private bool cardswiped = false;
        private DateTime lastTransaction;
        /// <summary>
        /// True once a connection test succeeds. The closing handlers read it to decide whether to
        /// dispose or cancel, and response resets it to false after an approval.
        /// </summary>
        private bool init = false;

        /// <summary>
        /// Foreground colours for lblStatus: success, warning, error and in-progress text.
        /// </summary>
        Color CheckColor = Color.Green;
        Color WarningColor = Color.DarkGoldenrod;
        Color ErorColor = Color.DarkRed;
        Color ProcessColor = Color.Black;

        /// <summary>
        /// Designer container released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Label lblStatus;
        private Label lblType;
        private Button btnStart;

        #endregion

        public ucPos()
        {
            // The child controls must exist before their images are assigned below.
            InitializeComponent();
            lblType.Image = Images.Png(ImageType.V1_Warning);
            btnStart.Image = Images.Png(ImageType.AnswerPhone);
        }

        /// <summary>
        /// Interrupts the connection-test thread and releases the 1135 factory, then resets the
        /// labels. Each step sits in its own empty catch, so a failure in the first does not skip
        /// the second.
        /// </summary>
        public void DisposePos()
        {
            try
            {
                if (th != null)
                    th.Interrupt();
            }
            catch
            {
            }
            try
            {
                // When no factory was ever created, a different status text is shown and the type
                // colour is left unchanged.
                if (_pcPosFactory != null)
                {
                    _pcPosFactory.Dispose();
                    lblStatus.Text = "آماده شروع عملیات";
                    lblType.BackColor = Color.Transparent;
                }
                else
                    lblStatus.Text = "نصب دستگاه پوز را بررسی کنید";
                lblStatus.Image = null;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Entry point for the host: loads the device record by id, stores the amount, wires the
        /// matching form-closing handler and starts the background test. FindForm returns null
        /// while the control is not on a form, and then no closing handler is attached.
        /// </summary>
        public void Init(int id, decimal price)
        {
            this.price = price;

            ALSARIA.Entity.CurrentUserView currentUser = UserStatic.CurrentUser;

            PosBll posBll = new PosBll(currentUser);
            using (HesabdariDBDataContext db = GetDb())
            {
                // A missing record ends Init here; no handler is wired and no thread is started.
                _otherProperty = posBll.GetByID(id, db);
                if (_otherProperty == null)
                {
                    return;
                }
                // Example: 12,500 with flag true becomes 125,000 sent to the device, and every
                // result divides the device amount by 10 to give back 12,500.
                if (_otherProperty.flag == true)
                    this.price *= 10;

                btnStart.Text = "  شروع عملیات پرداخت پوز";
                HesabhayeTafsiliBll hBll = new HesabhayeTafsiliBll(currentUser);
                // GetValueOrDefault passes 0 when Taf_ID is null.
                _bankTafsili = hBll.GetByID(_otherProperty.Taf_ID.GetValueOrDefault(), db);
            }
            Form frm = FindForm();
            switch (_otherProperty.Dom_ID_Detail)
            {
                case 1135: //سامان کیش
                    if (frm != null)
                        frm.FormClosing += new FormClosingEventHandler(frm_FormClosing_SamanKish);
                    break;

                case 1887: //پارسیان
                    if (frm != null)
                        frm.FormClosing += new FormClosingEventHandler(frm_FormClosing_SARIR);
                    break;

                case 1136: //آسان پرداخت
                    if (frm != null)
                        frm.FormClosing += frm_FormClosing_AsanPardakht;
                    break;

                // For 1137 the message is shown and execution continues. SamanKishSearch then
                // returns null, so a second message appears and no thread starts. Any other
                // unknown id returns here with the button still visible.
                case 1137: //اطلس
                    OkErrorMessage.ShowMessage("تعریف دستگاه پوز اطلس موقتا انجام نشده.");
                    break;
                default:
                    OkErrorMessage.ShowMessage("تعریف دستگاه پوز اطلس موقتا انجام نشده.");
                    return;
            }

            // Kept hidden until the worker reports a successful test, so a payment cannot be
            // started on an untested device.
            btnStart.Visible = false;

            var samanModel = SamanKishSearch();

            // A null settings object shows a message and leaves the worker unstarted, so the
            // button stays hidden.
            if (samanModel == null)
                OkErrorMessage.ShowMessage("اطلاعات دستگاه پوز به درستی ثبت نشده", ResourceStrings.CommonStrings.GetDesignerText(2906));
            else
            {
                // The test runs off the UI thread because the device calls block; every UI update
                // from it goes through Invoke.
                th = new Thread(() => TestConnecttion(samanModel));
                th.Start();
            }


        }

        /// <summary>
        /// Deserializes the record's Value into connection settings for the three handled device
        /// ids and returns null for any other id. All three ids share the SamanKishModelView shape.
        /// </summary>
        private SamanKishModelView SamanKishSearch()
        {
            if (_otherProperty.Dom_ID_Detail == 1135)//سامان کیش
            {
                var model = _otherProperty.Value.DeserializeObject<SamanKishModelView>();
                return model;
            }
            else if (_otherProperty.Dom_ID_Detail == 1887)//پارسیان
            {
                var model = _otherProperty.Value.DeserializeObject<SamanKishModelView>();
                return model;
            }
            else if (_otherProperty.Dom_ID_Detail == 1136)//آسان پرداخت
            {
                var model = _otherProperty.Value.DeserializeObject<SamanKishModelView>();
                return model;
            }
            return null;
        }

        /// <summary>
        /// Closing handler for 1135: disposes the factory only after a successful test, then
        /// interrupts the worker. The empty catch absorbs the exception raised when th is null.
        /// </summary>
        private void frm_FormClosing_SamanKish(object sender, FormClosingEventArgs e)
        {
            if (init)
                _pcPosFactory.Dispose();
            try { th.Interrupt(); } catch (Exception ex) { }
        }

        /// <summary>
        /// Closing handler for 1887: sends a cancel to the device when it is on TCP/IP or a test
        /// has succeeded. Exceptions from the cancel and from the interrupt are ignored.
        /// </summary>
        private void frm_FormClosing_SARIR(object sender, FormClosingEventArgs e)
        {
            if ((PosEngine != null && PosEngine.ConnectionType == PCPOSResponse.cnType.TCPIP) || init)
                try { PosEngine.send_transaction_Trx_Cancel(); }
                catch (Exception ex) { }
            try { if (th != null) th.Interrupt(); } catch (Exception ex) { }
        }

        /// <summary>
        /// Closing handler for 1136: only stops the worker thread and leaves NewPos untouched.
        /// </summary>
        private void frm_FormClosing_AsanPardakht(object sender, FormClosingEventArgs e)
        {
            try
            {
                if (th != null)
                    th.Interrupt();
            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// Worker-thread body. It runs the init routine for the device id and stores the outcome in
        /// init. On success it shows and clicks btnStart on the UI thread, which starts the payment
        /// without a user click.
        /// </summary>
        private void TestConnecttion(SamanKishModelView model)
        {
            switch (_otherProperty.Dom_ID_Detail)
            {
                case 1135: //سامان کیش
                    init = SamanKishInit(model);
                    break;
                case 1887: //پارسیان
                    init = ParsianInit(model);
                    break;
                case 1136: //آسان پرداخت
                    if (handler == null)
                        handler = new AsanPardakhtHandler(this);
                    init = AsanPardakhtInit(model);
                    break;
            }
            // On failure the button stays hidden; the init routine has already shown the failure
            // through Init(bool).
            if (!init)
                return;
            try
            {
                // PerformClick runs btnStart_Click inside this Invoke, on the UI thread. The catch
                // covers Invoke throwing when the control was disposed while the test ran.
                this.Invoke(new MethodInvoker(() => 
                {
                    btnStart.Visible = true;
                    btnStart.PerformClick();
                }));
            }
            catch { }
        }

        /// <summary>
        /// Opens a synchronous factory, runs a connection test, reads the transaction type and
        /// disposes the factory. Success needs response code "00" and type Start; the purchase
        /// later uses a new asynchronous factory.
        /// </summary>
        private bool SamanKishInit(SamanKishModelView samanModel)
        {
            Invoke(new delVoid(() =>
            {
                lblStatus.Image = Images.Gif(GifType.LoadingSpin);
                lblStatus.Text = "شماره ترمینال";
            }));

            _pcPosFactory = new PcPosFactory();
            // Dom_ID_Type 1148 uses the network address; any other type uses the serial port
            // number. The other device branches follow the same rule.
            if (samanModel.Dom_ID_Type == 1148)
                _pcPosFactory.SetLan(samanModel.PosIP);
            else
                _pcPosFactory.SetCom(samanModel.PortNumber);
            // In synchronous mode the test result is taken straight from the return value of
            // ConnectionTest.
            _pcPosFactory.Initialization(ResLang, samanModel.Timeout, AsyncType.Synchronous);
            PosResult result = null;
            try
            {
                // An exception from the test shows the unconnected state and returns false.
                result = _pcPosFactory.ConnectionTest();
            }
            catch (Exception exp)
            {
                try { Invoke(new delVoid(() => Init(false))); } catch { }
                return false;
            }
            // The transaction type is read from the factory before it is disposed.
            txTyp = _pcPosFactory.GetTransactionType();
            _pcPosFactory.Dispose();


            // Example: code "00" with type Start gives true; "00" with any other type, or any
            // other code, gives false.
            if (result.ResponseCode == "00" && txTyp == TransactionType.Start)
            {
                Invoke(new delVoid(() => Init(true)));
                return true;
            }

            Invoke(new delVoid(() => Init(false)));
            return false;
        }

        /// <summary>
        /// Builds the 1887 device object, subscribes response to its GetResponse event and tests
        /// the link; any exception counts as a failed test. The same PosEngine is kept for payments
        /// and cancels.
        /// </summary>
        private bool ParsianInit(SamanKishModelView samanModel)
        {
            Invoke(new delVoid(() =>
            {
                lblStatus.Image = Images.Gif(GifType.LoadingSpin);
                lblStatus.Text = "شماره ترمینال";
            }));
            PosEngine = new PCPOSResponse();
            // Through this subscription, the reply to each later send_transaction call reaches
            // response.
            PosEngine.GetResponse += response;
            if (samanModel.Dom_ID_Type == 1148)
            {
                PosEngine.ConnectionType = PCPOSResponse.cnType.TCPIP;
                PosEngine.Ip = samanModel.PosIP;
                // On TCP/IP the stored port text is converted to a number; on COM the same
                // PortNumber field is used as the port name.
                PosEngine.Port = Types.ToInt(samanModel.PortNumber);
            }
            else
            {
                PosEngine.ConnectionType = PCPOSResponse.cnType.COM;
                PosEngine.baudRate = Types.ToInt(samanModel.BaudRate);
                PosEngine.ComPort = samanModel.PortNumber;
            }

            bool test = false;
            try
            {
                test = PosEngine.TestConnection();
            }
            catch (Exception ex)
            {
                test = false;
            }

            try
            {
                // Init(bool) runs on the UI thread to set the status text, image and colour.
                Invoke(new delVoid(() => Init(test)));
            }
            catch { }

            return test;
        }

        /// <summary>
        /// Creates the 1136 device object, registers handler for callbacks, then initializes it
        /// over LAN or serial. test is true when initialization returns without an exception.
        /// </summary>
        private bool AsanPardakhtInit(SamanKishModelView samanModel)
        {
            Invoke(new delVoid(() =>
            {
                lblStatus.Image = Images.Gif(GifType.LoadingSpin);
                lblStatus.Text = "شماره ترمینال";
            }));

            // PortNumber is converted to a number here on both the LAN and the serial path, and
            // InitSerial also receives it as text.
            NewPos = new PCPOSLibrary(Types.ToInt(samanModel.PortNumber));
            NewPos.ListenPos(handler);
            bool test = false;
            try
            {
                if (samanModel.Dom_ID_Type == 1148)
                    NewPos.InitLAN(samanModel.PosIP);
                else
                    NewPos.InitSerial(samanModel.PortNumber, Types.ToInt(samanModel.BaudRate));

                test = true;
            }
            catch (Exception ex)
            {
                test = false;
            }
            try
            {
                Invoke(new delVoid(() => Init(test)));
            }
            catch { }
            return test;
        }
        /// <summary>
        /// Shows the outcome of the connection test. It returns silently when the control is
        /// already disposed, for example when the form closed while the worker was testing.
        /// </summary>
        private void Init(bool success)
        {
            if (this.IsDisposed)
                return;
            if (success)
            {
                lblStatus.Text = "دستگاه پوز آماده عملیات پرداخت است";
                lblStatus.Image = Images.Png(ImageType.Check);
                lblType.BackColor = Color.LightGreen;
            }
            else
            {
                lblStatus.Text = "دستگاه پوز به برنامه متصل نمی باشد";
                lblStatus.Image = Images.Png(ImageType.Warning);
                lblType.BackColor = Color.Red;
            }
        }

        /// <summary>
        /// Handles each result the 1135 factory raises; ProcessSamanKish moves it onto the UI
        /// thread. It reads the current transaction type and ignores types outside the six listed.
        /// On "00" it either marks the start as done or builds the result and raises CardSwipped;
        /// other codes only change lblStatus.
        /// </summary>
        private void Finish(PosResult p)
        {
            lblStatus.ForeColor = ProcessColor;
            // Read again because this is the factory created by ProcessSamanKish, not the one used
            // in the connection test.
            txTyp = _pcPosFactory.GetTransactionType();

            // A type outside these six returns after only the label colour has changed, leaving
            // btnStart as it is.
            if (!(txTyp == TransactionType.Payment
                || txTyp == TransactionType.RefundById
                || txTyp == TransactionType.Refund
                || txTyp == TransactionType.TransactionStatus
                || txTyp == TransactionType.Start
                || txTyp == TransactionType.BankcardMoney))
                return;

            if (p == null)
                return;
            if (p.ResponseCode == "00")
            {
                // A Start reply sets init and returns early, so the final block that re-enables
                // btnStart is skipped.
                if (txTyp == TransactionType.Start)
                {
                    BackColor = Color.LightGreen;
                    lblStatus.Text = "شروع عملیات موفق بود...";
                    lblStatus.Image = Images.Png(ImageType.Check);
                    init = true;
                    return;
                }
                else
                {

                    lblStatus.Text = $"پرداخت با موفقیت انجام شد رقم کارت:{p.TraceNumber}";
                    lblStatus.ForeColor = CheckColor;
                    lblStatus.Image = Images.Png(ImageType.Check);

                    var samanModel = SamanKishSearch();

                    PosTransactionResultView result = new PosTransactionResultView();
                    result.RRN = p.RRN;
                    result.CardNumberMask = p.CardNumberMask;
                    result.TraceNumber = p.TraceNumber;
                    result.TerminalId = p.TerminalId;
                    // Example: ReqAmount "125000" with flag true gives Price 12500, the amount
                    // first passed to Init.
                    if (_otherProperty.flag == true)
                        result.Price = Types.ToDecimal(p.ReqAmount) / 10;
                    else
                        result.Price = Types.ToDecimal(p.ReqAmount);
                    result.Taf_ID_Bank = _bankTafsili.ID;

                    _pcPosFactory.Dispose();
                    if (CardSwipped != null)
                    {
                        CardSwipped.Invoke(result);
                    }
                }
            }
            else
            {
                // Codes 97 and any unlisted code show as warnings, 99 and 96 as errors with a
                // warning icon, and 95 as an error with an information icon. The device's own
                // description is the text in every case.
                if (p.ResponseCode == "97")
                {
                    lblStatus.Text = p.ResponseDescription;
                    lblStatus.ForeColor = WarningColor;
                    lblStatus.Image = Images.Png(ImageType.Information);
                }
                else if (p.ResponseCode == "99")
                {
                    lblStatus.Text = p.ResponseDescription;
                    lblStatus.ForeColor = ErorColor;
                    lblStatus.Image = Images.Png(ImageType.Warning);
                }
                else if (p.ResponseCode == "96")
                {
                    lblStatus.Text = p.ResponseDescription;
                    lblStatus.ForeColor = ErorColor;
                    lblStatus.Image = Images.Png(ImageType.Warning);
                }
                else if (p.ResponseCode == "95")
                {
                    lblStatus.Text = p.ResponseDescription;
                    lblStatus.ForeColor = ErorColor;
                    lblStatus.Image = Images.Png(ImageType.Information);
                }
                else
                {
                    lblStatus.Text = p.ResponseDescription;
                    lblStatus.ForeColor = WarningColor;
                    lblStatus.Image = Images.Png(ImageType.Information);
                }

            }
            // Reached after an approved payment and after any non-"00" code, so the user can start
            // again.
            btnStart.Enabled = true;
            _pcPosFactory.Dispose();
        }

        /// <summary>
        /// Starts a payment for the loaded device. It deserializes the settings, shows the bank
        /// title and terminal in lblType, calls the device-specific Process method and disables
        /// btnStart until a reply re-enables it. Null settings show a message and leave the button
        /// enabled.
        /// </summary>
        private void btnStart_Click(object sender, EventArgs e)
        {
            // Shows the already-scaled amount, so with flag true the button shows ten times the
            // amount given to Init.
            btnStart.Text = "عملیات پرداخت پوز شروع شد" + Environment.NewLine + Types.ToString(price, true);
            lblStatus.Text = "عملیات در حال اجرا مرجوع کردن مبلغ";
            lblStatus.Image = Images.Gif(GifType.LoadingSpin);

            if (_otherProperty.Dom_ID_Detail == 1135) //سامان کیش
            {
                SamanKishModelView samanModel = _otherProperty.Value.DeserializeObject<SamanKishModelView>();

                if (samanModel == null)
                {
                    OkErrorMessage.ShowMessage("تنظیمات اولیه صحیح نمی باشد.لطفا با پشتیبان سیستم تماس حاصل فرمایید.", "هشدار");
                    return;
                }
                lblType.Text = _bankTafsili.Title + Environment.NewLine + "  شماره پایانه : " + samanModel.TerminalID;

                ProcessSamanKish(samanModel, price, false);

                btnStart.Enabled = false;
            }
            else if (_otherProperty.Dom_ID_Detail == 1887) //پارسیان
            {
                SamanKishModelView samanModel = _otherProperty.Value.DeserializeObject<SamanKishModelView>();

                if (samanModel == null)
                {
                    OkErrorMessage.ShowMessage("تنظیمات اولیه صحیح نمی باشد.لطفا با پشتیبان سیستم تماس حاصل فرمایید.", "هشدار");
                    return;
                }
                lblType.Text = _bankTafsili.Title + Environment.NewLine + "  شماره پایانه : " + samanModel.TerminalID;

                ProcessParsian(samanModel, price, false);

                btnStart.Enabled = false;
            }
            else if (_otherProperty.Dom_ID_Detail == 1136) //آسان پرداخت
            {
                SamanKishModelView model = _otherProperty.Value.DeserializeObject<SamanKishModelView>();

                if (model == null)
                {
                    OkErrorMessage.ShowMessage("تنظیمات اولیه صحیح نمی باشد.لطفا با پشتیبان سیستم تماس حاصل فرمایید.", "هشدار");
                    return;
                }

                lblType.Text = _bankTafsili.Title + Environment.NewLine + "  شماره پایانه : " + model.TerminalID;

                ProcessAsanPardakht(model, price);

                btnStart.Enabled = false;
            }
            else
            {
                OkErrorMessage.ShowMessage("تعریف دستگاه پوز اطلس موقتا انجام نشده.");
            }

        }

        /// <summary>
        /// Creates a fresh asynchronous factory whose PosResultReceived callback sends each result
        /// to Finish on the UI thread. It then runs either a connection test or a purchase for
        /// price on the stored terminal. Outcomes are handled only through the callback.
        /// </summary>
        private void ProcessSamanKish(SamanKishModelView samanModel, decimal price, bool cancelTransaction)
        {
            if (IsDisposed)
                return;

            // Reached from btnStart_Click on the UI thread, where Invoke runs the delegate
            // directly.
            Invoke(new delVoid(() =>
                                            {
                                                lblStatus.Text = "در حال ارتباط با دستگاه پوز";
                                            }));
            _pcPosFactory = new PcPosFactory();
            _pcPosFactory.PosResultReceived += (PosResult res) =>
            {
                // Stops a result that arrives late from invoking on a closed control.
                if (IsDisposed)
                    return;
                Invoke(new delVoid(() => Finish(res)));
            };
            if (samanModel.Dom_ID_Type == 1148)
            {
                _pcPosFactory.SetLan(samanModel.PosIP);
            }
            else
            {
                bool setCom = _pcPosFactory.SetCom(samanModel.PortNumber);
            }


            _pcPosFactory.Initialization(ResLang, samanModel.Timeout, AsyncType.Asynchronous);
            // btnStart_Click always passes false, so the purchase branch runs; the other branch
            // only repeats a connection test.
            if (cancelTransaction)
            {
                _pcPosFactory.ConnectionTest();
            }
            else
            {
                // price.ToString() uses the current culture. The amount is already scaled by 10
                // when flag is true.
                PosResult posRes = _pcPosFactory.PcStarterPurchase(price.ToString(), string.Empty, "", "", samanModel.TerminalID, null, null, -1, null, -1L);

            }
        }

        /// <summary>
        /// Sends a 1887 purchase through the PosEngine built by ParsianInit, after two guards.
        /// Amounts under 2000 are refused, and a new send is refused within 80 seconds of one that
        /// has no reply yet.
        /// </summary>
        private void ProcessParsian(SamanKishModelView model, decimal price, bool cancelTransaction)
        {
            if (IsDisposed)
                return;

            // The floor applies to the scaled amount: with flag true, 200 passed to Init becomes
            // 2000 and is allowed.
            if (price < 2000)
            {
                Invoke(new delVoid(() =>
                {
                    var sss = "مبلغ پائین تر از حد مجاز می باشد";
                    lblStatus.Text = sss;
                    OkErrorMessage.ShowMessage(sss);
                }));
                return;
            }

            if (cardswiped)
            {
                // Example: a send at t=0 s with no reply blocks a retry at t=30 s but allows one
                // at t=81 s. Any reply clears cardswiped and lifts the block earlier.
                if ((DateTime.Now - lastTransaction).TotalSeconds < 80)
                {
                    Invoke(new delVoid(() => OkErrorMessage.ShowMessage("بعد از عملیات شروع لطفا 80 ثانیه صبر نمایید")));
                    return;
                }
            }

            Invoke(new delVoid(() => lblStatus.Text = "در حال ارتباط با دستگاه پوز"));


            // Set before sending, so the 80-second guard covers this transaction until response
            // clears it.
            cardswiped = true;
            lastTransaction = DateTime.Now;

            PosEngine.TerminalID = model.TerminalID;
            PosEngine.Amount = price.ToString();
            PosEngine.PrCode = "1";
            // The connection fields are set again from the settings, the same values ParsianInit
            // applied for this record.
            if (model.Dom_ID_Type == 1148)
            {
                PosEngine.ConnectionType = PCPOSResponse.cnType.TCPIP;
                PosEngine.Ip = model.PosIP;
                PosEngine.Port = Types.ToInt(model.PortNumber);
            }
            else
            {
                PosEngine.ConnectionType = PCPOSResponse.cnType.COM;
                PosEngine.baudRate = Types.ToInt(model.BaudRate);
                PosEngine.ComPort = model.PortNumber;
            }

            // The reply arrives later through the GetResponse event, into response.
            PosEngine.send_transaction();
        }

        /// <summary>
        /// Sends a 1136 payment through NewPos with handler as the callback. The same 2000 floor
        /// applies, but there is no 80-second guard.
        /// </summary>
        private void ProcessAsanPardakht(SamanKishModelView model, decimal price)
        {
            if (IsDisposed)
                return;

            if (price < 2000)
            {
                Invoke(new delVoid(() =>
                {
                    var sss = "مبلغ پائین تر از حد مجاز می باشد";
                    lblStatus.Text = sss;
                    OkErrorMessage.ShowMessage(sss);
                }));
                return;
            }

            Invoke(new delVoid(() => lblStatus.Text = "در حال ارتباط با دستگاه پوز"));
            // The current time is passed as the transaction time; no outcome is returned here.
            NewPos.DoASyncPayment(price.ToString(), "", "", DateTime.Now, handler);
        }

        #region PCPOSResponse
        /// <summary>
        /// Handles each 1887 reply raised by PosEngine.GetResponse and may run off the UI thread.
        /// It clears the in-flight guard, pulls fields from the parsed reply and raises CardSwipped
        /// on "00". Otherwise it maps the code to a message, sends a cancel and shows the error.
        /// btnStart is re-enabled in both cases.
        /// </summary>
        private void response(string s)
        {
            // Cleared first, so a reply of any kind lifts the 80-second block in ProcessParsian.
            cardswiped = false;
            lastTransaction = DateTime.Now;
            //بررسی اوکی بودن پاسخ و ساختار نوشته شده در فایل تنظیمات پاسخ بانک
            var parce = PosEngine.Response.GetParsedResp(s);

            // Each getter's text is lowercased, stripped of its key name and '=', then trimmed.
            // For example, "TrxnRespCode=00" becomes "00".
            var test = PosEngine.Response.GetTrxnResp().ToLower().Replace("trxnrespcode", "").Replace("=", "").Trim();
            var rrn = PosEngine.Response.GetTrxnRRN().ToLower().Replace("trxnrrn", "").Replace("=", "").Trim();
            var tracenum = PosEngine.Response.GetTraceNo().ToLower().Replace("tracenum", "").Replace("=", "").Trim();
            var cardnumber = PosEngine.Response.GetPANID().ToLower().Replace("panid", "").Replace("=", "").Trim();
            var TerminalId = PosEngine.Response.GetTerminalID().ToLower().Replace("terminalid", "").Replace("=", "").Trim();
            var ReqAmount = PosEngine.Response.GetAmount().ToLower().Replace("amount", "").Replace("=", "").Trim();
            if (test == "00")
            {
                Invoke(new delVoid(() => 
                {
                    lblStatus.Text = "پرداخت با موفقیت انجام شد رقم کارت:" + rrn;
                    lblStatus.ForeColor = CheckColor;
                    lblStatus.Image = Images.Png(ImageType.Check);
                }));

                var samanModel = SamanKishSearch();

                PosTransactionResultView result = new PosTransactionResultView();
                result.RRN = rrn;
                result.CardNumberMask = cardnumber;
                result.TraceNumber = tracenum;
                result.TerminalId = TerminalId;

                // The same ÷10 conversion as in Finish, returning the amount to the units passed
                // to Init.
                if (_otherProperty.flag == true)
                    result.Price = Types.ToDecimal(ReqAmount) / 10;
                else
                    result.Price = Types.ToDecimal(ReqAmount);
                result.Taf_ID_Bank = _bankTafsili.ID;

                // Reset after an approval, so the closing handler then sends a cancel only on a
                // TCP/IP connection.
                init = false;
                if (CardSwipped != null)
                {
                    // Invoke is synchronous, so this method waits until the CardSwipped listeners
                    // finish on the UI thread.
                    Invoke(new delVoid(() => CardSwipped.Invoke(result)));
                }
            }
            else
            {
                string strResult = "";
                // The code is compared with resource texts and a few literals. The first match
                // picks the message, and a code with no match gets a fixed text.
                if (test == ResourceStrings.CommonStrings.GetDesignerText(3256))
                {
                    strResult = ResourceStrings.CommonStrings.GetDesignerText(3264);
                }
                else if (test == "95")
                {
                    strResult = ResourceStrings.CommonStrings.GetDesignerText(3306);
                }
                else if (test == ResourceStrings.CommonStrings.GetDesignerText(3354))
                {
                    strResult = ResourceStrings.CommonStrings.GetDesignerText(3362);
                }
                else if (test == ResourceStrings.CommonStrings.GetDesignerText(3426))
                {
                    strResult = ResourceStrings.CommonStrings.GetDesignerText(3434);
                }
                else if (test == ResourceStrings.CommonStrings.GetDesignerText(3516))
                {
                    strResult = ResourceStrings.CommonStrings.GetDesignerText(3524);
                }
                else if (test == ResourceStrings.CommonStrings.GetDesignerText(3592))
                {
                    strResult = ResourceStrings.CommonStrings.GetDesignerText(3600);
                }
                else if (test == "99")
                {
                    strResult = ResourceStrings.CommonStrings.GetDesignerText(3684);
                }
                else if (test == ResourceStrings.CommonStrings.GetDesignerText(3726))
                {
                    strResult = ResourceStrings.CommonStrings.GetDesignerText(3734);
                }
                else if (test == "97")
                {
                    strResult = "خطا در شروع پرداخت اطلاعات پرداخت موجود نمی باشد(97)";
                }
                else if (test == ResourceStrings.CommonStrings.GetDesignerText(3898))
                {
                    strResult = ResourceStrings.CommonStrings.GetDesignerText(3906);
                }
                else if (test == ResourceStrings.CommonStrings.GetDesignerText(3974))
                {
                    strResult = ResourceStrings.CommonStrings.GetDesignerText(3982);
                }
                else if (test == ResourceStrings.CommonStrings.GetDesignerText(4022))
                {
                    strResult = ResourceStrings.CommonStrings.GetDesignerText(4030);
                }
                else if (test == ResourceStrings.CommonStrings.GetDesignerText(4096))
                {
                    strResult = ResourceStrings.CommonStrings.GetDesignerText(4104);
                }
                else if (test == ResourceStrings.CommonStrings.GetDesignerText(4136))
                {
                    strResult = ResourceStrings.CommonStrings.GetDesignerText(4144);
                }
                else
                {
                    strResult = "علت ناشناخته از طرف دستگاه پوز";
                }

                try
                {

                    // A cancel is sent after each rejected reply; any exception is ignored so the
                    // status still updates.
                    PosEngine.send_transaction_Trx_Cancel();
                }
                catch (Exception e) { }

                // Off the UI thread, BeginInvoke queues the update without waiting; on it, the
                // label is set directly.
                if (!IsDisposed)
                    if (lblStatus.InvokeRequired)
                        BeginInvoke(new delVoid(() =>
                        {
                            lblStatus.Text = strResult + " کد خطای صادر شده " + test;
                            lblStatus.ForeColor = ErorColor;
                            lblStatus.Image = Images.Png(ImageType.Warning);
                        }));
                    else
                    {
                        lblStatus.Text = strResult + " کد خطای صادر شده " + test;
                        lblStatus.ForeColor = ErorColor;
                        lblStatus.Image = Images.Png(ImageType.Warning);
                    }
            }

            // Re-enabling lets the user retry; the 80-second guard has already been cleared above.
            if (!IsDisposed)
            {
                if (btnStart.InvokeRequired)
                    btnStart.Invoke(new delVoid(() => btnStart.Enabled = true));
                else
                    btnStart.Enabled = true;
            }
        }

        #endregion

        #region AsanPardakht
        /// <summary>
        /// Public callback for 1136 results. ErrorCode 0 means approval: it builds a
        /// PosTransactionResultView and raises CardSwipped on the UI thread. Any other code shows
        /// the device's ErrorMsg, or a fixed text when that is empty, followed by the code.
        /// btnStart is re-enabled either way.
        /// </summary>
        public void ResponseReadyAsanPardakht(PosInterface.TransactionResult response)
        {
            string strresult = Common.Serialize(response);
            int ret = response.ErrorCode;

            var rrn = response.RRN;

            // TraceNumber in the result gets the same RRN value as the RRN field.
            var tracenum = response.RRN;
            var cardnumber = response.CardNumber;
            var TerminalId = response.TerminalId;
            var ReqAmount = response.PaymentAmount;
            if (ret == 0)
            {
                Invoke(new delVoid(() => 
                {
                    lblStatus.Text = "پرداخت با موفقیت انجام شد رقم کارت:" + rrn;
                    lblStatus.ForeColor = CheckColor;
                    lblStatus.Image = Images.Png(ImageType.Check);
                }));

                var samanModel = SamanKishSearch();

                PosTransactionResultView result = new PosTransactionResultView();
                result.RRN = rrn;
                result.CardNumberMask = cardnumber;
                result.TraceNumber = tracenum;
                result.TerminalId = TerminalId;
                // With flag true, a PaymentAmount of 125000 gives Price 12500.
                if (_otherProperty.flag == true)
                    result.Price = Types.ToDecimal(ReqAmount) / 10;
                else
                    result.Price = Types.ToDecimal(ReqAmount);
                result.Taf_ID_Bank = _bankTafsili.ID;

                if (CardSwipped != null)
                {
                    Invoke(new delVoid(() => CardSwipped.Invoke(result)));
                }
            }
            else
            {
                string strResult = response.ErrorMsg;
                // A null or empty message falls back to a fixed text.
                if (string.IsNullOrEmpty(strResult))
                {
                    strResult = "علت ناشناخته از طرف دستگاه پوز";
                }

                if (!IsDisposed)
                    if (lblStatus.InvokeRequired)
                        BeginInvoke(new delVoid(() =>
                                               {
                                                   lblStatus.Text = strResult + " کد خطای صادر شده " + response.ErrorCode.ToString();
                                                   lblStatus.ForeColor = ErorColor;
                                                   lblStatus.Image = Images.Png(ImageType.Warning);
                                               }));
                    else
                    {
                        lblStatus.Text = strResult + " کد خطای صادر شده " + response.ErrorCode.ToString();
                        lblStatus.ForeColor = ErorColor;
                        lblStatus.Image = Images.Png(ImageType.Warning);
                    }
            }

            if (!IsDisposed)
            {
                if (btnStart.InvokeRequired)
                    btnStart.Invoke(new delVoid(() => btnStart.Enabled = true));
                else
                    btnStart.Enabled = true;
            }
        }

        #endregion

        /// <summary>
        /// Sets the lblStatus text from any thread, using Invoke when needed and doing nothing once
        /// disposed. Unlike the error paths, it waits for the update.
        /// </summary>
        public void SetStatus(string str)
        {
            if (IsDisposed)
                return;
            if (lblStatus.InvokeRequired)
                Invoke(new delVoid(() => lblStatus.Text = str));
            else
                lblStatus.Text = str;
        }

        /// <summary>
        /// Releases only the designer container; DisposePos and the closing handlers deal with the
        /// device objects and the worker thread.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: btnStart docked left, lblStatus along the bottom and lblType filling
        /// the rest. Fonts and the first label texts come from the resource strings.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblStatus = new System.Windows.Forms.Label();
            this.lblType = new System.Windows.Forms.Label();
            this.btnStart = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblStatus
            // 
            this.lblStatus.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblStatus.Font = new System.Drawing.Font(ResourceStrings.CommonStrings.GetDesignerText(538), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblStatus.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblStatus.Location = new System.Drawing.Point(90, 56);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(362, 28);
            this.lblStatus.TabIndex = 31;
            this.lblStatus.Text = ResourceStrings.CommonStrings.GetDesignerText(592);
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblType
            // 
            this.lblType.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblType.Font = new System.Drawing.Font(ResourceStrings.CommonStrings.GetDesignerText(538), 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lblType.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblType.Location = new System.Drawing.Point(90, 0);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(362, 56);
            this.lblType.TabIndex = 31;
            this.lblType.Text = ResourceStrings.CommonStrings.GetDesignerText(4490);
            this.lblType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnStart
            // 
            this.btnStart.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnStart.Font = new System.Drawing.Font(ResourceStrings.CommonStrings.GetDesignerText(538), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.btnStart.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnStart.Location = new System.Drawing.Point(0, 0);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(90, 84);
            this.btnStart.TabIndex = 32;
            this.btnStart.Text = "  شروع عملیات پرداخت پوز";
            this.btnStart.UseVisualStyleBackColor = true;
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // ucPos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblType);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.btnStart);
            this.Name = "ucPos";
            this.Size = new System.Drawing.Size(452, 84);
            this.ResumeLayout(false);
        }

    }
}
