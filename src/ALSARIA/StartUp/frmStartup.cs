/*
 * Runs the shared start-up work of a main menu form. On Load it reads the user's menu and
 * shortcuts, records a pass for each item GetCheksForPass returns, and may show a modal home-page
 * dialog loaded from the Common assembly. On Shown it validates the licence, then starts
 * background threads for the update check, MQTT, the support date, call-center caller ID, the
 * finance-year check and connection polling, and warns about a large database log. Menu entries
 * open forms from other assemblies through OpenForm, reached from keyboard shortcuts and
 * OpenChildForm. Worker threads reach the UI only through Invoke; FormClosing stops them, and
 * ApplictionExit ends the whole process.
 */
using Dapper;
using ALSARIA.Common_BLL;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Resource;
using ALSARIA.Static;
using ALSARIA.Treasury_BLL;
using ALSARIA.Users.Classes;
using ALSARIA.Users_BLL;
using ALSARIA.Utility;
using ALSARIA.ViewEntity;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace ALSARIA.StartUp
{
    /// <summary>
    /// Subclasses override GoToHomePage and build on OpenForm, the shortcut methods, the caller-ID
    /// handlers and the FormOpened event, relying on LstMenu and lstShortcut being filled by Load.
    /// </summary>
    public class frmStartup : Form
    {
        /// <summary>
        /// Display text for the licence holder, built in Load from first name, last name and
        /// national code, or replaced by a fixed label for licence type 469 or FenterioDiary.
        /// </summary>
        public string owner = "";
        /// <summary>
        /// When set, FormsManager_ActiveFormChanged keeps its active form in step with the
        /// application's; this class only reads it.
        /// </summary>
        public HISpeech hiSpeech = null;
        /// <summary>
        /// Speech recognizer driven by the speech buttons; FormClosing stops and disposes it when
        /// it is not null.
        /// </summary>
        public System.Speech.Recognition.SpeechRecognitionEngine sp = null;
        /// <summary>
        /// Number derived from the start-up folder name in the constructor, 0 when that fails;
        /// compared with the newest version in CheckForUpdateAsync and handed to Mqtt.
        /// </summary>
        public int CurrentVersion = 0;
        /// <summary>
        /// Filled from the user setting of the same name in ShowEjazeshekanIfNecessary; an absent
        /// setting leaves its prior value, false by default.
        /// </summary>
        public bool ShowYadAvari;
        /// <summary>
        /// Font family the constructor applies to the form at 9 points.
        /// </summary>
        public string fontFamily = "Tahoma";

        /// <summary>
        /// Set through SetMdiParent; when present, forms opened here become its MDI children and do
        /// not save their screen location.
        /// </summary>
        System.Windows.Forms.Form mdiParentForm = null;
        /// <summary>
        /// Worker for the online update check, kept so FormClosing can abort it.
        /// </summary>
        Thread checkUpdateThread = null;
        /// <summary>
        /// Worker that refreshes lastSupportDate; started from Shown unless the licence type is
        /// 469.
        /// </summary>
        Thread supportDateThread = null;

        /// <summary>
        /// Polls the connection every 20 seconds; started only for the TarhAzmayeshi licence type
        /// and aborted in FormClosing.
        /// </summary>
        Thread tinyCheckThread = null;
        /// <summary>
        /// Runs ConnectMqtt; FormClosing disconnects mqtt and then aborts this thread.
        /// </summary>
        Thread mqttThread = null;
        /// <summary>
        /// Runs InitAsteriskCallerId, started only when the call-center is active.
        /// </summary>
        Thread callCenterThread = null;

        /// <summary>
        /// Runs CheckFinanceCycle once after Shown.
        /// </summary>
        Thread financeCycleThread = null;

        /// <summary>
        /// Menu entries the current user may open; Load leaves a non-null list, which the keyboard
        /// handlers iterate to find a ShortCut_Key match.
        /// </summary>
        public List<EntityView.MenuView> LstMenu;
        /// <summary>
        /// In-memory copy of the user's saved shortcuts; AddShortcut and DeleteShortcut keep it in
        /// step with the database, and it is non-null after Load.
        /// </summary>
        public List<EntityView.ShortcutView> lstShortcut;

        /// <summary>
        /// Backing delegate for FormOpened; raised after OpenForm shows a new form or brings an
        /// existing one to front.
        /// </summary>
        private event delFormOpened formOpened;
        /// <summary>
        /// Counts active-form changes while hiSpeech is set; this class only increments it.
        /// </summary>
        private int activeFormChangeCount = 0;

        /// <summary>
        /// Read from CallerIdConfigBll during Shown.
        /// </summary>
        public bool isActiveCallerId = false;
        /// <summary>
        /// True only when IsActiveAutoCallSystem ran without throwing; gates the call-center
        /// thread.
        /// </summary>
        public bool isActiveCallCenter = false;

        /// <summary>
        /// Support date as an integer: read from configuration in Shown, then replaced by the
        /// result of CheckContractSupportDate.
        /// </summary>
        public int lastSupportDate = 0;
        /// <summary>
        /// Set by CheckForUpdateAsync while it runs and cleared in its finally block, so
        /// btnCheckForUpdate_Click refuses a second check meanwhile.
        /// </summary>
        bool isCheckingForUpdate = false;

        #region Mqtt

        /// <summary>
        /// Created on the MQTT thread by ConnectMqtt; FormClosing awaits Disconnect when it exists.
        /// </summary>
        Mqtt mqtt = null;

        #endregion

        // The WPF start pages stand in untyped fields, so this form (the base of every main menu) loads where WPF is
        // absent (Mono); only the WPF main menus use the typed properties.
        private object wpfStartup, wpfStartup2, wpfHost;
        /// <summary>
        /// Typed view of wpfStartup; casting a null field yields null, so callers test for null
        /// before use.
        /// </summary>
        public ALSARIA.Startup.Control.ucStartup ucWpf1 { get { return (ALSARIA.Startup.Control.ucStartup)wpfStartup; } set { wpfStartup = value; } }
        /// <summary>
        /// Typed view of wpfStartup2, null until a WPF main menu assigns it.
        /// </summary>
        public ALSARIA.Startup.Control.ucStartup2 ucWpf { get { return (ALSARIA.Startup.Control.ucStartup2)wpfStartup2; } set { wpfStartup2 = value; } }
        /// <summary>
        /// Typed view of wpfHost, the WinForms host for the WPF start page.
        /// </summary>
        public System.Windows.Forms.Integration.ElementHost elementHost1 { get { return (System.Windows.Forms.Integration.ElementHost)wpfHost; } set { wpfHost = value; } }
        private System.ComponentModel.IContainer components = null;

        #region *********************************************** Constructor

        /// <summary>
        /// Sets up the form, tries to switch the keyboard to the fa-IR layout, applies the font and
        /// derives CurrentVersion from the folder the program started from.
        /// </summary>
        public frmStartup()
        {
            InitializeComponent();

            try
            {
                // Any failure to switch the input language is ignored so start-up continues.
                InputLanguage.CurrentInputLanguage = InputLanguage.FromCulture(CultureInfo.CreateSpecificCulture("fa-IR"));
            }
            catch (Exception) { }
            this.Font = new System.Drawing.Font(fontFamily, 9, System.Drawing.FontStyle.Regular);
            //**********************************GetCurrentVersionNumber
            System.IO.DirectoryInfo parent = System.IO.Directory.GetParent(System.Windows.Forms.Application.StartupPath);
            try
            {
                // The folder name is lower-cased and stripped of "version", backslashes, dots and
                // spaces before conversion; for example a folder named "Version 3.2.1" becomes
                // "321", giving 321.
                CurrentVersion = new System.IO.DirectoryInfo(System.Windows.Forms.Application.StartupPath).Name.ToLower()
                    .Replace("version", "").Replace("\\", "").Replace(".", "").Replace(" ", "").ToInt();
            }
            catch (Exception ex)
            {
                // A name that does not convert leaves the version at 0 and shows the error.
                CurrentVersion = 0;
                ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(ex);
            }
        }

        #endregion

        /// <summary>
        /// Id 0 means the home page, handled by the overridable GoToHomePage; any other id is a
        /// Place id passed to OpenForm.
        /// </summary>
        private void OpenChildForm(int id)
        {
            if (id == 0)
                GoToHomePage();
            else OpenForm(id);
        }

        /// <summary>
        /// Empty here; subclasses supply the home-page behaviour.
        /// </summary>
        public virtual void GoToHomePage()
        {

        }

        private void btnSpeechStop_Click(object sender, EventArgs e)
        {
            sp.RecognizeAsyncStop();
        }

        private void btnSpeechStart_Click(object sender, EventArgs e)
        {
            // Multiple mode keeps recognizing phrases until RecognizeAsyncStop, as in
            // btnSpeechStop_Click, ends it.
            sp.RecognizeAsync(System.Speech.Recognition.RecognizeMode.Multiple);
        }

        /// <summary>
        /// Opens the support chat page in a browser, passing the licence token and a serial as
        /// query values; a failure to start the process is shown as an error.
        /// </summary>
        public void btnSupportButtonFunc_Click()
        {
            string token = LicenceStatic.Licence.Token;
            string serial = "<serial-number>";

            string address = "https://www.belvavo.ir/SupportChat?Token=" + token + "&ser=" + serial;

            try
            {
                Process.Start("chrome.exe", address);
            }
            catch (Exception ex)
            {
                ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(ex);
            }
        }

        /// <summary>
        /// Must be called before OpenForm or the caller-ID handlers for their forms to become MDI
        /// children.
        /// </summary>
        public void SetMdiParent(System.Windows.Forms.Form f)
        {
            mdiParentForm = f;
        }

        /// <summary>
        /// Runs before Shown: loads the menu and shortcuts over one shared connection, sets owner,
        /// starts the cheque worker and may show a modal dialog, all before the form first appears.
        /// </summary>
        private void frmStartup_Load(object sender, EventArgs e)
        {
            // Designer hosting skips all database work.
            if (DesignMode) return;

            SqlConnection conn = null;

            try
            {
                // A failed connection leaves conn null; the BLL calls below still run with it, and
                // any exception they throw falls back to an empty list.
                conn = Global.GetSqlConnection();
            }
            catch (Exception ex) { }

            PlacesBll placeBll = new PlacesBll(UserStatic.CurrentUser);
            try
            {
                LstMenu = placeBll.GetAllMenu(UserStatic.CurrentUser.ID, conn);
            }
            catch (Exception ex)
            {
                ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(new OperationResult
                {
                    FarsiMessage = "لیست منو ها",
                    EnglishMessage = ex.Message,
                });

                LstMenu = new List<EntityView.MenuView>();
            }
            // Both a failure and a null result end with an empty list, so the KeyDown handlers can
            // iterate LstMenu without a null check.
            if (LstMenu == null)
                LstMenu = new List<EntityView.MenuView>();

            //**********************************ShortCutP

            try
            {
                lstShortcut = new ShortcutBll(UserStatic.CurrentUser).GetUserShortCut(UserStatic.CurrentUser.ID, conn);
            }
            catch (Exception ex)
            {
                ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(new OperationResult
                {
                    FarsiMessage = "لیست میانبر ها",
                    EnglishMessage = ex.Message,
                });
                lstShortcut = new List<EntityView.ShortcutView>();
            }

            if (lstShortcut == null)
                lstShortcut = new List<EntityView.ShortcutView>();

            try
            {
                var licance = LicenceStatic.Licence;
                owner = licance.FirstName + " " + licance.LastName + " " + licance.NationalCode;
                // Licence type 469 and FenterioDiary replace the holder text with fixed labels; an
                // error reading the licence is shown and leaves owner unchanged.
                if (licance.Dom_ID_NoeGhofl == 469)
                    owner = "آزمایشی";
                else if (licance.Dom_ID_NoeGhofl == (int)NoeGhofl.FenterioDiary)
                    owner = "هیران دایری";
            }
            catch (Exception exDateContract) { ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(exDateContract); }

            // Disposed only after both lists are loaded, since both calls share this connection.
            conn?.Dispose();

            // Passing due cheques runs on its own thread so Load does not wait on that database
            // work.
            Thread th = new Thread(new ThreadStart(MoveCheckPardakhtbales));
            th.Start();

            // Called from Load, so a dialog shown here is modal before the main form appears.
            ShowEjazeshekanIfNecessary();
        }

        /// <summary>
        /// Public wrapper over formOpened so other code can subscribe while only this class raises
        /// it.
        /// </summary>
        public event delFormOpened FormOpened
        {
            add { this.formOpened += value; }
            remove { this.formOpened -= value; }
        }

        /// <summary>
        /// Looks up the Place by id, turns its Parameter text into constructor arguments, loads the
        /// form from DllName and FormPath, then either shows it or, once the MaxFormCount limit is
        /// reached, disposes it and brings an open form of the same Name to front.
        /// </summary>
        public void OpenForm(int id)
        {
            //فرم هایی که از سایر پروژه ها باز می شوند
            using (HesabdariDBDataContext db = Global.GetDB())
            {
                ALSARIA.Controls.HIAssembly hiAssembly;
                Form frm;
                object[] frmParameters;

                var placeBll = new PlacesBll(UserStatic.CurrentUser);
                Place pPlace = placeBll.GetByID(id, db);
                // Unknown ids and places without an assembly name open nothing and raise no event.
                if (pPlace == null) return;
                if ((pPlace.DllName ?? "").Trim().Length == 0)
                {
                    return;
                }

                frmParameters = new object[] { };

                // Parameter is a ';'-separated list of value:type pairs; for example
                // "true:bool;5:int" gives the arguments {true, 5}.
                pPlace.Parameter = (pPlace.Parameter ?? "").Trim();
                if (pPlace.Parameter.Length > 0)
                {
                    string[] parameters = pPlace.Parameter.Split(';');
                    // One slot per segment, so a segment without ':' or an empty trailing segment
                    // leaves its slot null instead of shifting later arguments; "5:int;" gives {5,
                    // null}.
                    frmParameters = new object[parameters.Count()];

                    for (int i = 0; i < parameters.Count(); i++)
                    {
                        string[] pro = parameters[i].Split(':');
                        if (pro.Count() == 1)
                            continue;
                        // Type names compare case-insensitively; only bool, int and string are
                        // accepted.
                        if (pro[1].ToLower() == "bool")
                        {
                            bool val = pro[0].ToBool();
                            frmParameters[i] = val;
                        }

                        else if (pro[1].ToLower() == "int")
                        {
                            int val = pro[0].ToInt();
                            frmParameters[i] = val;
                        }

                        else if (pro[1].ToLower() == "string")
                        {
                            string val = pro[0].ToString();
                            frmParameters[i] = val;
                        }
                        else
                        {
                            // An unknown type name aborts the whole open before any assembly is
                            // loaded.
                            ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage("فرم باز کردن ناموفق بود.تنظیمات آن مشکل دارد. لطفا اصلاح شود");
                            return;
                        }
                    }
                }
                if (pPlace.DllName.Trim().Length == 0)
                {
                    return;
                }

                hiAssembly = new ALSARIA.Controls.HIAssembly();
                // A null form skips showing and the FormOpened event.
                frm = hiAssembly.LoadFormWithAssembly(pPlace.DllName, pPlace.FormPath, frmParameters);

                if (frm != null)
                {

                    // UserTitle is used when it has non-blank text, otherwise the place's Title.
                    frm.Text = String.IsNullOrEmpty(pPlace.UserTitle) || pPlace.UserTitle.Trim().Length == 0 ? pPlace.Title : pPlace.UserTitle;

                    frm.FormClosed += new FormClosedEventHandler(frm_FormClosed);
                    if (mdiParentForm != null)
                        frm.MdiParent = mdiParentForm;
                    // Looks up an already open form with the same Name; when none is open the new
                    // form is always shown.
                    Form opennnForm = System.Windows.Forms.Application.OpenForms[frm.Name];
                    if (opennnForm != null)
                    {
                        // A MaxFormCount that is null, 0 or 1 allows one instance: the new form is
                        // discarded and the existing one is shown and brought to front.
                        if (!(pPlace.MaxFormCount > 1))
                        {
                            frm.Dispose();
                            opennnForm.Show();
                            opennnForm.BringToFront();
                            if (formOpened != null) formOpened();
                            return;
                        }
                        else
                        {
                            // With a limit above 1, open forms with that Name are counted; for
                            // example MaxFormCount 3 lets a new one open while 2 are open and
                            // reuses the first one found once 3 are open.
                            int open_form_count = (from Form x in Application.OpenForms
                                                   where x.Name == frm.Name
                                                   select x).Count();

                            if (open_form_count >= (pPlace.MaxFormCount == null ? 1 : pPlace.MaxFormCount))
                            {
                                frm.Dispose();
                                opennnForm.Show();
                                opennnForm.BringToFront();
                                if (formOpened != null) formOpened();
                                return;
                            }
                        }
                    }

                    // Each form shown past this point adds one ActiveFormChanged handler;
                    // frm_FormClosed removes one when a form wired to it closes.
                    ALSARIA.Static.FormsManager.ActiveFormChanged += new ALSARIA.Static.FormsManager.delActiveForm(FormsManager_ActiveFormChanged);
                    // Only the direct base class name is checked, so forms deriving further from
                    // frmBaseView or frmBaseNew take the plain Show branch.
                    Type t = frm.GetType().BaseType;
                    if (t != null && t.Name == "frmBaseView")
                    {
                        ALSARIA.Controls.frmBaseView frmB = (ALSARIA.Controls.frmBaseView)frm;
                        // MDI children do not save their location.
                        if (mdiParentForm != null)
                            frmB.SaveFormLocation = false;
                        frmB.Show();
                        if (formOpened != null) formOpened();
                    }
                    else if (t != null && t.Name == "frmBaseNew")
                    {
                        ALSARIA.Controls.frmBaseNew frmB = (ALSARIA.Controls.frmBaseNew)frm;
                        if (mdiParentForm != null)
                            frmB.SaveFormLocation = false;
                        frmB.Show();
                        if (formOpened != null) formOpened();
                    }
                    else
                    {
                        frm.Show();
                        if (formOpened != null)
                            formOpened();
                    }
                }
                else
                {
                    ALSARIA.Entity.OperationResult result = hiAssembly.LastOperationResult;
                }
            }
        }

        /// <summary>
        /// Keeps hiSpeech pointed at the active form and, for forms whose base type's base is named
        /// bizi, reloads their data manager.
        /// </summary>
        private void FormsManager_ActiveFormChanged(System.Windows.Forms.Form activeForm)
        {
            if (hiSpeech != null)
            {
                activeFormChangeCount++;
                var hiform = hiSpeech.GetActiveForm();
                // When speech already tracks this form the method returns at once, which also
                // skips the LoadDataManager step below.
                if (hiform != null && activeForm == hiform)
                {
                    return;
                }
                // The form handed to speech is FormsManager.ActiveForm cast to frmBase, not the
                // activeForm argument.
                var hiF = (ALSARIA.Controls.frmBase)ALSARIA.Static.FormsManager.ActiveForm;
                hiSpeech.SetActiveForm(hiF);
            }

            if (activeForm != null)
            {
                try
                {
                    var type = activeForm.GetType().BaseType;
                    // The grandparent type name is compared in lower case, so any casing of bizi
                    // matches; errors from the reload are ignored.
                    if (type?.BaseType?.Name.ToLower() == "bizi")
                    {
                        ALSARIA.Controls.frmBase tmp = (ALSARIA.Controls.frmBase)activeForm;
                        tmp.LoadDataManager();
                    }

                }
                catch (Exception exper)
                {

                }
            }
        }

        #region *********************************************** CheckPardakhtBedeh
        /// <summary>
        /// Runs on a worker thread: for each DaryaftPardakht that GetCheksForPass returns for
        /// today's Persian date, records a GardesheChek pass and, only when that succeeds, sets the
        /// item's state to VaziatChek.Pas, all on one data context.
        /// </summary>
        private void MoveCheckPardakhtbales()
        {
            try
            {
                BargehDaryaftBll b = new BargehDaryaftBll(UserStatic.CurrentUser);
                using (HesabdariDBDataContext db = Global.GetDB())
                {
                    List<DaryaftPardakht> lstCheks = b.GetCheksForPass(PersianNowDate.NowInt(), db);

                    if (lstCheks != null)
                    {
                        GardesheChekBll gardesheChekBll = new GardesheChekBll(UserStatic.CurrentUser);
                        foreach (DaryaftPardakht item in lstCheks)
                        {
                            // Tarikh comes from TarikheVosool for PardakhtCheck items and from
                            // TarikhSodoor for others; a null date becomes 0 through
                            // GetValueOrDefault.
                            GardesheChek gardesh = new GardesheChek
                            {
                                Taf_ID_BedehKar = null,
                                Taf_ID_BestanKar = null,
                                Kar_ID = UserStatic.CurrentUser.ID,
                                DaryaftPardakht_ID = item.ID,
                                Dom_ID_Vaziat = 112,
                                Tarikh = item.Dom_ID_NoeMaster == NoeBargehDaryaftPardakht.PardakhtCheck.ToShort() ?
                                item.TarikheVosool.GetValueOrDefault() : item.TarikhSodoor.GetValueOrDefault(),
                                Saat = PersianNowDate.NowTimeInt()
                            };

                            bool passResult = gardesheChekBll.PassKardanChek(gardesh, db);
                            // A failed pass leaves the item's state unchanged and moves on to the
                            // next item; neither result is reported.
                            if (passResult)
                                passResult = b.UpdateVaziatCheck(item.ID, VaziatChek.Pas, db);
                        }
                    }
                }
            }
            catch (Exception exDatabase)
            {
                // Shown through Invoke because this method runs off the UI thread.
                this.Invoke(new delVoid(delegate
                    {
                        ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(exDatabase);
                    }));
            }
        }

        #endregion

        /// <summary>
        /// Reads the ShowYadAvari user setting and, when true, loads frmHomePage2 from the Common
        /// assembly with the single argument true and shows it modally; errors are shown.
        /// </summary>
        private void ShowEjazeshekanIfNecessary()
        {
            try
            {
                object[] MyParams = new object[] { true };
                ALSARIA.Controls.HIAssembly hiAssembly = new ALSARIA.Controls.HIAssembly();
                SettingStatic settingStatic = new SettingStatic();
                using (SqlConnection conn = Global.GetSqlConnection())
                {
                    // Read over its own connection; an absent setting keeps the current
                    // ShowYadAvari value.
                    Setting setting = settingStatic.GetUserSetting("ShowYadAvari", String.Empty, "dom", conn);
                    if (setting != null)
                        ShowYadAvari = Types.IsTrue(setting.Value);
                }
                if (!ShowYadAvari)
                    return;
                var frm = hiAssembly.LoadFormWithAssembly("Common", "HI.Common.HomePage.frmHomePage2", MyParams);

                if (frm != null)
                {
                    frm.ShowDialog();
                }
            }
            catch (Exception EX)
            {
                ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(EX);
            }
        }

        /// <summary>
        /// Runs once when the form first appears: validates the licence, ending the program if it
        /// is invalid, records licence timestamps, reads caller-ID, call-center and support-date
        /// settings, may check for updates, checks offline mode, starts the worker threads and
        /// offers to shrink a large database log.
        /// </summary>
        private void frmStartup_Shown(object sender, EventArgs e)
        {
            if (this.DesignMode)
                return;

            LicenceConfiguration licence = LicenceStatic.Licence;

            #region Check License

            LicenceConfigurationBll lbll = new LicenceConfigurationBll();
            try
            {
                // IsValidLicence reports an invalid licence by throwing; the handler then offers
                // activation, cancels and ends the process, so nothing after it runs.
                lbll.IsValidLicence(licence);
            }
            catch (Exception ex)
            {
                ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(ex.Message);
                ALSARIA.Users.frmActivation2 frm = new ALSARIA.Users.frmActivation2(licence.ConnectionString);
                frm.ShowDialog();
                this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                this.Close();
                ApplictionExit();
                return;
            }

            using (HesabdariDBDataContext db = Global.GetDB())
            {
                try
                {
                    // The extra data check runs only for licence type 469 and fails the same way.
                    if (licence.Dom_ID_NoeGhofl == 469)
                        lbll.CheckValidLicenceData(db);
                }
                catch (Exception ex)
                {
                    ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(ex.Message);
                    ALSARIA.Users.frmActivation2 frm = new ALSARIA.Users.frmActivation2(licence.ConnectionString);
                    frm.ShowDialog();
                    this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                    this.Close();
                    ApplictionExit();
                    return;
                }

                try
                {
                    ALSARIA.Configuration_BLL.ConfigurationBll configurationBll = new ALSARIA.Configuration_BLL.ConfigurationBll(UserStatic.CurrentUser);

                    //بررسی کارت نصب
                    if (licence.Dom_ID_NoeGhofl == (short)NoeGhofl.Faal)
                    {
                        var serial = configurationBll.GetConfig(ConfigurationType.SerialNumber, db);
                        if (ALSARIA.Utility.Security.Decrypt(serial) != licence.SerialNumber)
                        {
                            throw new HiException(new OperationResult
                            {
                                FarsiMessage = "کارت نصب تغییر یافته است لطفا برای دریافت به پشتیبانی هیران نرم افزار تماس بگیرید",
                                EnglishMessage = "کارت نصب تغییر یافته است لطفا برای دریافت به پشتیبانی هیران نرم افزار تماس بگیرید"
                            });
                        }
                    }
                    //********************************ساخت و ذخیره لایسنس
                    if (licence.Dom_ID_NoeGhofl == 469 || licence.Dom_ID_NoeGhofl == (short)NoeGhofl.Faal)
                    {
                        // Licence types 469 and Faal get LastDate and LastTime stamped with now
                        // before the licence string is rebuilt and stored through
                        // UpdateHashLicenseServer.
                        var date = PersianNowDate.NowInt();
                        var time = PersianNowDate.NowTimeInt();
                        licence.LastTime = time;
                        licence.LastDate = date;
                        var licenceString = new LicenceConfigurationBll().Create(licence);

                        var b = new StartupAuthentication();
                        b.UpdateHashLicenseServer(licenceString, db);
                    }
                    else if (licence.Dom_ID_NoeGhofl == (short)NoeGhofl.TarhAzmayeshi)
                    {
                        // TarhAzmayeshi licences instead start the connection polling thread.
                        tinyCheckThread = new Thread(CheckTinyConnection);
                        tinyCheckThread.Start();
                    }
                }
                catch (Exception ex)
                {
                    // Any error in the serial check or licence save is shown and closes the form
                    // with DialogResult.Cancel.
                    ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(ex);
                    this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                    this.Close();
                }

                #endregion

                #region isActiveCallerId

                isActiveCallerId = new ALSARIA.CallerId_BLL.CallerIdConfigBll(UserStatic.CurrentUser).IsActiveCallerId(db);
                try
                {
                    // Only whether IsActiveAutoCallSystem throws decides isActiveCallCenter.
                    new ALSARIA.CallCenter.Campaign_BLL.CampaignBll(UserStatic.CurrentUser).IsActiveAutoCallSystem(db);
                    isActiveCallCenter = true;
                }
                catch (Exception)
                {
                    isActiveCallCenter = false;
                }

                #endregion

                // Licence type 469 skips reading the support date, so lastSupportDate stays 0.
                if (licence.Dom_ID_NoeGhofl != 469)
                {
                    ConfigurationNewBll configurationNewBll = new ConfigurationNewBll(UserStatic.CurrentUser);
                    //تنظیم آخرین تاریخ پشتیبانی

                    ALSARIA.Entity.Configuration lastSupportDateConfig = configurationNewBll.GetByType(ConfigurationType.LastSupportDate, db);
                    if (lastSupportDateConfig != null)
                    {
                        lastSupportDate = lastSupportDateConfig.Value.ToInt();
                    }
                }

                //Check For Update
                SettingStatic settingStatic = new SettingStatic();
                // Starts an update check when the user's CheckForUpdateOnStartUp setting converts
                // to true.
                Setting setting = settingStatic.GetUserSetting("CheckForUpdateOnStartUp", "Dom_Btn_CheckForUpdate_CheckType", "UpdateSettingScope", db);
                if (setting != null && setting.Value.ToBool())
                    btnCheckForUpdate_Click();

                if (licence.Dom_ID_NoeGhofl != 469)
                {
                    try
                    {
                        // Refreshed on a worker thread; a failure to start it is ignored.
                        supportDateThread = new Thread(UpdateLastSupportDate);
                        supportDateThread.Start();
                    }
                    catch (Exception exgetUpdateLic) { }
                }
            }

            if (licence.Dom_ID_NoeGhofl != 469)
            {
                // Runs on the UI thread here and can end the process.
                CheckOfflineMode();
            }

            // MQTT connects for every licence type.
            mqttThread = new Thread(ConnectMqtt);
            mqttThread.Start();

            // Starts only when isActiveCallCenter is true and the licence is neither type 469 nor
            // FenterioDiary.
            if (licence.Dom_ID_NoeGhofl != 469 && licence.Dom_ID_NoeGhofl != (int)NoeGhofl.FenterioDiary)
            {
                if (isActiveCallCenter)
                {
                    callCenterThread = new Thread(InitAsteriskCallerId);
                    callCenterThread.Start();
                }
            }

            financeCycleThread = new Thread(CheckFinanceCycle);
            financeCycleThread.Start();
            using (HesabdariDBDataContext db2 = Global.GetDB())
            {
                decimal logFileSize = new ALSARIA.Tools_BLL.CheckDatabaseInfoBll(UserStatic.CurrentUser).GetLogFileSize(db2);
                // 1024 * 1024 * 1024 is 1,073,741,824; a larger log size offers to open
                // frmShrinkDatabase modally.
                if (logFileSize > (1024 * 1024 * 1024))
                {
                    if (ALSARIA.Controls.MessageForms.YesNoMessage.ShowMessage("حجم فایل لاگ بیش از حد مجاز می باشد جهت کاهش حجم آن اقدام شود آیا میخواهید به بخش کاهش سایز دیتابیس بروید.") == System.Windows.Forms.DialogResult.Yes)
                    {
                        ALSARIA.Tools.frmShrinkDatabase f = new ALSARIA.Tools.frmShrinkDatabase();
                        f.ShowDialog();
                    }
                }
            }
        }

        /// <summary>
        /// Started as a Thread body; being async void, the thread ends at the first pending await
        /// and the rest, including the assignment, continues elsewhere. Failures leave the value
        /// read in Shown.
        /// </summary>
        private async void UpdateLastSupportDate()
        {
            try
            {
                StartupFunction _funcs = new StartupFunction();
                int numb = await _funcs.CheckContractSupportDate(this);
                lastSupportDate = numb;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Worker-thread check that a Finance_Cycle row exists for the current Persian year and is
        /// open: a missing row shows a clickable notification, a closed row asks whether to reopen
        /// it.
        /// </summary>
        private void CheckFinanceCycle()
        {
            int YEAR = PersianNowDate.getYear(PersianNowDate.NowInt());
            // Years before 1400 are not checked.
            if (YEAR < 1400)
            {
                return;
            }

            string sql = "select * FROM [Finance_Cycle] WHERE [Code] = @Code";

            Finance_Cycle obj = null;

            try
            {
                using (SqlConnection Conn = Global.GetSqlConnection())
                {
                    // Dapper maps the first row whose Code equals the year, or null when none
                    // exists; a query error ends the check silently.
                    obj = Conn.QueryFirstOrDefault<Finance_Cycle>(sql, new { Code = YEAR });
                }
            }
            catch (Exception ex)
            {
                obj = null;
                return;
            }

            try
            {
                if (obj == null || obj.Code != YEAR)
                {
                    // The notification is built on the UI thread through Invoke.
                    this.Invoke(new delVoid(delegate
                    {
                        ALSARIA.Controls.ucBase c = new ALSARIA.Controls.ucBase();
                        // The notification is 320 by 110 pixels and holds one label filling it.
                        c.Width = 320;
                        c.Height = 110;

                        var frm = new HI.Notification.BaseNotification(c.Width, c.Height, c);

                        Label lbl = new Label();
                        lbl.Text = "بروزرسانی سامانه به نسخه جدید";
                        lbl.Dock = DockStyle.Fill;
                        lbl.TextAlign = ContentAlignment.MiddleCenter;
                        // Clicking the label opens frmDownloadYear without waiting and closes the
                        // notification.
                        lbl.Click += delegate (object S, EventArgs E)
                        {
                            new ALSARIA.Common.InfoForms.frmDownloadYear(false).Show();
                            frm.Close();
                        };
                        c.Controls.Add(lbl);
                        frm.Show();
                    }));
                    return;
                }

                if (obj.Is_Close)
                {
                    string msg = "سال مالی جاری نمی باشد آیا میخواهید سال را باز کنید";
                    // On Yes, OpenFinance_Cycle reopens the cycle by ID, showing success or the
                    // BLL's LastOperationResult.
                    Invoke(new delVoid(delegate
                    {
                        if (ALSARIA.Controls.MessageForms.YesNoMessage.ShowMessage(msg) == DialogResult.Yes)
                        {
                            var ocBLL = new ALSARIA.Common_BLL.Finance_CycleBll(UserStatic.CurrentUser);
                            using (var db = Global.GetDB())
                            {
                                try
                                {
                                    if (ocBLL.OpenFinance_Cycle(obj.ID, db))
                                    {
                                        ALSARIA.Controls.MessageForms.OkInfoMessage.ShowMessage();
                                    }
                                    else
                                    {
                                        ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(ocBLL.LastOperationResult);
                                        return;
                                    }
                                }
                                catch (Exception exsaveAndClose)
                                {
                                    ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(exsaveAndClose);
                                }
                            }
                        }
                    }));
                }
            }
            catch (Exception exCheckForYear)
            {
                Invoke(new delVoid(delegate
                {
                    // Includes the inner exception message when there is one.
                    ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage("خطا در پیدا کردن سال جدید" + exCheckForYear.Message + Environment.NewLine +
                        (exCheckForYear.InnerException != null ? exCheckForYear.InnerException.Message : ""));
                }));

            }

        }

        #region CallerIdCallCenter
        /// <summary>
        /// Reads server addresses from the current user's IpServerAteriesk permission, initializes
        /// AteriskCallerIdManagerBll with them, and on each incoming call opens frmSearchPhone for
        /// the normalized number.
        /// </summary>
        private void InitAsteriskCallerId()
        {
            Users_BLL.KarbarPermissionBll karbarPermissionBll = new Users_BLL.KarbarPermissionBll(UserStatic.CurrentUser);
            List<string> AtriskServerIp = new List<string>();
            try
            {
                using (SqlConnection conn = Global.GetSqlConnection())
                {
                    var list = karbarPermissionBll.GetAllView(UserStatic.CurrentUser.ID, 0, Enums.KarbarPermissionType.IpServerAteriesk, conn);

                    if (!list.Any())
                        return;
                    // Only the first permission entry is used; its Value is split on commas with
                    // empty entries kept, so "a,b" gives two servers.
                    AtriskServerIp = list[0].Value.Split(",", StringSplitOptions.None).ToList();
                }
            }
            catch (Exception exConn)
            {
                // Shows the BLL's LastOperationResult rather than the exception.
                Invoke(new delVoid(delegate
                    {
                        ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(karbarPermissionBll.LastOperationResult);

                    }));
                return;
            }

            if (AtriskServerIp.Count == 0)
            {
                return;
            }

            var campaignBll = new ALSARIA.CallCenter.Campaign.AteriskCallerIdManagerBll(UserStatic.CurrentUser);
            // Init returning false shows the manager's LastOperationResult and attaches no
            // incoming-call handler.
            if (campaignBll.Init(this, AtriskServerIp) == false)
            {
                Invoke(new delVoid(delegate
                    {
                        ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(campaignBll.LastOperationResult);
                    }));
            }
            else campaignBll.IncomingCall += delegate (string number)
            {
                // Numbers shorter than 11 characters after trimming are ignored.
                if (string.IsNullOrEmpty(number) || number.Trim().Length < 11)
                    return;

                number = number.Trim();
                // Keeps the last 10 characters and prefixes 0; for example "12345678901234"
                // becomes "05678901234".
                number = "0" + number.Substring(number.Length - 10, 10);
                // Invoke creates the search form on the UI thread.
                Invoke(new delVoid(delegate
                {
                    var frm = new ALSARIA.Common.PhonebookForms.frmSearchPhone(number);
                    if (mdiParentForm != null)
                    {
                        frm.MdiParent = mdiParentForm;
                        frm.SaveFormLocation = false;
                    }
                    frm.Show();
                }));
            };
        }

        #endregion

        /// <summary>
        /// Creates the Mqtt client, passes it CurrentVersion and connects with the licence;
        /// connection failures are ignored and mqtt stays assigned for FormClosing.
        /// </summary>
        private async void ConnectMqtt()
        {
            LicenceConfiguration licence = LicenceStatic.Licence;
            mqtt = new Mqtt();
            mqtt.CurrentVersion = CurrentVersion;
            try
            {
                await mqtt.Connect(licence);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Reads the isActiveOffLineMode configuration and, when it converts to true, shows a
        /// message and ends the process.
        /// </summary>
        private void CheckOfflineMode()
        {
            try
            {
                ALSARIA.Configuration_BLL.ConfigurationBll configurationBll = new ALSARIA.Configuration_BLL.ConfigurationBll(UserStatic.CurrentUser);
                Boolean isActive = false;
                using (var db = Global.GetDB())
                {
                    var result = configurationBll.GetConfig(ConfigurationType.isActiveOffLineMode, db);
                    isActive = result.ToBool();
                }

                if (isActive)
                {
                    string message = "حالت آفلاین فعال است و برنامه بسته می شود";
                    delVoid showAndExit = delegate
                    {
                        MessageBox.Show("پیام سیستم" + Environment.NewLine + message);
                        ApplictionExit();
                    };

                    // InvokeRequired lets the same method run from the UI thread or a worker.
                    if (this.InvokeRequired)
                        this.Invoke(showAndExit);
                    else
                        showAndExit();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Asks for confirmation when the FormClosing user setting is "1", may run a backup, then
        /// stops the worker threads, MQTT and speech recognition.
        /// </summary>
        private async void frmStartup_FormClosing(object sender, FormClosingEventArgs e)
        {
            SettingStatic settingStatic = new SettingStatic();
            using (HesabdariDBDataContext db = Global.GetDB())
            {
                var setting_isClosing = settingStatic.GetUserSetting("FormClosing", String.Empty, "dom", db);
                // e.Cancel only takes effect when set before the handler's first await; this check
                // and the backup come before the only await, so cancelling still works.
                if (setting_isClosing != null && setting_isClosing.Value == "1")
                {
                    if (ALSARIA.Controls.MessageForms.YesNoMessage.ShowMessage("شما در حال انجام تغییرات بر روی اطلاعات می باشید در صورت خروج از برنامه احتمال از دست رفتن اطلاعات وجود دارد. می خواهید خارج شوید؟", "توجه") != System.Windows.Forms.DialogResult.Yes)
                    {
                        e.Cancel = true;
                        return;
                    }
                }

                try
                {
                    // The backup dialog is shown modally when the BackupChek setting is true;
                    // errors are shown and closing continues.
                    var setting_isCloseBackup = settingStatic.GetUserSetting("FormClosing", "BackupChek", "BackupSettingScope", db);
                    if (setting_isCloseBackup != null)
                    {
                        if (setting_isCloseBackup.Value.IsTrue())
                        {
                            ALSARIA.Common.DbForms.FrmBackup frmBackUp = new ALSARIA.Common.DbForms.FrmBackup();
                            if (frmBackUp != null)
                                frmBackUp.ShowDialog();
                            else
                                ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage("برای بکاپ گیری سیستم نیاز به نصب ابزار مدیر بانگ اطلاعاتی می باشد");
                            frmBackUp = null;
                        }
                    }
                }
                catch (Exception eee)
                {
                    ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage("خطا در بکاپ گیری سیستم" + eee.Message);
                }
            }

            try
            {
                // Each stop step has its own try, so a failure in one does not skip the rest.
                if (tinyCheckThread != null)
                {
                    tinyCheckThread.Abort();
                }
            }
            catch (Exception EX1)
            {

            }
            try
            {
                if (checkUpdateThread != null)
                {
                    checkUpdateThread.Abort();
                }

            }
            catch (Exception EX2)
            {

            }
            try
            {
                // Disconnect is awaited before the MQTT thread is aborted.
                if (mqtt != null)
                    await mqtt.Disconnect();
                if (mqttThread != null)
                {
                    mqttThread.Abort();
                }
            }
            catch (Exception EX3)
            {

            }
            try
            {
                if (sp != null)
                {
                    sp.RecognizeAsyncStop();
                    sp.Dispose();
                }
            }
            catch (Exception EX4)
            {

            }
        }

        /// <summary>
        /// Builds a shortcut text from the pressed keys and opens the first menu entry whose
        /// ShortCut_Key matches it, ignoring case.
        /// </summary>
        private void frmStartup_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter never triggers a shortcut.
            if (e.KeyCode == Keys.Enter)
            {
                return;
            }
            string sC_Key = string.Empty;
            // Modifiers come first in the fixed order Ctrl then Shift; for example Ctrl+Shift+D5
            // gives "ctrl + shift + 5".
            sC_Key += e.Control ? "Ctrl + " : String.Empty;
            sC_Key += e.Shift ? "Shift + " : String.Empty;
            // Modifier keys themselves reach this branch: pressing Ctrl alone gives "ctrl +
            // controlkey".
            if (e.KeyCode.ToString().Contains("Control"))
            {
                sC_Key += e.KeyCode;
            }
            else if (e.KeyCode.ToString().StartsWith("D") && e.KeyCode.ToString().Length == 2)
            {
                // Top-row digits D0 to D9 drop the leading D.
                sC_Key += e.KeyCode.ToString().Substring(1);
            }
            else if (e.KeyCode.ToString().StartsWith("NumPad") && e.KeyCode.ToString().Length == 7)
            {
                // NumPad0 to NumPad9 keep only the digit, so NumPad5 matches the same entry as D5.
                sC_Key += e.KeyCode.ToString().Substring(6);
            }
            else if (Char.IsLetter((char)e.KeyValue))
            {
                sC_Key += e.KeyCode;
            }

            sC_Key = sC_Key.ToLower();

            // Only a key with no modifier and no matching branch leaves the text empty.
            if (String.IsNullOrEmpty(sC_Key))
                return;

            // Stops at the first match, so duplicate keys open the entry listed first.
            foreach (var menu in LstMenu)
            {
                if (menu.ShortCut_Key != null && menu.ShortCut_Key.ToLower().Equals(sC_Key))
                {
                    OpenForm(menu.ID);
                    break;
                }
            }
        }

        /// <summary>
        /// Shows a caller-ID notification filled with a fixed sample number after a 100 ms pause,
        /// wired to the same customer and sale handlers as the real control.
        /// </summary>
        private void ShowSampleCallerIdNotification()
        {
            Thread.Sleep(100);
            var ucNotification = new ALSARIA.CallerId.ucNotification(ucCallerId_OnCustomerClick, ucCallerId_OnSaleClick);
            ucNotification.SetData("0917005887", null);

            var baseNotification = new HI.Notification.BaseNotification(ucNotification.Width, ucNotification.Height, ucNotification);
            baseNotification.Show();
        }

        /// <summary>
        /// Loops for the life of the thread, testing the connection every 20,000 ms and closing the
        /// form through Invoke when IsConnect is false; it ends only when aborted in FormClosing or
        /// when the process exits.
        /// </summary>
        private void CheckTinyConnection()
        {
            var conf = LicenceStatic.Licence;
            TinyBll tiny = new TinyBll();
            while (true)
            {
                if (!tiny.IsConnect())
                {
                    this.Invoke(new delVoid(CloseOnServerDisconnect));
                }
                System.Threading.Thread.Sleep(20000);
            }
        }

        #region Shortcut
        /// <summary>
        /// Looks up the place and delegates with its Title and IconName and no image; returns null
        /// when the place does not exist.
        /// </summary>
        public EntityView.ShortcutView AddShortcut(int placeId)
        {
            PlacesBll placeBll = new PlacesBll(UserStatic.CurrentUser);
            using (HesabdariDBDataContext db = Global.GetDB())
            {
                var place = placeBll.GetByID(placeId, db);
                if (place == null)
                    return null;

                return AddShortcut(placeId, place.Title, null, place.IconName);
            }
        }

        /// <summary>
        /// Saves a shortcut for the current user and adds its view model to lstShortcut; returns
        /// null without saving when the place already has one.
        /// </summary>
        public EntityView.ShortcutView AddShortcut(int placeId, string placeTitle, Image icon, string iconName)
        {
            if (lstShortcut.Any(a => a.Place_ID.Equals(placeId)))
            {
                return null;
            }

            ALSARIA.Entity.Shortcut shortcut = new ALSARIA.Entity.Shortcut
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    Place_ID = placeId,
                    Title = placeTitle,
                };

            ShortcutBll shortcutBll = new ShortcutBll(UserStatic.CurrentUser);
            using (HesabdariDBDataContext db = Global.GetDB())
            {
                shortcutBll.Add(shortcut, db);
            }

            EntityView.ShortcutView model = new EntityView.ShortcutView();
            model.IconName = iconName;
            // The ID is read from the entity after Add has run.
            model.ID = shortcut.ID;
            model.Place_ID = placeId;
            model.ShortcutKey = "";
            model.Title = placeTitle;
            lstShortcut.Add(model);

            return model;
        }

        /// <summary>
        /// id is a Place id: the user's row for that place is deleted first, and only on success is
        /// the first matching entry removed from lstShortcut; failure shows LastOperationResult and
        /// returns false.
        /// </summary>
        public bool DeleteShortcut(int id)
        {
            ShortcutBll shortcutBll = new ShortcutBll(UserStatic.CurrentUser);
            using (HesabdariDBDataContext db = Global.GetDB())
            {
                bool result = shortcutBll.DeleteByPlace_Id(id, UserStatic.CurrentUser.ID, db);
                if (result)
                {
                    lstShortcut.Remove(lstShortcut.FirstOrDefault(a => a.Place_ID == id));
                    return true;
                }
                else
                {
                    ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(shortcutBll.LastOperationResult);
                    return false;
                }
            }
        }

        #endregion

        /// <summary>
        /// Starts continuous recognition and plays the StartSpeech sound when isActive, otherwise
        /// stops recognition; a start failure is shown and skips the sound.
        /// </summary>
        public void btnSpeech_Click(bool isActive)
        {
            if (isActive)
            {
                try
                {
                    sp.RecognizeAsync(System.Speech.Recognition.RecognizeMode.Multiple);
                }
                catch (Exception ex)
                {
                    ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage("تشخیص صدا", ex.Message);
                    return;
                }

                //Play Speech To Text SuccessOn Sound
                try
                {
                    var stream = Audio.Wav("StartSpeech");
                    if (stream != null)
                    {
                        // This local SoundPlayer named sp hides the recognizer field within this
                        // block.
                        System.Media.SoundPlayer sp = new System.Media.SoundPlayer(stream);
                        sp.Play();
                    }
                }
                catch (Exception ex1)
                {
                    // Errors from playing the sound propagate to the caller.
                    throw;
                }
            }

            else
            {
                sp.RecognizeAsyncStop();
            }
        }

        #region VersionManagement
        /// <summary>
        /// Starts CheckForUpdateAsync on a new thread unless a check is already marked as running,
        /// in which case an information message is shown.
        /// </summary>
        public void btnCheckForUpdate_Click()
        {
            if (isCheckingForUpdate)
            {
                ALSARIA.Controls.MessageForms.OkInfoMessage.ShowMessage("در حال چک کردن آپدیت");
                return;
            }

            checkUpdateThread = new Thread(new ThreadStart(CheckForUpdateAsync));
            checkUpdateThread.Start();
        }

        /// <summary>
        /// Runs as a Thread body; after CheckUpdate, a true result with NewVersion above
        /// CurrentVersion shows a notification built from LastOperationResult on the UI thread. For
        /// example CurrentVersion 321 with NewVersion 322 shows it, 321 does not.
        /// </summary>
        private async void CheckForUpdateAsync()
        {
            this.isCheckingForUpdate = true;
            try
            {
                ALSARIA.Common.CheckForUpdate check = new ALSARIA.Common.CheckForUpdate();
                var result = await check.CheckUpdate();
                if (result)
                {
                    this.Invoke(new delVoid(() =>
                    {
                        if (check.NewVersion > CurrentVersion)
                        {
                            ALSARIA.Common.Uc.ucNotification frm = new ALSARIA.Common.Uc.ucNotification(check.LastOperationResult);
                            HI.Notification.BaseNotification baseNotification = new HI.Notification.BaseNotification(frm.Width, frm.Height, frm);
                            baseNotification.Show();
                        }
                    }));

                }
            }
            catch (Exception ex)
            {
                // The inner try covers Invoke itself failing, so no error escapes the thread.
                try
                {
                    this.Invoke(new delVoid(() =>
                    {
                        ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage("بروز رسانی انلاین", ex.Message);
                    }));
                }
                catch (Exception ex2) { }
            }
            finally
            {
                // Cleared on every path so a later check can start.
                this.isCheckingForUpdate = false;
            }
        }

        #endregion

        #region wpf
        /// <summary>
        /// WPF counterpart of frmStartup_KeyDown: builds the same kind of shortcut text, but reads
        /// modifiers from Keyboard.Modifiers, appends any other key by name without a letter test,
        /// and focuses ucWpf1 before opening a form.
        /// </summary>
        public void UcWpf_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (e.Key == System.Windows.Input.Key.Enter)
            {
                // Enter returns focus to ucWpf1, which must be set when this handler is attached.
                ucWpf1.Focus();
                return;
            }
            string sC_Key = string.Empty;
            if ((System.Windows.Input.Keyboard.Modifiers & System.Windows.Input.ModifierKeys.Control) != 0)
            {
                sC_Key += "Ctrl + ";
            }
            if ((System.Windows.Input.Keyboard.Modifiers & System.Windows.Input.ModifierKeys.Shift) != 0)
            {
                sC_Key += "Shift + ";
            }
            if (e.Key.ToString().Contains("Control"))
            {
                sC_Key += e.Key;
            }
            else if (e.Key.ToString().StartsWith("D") && e.Key.ToString().Length == 2)
            {
                sC_Key += e.Key.ToString().Substring(1);
            }
            else if (e.Key.ToString().StartsWith("NumPad") && e.Key.ToString().Length == 7)
            {
                sC_Key += e.Key.ToString().Substring(6);
            }
            else
            {
                // Any other key is appended by name; for example Ctrl+F2 gives "ctrl + f2".
                sC_Key += e.Key;
            }

            sC_Key = sC_Key.ToLower();

            if (String.IsNullOrEmpty(sC_Key))
            {
                ucWpf1.Focus();
                return;
            }

            foreach (var menu in LstMenu)
            {
                if (menu.ShortCut_Key != null && menu.ShortCut_Key.ToLower().Equals(sC_Key))
                {
                    ucWpf1.Focus();
                    OpenForm(menu.ID);
                    break;
                }
            }
        }

        /// <summary>
        /// Adds the shortcut through AddShortcut and, when one was created, passes it to each WPF
        /// start page that exists.
        /// </summary>
        public void AddShortcut2(int placeId, string placeTitle, Image icon, string iconName)
        {
            var shortcut = AddShortcut(placeId, placeTitle, icon, iconName);
            if (shortcut == null)
            {
                return;
            }

            if (ucWpf1 != null)
            {
                ucWpf1.AddShortcut(shortcut);
            }

            if (ucWpf != null)
            {
                ucWpf.AddShortcut(shortcut);
            }
        }

        /// <summary>
        /// After a successful delete, each existing WPF start page reloads its shortcuts from
        /// lstShortcut.
        /// </summary>
        public void DeleteShortcut2(int id)
        {
            bool result = DeleteShortcut(id);
            if (result == false)
            {
                return;
            }

            if (ucWpf1 != null)
            {
                ucWpf1.RefreshShortcuts(lstShortcut);
            }

            if (ucWpf != null)
            {
                ucWpf.RefreshShortcuts(lstShortcut);
            }
        }

        #endregion wpf

        #region CallerId
        /// <summary>
        /// Returns the caller-ID control for the configured Dom_ID_CallerIdType, 1052 or 1509,
        /// wired to the customer and sale handlers; any other type or any error returns a filling
        /// Label instead.
        /// </summary>
        public Control ucCallerIdControl()
        {
            try
            {
                CallerId_BLL.Models.CallerIdConfig Config = null;
                using (HesabdariDBDataContext db = Global.GetDB())
                {
                    Config = new CallerId_BLL.CallerIdConfigBll(UserStatic.CurrentUser).GetConfig2(db);
                }
                if (Config.Dom_ID_CallerIdType == 1052)
                {
                    var ucCallerId = new ALSARIA.CallerId.ucCallerId { BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle, Dock = DockStyle.Fill };
                    ucCallerId.Init(ucCallerId_OnCustomerClick, ucCallerId_OnSaleClick);
                    return ucCallerId;
                }
                else if (Config.Dom_ID_CallerIdType == 1509)
                {
                    var ucCallerTCIId = new ALSARIA.CallerId.ucCallerTCIId { BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle, Dock = DockStyle.Fill };
                    ucCallerTCIId.Init(ucCallerId_OnCustomerClick, ucCallerId_OnSaleClick);
                    return ucCallerTCIId;
                }
            }
            catch (Exception exe)
            {
            }

            return new Label
            {
                Text = "شماره گیر بوسیله تماس تلفنی فعال نیست",
                TextAlign = ContentAlignment.MiddleCenter,
                Dock = DockStyle.Fill
            };
        }

        /// <summary>
        /// Opens a new sale form; a positive tafIdMoshtari pre-fills the customer, and the form
        /// closes itself after a save.
        /// </summary>
        public void ucCallerId_OnSaleClick(long tafIdMoshtari)
        {
            var frm = new ALSARIA.Sale.FactorForoosh.frmFactorForooshAdd(false);

            if (tafIdMoshtari > 0)
            {
                frm.MyObject = new Bargeh
                {
                    Taf_ID_Moshtari = tafIdMoshtari
                };
            }
            frm.FormClosed += frm_FormClosed;

            // Same pairing as in OpenForm: subscribed here, removed by frm_FormClosed.
            ALSARIA.Static.FormsManager.ActiveFormChanged += new ALSARIA.Static.FormsManager.delActiveForm(FormsManager_ActiveFormChanged);
            if (mdiParentForm != null)
            {
                frm.MdiParent = mdiParentForm;
                frm.SaveFormLocation = false;
            }
            frm.Show();
            frm.BringToFront();
            frm.RecordSaved += delegate (FormActionType action, int id)
            {
                frm.Close();
            };
        }

        /// <summary>
        /// Opens a new person form for the current financial unit; a number starting with 09 goes
        /// to Mobile, any other non-empty number to Tel1.
        /// </summary>
        public void ucCallerId_OnCustomerClick(string tel)
        {
            var frm = new ALSARIA.Common.Persons.frmPersonsAdd(false);

            People person = new People
            {
                Pro_ID_VahedMali = UserStatic.CurrentUser.Current.Pro_ID_VahedMali,
            };
            if (!string.IsNullOrEmpty(tel))
            {
                if (tel.StartsWith("09"))
                {
                    person.Mobile = tel;
                }
                else
                {
                    person.Tel1 = tel;
                }

                frm.MyObject = person;
            }
            frm.FormClosed += frm_FormClosed;

            ALSARIA.Static.FormsManager.ActiveFormChanged += new ALSARIA.Static.FormsManager.delActiveForm(FormsManager_ActiveFormChanged);
            if (mdiParentForm != null)
            {
                frm.MdiParent = mdiParentForm;
                frm.SaveFormLocation = false;
            }

            // After a save the person is re-read by ID and a sale form opens for its Taf_ID; a
            // null Taf_ID becomes 0, which opens the sale form without a customer.
            frm.RecordSaved += delegate (FormActionType action, int id)
            {
                var personBll = new PeopleBll(UserStatic.CurrentUser);
                using (var db = Global.GetDB())
                {
                    var savedPerson = personBll.GetByID(frm.MyObject.ID, db);
                    ucCallerId_OnSaleClick(savedPerson.Taf_ID.GetValueOrDefault());
                }
            };
            frm.Show();
            frm.BringToFront();
        }
        #endregion

        /// <summary>
        /// Ends the message loop and then kills the process, which also ends the threads started
        /// with new Thread; those are foreground threads by default and would otherwise keep the
        /// process alive.
        /// </summary>
        public void ApplictionExit()
        {
            System.Windows.Forms.Application.ExitThread();
            System.Windows.Forms.Application.Exit();
            Process.GetCurrentProcess().Kill();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// KeyPreview makes frmStartup_KeyDown see keys before focused child controls; the Load,
        /// Shown, FormClosing and KeyDown handlers are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmStartup));
            this.SuspendLayout();
            // 
            // frmStartup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(502, 403);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmStartup";
            this.Text = " نرم افزار حسابداری و بازرگانی هیران نرم نسخه نمایندگان";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmStartup_FormClosing);
            this.Load += new System.EventHandler(this.frmStartup_Load);
            this.Shown += new System.EventHandler(this.frmStartup_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmStartup_KeyDown);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Removes one ActiveFormChanged subscription, matching the one added when the form was
        /// opened, and then forces a garbage collection.
        /// </summary>
        private void frm_FormClosed(object s, FormClosedEventArgs a)
        {
            ALSARIA.Static.FormsManager.ActiveFormChanged -= new ALSARIA.Static.FormsManager.delActiveForm(FormsManager_ActiveFormChanged);
            GC.Collect();
        }

        /// <summary>
        /// Called on the UI thread through Invoke from CheckTinyConnection; shows the message and
        /// closes this form.
        /// </summary>
        private void CloseOnServerDisconnect()
        {
            System.Windows.Forms.MessageBox.Show("به علت قطع شدن ارتباط با سرور. نرم افزار بسته خواهد شد");
            this.Close();
        }

        /// <summary>
        /// Signature of the FormOpened event.
        /// </summary>
        public delegate void delFormOpened();

        /// <summary>
        /// Parameterless delegate used to marshal work onto the UI thread with Invoke.
        /// </summary>
        public delegate void delVoid();
    }
}
