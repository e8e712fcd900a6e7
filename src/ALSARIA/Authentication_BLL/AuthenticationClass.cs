/*
 * Decides the software's license state by comparing an activation code stored in a file under the
 * application folder with one derived from this machine. GetSoftwareIDPermanent builds a dashed
 * 12-digit serial from the lock type in OtherProperties, the machine UUID read through WMI, and a
 * salted MD5 digest. GenerateActiveCode hashes that serial again and keeps 12 digits, and
 * GetLicense compares the result with the file contents. The constructor opens a database context
 * for a settings row, and the default encryption key contains the current Persian year, so derived
 * serials change from year to year.
 */
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Utility;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Management;
using System.Security.Cryptography;
using System.Text;

namespace ALSARIA.Authentication_BLL
{
    public class AuthenticationClass
    {
        string EncodeKeyHelper;
        public string lisencePath;
        public string EncryptKey { get; set; }

        public AuthenticationClass()
        {

            lisencePath = AppDomain.CurrentDomain.BaseDirectory + "HisabdariMxData";
            // EncryptData without a key uses this value, so every serial derived from it depends
            // on the current Persian year.
            EncryptKey = PersianNowDate.getYear(PersianNowDate.now()).ToString() + "ENCRYPT_KEY_PLACEHOLDER";

            var db = Global.GetDB();
            // When no settings row exists, the fixed fallback below is used instead.
            var parameter = db.OtherProperties.FirstOrDefault(s => s.Dom_ID == 471);
            if (parameter != null)
                EncodeKeyHelper = parameter.Name;
            else
                EncodeKeyHelper = "ENCODE_KEY_PLACEHOLDER";

        }

        /// <summary>
        /// A missing serial or an unreadable or empty license file gives SabtNashode. A file that
        /// exists but does not match the derived code gives Azmayeshi, not SabtNashode, and only an
        /// exact match gives Daemi.
        /// </summary>
        public SoftwareTypeEnum GetLicense()
        {
            string serialNumber = GetSoftwareIDPermanent();
            string serverID = "";
            try
            {
                serverID = System.IO.File.ReadAllText(lisencePath);
            }
            catch (Exception ex)
            {
                serverID = "";
            }
            if (string.IsNullOrEmpty(serialNumber) || string.IsNullOrEmpty(serverID))
            {
                return SoftwareTypeEnum.SabtNashode;
            }
            else
            {
                SoftwareTypeEnum software = SoftwareTypeEnum.SabtNashode;
                string activeCode = this.GenerateActiveCode(serialNumber);

                if (serverID.Equals(activeCode))
                {
                    software = SoftwareTypeEnum.Daemi;
                }
                else
                {
                    software = SoftwareTypeEnum.Azmayeshi;
                }
                return software;
            }
        }

        /// <summary>
        /// Any read failure, such as a missing file, is reported as an empty string rather than
        /// thrown.
        /// </summary>
        public string ReadActiveCode()
        {
            try
            {
                string readedText = System.IO.File.ReadAllText(lisencePath);
                return readedText;
            }
            catch (Exception ex)
            {
                return "";
            }
        }

        /// <summary>
        /// Overwrites the whole license file; any I/O exception becomes a false return.
        /// </summary>
        public bool WriteActiveCode(string id)
        {
            try
            {
                System.IO.File.WriteAllText(lisencePath, id);
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }

        }

        /// <summary>
        /// Dashes are stripped before hashing, so "1234-5678-9012" is hashed as "123456789012".
        /// MD5Hash always returns 32 characters, so taking the first 12 cannot run past the end.
        /// </summary>
        public string GenerateActiveCode(string sn)
        {
            sn = sn.Replace("-", string.Empty);
            string result = MD5Hash(sn).Substring(0, 12);
            return result;
        }
        /// <summary>
        /// A missing settings row or any value outside the four listed lock types falls back to
        /// TekKarbari.
        /// </summary>
        public NoeGhofl GetNoeGhofl()
        {
            NoeGhofl noeGhofl = NoeGhofl.TekKarbari;

            var db = Global.GetDB();
            var noeGhoflParameter = db.OtherProperties.FirstOrDefault(s => s.Dom_ID == 470);
            if (noeGhoflParameter != null)
            {
                switch ((NoeGhofl)Types.ToShort(noeGhoflParameter.Dom_ID_Detail.ToString()))
                {
                    case NoeGhofl.TekCaegah: noeGhofl = NoeGhofl.TekCaegah; break;
                    case NoeGhofl.TekKarbari: noeGhofl = NoeGhofl.TekKarbari; break;
                    case NoeGhofl.ChandKarbari: noeGhofl = NoeGhofl.ChandKarbari; break;
                    case NoeGhofl.ChandKarbariAzmayeshi: noeGhofl = NoeGhofl.ChandKarbariAzmayeshi; break;
                    default: noeGhofl = NoeGhofl.TekKarbari; break;
                }
            }
            else
                noeGhofl = NoeGhofl.TekKarbari;
            return noeGhofl;
        }

        /// <summary>
        /// Returns an empty string for TekCaegah and ChandKarbariAzmayeshi, and also when WMI
        /// returns no product object. Otherwise it returns on the first object, so at most one UUID
        /// is used.
        /// </summary>
        public string GetSoftwareIDPermanent()
        {
            var noeGhoflforSoftWare = this.GetNoeGhofl();
            string noesal = PersianNowDate.getYear(PersianNowDate.now()).ToString();
            noesal = noesal.Remove(0, 2);
            if (noeGhoflforSoftWare != Enums.NoeGhofl.TekCaegah)
            {
                if (noeGhoflforSoftWare == Enums.NoeGhofl.ChandKarbariAzmayeshi)
                {
                    return string.Empty;
                }
                ManagementObjectSearcher searcher = new ManagementObjectSearcher("select UUID from Win32_ComputerSystemProduct");
                ManagementObjectCollection collection = searcher.Get();

                foreach (ManagementBaseObject obj in collection)
                {
                    // The UUID is read as a hexadecimal number, written in decimal, and hashed
                    // with the yearly key, giving a 32-digit string.
                    string noesalTotal = this.EncryptData(ulong.Parse(obj["UUID"].ToString(), NumberStyles.HexNumber).ToString());
                    string tempLogPath = "sn_logs.txt";
                    System.IO.File.WriteAllText(tempLogPath + "--------------------------------------------------------------------------------------", "SUUID : " + noesalTotal + Environment.NewLine);
                    StringBuilder sb = new StringBuilder();
                    for (int i = 0; i < noesalTotal.Length - 1; i++)
                    {
                        if (Char.IsLetterOrDigit(noesalTotal[i]))
                        {
                            sb.Append(Char.ToUpper(noesalTotal[i]));
                        }
                    }
                    noesalTotal = sb.ToString();

                    // Pads on the left with zeros or truncates, so the value is exactly 12
                    // characters before the multiplication.
                    if (noesalTotal.Length < 12)
                    {
                        int len = noesalTotal.Length;
                        string ch = "0";
                        for (int i = 0; i < 12 - len; i++)
                        {
                            noesalTotal = ch + noesalTotal;
                        }
                    }
                    if (noesalTotal.Length > 12)
                    {
                        noesalTotal = noesalTotal.Substring(0, 12);
                    }
                    System.IO.File.WriteAllText(tempLogPath + "--------------------------------------------------------------------------------------", "SUUID 12 : " + noesalTotal + Environment.NewLine);
                    System.IO.File.WriteAllText(tempLogPath + "--------------------------------------------------------------------------------------", "\r\nnumber PersianNowDate.getYear(PersianNowDate.now()) " + poioLopog() + Environment.NewLine);
                    System.IO.File.WriteAllText(tempLogPath + "--------------------------------------------------------------------------------------", "\r\n D1: " + Types.ToDouble(poioLopog()).ToString() + Environment.NewLine);
                    System.IO.File.WriteAllText(tempLogPath + "--------------------------------------------------------------------------------------", "\r\n D2: " + Types.ToDouble(noesalTotal).ToString() + Environment.NewLine);

                    if (Types.ToDouble(noesalTotal) > 0)
                    {
                        // Example: 123456789012 × 2020 = 249382713804240, which is 15 digits. A
                        // 12-digit value times 2020 stays below 2^53, so the double product is
                        // exact.
                        noesalTotal = (Types.ToDouble(noesalTotal) * Types.ToDouble(poioLopog())).ToString("00000000");
                        System.IO.File.WriteAllText(tempLogPath + "--------------------------------------------------------------------------------------", "\r\n Final1: " + noesalTotal + Environment.NewLine);
                    }
                    System.IO.File.WriteAllText(tempLogPath + "--------------------------------------------------------------------------------------", "\r\nFinal2: " + noesalTotal + Environment.NewLine);

                    // A product of 12 digits or fewer is replaced by a fixed fallback. Longer
                    // products keep their first 12 digits.
                    if (noesalTotal.Length > 12)
                    {
                        noesalTotal = noesalTotal.Substring(0, 12);
                    }
                    else
                    {
                        noesalTotal = "77777777777";
                    }
                    // Inserting at 4 and then at 9 (counting the first dash) gives
                    // "2493-8271-3804" from "249382713804".
                    noesalTotal = noesalTotal.Insert(4, "-").Insert(9, "-");
                    return noesalTotal;
                }
            }
            return string.Empty;
        }

        private string poioLopog()
        {
            return "2020";
        }

        /// <summary>
        /// Produces 32 characters: the 16 hash bytes as uppercase hex, with each letter replaced by
        /// its character code mod 10. 'A' (65) becomes 5 and 'F' (70) becomes 0, so the output is
        /// all decimal digits.
        /// </summary>
        public string MD5Hash(string text)
        {
            MD5 md5 = new MD5CryptoServiceProvider();
            md5.ComputeHash(ASCIIEncoding.ASCII.GetBytes(text + "MD5_SALT_PLACEHOLDER"));
            byte[] result = md5.Hash;

            StringBuilder strBuilder = new StringBuilder();
            for (int i = 0; i < result.Length; i++)
            {
                strBuilder.Append(result[i].ToString("X2"));
            }

            var md5text = strBuilder.ToString();
            strBuilder = new StringBuilder();
            foreach (char c in md5text)
            {
                if (char.IsDigit(c))
                    strBuilder.Append(c);
                else
                    strBuilder.Append(c % 10);
            }

            return strBuilder.ToString();
        }

        public string EncryptData(string Message)
        {
            return EncryptData(Message, EncryptKey);
        }
        /// <summary>
        /// Appends the key before hashing, so the same message gives a different result under a
        /// different key.
        /// </summary>
        public string EncryptData(string Message, string encryptKey)
        {
            return MD5Hash(Message + encryptKey);
        }
    }
}
