// Stand-in for the ZKTeco zkemkeeper COM SDK (class CZKEMClass): a time clock whose attendance log
// is a text file per device address. Connect_Net(ip, port) opens the device file
// "<ip>_<port>.txt" in the folder named by the ZKEM_DEVICE_DIR environment variable (default: the
// "zkemkeeper" folder beside the program). Each line of the file is one punch:
//   enrollNumber,yyyy-MM-dd HH:mm:ss[,verifyMode[,inOutMode[,workCode]]]
// A line "password=N" sets the device's communication password; lines starting with '#' are comments.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace zkemkeeper
{
    public class CZKEMClass
    {
        // Error codes GetLastError reports.
        private const int ErrorNone = 0;
        /// <summary>
        /// These codes are the stub's own: the real SDK reports 1 for success, 0 for no data and 4
        /// for a bad parameter, so code that checks the SDK's values will see other numbers here.
        /// </summary>
        private const int ErrorNotConnected = -1;
        private const int ErrorConnect = -2;
        private const int ErrorPassword = -3;
        private const int ErrorNoData = -4;
        private const int ErrorParameter = -5;

        private class Punch
        {
            public string EnrollNumber;
            public DateTime Time;
            public int VerifyMode;
            public int InOutMode;
            public int WorkCode;
        }

        private int _password;
        private int _lastError;
        private string _deviceFile;
        private readonly List<Punch> _buffer = new List<Punch>();
        private int _next;

        public static string DeviceDirectory
        {
            get
            {
                string dir = Environment.GetEnvironmentVariable("ZKEM_DEVICE_DIR");
                return string.IsNullOrEmpty(dir) ? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "zkemkeeper") : dir;
            }
        }

        public bool SetCommPassword(int commKey)
        {
            _password = commKey;
            return true;
        }

        public bool Connect_Net(string ipAdd, int portNumber)
        {
            _deviceFile = null;
            string file = Path.Combine(DeviceDirectory, (ipAdd ?? "").Trim() + "_" + portNumber + ".txt");
            if (!File.Exists(file))
            {
                _lastError = ErrorConnect;
                return false;
            }
            int devicePassword = 0;
            foreach (var line in File.ReadAllLines(file))
            {
                var t = line.Trim();
                if (t.StartsWith("password=", StringComparison.OrdinalIgnoreCase))
                    int.TryParse(t.Substring(9).Trim(), out devicePassword);
            }
            if (devicePassword != _password)
            {
                _lastError = ErrorPassword;
                return false;
            }
            _deviceFile = file;
            _lastError = ErrorNone;
            return true;
        }

        public void Disconnect()
        {
            _deviceFile = null;
            _buffer.Clear();
            _next = 0;
        }

        public void GetLastError(ref int dwErrorCode)
        {
            dwErrorCode = _lastError;
        }

        /// <summary>
        /// bFlag is ignored. The real SDK locks or unlocks the device's keypad and screen with it;
        /// this stub only checks that a device is connected.
        /// </summary>
        public bool EnableDevice(int dwMachineNumber, bool bFlag)
        {
            if (_deviceFile == null) { _lastError = ErrorNotConnected; return false; }
            return true;
        }

        /// <summary>Loads the punches between the two times ("yyyy-M-d H:m:s") into the read buffer.</summary>
        public bool ReadTimeGLogData(int dwMachineNumber, string sTime, string eTime)
        {
            _buffer.Clear();
            _next = 0;
            if (_deviceFile == null) { _lastError = ErrorNotConnected; return false; }
            DateTime from, to;
            if (!ParseTime(sTime, out from) || !ParseTime(eTime, out to)) { _lastError = ErrorParameter; return false; }
            foreach (var line in File.ReadAllLines(_deviceFile))
            {
                var p = ParsePunch(line);
                if (p != null && p.Time >= from && p.Time <= to) _buffer.Add(p);
            }
            _buffer.Sort((a, b) => a.Time.CompareTo(b.Time));
            _lastError = _buffer.Count > 0 ? ErrorNone : ErrorNoData;
            return _buffer.Count > 0;
        }

        /// <summary>Hands out the next punch of the read buffer; false when none is left.</summary>
        public bool SSR_GetGeneralLogData(int dwMachineNumber, out string dwEnrollNumber, out int dwVerifyMode, out int dwInOutMode,
            out int dwYear, out int dwMonth, out int dwDay, out int dwHour, out int dwMinute, out int dwSecond, ref int dwWorkCode)
        {
            dwEnrollNumber = "";
            dwVerifyMode = dwInOutMode = dwYear = dwMonth = dwDay = dwHour = dwMinute = dwSecond = 0;
            if (_next >= _buffer.Count)
            {
                _lastError = ErrorNoData;
                return false;
            }
            var p = _buffer[_next++];
            dwEnrollNumber = p.EnrollNumber;
            dwVerifyMode = p.VerifyMode;
            dwInOutMode = p.InOutMode;
            dwYear = p.Time.Year; dwMonth = p.Time.Month; dwDay = p.Time.Day;
            dwHour = p.Time.Hour; dwMinute = p.Time.Minute; dwSecond = p.Time.Second;
            dwWorkCode = p.WorkCode;
            return true;
        }

        private static bool ParseTime(string s, out DateTime value)
        {
            string norm = string.Join(" ", (s ?? "").Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries));
            return DateTime.TryParseExact(norm, new[] { "yyyy-M-d H:m:s", "yyyy-M-d H:m", "yyyy-M-d" },
                CultureInfo.InvariantCulture, DateTimeStyles.None, out value);
        }

        private static Punch ParsePunch(string line)
        {
            var t = line.Trim();
            if (t.Length == 0 || t.StartsWith("#") || t.StartsWith("password=", StringComparison.OrdinalIgnoreCase)) return null;
            var parts = t.Split(',');
            DateTime time;
            if (parts.Length < 2 || !ParseTime(parts[1].Trim(), out time)) return null;
            var p = new Punch { EnrollNumber = parts[0].Trim(), Time = time };
            if (parts.Length > 2) int.TryParse(parts[2].Trim(), out p.VerifyMode);
            if (parts.Length > 3) int.TryParse(parts[3].Trim(), out p.InOutMode);
            if (parts.Length > 4) int.TryParse(parts[4].Trim(), out p.WorkCode);
            return p;
        }
    }
}
