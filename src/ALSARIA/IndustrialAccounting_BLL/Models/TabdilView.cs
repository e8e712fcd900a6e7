/*
 * Plain data carrier whose only computed member is DateTime, built from Tarikh and Saat.
 */
using ALSARIA.Utility;

namespace ALSARIA.IndustrialAccounting_BLL.Models
{
    public class TabdilView
    {
        public int ID { get; set; }
        public int Code { get; set; }
        public int Tarikh { get; set; }
        public int Saat { get; set; }
        /// <summary>
        /// It has no setter or backing field, so each read rebuilds the text from the current
        /// Tarikh and Saat.
        /// </summary>
        public string DateTime
        {
            get
            {
                // Formats Tarikh with a pattern from EncryptedStrings, then appends another such
                // string and the text Types produces from Saat.
                return Tarikh.ToString(EncryptedStrings.Get(8352)) + EncryptedStrings.Get(8376) + Types.ConvertIntTimeTotring(Saat);
            }
        }
        public long Mat_ID { get; set; }
        public string Sharh { get; set; }
        public string Karbar_Creator { get; set; }
        public int TarikhSabt { get; set; }
        public string VaziatString { get; set; }
    }
}
