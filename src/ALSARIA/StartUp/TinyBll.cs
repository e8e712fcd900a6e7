/*
 * Wraps the TINYLib hardware-key control. The constructor reads the user key and two safe keys
 * from TinyData and creates the control. Properties read the key's network user, serial number and
 * version. IsConnect searches for the key in the way the current licence configuration selects.
 * Property reads turn any exception into an empty string, and IsConnect reports a failed search
 * through GetError, which asks TinyData for the text of a code.
 */
using System;
using ALSARIA.Entity;
using HI.Notification;
using ALSARIA.Users.Classes;
using TreeConfigurationSaveAs = ALSARIA.Enums.UsedConnectionType;
using ALSARIA.ViewEntity;
using TINYLib;

namespace ALSARIA.StartUp
{
    /// <summary>
    /// زیر ساخت قفل سخت افزاری
    /// </summary>
    public class TinyBll
    {
        private string _safeKey1;
        private string _safeKey2;
        private string _userKey;
        private TinyData td;
        private TinyPlusCtrl _ctrl;
        /// <summary>
        /// The initial assignments are replaced at once; the keys are copied from TinyData a single
        /// time and reused for every later search.
        /// </summary>
        public TinyBll()
        {
            _safeKey1 = "";
            _safeKey2 = "";
            _userKey = "";
            td = null;
            _ctrl = null;
            td = new TinyData();

            _safeKey1 = td.SafeKey1;
            _safeKey2 = td.SafeKey2;
            _userKey = td.UserKey;

            _ctrl = new TinyPlusCtrlClass();
        }

        /// <summary>
        /// Any exception from the control yields an empty string instead, as in the two properties
        /// below.
        /// </summary>
        public string TPLUS_NETWORKUSER
        {
            get
            {
                try
                {
                    return _ctrl.GetTPlusData(EnumTPlusData.TPD_NetworkUser).ToString();
                }
                catch (Exception e)
                {
                    return string.Empty;
                }
            }
        }

        public string TPLUS_SERIALNUMBER
        {
            get
            {
                try
                {
                    return _ctrl.GetTPlusData(EnumTPlusData.TPD_SerialNumber).ToString();
                }
                catch (Exception e)
                {
                    return string.Empty;
                }
            }
        }

        public string GetTPlusVersion
        {
            get
            {
                try
                {
                    return _ctrl.GetTPlusVersion();
                }
                catch (Exception e)
                {
                    return string.Empty;
                }
            }
        }

        /// <summary>
        /// Returns false when no licence is loaded, when the search returns a nonzero code, or when
        /// anything throws; only a zero code gives true.
        /// </summary>
        public bool IsConnect()
        {
            try
            {
                LicenceConfiguration lc = LicenceStatic.Licence;
                if (lc == null)
                    return false;

                // Every branch below assigns sError, so the -1 is never tested.
                short sError = -1;
                // Internal and external client modes search for a networked key at the server IP
                // from their own settings; every other mode searches locally with the user key and
                // both safe keys.
                if (lc.UsedConnection == TreeConfigurationSaveAs.IsHardWareKeyInternalClient)
                {
                    sError = _ctrl.FindNetTPlus(lc.TinyInternalClient.IpServer, _userKey);
                }
                else if (lc.UsedConnection == TreeConfigurationSaveAs.IsHardWareKeyExternalClient)
                {
                    sError = _ctrl.FindNetTPlus(lc.TinyExternalClient.IpServer, _userKey);
                }
                else
                {
                    sError = _ctrl.FindFirstTPlus(_userKey, _safeKey1, _safeKey2);
                }

                // A nonzero code shows its text in a modal message box before returning false, so
                // a caller on the UI thread waits until the box is closed.
                if (sError != 0)
                {
                    System.Windows.Forms.MessageBox.Show(GetError(sError));
                    return false;
                }
            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }

        public string GetError(int errorCode)
        {
            return td.GetErrorText(errorCode);
        }
    }
}
