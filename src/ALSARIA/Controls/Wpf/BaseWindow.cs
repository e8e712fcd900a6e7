/*
 * Common base for the application's windows. It applies right-to-left layout and Tahoma font, and
 * gives access to the database and the current user. On initialization it restores the window's
 * saved position, size and maximized state for the current user. On closing it writes back only
 * the values that changed. Settings rows are keyed by user id, the runtime class name and the
 * group "frm", so each derived window keeps its own layout per user. It also offers licence and
 * activation checks, focus movement, and a dialog-state flag.
 */
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using ALSARIA.Static;
using ALSARIA.Utility;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace ALSARIA.Controls.Wpf
{
    public class BaseWindow : Window
    {
        private bool PreviewMode = false;

        /// <summary>
        /// These fields hold the raw setting strings read in OnInitialized. OnClosing compares the
        /// live window values against them, so that unchanged values are not written again.
        /// </summary>
        private string FormMaximized;
        private string FormPosLeft;
        private string FormPosTop;
        private string FormWidth;
        private string FormHeight;

        public BaseWindow()
        {
            SaveFormLocation = true;
            _formDialogState = FormDialogState.DoNon;
            FlowDirection = FlowDirection.RightToLeft;
            FontSize = 13;
            FontWeight = FontWeights.Bold;
            FontFamily = new FontFamily("Tahoma");
            // The fields start empty. If no setting is stored, the comparisons in OnClosing run
            // against an empty string.
            FormPosLeft = FormPosTop = FormWidth = FormHeight = FormMaximized = string.Empty;
            FormShown = false;

            SizeChanged += delegate { };
            // FormShown turns true at the first render. The SizeChanged and Activated handlers do
            // nothing.
            ContentRendered += delegate { FormShown = true; };
            Activated += delegate { };
        }

        /// <summary>
        /// OnClosing wraps each returned data context in a using block and disposes it after the
        /// save.
        /// </summary>
        public HesabdariDBDataContext GetDb()
        {
            return Global.GetDB();
        }

        public SqlConnection GetCnn()
        {
            return Global.GetSqlConnection();
        }

        private bool _NozooliForm = false;
        public bool IsNozooli
        {
            get { return _NozooliForm; }
            set { _NozooliForm = value; }
        }

        private int _Place_ID;

        public int Place_ID
        {
            get { return _Place_ID; }
            set { _Place_ID = value; }
        }

        public delegate void delVoid();
        public delegate void delProgress(int a);
        public delegate void delString(string s);

        private bool _Changed;
        public virtual bool Changed
        {
            get { return _Changed; }
            set { _Changed = value; }
        }

        /// <summary>
        /// This is read from UserStatic on every access and is not cached. When it is null, both
        /// the settings restore and the settings save are skipped.
        /// </summary>
        public CurrentUserView CurrentUser
        {
            get
            {
                return UserStatic.CurrentUser;
            }
        }

        private bool _FormShown = false;
        public virtual bool FormShown
        {
            get { return _FormShown; }
            set { _FormShown = value; }
        }
        private bool _SaveFormLocation;

        /// <summary>
        /// This is true by default. If it is false, both restore and save are skipped. To stop the
        /// restore it must be set before OnInitialized runs.
        /// </summary>
        public bool SaveFormLocation
        {
            get { return _SaveFormLocation; }
            set { _SaveFormLocation = value; }
        }

        public virtual void ShowLoading()
        {
        }

        public virtual void HideLoading()
        {
        }

        /// <summary>
        /// Saves the window layout for the current user, then lets the base class raise Closing.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            if (PreviewMode)
            {
                return;
            }

            // Without a current user there is no user id to store the settings under.
            if (CurrentUser == null)
            {
                base.OnClosing(e);
                return;
            }

            if (SaveFormLocation)
            {
                Setting setting;
                SettingStatic st = new SettingStatic();

                // The maximized flag is written only when the current state differs from the flag
                // loaded at startup.
                if ((this.WindowState == WindowState.Maximized && !Types.ToBool(FormMaximized)) ||
                    (this.WindowState == WindowState.Normal && Types.ToBool(FormMaximized)))
                {
                    // FormName and Gorooh match the keys OnInitialized passes to
                    // GetUserSettingByGrooh, so the saved value is read back for this class.
                    setting = new Setting()
                    {
                        Kar_ID = CurrentUser.ID,
                        FormName = this.GetType().Name,
                        Gorooh = "frm",
                        IsPublic = false,
                        Name = "Maximized",
                        Tag = String.Empty,
                        Value = (this.WindowState == WindowState.Maximized).ToString()
                    };

                    using (HesabdariDBDataContext db = GetDb())
                    {
                        st.SaveSetting(setting, db);
                    }
                }

                // Left is saved unless the window is minimized, and compared to the stored text
                // via Types.ToInt. With a stored "300", Left 300 writes nothing and Left 310
                // writes "310".
                if ((this.Left != Types.ToInt(FormPosLeft)) && this.WindowState != WindowState.Minimized)
                {
                    setting = new Setting()
                    {
                        Kar_ID = CurrentUser.ID,
                        FormName = this.GetType().Name,
                        Gorooh = "frm",
                        IsPublic = false,
                        Name = "PosLeft",
                        Tag = String.Empty,
                        Value = this.Left.ToString()
                    };

                    using (HesabdariDBDataContext db = GetDb())
                    {
                        st.SaveSetting(setting, db);
                    }
                }

                // Top, Width and Height are saved only in Normal state. When the window is
                // maximized or minimized, the stored values stay as they were.
                if (this.WindowState == WindowState.Normal)
                {
                    // One data context serves up to three saves here.
                    using (HesabdariDBDataContext db = GetDb())
                    {
                        if (this.Top != Types.ToInt(FormPosTop))
                        {
                            setting = new Setting()
                            {
                                Kar_ID = CurrentUser.ID,
                                FormName = this.GetType().Name,
                                Gorooh = "frm",
                                IsPublic = false,
                                Name = "PosTop",
                                Tag = String.Empty,
                                Value = this.Top.ToString()
                            };
                            st.SaveSetting(setting, db);
                        }

                        if (!Types.ToBool(this.WindowState == WindowState.Maximized))
                        {
                            if (this.Width != Types.ToInt(FormWidth))
                            {
                                setting = new Setting()
                                {
                                    Kar_ID = CurrentUser.ID,
                                    FormName = this.GetType().Name,
                                    Gorooh = "frm",
                                    IsPublic = false,
                                    Name = "Width",
                                    Tag = String.Empty,
                                    Value = this.Width.ToString()
                                };

                                st.SaveSetting(setting, db);
                            }

                            if ((this.Height != Types.ToInt(FormHeight)))
                            {
                                setting = new Setting()
                                {
                                    Kar_ID = CurrentUser.ID,
                                    FormName = this.GetType().Name,
                                    Gorooh = "frm",
                                    IsPublic = false,
                                    Name = "Height",
                                    Tag = String.Empty,
                                    Value = this.Height.ToString()
                                };
                                st.SaveSetting(setting, db);
                            }
                        }
                    }
                }
            }

            // The base is called last, so Closing handlers run after the settings are written. The
            // settings are written even if a handler then cancels the close.
            base.OnClosing(e);
        }

        /// <summary>
        /// Returns the first setting whose name matches, ignoring case. It returns null for a null
        /// or empty list, or when nothing matches. The name must not be null.
        /// </summary>
        private SettingNameValue GetSetting(List<SettingNameValue> lstSetting, string name)
        {
            if (lstSetting == null || lstSetting.Count == 0)
            {
                return null;
            }
            return lstSetting.FirstOrDefault(p => p.Name.ToLower().Equals(name.ToLower()));
        }

        private void SearchControl(List<Control> listControl, Control c)
        {
        }

        /// <summary>
        /// Any exception is swallowed. Properties assigned before the failure keep their new
        /// values, and the ones after it stay unchanged.
        /// </summary>
        private void SetSetting(string fontName, double fontSize, FontStyle fontStyle)
        {
            try
            {
                FontFamily = new FontFamily(fontName);
                FontSize = fontSize;
                FontStyle = fontStyle;
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Restores the saved layout for this window class and user, then lets the base class raise
        /// Initialized.
        /// </summary>
        protected override void OnInitialized(EventArgs e)
        {
            if (PreviewMode)
            {
                return;
            }
            if (CurrentUser == null)
            {
                base.OnInitialized(e);
                return;
            }

            if (SaveFormLocation)
            {
                SettingStatic st = new SettingStatic();
                List<SettingNameValue> lstSettings = null;
                // Settings are read over a plain connection that is disposed as soon as the list
                // is fetched.
                using (SqlConnection cnn = GetCnn())
                {
                    lstSettings = st.GetUserSettingByGrooh("frm", this.GetType().Name, cnn);
                }
                // A null result becomes an empty list, so each lookup below just finds nothing.
                if (lstSettings == null)
                {
                    lstSettings = new List<SettingNameValue>();
                }

                SettingNameValue s;

                // The name is lowercased and compared to a lowercase literal, so the match ignores
                // case.
                s = lstSettings.FirstOrDefault((SettingNameValue p) => p.Name.ToLower().Equals("posleft"));

                // Each stored value found is applied to the window, and its raw string is kept for
                // the comparison in OnClosing.
                if (s != null)
                {
                    this.Left = (double)Types.ToInt(s.Value);
                    FormPosLeft = s.Value;
                }

                s = lstSettings.FirstOrDefault((SettingNameValue p) => p.Name.ToLower().Equals("postop"));

                if (s != null)
                {
                    this.Top = (double)Types.ToInt(s.Value);
                    FormPosTop = s.Value;
                }

                s = lstSettings.FirstOrDefault((SettingNameValue p) => p.Name.ToLower().Equals("width"));

                if (s != null)
                {
                    this.Width = (double)Types.ToInt(s.Value);
                    FormWidth = s.Value;
                }

                s = lstSettings.FirstOrDefault((SettingNameValue p) => p.Name.ToLower().Equals("height"));

                if (s != null)
                {
                    this.Height = (double)Types.ToInt(s.Value);
                    FormHeight = s.Value;
                }

                s = lstSettings.FirstOrDefault((SettingNameValue p) => p.Name.ToLower().Equals("maximized"));

                // Only a value that converts to true maximizes the window and is recorded. A
                // stored false value leaves FormMaximized empty.
                if (s != null && Types.ToBool(s.Value))
                {
                    this.WindowState = WindowState.Maximized;
                    FormMaximized = s.Value;
                }
            }

            // The base is called last, so Initialized handlers see the restored bounds.
            base.OnInitialized(e);
        }

        private void Window_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.F12)
            {
                if (CurrentUser != null)
                {
                    if (CurrentUser.Current.IsDevelopMode)
                    {
                    }
                }
            }
        }

        public void SendKey(string str)
        {
        }

        /// <summary>
        /// Paints the background red when CurrentUser.Current reports IsDevelopMode.
        /// </summary>
        private void BaseWindow_Loaded(object sender, EventArgs e)
        {
            if (CurrentUser.Current.IsDevelopMode)
            {
                Background = System.Windows.Media.Brushes.Red;
            }
        }

        private FormDialogState _formDialogState;

        /// <summary>
        /// This is read-only. It starts as DoNon from the constructor and changes only through
        /// SetDialogStatteForm.
        /// </summary>
        public FormDialogState DialogStatte
        {
            get { return _formDialogState; }
        }

        public void SetDialogStatteForm(FormDialogState state)
        {
            _formDialogState = state;
        }

        public virtual void LoadDataManager()
        { }

        public virtual void LoadFormParameter(List<FormParameterTypeObject> lst)
        {
        }

        /// <summary>
        /// Opens a connection through GetCnn and asks SystemActivationBll, built with the current
        /// user, for the licence type. The connection is disposed when the method returns.
        /// </summary>
        public NoeGhofl GetLicenceType()
        {
            using (SqlConnection cnn = GetCnn())
            {
                ALSARIA.Authentication_BLL.SystemActivationBllCnn b = new ALSARIA.Authentication_BLL.SystemActivationBll(CurrentUser);
                return b.GetLicenceType(cnn);
            }
        }

        /// <summary>
        /// Passes the system as its int value. Any exception, including a failed connection, yields
        /// false, so callers cannot tell a failure from an inactive system.
        /// </summary>
        public bool IsActiveSystem(SystemsType system)
        {
            try
            {
                using (SqlConnection cnn = GetCnn())
                {
                    ALSARIA.Authentication_BLL.SystemActivationBllCnn b = new ALSARIA.Authentication_BLL.SystemActivationBll(CurrentUser);
                    return b.IsActiveSystem((int)system, false, cnn);
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Moves keyboard focus to the next or previous element in tab order. It does nothing when
        /// the focused element is null or is not a UIElement.
        /// </summary>
        public void SendTab(bool isNext = true)
        {
            TraversalRequest tRequest;

            if (isNext)
                tRequest = new TraversalRequest(FocusNavigationDirection.Next);
            else
                tRequest = new TraversalRequest(FocusNavigationDirection.Previous);

            UIElement keyboardFocus = Keyboard.FocusedElement as UIElement;
            if (keyboardFocus != null)
            {
                keyboardFocus.MoveFocus(tRequest);
            }
        }
    }
}
