/*
 * Carries one employment order row for list display as plain settable properties; the calculation
 * method and the workplace each come as a code, a display code and a name, all filled by whoever
 * builds the row.
 */
using System.Drawing;

namespace ALSARIA.EntityView
{
    public class HokmKarGoziniView
    {
        public HokmKarGoziniView()
        {

        }
        public int Code { get; set; }
        public int CodeNamayeshi { get; set; }
        public int Tarikh { get; set; }
        public long CodeTafsili { get; set; }
        public long CodeHesabTafsili { get; set; }
        public string NameTafsili { get; set; }
        /// <summary>
        /// TarikhAz and TarikhEla are plain ints, and nothing here checks that one comes before the
        /// other.
        /// </summary>
        public int TarikhAz { get; set; }
        public int TarikhEla { get; set; }
        public int CodeRaveshSelnereni { get; set; }
        public int CodeNamayeshiRaveshSelnereni { get; set; }
        public string NameRaveshSelnereni { get; set; }
        public int CodeMahalKhedmat { get; set; }
        public int CodeNamayeshiMahalKhedmat { get; set; }
        public string NameMahalKhedmat { get; set; }
        public short NoeEstekhdam { get; set; }
        public string NoeEstekhdamString { get; set; }
        /// <summary>
        /// MablaghRoozaneh and MablaghMahaneh are set independently; neither is derived from the
        /// other here.
        /// </summary>
        public decimal MablaghRoozaneh { get; set; }
        public decimal MablaghMahaneh { get; set; }
        public bool IsActive { get; set; }
        public Image IsActiveIcon { get; set; }
        public string Sharh { get; set; }
        public int CodeKarbar { get; set; }
    }
}
