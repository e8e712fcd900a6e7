/*
 * Carries a logo as an Image, a byte array and a Base64 string.
 */
using System.Drawing;

namespace ALSARIA.ReportGenerator_BLL.Models
{
    public class LocalDataView
    {
        public Image LogoImage { get; set; }
        public byte[] LogoByte { get; set; }
        public string LogoBase64 { get; set; }
    }
}
