/*
 * Carries one overtime row for list display as plain auto-properties with no logic; whoever fills
 * it sets every value, text and icon included.
 */
using System.Drawing;

namespace ALSARIA.EntityView
{
    public class EzafehKariView
    {
        public EzafehKariView()
        {

        }

        public int Code { get; set; }
        public int CodeBargeh { get; set; }
        public int Tarikh { get; set; }
        public long CodeTafsili { get; set; }
        public long CodeTafsiliNamayeshi { get; set; }
        public string NameTafsili { get; set; }
        /// <summary>
        /// Days, hours and minutes stay separate, and nothing here normalises them, so 90 minutes
        /// stays 90.
        /// </summary>
        public int TedadRooz { get; set; }
        public int TedadSaat { get; set; }
        public int TedadMin { get; set; }
        public string Sharh { get; set; }
        public short NoeEzafehKari { get; set; }
        public string NoeEzafehKariString { get; set; }
        public short VaziatBargeh { get; set; }
        public Image VaziatBargehICon { get; set; }
        public int CodeKarbar { get; set; }
    }
}
