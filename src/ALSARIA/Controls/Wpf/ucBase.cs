/*
 * Base for the application's user controls. It applies the same right-to-left layout and Tahoma
 * font as the windows, and repeats their helpers for the data context, the SQL connection, the
 * current user, the activation and licence checks, and tab navigation. Subclasses override
 * SaveSettings and Changed to report their own save result and edit state.
 */
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Static;
using System;
using System.Data.SqlClient;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace ALSARIA.Controls.Wpf
{
    public class ucBase : UserControl
    {
        public ucBase()
        {
            FlowDirection = FlowDirection.RightToLeft;
            FontSize = 13;
            FontWeight = FontWeights.Bold;
            FontFamily = new FontFamily("Tahoma");
        }

        /// <summary>
        /// Returns true by default. A subclass returns its own result when saving its values.
        /// </summary>
        public virtual bool SaveSettings()
        {
            return true;
        }

        private bool _Changed;
        public virtual bool Changed
        {
            get { return _Changed; }
            set { _Changed = value; }
        }

        public HesabdariDBDataContext GetDb()
        {
            return Global.GetDB();
        }

        public SqlConnection GetCnn()
        {
            return Global.GetSqlConnection();
        }

        /// <summary>
        /// This is read from UserStatic on each access, so it reflects the user logged in at that
        /// moment.
        /// </summary>
        public CurrentUserView CurrentUser
        {
            get
            {
                return UserStatic.CurrentUser;
            }
        }

        /// <summary>
        /// Passes the system as its int value. Any exception, including a failed connection,
        /// returns false instead of propagating.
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
        /// Moves focus from the current keyboard-focused element in the chosen direction. Nothing
        /// happens when that element is null or is not a UIElement.
        /// </summary>
        public void SendTab(bool isNext = true)
        {
            TraversalRequest tRequest;

            if (isNext)
                tRequest = new TraversalRequest(FocusNavigationDirection.Next);
            else
                tRequest = new TraversalRequest(FocusNavigationDirection.Previous);

            var keyboardFocus = Keyboard.FocusedElement as UIElement;
            if (keyboardFocus != null)
            {
                keyboardFocus.MoveFocus(tRequest);
            }
        }

        /// <summary>
        /// The connection from GetCnn is disposed as soon as the licence type is returned.
        /// </summary>
        public NoeGhofl GetLicenceType()
        {
            using (SqlConnection cnn = GetCnn())
            {
                ALSARIA.Authentication_BLL.SystemActivationBllCnn b = new ALSARIA.Authentication_BLL.SystemActivationBll(CurrentUser);
                return b.GetLicenceType(cnn);
            }
        }
    }
}
